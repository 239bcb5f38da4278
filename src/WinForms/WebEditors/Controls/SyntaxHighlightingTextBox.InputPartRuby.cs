/*
 * Works out, for a Ruby buffer, which syntax color and which literal or comment context apply at
 * the text cursor, by scanning the given lines from the start up to the cursor. The method walks
 * each line character by character, splitting it at the Ruby separator set. Heredocs, %q strings
 * and =begin/=end blocks are handled first; other text is matched against
 * mHighlightDescriptorsRuby in list order, and a run of digits may take the numbers color. Results
 * are left in shared fields: the current color, the reached-cursor flag, the IsCursorIn_* flags
 * and CursorIsIn_Tokens. The cursor line and column fields are rebased to the passed lines during
 * the scan and restored before returning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {
        /// <summary>
        /// Scans lines until the cursor is reached or the lines run out. The caller's list is
        /// passed by ref and its first element may be rewritten. The IsCursorIn_* flags are only
        /// ever set to true here, and CursorIsIn_Tokens is only appended to, so any clearing has to
        /// happen before the call. If mbInputSyntaxRecoloringReachedCursorPosition is already true
        /// on entry, both scan loops exit at once.
        /// </summary>
        protected void Input_Syntax_Part_Recolorize_Ruby(ref ArrayList lines, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            // Both cursor fields are changed below and put back at the end, so the caller sees
            // them unchanged.
            int intRestorablePositionValue = intCursorPositionOnCurrentLineRecoded;
            int intRestorableCursorLine = intCursorLine;
            intCursorLine -= iStartingLineOffset;
            // The first passed line may start partway into its text line, so its cursor column is
            // shifted by that offset. For example, column 12 with an offset of 10 becomes 2.
            if (intCursorLine == 0) intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded - intOffsetOfFirstCharOnFirstLine;
            // A leading '%' on the first line is removed before scanning, and the cursor column is
            // moved to match the shorter text.
            if (lines[0].ToString().StartsWith("%"))
            {
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_Tag_Color;
                // Writes back into the caller's list, so the stripped text stays after the call.
                lines[0] = lines[0].ToString().Remove(0, 1);
                if (intCursorLine == 0)
                {
                    // The test 1 >= pos + 1 holds only when the cursor column is 0 or less, which
                    // is at or before the removed '%'. The decrement then keeps later columns
                    // aligned, so 5 becomes 4.
                    if ((1) >= ((intCursorPositionOnCurrentLineRecoded + 1))) mbInputSyntaxRecoloringReachedCursorPosition = true;
                    intCursorPositionOnCurrentLineRecoded--;
                }
            }
            // Each scan starts from the default text color, whatever was set just above.
            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
            // Separator characters used to split every line, and every trimmed remainder of a
            // line, into the tokens consumed below.
            char[] chars = mSeperators_Ruby.GetAsCharArray();
            int iCurrentTokenIndex = 0;
            int xLenght = 0;
            int intStartingIndexOfCloseTokenSeperator = 0;
            int endCursorLine = 0;
            int closeTokenLocation = -1;
            int ab = -1;
            int absolutePosition = 0;
            char chr = ' ';
            string tmpToken = null;
            bool bAllowSyntaxColorReset = true;
            bool bAllowRecursion = false;
            string descToken = null;
            int iTempLength = 0;
            int stringindex = 0;
            bool blnCurrentCharIsSeperator = false;
            bool blnCurrentCharIsUnknownSeperator = false;
            bool blnHereDoc_StartFound = false;
            bool blnHereDoc_InSingleQuotes = false;
            bool blnPercentQ_StartFound = false;
            bool blnEmbeddedDoc_StartFound = false;
            string destoken = null;
            string[] currentTokens = null;
            // Inner loops such as the heredoc, =begin and multi-line close-token searches move
            // lineindex forward themselves. The for increment then steps past the line where they
            // stopped.
            for (int lineindex = 0; lineindex < lines.Count; lineindex++)
            {
                // Once the cursor position has been classified, nothing after it is examined.
                if (mbInputSyntaxRecoloringReachedCursorPosition)
                {
                    break;
                }
                destoken = lines[lineindex].ToString();
                // Adjacent or leading separators produce empty strings in the result. These keep
                // the token list in step with the character walk, as explained at the token pick
                // below.
                currentTokens = destoken.Split(chars);
                if (currentTokens.Length == 0)
                {
                    continue;
                }
                // All per-line scan state is reset here, so nothing found on one line carries into
                // the next, except what the inner loops deliberately advance.
                iCurrentTokenIndex = 0;
                chr = ' ';
                tmpToken = null;
                bAllowSyntaxColorReset = true;
                bAllowRecursion = false;
                descToken = null;
                blnHereDoc_StartFound = false;
                blnHereDoc_InSingleQuotes = false;
                blnPercentQ_StartFound = false;
                blnEmbeddedDoc_StartFound = false;
                // iTempLength keeps the untrimmed length of the current line. destoken later loses
                // its consumed front after each closed literal.
                iTempLength = destoken.Length;
                // This is 0 here. After destoken.Remove(0, n) it becomes n, so i + stringindex is
                // always the column in the untrimmed line. For example, a 20-character line
                // trimmed to 12 gives stringindex 8, and i = 3 maps to column 11.
                stringindex = iTempLength - destoken.Length;
                // i is advanced by hand: by 1 for a separator, by the token length for a token, or
                // reset to 0 or the line end when a literal is consumed.
                for (int i = 0; i < destoken.Length; )
                {
                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                    {
                        break;
                    }
                    // Separator characters are checked for the starts of the three special Ruby
                    // forms. Any other character puts the color back to default.
                    chr = destoken[i];
                    blnCurrentCharIsSeperator = false;
                    blnCurrentCharIsUnknownSeperator = false;
                    if (mSeperators_Ruby.Contains(chr))
                    {
                        blnCurrentCharIsSeperator = true;
                        if (chr == '<')
                        {
                            // "<<" counts as a heredoc start only when at least two characters
                            // follow the first '<'.
                            if ((destoken.Length) > (i + 2))
                            {
                                if (destoken[i + 1] == '<')
                                {
                                    blnHereDoc_StartFound = true;
                                }
                            }
                        }
                        else if (chr == '%')
                        {
                            // "%q" or "%Q" needs at least one more character after the q to act as
                            // the delimiter.
                            if ((destoken.Length) > (i + 2))
                            {
                                if (destoken[i + 1] == 'q' || destoken[i + 1] == 'Q')
                                {
                                    blnPercentQ_StartFound = true;
                                }
                            }
                        }
                        else if (chr == '=')
                        {
                            // "=begin" is recognised only when '=' sits at index 0 of the current
                            // text and six characters are available.
                            if (i == 0 && destoken.Length >= (i + 6))
                            {
                                if (destoken[i + 1] == 'b' && destoken.Substring(i, 6) == "=begin")
                                {
                                    blnEmbeddedDoc_StartFound = true;
                                }
                            }
                        }
                    }
                    else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;

                    // A heredoc needs a third character after '<' that is not a space, so "<< x"
                    // is treated as ordinary separators.
                    if (blnHereDoc_StartFound)
                    {
                        if ((destoken.Length) > (i + 3))
                        {
                            if (destoken[i + 1] == '<' && destoken[i + 2] != ' ')
                            {
                                // The terminator word runs from just after "<<" to the next space,
                                // or to the end of the line.
                                int intHereDocTerminatorEnd = destoken.IndexOf(" ", i + 2);
                                if (intHereDocTerminatorEnd == -1) intHereDocTerminatorEnd = destoken.Length;
                                if ((intHereDocTerminatorEnd - (i + 2)) > 0)
                                {
                                    // A leading '-' is dropped. For example, "s = <<-EOS" with '<'
                                    // at 4 takes Substring(6, 4) = "-EOS" and the terminator
                                    // becomes "EOS".
                                    string strHereDocTerminator = destoken.Substring(i + 2, (intHereDocTerminatorEnd - (i + 2))).TrimStart(new char[1] {
										'-'
									});
                                    // A terminator opening with a single quote marks the heredoc
                                    // as single-quoted. When a closing quote is also present, both
                                    // quotes are removed, so "'EOS'" becomes "EOS". With only the
                                    // opening quote, the text keeps it and must match literally.
                                    if (strHereDocTerminator != null && strHereDocTerminator.Length > 0 && strHereDocTerminator.StartsWith("'"))
                                    {
                                        blnHereDoc_InSingleQuotes = true;
                                        if (strHereDocTerminator.Length > 1 && strHereDocTerminator.IndexOf("'", 1) != -1)
                                        {
                                            strHereDocTerminator = strHereDocTerminator.Remove(0, 1);
                                            int intClosingQuote = strHereDocTerminator.IndexOf("'");
                                            strHereDocTerminator = strHereDocTerminator.Remove(intClosingQuote, 1);
                                        }
                                    }
                                    else if (strHereDocTerminator != null && strHereDocTerminator.Length > 1 && strHereDocTerminator.StartsWith("\"") && strHereDocTerminator.IndexOf("\"", 1) != -1)
                                    {
                                        strHereDocTerminator = strHereDocTerminator.Remove(0, 1);
                                        int intClosingQuote = strHereDocTerminator.IndexOf("\"");
                                        strHereDocTerminator = strHereDocTerminator.Remove(intClosingQuote, 1);
                                    }
                                    // An empty terminator is ignored and the '<' falls back to
                                    // separator handling further down.
                                    if (strHereDocTerminator != null && strHereDocTerminator.Length > 0)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_StringValue_Color;
                                        // The first pass runs on the opening line itself. The loop
                                        // condition is tested only after moving to the next line,
                                        // so the opening line can never end the heredoc.
                                        do
                                        {
                                            // On the cursor line, a cursor past the "<<" column is
                                            // recorded as inside a quoted heredoc. A cursor at or
                                            // after that column also stops the scan.
                                            if (intCursorLine == lineindex)
                                            {
                                                stringindex = iTempLength - destoken.Length;
                                                if (intCursorPositionOnCurrentLineRecoded > i + stringindex)
                                                {
                                                    if (blnHereDoc_InSingleQuotes)
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    IsCursorIn_betweenHeredoc = true;

                                                    CursorIsIn_Tokens.Add(new HighlightDescriptor("<<", strHereDocTerminator, mSyntaxColors.Ruby_StringValue_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                }
                                                if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }
                                            // Advances the outer loop's line index directly, so
                                            // the heredoc body is never tokenised.
                                            lineindex++;
                                            if (lineindex < lines.Count)
                                            {
                                                destoken = lines[lineindex].ToString();
                                                iTempLength = destoken.Length;
                                                i = 0;
                                                xLenght = 0;
                                            }
                                            else
                                            {
                                                // Past the last line, destoken keeps the last line's
                                                // text, and setting i to its length ends the inner
                                                // loop.
                                                i = destoken.Length;
                                                xLenght = 0;
                                            }
                                        }
                                        while (destoken.TrimStart(new char[0]) != strHereDocTerminator && lineindex < lines.Count);
                                        // A matching terminator line was found. If the scan ran
                                        // off the end instead, lineindex equals lines.Count and
                                        // the outer loop finishes.
                                        if (lineindex < lines.Count)
                                        {
                                            // The rest of the terminator line is skipped, not
                                            // tokenised.
                                            i = destoken.Length;
                                            // A cursor on the terminator line counts as inside the
                                            // heredoc and ends the scan.
                                            if (intCursorLine == lineindex)
                                            {
                                                if (blnHereDoc_InSingleQuotes)
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                IsCursorIn_betweenHeredoc = true;

                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("<<", strHereDocTerminator, mSyntaxColors.Ruby_StringValue_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }

                                        }
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                        // Re-enters the inner loop, which then ends because i is
                                        // at the line end or the cursor has been reached.
                                        continue;
                                    }
                                }
                            }
                        }
                        // No usable heredoc was found, so the '<' is handled as an ordinary
                        // separator below.
                        blnHereDoc_StartFound = false;
                    }
                    else if (blnPercentQ_StartFound)
                    {
                        // A valid %q start colors everything from '%' up to and including the
                        // matching closer as a string value.
                        if ((destoken.Length) > (i + 2))
                        {
                            if (destoken[i + 1] == 'q' || destoken[i + 1] == 'Q')
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_StringValue_Color;
                                // The character after q is the opening delimiter. The four bracket
                                // openers map to their closing partners; any other character
                                // closes itself.
                                char lastChar = destoken[i + 2];
                                string valueSt = lastChar.ToString();
                                int closeIndex;
                                if (lastChar == '<') valueSt = ">";
                                else if (lastChar == '(') valueSt = ")";
                                else if (lastChar == '{') valueSt = "}";
                                else if (lastChar == '[') valueSt = "]";
                                // A non-bracket delimiter closes itself, so the search begins
                                // right after it. For example, "%q|ab|" at i = 0 searches from 3
                                // and finds the closer at 5.
                                if (lastChar.ToString() == valueSt)
                                {
                                    closeIndex = destoken.IndexOf(valueSt, i + 2 + valueSt.Length);
                                    // Without a closer on the same line, the literal runs to the
                                    // line end. The %q handling here never continues onto later
                                    // lines.
                                    if (closeIndex == -1)
                                    {
                                        if (intCursorLine == lineindex)
                                        {
                                            stringindex = iTempLength - destoken.Length;
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("%q", "%q", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                            }
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }
                                        // Consumes the rest of the line as string text.
                                        i = destoken.Length;
                                        xLenght = 0;
                                    }
                                    else
                                    {
                                        if (intCursorLine == lineindex)
                                        {
                                            stringindex = iTempLength - destoken.Length;
                                            // The cursor is inside when its column is past the '%'
                                            // and before the end of the closer. Columns are mapped
                                            // back through stringindex.
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded && closeIndex + valueSt.Length + stringindex > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("%q", "%q", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                            }
                                            // The scan stops when the '%' column is at or before
                                            // the cursor and the cursor is left of the closer's
                                            // column.
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && closeIndex + valueSt.Length + stringindex > intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }
                                        // Drops the consumed literal from the front of the line.
                                        // The token list is re-split and i restarts at 0, so the
                                        // token walk stays aligned, and stringindex grows by the
                                        // removed length.
                                        destoken = destoken.Remove(0, (closeIndex + valueSt.Length));
                                        i = 0;
                                        iCurrentTokenIndex = 0;
                                        currentTokens = destoken.Split(chars);
                                    }

                                }
                                else
                                {
                                    // With a bracket delimiter, the first closer after the opener
                                    // is found. If another opener lies between them, the next
                                    // closer is taken instead.
                                    closeIndex = destoken.IndexOf(valueSt, i + 2 + valueSt.Length);
                                    // Traced on "%q(a(b)c)" at i = 0: the first ")" from 3 is at
                                    // 6, and a "(" appears in 3..5 at 4, so the search resumes at
                                    // 7 and finds the closer at 8.
                                    if (closeIndex != -1 && destoken.IndexOf(lastChar, i + 2 + valueSt.Length, closeIndex - (i + 2 + valueSt.Length)) != -1)
                                    {
                                        // If nothing follows the first closer, the literal is
                                        // treated as unterminated.
                                        if (destoken.Length > (closeIndex + valueSt.Length))
                                        {
                                            closeIndex = destoken.IndexOf(valueSt, closeIndex + valueSt.Length);
                                        }
                                        else closeIndex = -1;
                                    }
                                    // Unterminated bracket literals also run to the line end, with
                                    // the same cursor tests as the non-bracket case.
                                    if (closeIndex == -1)
                                    {
                                        if (intCursorLine == lineindex)
                                        {
                                            stringindex = iTempLength - destoken.Length;
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("%q", "%q", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                            }
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }
                                        i = destoken.Length;
                                        xLenght = 0;
                                    }
                                    else
                                    {
                                        // Same inside test and consumption as the non-bracket
                                        // case, using the adjusted closeIndex.
                                        if (intCursorLine == lineindex)
                                        {
                                            stringindex = iTempLength - destoken.Length;
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded && closeIndex + valueSt.Length + stringindex > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                                CursorIsIn_Tokens.Add(new HighlightDescriptor("%q", "%q", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                            }
                                            if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && closeIndex + valueSt.Length + stringindex > intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }
                                        destoken = destoken.Remove(0, (closeIndex + valueSt.Length));
                                        i = 0;
                                        iCurrentTokenIndex = 0;
                                        currentTokens = destoken.Split(chars);
                                    }
                                }
                                // After the literal, the following text starts again from the
                                // default color.
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                continue;
                            }
                        }
                        // "%" not followed by q or Q, or with too few characters after it, is
                        // treated as an ordinary separator.
                        blnPercentQ_StartFound = false;
                    }
                    else if (blnEmbeddedDoc_StartFound)
                    {
                        // The block opens only when the whole trimmed line is exactly "=begin"; a
                        // line like "=begin note" does not qualify.
                        if (destoken.Length >= 6)
                        {
                            if (destoken.TrimStart(new char[0]).TrimEnd(new char[0]) == "=begin")
                            {
                                // The first test matches a cursor on the final 'n' of "=begin",
                                // that is column i + stringindex + 5.
                                if (intCursorLine == lineindex && i + 6 + stringindex == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                                else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_Comments_Color;

                                // Comment lines are skipped until one whose trimmed text is
                                // exactly "=end". As with heredocs, the opening line is not
                                // compared.
                                do
                                {
                                    if (intCursorLine == lineindex)
                                    {
                                        stringindex = iTempLength - destoken.Length;
                                        if (intCursorPositionOnCurrentLineRecoded > i + stringindex)
                                        {
                                            IsCursorIn_Comment = true;
                                            CursorIsIn_Tokens.Add(new HighlightDescriptor("=begin", "=end", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                        }
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            break;
                                        }
                                    }
                                    lineindex++;
                                    if (lineindex < lines.Count)
                                    {
                                        destoken = lines[lineindex].ToString();
                                        iTempLength = destoken.Length;
                                        i = 0;
                                        xLenght = 0;
                                    }
                                    else
                                    {
                                        i = destoken.Length;
                                        xLenght = 0;
                                    }
                                }
                                while (destoken.TrimStart(new char[0]).TrimEnd(new char[0]) != "=end" && lineindex < lines.Count);
                                // A cursor on the "=end" line counts as inside the comment and
                                // ends the scan. The rest of that line is not tokenised.
                                if (lineindex < lines.Count)
                                {
                                    i = destoken.Length;
                                    if (intCursorLine == lineindex)
                                    {
                                        IsCursorIn_Comment = true;
                                        CursorIsIn_Tokens.Add(new HighlightDescriptor("=begin", "=end", mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }

                                // Resets to default after the block, then continues with the next
                                // character position.
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                continue;
                            }
                        }
                        blnHereDoc_StartFound = false;
                    }

                    // A separator is a single character. The scan stops on it only when the cursor
                    // column equals its column, giving the separator color.
                    if (!blnCurrentCharIsUnknownSeperator && blnCurrentCharIsSeperator)
                    {
                        if (intCursorLine == lineindex)
                        {
                            stringindex = iTempLength - destoken.Length;
                            // i + 1 + stringindex == pos + 1 reduces to column == pos. For
                            // example, a ',' at column 7 matches a cursor at 7.
                            if (i + 1 + stringindex == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_Separators_Color;
                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }
                        }
                        // Separators advance by one character; only the text between them is
                        // matched against descriptors.
                        i++;
                    }
                    else
                    {
                        // Tokens are taken in split order. An empty token from two adjacent
                        // separators leaves i unchanged, because its length is 0, so the next pass
                        // takes the following token at the same position. For example, "a  b"
                        // splits into "a", "", "b", and at 'b' first "" then "b" is taken.
                        if (blnCurrentCharIsUnknownSeperator) tmpToken = chr.ToString();
                        else tmpToken = currentTokens[iCurrentTokenIndex++];
                        bAllowSyntaxColorReset = true;
                        bAllowRecursion = false;
                        descToken = null;
                        // Descriptors are tried in list order and the first match is applied; the
                        // break at the end of the loop stops the search. So list order in
                        // mHighlightDescriptorsRuby decides precedence between overlapping
                        // descriptors.
                        foreach (HighlightDescriptor desc in mHighlightDescriptorsRuby)
                        {
                            descToken = desc.Token;
                            bAllowRecursion = false;
                            // While the heredoc flag is still set, every descriptor counts as
                            // matching, so the first one in the list is taken.
                            if (blnHereDoc_StartFound)
                            {
                                bAllowRecursion = true;
                            }
                            // WholeWord and IsSeparator need the token to equal the descriptor
                            // text, StartsWith needs it as a prefix, and Contains needs it
                            // anywhere in the token.
                            switch (desc.DescriptorRecognition)
                            {
                                case DescriptorRecognition.WholeWord:
                                    if (tmpToken == descToken)
                                    {
                                        bAllowRecursion = true;
                                    }
                                    break;
                                case DescriptorRecognition.StartsWith:
                                    if (tmpToken.StartsWith(descToken))
                                    {
                                        bAllowRecursion = true;
                                    }
                                    break;
                                case DescriptorRecognition.Contains:
                                    if (tmpToken.IndexOf(descToken) != -1)
                                    {
                                        bAllowRecursion = true;
                                    }
                                    break;
                                case DescriptorRecognition.IsSeparator:
                                    if (tmpToken == descToken)
                                    {
                                        bAllowRecursion = true;
                                    }
                                    break;
                            }
                            // Non-matching descriptors are skipped without changing any state.
                            if (!bAllowRecursion)
                            {
                                continue;
                            }
                            // A matched token must not fall through to the number/default coloring
                            // after the loop.
                            bAllowSyntaxColorReset = false;
                            // This tests for the cursor sitting on the last character of the
                            // descriptor's own text: i + length + stringindex == pos + 1. For
                            // example, "def" at column 4 matches a cursor at 6. A longer
                            // descriptor text also marks the cursor as reached at once.
                            if (intCursorLine == lineindex && (desc.DescriptorRecognition == DescriptorRecognition.StartsWith || desc.DescriptorRecognition == DescriptorRecognition.WholeWord) && i + descToken.Length + stringindex == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                if (descToken.Length > 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = desc.Color;
                                }
                            }
                            else
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = desc.Color;
                            }
                            bAllowSyntaxColorReset = false;
                            mInputSyntaxRecoloringCurrentSelectionColorValue = desc.Color;
                            // The descriptor type decides how far the match extends: Word covers
                            // the token only, ToEOL the rest of the line, ToCloseTokenOrEOL up to
                            // a closer on the same line, and ToCloseToken up to a closer on this
                            // or a later line.
                            switch (desc.DescriptorType)
                            {
                                case DescriptorType.Word:
                                    if (intCursorLine == lineindex)
                                    {
                                        // The descriptor is recorded only when the cursor is
                                        // strictly inside the token. For "def" at column 4, that
                                        // means a cursor at 5 or 6.
                                        if (intCursorPositionOnCurrentLineRecoded > i + stringindex && intCursorPositionOnCurrentLineRecoded < i + tmpToken.Length + stringindex)
                                        {
                                            CursorIsIn_Tokens.Add(desc);
                                        }
                                        // The scan stops when the token spans the cursor: start <=
                                        // pos and end >= pos + 1. Otherwise the color goes back to
                                        // default for the text after it.
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && i + tmpToken.Length + stringindex >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                        else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    }
                                    // Skips over the whole token, which may be longer than the
                                    // descriptor text for StartsWith or Contains matches.
                                    i += tmpToken.Length;
                                    break;
                                case DescriptorType.ToEOL:
                                    if (intCursorLine == lineindex)
                                    {
                                        stringindex = iTempLength - destoken.Length;
                                        // A cursor past the start of a "//" or "#" match is inside
                                        // a line comment, so the comment flag is set and the
                                        // descriptor recorded.
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (desc.Token == "//")
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            else if (desc.Token == "#")
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            CursorIsIn_Tokens.Add(desc);
                                        }
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    // A to-end-of-line match consumes the remainder, so nothing
                                    // after it on this line is tokenised.
                                    i = destoken.Length;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    break;
                                case DescriptorType.ToCloseTokenOrEOL:
                                    // The closer search starts after the opening text, so an
                                    // opener such as a quote is not mistaken for its own closer.
                                    closeTokenLocation = destoken.IndexOf(desc.CloseToken, i + desc.Token.Length);
                                    // A quote closer preceded by a backslash is skipped and the
                                    // next one searched for. For example, in "a\"b" with the
                                    // opening quote at 0, the quote at 3 is skipped and the one at
                                    // 5 is used.
                                    if (desc.CloseToken == "\"")
                                    {
                                        while (closeTokenLocation != -1)
                                        {
                                            if (destoken[closeTokenLocation - 1] == '\\')
                                            {
                                                closeTokenLocation = destoken.IndexOf("\"", closeTokenLocation + 1);
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else if (desc.CloseToken == "'")
                                    {
                                        while (closeTokenLocation != -1)
                                        {
                                            if (destoken[closeTokenLocation - 1] == '\\')
                                            {
                                                closeTokenLocation = destoken.IndexOf("'", closeTokenLocation + 1);
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    if (intCursorLine == lineindex)
                                    {
                                        stringindex = iTempLength - destoken.Length;
                                        if (intCursorPositionOnCurrentLineRecoded > i + stringindex)
                                        {
                                            // The cursor counts as inside when no closer exists on
                                            // the line, or when the closer's column is at or right
                                            // of the cursor.
                                            if (closeTokenLocation == -1 || closeTokenLocation + stringindex >= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if ((desc.Token.Contains("\"")) && (desc.CloseToken == "\""))
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if ((desc.Token.Contains("'")) && (desc.CloseToken == "'"))
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                CursorIsIn_Tokens.Add(desc);
                                            }
                                        }
                                        // The scan stops when the literal starts at or before the
                                        // cursor and has not closed before it.
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            if (closeTokenLocation == -1 || closeTokenLocation + stringindex >= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                    }

                                    // With a closer, the scan resumes right after it on the same
                                    // line. Without one, the literal runs to the line end.
                                    if (closeTokenLocation != -1)
                                    {
                                        // A cursor exactly on the closer's column also ends the
                                        // scan.
                                        if (intCursorLine == lineindex && closeTokenLocation + 1 + stringindex == intCursorPositionOnCurrentLineRecoded + 1) mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        // Trims the consumed literal and re-splits, like the %q
                                        // handling, so stringindex maps later columns correctly.
                                        destoken = destoken.Remove(0, closeTokenLocation + desc.CloseToken.Length);
                                        iCurrentTokenIndex = 0;
                                        currentTokens = destoken.Split(chars);
                                        i = 0;
                                    }
                                    else
                                    {
                                        i = destoken.Length;
                                    }

                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    break;
                                // This type may span lines. The search moves lineindex forward
                                // until a line contains the closer, so the lines in between are
                                // never tokenised.
                                case DescriptorType.ToCloseToken:
                                    stringindex = iTempLength - destoken.Length;
                                    xLenght = desc.Token.Length;

                                    // endCursorLine records the line on which the literal opens,
                                    // and the next line records its start column in the untrimmed
                                    // text. Both are needed after the search has moved to another
                                    // line.
                                    endCursorLine = lineindex;
                                    intStartingIndexOfCloseTokenSeperator = i + stringindex;

                                    ab = -1;
                                    // Double-quote closers are found across lines while skipping
                                    // backslash-escaped quotes.
                                    if (desc.CloseToken == "\"")
                                    {
                                        bool bStop = false;
                                        ab = destoken.IndexOf(desc.CloseToken, i + xLenght);
                                        // The outer loop repeats until an unescaped quote is found
                                        // or the lines run out.
                                        while (!bStop && lineindex < lines.Count)
                                        {
                                            // Advances line by line while no quote is found. On
                                            // later lines, i and xLenght are 0, so the search
                                            // starts at column 0.
                                            while (ab == -1 && lineindex < lines.Count)
                                            {
                                                lineindex++;
                                                if (lineindex < lines.Count)
                                                {
                                                    destoken = lines[lineindex].ToString();
                                                    iTempLength = destoken.Length;
                                                    i = 0;
                                                    xLenght = 0;
                                                }
                                                else
                                                {
                                                    i = destoken.Length;
                                                    xLenght = 0;
                                                }
                                                ab = destoken.IndexOf(desc.CloseToken, i + xLenght);
                                            }
                                            // Escaped quotes on the current line are skipped one
                                            // by one.
                                            while (ab != -1)
                                            {
                                                if (ab - 1 >= 0 && destoken[ab - 1] == '\\')
                                                {
                                                    ab = destoken.IndexOf("\"", ab + 1);
                                                }
                                                else
                                                {
                                                    bStop = true;
                                                    break;
                                                }
                                            }
                                            // If every quote on this line was escaped, ab is
                                            // cleared so the search moves on to the next line.
                                            if (!bStop) ab = -1;
                                        }
                                    }
                                    else
                                    {
                                        // For any other closer, lines are advanced until one
                                        // contains it. Past the last line, i equals the length, so
                                        // IndexOf returns -1.
                                        while ((destoken.IndexOf(desc.CloseToken, i + xLenght) == -1) && lineindex < lines.Count)
                                        {
                                            lineindex++;
                                            if (lineindex < lines.Count)
                                            {
                                                destoken = lines[lineindex].ToString();
                                                iTempLength = destoken.Length;
                                                i = 0;
                                                xLenght = 0;
                                            }
                                            else
                                            {
                                                i = destoken.Length;
                                                xLenght = 0;
                                            }
                                        }
                                        ab = destoken.IndexOf(desc.CloseToken, i + xLenght);
                                    }
                                    // Recomputed for the line where the search stopped; it is 0
                                    // for any line reached by advancing. absolutePosition is then
                                    // the closer's column in that line, or stringindex - 1 when no
                                    // closer was found.
                                    stringindex = iTempLength - destoken.Length;
                                    absolutePosition = ab + stringindex;
                                    // The cursor context is only touched when the literal's span
                                    // includes the cursor line. The four branches cover: opening,
                                    // closing and cursor all on one line; closing on the cursor
                                    // line; opening on it; or the cursor line strictly between.
                                    if (endCursorLine <= intCursorLine && lineindex >= intCursorLine)
                                    {
                                        if (endCursorLine == intCursorLine && intCursorLine == lineindex)
                                        {
                                            // Same-line case: the cursor must be past the opening
                                            // column and left of the closer's end.
                                            if (intStartingIndexOfCloseTokenSeperator < intCursorPositionOnCurrentLineRecoded && absolutePosition + desc.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                // Flags are set only when the cursor is past the
                                                // whole opening text. The descriptor is still
                                                // recorded when the cursor is inside the opener.
                                                if (!(intStartingIndexOfCloseTokenSeperator + desc.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                {
                                                    if ((desc.Token.Contains("\"")) && (desc.CloseToken == "\""))
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if ((desc.Token.Contains("'")) && (desc.CloseToken == "'"))
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if ((desc.Token == "/*") && (desc.CloseToken == "*/"))
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    else if ((desc.Token == "<<<"))
                                                    {
                                                        IsCursorIn_betweenHeredoc = true;
                                                    }
                                                }
                                                CursorIsIn_Tokens.Add(desc);
                                            }
                                            if (intStartingIndexOfCloseTokenSeperator < intCursorPositionOnCurrentLineRecoded + 1 && absolutePosition + desc.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (lineindex == intCursorLine)
                                        {
                                            // Closing on the cursor line after opening earlier:
                                            // the cursor is inside when left of the closer's end,
                                            // or when no closer was found.
                                            if (absolutePosition + desc.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || ab == -1)
                                            {
                                                if ((desc.Token.Contains("\"")) && (desc.CloseToken == "\""))
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if ((desc.Token.Contains("'")) && (desc.CloseToken == "'"))
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if ((desc.Token == "/*") && (desc.CloseToken == "*/"))
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                                else if ((desc.Token == "<<<"))
                                                {
                                                    IsCursorIn_betweenHeredoc = true;
                                                }
                                                CursorIsIn_Tokens.Add(desc);
                                            }
                                            if (absolutePosition + desc.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1 || ab == -1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        else if (endCursorLine == intCursorLine)
                                        {
                                            // Opening on the cursor line and closing later: any
                                            // cursor past the opening column is inside.
                                            if (intStartingIndexOfCloseTokenSeperator < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (!(intStartingIndexOfCloseTokenSeperator + desc.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                {
                                                    if ((desc.Token.Contains("\"")) && (desc.CloseToken == "\""))
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if ((desc.Token.Contains("'")) && (desc.CloseToken == "'"))
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if ((desc.Token == "/*") && (desc.CloseToken == "*/"))
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    else if ((desc.Token == "<<<"))
                                                    {
                                                        IsCursorIn_betweenHeredoc = true;
                                                    }
                                                }
                                                CursorIsIn_Tokens.Add(desc);
                                            }
                                            if (intStartingIndexOfCloseTokenSeperator < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }

                                        }
                                        else if (endCursorLine < intCursorLine && lineindex > intCursorLine)
                                        {
                                            // The cursor line lies wholly inside the literal, so
                                            // it is always inside and the scan stops.
                                            if ((desc.Token.Contains("\"")) && (desc.CloseToken == "\""))
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            }
                                            else if ((desc.Token.Contains("'")) && (desc.CloseToken == "'"))
                                            {
                                                IsCursorIn_betweenSingleQoutes = true;
                                            }
                                            else if ((desc.Token == "/*") && (desc.CloseToken == "*/"))
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            else if ((desc.Token == "<<<"))
                                            {
                                                IsCursorIn_betweenHeredoc = true;
                                            }
                                            CursorIsIn_Tokens.Add(desc);
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }

                                    }
                                    // A closer was found, on this line or a later one. Scanning
                                    // continues on that line just after the closer.
                                    if (ab != -1)
                                    {
                                        if (lineindex == intCursorLine)
                                        {
                                            // A cursor on the last character of the closer stops
                                            // the scan here. The break leaves the switch and then
                                            // the descriptor loop.
                                            if (absolutePosition + desc.CloseToken.Length == intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }
                                        // Removes everything up to the closer from the closing
                                        // line. Because iTempLength belongs to that line,
                                        // stringindex stays correct for it.
                                        destoken = destoken.Remove(0, ab + desc.CloseToken.Length);
                                        iCurrentTokenIndex = 0;
                                        currentTokens = destoken.Split(chars);
                                        if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                        i = 0;
                                    }
                                    // If no closer was found, lineindex equals lines.Count and i
                                    // is at the line end, so both loops finish.
                                    break;
                            }
                            // Only the first matching descriptor is ever applied to a token.
                            break;
                        }
                        // No descriptor matched. The token either gets the numbers color or stays
                        // default text, and is skipped by its length.
                        if (bAllowSyntaxColorReset)
                        {
                            // Taken at i with the token's length, so it is the same text as the
                            // token itself.
                            string toString = destoken.Substring(i, tmpToken.Length);
                            if (NumbersDescriptor.AllowUse)
                            {
                                // A token that passes Strings_Class.isIntegerNumber gets the
                                // numbers color. If the cursor is not inside it, the color goes
                                // back to default afterwards.
                                if (Strings_Class.isIntegerNumber(toString))
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = NumbersDescriptor.Color;
                                    if (intCursorLine == lineindex)
                                    {
                                        stringindex = iTempLength - destoken.Length;
                                        // The scan stops when the number spans the cursor: start
                                        // <= pos and end >= pos + 1.
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && i + tmpToken.Length + stringindex >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    i += tmpToken.Length;
                                    if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                }
                                else
                                {
                                    // A non-numeric, unmatched token stops the scan with the
                                    // default color when it spans the cursor.
                                    if (intCursorLine == lineindex)
                                    {
                                        stringindex = iTempLength - destoken.Length;
                                        if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && i + tmpToken.Length + stringindex >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    i += tmpToken.Length;
                                }
                            }
                            else
                            {
                                // With number coloring disabled, every unmatched token is plain
                                // text and uses the same span test.
                                if (intCursorLine == lineindex)
                                {
                                    stringindex = iTempLength - destoken.Length;
                                    if (i + stringindex < intCursorPositionOnCurrentLineRecoded + 1 && i + tmpToken.Length + stringindex >= intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }
                                i += tmpToken.Length;
                            }
                        }
                    }
                }
            }
            // Restores the caller's cursor fields. Only the color, the reached flag, the
            // IsCursorIn_* flags and CursorIsIn_Tokens carry the result out of the method.
            intCursorPositionOnCurrentLineRecoded = intRestorablePositionValue;
            intCursorLine = intRestorableCursorLine;

        }
    }
}
