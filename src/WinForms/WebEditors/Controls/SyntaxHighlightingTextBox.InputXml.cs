/*
 * Works out, for the key about to be typed into this rich text box, which color it should get and
 * what kind of markup the insertion point sits in. With an empty box the key alone picks the tag
 * or default text color. Otherwise it builds a copy of the text with the key spliced in at
 * SelectionStart, cut at the next line break, and walks it line by line. Separator characters
 * drive a tag, attribute and value state machine, and the words between them are matched against
 * mHighlightDescriptorsHTML. The walk stops at the column just past the inserted key, leaving the
 * color then in effect in mInputSyntaxRecoloringCurrentSelectionColorValue and setting the
 * IsCursorIn_ flags and CursorIsIn_Tokens for that spot.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {
        /// <summary>
        /// KeyChar is not yet part of Text, which is why the scan works on a copy with KeyChar
        /// inserted at SelectionStart. Only the empty-box path writes SelectionColor. The other
        /// path reports through the color field, the IsCursorIn_ properties and CursorIsIn_Tokens.
        /// It only adds entries to CursorIsIn_Tokens and never clears that list.
        /// </summary>
        protected void Input_SyntaxRecolorize_Xml(char KeyChar)
        {
            // With no text there is nothing to scan, so the key decides alone: '<' starts a tag
            // and gets the tag color, anything else gets default text. Setting both SelectionColor
            // and the stored field keeps the two in agreement.
            if (TextLength == 0)
            {
                if (KeyChar == '<')
                {
                    SelectionColor = mSyntaxColors.HTML_Tag_Color;
                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                }
                else
                {
                    SelectionColor = mSyntaxColors.HTML_DefaultText_Color;
                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                }
            }
            else
            {
                // The line index is used both to read Lines and to compare with the loop counter i
                // below. The split pieces of the scanned copy are therefore expected to line up
                // one to one with the entries of Lines.
                intCursorLine = GetCurrentLineIndex();
                // Kept so intCursorLine can be put back at the end of the method.
                int intPreviousCursorLIne = intCursorLine;
                string strPreCursorPart = Lines[intCursorLine];
                int cursorPosition = GetCursorPositionOnCurrentLine();
                // Clamping stops Substring from throwing when the reported column lies past the
                // end of the line. Example: on the line "abc" a reported column of 5 becomes 3.
                if (cursorPosition > strPreCursorPart.Length)
                    cursorPosition = strPreCursorPart.Length;
                string strPreCursorPartOfLine = strPreCursorPart.Substring(0, cursorPosition);
                // The recorded column is the clamped column, counted from the start of the caret
                // line. Every cursor test below compares a column of the full, uncut line with
                // this value.
                intCursorPositionOnCurrentLineRecoded = strPreCursorPartOfLine.Length;
                // Kept so the column field can be restored on exit, together with the line saved
                // above.
                int intPreviousCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded;
                // The stop flag is a field, so a true value left over from an earlier call would
                // end both loops before the first character. It has to be cleared before scanning
                // starts.
                mbInputSyntaxRecoloringReachedCursorPosition = false;
                // The scan begins outside any tag, so the running color starts as default text.
                // Each separator and word that is passed overwrites it.
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                char[] seperators = mSeperators_HTML.GetAsCharArray();
                string[] strLinesArray = null;
                // Only text up to the first line break at or after SelectionStart is scanned, so
                // the last piece is the caret line. Example: Text "<a>\nbc\nd" with SelectionStart
                // 5 and key K finds the break at 6, giving "<a>\nbKc" and the pieces "<a>" and
                // "bKc".
                int intIndexOfNextBreakLine = Text.IndexOf("\n", SelectionStart);
                if (intIndexOfNextBreakLine != -1)
                {
                    string toNextBreakline = Text.Substring(0, intIndexOfNextBreakLine).Insert(SelectionStart, KeyChar.ToString());
                    strLinesArray = toNextBreakline.Split(new char[] { '\n' });
                }
                else
                {
                    // With no later line break, the whole text with the key inserted is scanned.
                    string toNextBreakline = Text.Insert(SelectionStart, KeyChar.ToString());
                    strLinesArray = toNextBreakline.Split(new char[] { '\n' });
                }
                // These working values are declared once, outside both loops, because the
                // descriptor switch below rewrites strLine, j, lineWords and even the line counter
                // i, and the loops must see those changes.
                int posInLineArray = 0;
                char seperator = ' ';
                string token = null;
                bool bWholeWordNotRecognized = true;
                bool findExact_Appropriate_Descriptor = false;
                string current_AutoRecognized_HTML_Tag = null;
                int lineLength = 0;
                // diffWithLinearLength is the number of characters already cut from the front of
                // strLine on the current line. It is lineLength minus the current length, so j
                // plus this value turns an index into the shortened strLine back into a column of
                // the full line.
                int diffWithLinearLength = 0;
                int descLength = 0;
                int line = 0;
                int pos = 0;
                int intCloseTokenOrEOLAt = -1;
                int intCloseTokenAt = -1;
                int intStyleQuoteOpenAt = -1;
                int intStyleQuoteCloseAt = -1;
                // insideOfautoRegeocnizedHTMLWord holds from a '<' until a '>' or a closing "-->".
                // Within it, insideOfHTMLAttribute (after a space) and insideOfHTMLValue (after
                // '=') split the span. None of the three is reset per line, so a tag left open on
                // one line keeps coloring the next.
                bool bDirectlyAfterTagOpen = false;
                bool insideOfautoRegeocnizedHTMLWord = false;
                bool insideOfHTMLAttribute = false;
                bool insideOfHTMLValue = false;
                bool bHtmlCommentPossible = false;
                bool bInlineStyleAllowed = false;
                bool bRecogBlockIsFineForCursorEvenThoughEmpty = false;
                bool bNestedTagOpen = false;
                int endlinePos = 0;
                string current_SelectionPart_withQoutes = null;
                // Once the stop flag is set anywhere inside, this check ends the scan of the
                // remaining lines.
                for (int i = 0; i < strLinesArray.Length; i++)
                {
                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                    {
                        break;
                    }
                    string strLine = strLinesArray[i];
                    // lineWords holds the text between separators, and posInLineArray walks it in
                    // step with j. Example: if '<', ' ' and '>' are separators, "<a b>" splits
                    // into "", "a", "b" and "", where the empty entries come from the line edges.
                    string[] lineWords = strLine.Split(seperators);
                    if (lineWords.Length == 0)
                    {
                        continue;
                    }
                    // Per-word state is reset for each new line, but the tag state flags above are
                    // deliberately carried over.
                    posInLineArray = 0;
                    seperator = ' ';
                    token = null;
                    bWholeWordNotRecognized = true;
                    findExact_Appropriate_Descriptor = false;
                    current_AutoRecognized_HTML_Tag = null;
                    lineLength = strLine.Length; //line length
                    // lineLength was just taken from strLine, so the difference starts at zero on
                    // every line. It grows only after strLine is shortened below.
                    diffWithLinearLength = lineLength - strLine.Length;
                    int j = 0;
                    // Each pass either eats one separator character or takes the next lineWords
                    // entry and moves j past it. When a recognized construct cuts the front off
                    // strLine, j, posInLineArray and lineWords are all reset together so the two
                    // stay in step.
                    while (j < strLine.Length)
                    {
                        if (mbInputSyntaxRecoloringReachedCursorPosition)
                        {
                            break;
                        }
                        seperator = strLine[j];
                        bool bEatSeperator = false;
                        // bNestedTagOpen is cleared for every character, so the error color
                        // further down applies only to the '<' that caused it, not to later
                        // characters.
                        bNestedTagOpen = false;
                        bHtmlCommentPossible = true;
                        bInlineStyleAllowed = false;
                        // Separator characters never reach the descriptor matching. They only
                        // update the tag state, the running color and the cursor checks, then j
                        // moves past them.
                        if (mSeperators_HTML.Contains(seperator))
                        {
                            bEatSeperator = true;
                            // A '<' outside a tag opens one and marks the next word as directly
                            // after the opening bracket. A '<' already inside a tag is flagged as
                            // nested instead, and any other separator clears the directly-after
                            // mark.
                            if (seperator == '<')
                            {
                                if (!insideOfautoRegeocnizedHTMLWord)
                                {
                                    insideOfautoRegeocnizedHTMLWord = true;
                                    bDirectlyAfterTagOpen = true;
                                }
                                else
                                    bNestedTagOpen = true;
                            }
                            else
                                bDirectlyAfterTagOpen = false;
                            // Inside a tag, each separator sets the color it carries. In "<a
                            // href=x>" the space switches to attribute color, the '=' itself takes
                            // the tag color while switching to value state, and the '>' takes the
                            // tag color and leaves the tag.
                            if (insideOfautoRegeocnizedHTMLWord)
                            {
                                if (seperator == ' ')
                                {
                                    insideOfHTMLAttribute = true;
                                    insideOfHTMLValue = false;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                }
                                else if (seperator == '=')
                                {
                                    insideOfHTMLAttribute = false;
                                    insideOfHTMLValue = true;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                }
                                else if (seperator == '>')
                                {
                                    if (insideOfautoRegeocnizedHTMLWord)
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    // Closing the tag clears all tag state, so text after the '>'
                                    // is colored as default text again.
                                    insideOfHTMLAttribute = false;
                                    insideOfHTMLValue = false;
                                    insideOfautoRegeocnizedHTMLWord = false;
                                    bDirectlyAfterTagOpen = false;
                                }
                                else
                                {
                                    // Separators other than space, '=' and '>' inside a tag take
                                    // the tag color, but a nested '<' is painted with the error
                                    // color. In "<a <b" the second '<' is the error.
                                    if (!bNestedTagOpen)
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Error_Color;
                                }
                            }
                            else
                            {
                                // Outside a tag, '&' may start a character entity. The entity gets
                                // its own color and is consumed as one unit; any other separator
                                // falls back to default text.
                                if (seperator == '&')
                                {
                                    if (strLine.Length > j + 3)
                                    {
                                        int intSemicolonAt = strLine.IndexOf(";", j + 2);
                                        // An entity is accepted when a ';' is found at or after
                                        // j+2 and before j+9, with no separator in between.
                                        // Example: "&amp;" at j=0 has its ';' at 4 and qualifies.
                                        // "&averylongname;" puts its ';' at 14, past the window,
                                        // and stays default text.
                                        if (intSemicolonAt != -1 && intSemicolonAt < j + 9 && strLine.IndexOfAny(mSeperators_HTML.GetAsCharArray(), j + 2, intSemicolonAt - (j + 2)) == -1)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_SpecChars_Color;
                                            // If the caret column falls anywhere from the '&' to
                                            // the ';' inclusive, the entity color is the answer
                                            // and the scan ends here.
                                            if (i == intCursorLine
                                                && j + diffWithLinearLength <= intCursorPositionOnCurrentLineRecoded
                                                && intSemicolonAt + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            // The line is cut through the ';' and re-split, and
                                            // continue restarts at j=0. This skips the caret
                                            // checks below, which is why the check above covers
                                            // the entity span.
                                            strLine = strLine.Remove(0, intSemicolonAt + 1);
                                            lineWords = strLine.Split(seperators);
                                            posInLineArray = 0;
                                            j = 0;
                                            continue;
                                        }
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                }
                                else
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                            }
                            // These caret checks run after the color update, so if the scan stops
                            // here, the color just chosen for this separator is the result.
                            if (intCursorLine == i)
                            {
                                diffWithLinearLength = lineLength - strLine.Length;
                                // The separator sits just before the caret column, so the caret is
                                // in a tag, an attribute or a value according to the current
                                // state.
                                if (j + 1 + diffWithLinearLength == intCursorPositionOnCurrentLineRecoded)
                                {
                                    if (insideOfautoRegeocnizedHTMLWord)
                                    {
                                        IsCursorIn_HTMLinsideOfTag = true;
                                        if (insideOfHTMLAttribute)
                                            IsCursorIn_HTMLattribute = true;
                                        else if (insideOfHTMLValue)
                                            IsCursorIn_HTMLvalue = true;
                                    }
                                }
                                // This equality reduces to j plus the diff equaling the caret
                                // column, which is where the inserted key sits. Example: caret
                                // column 2 on "<a", key ' ', copy "<a ": the space at j=2 gives
                                // 2+1+0=3, so the scan stops with the attribute color.
                                if (j + 1 + diffWithLinearLength == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                            }
                        }

                        // An eaten separator moves j one step. Nothing is taken from lineWords,
                        // because Split already dropped the separator.
                        if (bEatSeperator)
                        {
                            j++;
                            continue;
                        }
                        // An empty token, from two touching separators or a line edge, uses up its
                        // slot without matching anything or moving j. The next pass then takes the
                        // following word at the same j.
                        token = lineWords[posInLineArray++];
                        bWholeWordNotRecognized = true;
                        findExact_Appropriate_Descriptor = false;
                        current_AutoRecognized_HTML_Tag = null;
                        // Descriptors are tried in list order, and the break at the end of this
                        // loop means only the first match is used.
                        foreach (HighlightDescriptor curDescriptor in mHighlightDescriptorsHTML)
                        {
                            current_AutoRecognized_HTML_Tag = curDescriptor.Token;
                            findExact_Appropriate_Descriptor = false;
                            // WholeWord and IsSeparator need exact equality, StartsWith needs the
                            // token to begin with the descriptor text, and Contains accepts it
                            // anywhere in the token.
                            switch (curDescriptor.DescriptorRecognition)
                            {
                                case DescriptorRecognition.WholeWord:
                                    if (token == current_AutoRecognized_HTML_Tag)
                                    {
                                        findExact_Appropriate_Descriptor = true;
                                    }
                                    break;
                                case DescriptorRecognition.StartsWith:
                                    if (token.StartsWith(current_AutoRecognized_HTML_Tag))
                                    {
                                        findExact_Appropriate_Descriptor = true;
                                        // Descriptors marked for use inside a container only match
                                        // while a tag is open. Outside one, the token falls
                                        // through to later descriptors.
                                        if (curDescriptor.InsideContainerUseOnly && !insideOfautoRegeocnizedHTMLWord)
                                            findExact_Appropriate_Descriptor = false;
                                        if (findExact_Appropriate_Descriptor && insideOfautoRegeocnizedHTMLWord)
                                        {
                                            // The directly-after mark survives only when the
                                            // character before the token is '<'. This decides
                                            // whether "!--" counts as a comment opener.
                                            if (j - 1 > -1 && strLine.Length > j - 1 && strLine[j - 1] != '<')
                                            {
                                                bDirectlyAfterTagOpen = false;
                                            }
                                            // "!--" starts a comment only right after '<', as in
                                            // "<!--". Elsewhere in a tag, for example "<a !--",
                                            // the match is rejected and later descriptors are
                                            // tried.
                                            if (current_AutoRecognized_HTML_Tag == "!--")
                                            {
                                                if (bDirectlyAfterTagOpen)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Comment_Color;
                                                    bHtmlCommentPossible = true;
                                                }
                                                else
                                                {
                                                    findExact_Appropriate_Descriptor = false;
                                                }
                                            }
                                            else if (current_AutoRecognized_HTML_Tag == "?")
                                            {
                                                // Inside a tag a "?" prefix match is rejected, so
                                                // such a token is handled by later descriptors or as
                                                // plain text.
                                                findExact_Appropriate_Descriptor = false;
                                            }
                                        }
                                    }
                                    break;
                                case DescriptorRecognition.Contains:
                                    if (token.IndexOf(current_AutoRecognized_HTML_Tag) != -1)
                                    {
                                        findExact_Appropriate_Descriptor = true;
                                    }
                                    break;
                                case DescriptorRecognition.IsSeparator:
                                    if (token == current_AutoRecognized_HTML_Tag)
                                    {
                                        findExact_Appropriate_Descriptor = true;
                                    }
                                    break;
                            }
                            // Without a match the next descriptor is tried. If none match,
                            // bWholeWordNotRecognized stays true and the plain-word handling after
                            // the loop applies.
                            if (!findExact_Appropriate_Descriptor)
                            {
                                continue;
                            }
                            bWholeWordNotRecognized = false;
                            // This tests whether the typed key completes a prefix or whole-word
                            // match, so the token ends exactly at the caret column plus one.
                            // Example: "<di" with caret 3 and key 'v' gives token "div" at j=1,
                            // and 1+3+0=4 equals 3+1.
                            if (intCursorLine == i
                                && ((curDescriptor.DescriptorRecognition == DescriptorRecognition.StartsWith) || curDescriptor.DescriptorRecognition == DescriptorRecognition.WholeWord)
                                && j + current_AutoRecognized_HTML_Tag.Length + diffWithLinearLength == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                // Only tokens longer than one character end the scan here. A
                                // single-character token that ends at the key does not stop it at
                                // this point.
                                if (current_AutoRecognized_HTML_Tag.Length > 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                }
                            }
                            else
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                            }
                            bWholeWordNotRecognized = false;
                            mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                            // The descriptor type decides how far the match extends: the word
                            // itself, the rest of the line, up to a close token on the same line,
                            // or up to a close token on any later line.
                            switch (curDescriptor.DescriptorType)
                            {
                                case DescriptorType.Word:
                                    if (intCursorLine == i)
                                    {
                                        // The caret counts as inside the word only at columns
                                        // strictly between j+1 and j+token.Length. Example:
                                        // "table" at j=1 covers carets 3 to 5, so the columns next
                                        // to its first letter and after its last letter are
                                        // excluded.
                                        if (intCursorPositionOnCurrentLineRecoded > j + 1 + diffWithLinearLength
                                            && intCursorPositionOnCurrentLineRecoded < j + token.Length + diffWithLinearLength)
                                        {
                                            if (insideOfautoRegeocnizedHTMLWord)
                                            {
                                                IsCursorIn_HTMLinsideOfTag = true;
                                                if (insideOfHTMLAttribute)
                                                    IsCursorIn_HTMLattribute = true;
                                                else if (insideOfHTMLValue)
                                                    IsCursorIn_HTMLvalue = true;
                                            }
                                            CursorIsIn_Tokens.Add(curDescriptor);
                                        }
                                        // The stop test uses the caret plus one, so for "table" at
                                        // j=1 the scan ends for carets 2 to 4.
                                        if (intCursorPositionOnCurrentLineRecoded + 1 > j + 1 + diffWithLinearLength
                                            && intCursorPositionOnCurrentLineRecoded + 1 < j + token.Length + diffWithLinearLength)
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    if (curDescriptor.InsideContainerUseOnly)
                                    {
                                        if (!insideOfautoRegeocnizedHTMLWord)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                        }
                                    }
                                    // The tag state makes the final color choice for a matched
                                    // word, whatever descriptor color was set above. A word after
                                    // '=' inside a tag ends up in the value color.
                                    if (insideOfautoRegeocnizedHTMLWord)
                                    {
                                        if (insideOfHTMLAttribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }
                                        else if (insideOfHTMLValue)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Value_Color;
                                        }
                                        else
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                        }
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }
                                    // The whole word is consumed at once. Separators inside it
                                    // cannot occur, because the token came from the split.
                                    j += token.Length;
                                    break;
                                // A to-end-of-line match claims everything from j to the end of
                                // the line. Any caret column after j on this line counts as inside
                                // it, and j at or before the caret column stops the scan.
                                case DescriptorType.ToEOL:
                                    if (intCursorLine == i)
                                    {
                                        diffWithLinearLength = lineLength - strLine.Length;
                                        if (j + diffWithLinearLength < intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (insideOfautoRegeocnizedHTMLWord)
                                            {
                                                IsCursorIn_HTMLinsideOfTag = true;
                                                if (insideOfHTMLAttribute)
                                                    IsCursorIn_HTMLattribute = true;
                                                else if (insideOfHTMLValue)
                                                    IsCursorIn_HTMLvalue = true;
                                            }
                                            CursorIsIn_Tokens.Add(curDescriptor);
                                        }
                                        if (j + diffWithLinearLength < intCursorPositionOnCurrentLineRecoded + 1)
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    if (curDescriptor.InsideContainerUseOnly)
                                    {
                                        if (!insideOfautoRegeocnizedHTMLWord)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                        }
                                    }
                                    if (insideOfautoRegeocnizedHTMLWord)
                                    {
                                        if (insideOfHTMLAttribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }
                                        else if (insideOfHTMLValue)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Value_Color;
                                        }
                                        else
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                        }
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }
                                    // Setting j to the line length ends this line's pass without
                                    // touching the tag state. An open tag therefore carries on to
                                    // the next line.
                                    j = strLine.Length;
                                    break;
                                // The start line and column are recorded, and the close token is
                                // searched for only on the current line, starting after the
                                // opening token.
                                case DescriptorType.ToCloseTokenOrEOL:
                                    diffWithLinearLength = lineLength - strLine.Length;
                                    line = i;
                                    pos = j + diffWithLinearLength;
                                    intCloseTokenOrEOLAt = strLine.IndexOf(curDescriptor.CloseToken, j + curDescriptor.Token.Length);
                                    if (token == "style" && bInlineStyleAllowed)
                                    {
                                        bRecogBlockIsFineForCursorEvenThoughEmpty = false;
                                        intCloseTokenOrEOLAt = -1;
                                        if (strLine.Remove(0, j + curDescriptor.Token.Length).Replace(" ", "").StartsWith("=\""))
                                        {
                                            intStyleQuoteOpenAt = strLine.IndexOf("\"", j);
                                            if (intStyleQuoteOpenAt != -1)
                                            {
                                                intStyleQuoteCloseAt = strLine.IndexOf("\"", intStyleQuoteOpenAt + 1);
                                                if (intCursorLine == i)
                                                {
                                                    diffWithLinearLength = lineLength - strLine.Length;
                                                    if (intStyleQuoteOpenAt + diffWithLinearLength < intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        if ((intStyleQuoteCloseAt == -1)
                                                            || intStyleQuoteCloseAt + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                                        {
                                                            if (curDescriptor.Token == "style" && curDescriptor.CloseToken == "\"")
                                                            {
                                                                IsCursorIn_betweenDoubleQoutes = true;
                                                                IsCursorIn_HTMLTagInlineStyle = true;
                                                                bRecogBlockIsFineForCursorEvenThoughEmpty = true;
                                                            }
                                                            if (insideOfautoRegeocnizedHTMLWord)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;
                                                                if (insideOfHTMLAttribute)
                                                                    IsCursorIn_HTMLattribute = true;
                                                                else if (insideOfHTMLValue)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }
                                                            CursorIsIn_Tokens.Add(curDescriptor);
                                                        }
                                                        else if (curDescriptor.CloseToken == "\"" && intStyleQuoteCloseAt + diffWithLinearLength + 1 == intCursorPositionOnCurrentLineRecoded)
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = false;
                                                            IsCursorIn_HTMLTagInlineStyle = false;
                                                            bRecogBlockIsFineForCursorEvenThoughEmpty = false;
                                                            if (insideOfautoRegeocnizedHTMLWord)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;
                                                                if (insideOfHTMLAttribute)
                                                                    IsCursorIn_HTMLattribute = true;
                                                                else if (insideOfHTMLValue)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (j + 1 + diffWithLinearLength <= intCursorPositionOnCurrentLineRecoded
                                                                && intStyleQuoteOpenAt + 1 + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                                        {
                                                            if (insideOfautoRegeocnizedHTMLWord)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;
                                                                if (insideOfHTMLAttribute)
                                                                    IsCursorIn_HTMLattribute = true;
                                                                else if (insideOfHTMLValue)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }
                                                            CursorIsIn_Tokens.Add(curDescriptor);
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                                        }
                                                        if (j + 1 + diffWithLinearLength <= intCursorPositionOnCurrentLineRecoded + 1
                                                                && intStyleQuoteOpenAt + 1 + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded + 1)
                                                        {
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                        }
                                                    }
                                                }
                                                if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                                {
                                                    if (intStyleQuoteCloseAt != -1 && strLine.Length > intStyleQuoteOpenAt + 1)
                                                    {
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                                        if (intCursorLine == i && intStyleQuoteOpenAt + 1 + diffWithLinearLength == intCursorPositionOnCurrentLineRecoded + 1)
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                        intCloseTokenOrEOLAt = intStyleQuoteCloseAt;
                                                        current_SelectionPart_withQoutes = strLine.Substring(intStyleQuoteOpenAt + 1, intStyleQuoteCloseAt - (intStyleQuoteOpenAt + 1));
                                                        insideOfautoRegeocnizedHTMLWord = true;
                                                        bDirectlyAfterTagOpen = false;
                                                        Input_Syntax_Part_Recolorize_InlineStyle(current_SelectionPart_withQoutes, diffWithLinearLength + intStyleQuoteOpenAt + 1, bRecogBlockIsFineForCursorEvenThoughEmpty);
                                                        bRecogBlockIsFineForCursorEvenThoughEmpty = false;
                                                        if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                                        {
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                                        }
                                                        if (intCursorLine == i && intStyleQuoteCloseAt + 1 + diffWithLinearLength == intCursorPositionOnCurrentLineRecoded + 1)
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                        strLine = strLine.Remove(0, intStyleQuoteCloseAt + 1);
                                                        j = 0;
                                                        posInLineArray = 0;
                                                        lineWords = strLine.Split(seperators);
                                                    }
                                                    else
                                                    {
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = curDescriptor.Color;
                                                        intCloseTokenOrEOLAt = intStyleQuoteCloseAt = strLine.Length;
                                                        current_SelectionPart_withQoutes = strLine.Substring(intStyleQuoteOpenAt + 1, strLine.Length - (intStyleQuoteOpenAt + 1));
                                                        insideOfautoRegeocnizedHTMLWord = true;
                                                        bDirectlyAfterTagOpen = false;
                                                        Input_Syntax_Part_Recolorize_InlineStyle(current_SelectionPart_withQoutes, diffWithLinearLength + intStyleQuoteOpenAt + 1, bRecogBlockIsFineForCursorEvenThoughEmpty);
                                                        bRecogBlockIsFineForCursorEvenThoughEmpty = false;
                                                        j = strLine.Length;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                bWholeWordNotRecognized = true;
                                                findExact_Appropriate_Descriptor = false;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            bWholeWordNotRecognized = true;
                                            findExact_Appropriate_Descriptor = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Caret handling for a same-line match starts here. The
                                        // caret counts as inside when it lies after the start
                                        // column and either no close token exists or the close
                                        // token starts at or after the caret.
                                        if (intCursorLine == i)
                                        {
                                            diffWithLinearLength = lineLength - strLine.Length;
                                            if (j + diffWithLinearLength < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if ((intCloseTokenOrEOLAt == -1)
                                                    || intCloseTokenOrEOLAt + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    // Which quote flag is set depends on both the
                                                    // descriptor's opening text holding that quote
                                                    // character and its close token being the same
                                                    // quote.
                                                    if (curDescriptor.Token.Contains("\"") && curDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (curDescriptor.Token.Contains("'") && curDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    if (insideOfautoRegeocnizedHTMLWord)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;
                                                        if (insideOfHTMLAttribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (insideOfHTMLValue)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }
                                                    CursorIsIn_Tokens.Add(curDescriptor);
                                                }
                                                // A caret just past the close token is outside the
                                                // quoted part but still inside the tag. Example:
                                                // opener at j=5 with a one-character close at 9
                                                // matches caret 10.
                                                if (intCloseTokenOrEOLAt + diffWithLinearLength + curDescriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (insideOfautoRegeocnizedHTMLWord)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;
                                                        if (insideOfHTMLAttribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (insideOfHTMLValue)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }
                                                }
                                            }
                                            // The scan stops when the start column is at or before
                                            // the caret and the span is still open there.
                                            if (j + diffWithLinearLength < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                if ((intCloseTokenOrEOLAt == -1)
                                                    || intCloseTokenOrEOLAt + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                        }
                                        // With a close token found, the line is cut through it and
                                        // re-split, and j restarts at 0 on the remainder. Without
                                        // one the rest of the line is consumed.
                                        if (intCloseTokenOrEOLAt != -1)
                                        {
                                            if (curDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!insideOfautoRegeocnizedHTMLWord)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                                }
                                            }
                                            strLine = strLine.Remove(0, intCloseTokenOrEOLAt + curDescriptor.CloseToken.Length);
                                            posInLineArray = 0;
                                            lineWords = strLine.Split(seperators);
                                            j = 0;
                                        }
                                        else
                                        {
                                            if (curDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!insideOfautoRegeocnizedHTMLWord)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                                }
                                            }
                                            j = strLine.Length;
                                        }
                                    }
                                    // As with words, the tag state decides the color left after a
                                    // same-line span.
                                    if (insideOfautoRegeocnizedHTMLWord)
                                    {
                                        if (insideOfHTMLAttribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }
                                        else if (insideOfHTMLValue)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Value_Color;
                                        }
                                        else
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                        }
                                    }
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    break;
                                // This match may run across lines until its close token appears.
                                case DescriptorType.ToCloseToken:
                                    diffWithLinearLength = lineLength - strLine.Length;
                                    // descLength skips the opening token when searching the first
                                    // line. It drops to zero on later lines so the search there
                                    // starts at column 0.
                                    descLength = curDescriptor.Token.Length;
                                    line = i;
                                    pos = j + diffWithLinearLength;
                                    intCloseTokenAt = -1;
                                    // This loop advances i, the outer loop's counter, so lines
                                    // consumed here are not scanned again. lineLength is reloaded
                                    // with each line so the diff restarts at zero. If the text
                                    // ends first, j is set to the line end so the search below
                                    // finds nothing.
                                    while (strLine.IndexOf(curDescriptor.CloseToken, j + descLength) == -1 && i < strLinesArray.Length)
                                    {
                                        if (curDescriptor.InsideContainerUseOnly)
                                        {
                                            if (!insideOfautoRegeocnizedHTMLWord)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }
                                        }
                                        i++;
                                        if (i < strLinesArray.Length)
                                        {
                                            strLine = strLinesArray[i];
                                            lineLength = strLine.Length;
                                            j = 0;
                                            descLength = 0;
                                        }
                                        else
                                        {
                                            j = strLine.Length;
                                            descLength = 0;
                                        }
                                    }
                                    diffWithLinearLength = lineLength - strLine.Length;
                                    intCloseTokenAt = strLine.IndexOf(curDescriptor.CloseToken, j + descLength);
                                    // endlinePos is the close token's column in the full line.
                                    // When no close token was found, it equals the diff minus one.
                                    endlinePos = intCloseTokenAt + diffWithLinearLength;
                                    // This block runs when the span from the start line to the
                                    // line where the search ended covers the caret line. The four
                                    // cases below split it by where the span starts and ends.
                                    if (line <= intCursorLine && i >= intCursorLine)
                                    {
                                        // When the span opens and closes on the caret line, the
                                        // caret must lie after the start and before the close
                                        // token ends.
                                        if (line == intCursorLine && intCursorLine == i)
                                        {
                                            if (pos < intCursorPositionOnCurrentLineRecoded
                                                && endlinePos + curDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (!(pos + curDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                {
                                                    if (curDescriptor.Token.Contains("\"") && curDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (curDescriptor.Token.Contains("'") && curDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if (curDescriptor.Token == "/*" && curDescriptor.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    else if (bHtmlCommentPossible && curDescriptor.Token == "!--" && curDescriptor.CloseToken == "-->")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                }
                                                if (insideOfautoRegeocnizedHTMLWord)
                                                {
                                                    IsCursorIn_HTMLinsideOfTag = true;
                                                    if (insideOfHTMLAttribute)
                                                        IsCursorIn_HTMLattribute = true;
                                                    else if (insideOfHTMLValue)
                                                        IsCursorIn_HTMLvalue = true;
                                                }
                                                CursorIsIn_Tokens.Add(curDescriptor);
                                            }
                                            // The stop test uses the caret plus one, so a caret
                                            // sitting right at the opener's start also ends the
                                            // scan here.
                                            if (pos < intCursorPositionOnCurrentLineRecoded + 1
                                                && endlinePos + curDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (i == intCursorLine)
                                        {
                                            if (endlinePos + curDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded
                                                || intCloseTokenAt == -1)
                                            {
                                                if (curDescriptor.Token.Contains("\"") && curDescriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if (curDescriptor.Token.Contains("'") && curDescriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if (curDescriptor.Token == "/*" && curDescriptor.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                                else if (bHtmlCommentPossible && curDescriptor.Token == "!--" && curDescriptor.CloseToken == "-->")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                                if (insideOfautoRegeocnizedHTMLWord)
                                                {
                                                    IsCursorIn_HTMLinsideOfTag = true;
                                                    if (insideOfHTMLAttribute)
                                                        IsCursorIn_HTMLattribute = true;
                                                    else if (insideOfHTMLValue)
                                                        IsCursorIn_HTMLvalue = true;
                                                }
                                                CursorIsIn_Tokens.Add(curDescriptor);
                                            }
                                            if (endlinePos + curDescriptor.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1
                                                 || intCloseTokenAt == -1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (line == intCursorLine)
                                        {
                                            if (pos < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (!(pos + curDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                {
                                                    if (curDescriptor.Token.Contains("\"") && curDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (curDescriptor.Token.Contains("'") && curDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if (curDescriptor.Token == "/*" && curDescriptor.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    else if (bHtmlCommentPossible && curDescriptor.Token == "!--" && curDescriptor.CloseToken == "-->")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                }
                                                if (insideOfautoRegeocnizedHTMLWord)
                                                {
                                                    IsCursorIn_HTMLinsideOfTag = true;
                                                    if (insideOfHTMLAttribute)
                                                        IsCursorIn_HTMLattribute = true;
                                                    else if (insideOfHTMLValue)
                                                        IsCursorIn_HTMLvalue = true;
                                                }
                                                CursorIsIn_Tokens.Add(curDescriptor);
                                            }
                                            if (pos < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (line < intCursorLine && i > intCursorLine)
                                        {
                                            if (curDescriptor.Token.Contains("\"") && curDescriptor.CloseToken == "\"")
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            }
                                            else if (curDescriptor.Token.Contains("'") && curDescriptor.CloseToken == "'")
                                            {
                                                IsCursorIn_betweenSingleQoutes = true;
                                            }
                                            else if (curDescriptor.Token == "/*" && curDescriptor.CloseToken == "*/")
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            else if (bHtmlCommentPossible && curDescriptor.Token == "!--" && curDescriptor.CloseToken == "-->")
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            if (insideOfautoRegeocnizedHTMLWord)
                                            {
                                                IsCursorIn_HTMLinsideOfTag = true;
                                                if (insideOfHTMLAttribute)
                                                    IsCursorIn_HTMLattribute = true;
                                                else if (insideOfHTMLValue)
                                                    IsCursorIn_HTMLvalue = true;
                                            }
                                            CursorIsIn_Tokens.Add(curDescriptor);
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    // With a close token found, scanning resumes right after it on
                                    // the line where it was found.
                                    if (intCloseTokenAt != -1)
                                    {
                                        if (curDescriptor.InsideContainerUseOnly)
                                        {
                                            if (!insideOfautoRegeocnizedHTMLWord)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }
                                        }
                                        // Closing an HTML comment also closes the tag that its
                                        // "<!--" opened, so the tag state is cleared.
                                        if (bHtmlCommentPossible && curDescriptor.CloseToken == "-->")
                                        {
                                            insideOfHTMLAttribute = false;
                                            insideOfHTMLValue = false;
                                            insideOfautoRegeocnizedHTMLWord = false;
                                            bDirectlyAfterTagOpen = false;
                                        }
                                        // If the close token starts exactly at the caret column,
                                        // the scan ends here without cutting the line, because the
                                        // stop flag ends both loops anyway.
                                        if (i == intCursorLine && intCloseTokenAt + diffWithLinearLength + 1 == intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                        else
                                        {
                                            // The line is cut through the close token and
                                            // re-split, and the running color is reset from the
                                            // tag state for the text that follows.
                                            strLine = strLine.Remove(0, intCloseTokenAt + curDescriptor.CloseToken.Length);
                                            posInLineArray = 0;
                                            lineWords = strLine.Split(seperators);
                                            if (insideOfautoRegeocnizedHTMLWord)
                                            {
                                                if (insideOfHTMLAttribute)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                                }
                                                else if (insideOfHTMLValue)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Value_Color;
                                                }
                                                else
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                                }
                                            }
                                            else
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                        }
                                        j = 0;
                                    }
                                    else
                                    {
                                        // No close token was found before the end of the scanned
                                        // text. This break leaves the switch, the following break
                                        // leaves the descriptor loop, and the outer loop ends
                                        // because i has run past the last line.
                                        break;
                                    }
                                    break;
                            }
                            // Only the first matching descriptor is used for a token.
                            break;
                        }
                        // A word no descriptor matched is colored by the tag state alone. Empty
                        // tokens are skipped here, so they do not move j.
                        if (bWholeWordNotRecognized && token.Length > 0)
                        {
                            if (insideOfautoRegeocnizedHTMLWord)
                            {
                                if (insideOfHTMLAttribute)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                }
                                else if (insideOfHTMLValue)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Value_Color;
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                }
                            }
                            else
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                            if (intCursorLine == i)
                            {
                                diffWithLinearLength = lineLength - strLine.Length;
                                // For plain words both ends are inclusive. For "ab" at j=3 the
                                // caret counts as in it from column 3 to 5, and the scan stops for
                                // carets 2 to 4.
                                if (j + diffWithLinearLength <= intCursorPositionOnCurrentLineRecoded
                                    && j + token.Length + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded)
                                {
                                    if (insideOfautoRegeocnizedHTMLWord)
                                    {
                                        IsCursorIn_HTMLinsideOfTag = true;
                                        if (insideOfHTMLAttribute)
                                            IsCursorIn_HTMLattribute = true;
                                        else if (insideOfHTMLValue)
                                            IsCursorIn_HTMLvalue = true;
                                    }
                                }
                                if (j + diffWithLinearLength <= intCursorPositionOnCurrentLineRecoded + 1
                                    && j + token.Length + diffWithLinearLength >= intCursorPositionOnCurrentLineRecoded + 1)
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }
                            // The unmatched word is consumed as a whole, like a matched Word
                            // descriptor.
                            j += token.Length;
                        }
                    }
                }
                // Both fields go back to the values captured before the scan, so any change made
                // to them during the call does not outlive it.
                intCursorPositionOnCurrentLineRecoded = intPreviousCursorPositionOnCurrentLineRecoded;
                intCursorLine = intPreviousCursorLIne;
            }
        }
    }
}
