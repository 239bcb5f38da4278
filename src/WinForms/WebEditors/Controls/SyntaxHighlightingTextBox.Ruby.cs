/*
 * Decides, for the character KeyChar in Ruby mode, what colour the text at the cursor should take
 * and which construct the cursor lies inside. It does this by rescanning a copy of the text, from
 * the first line to the cursor's line, with the character inserted at the selection start. Each
 * line is walked position by position: separators are stepped over singly, heredocs, %q literals
 * and =begin blocks are handled first, and other words are matched against
 * mHighlightDescriptorsRuby, whose descriptor type decides how far a match reaches, possibly
 * across lines. Results go into shared fields rather than a return value, and the scan ends once
 * the reached-cursor flag is set.
 */
namespace FENRORIX.WinForms.WebEditors.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Zenmero.Html.Document;

    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        /// <summary>
        /// Returns nothing. Callers read mInputSyntaxRecoloringCurrentSelectionColorValue for the
        /// chosen colour and mbInputSyntaxRecoloringReachedCursorPosition to see whether the scan
        /// located the cursor. The method only ever sets IsCursorIn_betweenSingleQoutes,
        /// IsCursorIn_betweenDoubleQoutes, IsCursorIn_betweenHeredoc and IsCursorIn_Comment to
        /// true, and only appends to CursorIsIn_Tokens; it never resets or clears them, so any
        /// reset has to happen before the call. KeyChar only goes into the scanned copy of the
        /// text, and the control's own text is not changed.
        /// </summary>
        protected void Input_SyntaxRecolorize_Ruby(char KeyChar)
        {
            // With an empty control there is nothing to scan, so the selection colour is set
            // directly to the default Ruby text colour and the colour field mirrors it. The
            // non-empty path below never assigns SelectionColor; it only computes the field.
            if (this.TextLength == 0)
            {
                this.SelectionColor = mSyntaxColors.Ruby_DefaultText_Color;
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
            }
            else
            {
                // The cursor line here, and the clamped cursor column below, are copied into
                // locals so both shared fields can be put back after the scan. The scan compares
                // every position on the cursor line against these fields.
                intCursorLine = GetCurrentLineIndex();
                int savedCursorLine = intCursorLine;
                string current_line = this.Lines[intCursorLine];
                int intCursorPositionOnCurrentLine = GetCursorPositionOnCurrentLine();

                // The reported column can exceed the line length, so it is clamped before
                // Substring, which would otherwise throw. Taking the length of the prefix just
                // yields the clamped column: line "abc" with column 7 gives 3, while column 2
                // stays 2. intCursorPositionOnCurrentLineRecoded is the column that every later
                // cursor comparison measures against.
                if (intCursorPositionOnCurrentLine > current_line.Length) intCursorPositionOnCurrentLine = current_line.Length;
                string current_lineAdjusted = current_line.Substring(0, intCursorPositionOnCurrentLine);

                intCursorPositionOnCurrentLineRecoded = current_lineAdjusted.Length;
                int backup = intCursorPositionOnCurrentLineRecoded;

                // Every scan starts with the flag cleared and the colour at the default. The flag
                // is the stop signal checked at the top of both loops, and each branch below sets
                // it once the span it handles reaches the cursor column.
                mbInputSyntaxRecoloringReachedCursorPosition = false;
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;

                // The separator set serves two purposes. As a char array it splits each line into
                // the words of heredoc_ss, and through mSeperators_Ruby.Contains it classifies the
                // character at the scan position. Both uses have to agree for the word index to
                // stay in step with the scan position.
                char[] seperators = mSeperators_Ruby.GetAsCharArray();
                string[] lines = null;

                // Builds the scanned text from everything up to the first newline at or after
                // SelectionStart, with the key inserted at SelectionStart, so lines after the
                // cursor's line are never scanned. Example: text "ab\ncd\nef", SelectionStart 4
                // and key 'x' give newline index 5, prefix "ab\ncd", inserted text "ab\ncxd", and
                // lines "ab" and "cxd". Inserting into the prefix is valid because the newline is
                // searched from SelectionStart, so it never lies before it.
                int newLineIndex = this.Text.IndexOf("\n",this.SelectionStart);
                if (newLineIndex != -1)
                {
                    string textWithKey = this.Text.Substring(0, newLineIndex).Insert(this.SelectionStart, KeyChar.ToString());
                    lines = textWithKey.Split(new char[] { '\n' });
                }
                else
                {
                    // No newline follows the selection start, so the whole text is used with the
                    // key inserted, and the cursor's line is the last entry of lines.
                    string textWithKey = this.Text.Insert(this.SelectionStart, KeyChar.ToString());
                    lines = textWithKey.Split(new char[] { '\n' });          
                }


                // Scan state shared across lines. intLettersRenderedCount is the index of the next
                // heredoc_ss entry to take as a word. intCharIndexOnLine_Found holds the position
                // of a closing token, and intCharIndexFirstInToken the start column of a token,
                // though the heredoc branch also uses it for the closing quote of a quoted name.
                // intCharIndexOnLineLast records the line on which a multi-line span began.
                int intLettersRenderedCount = 0;
                int intCharIndexFirstInToken = -1;
                int intCharIndexOnLine_Found = -1;

                bool isSeparator = false;
                char currentChar = ' ';
                string word = null;
                bool noMatch = true;
                bool isCharToken = false;
                string txt = null;
                int intLettersRenderedCount_OnLineFirst = 0;
                int intCharIndexOnLineLast = 0;

                // Flags raised by the separator lookahead below: isHeredocStart for "<<",
                // IsQ_OnFirst for "%q" or "%Q", IsBegin_OnLine for "=begin" at the front of the
                // working string, and hered_quotes when a heredoc name is in single quotes. All of
                // them are cleared at the start of every line.
                bool isHeredocStart = false;
                bool hered_quotes = false;
                bool IsQ_OnFirst = false;
                bool IsBegin_OnLine = false;
                string heredoc_str = null;
                string[] heredoc_ss = null;
                int i, ii;
                int intCharIndexOnLineFirst;
                string str, trimmedLine;
                int rendered_linesTotal, character_index_line, k;
                bool matched;
                bool closeFound;

                // One pass per scanned line. Heredocs, =begin blocks and ToCloseToken spans
                // advance i themselves while looking for their end, so the loop's own increment
                // then moves past the line where such a construct finished.
                for (i = 0; i < lines.Length; i++)
                {
                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                    {
                        break;
                    }

                    // heredoc_str is the working copy of the current line, and heredoc_ss is its
                    // words split on the separators. After a closed span is consumed, its prefix
                    // is removed from heredoc_str and heredoc_ss is split again with the word
                    // index reset, so both keep describing the same remaining text.
                    heredoc_str = lines[i].ToString();
                    heredoc_ss = heredoc_str.Split(seperators);

                    if (heredoc_ss.Length == 0)
                    {
                        continue;
                    }

                    // rendered_linesTotal keeps the line's length before anything was removed. So
                    // rendered_linesTotal - heredoc_str.Length counts the characters consumed from
                    // the front, and ii + character_index_line maps a working position back to a
                    // column on the real line. Example: "x = 'ab' + y" (12 characters) becomes " +
                    // y" (4 characters) after consuming through the quote at index 7, so the
                    // offset is 8 and ii 1 maps to column 9. At the start of a line the offset is
                    // 0.
                    intLettersRenderedCount = 0;
                    currentChar = ' ';
                    word = null;
                    noMatch = true;
                    isCharToken = false;
                    txt = null;
                    isHeredocStart = false;
                    hered_quotes = false;
                    IsQ_OnFirst = false;
                    IsBegin_OnLine = false;
                    rendered_linesTotal = heredoc_str.Length;
                    character_index_line = rendered_linesTotal - heredoc_str.Length;
                    ii = 0;
                    // Each pass consumes one unit of the working string: a single separator, one
                    // word, or a whole construct such as a string, comment or heredoc. Afterwards
                    // ii moves past it, restarts at 0 on a shortened string, or jumps to the end
                    // of the line.
                    while (ii < heredoc_str.Length)
                    {
                        if (mbInputSyntaxRecoloringReachedCursorPosition)
                        {
                            break;
                        }
                        currentChar = heredoc_str[ii];
                        isSeparator = false;
                        isCharToken = false;
                        // Separators get a lookahead for three Ruby constructs. The length checks
                        // guarantee that the characters read at ii + 1 and ii + 2 exist. "=begin"
                        // is only considered when '=' is the first character of the working string
                        // and six characters are available; after a consumed span, that first
                        // character is not necessarily column 0 of the line.
                        if (mSeperators_Ruby.Contains(currentChar))
                        {
                            isSeparator = true;

                            if (currentChar == '<')
                            {
                                if (heredoc_str.Length > ii + 2)
                                {
                                    if (heredoc_str[ii + 1] == '<')
                                    {
                                        isHeredocStart = true;
                                    }
                                }
                            }
                            else if (currentChar == '%')
                            {
                                if (heredoc_str.Length > ii + 2)
                                {
                                    if (heredoc_str[ii + 1] == 'q' ||
                                        heredoc_str[ii + 1] == 'Q')
                                    {
                                        IsQ_OnFirst = true;
                                    }
                                }
                            }
                            else if (currentChar == '=')
                            {
                                if (ii == 0)
                                {
                                    if (heredoc_str.Length >= ii + 6)
                                    {
                                        if (heredoc_str[ii + 1] == 'b')
                                        {
                                            if (heredoc_str.Substring(ii, 6) == "=begin")
                                            {
                                                IsBegin_OnLine = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;

                        // Heredoc handling needs at least four characters starting at the first
                        // '<', and a non-space character right after "<<". If no usable name
                        // follows, the flag is dropped further down and '<' is handled as an
                        // ordinary separator.
                        if (isHeredocStart)
                        {
                            if (heredoc_str.Length > ii + 3)
                            {
                                if (heredoc_str[ii + 1] == '<')
                                {
                                    if (heredoc_str[ii + 2] != ' ')
                                    {
                                        // The name ends at the next space after "<<" or at the end
                                        // of the line. With "x = <<EOS" and '<' at 4, the name
                                        // runs from 6 to 9, giving "EOS". Any non-space character
                                        // directly after the name, such as a bracket, stays part
                                        // of it.
                                        intCharIndexOnLineFirst = heredoc_str.IndexOf(" ", ii + 2);
                                        if (intCharIndexOnLineFirst == -1) intCharIndexOnLineFirst = heredoc_str.Length;
                                        if (intCharIndexOnLineFirst - (ii + 2) > 0)
                                        {
                                            str = heredoc_str.Substring(ii + 2, intCharIndexOnLineFirst - (ii + 2));
                                            // A leading dash, as in <<-EOS, is stripped. A name in
                                            // single quotes sets hered_quotes and loses both
                                            // quotes: "-'EOS'" becomes "'EOS'", then "EOS'", then
                                            // "EOS". A name with only an opening quote keeps that
                                            // quote and still sets hered_quotes.
                                            str = str.TrimStart(new char[] { '-' });
                                            if (str != null && str.Length > 0)
                                                if (str.StartsWith("'"))
                                                {
                                                    hered_quotes = true;

                                                    if (str.Length > 1)
                                                        if (str.IndexOf("'", 1) != -1)
                                                        {
                                                            str = str.Remove(0, 1);
                                                            intCharIndexFirstInToken = str.IndexOf("'");
                                                            str = str.Remove(intCharIndexFirstInToken, 1);
                                                        }
                                                }

                                            if (str != null && str.Length > 0)
                                            {
                                                // The heredoc body runs until a line whose text,
                                                // with leading whitespace trimmed, equals the name.
                                                // Trailing whitespace is not trimmed, so "EOS " does
                                                // not close it. The do-while checks the heredoc's
                                                // own line for the cursor first and only then steps
                                                // to following lines, so the starting line is never
                                                // taken as the terminator.
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_StringValue_Color;

                                                do
                                                {
                                                    if (intCursorLine == i)
                                                    {
                                                        character_index_line = rendered_linesTotal - heredoc_str.Length;
                                                        // On the starting line, the cursor counts as inside
                                                        // only when its column lies after the first '<'. On
                                                        // body lines ii and the offset are both 0, so any
                                                        // column above 0 counts. Example: with lines "x =
                                                        // <<EOS", "hello", "EOS" and the cursor at column 2
                                                        // of "hello", 2 > 0 sets the double-quote and
                                                        // heredoc flags and records a "<<" descriptor
                                                        // carrying the name.
                                                        if (intCursorPositionOnCurrentLineRecoded > ii + character_index_line)
                                                        {
                                                            if(hered_quotes) IsCursorIn_betweenSingleQoutes = true;
                                                            else IsCursorIn_betweenDoubleQoutes = true;
                                                            IsCursorIn_betweenHeredoc = true;

                                                            CursorIsIn_Tokens.Add(
                                                            new HighlightDescriptor("<<", str
                                                            , mSyntaxColors.Ruby_StringValue_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                        }
                                                        // ii + offset < column + 1 means the heredoc starts
                                                        // at or before the cursor column. It always holds on
                                                        // body lines, where ii is 0, so reaching the cursor
                                                        // line ends the scan. The break leaves only the
                                                        // do-while, and the check after the loop then sees i
                                                        // equal to the cursor line as well.
                                                        if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1)
                                                        {
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                            break;
                                                        }
                                                    }

                                                    // Moves to the next scanned line, resetting ii and
                                                    // the original-length record. When the lines run
                                                    // out, ii is pushed to the end of the last line and
                                                    // the loop condition fails, so an unterminated
                                                    // heredoc covers everything to the end of the
                                                    // scanned text.
                                                    i++;
                                                    if (i < lines.Length)
                                                    {
                                                        heredoc_str = lines[i].ToString();
                                                        rendered_linesTotal = heredoc_str.Length;
                                                        ii = 0;
                                                        intLettersRenderedCount_OnLineFirst = 0;
                                                    }
                                                    else
                                                    {
                                                        ii = heredoc_str.Length;
                                                        intLettersRenderedCount_OnLineFirst = 0;
                                                    }

                                                } while (heredoc_str.TrimStart(new char[] { }) != str && i < lines.Length);

                                                // i still in range means the loop stopped on the
                                                // terminator line or broke on the cursor line. ii is
                                                // set to that line's end, so the continue below
                                                // leaves the character loop and the outer loop moves
                                                // on. If that line is the cursor line, the cursor is
                                                // reported inside the heredoc and the scan stops.
                                                if (i < lines.Length)
                                                {
                                                    ii = heredoc_str.Length;

                                                    if (intCursorLine == i)
                                                    {
                                                        if (hered_quotes) IsCursorIn_betweenSingleQoutes = true;
                                                        else IsCursorIn_betweenDoubleQoutes = true;
                                                        IsCursorIn_betweenHeredoc = true;

                                                        CursorIsIn_Tokens.Add(
                                                        new HighlightDescriptor("<<", str
                                                        , mSyntaxColors.Ruby_StringValue_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));

                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    }
                                                }

                                                // The heredoc has been consumed, so the colour falls
                                                // back to the default before continuing.
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                            // No usable heredoc name was found. The flag is cleared, and '<'
                            // continues to the separator handling below, which steps over it as
                            // one character.
                            isHeredocStart = false;
                        }
                        else if (IsQ_OnFirst)
                        {
                            // %q/%Q literal. The character after the q is the opening delimiter:
                            // the brackets < ( { [ close with their partner, and any other
                            // character closes with itself. The literal is coloured as a string
                            // value, but its recorded descriptor uses the comments colour and sets
                            // only the double-quote flag, whether q or Q was used.
                            if (heredoc_str.Length > ii + 2)
                            {
                                if ((heredoc_str[ii + 1] == 'q' ||
                                        heredoc_str[ii + 1] == 'Q'))
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_StringValue_Color;

                                    char c = heredoc_str[ii + 2];
                                    string closeDelimiter = c.ToString();
                                    if (c == '<') closeDelimiter = ">";
                                    else if (c == '(') closeDelimiter = ")";
                                    else if (c == '{') closeDelimiter = "}";
                                    else if (c == '[') closeDelimiter = "]";

                                    // Same opening and closing character, as in %q|ab|. The search
                                    // starts one past the opening delimiter and the first hit
                                    // closes the literal. Example: "%q|ab|c" at ii 0 searches from
                                    // 3 and finds '|' at 5.
                                    if (c.ToString() == closeDelimiter) //if token2 is identik token1
                                    {
                                        intCharIndexOnLineFirst = heredoc_str.IndexOf(closeDelimiter, ii + 2 + closeDelimiter.Length);
                                        // No closing delimiter on this line, so the rest of the
                                        // line is the literal. On the cursor line, a literal
                                        // starting before the column puts the cursor inside it,
                                        // and one starting at or before the column ends the scan.
                                        // Otherwise ii jumps to the end of the line.
                                        if (intCharIndexOnLineFirst == -1)
                                        {
                                            if (intCursorLine == i)
                                            {
                                                character_index_line = rendered_linesTotal - heredoc_str.Length;
                                                if (ii+ character_index_line < intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                    CursorIsIn_Tokens.Add(
                                                    new HighlightDescriptor("%q","%q"
                                                    , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                }
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }
                                            ii = heredoc_str.Length;
                                            intLettersRenderedCount_OnLineFirst = 0;
                                        }
                                        else
                                        {
                                            // Closed literal. The cursor is inside when its column
                                            // lies after the '%' and before the end of the closing
                                            // delimiter. The scan stops when the literal starts at
                                            // or before the column and ends beyond column + 1.
                                            // With "%q|ab|c", offset 0 and column 3, both 0 < 3
                                            // and 6 > 3 record the literal, and both 0 < 4 and 6 >
                                            // 4 stop the scan.
                                            if (intCursorLine == i)
                                            {
                                                character_index_line = rendered_linesTotal - heredoc_str.Length;
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded &&
                                                    intCharIndexOnLineFirst + closeDelimiter.Length + character_index_line > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                    CursorIsIn_Tokens.Add(
                                                    new HighlightDescriptor("%q","%q"
                                                    , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                }
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                    intCharIndexOnLineFirst + closeDelimiter.Length + character_index_line > intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }

                                            // The literal and its closing delimiter are removed
                                            // from the working string, and scanning restarts at
                                            // the front with a fresh split. "%q|ab|c" leaves "c",
                                            // whose offset becomes 7 - 1 = 6.
                                            heredoc_str = heredoc_str.Remove(0, intCharIndexOnLineFirst + closeDelimiter.Length);
                                            ii = 0;
                                            intLettersRenderedCount = 0;
                                            heredoc_ss = heredoc_str.Split(seperators);
                                        }
                                    }
                                    else  //if token2 is not identical
                                    {
                                        // Bracket delimiters allow one level of nesting. If
                                        // another opening bracket lies between the opening
                                        // delimiter and the first closer, the next closer after
                                        // that is used instead. Example: "%q(a(b)c)" finds ')' at
                                        // 6, sees '(' at 4 within 3 to 5, and searches on from 7
                                        // to settle on 8. A first closer at the very end of the
                                        // line leaves the literal unterminated.
                                        intCharIndexOnLineFirst = heredoc_str.IndexOf(closeDelimiter, ii + 2 + closeDelimiter.Length);
                                        if (intCharIndexOnLineFirst != -1 &&
                                            heredoc_str.IndexOf(c, ii + 2 + closeDelimiter.Length, intCharIndexOnLineFirst - (ii + 2 + closeDelimiter.Length)) != -1)
                                        {
                                            if (heredoc_str.Length > intCharIndexOnLineFirst + closeDelimiter.Length)
                                            {
                                                intCharIndexOnLineFirst = heredoc_str.IndexOf(closeDelimiter, intCharIndexOnLineFirst + closeDelimiter.Length);
                                            }
                                            else intCharIndexOnLineFirst = -1;
                                        }
                                        // From here the bracket case makes the same cursor checks
                                        // and consumption as the same-character case.
                                        if (intCharIndexOnLineFirst == -1)
                                        {
                                            if (intCursorLine == i)
                                            {
                                                character_index_line = rendered_linesTotal - heredoc_str.Length;
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                    CursorIsIn_Tokens.Add(
                                                    new HighlightDescriptor("%q","%q"
                                                    , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                }
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }
                                            ii = heredoc_str.Length;
                                            intLettersRenderedCount_OnLineFirst = 0;
                                        }
                                        else
                                        {
                                            if (intCursorLine == i)
                                            {
                                                character_index_line = rendered_linesTotal - heredoc_str.Length;
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded &&
                                                    intCharIndexOnLineFirst + closeDelimiter.Length + character_index_line > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                    CursorIsIn_Tokens.Add(
                                                    new HighlightDescriptor("%q","%q"
                                                    , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                                }
                                                if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                    intCharIndexOnLineFirst + closeDelimiter.Length + character_index_line > intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }

                                            heredoc_str = heredoc_str.Remove(0, intCharIndexOnLineFirst + closeDelimiter.Length);
                                            ii = 0;
                                            intLettersRenderedCount = 0;
                                            heredoc_ss = heredoc_str.Split(seperators);
                                        }
                                    }
                                    // Whether closed or not, the literal has been consumed, so the
                                    // colour returns to the default and the character loop
                                    // continues at the updated ii.
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    continue;
                                }
                            }
                            // Reached when the flag is still set from an earlier literal on this
                            // line but the character after ii is not q or Q, or too few characters
                            // remain. The flag is cleared and the current character goes through
                            // normal handling.
                            IsQ_OnFirst = false;
                        }
                        else if (IsBegin_OnLine)
                        {
                            // An =begin block is recognised only when the whole line, trimmed of
                            // whitespace at both ends, is exactly "=begin". Any other text on that
                            // line prevents recognition, and the character falls through to normal
                            // handling.
                            if (heredoc_str.Length >= 6)
                            {
                                trimmedLine = heredoc_str.TrimStart(new char[] { }).TrimEnd(new char[] { });
                                if (trimmedLine == "=begin")
                                {
                                    // When this is the cursor line and the six characters of
                                    // "=begin" end exactly at column + 1, the colour field is set
                                    // to the all-zero ARGB colour and the scan is marked as
                                    // reached. Otherwise the comments colour is assigned.
                                    if (intCursorLine == i && ii + 6 + character_index_line == intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue =
                                        Color.FromArgb(0, 0, 0, 0);
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    else mInputSyntaxRecoloringCurrentSelectionColorValue =
                                    mSyntaxColors.Ruby_Comments_Color;

                                    // Walks the block line by line until a line that is "=end"
                                    // once trimmed at both ends. On the cursor line, a column
                                    // after the block start records an "=begin"/"=end" descriptor
                                    // and sets IsCursorIn_Comment. Any cursor line inside the
                                    // block ends the scan, because ii is 0 on body lines. The
                                    // opening line itself is never tested as the closing one.
                                    do
                                    {
                                        if (intCursorLine == i)
                                        {
                                            character_index_line = rendered_linesTotal - heredoc_str.Length;
                                            if (intCursorPositionOnCurrentLineRecoded > ii + character_index_line)
                                            {
                                                IsCursorIn_Comment = true;
                                                CursorIsIn_Tokens.Add(
                                                new HighlightDescriptor("=begin","=end"
                                                , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
                                            }
                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                break;
                                            }
                                        }

                                        // Running out of lines leaves the comment open to the end
                                        // of the scanned text, with ii at the end of the last
                                        // line.
                                        i++;
                                        if (i < lines.Length)
                                        {
                                            heredoc_str = lines[i].ToString();
                                            rendered_linesTotal = heredoc_str.Length;
                                            ii = 0;
                                            intLettersRenderedCount_OnLineFirst = 0;
                                        }
                                        else
                                        {
                                            ii = heredoc_str.Length;
                                            intLettersRenderedCount_OnLineFirst = 0;
                                        }
                                    } while(heredoc_str.TrimStart(new char[] { }).TrimEnd(new char[] { }) != "=end" && i < lines.Length);

                                    // The loop stopped on the "=end" line or broke on the cursor
                                    // line. The rest of that line is skipped, and if it is the
                                    // cursor line the cursor is reported inside the comment and
                                    // the scan stops.
                                    if (i < lines.Length)
                                    {
                                        ii = heredoc_str.Length;

                                        if (intCursorLine == i)
                                        {
                                            IsCursorIn_Comment = true;
                                            CursorIsIn_Tokens.Add(
                                            new HighlightDescriptor("=begin","=end"
                                            , mSyntaxColors.Ruby_Comments_Color, this.Font, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));

                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    // The colour field is set to the default after the walk in
                                    // every case, replacing whichever colour was chosen when the
                                    // block opened.
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    continue;
                                }
                            }
                            isHeredocStart = false;
                        }

                        // Separators not consumed by a construct above are stepped over one
                        // character at a time. On the cursor line, a separator at the cursor
                        // column takes the separator colour and stops the scan: with offset 0 and
                        // column 5, a separator at ii 5 gives 5 + 1 == 6.
                        if (!(isCharToken || !isSeparator))
                        {
                            if (intCursorLine == i)
                            {
                                character_index_line = rendered_linesTotal - heredoc_str.Length;
                                if (ii + 1 + character_index_line == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue =
                                    mSyntaxColors.Ruby_Separators_Color;
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                            }
                            ii++;
                        }
                        else
                        {
                            // A non-separator starts the next word of heredoc_ss, taken by
                            // position rather than by searching. Adjacent separators produce empty
                            // entries in the split, so "a  b" gives "a", "" and "b". At 'b' the
                            // empty entry is taken first and, when no descriptor matches it,
                            // advances ii by 0, so the next pass takes "b" at the same position.
                            if (isCharToken) word = currentChar.ToString();
                            else word = heredoc_ss[intLettersRenderedCount++];
                            noMatch = true;
                            matched = false;
                            txt = null;
                            // Descriptors are tried in list order and the first match wins, so the
                            // order of mHighlightDescriptorsRuby decides precedence. For example,
                            // a StartsWith entry placed before a WholeWord entry for the same text
                            // hides it.
                            foreach (HighlightDescriptor highLightDescriptorRuby in mHighlightDescriptorsRuby)
                            {
                                txt = highLightDescriptorRuby.Token;
                                matched = false;
                                if (isHeredocStart)
                                {
                                    matched = true;
                                }
                                // WholeWord and IsSeparator require the word to equal the token,
                                // StartsWith a prefix match, and Contains the token anywhere in
                                // the word. Each compares the whole split word.
                                switch (highLightDescriptorRuby.DescriptorRecognition)
                                {
                                    case DescriptorRecognition.WholeWord:
                                        if (word == txt)
                                        {
                                            matched = true;
                                        }
                                        break;
                                    case DescriptorRecognition.StartsWith:
                                        if (word.StartsWith(txt))
                                        {
                                            matched = true;
                                        }
                                        break;
                                    case DescriptorRecognition.Contains:
                                        if (word.IndexOf(txt) != -1)
                                        {
                                            matched = true;
                                        }
                                        break;
                                    case DescriptorRecognition.IsSeparator:
                                        if (word == txt)
                                        {
                                            matched = true;
                                        }
                                        break;
                                }
                                if (!matched)
                                {
                                    continue;
                                }
                                noMatch = false;
                                // On the cursor line, a StartsWith or WholeWord token ending
                                // exactly at column + 1 stops the scan when it is longer than one
                                // character. With offset 0 and column 2, a three-letter token at
                                // ii 0 gives 0 + 3 == 3.
                                if (intCursorLine == i && (highLightDescriptorRuby.DescriptorRecognition == DescriptorRecognition.StartsWith || highLightDescriptorRuby.DescriptorRecognition == DescriptorRecognition.WholeWord) &&
                                    ii + txt.Length + character_index_line == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    if(txt.Length >1)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue =
                                        highLightDescriptorRuby.Color;
                                    }
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue =
                                    highLightDescriptorRuby.Color;
                                }
                                // Whatever the block above chose, the colour field now holds the
                                // matched descriptor's colour; only the reached flag for tokens
                                // longer than one character survives from that block.
                                noMatch = false;
                                mInputSyntaxRecoloringCurrentSelectionColorValue =
                                highLightDescriptorRuby.Color;
                                switch (highLightDescriptorRuby.DescriptorType)
                                {
                                    // Word: the match covers the whole split word, and ii moves
                                    // past it. On the cursor line, a column strictly inside the
                                    // word records the descriptor, and a word spanning column + 1
                                    // stops the scan in the descriptor's colour; any other word
                                    // there drops the colour to the default. Example: "def" at ii
                                    // 0 with offset 0 and column 2 gives 2 > 0, 2 < 3 and 0 < 3 <=
                                    // 3, so it is recorded and stops the scan.
                                    case DescriptorType.Word:
                                        if (intCursorLine == i)
                                        {
                                            if (intCursorPositionOnCurrentLineRecoded > ii + character_index_line &&
                                                intCursorPositionOnCurrentLineRecoded < ii + word.Length + character_index_line)
                                            {
                                                CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                            }

                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                ii + word.Length + character_index_line >= intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                            else mInputSyntaxRecoloringCurrentSelectionColorValue =
                                            mSyntaxColors.Ruby_DefaultText_Color;
                                        }
                                        ii += word.Length;
                                        break;
                                    // ToEOL: the rest of the line belongs to the token, so ii
                                    // jumps to its end and the colour returns to the default. On
                                    // the cursor line, a token starting before the column records
                                    // the descriptor and sets IsCursorIn_Comment for the "//" and
                                    // "#" tokens. A token starting at or before the column stops
                                    // the scan.
                                    case DescriptorType.ToEOL:
                                        if (intCursorLine == i)
                                        {
                                            character_index_line = rendered_linesTotal - heredoc_str.Length;
                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (highLightDescriptorRuby.Token == "//")
                                                {
                                                    IsCursorIn_Comment = true;
                                                } else
                                                if (highLightDescriptorRuby.Token == "#")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }

                                                CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                            }

                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1) 
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        ii = heredoc_str.Length;
                                        mInputSyntaxRecoloringCurrentSelectionColorValue =
                                        mSyntaxColors.Ruby_DefaultText_Color;
                                        break;

                                    // ToCloseTokenOrEOL: the close token is searched on the
                                    // current line only, starting after the opening token. Without
                                    // a close, the span runs to the end of the line.
                                    case DescriptorType.ToCloseTokenOrEOL:
                                        intCharIndexOnLine_Found = heredoc_str.IndexOf(highLightDescriptorRuby.CloseToken, ii + highLightDescriptorRuby.Token.Length);
                                        if (highLightDescriptorRuby.CloseToken == "\"")
                                        {
                                            // A double-quote close preceded by a backslash is
                                            // skipped, and the search resumes one character later.
                                            // Example: on the six characters quote, a, backslash,
                                            // quote, b, quote, with the token at 0, the search
                                            // finds 3, sees the backslash at 2, and settles on 5.
                                            // The character before each hit is in range as long as
                                            // the opening token is not empty, because the first
                                            // search starts after it.
                                            while (intCharIndexOnLine_Found != -1)
                                            {
                                                if (heredoc_str[intCharIndexOnLine_Found - 1] == '\\')
                                                {
                                                    intCharIndexOnLine_Found = heredoc_str.IndexOf("\"", intCharIndexOnLine_Found + 1);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else if (highLightDescriptorRuby.CloseToken == "'")
                                        {
                                            // The same escape skipping applies to a single-quote
                                            // close.
                                            while (intCharIndexOnLine_Found != -1)
                                            {
                                                if (heredoc_str[intCharIndexOnLine_Found - 1] == '\\')
                                                {
                                                    intCharIndexOnLine_Found = heredoc_str.IndexOf("'", intCharIndexOnLine_Found + 1);
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        // On the cursor line, the cursor is inside when its column
                                        // lies after the token start and the span is unclosed or
                                        // closes at or after the column. Matching double- or
                                        // single-quote tokens then set the corresponding quote
                                        // flag, and any such token is recorded. The same closing
                                        // condition, with a start at or before the column, stops
                                        // the scan.
                                        if (intCursorLine == i)
                                        {
                                            character_index_line = rendered_linesTotal - heredoc_str.Length;
                                            if (intCursorPositionOnCurrentLineRecoded > ii + character_index_line)
                                            {
                                                    if (intCharIndexOnLine_Found == -1 || 
                                                        intCharIndexOnLine_Found + character_index_line >= intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        if (highLightDescriptorRuby.Token.Contains("\"") &&
                                                            highLightDescriptorRuby.CloseToken == "\"")
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token.Contains("'") &&
                                                            highLightDescriptorRuby.CloseToken == "'")
                                                        {
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        }
                                                    CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                                    }
                                            }

                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1) 
                                            {
                                                    if (intCharIndexOnLine_Found == -1 || 
                                                        intCharIndexOnLine_Found + character_index_line >= intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    }
                                            }
                                        }
                                        // A found close ends the span. If the closing character
                                        // sits exactly at the cursor column, the scan stops. The
                                        // span and its close token are then removed from the
                                        // working string, with a fresh split and ii back at 0.
                                        // Without a close, ii jumps to the end of the line.
                                        if (intCharIndexOnLine_Found != -1)
                                        {
                                            if (intCursorLine == i && intCharIndexOnLine_Found + 1 + character_index_line == intCursorPositionOnCurrentLineRecoded + 1)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            heredoc_str = heredoc_str.Remove(0, intCharIndexOnLine_Found +
                                            highLightDescriptorRuby.CloseToken.Length);
                                            intLettersRenderedCount = 0;
                                            heredoc_ss = heredoc_str.Split(seperators);
                                            ii = 0;
                                        }
                                        else
                                        {
                                            ii = heredoc_str.Length;
                                        }
                                        mInputSyntaxRecoloringCurrentSelectionColorValue =
                                        mSyntaxColors.Ruby_DefaultText_Color;
                                        break;

                                    // ToCloseToken: the span may continue over following lines,
                                    // which this branch consumes by advancing i.
                                    // intCharIndexOnLineFirst starts as the token length, so the
                                    // first search begins just after the opening token, and it is
                                    // 0 on later lines. intCharIndexOnLineLast keeps the line
                                    // where the span began, and intCharIndexFirstInToken keeps its
                                    // start column there.
                                    case DescriptorType.ToCloseToken:
                                        character_index_line = rendered_linesTotal - heredoc_str.Length;
                                        intCharIndexOnLineFirst = txt.Length;
                                        intCharIndexOnLineLast = i;
                                        intCharIndexFirstInToken = ii + character_index_line;
                                        intCharIndexOnLine_Found = -1;

                                        // For a double-quote close, lines are advanced until an
                                        // unescaped quote turns up. The inner loop moves to the
                                        // next line while nothing is found, and the escape loop
                                        // then skips quotes preceded by a backslash. If every
                                        // quote on that line was escaped, the result is reset to
                                        // not found, so the outer loop continues on the following
                                        // line. Running out of lines ends both loops with nothing
                                        // found.
                                        if (highLightDescriptorRuby.CloseToken == "\"")
                                        {
                                            closeFound = false;
                                            intCharIndexOnLine_Found = heredoc_str.IndexOf(highLightDescriptorRuby.CloseToken, ii + intCharIndexOnLineFirst);

                                            while (!closeFound && i < lines.Length)
                                            {
                                                while (intCharIndexOnLine_Found == -1 && i < lines.Length)
                                                {
                                                    i++;
                                                    if (i < lines.Length)
                                                    {
                                                        heredoc_str = lines[i].ToString();
                                                        rendered_linesTotal = heredoc_str.Length;
                                                        ii = 0;
                                                        intCharIndexOnLineFirst = 0;
                                                    }
                                                    else
                                                    {
                                                        ii = heredoc_str.Length;
                                                        intCharIndexOnLineFirst = 0;
                                                    }

                                                    intCharIndexOnLine_Found = heredoc_str.IndexOf(highLightDescriptorRuby.CloseToken, ii + intCharIndexOnLineFirst);
                                                }

                                                while (intCharIndexOnLine_Found != -1)
                                                {
                                                    // The bounds check is needed because on a
                                                    // continuation line the quote can sit at column 0.
                                                    if (intCharIndexOnLine_Found - 1 >= 0 && heredoc_str[intCharIndexOnLine_Found - 1] == '\\')
                                                    {
                                                        intCharIndexOnLine_Found = heredoc_str.IndexOf("\"", intCharIndexOnLine_Found + 1);
                                                    }
                                                    else
                                                    {
                                                        closeFound = true;
                                                        break;
                                                    }
                                                }

                                                if (!closeFound)
                                                    intCharIndexOnLine_Found = -1;
                                            }
                                        }
                                        else
                                        {
                                            // Other close tokens are searched without escape
                                            // handling, advancing line by line until the token
                                            // appears or the lines run out. After the loop, the
                                            // search is repeated on the line where it stopped to
                                            // get the position.
                                            while (heredoc_str.IndexOf(highLightDescriptorRuby.CloseToken, ii + intCharIndexOnLineFirst) == -1 && i < lines.Length)
                                            {
                                                i++;
                                                if (i < lines.Length)
                                                {
                                                    heredoc_str = lines[i].ToString();
                                                    rendered_linesTotal = heredoc_str.Length;
                                                    ii = 0;
                                                    intCharIndexOnLineFirst = 0;
                                                }
                                                else
                                                {
                                                    ii = heredoc_str.Length;
                                                    intCharIndexOnLineFirst = 0;
                                                }
                                            }

                                            intCharIndexOnLine_Found = heredoc_str.IndexOf(highLightDescriptorRuby.CloseToken, ii + intCharIndexOnLineFirst);
                                        }

                                        // The offset is recomputed for the line where the search
                                        // ended. k is the close token's column on that real line,
                                        // or offset - 1 when nothing was found.
                                        character_index_line = rendered_linesTotal - heredoc_str.Length;
                                        k = intCharIndexOnLine_Found + character_index_line;
                                        
                                        if (intCharIndexOnLineLast <= intCursorLine && i >= intCursorLine)
                                        {
                                            // Start and end are both on the cursor line. The
                                            // descriptor is recorded when the column lies after
                                            // the token start and before the end of the close
                                            // token, and the kind flag is set only when the column
                                            // is also past the opening token. Example: token "'"
                                            // at column 4, close at 8 and column 6 give 4 < 6, 9 >
                                            // 6 and 5 <= 6, so the single-quote flag is set.
                                            if (intCharIndexOnLineLast == intCursorLine && intCursorLine == i)
                                            {
                                                if (intCharIndexFirstInToken < intCursorPositionOnCurrentLineRecoded &&
                                                    k + highLightDescriptorRuby.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (!(intCharIndexFirstInToken + highLightDescriptorRuby.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {
                                                        if (highLightDescriptorRuby.Token.Contains("\"") &&
                                                            highLightDescriptorRuby.CloseToken == "\"")
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token.Contains("'") &&
                                                            highLightDescriptorRuby.CloseToken == "'")
                                                        {
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token == "/*" && highLightDescriptorRuby.CloseToken == "*/")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                    }
                                                    else if (highLightDescriptorRuby.Token == "<<<")
                                                    {
                                                            IsCursorIn_betweenHeredoc = true;
                                                        }
                                                    }
                                                    CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                                }

                                                // The scan stops when the span starts at or before
                                                // the column and its close ends after it.
                                                if (intCharIndexFirstInToken < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                    k + highLightDescriptorRuby.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (i == intCursorLine)
                                            {
                                                // The span began on an earlier line and ends on the
                                                // cursor line. The cursor is inside if the close
                                                // ends after the column or no close was found at
                                                // all, and the same conditions stop the scan.
                                                if (k + highLightDescriptorRuby.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || intCharIndexOnLine_Found == -1)
                                                {
                                                    if (highLightDescriptorRuby.Token.Contains("\"") &&
                                                highLightDescriptorRuby.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (highLightDescriptorRuby.Token.Contains("'") &&
                                                        highLightDescriptorRuby.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if (highLightDescriptorRuby.Token == "/*" && highLightDescriptorRuby.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    else if (highLightDescriptorRuby.Token == "<<<")
                                                    {
                                                        IsCursorIn_betweenHeredoc = true;
                                                    }
                                                    CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                                }

                                                if (k + highLightDescriptorRuby.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1 || intCharIndexOnLine_Found == -1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (intCharIndexOnLineLast == intCursorLine)
                                            {
                                                // The span starts on the cursor line and continues
                                                // past it. A start before the column records it,
                                                // with the kind flag only when the column is past
                                                // the opening token, and a start at or before the
                                                // column stops the scan.
                                                if (intCharIndexFirstInToken < intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (!(intCharIndexFirstInToken + highLightDescriptorRuby.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {
                                                        if (highLightDescriptorRuby.Token.Contains("\"") &&
                                                            highLightDescriptorRuby.CloseToken == "\"")
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token.Contains("'") &&
                                                            highLightDescriptorRuby.CloseToken == "'")
                                                        {
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token == "/*" && highLightDescriptorRuby.CloseToken == "*/")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                        }
                                                        else if (highLightDescriptorRuby.Token == "<<<")
                                                        {
                                                            IsCursorIn_betweenHeredoc = true;
                                                        }
                                                    }
                                                    CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                                }

                                                if (intCharIndexFirstInToken < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (intCharIndexOnLineLast < intCursorLine && i > intCursorLine)
                                            {
                                                // The cursor line lies strictly between the start
                                                // and end lines, so the cursor is inside whatever
                                                // its column. The kind flag is set, the descriptor
                                                // is recorded and the scan stops.
                                                if (highLightDescriptorRuby.Token.Contains("\"") &&
                                                            highLightDescriptorRuby.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if (highLightDescriptorRuby.Token.Contains("'") &&
                                                    highLightDescriptorRuby.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if (highLightDescriptorRuby.Token == "/*" && highLightDescriptorRuby.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                                else if (highLightDescriptorRuby.Token == "<<<")
                                                {
                                                    IsCursorIn_betweenHeredoc = true;
                                                }
                                                CursorIsIn_Tokens.Add(highLightDescriptorRuby);
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }

                                        // With a close found, heredoc_str and rendered_linesTotal
                                        // already refer to the line where it was found. Removing
                                        // through the close token therefore leaves the rest of
                                        // that line to scan, and the offset mapping continues from
                                        // there. A close ending exactly at column + 1 on the
                                        // cursor line stops the scan first; that break leaves only
                                        // the switch.
                                        if (intCharIndexOnLine_Found != -1)
                                        {
                                            if (i == intCursorLine)
                                            {
                                                if (k + highLightDescriptorRuby.CloseToken.Length == intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    break;
                                                }
                                            }
                                            heredoc_str = heredoc_str.Remove(0, intCharIndexOnLine_Found +
                                                highLightDescriptorRuby.CloseToken.Length);

                                            intLettersRenderedCount = 0;
                                            heredoc_ss = heredoc_str.Split(seperators);

                                            // The colour is reset to the default only when the
                                            // span did not reach the cursor, so a reached span
                                            // keeps the descriptor's colour.
                                            if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue =
                                            mSyntaxColors.Ruby_DefaultText_Color;
                                            ii = 0;
                                        }
                                        break;
                                }
                                // Stops trying descriptors after the first match.
                                break;
                            }
                            // No descriptor matched. When NumbersDescriptor.AllowUse is set, the
                            // text at ii with the word's length is checked as a number; otherwise
                            // it is plain text. Either way ii moves past the word.
                            if (noMatch)
                            {
                                str = heredoc_str.Substring(ii, word.Length);
                                if (NumbersDescriptor.AllowUse)
                                {
                                    // A word that Strings_Class.isIntegerNumber accepts takes the
                                    // number colour. If it spans column + 1 on the cursor line,
                                    // the scan stops in that colour; otherwise the colour returns
                                    // to the default.
                                    if(Strings_Class.isIntegerNumber(str))
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue =
                                        NumbersDescriptor.Color;

                                        if (intCursorLine == i)
                                        {
                                            character_index_line = rendered_linesTotal - heredoc_str.Length;
                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                ii + word.Length + character_index_line >= intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }

                                        ii += word.Length;
                                        if (!mbInputSyntaxRecoloringReachedCursorPosition) mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.Ruby_DefaultText_Color;
                                    }
                                    else
                                    {
                                        // A plain word spanning column + 1 on the cursor line
                                        // stops the scan with the default colour; otherwise the
                                        // colour field is left as it was.
                                        if (intCursorLine == i)
                                        {
                                            character_index_line = rendered_linesTotal - heredoc_str.Length;
                                            if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                                ii + word.Length + character_index_line >= intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue =
                                                mSyntaxColors.Ruby_DefaultText_Color;
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                        ii += word.Length;
                                    }
                                }
                                else
                                {
                                    // With number colouring off, every unmatched word is plain
                                    // text and is handled the same way.
                                    if (intCursorLine == i)
                                    {
                                        character_index_line = rendered_linesTotal - heredoc_str.Length;
                                        if (ii + character_index_line < intCursorPositionOnCurrentLineRecoded + 1 &&
                                            ii + word.Length + character_index_line >= intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue =
                                            mSyntaxColors.Ruby_DefaultText_Color;
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    ii += word.Length;
                                }
                            }
                        }
                    }
                }

                // Puts both shared fields back to the values computed before the scan. Code
                // reading them after this call sees the clamped cursor column and the cursor line
                // of this keystroke.
                intCursorPositionOnCurrentLineRecoded = backup;
                intCursorLine = savedCursorLine;
            }
        }


    }
}
