/*
 * Walks a block of PHP source lines character by character to find which syntax element covers the
 * editor cursor. It paints no text; it leaves its answer in shared fields: the colour to use at
 * the cursor, flags for being inside quotes, a heredoc or a comment, and the covering descriptors
 * in CursorIsIn_Tokens. Each line is split on the PHP separator set, and each word is tested
 * against mHighlightDescriptorsPHP in list order, with the first match deciding how far to skip.
 * Multi-line strings, comments and heredocs move the line index forward themselves. The scan stops
 * as soon as mbInputSyntaxRecoloringReachedCursorPosition is set.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Zenmero.Html.Document;


namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {

        /// <summary>
        /// Takes the lines of one PHP block, the index of the block's first line in the whole text,
        /// and the column where the block begins on that line. Nothing here sets
        /// mbInputSyntaxRecoloringReachedCursorPosition back to false, so the caller must clear it
        /// beforehand, or the line loop exits at once. CursorIsIn_Tokens is only added to here.
        /// lines[0] can be changed in place.
        /// </summary>
        protected void Input_Syntax_Part_Recolorize_PHP(ref System.Collections.ArrayList lines, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            // Save cursor position:
            int intCursorPositionOnCurrentLineRecoded_orig = intCursorPositionOnCurrentLineRecoded;
            // Both cursor fields are overwritten for the scan and put back at the very end, so the
            // caller's absolute values survive the call.
            int intCursorLine_orig = intCursorLine;

            intCursorLine -= iStartingLineOffset;
            // Only the block's first line is shifted by the column offset, because every later
            // line of the block starts at column 0 of its source line.
            if (intCursorLine == 0) intCursorPositionOnCurrentLineRecoded -= intOffsetOfFirstCharOnFirstLine;

            // A first line that begins with '?' has that character dropped before scanning, which
            // replaces the element in the caller's list. On the cursor line the column is moved
            // back one to match the shorter text.
            if (lines[0].ToString().StartsWith("?"))
            {
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_Tag_Color;
                lines[0] = lines[0].ToString().Remove(0, 1);

                if (intCursorLine == 0)
                {
                    // A cursor at or before the removed '?' (position 0 or less) marks the scan
                    // finished before it starts, so the line loop below ends at once.
                    if ((intCursorPositionOnCurrentLineRecoded + 1) > 1) { } else mbInputSyntaxRecoloringReachedCursorPosition = true;

                    intCursorPositionOnCurrentLineRecoded--;

                }

            }

            // Default text colour is the starting answer and stays the result when the cursor
            // lands on plain text.
            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;

            // The split below and the per-character Contains test both come from mSeperators_PHP,
            // so the word array and the character walk see the same separators.
            char[] separator_Chars_PHP = mSeperators_PHP.GetAsCharArray();


            // Index into wordsInCurrentLine of the word that begins at the current character; it
            // is reset whenever the line is split again.
            int iWord = 0;

            int startIndex = 0;
            // Start offset for close-token searches: the opening token's length on the opening
            // line, 0 on lines loaded later.
            int searchingStartIndex = 0;
            // Column, in original-line terms, where a multi-line token opened; compared with the
            // cursor after its close is found.
            int intTokenStartPosition = 0;

            // -1 means no close token was found.
            int closeTokenIndex = -1;
            // Close position converted to original-line columns by adding the trim offset.
            int CurrentClosetokenPos = 0;
            char chCurrentChar = ' ';
            string strCurrentWord = null;
            // True until a descriptor matches the current word; the number and plain-word handling
            // depends on it.
            bool found = true;
            string strCurrentLine = null;
            // Characters already cut from the front of the current line after a closed token.
            // Adding it to i turns an index in the shortened strCurrentLine back into a column of
            // the original line, which is what the cursor position is measured in.
            int _offset_all_processed_lines = 0;

            bool matched = false;
            string currentSeperator = null;
            string[] wordsInCurrentLine = null;
            // Length of the line as loaded, before any trimming; used with strCurrentLine.Length
            // to derive the offset above.
            int _source_line_length = 0;



            bool blnCurrentChardIsSeperator = false;
            bool blnCurrentCharIsUnkonwSeperator = false;
            // Set when a '<' separator is followed by two more '<', forming the heredoc opener
            // "<<<".
            bool blnHereDoc_StartFound = false;

            // MAIN:

            #region lines
            for (int lines_index = 0; lines_index < lines.Count; lines_index++)
            {

                // Checked before each line because any step below may have reached the cursor,
                // including a multi-line token that consumed several lines.
                if (mbInputSyntaxRecoloringReachedCursorPosition) break;


                strCurrentLine = lines[lines_index].ToString();
                // With space as a separator, "a  b" yields "a", "" and "b": one entry per gap
                // between separators. The character walk below indexes these entries by iWord.
                wordsInCurrentLine = strCurrentLine.Split(separator_Chars_PHP);


                // For each line..
                if (wordsInCurrentLine.Length == 0) continue;


                // Per-line state is reset so that a word index or heredoc flag from the previous
                // line does not carry over.
                iWord = 0;
                chCurrentChar = ' ';
                searchingStartIndex = 0;
                strCurrentWord = null;
                found = true;
                matched = false;
                blnHereDoc_StartFound = false;

                _source_line_length = strCurrentLine.Length;
                // This is always 0 here, since nothing of the freshly loaded line has been cut
                // yet.
                _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                for (int i = 0; i < strCurrentLine.Length; i++)
                {
                    // Checked at each character so the scan ends right after the step that reached
                    // the cursor; the colour field then holds whatever that step last set.
                    if (mbInputSyntaxRecoloringReachedCursorPosition) break;

                    chCurrentChar = strCurrentLine[i];


                    blnCurrentChardIsSeperator = false;

                    blnCurrentCharIsUnkonwSeperator = false;
                    // If one of the characters in the current line is a seperator...
                    if (mSeperators_PHP.Contains(chCurrentChar))
                    {
                        blnCurrentChardIsSeperator = true;
                        // Only '<' can open a heredoc. Index i + 3 must exist so that the
                        // identifier after "<<<" has at least one character.
                        if (chCurrentChar == '<')
                        {
                            if (strCurrentLine.Length > (i + 3))
                            {
                                if (strCurrentLine[i + 1] == '<' && strCurrentLine[i + 2] == '<')
                                {
                                    blnHereDoc_StartFound = true;
                                }
                            }
                        }


                    }
                    else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                    // A heredoc opener has '<' at i, i+1 and i+2, with the identifier starting at
                    // i+3. A space right after "<<<" disqualifies it and falls through to normal
                    // separator handling.
                    if (blnHereDoc_StartFound)
                    {
                        if (strCurrentLine.Length > (i + 3))
                        {
                            if (strCurrentLine[i + 1] == '<' && strCurrentLine[i + 2] == '<' && strCurrentLine[i + 3] != ' ')
                            {
                                // The identifier runs to the next space or to the line end. For
                                // "$a = <<<EOT" with "<<<" at 5, the identifier is "EOT", from
                                // index 8 up to 11.
                                int intSpaceIndexAfterHeredoc = strCurrentLine.IndexOf(" ", i + 3);
                                if (intSpaceIndexAfterHeredoc == -1) intSpaceIndexAfterHeredoc = strCurrentLine.Length;
                                if ((intSpaceIndexAfterHeredoc - (i + 3)) > 0)
                                {
                                    string strHeredocSeperatorMarksInQuotes = strCurrentLine.Substring(i + 3, intSpaceIndexAfterHeredoc - (i + 3));

                                    // For a quoted identifier such as 'EOT', the opening quote and
                                    // the next quote are removed, leaving EOT, so it compares
                                    // equal to the bare closing line. A lone leading quote with no
                                    // partner is kept.
                                    if (strHeredocSeperatorMarksInQuotes != null && strHeredocSeperatorMarksInQuotes.Length > 0 && strHeredocSeperatorMarksInQuotes.StartsWith("'"))
                                    {
                                        if (strHeredocSeperatorMarksInQuotes.Length > 1 && strHeredocSeperatorMarksInQuotes.IndexOf("'", 1) != -1)
                                        {
                                            strHeredocSeperatorMarksInQuotes = strHeredocSeperatorMarksInQuotes.Remove(0, 1);
                                            int strQuoteIndex = strHeredocSeperatorMarksInQuotes.IndexOf("'");
                                            strHeredocSeperatorMarksInQuotes = strHeredocSeperatorMarksInQuotes.Remove(strQuoteIndex, 1);

                                        }
                                        
                                    }

                                    // Everything from the opener to the closing identifier line
                                    // counts as string text.
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_StringValue_Color;
                                    // Each pass handles one heredoc line: on the cursor line it
                                    // records the heredoc and stops; otherwise it loads the next
                                    // line. The loop ends when the loaded line is exactly the
                                    // identifier, optionally followed by ';', or when lines run
                                    // out.
                                    do
                                    {
                                        // If Cursor is here: 
                                        if (intCursorLine == lines_index)
                                        {
                                            _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                                            // On the opening line, the cursor must be past the
                                            // "<<<" start. On a body line, i and the offset are
                                            // both 0, so any column above 0 counts as inside the
                                            // heredoc.
                                            if (intCursorPositionOnCurrentLineRecoded > (i + _offset_all_processed_lines))
                                            {
                                                // One of tokens that are covering the cursor position has been found.
                                                IsCursorIn_betweenHeredoc = true;
                                                // The heredoc is recorded as a ToCloseToken
                                                // descriptor with "<<<" as token and the identifier
                                                // as close token.
                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("<<<", strHeredocSeperatorMarksInQuotes, mSyntaxColors.PHP_StringValue_Color, this.Font,
                                                    DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));

                                            }
                                            // This holds whenever the cursor column is at or after
                                            // the current position. On body lines that is every
                                            // column, so reaching the cursor line inside a heredoc
                                            // always stops the scan here.
                                            if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;

                                                break;
                                            }


                                        }


                                        // This advances the outer for loop's index as well, so
                                        // lines consumed by the heredoc are not scanned again.
                                        lines_index++;
                                        if (lines_index < lines.Count)
                                        {

                                            strCurrentLine = lines[lines_index].ToString();
                                            _source_line_length = strCurrentLine.Length;
                                            i = 0;
                                            searchingStartIndex = 0;


                                        }
                                        else
                                        {
                                            // Out of lines: pushing i to the line end, together
                                            // with the loop condition, ends both the heredoc loop
                                            // and the character loop.
                                            i = strCurrentLine.Length;
                                            searchingStartIndex = 0;
                                        }

                                    } while (strCurrentLine != strHeredocSeperatorMarksInQuotes && strCurrentLine != strHeredocSeperatorMarksInQuotes + ";" && lines_index < lines.Count);

                                    // If lines_index is still in range, the loop stopped on the
                                    // closing identifier line rather than by running out of lines.
                                    if (lines_index < lines.Count)
                                    {
                                        // Stop token found, close heredoc.
                                        i = strCurrentLine.Length;
                                        // If Cursor is here: 
                                        if (intCursorLine == lines_index)
                                        {
                                            // Cursor on the closing line: the heredoc descriptor
                                            // is recorded, the double-quote flag is set, and the
                                            // scan stops.
                                            IsCursorIn_betweenDoubleQoutes = true;
                                            CursorIsIn_Tokens.Add(new HighlightDescriptor("<<<", strHeredocSeperatorMarksInQuotes, mSyntaxColors.PHP_StringValue_Color, this.Font,
                                                DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));

                                            mbInputSyntaxRecoloringReachedCursorPosition = true;

                                        }

                                    }

                                    // Because i sits at the line end, the continue ends the
                                    // character loop, and the outer loop proceeds to the line
                                    // after the closing identifier.
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                                    continue;
                                }
                            }
                        }
                        // Not a usable opener, so the '<' is handled as an ordinary separator
                        // below.
                        blnHereDoc_StartFound = false;
                    }



                    // If current char is a seperator..
                    // Proceed after word...
                    if (blnCurrentChardIsSeperator && !blnCurrentCharIsUnkonwSeperator)
                    {
                        // Each separator bumps iWord, except the one right after a word: the word
                        // branch moves i onto that separator, and the for loop's own i++ steps
                        // over it, while the word already advanced iWord. For "a  b", 'a' takes
                        // word 0, the first space is stepped over, the second raises iWord to 2,
                        // and 'b' takes word 2.
                        if (intCursorLine == lines_index)
                        {
                            // Check if we've reached cursor position:
                            _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;

                            // A separator exactly at the cursor column takes the separator colour
                            // and ends the scan. For example, a separator at original column 4 (i
                            // + offset = 4) with the cursor at 4.
                            if (i + 1 + _offset_all_processed_lines == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_Separators_Color;
                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }
                        }

                        // Extra:
                        iWord++;
                    }
                    else
                    {

                        // Current char is no seperator - read word following... 
                        if (blnCurrentCharIsUnkonwSeperator)
                        {

                            strCurrentWord = chCurrentChar.ToString();

                        }
                        else strCurrentWord = wordsInCurrentLine[iWord++];



                        // Reset before the descriptor search; found turns false on the first
                        // match.
                        found = true;
                        currentSeperator = null;

                        matched = false;

                        // For current word found...
                        foreach (HighlightDescriptor highlightDescriptor in mHighlightDescriptorsPHP)
                        {
                            // Retrieving highlight descriptor:
                            currentSeperator = highlightDescriptor.Token;
                            matched = false;

                            if (blnHereDoc_StartFound || blnCurrentCharIsUnkonwSeperator)
                            {
                                matched = true;


                            }
                            else
                            {
                                // WholeWord and IsSeparator both need exact equality with the
                                // whole split word. StartsWith matches a token at the word's
                                // start, e.g. "ab" in "abc". Contains matches the token anywhere
                                // in the word.
                                switch (highlightDescriptor.DescriptorRecognition)
                                {
                                    case DescriptorRecognition.WholeWord:

                                        // Matching using whole word/token:
                                        if (strCurrentWord == currentSeperator)
                                        {
                                            matched = true;
                                        }

                                        break;
                                    case DescriptorRecognition.StartsWith:

                                        // Matching using startswith:
                                        if (strCurrentWord.StartsWith(currentSeperator))
                                        {
                                            matched = true;
                                        }
                                        break;
                                    case DescriptorRecognition.Contains:

                                        // Matching using contains:
                                        if (strCurrentWord.IndexOf(currentSeperator) != -1)
                                        {
                                            matched = true;
                                        }
                                        break;
                                    case DescriptorRecognition.IsSeparator:

                                        if (strCurrentWord == currentSeperator)
                                        {
                                            matched = true;
                                        }


                                        break;
                                }


                            }
                            // Check if current word contains given token:
                            if (!matched) continue;
                            found = false;


                            if (intCursorLine == lines_index)
                            {
                                if (highlightDescriptor.DescriptorRecognition == DescriptorRecognition.StartsWith ||
                                    highlightDescriptor.DescriptorRecognition == DescriptorRecognition.WholeWord)
                                {
                                    // This holds when the token's last character sits at the
                                    // cursor column. A token of length 3 at column 2, with the
                                    // cursor at 4, gives 2 + 3 = 4 + 1.
                                    if (i + currentSeperator.Length + _offset_all_processed_lines == intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        if (currentSeperator.Length > 1)
                                        {
                                            // Some tokens we don't want for instance <br> or others.
                                            // To avoid color mismatching when cursor is directly after such a token, hide its color:
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);

                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                        else
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = highlightDescriptor.Color;

                                        }

                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = highlightDescriptor.Color;

                                    }
                                }
                            }

                            found = false;

                            mInputSyntaxRecoloringCurrentSelectionColorValue = highlightDescriptor.Color;


                            
                            // The descriptor type decides which text counts as covered and how far
                            // i jumps.
                            switch (highlightDescriptor.DescriptorType)
                            {
                                case DescriptorType.Word:

                                    // Word has been found and will be highlighted
                                    if (intCursorLine == lines_index)
                                    {
                                        // Word: the descriptor is recorded only if the cursor is
                                        // strictly inside the word. The scan stops if the cursor
                                        // lies from the first to the last column. For a word at
                                        // column 4 of length 3, cursor 5 or 6 is inside, and
                                        // cursor 4 to 6 stops the scan; otherwise the colour falls
                                        // back to default.
                                        if (intCursorPositionOnCurrentLineRecoded > (i + _offset_all_processed_lines) && intCursorPositionOnCurrentLineRecoded < ((i + _offset_all_processed_lines) + strCurrentWord.Length))
                                        {
                                            CursorIsIn_Tokens.Add(highlightDescriptor);

                                        }


                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1 && ((i + _offset_all_processed_lines) + strCurrentWord.Length) >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                        else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                                    }

                                    // Move forward:
                                    i += strCurrentWord.Length;

                                    break;
                                case DescriptorType.ToEOL:

                                    // ToEOL: the token runs to the end of the line. A cursor after
                                    // the token start is covered, and counts as a comment for "//"
                                    // or "#". A cursor at or after the start stops the scan.
                                    if (intCursorLine == lines_index)
                                    {
                                        _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;


                                        // Check if current position is already passed cursor position
                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded)
                                        {

                                            if (highlightDescriptor.Token == "//")
                                            {
                                                IsCursorIn_Comment = true;

                                            }
                                            else if (highlightDescriptor.Token == "#")
                                            {
                                                IsCursorIn_Comment = true;

                                            }
                                            CursorIsIn_Tokens.Add(highlightDescriptor);
                                        }
                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }

                                    // Move forward:
                                    i = strCurrentLine.Length;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                                    break;
                                // The token closes on the same line or runs to its end. The close
                                // search starts after the opening token, so an opening quote is
                                // not taken as its own close.
                                case DescriptorType.ToCloseTokenOrEOL:

                                    // Check Position:
                                    closeTokenIndex = strCurrentLine.IndexOf(highlightDescriptor.CloseToken, i + highlightDescriptor.Token.Length);

                                    // Skip escaped quotes:
                                    if (highlightDescriptor.CloseToken == "\"")
                                    {
                                        // A quote preceded by a backslash is escaped, so the
                                        // search moves past it until an unescaped quote is found
                                        // or none is left.
                                        while (closeTokenIndex != -1)
                                        {
                                            if (strCurrentLine[closeTokenIndex - 1] == '\\')
                                            {
                                                closeTokenIndex = strCurrentLine.IndexOf("\"", closeTokenIndex + 1);
                                            }
                                            else break;
                                        }
                                    }
                                    else if (highlightDescriptor.CloseToken == "'")
                                    {
                                        while (closeTokenIndex != -1)
                                        {
                                            if (strCurrentLine[closeTokenIndex - 1] == '\\')
                                            {
                                                closeTokenIndex = strCurrentLine.IndexOf("'", closeTokenIndex + 1);
                                            }
                                            else break;
                                        }
                                    }


                                    if (intCursorLine == lines_index)
                                    {
                                        _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;



                                        // Covered when the cursor is past the token start and the
                                        // string is unclosed or closes at or after the cursor
                                        // column. For a string starting at 3 with its close at 9,
                                        // cursor 4 to 9 is inside.
                                        if (intCursorPositionOnCurrentLineRecoded > (i + _offset_all_processed_lines))
                                        {
                                            if (closeTokenIndex == -1 || closeTokenIndex + _offset_all_processed_lines >= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                // One of tokens that are covering the cursor position has been found.
                                                if (highlightDescriptor.Token.Contains("\"") && highlightDescriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;

                                                }
                                                else if (highlightDescriptor.Token.Contains("'") && highlightDescriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;

                                                }
                                                CursorIsIn_Tokens.Add(highlightDescriptor);
                                            }
                                        }
                                        // The same range, but including the start column, stops
                                        // the scan.
                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1)
                                        {

                                            if (closeTokenIndex == -1 || closeTokenIndex + _offset_all_processed_lines >= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;

                                            }
                                        }
                                    }


                                    // Include if close token has been found in same line.
                                    if (closeTokenIndex != -1)
                                    {

                                        if (intCursorLine == lines_index)
                                        {
                                            // A cursor exactly on the closing character also stops
                                            // the scan.
                                            if (closeTokenIndex + 1 + _offset_all_processed_lines == intCursorPositionOnCurrentLineRecoded + 1)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }


                                        // The line is cut right after the close token, and
                                        // scanning resumes on the rest with a fresh split and word
                                        // index. A 20-character line closed at index 7 by a
                                        // one-character token loses 8 characters, so the offset
                                        // becomes 20 − 12 = 8, and index 2 of the cut line is
                                        // original column 10.
                                        strCurrentLine = strCurrentLine.Remove(0, closeTokenIndex + highlightDescriptor.CloseToken.Length);
                                        iWord = 0;

                                        wordsInCurrentLine = strCurrentLine.Split(separator_Chars_PHP);
                                        // i is set to 0 and the loop's i++ follows, so scanning
                                        // continues at index 1 of the cut line.
                                        i = 0;
                                    }
                                    else
                                    {
                                        i = strCurrentLine.Length;
                                    }
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                                    break;
                                // ToCloseToken: the token may span lines, as a block comment or
                                // multi-line string can. The close search moves lines_index
                                // forward, and the cursor tests then compare the start line and
                                // column with the end line and column.
                                case DescriptorType.ToCloseToken:


                                    _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                                    // The close is searched for only after the opening token on
                                    // the start line.
                                    searchingStartIndex = highlightDescriptor.Token.Length;


                                    // startIndex holds the opening line index, not a column.
                                    // intTokenStartPosition is the opening column in original-line
                                    // terms.
                                    startIndex = lines_index;
                                    intTokenStartPosition = i + _offset_all_processed_lines;


                                    closeTokenIndex = -1;
                                    // For a double-quote close, lines are advanced until a quote
                                    // turns up, and then backslash-escaped quotes are skipped. If
                                    // every quote on that line is escaped, closeTokenIndex is
                                    // reset to -1 and the search goes on to the following lines.
                                    if (highlightDescriptor.CloseToken == "\"")
                                    {
                                        bool blnTokenFound = false;

                                        closeTokenIndex = strCurrentLine.IndexOf(highlightDescriptor.CloseToken, i + searchingStartIndex);
                                        while (!blnTokenFound && lines_index < lines.Count)
                                        {
                                            while (closeTokenIndex == -1 && lines_index < lines.Count)
                                            {
                                                lines_index++;
                                                if (lines_index < lines.Count)
                                                {
                                                    strCurrentLine = lines[lines_index].ToString();
                                                    _source_line_length = strCurrentLine.Length;
                                                    i = 0;
                                                    searchingStartIndex = 0;
                                                }
                                                else
                                                {
                                                    // Past the last line, i is at the line end, so
                                                    // IndexOf returns -1 for a non-empty close token.
                                                    // Both loops then stop with closeTokenIndex -1 and
                                                    // lines_index equal to lines.Count.
                                                    i = strCurrentLine.Length;
                                                    searchingStartIndex = 0;
                                                }

                                                closeTokenIndex = strCurrentLine.IndexOf(highlightDescriptor.CloseToken, i + searchingStartIndex);

                                            }

                                            while (closeTokenIndex != -1)
                                            {
                                                // The index check guards a quote at column 0 of a
                                                // later line, which has no preceding character.
                                                if (closeTokenIndex - 1 >= 0 && strCurrentLine[closeTokenIndex - 1] == '\\')
                                                {
                                                    closeTokenIndex = strCurrentLine.IndexOf("\"", closeTokenIndex + 1);
                                                }
                                                else
                                                {
                                                    blnTokenFound = true;
                                                    break;
                                                }
                                            }
                                            if (!blnTokenFound) closeTokenIndex = -1;
                                        }

                                    }
                                    else
                                    {
                                        while ((strCurrentLine.IndexOf(highlightDescriptor.CloseToken, i + searchingStartIndex) == -1) && lines_index < lines.Count)
                                        {
                                            lines_index++;
                                            if (lines_index < lines.Count)
                                            {
                                                strCurrentLine = lines[lines_index].ToString();
                                                _source_line_length = strCurrentLine.Length;
                                                i = 0;
                                                searchingStartIndex = 0;
                                            }
                                            else
                                            {
                                                i = strCurrentLine.Length;
                                                searchingStartIndex = 0;
                                            }
                                        }
                                        closeTokenIndex = strCurrentLine.IndexOf(highlightDescriptor.CloseToken, i + searchingStartIndex);
                                    }
                                    // On a later line nothing has been cut yet, so this offset is
                                    // 0; on the start line it keeps any earlier trimming.
                                    _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;


                                    // Offset correction:
                                    CurrentClosetokenPos = closeTokenIndex + _offset_all_processed_lines;


                                    // Only spans that start at or before the cursor line and end
                                    // at or after it can cover the cursor. Four cases follow: both
                                    // ends on the cursor line, only the end on it, only the start
                                    // on it, and the cursor line strictly inside.
                                    if (startIndex <= intCursorLine && lines_index >= intCursorLine)
                                    {
                                        if (startIndex == intCursorLine && intCursorLine == lines_index)
                                        {
                                            if (intTokenStartPosition < intCursorPositionOnCurrentLineRecoded && CurrentClosetokenPos + highlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (intTokenStartPosition + highlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded) { } else
                                                {
                                                    if (highlightDescriptor.Token.Contains("\"") && highlightDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;

                                                    }
                                                    else if (highlightDescriptor.Token.Contains("'") && highlightDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;

                                                    }
                                                    else if (highlightDescriptor.Token == "/*" && highlightDescriptor.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;

                                                    } else if (highlightDescriptor.Token == "<<<")
                                                    {
                                                        IsCursorIn_betweenHeredoc = true;

                                                    }
                                                }
                                                CursorIsIn_Tokens.Add(highlightDescriptor);

                                            }
                                            // Stops with the cursor anywhere from the start column
                                            // up to just before the close end.
                                            if (intTokenStartPosition < intCursorPositionOnCurrentLineRecoded + 1 && CurrentClosetokenPos + highlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (lines_index == intCursorLine)
                                        {
                                            // Opened on an earlier line and closed, or never
                                            // closed, on the cursor line: the cursor is covered
                                            // while it is before the close end.
                                            if (CurrentClosetokenPos + highlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || closeTokenIndex == -1)
                                            {
                                                if (highlightDescriptor.Token.Contains("\"") && highlightDescriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;

                                                }
                                                else if (highlightDescriptor.Token.Contains("'") && highlightDescriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;

                                                }
                                                else if (highlightDescriptor.Token == "/*" && highlightDescriptor.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;

                                                }
                                                else if (highlightDescriptor.Token == "<<<")
                                                {
                                                    IsCursorIn_betweenHeredoc = true;

                                                }
                                                CursorIsIn_Tokens.Add(highlightDescriptor);
                                            }
                                            if ((CurrentClosetokenPos + highlightDescriptor.CloseToken.Length) >= intCursorPositionOnCurrentLineRecoded + 1 || closeTokenIndex == -1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (startIndex == intCursorLine)
                                        {
                                            // Opened on the cursor line and closed later:
                                            // everything after the opener counts, with the same
                                            // opener exception as the same-line case.
                                            if (intTokenStartPosition < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (intTokenStartPosition + highlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded) { }
                                                else
                                                {
                                                    if (highlightDescriptor.Token.Contains("\"") && highlightDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;

                                                    }
                                                    else if (highlightDescriptor.Token.Contains("'") && highlightDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;

                                                    }
                                                    else if (highlightDescriptor.Token == "/*" && highlightDescriptor.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;

                                                    }
                                                    else if (highlightDescriptor.Token == "<<<")
                                                    {
                                                        IsCursorIn_betweenHeredoc = true;

                                                    }
                                                }
                                                CursorIsIn_Tokens.Add(highlightDescriptor);
                                            }
                                            if (intTokenStartPosition < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (startIndex < intCursorLine && lines_index > intCursorLine)
                                        {
                                            // The cursor line lies strictly between the start and
                                            // end lines, so it is covered whatever its column.
                                            if (highlightDescriptor.Token.Contains("\"") && highlightDescriptor.CloseToken == "\"")
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;

                                            }
                                            else if (highlightDescriptor.Token.Contains("'") && highlightDescriptor.CloseToken == "'")
                                            {
                                                IsCursorIn_betweenSingleQoutes = true;

                                            }
                                            else if (highlightDescriptor.Token == "/*" && highlightDescriptor.CloseToken == "*/")
                                            {
                                                IsCursorIn_Comment = true;

                                            }
                                            else if (highlightDescriptor.Token == "<<<")
                                            {
                                                IsCursorIn_betweenHeredoc = true;

                                            }
                                            CursorIsIn_Tokens.Add(highlightDescriptor);
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }


                                    // Opened token has been closed and current word includes found token.

                                    if (closeTokenIndex != -1)
                                    {
                                        if (lines_index == intCursorLine)
                                        {
                                            // If the close token ends exactly at the cursor, the
                                            // scan stops without cutting the line. This break
                                            // leaves the switch, and the one after it leaves the
                                            // descriptor loop.
                                            if (CurrentClosetokenPos + highlightDescriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;

                                                break;
                                            }
                                        }

                                        // Otherwise scanning resumes after the close on the span's
                                        // final line; the lines before it were consumed by the
                                        // search.
                                        strCurrentLine = strCurrentLine.Remove(0, closeTokenIndex + highlightDescriptor.CloseToken.Length);
                                        iWord = 0;

                                        wordsInCurrentLine = strCurrentLine.Split(separator_Chars_PHP);
                                        // The colour of a span that reached the cursor is kept as
                                        // the result; otherwise text after the close starts as
                                        // default.
                                        if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;
                                        i = 0;

                                    }

                                    break;
                            }

                            // Only the first matching descriptor is applied to the word.
                            break;
                        }



                        // No descriptor matched, so the word is either an integer, shown in the
                        // numbers colour when enabled, or plain text. In every branch the cursor
                        // stops the scan if it lies from the word's first to last column, and i
                        // jumps past the word.
                        if (found)
                        {
                            string strCurrentWordWithoutDescriptor = strCurrentLine.Substring(i, strCurrentWord.Length);

                            if (NumbersDescriptor.AllowUse)
                            {
                                if (Strings_Class.isIntegerNumber(strCurrentWordWithoutDescriptor))
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = NumbersDescriptor.Color;
                                    if (intCursorLine == lines_index)
                                    {

                                        _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1 && ((i + _offset_all_processed_lines) + strCurrentWord.Length) >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }

                                    }
                                    i += strCurrentWord.Length;
                                    // The colour returns to default unless the cursor stopped
                                    // inside the number, so the number colour is reported only
                                    // when the cursor is on it.
                                    if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.PHP_DefaultText_Color;

                                }
                                else
                                {
                                    if (intCursorLine == lines_index)
                                    {

                                        _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                                        if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1 && ((i + _offset_all_processed_lines) + strCurrentWord.Length) >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }

                                    }
                                    // A plain word keeps the default colour set when its first
                                    // character was read.
                                    i += strCurrentWord.Length;
                                }
                            }
                            else
                            {
                                if (intCursorLine == lines_index)
                                {

                                    _offset_all_processed_lines = _source_line_length - strCurrentLine.Length;
                                    if ((i + _offset_all_processed_lines) < intCursorPositionOnCurrentLineRecoded + 1 && ((i + _offset_all_processed_lines) + strCurrentWord.Length) >= intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }

                                }
                                i += strCurrentWord.Length;
                            }

                        }


                    }

                }


            }

            #endregion

            // Restore the caller's absolute cursor values, which were rebased and, for a leading
            // '?', shifted during the scan.
            intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded_orig;
            intCursorLine = intCursorLine_orig;
        }

    }

}
