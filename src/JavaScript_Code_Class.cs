/*
 * Builds JavaScript editor help from the raw text before the cursor, using only string searches
 * for separators, dots, assignments and function headers, with no parser.
 * _CheckAndshowJS_Autocomplete splits the expression after the last separator into dotted
 * segments. It then fills a ListView with the children of a named node in a TreeView catalogue.
 * _GetHTML_IDs_JS_Autocomplete collects double-quoted id values from markup tags.
 * _JSFunctionDescription and _JSFunctionDescriptionCZ turn an expression into an English or Czech
 * one-line description, with help from two private helpers: one infers a variable's class from its
 * assignment, the other reads a declared function's signature.
 */
using System;
using System.Windows.Forms;
using FENRORIX.WinForms.WebEditors.Controls;
using System.Collections;

namespace FENRORIX
{
    /// <summary>
    /// Handles JavaScnript code autocompletion.
    /// </summary>
    public class JavaScript_Code_Class
    {
        public JavaScript_Code_Class(SyntaxHighlightingTextBox textArea, ListBox listBoxPick, TreeView treeView)
        {
        }





        /// <summary>
        /// Handles JavaScript autocomplete when writing code.
        /// Chceks the existing text in the source code to find and objects and gives suggestions with those objects (eg after the '.' dot character).
        /// </summary>
        /// <param name="strBeforeText">String text before the cursor, without the last/current remaning word (Eg: text "asdfvg.asdfasg" - 'asdfasg' is the last/current word so it needs to be removed from the string before being checked about)</param>
        /// <param name="isNextChar">If the next character is a word character - application is looking for specific word objects (eg 'fgh' is entered in 'asdfvg.fghh')</param>
        /// <returns>Was the if statement with a word entered.</returns>
        public static bool _CheckAndshowJS_Autocomplete(string strBeforeText, bool isNextChar, ref ListView listView_Autocomplete, TreeView treeView_JavaScript, bool _PRO)
        {
            // The result is true once any branch below has matched and run its fill loop, even if
            // the typed letter filtered every child out, so true can come with an empty list.
            // Early exits and the catch return false. By then the list has already been cleared,
            // but an exception in the middle of a fill loop leaves the items added before it in
            // the list.
            bool blnAutocompleteFilled = false;
            // Clearing before any parsing means suggestions from the previous keystroke never
            // survive, whichever way this call ends.
            listView_Autocomplete.Items.Clear();
            // strObjects receives the dotted segments from left to right, for example 'window',
            // 'document', 'body'. intObjectsCount is the number of slots in use and later selects
            // the one-, two- or three-segment dispatch. Ten slots bound the chain length.
            int intObjectsCount = 0;
            string[] strObjects = new string[10];
            // Read only when isNextChar is true. It then becomes the required first character of
            // every suggestion.
            string strNextChar = "";
            // Callers must pass at least two characters when isNextChar is true. The indexing and
            // Remove run before the try block, so shorter text throws to the caller instead of
            // producing false.
            if (isNextChar == true)
            {
                //word character was entered - application is looking for specific word objects (eg 'fgh' is entered in 'asdfvg.fghh')
                strNextChar = strBeforeText[strBeforeText.Length - 1].ToString();
                // Two characters are cut: the typed letter and the one before it, which is taken
                // to be the dot. 'x Math.c' gives strNextChar 'c' and strBeforeText 'x Math', so
                // the lookup below sees only the object and the letter only filters.
                strBeforeText = strBeforeText.Remove(strBeforeText.Length - 2);
            }
            // intLastDot marks the delimiter in front of the current segment (first the separator,
            // later each dot) and intDot the delimiter that ends it. Both are absolute indexes
            // into strBeforeText.
            int intLastDot = 0;
            int intSeparatorBeforeWord = 0;
            int intDot = 0;
            // length is a snapshot. strBeforeText is not reassigned after this point, so every
            // bound below measures against the same string.
            int length = strBeforeText.Length;
            try
            {

                strObjects.Initialize();
                // The chain begins after the last of these separators, so 'if (a.b' yields 'a.b'.
                // Operators, '=', commas, quotes and brackets are not separators: in ' x=a.b' the
                // first segment is 'x=a', which matches no catalogue branch.
                intSeparatorBeforeWord = strBeforeText.LastIndexOfAny(new char[] { ' ', '\t', '\n', '(', ')', '{', '}', ';' });
                // With no separator at all, for example when the expression starts the text,
                // nothing is parsed and false is returned with an empty list.
                if (intSeparatorBeforeWord != -1)
                {
                    // Both cursors start on the separator, so the first segment is the text
                    // between the separator and the first dot.
                    intDot = intSeparatorBeforeWord;
                    intLastDot = intSeparatorBeforeWord;
                    // The dot search covers the range from the separator position to the end. The
                    // separator itself is never a dot, so the first hit is the first dot of the
                    // chain.
                    intDot = strBeforeText.IndexOf('.', intDot, length - intDot);
                    // result keeps the separator and the whole unsplit chain, for example '
                    // el.style'. Only the .style fallback at the end reads it, because that test
                    // needs the text as typed rather than the split segments.
                    string result = strBeforeText.Substring(intSeparatorBeforeWord, length - intSeparatorBeforeWord);
                    if (intDot != -1)
                    {
                        // A dot means at least two segments. The count starts at 1 for the segment
                        // in front of the first dot and rises by one for each consumed dot.
                        intObjectsCount = 1;
                        // Each pass stores the segment ending at intDot, moves intLastDot onto
                        // that dot and finds the next dot. For 'x document.body' (length 15) the
                        // separator is at 1 and the first dot at 10, so segment 0 is the 8
                        // characters from index 2, 'document'. No further dot follows, the count
                        // becomes 2 and the tail supplies 'body'.
                        while (intDot != -1)
                        {
                            // Every dot needs a following character that is not another dot. A
                            // trailing dot, as in 'x a.', fails the length test, and 'a..b' fails
                            // the pair test. Both end the lookup with false.
                            if (strBeforeText.Length >= intDot + 2 && strBeforeText.Substring(intDot, 2) != "..")
                            {
                                // The loop may fill only slots 0 to 8, which leaves slot 9 for the
                                // tail segment stored after the loop. A chain of at most ten
                                // segments (nine dots) is therefore accepted, and a tenth dot
                                // returns false rather than overrun the array.
                                if (intObjectsCount >= 10)
                                {
                                    return false;
                                }
                                // The segment is the text strictly between the previous delimiter
                                // and this dot. On the first pass that delimiter is the separator.
                                strObjects[intObjectsCount - 1] = strBeforeText.Substring(intLastDot + 1, intDot - intLastDot - 1);
                                intLastDot = intDot;
                                if (strObjects[intObjectsCount - 1].IndexOf("(") != -1 && strObjects[intObjectsCount - 1].IndexOf(")") == -1)
                                {
                                    intDot = strBeforeText.IndexOf(").", intDot, length - intDot - 1);
                                }
                                else
                                {
                                    // Starting at intDot + 1 skips the dot just consumed. length -
                                    // intDot - 1 is exactly the number of characters from there to
                                    // the end.
                                    intDot = strBeforeText.IndexOf('.', intDot + 1, length - intDot - 1);
                                }
                                intObjectsCount++;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        // The text after the last dot becomes the final segment, for example
                        // 'body'. The loop's length test has already guaranteed that it is not
                        // empty.
                        if (strBeforeText.Substring(intLastDot, 2) != "..")
                        {
                            strObjects[intObjectsCount - 1] = strBeforeText.Substring(intLastDot + 1, length - intLastDot - 1);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A chain without a dot is a single segment: 'x Math' puts 'Math' in slot
                        // 0. intObjectsCount is still 0 when it is used as the index here, and
                        // only then is it set to 1.
                        strObjects[intObjectsCount] = strBeforeText.Substring(intSeparatorBeforeWord + 1, length - intSeparatorBeforeWord - 1);
                        intObjectsCount = 1;
                    }
                    if (intObjectsCount > 0)
                    {
                        // self, top and parent are folded into window, so 'top' or 'parent'
                        // followed by a dot offers the same members as 'window'.
                        if (strObjects[0] == "window" || strObjects[0] == "self" || strObjects[0] == "top" || strObjects[0] == "parent")
                        {
                            strObjects[0] = "window";
                        }
                        else if (strObjects[0] == "document" || strObjects[0] == "navigator" || strObjects[0] == "location" || strObjects[0] == "history")
                        {
                            // document, navigator, location and history receive an implicit window
                            // in front. The segments shift one slot right and the count grows, so
                            // 'document.body' is handled exactly like 'window.document.body'. If
                            // ten segments are already stored, the shift needs an eleventh slot,
                            // and the resulting exception ends in the catch with false.
                            for (int i = intObjectsCount; i > 0; i--)
                            {
                                strObjects[i] = strObjects[i - 1];
                            }
                            strObjects[0] = "window";
                            intObjectsCount++;
                        }
                    }
                    // Dispatch uses the segment count after folding. Only one, two and three
                    // segments have catalogue branches. Longer chains, and any branch that finds
                    // no match, go on to the .style fallback.
                    if (intObjectsCount == 1)
                    {
                        // Reached by 'window', 'self', 'top' or 'parent' alone. Unlike the String,
                        // Number and Event branches, every child of the window node is offered,
                        // with no Tag test.
                        if (strObjects[0] == "window")
                        {
                            // Nodes.Find searches the whole tree by node Name, and [0] takes the
                            // first match. If the catalogue has no node of that name, the array is
                            // empty, [0] throws IndexOutOfRangeException and the catch returns
                            // false. Every branch below uses the same lookup.
                            foreach (TreeNode treeNode in treeView_JavaScript.Nodes.Find("window", true)[0].Nodes)
                            {
                                // A child passes when no letter was typed or when its Text starts
                                // with the typed letter. Children whose ImageIndex is -1, meaning
                                // no image is assigned, are added with image index 2 instead.
                                // Every fill loop below repeats this rule.
                                if (!isNextChar || treeNode.Text.StartsWith(strNextChar))
                                {
                                    if (treeNode.ImageIndex != -1)
                                        listView_Autocomplete.Items.Add(treeNode.Text, treeNode.ImageIndex);
                                    else
                                        listView_Autocomplete.Items.Add(treeNode.Text, 2);
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                        else if (strObjects[0] == "String")
                        {
                            foreach (TreeNode treeNode2 in treeView_JavaScript.Nodes.Find("String", true)[0].Nodes)
                            {
                                // Typing 'String' as a class name offers only the children whose
                                // Tag starts with 'String.'. Variables inferred as String get the
                                // other children, so the Tag prefix decides on which side an entry
                                // appears. A child with a null Tag throws here and ends in the
                                // catch with false.
                                if (treeNode2.Tag.ToString().StartsWith("String."))
                                {
                                    if (!isNextChar || treeNode2.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode2.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode2.Text, treeNode2.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode2.Text, 2);
                                    }
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                        else if (strObjects[0] == "Math")
                        {
                            // All Math children are offered without a Tag test. The variable-class
                            // inference never returns Math, so this branch is the only reader of
                            // the Math node.
                            foreach (TreeNode treeNode3 in treeView_JavaScript.Nodes.Find("Math", true)[0].Nodes)
                            {
                                if (!isNextChar || treeNode3.Text.StartsWith(strNextChar))
                                {
                                    if (treeNode3.ImageIndex != -1)
                                        listView_Autocomplete.Items.Add(treeNode3.Text, treeNode3.ImageIndex);
                                    else
                                        listView_Autocomplete.Items.Add(treeNode3.Text, 2);
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                        else if (strObjects[0] == "Number")
                        {
                            foreach (TreeNode treeNode4 in treeView_JavaScript.Nodes.Find("Number", true)[0].Nodes)
                            {
                                // Only Tag-prefixed Number children appear. The inference never
                                // yields Number, so no branch of this method reads the Number
                                // children without that prefix.
                                if (treeNode4.Tag.ToString().StartsWith("Number."))
                                {
                                    if (!isNextChar || treeNode4.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode4.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode4.Text, treeNode4.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode4.Text, 2);
                                    }
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                        else if (strObjects[0] == "Event")
                        {
                            foreach (TreeNode treeNode5 in treeView_JavaScript.Nodes.Find("Event", true)[0].Nodes)
                            {
                                // Typing 'Event' offers the Tag-prefixed Event children. A
                                // variable assigned from 'new Event(' reaches the same node
                                // through the inferred-class branch, which uses the opposite Tag
                                // test, so the two lists are disjoint.
                                if (treeNode5.Tag.ToString().StartsWith("Event."))
                                {
                                    if (!isNextChar || treeNode5.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode5.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode5.Text, treeNode5.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode5.Text, 2);
                                    }
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                        else
                        {
                            // ' ' is the unknown-class sentinel that the inference helper also
                            // returns. Without _PRO it is never replaced, so an unrecognised
                            // single segment produces no list unless the .style fallback applies.
                            string strVariableClass = " ";

                            // The inference scans strBeforeText, as trimmed above, for the first
                            // 'name = '. The assignment must therefore appear in the text before
                            // the cursor, and a later reassignment to another type is not seen.
                            if (_PRO)
                            { strVariableClass = _Get_JS_dynamicVariableClass_Autocomplete(strBeforeText, strObjects[0]); }

                            if (strVariableClass != " ")
                            {
                                if (strVariableClass == "String")
                                {
                                    // Trace: the text 's = "abc def ghi";' followed by ' s' gives
                                    // the segment 's'. The helper finds a double quote right after
                                    // 's = ' and returns String, so the String children whose Tag
                                    // lacks the 'String.' prefix are offered.
                                    foreach (TreeNode treeNode6 in treeView_JavaScript.Nodes.Find("String", true)[0].Nodes)
                                    {
                                        if (!treeNode6.Tag.ToString().StartsWith("String."))
                                        {
                                            if (!isNextChar || treeNode6.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode6.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode6.Text, treeNode6.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode6.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "Array")
                                {
                                    // Only 'name = new Array(' infers Array. An array literal such
                                    // as 'a = [1, 2]' yields the sentinel and no list. The
                                    // children offered are those whose Tag lacks the 'Array.'
                                    // prefix.
                                    foreach (TreeNode treeNode7 in treeView_JavaScript.Nodes.Find("Array", true)[0].Nodes)
                                    {
                                        if (!treeNode7.Tag.ToString().StartsWith("Array."))
                                        {
                                            if (!isNextChar || treeNode7.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode7.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode7.Text, treeNode7.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode7.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "Date")
                                {
                                    // A variable assigned from 'new Date(' gets the Date children
                                    // without the 'Date.' Tag prefix. There is no single-segment
                                    // branch for the word Date itself, so 'Date' followed by a dot
                                    // offers nothing unless the text happens to contain 'Date = '.
                                    foreach (TreeNode treeNode8 in treeView_JavaScript.Nodes.Find("Date", true)[0].Nodes)
                                    {
                                        if (!treeNode8.Tag.ToString().StartsWith("Date."))
                                        {
                                            if (!isNextChar || treeNode8.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode8.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode8.Text, treeNode8.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode8.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "Image")
                                {
                                    // Variables assigned from 'new Image(' share the Image node
                                    // with the document.images[...] branch. Here, children whose
                                    // Tag starts with 'Image.' are excluded, while that branch
                                    // lists every child.
                                    foreach (TreeNode treeNode9 in treeView_JavaScript.Nodes.Find("Image", true)[0].Nodes)
                                    {
                                        if (!treeNode9.Tag.ToString().StartsWith("Image."))
                                        {
                                            if (!isNextChar || treeNode9.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode9.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode9.Text, treeNode9.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode9.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "Event")
                                {
                                    // The inverted Tag test keeps this list disjoint from the one
                                    // that the single-segment Event branch shows for the word
                                    // Event.
                                    foreach (TreeNode treeNode10 in treeView_JavaScript.Nodes.Find("Event", true)[0].Nodes)
                                    {
                                        if (!treeNode10.Tag.ToString().StartsWith("Event."))
                                        {
                                            if (!isNextChar || treeNode10.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode10.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode10.Text, treeNode10.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode10.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "RegExp")
                                {
                                    // Only the constructor form 'new RegExp(' is recognised. A
                                    // /pattern/ literal leaves the sentinel and produces no list.
                                    foreach (TreeNode treeNode11 in treeView_JavaScript.Nodes.Find("RegExp", true)[0].Nodes)
                                    {
                                        if (!treeNode11.Tag.ToString().StartsWith("RegExp."))
                                        {
                                            if (!isNextChar || treeNode11.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode11.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode11.Text, treeNode11.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode11.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strVariableClass == "TreeWalker")
                                {
                                    // Inferred when the assignment's right side starts with
                                    // 'document.createTreeWalker('. The TreeWalker children
                                    // without the 'TreeWalker.' Tag prefix are offered.
                                    foreach (TreeNode treeNode12 in treeView_JavaScript.Nodes.Find("TreeWalker", true)[0].Nodes)
                                    {
                                        if (!treeNode12.Tag.ToString().StartsWith("TreeWalker."))
                                        {
                                            if (!isNextChar || treeNode12.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode12.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode12.Text, treeNode12.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode12.Text, 2);
                                            }
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                            }
                        }
                    }
                    else if (intObjectsCount == 2)
                    {
                        // Two segments produce a list only when the first one, after folding, is
                        // window. A bare 'document' typed before the dot has become [window,
                        // document] and lands here. 'el.style' does not match and moves on to the
                        // .style fallback.
                        if (strObjects[0] == "window")
                        {
                            if (strObjects[1] == "document")
                            {
                                // Reached by window.document, self.document, top.document,
                                // parent.document and plain document. All of them offer the
                                // children of the document node.
                                foreach (TreeNode treeNode13 in treeView_JavaScript.Nodes.Find("document", true)[0].Nodes)
                                {
                                    if (!isNextChar || treeNode13.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode13.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode13.Text, treeNode13.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode13.Text, 2);
                                    }
                                }
                                blnAutocompleteFilled = true;
                            }
                            else if (strObjects[1] == "navigator")
                            {
                                // Plain navigator, location and history reach these branches
                                // through the same implicit window as document.
                                foreach (TreeNode treeNode14 in treeView_JavaScript.Nodes.Find("navigator", true)[0].Nodes)
                                {
                                    if (!isNextChar || treeNode14.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode14.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode14.Text, treeNode14.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode14.Text, 2);
                                    }
                                }
                                blnAutocompleteFilled = true;
                            }
                            else if (strObjects[1] == "location")
                            {
                                // 'parent.location' also ends up here, because parent was first
                                // renamed to window and the chain became [window, location].
                                foreach (TreeNode treeNode15 in treeView_JavaScript.Nodes.Find("location", true)[0].Nodes)
                                {
                                    if (!isNextChar || treeNode15.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode15.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode15.Text, treeNode15.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode15.Text, 2);
                                    }
                                }
                                blnAutocompleteFilled = true;
                            }
                            else if (strObjects[1] == "history")
                            {
                                // A bare 'history' typed before the dot becomes [window, history]
                                // with count 2 and is answered here.
                                foreach (TreeNode treeNode16 in treeView_JavaScript.Nodes.Find("history", true)[0].Nodes)
                                {
                                    if (!isNextChar || treeNode16.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode16.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode16.Text, treeNode16.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode16.Text, 2);
                                    }
                                }
                                blnAutocompleteFilled = true;
                            }
                            else if (strObjects[1] == "screen")
                            {
                                // screen gets no implicit window, so only window.screen and its
                                // self, top and parent spellings reach this list. A bare 'screen'
                                // is a single segment and goes to the inference branch instead.
                                foreach (TreeNode treeNode17 in treeView_JavaScript.Nodes.Find("screen", true)[0].Nodes)
                                {
                                    if (!isNextChar || treeNode17.Text.StartsWith(strNextChar))
                                    {
                                        if (treeNode17.ImageIndex != -1)
                                            listView_Autocomplete.Items.Add(treeNode17.Text, treeNode17.ImageIndex);
                                        else
                                            listView_Autocomplete.Items.Add(treeNode17.Text, 2);
                                    }
                                }
                                blnAutocompleteFilled = true;
                            }
                            else if (strObjects[1].EndsWith("]"))
                            {
                                // Bracketed segments are matched by their opening text only.
                                // 'window.frames[0]' and 'window.frames[i]' both offer the frame
                                // members, and the index is never examined. '[' and ']' are not
                                // separators, so they stay inside the segment.
                                if (strObjects[1].StartsWith("frames["))
                                {
                                    foreach (TreeNode treeNode18 in treeView_JavaScript.Nodes.Find("frame", true)[0].Nodes)
                                    {
                                        if (!isNextChar || treeNode18.Text.StartsWith(strNextChar))
                                        {
                                            if (treeNode18.ImageIndex != -1)
                                                listView_Autocomplete.Items.Add(treeNode18.Text, treeNode18.ImageIndex);
                                            else
                                                listView_Autocomplete.Items.Add(treeNode18.Text, 2);
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                            }
                        }
                    }
                    else if (intObjectsCount == 3)
                    {
                        // Three segments are handled only under window.document, which also covers
                        // 'document.x' through the implicit window. 'x document.body' becomes
                        // [window, document, body] with count 3.
                        if (strObjects[0] == "window")
                        {
                            if (strObjects[1] == "document")
                            {
                                if (strObjects[2] == "body")
                                {
                                    // document.body offers the children of the node named Body.
                                    foreach (TreeNode treeNode19 in treeView_JavaScript.Nodes.Find("Body", true)[0].Nodes)
                                    {
                                        if (!isNextChar || treeNode19.Text.StartsWith(strNextChar))
                                        {
                                            if (treeNode19.ImageIndex != -1)
                                                listView_Autocomplete.Items.Add(treeNode19.Text, treeNode19.ImageIndex);
                                            else
                                                listView_Autocomplete.Items.Add(treeNode19.Text, 2);
                                        }
                                    }
                                    blnAutocompleteFilled = true;
                                }
                                else if (strObjects[2].EndsWith("]"))
                                {
                                    // Each indexed document collection maps to the node for one of
                                    // its members: frames to frame, forms to Form, images to
                                    // Image, links to Link and styleSheets to styleSheet. A
                                    // segment ending in ']' whose opening matches none of these
                                    // leaves the list unfilled.
                                    if (strObjects[2].StartsWith("frames["))
                                    {
                                        foreach (TreeNode treeNode20 in treeView_JavaScript.Nodes.Find("frame", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode20.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode20.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode20.Text, treeNode20.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode20.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                    else if (strObjects[2].StartsWith("forms["))
                                    {
                                        // Trace: 'x document.forms[0]' splits into 'document' and
                                        // 'forms[0]', gains the window prefix and reaches this
                                        // branch with count 3.
                                        foreach (TreeNode treeNode21 in treeView_JavaScript.Nodes.Find("Form", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode21.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode21.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode21.Text, treeNode21.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode21.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                    else if (strObjects[2].StartsWith("images["))
                                    {
                                        // document.images[...] lists every child of the Image
                                        // node, without the Tag test used for inferred Image
                                        // variables.
                                        foreach (TreeNode treeNode22 in treeView_JavaScript.Nodes.Find("Image", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode22.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode22.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode22.Text, treeNode22.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode22.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                    else if (strObjects[2].StartsWith("links["))
                                    {
                                        // document.links[...] offers the Link node's children. The
                                        // inference branch has no Link result, so this is the only
                                        // route to that node.
                                        foreach (TreeNode treeNode23 in treeView_JavaScript.Nodes.Find("Link", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode23.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode23.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode23.Text, treeNode23.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode23.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                    else if (strObjects[2].StartsWith("styleSheets["))
                                    {
                                        // document.styleSheets[...] reads the node named
                                        // styleSheet. As with the other collections, the text
                                        // between the brackets is ignored.
                                        foreach (TreeNode treeNode24 in treeView_JavaScript.Nodes.Find("styleSheet", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode24.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode24.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode24.Text, treeNode24.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode24.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                }
                                if (strObjects[2].EndsWith(")"))
                                {
                                    if (strObjects[2].StartsWith("getElementById("))
                                    {
                                        listView_Autocomplete.Items.Add("_....", 3);
                                        listView_Autocomplete.Items.Add("style", 3);
                                        blnAutocompleteFilled = true;
                                    }
                                    else if (strObjects[2].StartsWith("createTreeWalker("))
                                    {
                                        foreach (TreeNode treeNode25 in treeView_JavaScript.Nodes.Find("TreeWalker", true)[0].Nodes)
                                        {
                                            if (!isNextChar || treeNode25.Text.StartsWith(strNextChar))
                                            {
                                                if (treeNode25.ImageIndex != -1)
                                                    listView_Autocomplete.Items.Add(treeNode25.Text, treeNode25.ImageIndex);
                                                else
                                                    listView_Autocomplete.Items.Add(treeNode25.Text, 2);
                                            }
                                        }
                                        blnAutocompleteFilled = true;
                                    }
                                }
                            }
                        }
                    }
                    // The .style fallback runs for any chain length whenever nothing above filled
                    // the list. ' el.style' gives count 2 with 'el' as the first segment, no
                    // branch matches, and result ends in '.style'. It also covers calls: in
                    // "getElementById('a').style" the last separator is the ')', so result is
                    // ').style' and the style members are offered.
                    if (!blnAutocompleteFilled)
                    {
                        if (result.EndsWith(".style"))
                        {
                            foreach (TreeNode treeNode26 in treeView_JavaScript.Nodes.Find("style", true)[0].Nodes)
                            {
                                if (!isNextChar || treeNode26.Text.StartsWith(strNextChar))
                                {
                                    if (treeNode26.ImageIndex != -1)
                                        listView_Autocomplete.Items.Add(treeNode26.Text, treeNode26.ImageIndex);
                                    else
                                        listView_Autocomplete.Items.Add(treeNode26.Text, 2);
                                }
                            }
                            blnAutocompleteFilled = true;
                        }
                    }
                }
                return blnAutocompleteFilled;
            }
            catch
            {
                // Any exception inside the try, such as a missing catalogue node, a null Tag or an
                // overrun segment array, surfaces only as false. The caller cannot tell it apart
                // from an ordinary miss.
                return false;
            }
        }











        /// <summary>
        /// Finds and returns all HTML/XML IDs that exist in the text
        /// </summary>
        /// <param name="strBeforeCursorText">Text to search for </param>
        /// <returns>Array of found IDs.</returns>
        public static Array _GetHTML_IDs_JS_Autocomplete(string strBeforeCursorText)
        {
            // Values are kept in document order, duplicates included. ToArray yields an object
            // array of strings, which is handed back as Array.
            ArrayList alist = new ArrayList();
            // end_tag_index holds the position of the current '<'. next_tag_index is where the
            // next '<' search starts, or -1 to stop. Both start at 0, so the first search covers
            // the whole text.
            int end_tag_index = 0;
            int next_tag_index = 0;
            // Every pass leaves next_tag_index beyond the '<' just handled, so the scan always
            // moves forward. It ends when no '<' remains or when a construct lacks its terminator.
            // Ids after an unterminated comment, script block or tag are not collected.
            while (end_tag_index < strBeforeCursorText.Length)
            {
                // A -1 here comes from the previous pass, when it met a tag with no closing '>'.
                if (next_tag_index == -1)
                {    //no next_tag_index is possiable 
                    break;
                }
                // The search resumes where the previous construct ended. For script and style
                // blocks that position is the '<' of their closing tag, which is then read as an
                // ordinary tag on this pass.
                end_tag_index = strBeforeCursorText.IndexOf('<', next_tag_index);
                if (end_tag_index == -1)
                {    //no < is possiable 
                    break;
                }
                // A comment is skipped by resuming the '<' search at its '-->', so ids in
                // commented-out markup are ignored. The length guard keeps Substring inside the
                // text near its end.
                if (strBeforeCursorText.Length >= end_tag_index + 4 && strBeforeCursorText.Substring(end_tag_index, 4) == "<!--")
                {  //comment tag
                    next_tag_index = strBeforeCursorText.IndexOf("-->", end_tag_index);
                    if (next_tag_index == -1)
                    {    //no > is possiable 
                        break;
                    }
                }
                else if (strBeforeCursorText.Length >= end_tag_index + 2 && strBeforeCursorText.Substring(end_tag_index, 2) == "<?")
                {  //processing tag
                    next_tag_index = strBeforeCursorText.IndexOf("?>", end_tag_index);
                    if (next_tag_index == -1)
                    {    //no > is possiable 
                        break;
                    }
                }
                else if (strBeforeCursorText.Length >= end_tag_index + 2 && strBeforeCursorText.Substring(end_tag_index, 2) == "<%")
                {  //ASP processing tag
                    next_tag_index = strBeforeCursorText.IndexOf("%>", end_tag_index);
                    if (next_tag_index == -1)
                    {    //no > is possiable 
                        break;
                    }
                }
                else if (strBeforeCursorText.Length >= end_tag_index + 8 && strBeforeCursorText.Substring(end_tag_index, 8).Equals("<script ", StringComparison.OrdinalIgnoreCase))
                {  //script (skip it)
                    // The closing tag is searched for in a lowercased copy so that letter case is
                    // ignored. .NET ToLower keeps the string length, so the index found is valid
                    // in the original text.
                    next_tag_index = strBeforeCursorText.ToLower().IndexOf("</script", end_tag_index);
                    if (next_tag_index == -1)
                    {    //no > is possiable 
                        break;
                    }
                }
                else if (strBeforeCursorText.Length >= end_tag_index + 7 && strBeforeCursorText.Substring(end_tag_index, 7).Equals("<style ", StringComparison.OrdinalIgnoreCase))
                {  //style (skip it)
                    // Style blocks follow the same rule as script, including the need for a space
                    // after the tag name.
                    next_tag_index = strBeforeCursorText.ToLower().IndexOf("</style", end_tag_index);
                    if (next_tag_index == -1)
                    {    //no > is possiable 
                        break;
                    }
                }
                else if ((next_tag_index = strBeforeCursorText.IndexOf('>', end_tag_index) + 1) != 0)
                {
                    //get "id" attribute
                    if (strBeforeCursorText.Substring(end_tag_index, next_tag_index - end_tag_index).ToLower().Contains("id"))
                    {
                        string tag_content = strBeforeCursorText.Substring(end_tag_index, next_tag_index - end_tag_index);
                        // Removing spaces lets 'id = "x"' match as 'id="x"'. Spaces inside the
                        // value are removed too, so id="a b" yields 'ab'. Tabs and newlines are
                        // kept, and around '=' they prevent the match.
                        tag_content = tag_content.Replace(" ", "");
                        // Only the first double-quoted id= in a tag is read, and it is found
                        // case-insensitively. Single-quoted or unquoted values are skipped, while
                        // data-id="x" also matches. Trace: '<div id = "main">' becomes
                        // '<divid="main">', ida is 4, the value starts at 8, the closing quote is
                        // at 12, and 'main' is added.
                        int ida = tag_content.ToLower().IndexOf("id=\"");
                        if (ida != -1)
                        {
                            // ida + 4 is the first character of the value. These guards skip an
                            // id=" at the very end of the tag, a value with no closing quote and
                            // the empty id="".
                            if (ida + 4 < tag_content.Length)
                            {
                                int idenda = tag_content.IndexOf("\"", ida + 4);
                                if (idenda != -1)
                                {
                                    if (idenda > ida + 4)
                                    {
                                        alist.Add((tag_content.Substring(ida + 4, idenda - (ida + 4))));

                                    }
                                }
                            }
                        }
                    }
                }
                else
                    next_tag_index = -1;
            }
            if (alist != null)
                return alist.ToArray();
            else
                return null;
        }





        /// <summary>
        /// Infers the class of variable strKeyword from the first occurrence of 'strKeyword = ' in
        /// strBeforeText and the text just after it. It returns String, Array, Date, Image, Event,
        /// RegExp or TreeWalker, or the sentinel ' ' otherwise. Exactly one space must surround
        /// '=', so 's="a"' is not recognised. The match may also be the tail of a longer name, so
        /// keyword 's' matches 'bs = '.
        /// </summary>
        private static string _Get_JS_dynamicVariableClass_Autocomplete(string strBeforeText, string strKeyword)
        {
            try
            {
                int num = strBeforeText.IndexOf(strKeyword + " = ");
                if (num != -1)
                {
                    // The right side starts at num + keyword length + 3, just past ' = '. The
                    // guard demands at least 12 characters from there to the end (start + 11 <
                    // Length). Trace: 's = "hi";' on its own has length 9 and start 4; 15 is not
                    // below 9, so even this string literal returns ' '.
                    if (num + strKeyword.Length + 3 + 11 < strBeforeText.Length)
                    {
                        // A double quote right after '= ' counts as a string literal. A
                        // single-quoted literal does not.
                        if (strBeforeText.Substring(num + strKeyword.Length + 3, 1) == "\"")
                        {
                            return "String";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 11) == "new String(")
                        {
                            return "String";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 10) == "new Array(")
                        {
                            return "Array";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 9) == "new Date(")
                        {
                            return "Date";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 10) == "new Image(")
                        {
                            return "Image";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 10) == "new Event(")
                        {
                            return "Event";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 11) == "new RegExp(")
                        {
                            return "RegExp";
                        }
                        else if (strBeforeText.Substring(num + strKeyword.Length + 3, 26) == "document.createTreeWalker(")
                        {
                            return "TreeWalker";
                        }
                        else
                        {
                            return " ";
                        }
                    }
                    else
                    {
                        return " ";
                    }
                }
                else
                {
                    return " ";
                }
            }
            catch
            {
                return " ";
            }
        }

        /// <summary>
        /// Returns the signature of a function declared in the text as 'function name(': 'function
        /// add(a, b) {' gives 'add(a, b)'. Returns '' when there is no such declaration. Only the
        /// first declaration is used. 'name = function(' and 'function name (' with a space are not
        /// found. Because '(' is part of the search, 'add' does not match 'function addAll('.
        /// </summary>
        private static string _Get_JS_dynamicFunction_Autocomplete(string strBeforeText, string strFunctionName)
        {
            try
            {
                int num = strBeforeText.IndexOf("function " + strFunctionName + "(");
                if (num != -1)
                {
                    // 'function ' is 9 characters and '(' is one more, so num + name length + 10
                    // is the index right after '('. The guard requires at least one character
                    // there.
                    if (num + strFunctionName.Length + 10 < strBeforeText.Length)
                    {
                        int num2 = strBeforeText.IndexOf(")", num);
                        // The first ')' after the header closes the signature. With no ')', or
                        // with a line break between the header and the ')', the result is '', so a
                        // parameter list spread over several lines is not shown.
                        if (num2 != -1 && !strBeforeText.Substring(num, num2 - num).Contains("\n"))
                        {
                            // The result starts after 'function '. For 'function add(a, b)' at
                            // index 0, num2 is 17, the start is 9 and the length is 17 + 1 - 9 =
                            // 9, giving 'add(a, b)' with its closing parenthesis.
                            string text = strBeforeText.Substring(num + 9, num2 + 1 - (num + 9));
                            return text;
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }






        /// <summary>
        /// Gets the description for JS function
        /// </summary>
        /// <param name="strBeforeText">Text before the cursor</param>
        /// <param name="findTheFunctionInText">Search the function in the code?</param>
        /// <returns></returns>
        public static string _JSFunctionDescription(string strBeforeText, bool findTheFunctionInText)
        {

            // Resolution order: first a declared function's signature for a dot-free name, then
            // the prefix tables keyed by the full 'object.member' text after an optional class
            // rewrite, then a global table keyed by the last member alone. The first hit returns,
            // and '' means nothing matched.
            string text = strBeforeText;
            int num = 0;
            // With findTheFunctionInText, the expression is whatever follows the last separator,
            // so 'if (d.getDay' gives 'd.getDay'. Otherwise the caller's text is used whole and
            // num stays 0.
            if (findTheFunctionInText)
            {
                num = strBeforeText.LastIndexOfAny(new char[] { ' ', '\t', '\n', '(', ')', '{', '}', ';' });
                text = strBeforeText.Substring(num + 1);

            }

            // num is -1 only when the search found no separator, and the text then gets '' even if
            // it is a known name. When findTheFunctionInText is false, this test always passes.
            if (num != -1)
            {
                string text2;
                if (!text.Contains("."))
                {
                    // One-character names return '' at once. Longer dot-free names try the
                    // declared-function lookup first and fall through to the global table on a
                    // miss. 'parseInt', with no 'function parseInt(' in the text, gets the
                    // parseInt line, while a user-declared 'alert' shows its own signature
                    // instead.
                    if (text.Length > 1)
                    {
                        // The whole strBeforeText is searched, not only the expression, so a
                        // declaration anywhere before the cursor counts.
                        text2 = _Get_JS_dynamicFunction_Autocomplete(strBeforeText, text);
                        if (text2 != null && text2 != "" && text2 != " ")
                            return text2;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    // A dotted text shorter than 2 characters can only be '.' alone. 'x.' passes
                    // here but reaches the global table as an empty member and returns ''.
                    if (text.Length < 2)
                        return "";

                    // Two consecutive dots anywhere end the lookup with ''.
                    if (text.Contains(".."))
                        return "";

                    // 'window.document.write' becomes 'document.write', so one document table
                    // serves both spellings. Replace removes every 'window.' in the text, not only
                    // the leading one.
                    if (text.StartsWith("window.document."))
                        text = text.Replace("window.", "");

                    // The class rewrite applies only when there is exactly one dot, that is, when
                    // removing the dots shortens the text by one. 'd.getDay' qualifies;
                    // 'a.b.getDay' does not.
                    if (text.Replace(".", "").Length == text.Length - 1)
                    {
                        // These are prefix tests on the raw text. Any variable whose name begins
                        // with one of these words, such as 'selection', 'formData' or 'rows', is
                        // treated as built-in, and its assignment is not looked up.
                        if (text.StartsWith("window") || text.StartsWith("document") || text.StartsWith("history")
                        || text.StartsWith("location") || text.StartsWith("navigator")
                        || text.StartsWith("history") || text.StartsWith("location")
                        || text.StartsWith("navigator") || text.StartsWith("range")
                        || text.StartsWith("sel") || text.StartsWith("form")
                        || text.StartsWith("table") || text.StartsWith("row")
                        || text.StartsWith("function") || text.StartsWith("TreeWalker")
                        || text.StartsWith("RegExp") || text.StartsWith("String")
                        || text.StartsWith("Math") || text.StartsWith("Number")
                        || text.StartsWith("Event") || text.StartsWith("Array"))
                        {
                            //it is some built-in class defined as default
                        }
                        else
                        {
                            text2 = _Get_JS_dynamicVariableClass_Autocomplete(strBeforeText, text.Substring(0, text.IndexOf(".")));
                            if (text2 != null && text2 != "" && text2 != " ")
                            {
                                // With 'd = new Date(2000, 1, 1);' earlier in the text, 'd.getDay'
                                // becomes 'Date' plus '.getDay', and the Date table answers. An
                                // inferred Image has no table here, so 'img.click' becomes
                                // 'Image.click' and is answered by the global entry for click.
                                text = text2 + text.Remove(0, text.IndexOf("."));
                            }
                        }
                    }

                    #region window

                    // Each table is keyed by the full text. A hit returns at once, and a miss
                    // drops to the next table, ending at the global one. 'self.alert' never meets
                    // this table: it starts with 'sel', so it skips the rewrite, matches no prefix
                    // and gets the global alert text.
                    if (text.StartsWith("window."))
                    {
                        switch (text)
                        {
                            case "window.addEventListener":
                                return "addEventListener( type, listener, useCapture ) - Register an event handler to a specific event type on the window. ";
                            case "window.alert":
                                return "window.alert(message) - Displays an Alert dialog box with the desired message and OK button.";
                            case "window.atob":
                                return "atob(encodedData) - Decodes a string of data which has been encoded using base-64 encoding. ";
                            case "window.back":
                                return "back() - Moves back one in the window history. ";
                            case "window.blur":
                                return "blur()  - Sets focus away from the window. ";
                            case "window.btoa":
                                return "btoa(stringToEncode) - Creates a base-64 encoded ASCII string from a string of binary data.";
                            case "window.captureEvents":
                                return "captureEvents(eventType) - (Obsolete) Registers the window to capture all events of the specified type. ";
                            case "window.clearInterval":
                                return "clearInterval(intervalID) - Cancels the repeated execution set using setInterval.";
                            case "window.clearTimeout":
                                return "clearTimeout(timeoutID) - Clears a delay that's been set for a specific function. ";
                            case "window.close":
                                return "close() - Closes the current window. ";
                            case "window.confirm":
                                return "confirm(message) - Displays a dialog with a message that the user needs to respond to. ";
                            case "window.dump":
                                return "dump(message) - Writes a message to the console. ";
                            case "window.escape":
                                return "escape(regular) - Encodes a string. ";
                            case "window.find":
                                return "find(aString, aCaseSensitive, aBackwards, aWrapAround, aWholeWord, aSearchInFrames, aShowDialog) - Searches for a given string in a window. ";
                            case "window.focus":
                                return "focus() - Sets focus on the current window. ";
                            case "window.forward":
                                return "forward() - Moves the window one document forward in the history. ";
                            case "window.getAttention":
                                return "getAttention() - Flashes the application icon. ";
                            case "window.getComputedStyle":
                                return "getComputedStyle(element, pseudoElt) - Gets computed style for the specified element. Computed style indicates the computed values of all CSS properties of the element. ";
                            case "window.getSelection":
                                return "getSelection() - Returns the selection object representing the selected item(s). ";
                            case "window.home":
                                return "home() - Returns the browser to the home page. ";
                            case "window.moveBy":
                                return "moveBy(deltaX, deltaY) - Moves the current window by a specified amount. ";
                            case "window.moveTo":
                                return "moveTo(x, y) - Moves the window to the specified coordinates. ";
                            case "window.open":
                                return "window.open(strUrl, strWindowName [, strWindowFeatures]) - Opens a new window. ";
                            case "window.openDialog":
                                return "openDialog(url, name, features, arg1, arg2, ...) - Opens a new dialog window. ";
                            case "window.postMessage":
                                return "postMessage(message, targetOrigin) - New in Firefox 3, Provides a secure means for one window to send a string of data to another window, which need not be within the same domain as the first, in a secure manner. ";
                            case "window.print":
                                return "print() - Opens the Print Dialog to print the current document. ";
                            case "window.prompt":
                                return "prompt(text, value) - Returns the text entered by the user in a prompt dialog. ";
                            case "window.releaseEvents":
                                return "releaseEvents(eventType) - (Obsolete) Releases the window from trapping events of a specific type.";
                            case "window.removeEventListener":
                                return "removeEventListener(type, listener, useCapture) - Removes an event listener from the window. ";
                            case "window.resizeBy":
                                return "resizeBy(xDelta, yDelta) - Resizes the current window by a certain amount. ";
                            case "window.resizeTo":
                                return "resizeTo(iWidth, iHeight) - Dynamically resizes window. ";
                            case "window.scroll":
                                return "scroll(x-coord, y-coord) - Scrolls the window to a particular place in the document. ";
                            case "window.scrollBy":
                                return "scrollBy(X,Y) - Scrolls the document in the window by the given amount. ";
                            case "window.scrollByLines":
                                return "scrollByLines(lines) - Scrolls the document by the given number of lines. ";
                            case "window.scrollByPages":
                                return "scrollByPages(pages) - Scrolls the current document by the specified number of pages. ";
                            case "window.scrollTo":
                                return "scrollTo(x-coord, y-coord) - Scrolls to a particular set of coordinates in the document. ";
                            case "window.setInterval":
                                return "window.setInterval(func, delay, [param1, param2, ...]) - Execute a function each X milliseconds. ";
                            case "window.setTimeout":
                                return "setTimeout(func, delay, [param1, param2, ...]) - Sets a delay for executing a function. ";
                            case "window.showModalDialog":
                                return "showModalDialog(uri[, arguments][, options]) - New in Firefox 3Displays a modal dialog. ";
                            case "window.sizeToContent":
                                return "sizeToContent() - Sizes the window according to its content. ";
                            case "window.stop":
                                return "stop() - This method stops window loading. ";
                            case "window.unescape":
                                return "unescape(escaped) - Unencodes a value that has been encoded in hexadecimal (e.g. a cookie).";
                            case "window.updateCommands":
                                return "updateCommands(\"sCommandName\") - Updates the state of commands of the current chrome window (UI).";
                        }
                    }

                    #endregion

                    #region document

                    // Reached by 'document.x' and by 'window.document.x' after the strip above, so
                    // one set of keys serves both.
                    if (text.StartsWith("document."))
                    {
                        switch (text)
                        {
                            case "document.clear":
                                return "clear() - Deprecated    In majority of modern browsers, including recent versions of Firefox and Internet Explorer, this method does nothing.";
                            case "document.close":
                                return "close() - Closes a document stream for writing. ";
                            case "document.createAttribute":
                                return "createAttribute(name) - Creates a new attribute node and returns it. ";
                            case "document.createCDATASection":
                                return "createCDATASection(data) - Creates a new CDATA node and returns it. ";
                            case "document.createComment":
                                return "createComment(data) - Creates a new comment node and returns it. ";
                            case "document.createDocumentFragment":
                                return "createDocumentFragment() - Creates a new document fragment. ";
                            case "document.createElement":
                                return "createElement(tagName) - Creates a new element with the given tag name. ";
                            case "document.createElementNS":
                                return "createElementNS(namespaceURI, qualifiedName) - Creates a new element with the given tag name and namespace URI. ";
                            case "document.createEntityReference":
                                return "createEntityReference() - Creates a new entity reference object and returns it. ";
                            case "document.createEvent":
                                return "createEvent(type) - Creates an event. ";
                            case "document.createNSResolver":
                                return "createNSResolver(node) - Creates an XPathNSResolver. ";
                            case "document.createProcessingInstruction":
                                return "createProcessingInstruction(target, data) - Creates a new processing instruction element and returns it. ";
                            case "document.createRange":
                                return "createRange() - Creates a Range object. ";
                            case "document.createTextNode":
                                return "createTextNode(data) - Creates a text node. ";
                            case "document.createTreeWalker":
                                return "createTreeWalker(root, whatToShow, filter, entityReferenceExpansion) - Creates a TreeWalker object. ";
                            case "document.elementFromPoint":
                                return "elementFromPoint(x, y) - New in Firefox 3  Returns the element visible at the specified coordinates. ";
                            case "document.evaluate":
                                return "evaluate(xpathExpression, contextNode, namespaceResolver, resultType, result) - Evaluates an XPath expression. ";
                            case "document.execCommand":
                                return "execCommand(String aCommandName, Boolean aShowDefaultUI, String aValueArgument) - Executes a Midas command. ";
                            case "document.getElementById":
                                return "getElementById(id) - Returns an object reference to the identified element. ";
                            case "document.getElementsByClassName":
                                return "getElementsByClassName(name) - Returns a list of elements with the given class name. ";
                            case "document.getElementsByName":
                                return "getElementsByName(name) - Returns a list of elements with the given name. ";
                            case "document.getElementsByTagName":
                                return "getElementsByTagName(name) - Returns a list of elements with the given tag name. ";
                            case "document.getElementsByTagNameNS":
                                return "getElementsByTagNameNS(namespace, name) - Returns a list of elements with the given tag name and namespace. ";
                            case "document.importNode":
                                return "importNode(externalNode, deep) - Returns a clone of a node from an external document. ";
                            case "document.load":
                                return "load('file.xml') - Load an XML document ";
                            case "document.loadOverlay":
                                return "loadOverlay(url, observer) - Loads a XUL overlay dynamically. This only works in XUL documents. ";
                            case "document.open":
                                return "open() - Opens a document stream for writing. ";
                            case "document.queryCommandEnabled":
                                return "queryCommandEnabled() - Returns true if the Midas command can be executed on the current range. ";
                            case "document.queryCommandIndeterm":
                                return "queryCommandIndeterm() - Returns true if the Midas command is in a indeterminate state on the current range. ";
                            case "document.queryCommandState":
                                return "queryCommandState() - Returns true if the Midas command has been executed on the current range. ";
                            case "document.queryCommandValue":
                                return "queryCommandValue() - Returns the current value of the current range for Midas command. As of Firefox 2.0.0.2, queryCommandValue will return an empty string when a command value has not been explicitly set. ";
                            case "document.write":
                                return "write(markup) - Writes text to a document. ";
                            case "document.writeln":
                                return "writeln(line) - Write a line of text to a document. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region range

                    // range, sel, form, table and row are never produced by the class rewrite.
                    // These tables therefore answer only when the code names its variable exactly
                    // that, as in 'range.collapse'.
                    if (text.StartsWith("range."))
                    {
                        switch (text)
                        {
                            case "range.setStart":
                                return "range.setStart(startNode, startOffset) - Sets the start position of a Range";
                            case "range.setEnd":
                                return "range.setEnd(endNode, endOffset) - Sets the end position of a Range. ";
                            case "range.setStartBefore":
                                return "range.setStartBefore(referenceNode) - Sets the start position of a Range relative to another Node. ";
                            case "range.setStartAfter":
                                return "range.setStartAfter(referenceNode) - Sets the start position of a Range relative to another Node. ";
                            case "range.setEndBefore":
                                return "range.setEndBefore(referenceNode) - Sets the end position of a Range relative to another Node. ";
                            case "range.setEndAfter":
                                return "range.setEndAfter(referenceNode) - Sets the end position of a Range relative to another Node. ";
                            case "range.selectNode":
                                return "range.selectNode(referenceNode) - Sets the Range to contain the node and its contents. ";
                            case "range.selectNodeContents":
                                return "range.selectNodeContents(referenceNode) - Sets the Range to contain the contents of a Node. ";
                            case "range.collapse":
                                return "range.collapse(toStart) - Collapses the Range to one of its boundary points. ";
                            case "range.cloneContents":
                                return "range.cloneContents() - Returns a document fragment copying the nodes of a Range. ";
                            case "range.deleteContents":
                                return "range.deleteContents() - Removes the contents of a Range from the document. ";
                            case "range.extractContents":
                                return "range.extractContents() - Moves contents of a Range from the document tree into a document fragment ";
                            case "range.insertNode":
                                return "range.insertNode(newNode) - Insert a node at the start of a Range. ";
                            case "range.surroundContents":
                                return "range.surroundContents(newNode) - Moves content of a Range into a new node. ";
                            case "range.compareBoundaryPoints":
                                return "range.compareBoundaryPoints(how, sourceRange) - Compares the boundary points of two Ranges. ";
                            case "range.cloneRange":
                                return "range.cloneRange() - Returns a Range object with boundary points identical to the cloned Range. ";
                            case "range.detach":
                                return "range.detach() - Releases Range from use to improve performance. ";
                            case "range.toString":
                                return "range.toString() - Returns the text of the Range ";
                            case "range.comparePoint":
                                return "range.comparePoint( referenceNode, offset ) - Returns -1, 0, or 1 indicating whether the point occurs before, inside, or after the range. ";
                            case "range.createContextualFragment":
                                return "range.createContextualFragment( tagString ) - Returns a document fragment created from a given string of code. ";
                            case "range.isPointInRange":
                                return "range.isPointInRange( referenceNode, offset ) - Returns a boolean indicating whether the given point is in the range. ";
                        }
                    }

                    #endregion

                    #region sel

                    // Prefix tables are checked before the global table, so 'sel.toString' gets
                    // its selection-specific text rather than the generic toString line.
                    if (text.StartsWith("sel."))
                    {
                        switch (text)
                        {
                            case "sel.getRangeAt":
                                return "sel.getRangeAt(index) - Returns a range object representing one of the ranges currently selected. ";
                            case "sel.collapse":
                                return "sel.collapse(parentNode, offset) - Collapses the current selection to a single point. ";
                            case "sel.extend":
                                return "sel.extend(parentNode, offset) - Moves the focus of the selection to a specified point. ";
                            case "sel.collapseToStart":
                                return "sel.collapseToStart() - Moves the focus of the selection to the same point at the anchor. ";
                            case "sel.collapseToEnd":
                                return "sel.collapseToEnd() - Moves the anchor of the selection to the same point as the focus. The focus does not move. ";
                            case "sel.selectAllChildren":
                                return "sel.selectAllChildren(parentNode) - Adds all the children of the specified node to the selection. ";
                            case "sel.addRange":
                                return "sel.addRange(range) - A range object that will be added to the selection. ";
                            case "sel.removeRange":
                                return "sel.removeRange(range) - Removes a range from the selection. ";
                            case "sel.removeAllRanges":
                                return "sel.removeAllRanges() - Removes all ranges from the selection. ";
                            case "sel.deleteFromDocument":
                                return "sel.deleteFromDocument() - Deletes the selection's content from the document. ";
                            case "sel.toString":
                                return "sel.toString() - Returns a string currently being represented by the selection object, i.e. the currently selected text. ";
                            case "sel.containsNode":
                                return "sel.containsNode(aNode, aPartlyContained) - Indicates if a certain node is part of the selection. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region form

                    // Only submit and reset are keyed. Any other form member, such as
                    // 'form.elements', misses here and in the global table too, so it yields ''.
                    if (text.StartsWith("form."))
                    {
                        switch (text)
                        {
                            case "form.submit":
                                return "form.submit() - submits the form. ";
                            case "form.reset":
                                return "form.reset() resets the form to its initial state. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region table

                    // These keys cover header, footer, caption and row management only. The cell
                    // methods are keyed under the row prefix instead.
                    if (text.StartsWith("table."))
                    {
                        switch (text)
                        {
                            case "table.createTHead":
                                return "table.createTHead() - creates a table header. ";
                            case "table.deleteTHead":
                                return "table.deleteTHead() - removes the table header. ";
                            case "table.createTFoot":
                                return "table.createTFoot() - createTFoot creates a table footer. ";
                            case "table.deleteTFoot":
                                return "table.deleteTFoot() - deleteTFoot removes a table footer. ";
                            case "table.createCaption":
                                return "table.createCaption() - createCaption creates a new caption for the table. ";
                            case "table.deleteCaption":
                                return "table.deleteCaption() - deleteCaption removes the table caption. ";
                            case "table.insertRow":
                                return "table.insertRow(index) - insertRow inserts a new row. ";
                            case "table.deleteRow":
                                return "table.deleteRow(index) - deleteRow removes a row. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region row

                    if (text.StartsWith("row."))
                    {
                        switch (text)
                        {
                            case "row.deleteCell":
                                return "row.deleteCell() - deletes a cell from the row. ";
                            case "row.insertCell":
                                return "row.insertCell() - inserts a new cell into the row and returns a reference to the new cell. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region Array

                    // Reached by 'Array.x' or by a variable rewritten from 'new Array('. Keys are
                    // compared exactly, letter case included.
                    if (text.StartsWith("Array."))
                    {
                        switch (text)
                        {
                            case "Array.concat":
                                return "concat(value1, ...) - Concatenates either plain values or another array with the existing array, and returns the new array. ";
                            case "Array.every":
                                return "every(testfunction) - Traverses an array and only returns true if all elements within it satisfies the condition set forth by testfunction(). ";
                            case "Array.filter":
                                return "filter(testfunction) - Returns a new array containing all elements of the existing array that pass the condition set forth by testfunction(). ";
                            case "Array.foreach":
                                return "foreach(testfunction) - Iterates through the array and executes function testfunction() on each of its element. ";
                            case "Array.indexOf":
                                return "indexOf(targetElement,  [startIndex]) - Returns the first index in which targetElment (value) is found within an array, or -1 if nothing is found. ";
                            case "Array.join":
                                return "join([separator]) - Converts each element within the array to a string, and joins them into one large string. ";
                            case "Array.lastIndexOf":
                                return "lastIndexOf(targetElement,  [startIndex] - Returns the first index in which targetElment (value) is found within an array starting from the last element and backwards, or -1 if nothing is found. ";
                            case "Array.map":
                                return "map(testfunction) - Returns a new array based on the return value of testfunction() on each of the array elements.";
                            case "Array.pop":
                                return "pop() - Deletes the last element within array and returns the deleted element. ";
                            case "Array.push":
                                return "push(value1, ...) - Adds the argument values to the end of the array, and modifies the original array with the new additions. Returns the new length of the array. ";
                            case "Array.reverse":
                                return "reverse() - Reverses the order of all elements within the array. ";
                            case "Array.shift":
                                return "shift() - Deletes and returns the first element within the array. ";
                            case "Array.slice":
                                return "slice(start, [end]) - Returns a \"slice\" of the original array based on the start and end arguments. ";
                            case "Array.splice":
                                return "splice(startIndex, [how_many], [value1, ...]) - Deletes how_many array elements starting from startIndex, and optionally replaces them with value1, value2 etc. ";
                            case "Array.some":
                                return "some(testfunction) - Traverses an array and returns true if any one of its elements satisfies the condition set forth by testfunction(). ";
                            case "Array.sort":
                                return "sort([SortFunction]) - By default sorts an array alphabetically and ascending. By passing in an optional SortFunction, you can sort numerically and by other criteria as well.";
                            case "Array.toSource":
                                return "toSource() - Returns an array literal representing the specified array. ";
                            case "Array.toString":
                                return "toString() - Returns a string representing the array and its elements. ";
                            case "Array.unshift":
                                return "unshift(value1, ...) - Adds the argument values to the beginning of the array, pushing existing arrays back. Returns the new length of the array. ";
                            case "Array.valueOf":
                                return "valueOf() - Returns the primitive value of the array. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Date

                    // Date.parse and Date.UTC match when written that way. The other keys are
                    // normally reached through the rewrite of a variable assigned from 'new
                    // Date('.
                    if (text.StartsWith("Date."))
                    {
                        switch (text)
                        {
                            case "Date.getDate":
                                return "getDate() - Returns the day of the month for the specified date according to local time. ";
                            case "Date.getDay":
                                return "getDay() - Returns the day of the week for the specified date according to local time. ";
                            case "Date.getFullYear":
                                return "getFullYear() - Returns the year of the specified date according to local time. ";
                            case "Date.getHours":
                                return "getHours() - Returns the hour in the specified date according to local time. ";
                            case "Date.getMilliseconds":
                                return "getMilliseconds() - Returns the milliseconds in the specified date according to local time. ";
                            case "Date.getMinutes":
                                return "getMinutes() - Returns the minutes in the specified date according to local time. ";
                            case "Date.getMonth":
                                return "getMonth() - Returns the month in the specified date according to local time. ";
                            case "Date.getSeconds":
                                return "getSeconds() - Returns the seconds in the specified date according to local time. ";
                            case "Date.getTime":
                                return "getTime() - Returns the numeric value corresponding to the time for the specified date according to local time. ";
                            case "Date.getTimezoneOffset":
                                return "getTimezoneOffset() - Returns the time-zone offset in minutes for the current locale. ";
                            case "Date.getUTCDate":
                                return "getUTCDate() - Returns the day (date) of the month in the specified date according to universal time. ";
                            case "Date.getUTCDay":
                                return "getUTCDay() - Returns the day of the week in the specified date according to universal time. ";
                            case "Date.getUTCFullYear":
                                return "getUTCFullYear() - Returns the year in the specified date according to universal time. ";
                            case "Date.getUTCHours":
                                return "getUTCHours() - Returns the hours in the specified date according to universal time. ";
                            case "Date.getUTCMilliseconds":
                                return "getUTCMilliseconds() - Returns the milliseconds in the specified date according to universal time. ";
                            case "Date.getUTCMinutes":
                                return "getUTCMinutes() - Returns the minutes in the specified date according to universal time. ";
                            case "Date.getUTCMonth":
                                return "getUTCMonth() - Returns the month according in the specified date according to universal time. ";
                            case "Date.getUTCSeconds":
                                return "getUTCSeconds() - Returns the seconds in the specified date according to universal time. ";
                            case "Date.getYear":
                                return "getYear() - Returns the year in the specified date according to local time. ";
                            case "Date.parse":
                                return "Date.parse(dateString) - Returns the number of milliseconds in a date string since January 1, 1970, 00:00:00, local time. ";
                            case "Date.setDate":
                                return "setDate(dayValue) - Sets the day of the month for a specified date according to local time. ";
                            case "Date.setFullYear":
                                return "setFullYear(yearValue[, monthValue[, dayValue]]) - Sets the full year for a specified date according to local time. ";
                            case "Date.setHours":
                                return "setHours(hoursValue[, minutesValue[, secondsValue[, msValue]]]) - Sets the hours for a specified date according to local time. ";
                            case "Date.setMilliseconds":
                                return "setMilliseconds(millisecondsValue) - Sets the milliseconds for a specified date according to local time. ";
                            case "Date.setMinutes":
                                return "setMinutes(minutesValue[, secondsValue[, msValue]]) - Sets the minutes for a specified date according to local time. ";
                            case "Date.setMonth":
                                return "setMonth(monthValue[, dayValue]) - Sets the month for a specified date according to local time. ";
                            case "Date.setSeconds":
                                return "setSeconds(secondsValue[, msValue]) - Sets the seconds for a specified date according to local time. ";
                            case "Date.setTime":
                                return "setTime(timevalue) - Sets the value of a Date object according to local time. ";
                            case "Date.setUTCDate":
                                return "setUTCDate(dayValue) - Sets the day of the month for a specified date according to universal time. ";
                            case "Date.setUTCFullYear":
                                return "setUTCFullYear(yearValue[, monthValue[, dayValue]]) - Sets the full year for a specified date according to universal time. ";
                            case "Date.setUTCHours":
                                return "setUTCHours(hoursValue[, minutesValue[, secondsValue[, msValue]]]) - Sets the hour for a specified date according to universal time. ";
                            case "Date.setUTCMilliseconds":
                                return "setUTCMilliseconds(millisecondsValue) - Sets the milliseconds for a specified date according to universal time. ";
                            case "Date.setUTCMinutes":
                                return "setUTCMinutes(minutesValue[, secondsValue[, msValue]]) - Sets the minutes for a specified date according to universal time. ";
                            case "Date.setUTCMonth":
                                return "setUTCMonth(monthValue[, dayValue]) - Sets the month for a specified date according to universal time. ";
                            case "Date.setUTCSeconds":
                                return "setUTCSeconds(secondsValue[, msValue]) - Sets the seconds for a specified date according to universal time. ";
                            case "Date.setYear":
                                return "setYear(yearValue) - Sets the year for a specified date according to local time. ";
                            case "Date.toGMTString":
                                return "toGMTString() - Converts a date to a string, using the Internet GMT conventions. ";
                            case "Date.toLocaleString":
                                return "toLocaleString() - Converts a date to a string, using the current locale's conventions. ";
                            case "Date.toLocaleDateString":
                                return "toLocaleDateString() - Returns the \"date\" portion of the Date as a string, using the current locale's conventions. ";
                            case "Date.toLocaleTimeString":
                                return "toLocaleTimeString() - Returns the \"time\" portion of the Date as a string, using the current locale's conventions. ";
                            case "Date.toSource":
                                return "toSource() - Returns an object literal representing the specified Date object; you can use this value to create a new object. Overrides the Object.toSource method. ";
                            case "Date.toString":
                                return "toString() - Returns a string representing the specified Date object. Overrides the Object.toString method. ";
                            case "Date.toUTCString":
                                return "toUTCString() - Converts a date to a string, using the universal time convention. ";
                            case "Date.UTC":
                                return "Date.UTC(year, month[, day[, hrs[, min[, sec[, ms]]]]]) - Returns the number of milliseconds in a Date object since January 1, 1970, 00:00:00, universal time. ";
                            case "Date.valueOf":
                                return "valueOf() - Returns the primitive value of a Date object. Overrides the Object.valueOf method. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Event

                    // The prefix is compared without regard to case and rebuilt as lowercase
                    // 'event.'. 'Event.preventDefault', 'event.preventDefault' and a variable
                    // rewritten to 'Event' therefore all meet the same keys, while the member part
                    // keeps its case. Substring(6) is safe because the prefix check guarantees six
                    // characters.
                    if (text.ToLower().StartsWith("event."))
                    {
                        switch ("event." + text.Substring(6))
                        {
                            case "event.initEvent":
                                return "initEvent(type, bubbles, cancelable) - Initializes the value of an Event created through the DocumentEvent interface. ";
                            case "event.initKeyEvent":
                                return "initKeyEvent (type, bubbles, cancelable, viewArg, ctrlKeyArg, altKeyArg, shiftKeyArg, metaKeyArg, keyCodeArg, charCodeArg) - Initializes a keyboard event. Gecko-specific. ";
                            case "event.initMouseEvent":
                                return "initMouseEvent(type, canBubble, cancelable, view, detail, screenX, screenY, clientX, clientY, ctrlKey, altKey, shiftKey, metaKey, button, relatedTarget) - Initializes a mouse event once it's been created. ";
                            case "event.initUIEvent":
                                return "initUIEvent(type, canBubble, cancelable, view, detail)  - Initializes a UI event once it's been created. ";
                            case "event.initMessageEvent":
                                return " - Initializes a message event once it's been created Requires Gecko 1.9 ";
                            case "event.preventBubble":
                                return " - Obsolete Prevents the event from bubbling. This method is deprecated in favor of standard stopPropagation and is removed in Gecko 1.9. ";
                            case "event.preventCapture":
                                return " - Obsolete This method is deprecated in favor of standard stopPropagation and is removed in Gecko 1.9.";
                            case "event.preventDefault":
                                return "preventDefault() - Cancels the event (if it is cancelable). ";
                            case "event.stopPropagation":
                                return "stopPropagation() - Stops the propagation of events further along in the DOM. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region function

                    // The same case folding applies to 'function.'. The rewrite never yields this
                    // prefix, so only text that literally starts with 'function.', in some letter
                    // case, reaches these keys.
                    if (text.ToLower().StartsWith("function."))
                    {
                        switch ("function." + text.Substring(9))
                        {
                            case "function.apply":
                                return "apply(thisArg[, argArray]) - Allows you to apply a method of another object in the context of a different object (the calling object). ";
                            case "function.call":
                                return "call(thisArg[, arg1[, arg2[, ...]]]) - Allows you to call (execute) a method of another object in the context of a different object (the calling object). ";
                            case "function.toSource":
                                return "toSource() - Returns a string representing the source code of the function. Overrides the Object.toSource method.";
                            case "function.toString":
                                return "toString()  - Returns a string representing the source code of the function. Overrides the Object.toString method. ";
                            case "function.valueOf":
                                return "valueOf() - Returns a string representing the source code of the function. Overrides the Object.valueOf method. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Math

                    // The rewrite never yields Math, so only text that literally starts with
                    // 'Math.' is answered here.
                    if (text.StartsWith("Math."))
                    {
                        switch (text)
                        {
                            case "Math.abs":
                                return "Math.abs(x) - Returns the absolute value of a number. ";
                            case "Math.acos":
                                return "Math.acos(x) - Returns the arccosine (in radians) of a number. ";
                            case "Math.asin":
                                return "Math.asin(x) - Returns the arcsine (in radians) of a number. ";
                            case "Math.atan":
                                return "Math.atan(x) - Returns the arctangent (in radians) of a number. ";
                            case "Math.atan2":
                                return "Math.atan2(y, x) - Returns the arctangent of the quotient of its arguments. ";
                            case "Math.ceil":
                                return "Math.ceil(x) - Returns the smallest integer greater than or equal to a number. ";
                            case "Math.cos":
                                return "Math.cos(x) - Returns the cosine of a number. ";
                            case "Math.exp":
                                return "Math.exp(x) - Returns Enumber, where number is the argument, and E is Euler's constant, the base of the natural logarithms. ";
                            case "Math.floor":
                                return "Math.floor(x) - Returns the largest integer less than or equal to a number.";
                            case "Math.log":
                                return "Math.log(x) - Returns the natural logarithm (base E) of a number. ";
                            case "Math.max":
                                return "Math.max(x,y) - Returns the greater of two numbers. ";
                            case "Math.min":
                                return "Math.min(x,y) - Returns the lesser of two numbers. ";
                            case "Math.pow":
                                return "Math.pow(x,y) - Returns base to the exponent power, that is, base exponent. ";
                            case "Math.random":
                                return "Math.random() - Returns a pseudo-random number between 0 and 1. ";
                            case "Math.round":
                                return "Math.round(x) - Returns the value of a number rounded to the nearest integer. ";
                            case "Math.sin":
                                return "Math.sin(x) - Returns the sine of a number. ";
                            case "Math.sqrt":
                                return "Math.sqrt(x) - Returns the square root of a number. ";
                            case "Math.tan":
                                return "Math.tan(x) - Returns the tangent of a number. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region TreeWalker

                    // Reached by a literal 'TreeWalker.x' or by a variable assigned from
                    // 'document.createTreeWalker('.
                    if (text.StartsWith("TreeWalker."))
                    {
                        switch (text)
                        {
                            case "TreeWalker.firstChild":
                                return "firstChild() - Travels to and returns the first child of the current node. ";
                            case "TreeWalker.lastChild":
                                return "lastChild() - Travels to and returns the last child of the current node. ";
                            case "TreeWalker.nextNode":
                                return "nextNode() - Travels to and returns the next node within the filtered collection of nodes. ";
                            case "TreeWalker.nextSibling":
                                return "nextSibling() - Travels to and returns the next sibling of the current node. ";
                            case "TreeWalker.parentNode":
                                return "parentNode() - Travels to and returns the current node's parent node. ";
                            case "TreeWalker.previousNode":
                                return "previousNode() - Travels to and returns the previous node of the current node. ";
                            case "TreeWalker.previousSibling":
                                return "previousSibling() - Travels to and returns the previous sibling of the current node. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Number

                    // Number is never inferred, so only literal 'Number.x' text reaches these
                    // keys.
                    if (text.StartsWith("Number."))
                    {
                        switch (text)
                        {
                            case "Number.toExponential":
                                return " - Returns a string representing the number in exponential notation. ";
                            case "Number.toFixed":
                                return "toFixed([fractionDigits]) - Returns a string representing the number in fixed-point notation. ";
                            case "Number.toPrecision":
                                return " - Returns a string representing the number to a specified precision in fixed-point notation. ";
                            case "Number.toSource":
                                return "toSource() - Returns an object literal representing the specified Number object; you can use this value to create a new object. Overrides the Object.toSource method. ";
                            case "Number.toString":
                                return "toString() - Returns a string representing the specified object. Overrides the Object.toString method. ";
                            case "Number.valueOf":
                                return "valueOf() - Returns the primitive value of the specified object. Overrides the Object.valueOf method. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region RegExp

                    // Reached by a literal 'RegExp.x' or by a variable assigned from 'new
                    // RegExp('.
                    if (text.StartsWith("RegExp."))
                    {
                        switch (text)
                        {
                            case "RegExp.exec":
                                return "exec(string) - Executes a search for a match in its string parameter. ";
                            case "RegExp.test":
                                return "test(string) - Tests for a match in its string parameter. ";
                            case "RegExp.toSource":
                                return "toSource() - Returns an object literal representing the specified object; you can use this value to create a new object. Overrides the Object.toSource method. ";
                            case "RegExp.toString":
                                return "toString() - Returns a string representing the specified object. Overrides the Object.toString method. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region String

                    // Reached by a literal 'String.x' and by variables assigned a double-quoted
                    // literal or 'new String('.
                    if (text.StartsWith("String."))
                    {
                        switch (text)
                        {
                            case "String.anchor":
                                return "anchor(nameAttribute) - Creates an HTML anchor that is used as a hypertext target. ";
                            case "String.big":
                                return "big() - Causes a string to be displayed in a big font as if it were in a BIG tag. ";
                            case "String.blink":
                                return "blink() - Causes a string to blink as if it were in a BLINK tag. ";
                            case "String.bold":
                                return "bold() - Causes a string to be displayed as if it were in a B tag. ";
                            case "String.charAt":
                                return "charAt(index) - Returns the character at the specified index. ";
                            case "String.charCodeAt":
                                return "charCodeAt(index) - Returns a number indicating the Unicode value of the character at the given index. ";
                            case "String.concat":
                                return "concat(string2, string3[, ..., stringN]) - Combines the text of two strings and returns a new string. ";
                            case "String.fixed":
                                return "fixed() - Causes a string to be displayed in fixed-pitch font as if it were in a TT tag. ";
                            case "String.fontcolor":
                                return "fontcolor(color) - Causes a string to be displayed in the specified color as if it were in a <FONT COLOR=color> tag. ";
                            case "String.fontsize":
                                return "fontsize(size) - Causes a string to be displayed in the specified font size as if it were in a <FONT SIZE=size> tag. ";
                            case "String.fromCharCode":
                                return "fromCharCode(num1, ..., numN) - Returns a string created by using the specified sequence of Unicode values. This is a method on the String class, not on a String instance. ";
                            case "String.indexOf":
                                return "indexOf(searchValue[, fromIndex]) - Returns the index within the calling String object of the first occurrence of the specified value, or -1 if not found. ";
                            case "String.italics":
                                return "italics() - Causes a string to be italic, as if it were in an I tag. ";
                            case "String.lastIndexOf":
                                return "lastIndexOf(searchValue[, fromIndex]) - Returns the index within the calling String object of the last occurrence of the specified value, or -1 if not found. ";
                            case "String.link":
                                return "link(hrefAttribute) - Creates an HTML hypertext link that requests another URL. ";
                            case "String.match":
                                return "match(regexp) - Used to match a regular expression against a string. ";
                            case "String.replace":
                                return "replace(regexp, newSubStr) - Used to find a match between a regular expression and a string, and to replace the matched substring with a new substring. ";
                            case "String.search":
                                return "search(regexp) - Executes the search for a match between a regular expression and a specified string. ";
                            case "String.slice":
                                return "slice(beginslice,[endSlice]) - Extracts a section of a string and returns a new string. ";
                            case "String.small":
                                return "small() - Causes a string to be displayed in a small font, as if it were in a SMALL tag. ";
                            case "String.split":
                                return "split(separator,[ limit]) - Splits a String object into an array of strings by separating the string into substrings. ";
                            case "String.strike":
                                return "strike() - Causes a string to be displayed as struck-out text, as if it were in a STRIKE tag. ";
                            case "String.sub":
                                return "sub() - Causes a string to be displayed as a subscript, as if it were in a SUB tag. ";
                            case "String.substr":
                                return "substr(start[, length]) - Returns the characters in a string beginning at the specified location through the specified number of characters. ";
                            case "String.substring":
                                return "substring(indexA, indexB) - Returns the characters in a string between two indexes into the string. ";
                            case "String.sup":
                                return "sup() - Causes a string to be displayed as a superscript, as if it were in a SUP tag. ";
                            case "String.toLowerCase":
                                return "toLowerCase() - Returns the calling string value converted to lowercase. ";
                            case "String.toSource":
                                return "toSource() - Returns an object literal representing the specified object; you can use this value to create a new object. Overrides the Object.toSource method. ";
                            case "String.toString":
                                return "toString() - Returns a string representing the specified object. Overrides the Object.toString method. ";
                            case "String.toUpperCase":
                                return "toUpperCase() - Returns the calling string value converted to uppercase. ";
                            case "String.valueOf":
                                return "valueOf() - Returns the primitive value of the specified object. Overrides the Object.valueOf method. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region history

                    // history, location and navigator form one if/else-if chain, and their
                    // prefixes exclude each other, so only one can match. 'window.location.reload'
                    // keeps its window prefix, misses all three and reaches the global table as
                    // 'reload'. That table has no entry for it, so the result is ''.
                    if (text.StartsWith("history."))
                    {
                        switch (text)
                        {
                            case "history.back":
                                return "back() - Loads the previous URL in the history list. ";
                            case "history.forward":
                                return "forward() - Loads the next URL in the history list. ";
                            case "history.go":
                                return "go(whereTo) - Goes to a specific URL within the history list. \"whereTo\" can be an integer to go to a URL within a specific position relative to the current (ie: -1 goes back one page, 1 goes forward one), or a URL string. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region location

                    else if (text.StartsWith("location."))
                    {
                        switch (text)
                        {
                            case "location.assign":
                                return "location.assign(URL) - Loads a new document. ";
                            case "location.reload":
                                return "location.reload() - Reloads the current document. ";
                            case "location.replace":
                                return "location.replace(newURL) - Replaces the current document with a new one. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region navigator

                    else if (text.StartsWith("navigator."))
                    {
                        switch (text)
                        {
                            case "navigator.javaEnabled":
                                return "navigator.javaEnabled() - Tests whether Java is enabled. Returns Boolean. ";
                            case "navigator.taintEnabled":
                                return "navigator.taintEnabled() - Specifies whether or not the browser has data tainting enabled. ";
                            case "navigator.preference":
                                return "navigator.preference(name [,value]) - Method reads or sets any user preferences in the browser. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                }

                #region global level

                // Reached when every table has missed, or when a dot-free name had no declared
                // function. Only the text after the last dot is kept: 'el.appendChild' and
                // 'document.body.appendChild' both become 'appendChild', and a dot-free name stays
                // whole.
                text = text.Substring(text.LastIndexOf(".") + 1);
                if (text != null && text.Length > 0)
                {
                    switch (text)
                    {
                        #region global functions

                        // Global functions are keyed by bare name, so qualified forms such as
                        // 'window.parseInt' also arrive here through their last member.
                        case "decodeURI":
                            return "decodeURI(URIstring) - Decodes a URI which has been encoded with encodeURI. ";
                        case "decodeURIComponent":
                            return "decodeURIComponent(URIstring) - Decodes a URI which has been encoded with encodeURIComponent. ";
                        case "encodeURI":
                            return "encodeURI(URIstring) - Computes a new version of a complete URI replacing each instance of certain characters with escape sequences representing the UTF-8 encoding of the characters. ";
                        case "encodeURIComponent":
                            return "encodeURIComponent(URIstring) - Computes a new version of components of a URI replacing each instance of certain characters with escape sequences representing the UTF-8 encoding of the characters. ";
                        case "eval":
                            return "eval(string) - Evaluates a string of JavaScript code without reference to a particular object. ";
                        case "isFinite":
                            return "isFinite(number) - Evaluates an argument to determine whether it is a finite number.";
                        case "isNaN":
                            return "isNaN(testValue) - Evaluates an argument to determine if it is not a number.";
                        case "parseFloat":
                            return "parseFloat(string) - Parses a string argument and returns a floating-point number.";
                        case "parseInt":
                            return "parseInt(string[, radix]) - Parses a string argument and returns an integer.";

                        #endregion

                        #region window

                        // Bare 'alert', 'confirm' and 'prompt' are answered here. 'window.alert'
                        // and the other two window-qualified forms were already answered by the
                        // window table, with its own wording.
                        case "alert":
                            return "alert(msg) - Displays an Alert dialog box with the desired message and OK button. ";
                        case "confirm":
                            return "confirm(msg) - Displays a Confirm dialog box with the specified message and OK and Cancel buttons. ";
                        case "prompt":
                            return "prompt(msg, [input]) - Displays a Prompt dialog box with a message. Optional \"input\" argument allows you to specify the default input (response) that gets entered into the dialog box. Set \"input\" to \"\" to create a blank input field. ";

                        #endregion

                        #region element

                        // Member names match whatever object precedes the dot, so 'foo.focus' gets
                        // the element focus text even when foo is not an element. 'window.focus'
                        // and 'window.blur' never get this far, because the window table answers
                        // them first.
                        case "addEventListener":
                            return "addEventListener( type, listener, useCapture ) - Register an event handler to a specific event type on the element.";
                        case "appendChild":
                            return "appendChild( appendedNode ) - Insert a node as the last child node of this element.";
                        case "blur":
                            return "blur() - Removes keyboard focus from the current element.";
                        case "click":
                            return "click() - Simulates a click on the current element.";
                        case "cloneNode":
                            return "cloneNode( deep ) - Clone a node, and optionally, all of its contents.";
                        case "dispatchEvent":
                            return "dispatchEvent( event ) - Dispatch an event to this node in the DOM.";
                        case "focus":
                            return "focus() - Gives keyboard focus to the current element.";
                        case "getAttribute":
                            return "getAttribute( name ) - Retrieve the value of the named attribute from the current node.";
                        case "getAttributeNS":
                            return "getAttributeNS( namespace, name ) - Retrieve the value of the attribute with the specified name and namespace, from the current node.";
                        case "getAttributeNode":
                            return "getAttributeNode( name ) - Retrieve the node representation of the named attribute from the current node.";
                        case "getAttributeNodeNS":
                            return "getAttributeNodeNS( namespace, name ) - Retrieve the node representation of the attribute with the specified name and namespace, from the current node.";
                        case "getElementsByTagName":
                            return "getElementsByTagName( name ) - Retrieve a set of all descendant elements, of a particular tag name, from the current element.";
                        case "getElementsByTagNameNS":
                            return "getElementsByTagNameNS( namespace, name ) - Retrieve a set of all descendant elements, of a particular tag name and namespace, from the current element.";
                        case "hasAttribute":
                            return "hasAttribute( name ) - Check if the element has the specified attribute, or not.";
                        case "hasAttributeNS":
                            return "hasAttributeNS( namespace, name ) - Check if the element has the specified attribute, in the specified namespace, or not.";
                        case "hasAttributes":
                            return "hasAttributes() - Check if the element has any attributes, or not.";
                        case "hasChildNodes":
                            return "hasChildNodes() - Check if the element has any child nodes, or not.";
                        case "insertBefore":
                            return "insertBefore( insertedNode, adjacentNode ) - Inserts the first node before the second, child, Node in the DOM.";
                        case "normalize":
                            return "normalize() - Clean up all the text nodes under this element (merge adjacent, remove empty).";
                        case "removeAttribute":
                            return "removeAttribute( name ) - Remove the named attribute from the current node.";
                        case "removeAttributeNS":
                            return "removeAttributeNS( namespace, name ) - Remove the attribute with the specified name and namespace, from the current node.";
                        case "removeAttributeNode":
                            return "removeAttributeNode( name ) - Remove the node representation of the named attribute from the current node.";
                        case "removeChild":
                            return "removeChild( removedNode ) - Removes a child node from the current element.";
                        case "removeEventListener":
                            return "removeEventListener( type, handler, useCapture ) - Removes an event listener from the element.";
                        case "replaceChild":
                            return "replaceChild( insertedNode, replacedNode ) - Replaces one child node in the current element with another.";
                        case "scrollIntoView":
                            return "scrollIntoView( alignWithTop ) - Scrolls the page until the element gets into the view.";
                        case "setAttribute":
                            return "setAttribute( name, value ) - Set the value of the named attribute from the current node.";
                        case "setAttributeNS":
                            return "setAttributeNS( namespace, name, value ) - Set the value of the attribute with the specified name and namespace, from the current node.";
                        case "setAttributeNode":
                            return "setAttributeNode( name, attrNode ) - Set the node representation of the named attribute from the current node.";
                        case "setAttributeNodeNS":
                            return "setAttributeNodeNS( namespace, name, attrNode ) - Set the node representation of the attribute with the specified name and namespace, from the current node.";
                        // toString here is a last resort. Prefix tables such as those for Date and
                        // range answer their own toString first, with their own text.
                        case "toString":
                            return "toString() - Returns a string representing the specified object. ";
                        case "watch":
                            return "watch(prop, handler) - Watches for a property to be assigned a value and runs a function when that occurs. ";
                        case "unwatch":
                            return "unwatch(prop)  - Removes a watchpoint set with the watch method. "; 

                            #endregion

                    }
                }

                #endregion
            }
            // '' is the single no-description value, and nothing in this method returns null.
            return "";
        }

        /// <summary>
        /// Czech-text counterpart of _JSFunctionDescription. The steps, their order and the table
        /// keys follow that method, and only the returned descriptions differ. A key added to one
        /// method and not to the other makes the two languages describe different sets of members.
        /// </summary>
        public static string _JSFunctionDescriptionCZ(string strBeforeText, bool findTheFunctionInText)
        {

            // text and num default to the whole input and 0, which are the values used when
            // findTheFunctionInText is false. A caller that has already isolated 'Math.floor'
            // passes it through unchanged.
            string text = strBeforeText;
            int num = 0;
            if (findTheFunctionInText)
            {
                // Trace: for 'var r = Math.floor', the last separator is the space at index 7, so
                // text becomes 'Math.floor'.
                num = strBeforeText.LastIndexOfAny(new char[] { ' ', '\t', '\n', '(', ')', '{', '}', ';' });
                text = strBeforeText.Substring(num + 1);

            }

            // A text without any separator, such as 'Math.floor' at the very start of the buffer
            // with findTheFunctionInText true, returns '' here.
            if (num != -1)
            {
                string text2;
                // Dot-free names such as a user function 'add' are answered from their
                // declaration. With 'function add(a, b) {' in the text, 'add' returns 'add(a, b)'
                // in either language, because the signature is copied from the code rather than
                // taken from a table.
                if (!text.Contains("."))
                {
                    if (text.Length > 1)
                    {
                        text2 = _Get_JS_dynamicFunction_Autocomplete(strBeforeText, text);
                        if (text2 != null && text2 != "" && text2 != " ")
                            return text2;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    if (text.Length < 2)
                        return "";

                    // Input such as 'a..b' is rejected before any table lookup, so no table ever
                    // sees a doubled dot.
                    if (text.Contains(".."))
                        return "";

                    // Because this spelling is stripped, 'window.document.createElement' and
                    // 'document.createElement' return the same Czech text.
                    if (text.StartsWith("window.document."))
                        text = text.Replace("window.", "");

                    // 's.toUpperCase' is 13 characters and 12 without its dot, so it counts as a
                    // one-dot text. 'a.b.c' loses two characters and skips the rewrite.
                    if (text.Replace(".", "").Length == text.Length - 1)
                    {
                        // The class names listed here are taken literally, and their assignments
                        // are never looked up. 'String.x' is therefore always read as a key of the
                        // String table, whatever the text assigns to a variable called String.
                        if (text.StartsWith("window") || text.StartsWith("document") || text.StartsWith("history")
                        || text.StartsWith("location") || text.StartsWith("navigator")
                        || text.StartsWith("history") || text.StartsWith("location")
                        || text.StartsWith("navigator") || text.StartsWith("range")
                        || text.StartsWith("sel") || text.StartsWith("form")
                        || text.StartsWith("table") || text.StartsWith("row")
                        || text.StartsWith("function") || text.StartsWith("TreeWalker")
                        || text.StartsWith("RegExp") || text.StartsWith("String")
                        || text.StartsWith("Math") || text.StartsWith("Number")
                        || text.StartsWith("Event") || text.StartsWith("Array"))
                        {
                            //it is some built-in class defined as default
                        }
                        else
                        {
                            // Trace: with 's = new String("abc");' earlier, 's.toUpperCase'
                            // becomes 'String.toUpperCase'. If the helper answers ' ', as for 's =
                            // 5;', the text stays 's.toUpperCase', and only the global table can
                            // answer; it has no such key, so the result is ''.
                            text2 = _Get_JS_dynamicVariableClass_Autocomplete(strBeforeText, text.Substring(0, text.IndexOf(".")));
                            if (text2 != null && text2 != "" && text2 != " ")
                            {
                                text = text2 + text.Remove(0, text.IndexOf("."));
                            }
                        }
                    }

                    #region window

                    // A window member that is not keyed, such as 'window.innerWidth', misses every
                    // prefix table and returns '' from the global table as 'innerWidth'.
                    if (text.StartsWith("window."))
                    {
                        switch (text)
                        {
                            case "window.addEventListener":
                                return "addEventListener( type, listener, useCapture ) - Registruje ovladač události (event handler) specifickeho typu. ";
                            case "window.alert":
                                return "window.alert(message) - Zobrazí výstražný dialog box se stanoveným textem a OK tlačítkem.";
                            case "window.atob":
                                return "atob(encodedData) - Decoduje řetězec dat který bzl encodován base-64 encodováním. ";
                            case "window.back":
                                return "back() - Posune se o jednen dokument nazpět v historii okna. ";
                            case "window.blur":
                                return "blur()  - Odstraní fokus z okna. ";
                            case "window.btoa":
                                return "btoa(stringToEncode) - Vztvoří base-64 encodovaný ASCII řetězec z řetězce binárních dat.";
                            case "window.captureEvents":
                                return "captureEvents(eventType) - (Obsolete) Registuje okno pro zachycení všech událostí specifikovaného typu. ";
                            case "window.clearInterval":
                                return "clearInterval(intervalID) - Pozastaví opakovanou sadu exekucí (při použití setInterval()).";
                            case "window.clearTimeout":
                                return "clearTimeout(timeoutID) - Vymaže zpoždění které bzlo nastaveno pro specifikovanou funkci. ";
                            case "window.close":
                                return "close() - Zavře okno. ";
                            case "window.confirm":
                                return "confirm(message) - Zobrazí dialog s textem na který uživatel musí reagovat. ";
                            case "window.dump":
                                return "dump(message) - Vpíše zpávu do konsole. ";
                            case "window.escape":
                                return "escape(regular) - Encoduje řetězec. ";
                            case "window.find":
                                return "find(aString, aCaseSensitive, aBackwards, aWrapAround, aWholeWord, aSearchInFrames, aShowDialog) - Vyhledávání specifikovaného řetězce v okně. ";
                            case "window.focus":
                                return "focus() - Nastavý fokus na okno. ";
                            case "window.forward":
                                return "forward() - Posune se o jeden dokument nazpět v historii okna. ";
                            case "window.getAttention":
                                return "getAttention() - Zabliká ikonu aplikace. ";
                            case "window.getComputedStyle":
                                return "getComputedStyle(element, pseudoElt) - Získa styl pro specifikovaný element. Vypočítaný styl indikuje vypočítanou hodnotu všech CSS vlastností elementu. ";
                            case "window.getSelection":
                                return "getSelection() - Vrátí zvolený objekt reprezentující zvolenou položku(y). ";
                            case "window.home":
                                return "home() - Navrátí prohlížeč na domovskou stránku. ";
                            case "window.moveBy":
                                return "moveBy(deltaX, deltaY) - Posune aktuální okno o specifikovanou hodnotu. ";
                            case "window.moveTo":
                                return "moveTo(x, y) - Posune aktuální okno o specifikované souřadnice. ";
                            case "window.open":
                                return "window.open(strUrl, strWindowName [, strWindowFeatures]) - Otevře nové okno. ";
                            case "window.openDialog":
                                return "openDialog(url, name, features, arg1, arg2, ...) - Otevře nové dialog okno. ";
                            case "window.postMessage":
                                return "postMessage(message, targetOrigin) - Novinka v Firefox 3, Umožńuje bezpečnou cestu pro jedno okno poslat řetězec dat druhému oknu, které nepotřebuje být ve stejné doméně jak první okno, ve velice bezpečné cestě. ";
                            case "window.print":
                                return "print() - Otevře Print Dialog (Dialog Tisku) pro vztisknutí stávajícího dokumentu. ";
                            case "window.prompt":
                                return "prompt(text, value) - Vrátí text vložený uživatelem do prompt dialogu. ";
                            case "window.releaseEvents":
                                return "releaseEvents(eventType) - (Obsolete) Uvolní okno od zachycování událostí specifikovaného typu.";
                            case "window.removeEventListener":
                                return "removeEventListener(type, listener, useCapture) - Odstraní event listener (naslouchač událostí) z okna. ";
                            case "window.resizeBy":
                                return "resizeBy(xDelta, yDelta) - Změní velikost aktuálního okna o určenou hodnotu. ";
                            case "window.resizeTo":
                                return "resizeTo(iWidth, iHeight) - Dynamicky zmenší/zvětší velikost okna. ";
                            case "window.scroll":
                                return "scroll(x-coord, y-coord) - Posune okno na příslušné místo v dokumentu. ";
                            case "window.scrollBy":
                                return "scrollBy(X,Y) - Posune dokument v okně o danou hodnotu. ";
                            case "window.scrollByLines":
                                return "scrollByLines(lines) - Posune dokument o daný počet řádků. ";
                            case "window.scrollByPages":
                                return "scrollByPages(pages) - Posune dokument o daný počet stránek. ";
                            case "window.scrollTo":
                                return "scrollTo(x-coord, y-coord) - Posune dokument do stanovených souřadnic. ";
                            case "window.setInterval":
                                return "window.setInterval(func, delay, [param1, param2, ...]) - Vykoná funkci každých X millisekund. ";
                            case "window.setTimeout":
                                return "setTimeout(func, delay, [param1, param2, ...]) - Nastaví zpoždění pro výkon funkce. ";
                            case "window.showModalDialog":
                                return "showModalDialog(uri[, arguments][, options]) - Novinka v Firefox 3, Zobrazí modalní dialog. ";
                            case "window.sizeToContent":
                                return "sizeToContent() - Změní velikost okna podle závislosti na jeho obsahu. ";
                            case "window.stop":
                                return "stop() - Tato funkce zastaví nahravání okna. ";
                            case "window.unescape":
                                return "unescape(escaped) - Odencoduje hodnotu která byla encodována v hexadecimal (např. cookie).";
                            case "window.updateCommands":
                                return "updateCommands(\"sCommandName\") - Aktualizuje stav příkazů stávajícího okna (UI).";
                        }
                    }

                    #endregion

                    #region document

                    // document keys are reached with or without 'window.' in front. A two-dot
                    // chain such as 'document.body.appendChild' misses here and gets the global
                    // element text for appendChild.
                    if (text.StartsWith("document."))
                    {
                        switch (text)
                        {
                            case "document.clear":
                                return "clear() - (Deprecated)(zastaralé)    Ve většině moderních prohlížečů tato funkce nedělá nic.";
                            case "document.close":
                                return "close() - Zavře přístup pro zápis do dokumentu. ";
                            case "document.createAttribute":
                                return "createAttribute(name) - Vytvoří nový attribute node (uzel vlastnosti) a navrátí ho. ";
                            case "document.createCDATASection":
                                return "createCDATASection(data) - Vytvoří nový CDATA node (uzel CDATA) a navrátí ho. ";
                            case "document.createComment":
                                return "createComment(data) - Vytvoří nový comment node a navrátí ho. ";
                            case "document.createDocumentFragment":
                                return "createDocumentFragment() - Vytvoří nový document fragment. ";
                            case "document.createElement":
                                return "createElement(tagName) - Vytvoří nový element s daným tag jménem. ";
                            case "document.createElementNS":
                                return "createElementNS(namespaceURI, qualifiedName) - Vytvoří nový element s daným tag jménem a namespace URI. ";
                            case "document.createEntityReference":
                                return "createEntityReference() - Vytvoří nový entity reference objekt a navrátí ho. ";
                            case "document.createEvent":
                                return "createEvent(type) - Vytvoří event (událost). ";
                            case "document.createNSResolver":
                                return "createNSResolver(node) - Vytvoří XPathNSResolver. ";
                            case "document.createProcessingInstruction":
                                return "createProcessingInstruction(target, data) - Vytvoří nový processing instruction element a navrátí ho. ";
                            case "document.createRange":
                                return "createRange() - Vytvoří Range objekt. ";
                            case "document.createTextNode":
                                return "createTextNode(data) - Vytvoří text node (textový uzel). ";
                            case "document.createTreeWalker":
                                return "createTreeWalker(root, whatToShow, filter, entityReferenceExpansion) - Vytvoří TreeWalker objekt. ";
                            case "document.elementFromPoint":
                                return "elementFromPoint(x, y) - Nové v Firefox 3 - Navrátí element viditelný na specifikovaných souřadnicích. ";
                            case "document.evaluate":
                                return "evaluate(xpathExpression, contextNode, namespaceResolver, resultType, result) - Vyhodnotí XPath výraz. ";
                            case "document.execCommand":
                                return "execCommand(String aCommandName, Boolean aShowDefaultUI, String aValueArgument) - Vykoná Midas command (příkaz). ";
                            case "document.getElementById":
                                return "getElementById(id) - Navrátí referenci identifikovaného elementu. ";
                            case "document.getElementsByClassName":
                                return "getElementsByClassName(name) - Navrátí list elementů s daným jmínem třídy. ";
                            case "document.getElementsByName":
                                return "getElementsByName(name) - Navrátí list elementů s daným jménem. ";
                            case "document.getElementsByTagName":
                                return "getElementsByTagName(name) - Navrátí list elementů s daným jménem tagu. ";
                            case "document.getElementsByTagNameNS":
                                return "getElementsByTagNameNS(namespace, name) - Navrátí list elementů s daným jménem tagu a namespace. ";
                            case "document.importNode":
                                return "importNode(externalNode, deep) - Navrátí klon node (uzlu) z externího dokumentu. ";
                            case "document.load":
                                return "load('file.xml') - Nahraje XML dokument ";
                            case "document.loadOverlay":
                                return "loadOverlay(url, observer) - Nahraje XUL overlay (vrstvu) dynamicky. Pouze funguje v XUL dokumentech. ";
                            case "document.open":
                                return "open() - Otevře přístup pro zápis do dokumentu. ";
                            case "document.queryCommandEnabled":
                                return "queryCommandEnabled() - Navrátí true jestliže Midas command (příkaz) Může být proveden na této stránce. ";
                            case "document.queryCommandIndeterm":
                                return "queryCommandIndeterm() - Navrátí true jestliže Midas command (příkaz)je v neurčitém stavu v aktuálním rozmezí. ";
                            case "document.queryCommandState":
                                return "queryCommandState() - Navrátí true jestliže Midas command (příkaz) byl proveden v aktuálním rozmezí. ";
                            case "document.queryCommandValue":
                                return "queryCommandValue() - Navrátí aktuální hodnotu aktuálního rozmezí pro Midas command (příkaz). ";
                            case "document.write":
                                return "write(markup) - Vpíše text do dokumentu. ";
                            case "document.writeln":
                                return "writeln(line) - Vpíše řádek textu do dokumentu. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region range

                    // 'range' is matched literally. A variable named 'r' that holds a Range is not
                    // rewritten, because the inference recognises no 'createRange(' assignment.
                    if (text.StartsWith("range."))
                    {
                        switch (text)
                        {
                            case "range.setStart":
                                return "range.setStart(startNode, startOffset) - Nastavý počáteční pozici Range(rozsahu)";
                            case "range.setEnd":
                                return "range.setEnd(endNode, endOffset) - Nastavý koncovou pozici Range(rozsahu). ";
                            case "range.setStartBefore":
                                return "range.setStartBefore(referenceNode) - Nastavý start pozici Range(rozsahu) relativní k jinému Node(uzlu). ";
                            case "range.setStartAfter":
                                return "range.setStartAfter(referenceNode) - Nastavý start pozici Range(rozsahu) relativní k jinému Node(uzlu). ";
                            case "range.setEndBefore":
                                return "range.setEndBefore(referenceNode) - Nastavý koncovou pozici Range(rozsahu) relativní k jinému Node(uzlu). ";
                            case "range.setEndAfter":
                                return "range.setEndAfter(referenceNode) - Nastavý koncovou pozici Range(rozsahu) relativní k jinému Node(uzlu). ";
                            case "range.selectNode":
                                return "range.selectNode(referenceNode) - Nastavý Range(rozsah) obejmující node(uzel) a jeho obsah. ";
                            case "range.selectNodeContents":
                                return "range.selectNodeContents(referenceNode) - Nastavý Range(rozsah) obejmující obsah Node(uzlu). ";
                            case "range.collapse":
                                return "range.collapse(toStart) - Zhroutí Range(rozsah) do jednoho z jeho hraničního bodu. ";
                            case "range.cloneContents":
                                return "range.cloneContents() - Navrátí fragment dokument copýrovánim nodes(uzlů) Range(rozsahu). ";
                            case "range.deleteContents":
                                return "range.deleteContents() - Odstraní obsah Range(rozsahu) z dokumentu. ";
                            case "range.extractContents":
                                return "range.extractContents() - Přesune obsah Range(rozsahu) ze stromu dokumentu do fragmentu dokumentu ";
                            case "range.insertNode":
                                return "range.insertNode(newNode) - Vloží node(uzel) na počátek Range(rozsahu). ";
                            case "range.surroundContents":
                                return "range.surroundContents(newNode) - Přesune obsah Range(rozsahu) do nového node(uzlu). ";
                            case "range.compareBoundaryPoints":
                                return "range.compareBoundaryPoints(how, sourceRange) - Porovná hraničního body dvou Ranges(rozsahú). ";
                            case "range.cloneRange":
                                return "range.cloneRange() - Navrátí Range(rozsah) objekt s hraničními body identickými clonovaného Range(rozsahu). ";
                            case "range.detach":
                                return "range.detach() - Uvolní Range(rozsah) od použití pro zlepšení výkonu. ";
                            case "range.toString":
                                return "range.toString() - Navrátí text Range(rozsahu) ";
                            case "range.comparePoint":
                                return "range.comparePoint( referenceNode, offset ) - Navrátí -1, 0, nebo 1 indikující jestli bod je před, uvnitř, nebo za range(rozsahem). ";
                            case "range.createContextualFragment":
                                return "range.createContextualFragment( tagString ) - Navrátí dokument fragment vytvořený z daného string(řetězce) kódu. ";
                            case "range.isPointInRange":
                                return "range.isPointInRange( referenceNode, offset ) - Navrátí boolean indikující jestli bod je v Range(rozsahu). ";
                        }
                    }

                    #endregion

                    #region sel

                    // 'sel' must be the exact object name. The built-in prefix test also spares
                    // 'selection' from rewriting, but 'selection.addRange' then misses this table
                    // and the global one and returns ''.
                    if (text.StartsWith("sel."))
                    {
                        switch (text)
                        {
                            case "sel.getRangeAt":
                                return "sel.getRangeAt(index) - Navrátí range(rozsahový) objekt reprezentující jeden z ranges(rozsahů) aktuálně označených. ";
                            case "sel.collapse":
                                return "sel.collapse(parentNode, offset) - Zhroutí aktuální výběr na samostatný bod. ";
                            case "sel.extend":
                                return "sel.extend(parentNode, offset) - Přesune fokus výběru na specifikovaný bod. ";
                            case "sel.collapseToStart":
                                return "sel.collapseToStart() - Přesune fokus výběru na stejný bod na kotvišti. ";
                            case "sel.collapseToEnd":
                                return "sel.collapseToEnd() - Přesune kotviště výběru na stejný bod jako fokus. fokus se nepřesune. ";
                            case "sel.selectAllChildren":
                                return "sel.selectAllChildren(parentNode) - Přidá všechny děti specifikovaného node(uzlu) do výběru. ";
                            case "sel.addRange":
                                return "sel.addRange(range) - Range(rozsah) objekt který bude přidán do výběru. ";
                            case "sel.removeRange":
                                return "sel.removeRange(range) - Odstraní range(rozsah) z výběru. ";
                            case "sel.removeAllRanges":
                                return "sel.removeAllRanges() - Odstraní všechny ranges(rozsahy) z výběru. ";
                            case "sel.deleteFromDocument":
                                return "sel.deleteFromDocument() - Odstraní obsah výběru z dokumentu. ";
                            case "sel.toString":
                                return "sel.toString() - Navrátí string(řetězec) aktuálně reprezentovan výběrovým objektem, např. aktuálně vybraný text. ";
                            case "sel.containsNode":
                                return "sel.containsNode(aNode, aPartlyContained) - Indikuje jestli určitý node(uzel) je částí výběru. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region form

                    // 'document.forms[0].submit' starts with 'document.', not 'form.', so it
                    // misses here. Its last member, 'submit', is absent from the global table, so
                    // the result is ''.
                    if (text.StartsWith("form."))
                    {
                        switch (text)
                        {
                            case "form.submit":
                                return "form.submit() - Odeslat formulář. ";
                            case "form.reset":
                                return "form.reset() Resetovat formulář na jeho iniciální stav. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region table

                    // 'table' and 'row' are literal names. 't.insertRow' is not rewritten unless
                    // the text assigns t one of the recognised constructors, and since insertRow
                    // is missing from the global table it returns ''.
                    if (text.StartsWith("table."))
                    {
                        switch (text)
                        {
                            case "table.createTHead":
                                return "table.createTHead() - Vytvoří table header (hlavičku tabulky). ";
                            case "table.deleteTHead":
                                return "table.deleteTHead() - Odstraní table header(hlavičku tabulky). ";
                            case "table.createTFoot":
                                return "table.createTFoot() - Vytvoří a table footer (patičku tabulky). ";
                            case "table.deleteTFoot":
                                return "table.deleteTFoot() - Odstraní a table footer (patičku tabulky). ";
                            case "table.createCaption":
                                return "table.createCaption() - Vytvoří nový caption (titulek) pro tabulku. ";
                            case "table.deleteCaption":
                                return "table.deleteCaption() - Odstraní caption (titulek) z tabulku. ";
                            case "table.insertRow":
                                return "table.insertRow(index) - Vloží nový řádek. ";
                            case "table.deleteRow":
                                return "table.deleteRow(index) - Odstraní řádek. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region row

                    if (text.StartsWith("row."))
                    {
                        switch (text)
                        {
                            case "row.deleteCell":
                                return "row.deleteCell() - Odstraní buńku z řádku. ";
                            case "row.insertCell":
                                return "row.insertCell() - Vloží novou buńku do řádku a navrátí referenci na tuto novou buńku. ";
                            default:
                                break;

                        }

                    }
                    #endregion

                    #region Array

                    // Trace: 'a = new Array(3);' earlier in the text and 'a.push' at the cursor
                    // give 'Array.push' and the Czech push text.
                    if (text.StartsWith("Array."))
                    {
                        switch (text)
                        {
                            case "Array.concat":
                                return "concat(value1, ...) - Sloučí budto hodnotu nebo další array (pole) s array (polem), a navrátí nové pole (array). ";
                            case "Array.every":
                                return "every(testfunction) - Projde array (pole) a navrátí true jestliže všechny elementy uvnitř uspokojí podmínku stanovenou v testfunction(). ";
                            case "Array.filter":
                                return "filter(testfunction) - navrátí nový array (pole) obsahujíci všechny elementy existujícího pole které splní podmínku stanovenou v testfunction(). ";
                            case "Array.foreach":
                                return "foreach(testfunction) - Iteruje array (pole) provede funkci testfunction() na každém z jeho elementu. ";
                            case "Array.indexOf":
                                return "indexOf(targetElement,  [startIndex]) - Navrátí první index na kterém targetElement (hodnota) je nalezena v array (poli), nebo -1 jestliže nic nebylo nalezeno. ";
                            case "Array.join":
                                return "join([separator]) - Konvertuje každý element uvnitř array (pole) na string (řetězec), a spojí je v jeden velký string (řetězec). ";
                            case "Array.lastIndexOf":
                                return "lastIndexOf(targetElement,  [startIndex] - Navrátí první index na kterém targetElement (hodnota) je nalezena uvnitř array (pole) začínajíci od posledního elementu a jdoucí odzadu k začátku, nebo -1 jestliže nic nebylo nalezeno. ";
                            case "Array.map":
                                return "map(testfunction) - Navrátí nový array (pole) založené na návratové hodnotě testfunction() funkce na každém elementu v array (poli).";
                            case "Array.pop":
                                return "pop() - Vymaže poslední element uvnitř array (pole) a navrátí tento vymazaný element. ";
                            case "Array.push":
                                return "push(value1, ...) - Vloží hodnotu(y) na konec array (pole). Navrátí délku nového array (pole). ";
                            case "Array.reverse":
                                return "reverse() - Obrátí pořadí všech elementů uvnitř array (pole). ";
                            case "Array.shift":
                                return "shift() - Vymaže a navrátí první element v array (poli). ";
                            case "Array.slice":
                                return "slice(start, [end]) - Navrátí \"část\" z originálního array (pole) založené na start a end argumentech. ";
                            case "Array.splice":
                                return "splice(startIndex, [how_many], [value1, ...]) - Vymaže how_many počet elementů pole začínajíci od startIndex, a volitelně je nahradí s value1, value2 atd. ";
                            case "Array.some":
                                return "some(testfunction) - Projde array (pole) a navrátí true jestliže nějaký element uvnitř uspokojí podmínku stanovenou v testfunction(). ";
                            case "Array.sort":
                                return "sort([SortFunction]) - Standartně je třídění array (pole) alfabeticky a vzestupně. Pokud je stanovena externí třídící funkce SortFunction, můžete třídit numericky nebo podle jiných kritérií.";
                            case "Array.toSource":
                                return "toSource() - Navrátí doslovné array (pole) reprezentující specifikované array (pole). ";
                            case "Array.toString":
                                return "toString() - Navrátí string (řetězec) representující array (pole) a jeho elementy. ";
                            case "Array.unshift":
                                return "unshift(value1, ...) - Přidá hodnoty na začátek array (pole), tlačíc existující array (pole) nazad. Navrátí délku nového array (pole). ";
                            case "Array.valueOf":
                                return "valueOf() - Navrátí primitivní hodnotu array (pole). ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Date

                    // 'd = new Date();' earlier in the text and 'd.getUTCDay' at the cursor give
                    // 'Date.getUTCDay'. The text before '=' must be exactly the variable name
                    // followed by one space.
                    if (text.StartsWith("Date."))
                    {
                        switch (text)
                        {
                            case "Date.getDate":
                                return "getDate() - Navrátí den v měsíci pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.getDay":
                                return "getDay() - Navrátí den v týdnu pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.getFullYear":
                                return "getFullYear() - Navrátí rok pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.getHours":
                                return "getHours() - Navrátí hodinu ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.getMilliseconds":
                                return "getMilliseconds() - Navrátí milisekundy ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.getMinutes":
                                return "getMinutes() - Navrátí minuty ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.getMonth":
                                return "getMonth() - Navrátí měsíc ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.getSeconds":
                                return "getSeconds() - Navrátí sekundy ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.getTime":
                                return "getTime() - Navrátí číselnou hodnotu odpovídající času pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.getTimezoneOffset":
                                return "getTimezoneOffset() - Navrátí time-zone offset (odstup v časovém posunu) v minutách. ";
                            case "Date.getUTCDate":
                                return "getUTCDate() - Navrátí den v měsíci ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCDay":
                                return "getUTCDay() - Navrátí den v týdnu ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCFullYear":
                                return "getUTCFullYear() - Navrátí rok ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCHours":
                                return "getUTCHours() - Navrátí hodiny ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCMilliseconds":
                                return "getUTCMilliseconds() - Navrátí milisekundy ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCMinutes":
                                return "getUTCMinutes() - Navrátí minuty ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCMonth":
                                return "getUTCMonth() - Navrátí měsíc ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getUTCSeconds":
                                return "getUTCSeconds() - Navrátí sekundy ve specifikovaném datumu odpovídající univerzálnímu času. ";
                            case "Date.getYear":
                                return "getYear() - Navrátí rok ve specifikovaném datumu odpovídající lokálnímu času. ";
                            case "Date.parse":
                                return "Date.parse(dateString) - Navrátí číslo v millisekundách v datumovém string (řetězci) počítané od January 1, 1970, 00:00:00, localního času. ";
                            case "Date.setDate":
                                return "setDate(dayValue) - Nastaví den v měsíci pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setFullYear":
                                return "setFullYear(yearValue[, monthValue[, dayValue]]) - Nastaví plný rok pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setHours":
                                return "setHours(hoursValue[, minutesValue[, secondsValue[, msValue]]]) - Nastaví hodiny pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setMilliseconds":
                                return "setMilliseconds(millisecondsValue) - Nastaví milisekundy pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setMinutes":
                                return "setMinutes(minutesValue[, secondsValue[, msValue]]) - Nastaví minuuty pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setMonth":
                                return "setMonth(monthValue[, dayValue]) - Nastaví měsíc pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setSeconds":
                                return "setSeconds(secondsValue[, msValue]) - Nastaví sekundy pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.setTime":
                                return "setTime(timevalue) - Nastaví hodnotu Datumového objektu odpovídající lokálnímu času. ";
                            case "Date.setUTCDate":
                                return "setUTCDate(dayValue) - Nastaví den v měsíci pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCFullYear":
                                return "setUTCFullYear(yearValue[, monthValue[, dayValue]]) - Nastaví plný rok pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCHours":
                                return "setUTCHours(hoursValue[, minutesValue[, secondsValue[, msValue]]]) - Nastaví hodiny pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCMilliseconds":
                                return "setUTCMilliseconds(millisecondsValue) - Nastaví milisekundy pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCMinutes":
                                return "setUTCMinutes(minutesValue[, secondsValue[, msValue]]) - Nastaví minuty pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCMonth":
                                return "setUTCMonth(monthValue[, dayValue]) - Nastaví měsíc pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setUTCSeconds":
                                return "setUTCSeconds(secondsValue[, msValue]) - Nastaví sekundy pro specifikované datum odpovídající univerzálnímu času. ";
                            case "Date.setYear":
                                return "setYear(yearValue) - Nastaví rok pro specifikované datum odpovídající lokálnímu času. ";
                            case "Date.toGMTString":
                                return "toGMTString() - Převede datum na string (řetězec), použitím Internet GMT konvencí. ";
                            case "Date.toLocaleString":
                                return "toLocaleString() - Převede datum na string (řetězec), použitím aktuální lokalitovou konvencí. ";
                            case "Date.toLocaleDateString":
                                return "toLocaleDateString() - Navrátí \"datum\" porci datumu jako string(řetězec), použitím aktuální lokalitovou konvencí. ";
                            case "Date.toLocaleTimeString":
                                return "toLocaleTimeString() - Navrátí \"čas\" porci datumu jako string(řetězec), použitím aktuální lokalitovou konvencí. ";
                            case "Date.toSource":
                                return "toSource() - Navrátí doslovný objekt reprezentující specifikovaný Date objekt ";
                            case "Date.toString":
                                return "toString() - Navrátí string(řetězec) reprezentující specifikovaný Date objekt.  ";
                            case "Date.toUTCString":
                                return "toUTCString() - Převede datum na string (řetězec), použitím universalní časové konvence. ";
                            case "Date.UTC":
                                return "Date.UTC(year, month[, day[, hrs[, min[, sec[, ms]]]]]) - Navrátí číslo v millisekundách v datumovém objektu počítáno od January 1, 1970, 00:00:00, universálního času. ";
                            case "Date.valueOf":
                                return "valueOf() -  Navrátí primitivní hodnotu datumového objektu.  ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Event

                    // 'e = new Event("x");' earlier in the text turns 'e.stopPropagation' into
                    // 'Event.stopPropagation', which the lowercase rebuild maps to the
                    // 'event.stopPropagation' key.
                    if (text.ToLower().StartsWith("event."))
                    {
                        switch ("event." + text.Substring(6))
                        {
                            case "event.initEvent":
                                return "initEvent(type, bubbles, cancelable) - Initializuje hodnotu události vytvořenou přes DocumentEvent interface. ";
                            case "event.initKeyEvent":
                                return "initKeyEvent (type, bubbles, cancelable, viewArg, ctrlKeyArg, altKeyArg, shiftKeyArg, metaKeyArg, keyCodeArg, charCodeArg) - Initializuje událost klávesnice (keyboard event) . ";
                            case "event.initMouseEvent":
                                return "initMouseEvent(type, canBubble, cancelable, view, detail, screenX, screenY, clientX, clientY, ctrlKey, altKey, shiftKey, metaKey, button, relatedTarget) - Initializuje událost myši (mouse event) jakmile byl vytvořen. ";
                            case "event.initUIEvent":
                                return "initUIEvent(type, canBubble, cancelable, view, detail)  - Initializuje UI event (událost) jakmile byla vytvořena. ";
                            case "event.initMessageEvent":
                                return " - Initializuje událost zprávy (message event) jakmile byl vytvořen.";
                            case "event.preventBubble":
                                return " - Zastaralé, použijte stopPropagation(). ";
                            case "event.preventCapture":
                                return " - Zastaralé, použijte stopPropagation()";
                            case "event.preventDefault":
                                return "preventDefault() - Zruší event(událost) (jestli je zrušitelná). ";
                            case "event.stopPropagation":
                                return "stopPropagation() - Zastaví propagaci events(událostí) ve předu v DOM. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region function

                    // 'Function.call' and 'function.call' both reach the same key.
                    // 'functionName.call' starts with 'function' but not with 'function.', so it
                    // skips this table and gets '' from the global table.
                    if (text.ToLower().StartsWith("function."))
                    {
                        switch ("function." + text.Substring(9))
                        {
                            case "function.apply":
                                return "apply(thisArg[, argArray]) - Umožní použití funkce jiného objektu v kontextu s volajícím objektem. ";
                            case "function.call":
                                return "call(thisArg[, arg1[, arg2[, ...]]]) - Umožní zavolání funkce jiného objektu v kontextu s volajícím objektem. ";
                            case "function.toSource":
                                return "toSource() - Navrátí string(řetězec) reprezentující kód uvnitř funkce.";
                            case "function.toString":
                                return "toString()  - Navrátí string(řetězec) reprezentující kód uvnitř funkce. ";
                            case "function.valueOf":
                                return "valueOf() - Navrátí string(řetězec) reprezentující kód uvnitř funkce. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Math

                    // The Math keys cover functions only. A member such as 'Math.PI' misses here
                    // and in the global table, so it returns ''.
                    if (text.StartsWith("Math."))
                    {
                        switch (text)
                        {
                            case "Math.abs":
                                return "Math.abs(x) - Navrátí absolutní hodnotu čísla. ";
                            case "Math.acos":
                                return "Math.acos(x) - Navrátí arkuskosinus (v radiánech) čísla. ";
                            case "Math.asin":
                                return "Math.asin(x) - Navrátí arkussinus (v radiánech) čísla. ";
                            case "Math.atan":
                                return "Math.atan(x) - Navrátí arkustangens (v radiánech) čísla. ";
                            case "Math.atan2":
                                return "Math.atan2(x, y) - Navrátí úhel v radiánech od osy x do bodu x,y. ";
                            case "Math.ceil":
                                return "Math.ceil(x) - Navrátí nejmenší integer (celé číslo) větší než, nebo se rovná číslu. (zaokrouhlení nahoru) ";
                            case "Math.cos":
                                return "Math.cos(x) - Navrátí kosinus čísla. ";
                            case "Math.exp":
                                return "Math.exp(x) - e na xtou ";
                            case "Math.floor":
                                return "Math.floor(x) - Navrátí největší celé číslo (integer) menší nebo se rovná číslu. (zaokrouhlení dolů)";
                            case "Math.log":
                                return "Math.log(x) - Navrátí přirozený logaritmus čísla. ";
                            case "Math.max":
                                return "Math.max(x,y) - Navrátí větší ze dvou čísel. ";
                            case "Math.min":
                                return "Math.min(x,y) - Navrátí menší ze dvou čísel. ";
                            case "Math.pow":
                                return "Math.pow(a,x) - a na ixtou ";
                            case "Math.random":
                                return "Math.random() - Navrátí pseudo-random (pseudo-náhodné) číslo mezi 0 a 1. ";
                            case "Math.round":
                                return "Math.round(x) - Navrátí hodnotu čísla zaokrouhlenou na nejbližší celé číslo (integer). (zaokrouhlení aritmetické) ";
                            case "Math.sin":
                                return "Math.sin(x) - Navrátí sinus čísla. ";
                            case "Math.sqrt":
                                return "Math.sqrt(x) - Navrátí druhou odmocninu čísla. ";
                            case "Math.tan":
                                return "Math.tan(x) - Navrátí tangent čísla. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region TreeWalker

                    // 'w = document.createTreeWalker(' earlier in the text turns 'w.nextNode' into
                    // 'TreeWalker.nextNode'.
                    if (text.StartsWith("TreeWalker."))
                    {
                        switch (text)
                        {
                            case "TreeWalker.firstChild":
                                return "firstChild() - Navrátí prvního potomka tohoto node (uzlu). ";
                            case "TreeWalker.lastChild":
                                return "lastChild() - Navrátí posledního potomka tohoto node (uzlu). ";
                            case "TreeWalker.nextNode":
                                return "nextNode() - Navrátí další node (uzel) z filtrované sbírky nodes (uzlů). ";
                            case "TreeWalker.nextSibling":
                                return "nextSibling() - Navrátí další sibling (sourozence) tohoto node (uzlu). ";
                            case "TreeWalker.parentNode":
                                return "parentNode() - Navrátí rodiče tohoto node (uzlu). ";
                            case "TreeWalker.previousNode":
                                return "previousNode() - Navrátí předchozí node(uzel) tohoto node (uzlu). ";
                            case "TreeWalker.previousSibling":
                                return "previousSibling() - TNavrátí předchozí sibling (sourozence) tohoto node (uzlu). ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region Number

                    // 'n = 5;' gives no class, so 'n.toFixed' stays as it is, and the global table
                    // has no toFixed entry. The Number keys answer only literal 'Number.' text.
                    if (text.StartsWith("Number."))
                    {
                        switch (text)
                        {
                            case "Number.toExponential":
                                return " - Navrátí string (řetězec) reprezentující číslo v exponenčního tvaru. ";
                            case "Number.toFixed":
                                return "toFixed([fractionDigits]) - Navrátí string (řetězec) reprezentující číslo v celočíselné hodnotě (zaokrouhlí číslo do celočíselné hodnoty). ";
                            case "Number.toPrecision":
                                return "toPrecision() - Navrátí string (řetězec) reprezentující číslo převedené číslo z exponenčního tvaru do tvaru základního ";
                            case "Number.toSource":
                                return "toSource() - -Navrátí doslovný objekt reprezentující specifikovaný objekt. ";
                            case "Number.toString":
                                return "toString() - Navrátí string (řetězec) reprezentující číslo. (převede číslo na řetězec) ";
                            case "Number.valueOf":
                                return "valueOf() - Navrátí primitivní hodnotu objektu. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region RegExp

                    // 're = new RegExp("a");' earlier in the text turns 're.test' into
                    // 'RegExp.test'.
                    if (text.StartsWith("RegExp."))
                    {
                        switch (text)
                        {
                            case "RegExp.exec":
                                return "exec(string) - Vykoná porovnání podle string (řetězcového) parametru. ";
                            case "RegExp.test":
                                return "test(string) - Testuje porovnání podle string (řetězcového) parametru. ";
                            case "RegExp.toSource":
                                return "toSource() - Navrátí doslovný objekt reprezentující specifikovaný objekt.Tuto hodnotu můžete použít k vytvoření nového objektu";
                            case "RegExp.toString":
                                return "toString() - Navrátí string (řetězec) representující objekt. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region String

                    // A variable assigned a double-quoted literal, as in 's = "abc def ghi";', is
                    // rewritten to String and answered here. A literal 'String.fromCharCode' also
                    // matches.
                    if (text.StartsWith("String."))
                    {
                        switch (text)
                        {
                            case "String.anchor":
                                return "anchor(nameAttribute) - Vytvoří HTML anchor (odkaz) který může být požit jako hypertextový cíl. ";
                            case "String.big":
                                return "big() - Způsobí že string (řetězec) bude zobrazený ve velkém fontu tak jako by byl uvnitř BIG tagu. ";
                            case "String.blink":
                                return "blink() - Způsobí že string (řetězec) začne blikat, tak jako by byl uvnitř BLINK tagu. ";
                            case "String.bold":
                                return "bold() - Způsobí že string (řetězec) bude zobrazený tak jako by byl uvnitř B tag. ";
                            case "String.charAt":
                                return "charAt(index) - Navrátí znak na specifikovaném indexu. ";
                            case "String.charCodeAt":
                                return "charCodeAt(index) - Navrátí číselnou hodnotu indikující Unicode hodnotu znaku na daném indexu. ";
                            case "String.concat":
                                return "concat(string2, string3[, ..., stringN]) - Spojí 2 či více strings (řetězců) a navrátí nový string (řetězec). ";
                            case "String.fixed":
                                return "fixed() - Způsobí že string (řetězec) se zobrazí v fixed-pitch fontu , tak jako by byl uvnitř TT tagu. ";
                            case "String.fontcolor":
                                return "fontcolor(color) - Způsobí že string (řetězec) se zobrazí ve specifikované barvě, tak jako by byl uvnitř <FONT COLOR=color> tagu. ";
                            case "String.fontsize":
                                return "fontsize(size) - Způsobí že string (řetězec) se zobrazí ve specifikované font velikosti , tak jako by byl uvnitř <FONT SIZE=size> tagu. ";
                            case "String.fromCharCode":
                                return "fromCharCode(num1, ..., numN) - Navrátí  string (řetězec) vytvořený použitím specifikované sequence Unicodých hodnot. Tato metoda náleží String třídě, a ne String instanci. ";
                            case "String.indexOf":
                                return "indexOf(searchValue[, fromIndex]) - Navrátí index první nalezené hodnoty v řetězci, nebo -1 pokud hodnota nebyla nalezena. ";
                            case "String.italics":
                                return "italics() - Způsobí že string (řetězec) bude nakloněný, tak jako by byl uvnitř I tagu. ";
                            case "String.lastIndexOf":
                                return "lastIndexOf(searchValue[, fromIndex]) - Navrátí index poslední nalezené hodnoty v řetězci, nebo -1 pokud hodnota nebyla nalezena. ";
                            case "String.link":
                                return "link(hrefAttribute) - Vytvoří HTML hypertext link který může zavolat jinou URL. ";
                            case "String.match":
                                return "match(regexp) - Použitelné pro porovnání regular expression (regulárního výrazu) proti string (řetězci) . ";
                            case "String.replace":
                                return "replace(regexp, newSubStr) - Používané ro nalezení porovnání regular expression (regulárního výrazu) v string (řetězec) , a vyměnění odpovídajíciho podřetězce (substring) s novým podřetězcem (substring). ";
                            case "String.search":
                                return "search(regexp) - Vykoná hledání porovnání mezi regular expression a specifikovaným string (řetězcem). ";
                            case "String.slice":
                                return "slice(beginslice,[endSlice]) - Extraktuje část z string (řetězce) a navrátí nový string (řetězec) . ";
                            case "String.small":
                                return "small() - Způsobí že string (řetězec) se zobrazí v malím fontu, tak jako by byl uvnitř SMALL tagu. ";
                            case "String.split":
                                return "split(separator,[ limit]) - Rozdělí string (řetězec) na array (pole) strings (řetězců). \"separator\" je rozdělující znak (řetězec), \"limit\" je maximální velikost pole. ";
                            case "String.strike":
                                return "strike() - Způsobí že string (řetězec) se zobrazí jako struck-out text, tak jako by byl uvnitř STRIKE tagu. ";
                            case "String.sub":
                                return "sub() - Způsobí že string (řetězec) se zobrazí jako subscript, tak jako by byl uvnitř SUB tag. ";
                            case "String.substr":
                                return "substr(start[, length]) - Navrátí znaky v string (řetězci) začínající na specifikovaném \"start\" indexu (místě) , a dlouhé o velikosti \"length\". ";
                            case "String.substring":
                                return "substring(indexA, indexB) - Navrátí znaky v string (řetězci) mezi dvěmi indexi uvnitř string (řetězce) . ";
                            case "String.sup":
                                return "sup() - Způsobí že string (řetězec) se zobrazí jako superscript, tak jako by byl uvnitř SUP tagu. ";
                            case "String.toLowerCase":
                                return "toLowerCase() - Navrátí string (řetězec) konvertovaný do lowercase (malých znaků). ";
                            case "String.toSource":
                                return "toSource() -Navrátí doslovný objekt reprezentující specifikovaný objekt. ";
                            case "String.toString":
                                return "toString() - Navrátí string (řetězec) representující specifikovaný objekt. ";
                            case "String.toUpperCase":
                                return "toUpperCase() - Navrátí string (řetězec) konvertovaný do uppercase (velkých znaků). ";
                            case "String.valueOf":
                                return "valueOf() - Navrátí primitivní hodnotu objektu. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region history

                    // history.go, history.back and history.forward are keyed under the bare
                    // history prefix. The same calls written as 'window.history.go' reach the
                    // global table as 'go' and return ''.
                    if (text.StartsWith("history."))
                    {
                        switch (text)
                        {
                            case "history.back":
                                return "back() - Nahraje předchozí URL v historii. ";
                            case "history.forward":
                                return "forward() - Nahraje příští URL v historii. ";
                            case "history.go":
                                return "go(whereTo) - Jdi na specifickou URL v historii. \"whereTo\" může být integer (číslo) specifické pozice v historii relativní ke aktuálnímu dokumentu (např: -1 jde jednu stránku nazad, 1 jde o jednu dopředu), nebo URL string (řetězec). ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region location

                    else if (text.StartsWith("location."))
                    {
                        switch (text)
                        {
                            case "location.assign":
                                return "location.assign(URL) - Nahraje nový dokument. ";
                            case "location.reload":
                                return "location.reload() - Znovu nahraje stávající dokument. ";
                            case "location.replace":
                                return "location.replace(newURL) - Zamění stávající dokument za nový. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                    #region navigator

                    else if (text.StartsWith("navigator."))
                    {
                        switch (text)
                        {
                            case "navigator.javaEnabled":
                                return "navigator.javaEnabled() - Testuje jestli Java je povolena. Navráti boolean. ";
                            case "navigator.taintEnabled":
                                return "navigator.taintEnabled() - Specifikuje jestli prohlížeč má povoleno data tainting. ";
                            case "navigator.preference":
                                return "navigator.preference(name [,value]) - Tato funkce čte nebo nastaví jakékoliv uživatelské nastavení prohlížeče. ";
                            default:
                                break;

                        }

                    }

                    #endregion

                }

                #region global level

                // LastIndexOf returns -1 for dot-free text, so Substring(0) keeps it whole. For
                // 'x.' the cut leaves an empty string, and the length test skips the switch.
                text = text.Substring(text.LastIndexOf(".") + 1);
                if (text != null && text.Length > 0)
                {
                    switch (text)
                    {
                        #region global functions

                        // These global keys are bare names matched after the cut, so any receiver
                        // in front of them is ignored.
                        case "decodeURI":
                            return "decodeURI(URIstring) - Dekoduje URI která byla encodedovaná s encodeURI funkcí. ";
                        case "decodeURIComponent":
                            return "decodeURIComponent(URIstring) - Dekoduje URI která byla encodedovaná s encodeURIComponent. ";
                        case "encodeURI":
                            return "encodeURI(URIstring) - Vypočítá novou verzi URI vyměněním každé instance určitých znaků s escape sequencemi reprezentujici UTF-8 encodování znakú. ";
                        case "encodeURIComponent":
                            return "encodeURIComponent(URIstring) - Vypočítá novou verzi komponentů URI vyměněním každé instance určitých znakú s escape sequencemi reprezentujici UTF-8 encodování znakú. ";
                        case "eval":
                            return "eval(string) - Zhodnotí string (řetězec) JavaScript kódu bez reference na příslušný objekt. ";
                        case "isFinite":
                            return "isFinite(number) - Zjistí jestli argument \"number\" je finite (konečné) číslo.";
                        case "isNaN":
                            return "isNaN(testValue) - Zjistí jestli argument \"testValue\" není číslo (Navrátí true jestli není a false jestli je).";
                        case "parseFloat":
                            return "parseFloat(string) - Rozebere string (řetězec) a navrátí floating-point číslo.";
                        case "parseInt":
                            return "parseInt(string[, radix]) - Rozebere string (řetězec) a navrátí integer (celé číslo).";

                        #endregion

                        #region window

                        // These three keys also answer receivers that no table covers, such as
                        // 'w.alert' where w is an unrecognised variable.
                        case "alert":
                            return "alert(msg) - Zobrazí varovné upozornění s \"msg\" textem. ";
                        case "confirm":
                            return "confirm(msg) - Zobrazí potvrzovací dialog se specifikovanou zprávou plus OK a Cancel tlačítkem. ";
                        case "prompt":
                            return "prompt(msg, [input]) - Zobrazí dialog výzvy se zprávou. \"input\" argument umožní objevení vkladového textového pole se specifikovaným textem (nebo prázdné pole jestliže \"input\" je \"\"). ";

                        #endregion

                        #region element

                        // Element members are matched by name alone, so 'd.hasAttribute' returns
                        // the element text whatever d holds, unless an earlier prefix table has
                        // already claimed it.
                        case "addEventListener":
                            return "addEventListener( type, listener, useCapture ) - Registruj event handler (ovladač událostí) specifického typu na element.";
                        case "appendChild":
                            return "appendChild( appendedNode ) - Vlož node (uzel) jako poslední potomek tohoto elementu.";
                        case "blur":
                            return "blur() - Odstrań fokus klávesnice z tohoto elementu.";
                        case "click":
                            return "click() - Simuluje kliknutí na tento element.";
                        case "cloneNode":
                            return "cloneNode( deep ) - Klonuje node (uzel), a volitelně, všechen jeho obsah.";
                        case "dispatchEvent":
                            return "dispatchEvent( event ) - Vyšli event (událost) tomuto uzlu (node) v DOM.";
                        case "focus":
                            return "focus() - Dá fokus klávesnice tomuto elementu.";
                        case "getAttribute":
                            return "getAttribute( name ) - Navrátí hodnotu jmenovaného attributu (vlastnosti) tohoto elementu.";
                        case "getAttributeNS":
                            return "getAttributeNS( namespace, name ) - Navrátí hodnotu jmenovaného attributu (vlastnosti) se specifikovaným jménem a namespace, tohoto elementu.";
                        case "getAttributeNode":
                            return "getAttributeNode( name ) - Navrátí tuzlovou reprezentaci jmenovaného attributu (vlastnosti) tohoto elementu.";
                        case "getAttributeNodeNS":
                            return "getAttributeNodeNS( namespace, name ) - Navrátí uzlovou reprezentaci attributu se specifikovaným jménem a namespace, tohoto elementu.";
                        case "getElementsByTagName":
                            return "getElementsByTagName( name ) - Navrátí sadu všech potomků, jmenovaného tagu, tohoto elementu.";
                        case "getElementsByTagNameNS":
                            return "getElementsByTagNameNS( namespace, name ) -  Navrátí sadu všech potomků, příslušného tag jména a namespace, tohoto elementu.";
                        case "hasAttribute":
                            return "hasAttribute( name ) - Zjisti jestli element má specifikovaný attribute (vlastnost), nebo ne.";
                        case "hasAttributeNS":
                            return "hasAttributeNS( namespace, name ) - Zjisti jestli element má specifikovaný attribute (vlastnost), ve specifikované namespace, nebo ne.";
                        case "hasAttributes":
                            return "hasAttributes() - Zjisti jestli element má nějaký attributes(vlastnost), nebo ne.";
                        case "hasChildNodes":
                            return "hasChildNodes() - Zjisti jestli element má nějakého potomka, nebo ne.";
                        case "insertBefore":
                            return "insertBefore( insertedNode, adjacentNode ) - Vloží \"insertedNode\" node (uzel) před \"adjacentNode\" node (uzel), child, Node in the DOM.";
                        case "normalize":
                            return "normalize() - Vyčistí všehny text nodes (uzly) tohoto elementu (sloučí sousední, odstraní prázdné).";
                        case "removeAttribute":
                            return "removeAttribute( name ) - Odstraní jmenovaný attribute (vlastnost) z tohoto elementu.";
                        case "removeAttributeNS":
                            return "removeAttributeNS( namespace, name ) - Odstraní attribute(vlastnost) se specifikovaným jménem a namespace, tohoto elementu.";
                        case "removeAttributeNode":
                            return "removeAttributeNode( name ) - Odstraní node (uzlovou) reprezentaci jmenovaného attributu (vlastnosti) z tohoto elementu.";
                        case "removeChild":
                            return "removeChild( removedNode ) - Odstraní a potomka z tohoto elementu.";
                        case "removeEventListener":
                            return "removeEventListener( type, handler, useCapture ) - Odstraní naslouchač událostí (event listener) z tohoto elementu.";
                        case "replaceChild":
                            return "replaceChild( insertedNode, replacedNode ) - Zamění jednoho potomka (\"replacedNode\") tohoto elementu za druhého (\"insertedNode\").";
                        case "scrollIntoView":
                            return "scrollIntoView( alignWithTop ) - Skroluje stránku dokud se element neobjeví v okně.";
                        case "setAttribute":
                            return "setAttribute( name, value ) - Nastavý hodnotu jmenovaného attributu (vlastnosti) tohoto elementu.";
                        case "setAttributeNS":
                            return "setAttributeNS( namespace, name, value ) - Nastavý hodnotu attributu (vlastnosti) se specifikovaným jménem a namespace, tohoto elementu.";
                        case "setAttributeNode":
                            return "setAttributeNode( name, attrNode ) - Nastaví uzlovou reprezentaci jmenovaného attributu (vlastnosti) tohoto elementu.";
                        case "setAttributeNodeNS":
                            return "setAttributeNodeNS( namespace, name, attrNode ) - Nastaví uzlovou reprezentaci attributu(vlastnosti) se specifikovaným jménem a namespace, tohoto elementu.";
                        case "toString":
                            return "toString() - Navrátí string(řetězec) reprezentující specifikovaný objekt. ";
                        case "watch":
                            return "watch(prop, handler) - Hlída property (vlastnost) pro přiřazení hodnoty a provede funkci když nová hodnota je přiřazena. ";
                        case "unwatch":
                            return "unwatch(prop)  - Odstraní hlídací sadu přiřazenou watch funkcí. ";

                            #endregion

                    }
                }

                #endregion
            }
            // Returned when the separator test fails or when the last member matches no global
            // key.
            return "";
        }


    }
}
