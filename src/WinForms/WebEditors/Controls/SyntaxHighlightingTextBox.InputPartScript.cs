/*
 * Works out which color new input at the cursor should get in the script part of a
 * syntax-highlighting RichTextBox, and what kind of text the cursor sits in. The method walks the
 * given lines from the start. It matches each run of non-separator characters against the script
 * highlight descriptors and follows spans that end at a close token or at the end of the line. It
 * stops as soon as the walk reaches the cursor position. Its results are left in shared fields:
 * the selection color value, the reached-cursor flag, the public IsCursorIn_ flags and the
 * CursorIsIn_Tokens collection. The cursor line and column fields must be set before the call; the
 * method rebases them for the walk and restores them after the line loop finishes.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Zenmero.Html.Document;


namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {

        /// <summary>
        /// Descriptors whose span was found to hold the cursor during a walk. The method only
        /// appends to this collection, so clearing it between walks is left to the caller.
        /// </summary>
        public HighLightDescriptorCollection CursorIsIn_Tokens;
        /// <summary>
        /// Cursor-context flags. The script walk only sets IsCursorIn_Comment and the single-quote
        /// flag to true and never back. The three HTML flags and the double-quote flag are assigned
        /// outright when the cursor sits inside the opening script tag.
        /// </summary>
        public bool IsCursorIn_Comment;
        public bool IsCursorIn_betweenDoubleQoutes;
        public bool IsCursorIn_betweenSingleQoutes;
        public bool IsCursorIn_HTMLinsideOfTag;
        public bool IsCursorIn_HTMLattribute;
        public bool IsCursorIn_HTMLvalue;

        /// <summary>
        /// Script descriptors, tried in collection order for every word. The first one whose
        /// recognition rule matches decides the color and how far the walk skips, so the order of
        /// this collection matters.
        /// </summary>
        private HighLightDescriptorCollection mHighlightDescriptorsSCRIPT;
        /// <summary>
        /// Characters that split a line into words; the walk also steps over each of them one at a
        /// time.
        /// </summary>
        private SeperaratorCollection mSeperators_Script;

        private SyntaxHighlightColors_Class mSyntaxColors;
        
        /// <summary>
        /// Set once the walk has reached the cursor. Every loop in the method checks it and stops,
        /// and the method itself never clears it.
        /// </summary>
        private bool mbInputSyntaxRecoloringReachedCursorPosition;
        /// <summary>
        /// Cursor column on the cursor line. During the walk it is shifted to count from the same
        /// place as the trimmed first entry, then put back.
        /// </summary>
        private int intCursorPositionOnCurrentLineRecoded;
        /// <summary>
        /// Cursor line index; during the walk it is made relative to the first entry of lines.
        /// </summary>
        private int intCursorLine;

        /// <summary>
        /// Walks lines until the cursor is reached, where lines[0] stands for document line
        /// iStartingLineOffset and begins intOffsetOfFirstCharOnFirstLine characters into it. It
        /// leaves the color for input at the cursor, plus the cursor-context flags and tokens, in
        /// fields. A leading script tag is handled first and stripped from lines[0], and the rest
        /// is scanned word by word against the script descriptors. Delimited spans may be consumed
        /// across several lines by advancing the same index that drives the line loop, so those
        /// lines are not scanned again.
        /// </summary>
        protected void Input_Syntax_Part_Recolorize_Script(ref System.Collections.ArrayList lines, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            // Save the caller's cursor column and line; both fields are rewritten below and
            // restored from these after the line loop.
            int intCursorPositionOnCurrentLine = intCursorPositionOnCurrentLineRecoded;
            int intCurrentLine = intCursorLine;
            intCursorLine -= iStartingLineOffset;
            // Only the first entry starts partway into its line, so only there is the column
            // shifted. With the cursor at column 20 and the script starting at column 8, the walk
            // looks for column 12.
            if (intCursorLine == 0) intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded - intOffsetOfFirstCharOnFirstLine;
            char[] Seperators;
            // Array form of the separators for String.Split, which cuts each line into the words
            // taken one by one as directive.
            Seperators = mSeperators_Script.GetAsCharArray();

            int tagEnd;
            // A first entry that begins with script is the rest of the opening tag. It is colored
            // as a tag, and its text through the first '>' is dropped before the script scan.
            if (lines[0].ToString().StartsWith("script"))
            {
                // tagEnd is -1 when the tag is not closed on this line.
                tagEnd = lines[0].ToString().IndexOf('>');
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_Tag_Color;
                if (intCursorLine == 0)
                {
                    // The cursor falls within the tag when it is at or before the '>' (tagEnd >=
                    // column) or when there is no '>' at all. Example: in script src="a"> the '>'
                    // is at 14, so a cursor at 14 is inside the tag and one at 15 is in script
                    // text.
                    if (tagEnd + 1 >= intCursorPositionOnCurrentLineRecoded + 1 || tagEnd == -1)
                    {
                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                        // Only the text before the cursor is scanned, to tell attribute, value and
                        // open quote apart.
                        string strCursorHTMLRecolorize = lines[0].ToString().Substring(0, intCursorPositionOnCurrentLineRecoded);
                        bool isInsideOfTag = true;
                        bool isAttribute = false;
                        bool isValue = false;
                        bool isBetweenDoubleQoutes = false;
                        // The last marker wins: a space starts an attribute name and an '=' starts
                        // its value. So for script src= the cursor ends in a value, and for script
                        // src="a" t it ends in an attribute.
                        for (int i = 0; i < strCursorHTMLRecolorize.Length; i++)
                        {
                            char c = strCursorHTMLRecolorize[i];
                            if (c == ' ')
                            {
                                isAttribute = true;
                                isValue = false;
                            }
                            else if (c == '=')
                            {
                                isValue = true;
                                isAttribute = false;
                            }
                            else if (c == '"')
                            {
                                // A quote as the last character before the cursor means the cursor
                                // is just inside an opened value.
                                if (i + 1 >= strCursorHTMLRecolorize.Length)
                                {
                                    isBetweenDoubleQoutes = true;
                                    break;
                                }
                                else
                                {
                                    // Jump to the matching quote so characters inside a quoted
                                    // value are not read as spaces or '='; the loop's i++ then
                                    // resumes after it. No match means the cursor is inside the
                                    // quotes.
                                    i = strCursorHTMLRecolorize.IndexOf('"', i + 1);
                                    if (i == -1)
                                    {
                                        isBetweenDoubleQoutes = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // These four flags are assigned, not just raised, so values left from an
                        // earlier walk are overwritten here.
                        IsCursorIn_HTMLinsideOfTag = isInsideOfTag;
                        IsCursorIn_HTMLattribute = isAttribute;
                        IsCursorIn_HTMLvalue = isValue;
                        IsCursorIn_betweenDoubleQoutes = isBetweenDoubleQoutes;

                        // The cursor is in the tag, so no script text is scanned and the color
                        // stays the tag color.
                        return;
                    }
                    else if (tagEnd != -1) intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded - (tagEnd + 1);
                }
                // Drop the tag through '>' from lines[0] so the scan starts at the first script
                // character. When the cursor is on this line, the column was moved back by the
                // same tagEnd + 1 above. The change replaces the entry in the caller's list.
                if(tagEnd != -1) lines[0] = lines[0].ToString().Remove(0, tagEnd + 1);
            }
            

            // Default color for script text until a descriptor, separator or number sets another.
            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;


            // If the reached flag was already set before this call, nothing is scanned.
            if (mbInputSyntaxRecoloringReachedCursorPosition)
            {
                return;
            }


            // Working state for the line scan. k indexes into currentLine, which loses its front
            // part each time a delimited span is consumed; i1 indexes the word list split from
            // currentLine.
            int i1 = 0;
            int startPos = 0;
            int endPos = 0;
            int tokenPos = -1;
            int startingLine = -1;
            int searchLookupLength = 0;
            int tokenEnd = 0;
            char c1 = ' ';
            string directive = null;
            bool bDefault = true;
            bool isSeperator = false;
            string token = null;
            int lengthLeftToEOL = 0;
            int lengthOfLeftCurrentLine = 0;
            string currentLine = null;

            // i2 is also advanced inside the ToCloseToken branch when a span runs over several
            // lines, so the lines it covers are skipped here.
            for (int i2 = 0; i2 < lines.Count; i2++)
            {
                if (mbInputSyntaxRecoloringReachedCursorPosition)
                {
                    break;
                }
                currentLine = lines[i2].ToString();
                // Words between separators; the scan takes the next one whenever it meets a
                // non-separator character.
                string[] tokens = currentLine.Split(Seperators);
                if (tokens.Length == 0) continue;

                // Per-line reset of the word index and match state.
                i1 = 0;
                c1 = ' ';
                directive = null;
                bDefault = true;
                isSeperator = false;

                token = null;
                lengthLeftToEOL = 0;
                // lengthOfLeftCurrentLine keeps the untrimmed line length, so lengthLeftToEOL
                // (that length minus currentLine.Length) counts the leading characters already cut
                // off. That makes k + lengthLeftToEOL the column on the real line. Example: in a
                // 10-character line whose first 6 were consumed as a string, k = 1 means column 7.
                lengthOfLeftCurrentLine = currentLine.Length;
                lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;

                int k = 0;
                // Each pass either steps over one separator or consumes a word or span and moves k
                // past it.
                while (k < currentLine.Length)
                {

                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                    {
                        break;
                    }

                    c1 = currentLine[k];
                    bool isDone1 = false;
                    bool isDone2 = false;
                    isSeperator = false;

                    // Separators are handled one character at a time; any other character starts a
                    // word.
                    if (mSeperators_Script.Contains(c1))
                    {
                        isSeperator = true;
                    }
                    else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;

                    if (!isDone2 && isSeperator)
                    {
                        #region separator
                        // A separator at exactly the cursor column ends the walk with the
                        // separator color, since k + 1 + offset == column + 1 is the same as k +
                        // offset == column. Example: cursor 5 and a separator at 5.
                        if (intCursorLine == i2)
                        {
                            lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;

                            if (k + 1 + lengthLeftToEOL == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_Separators_Color;
                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }
                        }


                        k++;
                        #endregion separator
                    }
                    else
                    {
                        // Take the next split word in order as the text matched against the
                        // descriptors and as the length k later advances by.
                        if (isDone2)
                            directive = c1.ToString();
                        else
                            directive = tokens[i1++];

                        isSeperator = false;
                        bDefault = true;
                        isDone1 = false;

                        // Descriptors are tried in order. A non-matching one continues, and every
                        // matching type ends with a break, so only the first match is applied.
                        foreach (HighlightDescriptor j in mHighlightDescriptorsSCRIPT)
                        {

                            DescriptorType tempType;
                            DescriptorRecognition tempRecognition;

                            if (mbInputSyntaxRecoloringReachedCursorPosition)
                            {
                                break;
                            }

                            token = j.Token;
                            tempType = j.DescriptorType;
                            tempRecognition = j.DescriptorRecognition;
                            isDone1 = false;

                            // Recognition rules: WholeWord and IsSeparator need equality,
                            // StartsWith a prefix and Contains a substring. Example: token doc
                            // with StartsWith matches the word document.
                            if (tempRecognition == DescriptorRecognition.WholeWord)
                            {
                                if (directive == token) isDone1 = true;
                            }
                            else if (tempRecognition == DescriptorRecognition.StartsWith)
                            {
                                if (directive.StartsWith(token)) isDone1 = true;
                            }
                            else if (tempRecognition == DescriptorRecognition.Contains)
                            {
                                if (directive.IndexOf(token) != -1) isDone1 = true;
                            }
                            else if (tempRecognition == DescriptorRecognition.IsSeparator)
                            {
                                if (directive == token) isDone1 = true;
                            }


                            if (!isDone1)
                                continue;

                            // A match turns off the number and plain-word handling below.
                            bDefault = false;

                            // Checks whether the cursor sits on the last character of a StartsWith
                            // or WholeWord token, i.e. k + token length + offset equals column +
                            // 1. Example: token var at k = 2 with nothing trimmed ends at 4, so a
                            // cursor at 4 gives 2 + 3 + 0 == 5.
                            if (intCursorLine == i2 && (j.DescriptorRecognition == DescriptorRecognition.StartsWith || j.DescriptorRecognition == DescriptorRecognition.WholeWord) && k + token.Length + lengthLeftToEOL == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                if (token.Length > 1)
                                {
                                    // For tokens longer than one character, the input color
                                    // becomes fully transparent black from Color.FromArgb(0, 0, 0,
                                    // 0) and the walk stops. A one-character token keeps its own
                                    // color and does not stop the walk here.
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = j.Color;
                                }
                            }
                            else
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = j.Color;
                            }

                            // Word: the whole split word is consumed, even when only its start
                            // matched the token.
                            if (tempType == DescriptorType.Word)
                            {
                                #region word

                                if (intCursorLine == i2)
                                {
                                    // The token joins CursorIsIn_Tokens only when the cursor is
                                    // strictly inside the word, not at its first column or its
                                    // end. Example: return at column 0 with the cursor at 3 gives
                                    // 0 < 3 < 6.
                                    if (intCursorPositionOnCurrentLineRecoded > k + lengthLeftToEOL && intCursorPositionOnCurrentLineRecoded < k + directive.Length + lengthLeftToEOL)
                                    {
                                        CursorIsIn_Tokens.Add(j);
                                    }
                                                                        
                                    // The walk is reached when start <= cursor <= start + length -
                                    // 1; for return at 0 that covers columns 0 to 5. Otherwise the
                                    // color goes back to default, so a word before the cursor
                                    // leaves no color behind.
                                    if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1 && k + directive.Length + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                }

                                k = k + directive.Length;
                                #endregion word
                            }
                            else if (tempType == DescriptorType.ToEOL)
                            {
                                #region toEOL
                                // ToEOL: the rest of the line belongs to the token.
                                if (intCursorLine == i2)
                                {
                                    lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;
                                    // The cursor counts as inside once it is after the token's
                                    // first column; only the token // also marks a comment.
                                    if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded)
                                    {
                                        if (j.Token == "//")
                                        {
                                            IsCursorIn_Comment = true;
                                        }

                                        CursorIsIn_Tokens.Add(j);
                                    }

                                    // The walk is reached from the token's first column onward,
                                    // since the span runs to the end of the line.
                                    if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }


                                }

                                // Consume the rest of the line and return to the default color for
                                // whatever follows.
                                k = currentLine.Length;

                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;

                                #endregion toEOL
                            }
                            else if (tempType == DescriptorType.ToCloseTokenOrEOL)
                            {
                                #region toCloseTokenOrEOL

                                // ToCloseTokenOrEOL: look for the close token on this line only,
                                // starting after the opening token.
                                tokenPos = currentLine.IndexOf(j.CloseToken, k + j.Token.Length);

                                // For a quote closer, a closer preceded by a backslash counts as
                                // escaped and the search moves on. Example: in "a\"b" the quote at
                                // 3 follows a backslash, so the quote at 5 closes the span.
                                if (j.CloseToken == "\"")
                                {
                                    while (tokenPos != -1)
                                    {
                                        if (currentLine[tokenPos - 1] == '\\')
                                        {
                                            tokenPos = currentLine.IndexOf("\"", tokenPos + 1);

                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (j.CloseToken == "'")
                                {
                                    while (tokenPos != -1)
                                    {
                                        if (currentLine[tokenPos - 1] == '\\')
                                        {
                                            tokenPos = currentLine.IndexOf("'", tokenPos + 1);

                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }

                                #region cursor

                                // Cursor checks, done against untrimmed columns of the line.
                                if (intCursorLine == i2)
                                {
                                    lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;

                                    // The cursor is inside when it is after the opener's first
                                    // column and either the span is unclosed or the cursor is not
                                    // past the closer. Quote openers also raise the matching quote
                                    // flag.
                                    if (intCursorPositionOnCurrentLineRecoded > k + lengthLeftToEOL)
                                    {
                                        if (tokenPos == -1 || (tokenPos + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded))
                                        {
                                            if (j.Token.Contains("\"") && j.CloseToken == "\"")
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            }
                                            else if (j.Token.Contains("'") && j.CloseToken == "'")
                                                IsCursorIn_betweenSingleQoutes = true;
                                            CursorIsIn_Tokens.Add(j);
                                        }
                                    }

                                    // The walk is reached when start <= cursor and the span does
                                    // not close before the cursor.
                                    if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        if (tokenPos == -1 || (tokenPos + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded))
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }

                                }

                                #endregion cursor

                                if (tokenPos != -1)
                                {
                                    if (intCursorLine == i2)
                                    {
                                        // A cursor on the closing character itself also ends the
                                        // walk.
                                        if (tokenPos + 1 + lengthLeftToEOL == intCursorPositionOnCurrentLineRecoded + 1) mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    // Cut the line through the closer and re-split it, so scanning
                                    // restarts at k = 0 on the remaining text; lengthLeftToEOL
                                    // grows by the cut length where it is next recomputed. An
                                    // unclosed span consumes the line instead.
                                    currentLine = currentLine.Remove(0, tokenPos + j.CloseToken.Length);
                                    i1 = 0;
                                    tokens = currentLine.Split(Seperators);
                                    k = 0;
                                }
                                else k = currentLine.Length;

                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;

                                #endregion toCloseTokenOrEOL
                            }
                            else if (tempType == DescriptorType.ToCloseToken)
                            {
                                #region toCloseToken

                                // ToCloseToken: the span may run over several lines. startingLine
                                // and startPos record where the opener sits, in untrimmed columns.
                                lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;

                                tokenEnd = j.Token.Length;
                                startingLine = i2;
                                startPos = k + lengthLeftToEOL;
                                tokenPos = -1;
                                searchLookupLength = j.CloseToken.Length;

                                // For a double-quote closer, search line after line for a closer
                                // not preceded by a backslash; later lines are searched from
                                // column 0.
                                if (j.CloseToken == "\"")
                                {
                                    bool FoundFinalToken = false;
                                    tokenPos = currentLine.IndexOf(j.CloseToken, k + tokenEnd);
                                    while (!FoundFinalToken && (i2 < lines.Count))
                                    {
                                        // Move to the following lines while no closer is found.
                                        // Past the last line, k is set to the line length, so
                                        // IndexOf returns -1 and the loops end with i2 ==
                                        // lines.Count.
                                        while (tokenPos == -1 && (i2 < lines.Count))
                                        {
                                            i2++;
                                            if (i2 < lines.Count)
                                            {
                                                currentLine = lines[i2].ToString();
                                                lengthOfLeftCurrentLine = currentLine.Length;
                                                k = 0;
                                                tokenEnd = 0;
                                            }
                                            else
                                            {
                                                k = currentLine.Length;
                                                tokenEnd = 0;
                                            }

                                            tokenPos = currentLine.IndexOf(j.CloseToken, k + tokenEnd);
                                        }
                                        // Skip escaped closers; tokenPos - 1 >= 0 guards a closer
                                        // at column 0 of a continuation line.
                                        while (tokenPos != -1)
                                        {
                                            if (tokenPos - 1 >= 0 && currentLine[tokenPos - 1] == '\\')
                                            {
                                                tokenPos = currentLine.IndexOf("\"", tokenPos + 1);

                                            }
                                            else
                                            {
                                                FoundFinalToken = true;
                                                break;
                                            }

                                        }
                                        // Every closer on this line was escaped, so the outer loop
                                        // goes on to the next line.
                                        if (!FoundFinalToken) tokenPos = -1;
                                    }
                                }
                                else
                                {
                                    // Other closers: advance lines until one holds the close
                                    // token, with no escape handling.
                                    while ((currentLine.IndexOf(j.CloseToken, k + tokenEnd) == -1) && (i2 < lines.Count))
                                    {
                                        i2++;
                                        if (i2 < lines.Count)
                                        {
                                            currentLine = lines[i2].ToString();
                                            lengthOfLeftCurrentLine = currentLine.Length;
                                            k = 0;
                                            tokenEnd = 0;
                                        }
                                        else
                                        {
                                            k = currentLine.Length;
                                            tokenEnd = 0;
                                        }
                                    }

                                    tokenPos = currentLine.IndexOf(j.CloseToken, k + tokenEnd);
                                }



                                // Offset for the line where the search stopped; it is 0 when the
                                // closer is on a later line. endPos is the closer's column, or
                                // offset - 1 when the span is unclosed.
                                lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;
                                endPos = tokenPos + lengthLeftToEOL;

                                #region cursor

                                // Cursor checks, chosen by where the cursor line falls between the
                                // span's first line and the line where the search stopped.
                                if ((intCursorLine >= startingLine) && (intCursorLine <= i2))
                                {
                                    if ((startingLine == intCursorLine) && (intCursorLine == i2))
                                    {
                                        if ((startPos < intCursorPositionOnCurrentLineRecoded) && ((endPos + j.CloseToken.Length) > intCursorPositionOnCurrentLineRecoded))
                                        {
                                            if (!(startPos + j.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                            {
                                                if (j.Token.Contains("\"") && j.CloseToken == "\"")
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                else if (j.Token.Contains("'") && j.CloseToken == "'")
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                else if (j.Token == "/*" && j.CloseToken == "*/")
                                                    IsCursorIn_Comment = true;
                                            }

                                            CursorIsIn_Tokens.Add(j);
                                        }
                                        // The walk is reached for start <= cursor <= last closer
                                        // column.
                                        if ((startPos < intCursorPositionOnCurrentLineRecoded + 1) && (endPos + j.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1))
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if (i2 == intCursorLine)
                                    {
                                        // The span opened on an earlier line and ends on the
                                        // cursor line: the cursor is inside if it is before the
                                        // end of the closer or the span never closes.
                                        if ((endPos + j.CloseToken.Length > intCursorPositionOnCurrentLineRecoded) || (tokenPos == -1))
                                        {
                                            if (j.Token.Contains("\"") && j.CloseToken == "\"")
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            else if (j.Token.Contains("'") && j.CloseToken == "'")
                                                IsCursorIn_betweenSingleQoutes = true;
                                            else if (j.Token == "/*" && j.CloseToken == "*/")
                                                IsCursorIn_Comment = true;

                                            CursorIsIn_Tokens.Add(j);
                                        }
                                        if (((endPos + j.CloseToken.Length) >= intCursorPositionOnCurrentLineRecoded + 1) || (tokenPos == -1))
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if (startingLine == intCursorLine)
                                    {
                                        // The span opens on the cursor line and continues below:
                                        // anything after the opener's first column is inside, and
                                        // the walk stops from its first column on.
                                        if (startPos < intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (!(startPos + j.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                            {
                                                if (j.Token.Contains("\"") && j.CloseToken == "\"")
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                else if (j.Token.Contains("'") && j.CloseToken == "'")
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                else if (j.Token == "/*" && j.CloseToken == "*/")
                                                    IsCursorIn_Comment = true;
                                            }

                                            CursorIsIn_Tokens.Add(j);
                                        }
                                        if (startPos < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if ((startingLine < intCursorLine) && (i2 > intCursorLine))
                                    {
                                        // The cursor line lies wholly inside the span.
                                        if (j.Token.Contains("\"") && j.CloseToken == "\"")
                                            IsCursorIn_betweenDoubleQoutes = true;
                                        else if (j.Token.Contains("'") && j.CloseToken == "'")
                                            IsCursorIn_betweenSingleQoutes = true;
                                        else if (j.Token == "/*" && j.CloseToken == "*/")
                                            IsCursorIn_Comment = true;

                                        CursorIsIn_Tokens.Add(j);
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }
                                #endregion cursor

                                // Closed span: consume through the closer on the line where it was
                                // found. A cursor on the closer's last character stops the walk
                                // without trimming.
                                if (tokenPos != -1)
                                {
                                    if (i2 == intCursorLine)
                                    {
                                        if (endPos + j.CloseToken.Length == intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            break;
                                        }
                                    }
                                    currentLine = currentLine.Remove(0, tokenPos + j.CloseToken.Length);
                                    i1 = 0;
                                    tokens = currentLine.Split(Seperators);
                                    if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                    k = 0;
                                }
                                // Leave the descriptor loop; the inner while resumes at k on the
                                // current line, which may now be a later one.
                                break;
                                #endregion toCloseToken
                            }
                            break;
                        }
                        // No descriptor matched the word: it is colored as a number or left
                        // default, and k moves past it.
                        if (bDefault)
                        {
                            #region noDescriptors
                            string foundToken;
                            foundToken = currentLine.Substring(k, directive.Length);

                            // With NumbersDescriptor enabled and Strings_Class.isIntegerNumber
                            // accepting the text, the word takes the number color. The walk stops
                            // if start <= cursor <= end - 1; otherwise the color goes back to
                            // default.
                            if (NumbersDescriptor.AllowUse)
                            {
                                if (Strings_Class.isIntegerNumber(foundToken))
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = NumbersDescriptor.Color;
                                    if (intCursorLine == i2)
                                    {
                                        lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;
                                        if (k + +lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1 && k + directive.Length + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }

                                    k += directive.Length;

                                    if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                }
                                else
                                {
                                    // Plain word: reaching the cursor inside it gives the default
                                    // color.
                                    if (intCursorLine == i2)
                                    {
                                        lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;
                                        if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1 && k + directive.Length + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }

                                    k += directive.Length;
                                }
                            }
                            else
                            {
                                // The same plain-word handling applies when the number descriptor
                                // is disabled.
                                if (intCursorLine == i2)
                                {
                                    lengthLeftToEOL = lengthOfLeftCurrentLine - currentLine.Length;
                                    if (k + lengthLeftToEOL < intCursorPositionOnCurrentLineRecoded + 1 && k + directive.Length + lengthLeftToEOL >= intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }

                                k += directive.Length;
                            }
                            //this check determines the coloration, cursor positioning and length to be added
                            #endregion noDescriptors
                        }
                    }
                }
            }
            // Put back the caller's cursor column and line saved at entry, undoing the rebasing.
            intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLine;
            intCursorLine = intCurrentLine;
        }
    }
}
