/*
 * Works out which color a character about to be typed into CSS text should take, and records
 * whether the caret sits inside a rule block, a property value, a quoted string or a comment.
 * Input_SyntaxRecolorize_Css rebuilds the text from the start through the end of the caret's line
 * with the character inserted. It then walks that text line by line and character by character,
 * tracking braces, colons and semicolons to switch between selector, property and value colors,
 * and matches each word against the CSS highlight descriptors. The walk stops once it reaches the
 * column of the inserted character, and the last color assigned is left in
 * mInputSyntaxRecoloringCurrentSelectionColorValue. Along the way it sets IsCursorIn_ flags and
 * appends descriptors to CursorIsIn_Tokens; it only ever sets those flags to true and only adds to
 * the list, never clearing either.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    /// <summary>
    /// A custom version of TextBox which provides syntax highlighting functionality.
    /// </summary>
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {
        //////////////////////////////////////////////////////////////////////////// -CSS- /////////

        protected void Input_SyntaxRecolorize_Css(char KeyChar)
        {
            // With no text there is nothing to scan and the caret cannot be inside a rule block,
            // so both the control's selection color and the result field take the selector color
            // and the method returns early.
            if (TextLength == 0) { SelectionColor = mSyntaxColors.CSS_Selector_Color;
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                return;
            }

            intCursorLine = GetCurrentLineIndex();
            int intLineIndex = intCursorLine;
            string strTokenToHicolor = Lines[intCursorLine];
            int intCursorPositionOnCurrentLine = GetCursorPositionOnCurrentLine();
            // Clamps the column so the Substring below stays in range; for example, a reported
            // column of 12 on a 9-character line becomes 9.
            if (intCursorPositionOnCurrentLine > strTokenToHicolor.Length) intCursorPositionOnCurrentLine = strTokenToHicolor.Length;
            string strTextBeforeCarretPos = strTokenToHicolor.Substring(0, intCursorPositionOnCurrentLine);
            // The recoded column equals the clamped column. Because the typed character is
            // inserted at SelectionStart, this is also where that character lands in the rebuilt
            // line, and every caret test below compares against it.
            intCursorPositionOnCurrentLineRecoded = strTextBeforeCarretPos.Length;
            int intOldCursorPositionRecoded = intCursorPositionOnCurrentLineRecoded; // So that the cursor position for the other function wont be messed up

            // Iterate through lines in text
            mbInputSyntaxRecoloringReachedCursorPosition = false;
            string[] strLines = null;
            // Only text up to the newline after the caret is kept, so the caret's line is the last
            // one scanned. For example, with Text "a{\nb:c\nd}" and SelectionStart 4, the next
            // "\n" is at 6, giving "a{\nb:c"; inserting 'x' at 4 and splitting yields "a{" and
            // "bx:c".
            int lastIndexOf = Text.IndexOf("\n", SelectionStart);
            if (lastIndexOf != -1)
                strLines = Text.Substring(0, lastIndexOf).Insert(SelectionStart, KeyChar.ToString()).Split('\n'); // \n is close enough to EOL in this circumstance
            else strLines = Text.Insert(SelectionStart, KeyChar.ToString()).Split('\n');

            // Scanning starts outside any block, so the selector color is the result unless
            // something later changes it.
            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
            char[] serperators = mSeperators_Style.GetAsCharArray();
            int intTokenCount = 0;
            char cToAdd = ' '; // temporary variable for holding next character to add.
            string strToColor = null; // String from the lines
            bool bDescriptorNotFound = true; // Sets to true if we need to check this section for normal words.

            bool bFoundDescriptor = false;
            string strCheck = null;

            int intTextLength = 0;
            int intOffset = 0;
            bool bIsSeperator = false;

            // Declared outside the line loop so that block and value state carry over from one
            // line to the next, since a CSS rule can span lines; the locals above are reset at the
            // start of each line.
            bool reachedStyleElement = false;
            bool reachValueOfElement = false;
            string strTempLine = null;
            string[] strTokens = null;
            // Each pass handles one rebuilt line. The multi-line ToCloseToken case below can also
            // advance i from inside.
            for (int i = 0; i < strLines.Length; i++)
            {
                if (mbInputSyntaxRecoloringReachedCursorPosition) break;
                strTempLine = strLines[i].ToString();
                // Split yields an empty entry between adjacent separators or before a leading one.
                // Such an entry is consumed at the next word character with a zero advance of j,
                // which keeps intTokenCount aligned with the words. For example, "{b" splits to ""
                // and "b": at 'b' the "" is taken first, then "b".
                strTokens = strTempLine.Split(serperators);
                if (strTokens.Length == 0) continue;
                // Iterate through characters in a line
                intTokenCount = 0;
                cToAdd = ' ';
                strToColor = null;
                bDescriptorNotFound = true;
                bFoundDescriptor = false;
                strCheck = null;
                // intTextLength keeps the line's length while strTempLine is shortened after a
                // closed string or comment is cut away. intOffset = intTextLength minus the
                // current length maps j back to a column of the rebuilt line. For example, cutting
                // 6 characters from a 10-character line gives an offset of 6, so j = 1 is column
                // 7.
                intTextLength = strTempLine.Length;
                intOffset = intTextLength - strTempLine.Length;
                // j is advanced inside the body: by 1 for a separator, by the token length for a
                // word, or reset to 0 after text is cut, so the header has no increment.
                for (int j = 0; j < strTempLine.Length; )
                {
                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                        break;
                    cToAdd = strTempLine[j];
                    bIsSeperator = false;
                    // Checks if the next character is a seperator
                    if (mSeperators_Style.Contains(cToAdd))
                    {
                        bIsSeperator = true;
                        // An opening brace enters a declaration block. A closing brace leaves it,
                        // clears the value state and drops back to the selector color.
                        if (cToAdd == '{')
                            reachedStyleElement = true;
                        else if (cToAdd == '}')
                        {
                            reachedStyleElement = false;
                            reachValueOfElement = false;
                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                        }
                        if (reachedStyleElement)
                        {
                            // Inside a block, ':' switches to value and ';' back to property. The
                            // separator's own effect is applied before the color is chosen, so
                            // after ':' the next character takes the value color. '{' itself
                            // leaves the color unchanged.
                            if (cToAdd == ':') // found where element propery starts and value begins
                                reachValueOfElement = true;
                            else if (cToAdd == ';')
                                reachValueOfElement = false;

                            if (reachValueOfElement)
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                            else if (cToAdd != '{')
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                        }
                        /// check for carret position <---is cursor in block, tell user
                        if (intCursorLine == i)
                        {                            
                            // For a separator on the caret's line: if it sits immediately before
                            // the caret, the caret counts as inside the block. For example, with
                            // the caret at column 3 and offset 0, a separator at j = 2 gives 2 + 1
                            // == 3.
                            intOffset = intTextLength - strTempLine.Length;
                            if (j + 1 + intOffset == intCursorPositionOnCurrentLineRecoded)
                                if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                            // Equality with caret + 1 means this separator is the typed character
                            // itself. continue skips j++ so the loop top sees the flag and breaks,
                            // keeping the color this separator just set.
                            if (j + 1 + intOffset == intCursorPositionOnCurrentLineRecoded + 1)
                            { mbInputSyntaxRecoloringReachedCursorPosition = true; continue; }
                        }
                    }
                    // Separators only change state; skipping them here means each non-separator
                    // character starts the next token from strTokens.
                    if (bIsSeperator) { j++; continue; }
                    strToColor = strTokens[intTokenCount++];
                    bDescriptorNotFound = true;
                    bFoundDescriptor = false;
                    strCheck = null;
                    // Descriptors are tried in list order. The unconditional break after the
                    // switch means the first match decides how the token is handled.
                    foreach (HighlightDescriptor descriptor in mHighlightDescriptorsCSS)
                    {
                        strCheck = descriptor.Token;
                        bFoundDescriptor = false;
                        // WholeWord and IsSeparator need an exact match, StartsWith a prefix and
                        // Contains a substring of the token.
                        switch (descriptor.DescriptorRecognition)
                        {
                            case DescriptorRecognition.WholeWord:
                                if (strToColor == strCheck) { bFoundDescriptor = true; break; }
                                break;
                            case DescriptorRecognition.StartsWith:
                                if (strToColor.StartsWith(strCheck)) { bFoundDescriptor = true; break; }
                                break;
                            case DescriptorRecognition.Contains:
                                if (strToColor.IndexOf(strCheck) != -1) { bFoundDescriptor = true; break; }
                                break;
                            case DescriptorRecognition.IsSeparator:
                                if (strToColor == strCheck) { bFoundDescriptor = true; break; }
                                break;
                        }
                        if (!bFoundDescriptor) continue;
                        bDescriptorNotFound = false;
                        // Check if the carret is on the current word.
                        if (intCursorLine == i && (descriptor.DescriptorRecognition == DescriptorRecognition.StartsWith || descriptor.DescriptorRecognition == DescriptorRecognition.WholeWord) && j + strCheck.Length + intOffset == intCursorPositionOnCurrentLineRecoded + 1)
                        {
                            // This branch applies when a StartsWith or WholeWord token on the
                            // caret's line ends exactly at the typed column (j + token length +
                            // offset == caret + 1). If that token is longer than one character,
                            // the scan stops here. The color set on these branches is replaced by
                            // the descriptor color two lines below.
                            if (strCheck.Length > 1)
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }
                            else mInputSyntaxRecoloringCurrentSelectionColorValue = descriptor.Color;
                        }
                        else
                        {
                            mInputSyntaxRecoloringCurrentSelectionColorValue = descriptor.Color;
                        }
                        bDescriptorNotFound = false;
                        // The descriptor color is provisional. The Word, ToEOL and
                        // ToCloseTokenOrEOL cases always replace it with the selector, property or
                        // value color. ToCloseToken replaces it only when it finds the close token
                        // and the scan has not stopped.
                        mInputSyntaxRecoloringCurrentSelectionColorValue = descriptor.Color;

                        switch (descriptor.DescriptorType)
                        {
                            // A matched word keeps the block-context color and is skipped as a
                            // whole.
                            case DescriptorType.Word:
                                if (intCursorLine == i)
                                {
                                    // The first test checks whether the caret lies in (start, end]
                                    // of the word, and the second whether the word covers the
                                    // typed column. For example, a 5-character word at j = 2 with
                                    // the caret at 5: 5 > 2 and 5 < 8 lists the descriptor; 2 < 6
                                    // and 7 >= 6 stops the scan.
                                    if (intCursorPositionOnCurrentLineRecoded > j + intOffset && intCursorPositionOnCurrentLineRecoded < j + strToColor.Length + intOffset + 1)
                                    {
                                        if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                        CursorIsIn_Tokens.Add(descriptor);
                                    }
                                    if ((j + intOffset) < intCursorPositionOnCurrentLineRecoded + 1 && 
                                        (j + strToColor.Length + intOffset >=
                                        intCursorPositionOnCurrentLineRecoded + 1))
                                    {
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                    else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                                }
                                if (reachedStyleElement)
                                {
                                    if (reachValueOfElement)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                                    }
                                }
                                else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                                // The whole word is consumed, so its characters are not checked
                                // again as separators.
                                j += strToColor.Length;
                                break;
                            // The match runs to the end of the line. A caret after its start lists
                            // the descriptor, and a typed column at or after its start stops the
                            // scan.
                            case DescriptorType.ToEOL:
                                if (intCursorLine == i)
                                {
                                    intOffset = intTextLength - strTempLine.Length;
                                    if (j + intOffset < intCursorPositionOnCurrentLineRecoded)
                                    {
                                        if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                        CursorIsIn_Tokens.Add(descriptor);
                                    }
                                    if ((j + intOffset) < intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }
                                // The rest of the line is consumed; the next line starts fresh.
                                j = strTempLine.Length;
                                if (reachedStyleElement)
                                {
                                    if (reachValueOfElement)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                                    }
                                }
                                else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                                break;
                            case DescriptorType.ToCloseTokenOrEOL:
                                // The search starts after the opening token, so an opener such as
                                // a quote is not taken as its own closer.
                                int pos = strTempLine.IndexOf(descriptor.CloseToken, j + descriptor.Token.Length);
                                if (descriptor.CloseToken == "\"")
                                {
                                    // A closing quote preceded by a backslash is skipped and the
                                    // search resumes past it. For example, in "a\"b" with the
                                    // opener at 0, the first hit at 3 follows '\' and is skipped,
                                    // so the close is at 5.
                                    while (pos != -1)
                                    {
                                        if (strTempLine[pos - 1] == '\\')
                                        {
                                            pos = strTempLine.IndexOf("\"", pos + 1);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (descriptor.CloseToken == "'")
                                {
                                    while (pos != -1)
                                    {
                                        if (strTempLine[pos - 1] == '\\')
                                        {
                                            pos = strTempLine.IndexOf("'", pos + 1);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (intCursorLine == i)
                                {
                                    intOffset = intTextLength - strTempLine.Length;
                                    if (intCursorPositionOnCurrentLineRecoded > j + intOffset)
                                    {
                                        // The caret is inside the span when it is past the
                                        // opener's start and the close token is either missing or
                                        // not before the caret. Quote flags are set only when the
                                        // opener contains the same quote as the closer.
                                        if (pos == -1 || pos + intOffset >= intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (descriptor.Token.Contains("\"") && descriptor.CloseToken == "\"")
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            }
                                            else if (descriptor.Token.Contains("'") && descriptor.CloseToken == "'")
                                            {
                                                IsCursorIn_betweenSingleQoutes = true;
                                            }
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                            CursorIsIn_Tokens.Add(descriptor);
                                        }
                                        // A caret right after the close token still counts as
                                        // inside the block for the CSS flags, although it is
                                        // outside the string.
                                        if (pos + intOffset + descriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                        }
                                        
                                    }
                                    // The scan stops when the typed column is at or after the
                                    // opener and the span is unclosed or closes at or after it.
                                    if ((j + intOffset) < intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        if (pos == -1 || pos + intOffset >= intCursorPositionOnCurrentLineRecoded)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                }
                                if (pos != -1)
                                {
                                    // The close token sits at the typed column, so the typed
                                    // character is the closer and the scan stops.
                                    if (intCursorLine == i)
                                        if (pos + intOffset + 1 == intCursorPositionOnCurrentLineRecoded + 1)
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    // The consumed text through the closer is cut away. Tokens are
                                    // re-split and j restarts at 0, while intOffset keeps later
                                    // columns tied to the rebuilt line.
                                    strTempLine = strTempLine.Remove(0, pos + descriptor.CloseToken.Length);
                                    intTokenCount = 0;
                                    strTokens = strTempLine.Split(serperators);
                                    j = 0;
                                }
                                else
                                {
                                    j = strTempLine.Length;
                                }

                                if (reachedStyleElement)
                                {
                                    if (reachValueOfElement)
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                                    }
                                    else
                                    {
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                                    }
                                }
                                else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                                break;
                            // Handles spans that can cross lines. The start line and column are
                            // recorded before the loop below moves i and strTempLine forward.
                            case DescriptorType.ToCloseToken:
                                intOffset = intTextLength - strTempLine.Length;
                                int intTokenLength = descriptor.Token.Length;
                                int intStartLine = i;
                                int intStartPosition = j + intOffset;
                                // Search the following lines until the close token is found
                                while (strTempLine.IndexOf(descriptor.CloseToken, j + intTokenLength) == -1 && i < strLines.Length)
                                {
                                    // This advances the outer line index itself. Later lines are
                                    // searched from column 0 because intTokenLength becomes 0. If
                                    // lines run out, i ends at strLines.Length and j at the end of
                                    // the last line, so the close search below finds nothing and
                                    // the outer loop ends afterwards.
                                    i++;
                                    if (i < strLines.Length)
                                    {
                                        strTempLine = strLines[i].ToString();
                                        intTextLength = strTempLine.Length;
                                        j = 0;
                                        intTokenLength = 0;
                                    }
                                    else
                                    {
                                        j = strTempLine.Length;
                                        intTokenLength = 0;
                                    }
                                }
                                // The offset and close position are recomputed for the line where
                                // the span ends, or for the last line if the span stays open.
                                intOffset = intTextLength - strTempLine.Length;
                                int intClosePosition = strTempLine.IndexOf(descriptor.CloseToken, j + intTokenLength);
                                int intClosePositionWithOffset = intClosePosition + intOffset;
                                // Only spans that cover the caret's line matter. The branches
                                // handle four shapes: starting and ending on that line, ending on
                                // it, starting on it, or passing straight through it.
                                if (intStartLine <= intCursorLine && i >= intCursorLine)
                                {
                                    if (intStartLine == intCursorLine && intCursorLine == i)
                                    {
                                        if (intStartPosition < intCursorPositionOnCurrentLineRecoded && intClosePositionWithOffset + descriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (intStartPosition + descriptor.Token.Length <= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (descriptor.Token.Contains("\"") && descriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if (descriptor.Token.Contains("'") && descriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if (descriptor.Token == "/*" && descriptor.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                            }
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                            CursorIsIn_Tokens.Add(descriptor);
                                        }
                                        // The scan stops when the typed column lies from the
                                        // opener's start up to just before the closer's end.
                                        if (intStartPosition < intCursorPositionOnCurrentLineRecoded + 1 && intClosePositionWithOffset + descriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if (i == intCursorLine)
                                    {
                                        // The span began on an earlier line. The caret is inside
                                        // it if the closer ends after the caret or was never
                                        // found.
                                        if (intClosePositionWithOffset + descriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || intClosePosition == -1)
                                        {
                                            if (descriptor.Token.Contains("\"") && descriptor.CloseToken == "\"")
                                            {
                                                IsCursorIn_betweenDoubleQoutes = true;
                                            }
                                            else if (descriptor.Token.Contains("'") && descriptor.CloseToken == "'")
                                            {
                                                IsCursorIn_betweenSingleQoutes = true;
                                            }
                                            else if (descriptor.Token == "/*" && descriptor.CloseToken == "*/")
                                            {
                                                IsCursorIn_Comment = true;
                                            }
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                            CursorIsIn_Tokens.Add(descriptor);
                                        }
                                        if (intClosePositionWithOffset + descriptor.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1 || intClosePosition == -1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if (intStartLine == intCursorLine)
                                    {
                                        // The span opens on the caret's line and is not closed
                                        // there. Any caret past its start is inside, with quote
                                        // and comment flags only once past the whole opener.
                                        if (intStartPosition < intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (intStartPosition + descriptor.Token.Length <= intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (descriptor.Token.Contains("\"") && descriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if (descriptor.Token.Contains("'") && descriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if (descriptor.Token == "/*" && descriptor.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                            }
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                            CursorIsIn_Tokens.Add(descriptor);
                                        }
                                        if (intStartPosition < intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                    }
                                    else if (intStartLine < intCursorLine && i > intCursorLine)
                                    {
                                        // The caret's line lies strictly between the opener and
                                        // the end of the search, which happens when a span from an
                                        // earlier line stays open. The caret is inside it and the
                                        // scan stops.
                                        if (descriptor.Token.Contains("\"") && descriptor.CloseToken == "\"")
                                        {
                                            IsCursorIn_betweenDoubleQoutes = true;
                                        }
                                        else if (descriptor.Token.Contains("'") && descriptor.CloseToken == "'")
                                        {
                                            IsCursorIn_betweenSingleQoutes = true;
                                        }
                                        else if (descriptor.Token == "/*" && descriptor.CloseToken == "*/")
                                        {
                                            IsCursorIn_Comment = true;
                                        }
                                        if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                        CursorIsIn_Tokens.Add(descriptor);
                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }
                                }
                                if (intClosePosition != -1)
                                {
                                    if (i == intCursorLine)
                                    {
                                        // The closer's last character is the typed character. The
                                        // scan stops at once and the break leaves the descriptor
                                        // color as the result.
                                        if (intClosePositionWithOffset + descriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded + 1)
                                        {
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            break;
                                        }
                                        // A closer ending just before the caret still leaves the
                                        // caret inside the block for the CSS flags.
                                        if (intClosePositionWithOffset + descriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                                        }
                                    }
                                    // The text through the closer is cut away so scanning
                                    // continues on the remainder of the line where the span ended.
                                    strTempLine = strTempLine.Remove(0, intClosePosition + descriptor.CloseToken.Length);
                                    intTokenCount = 0;
                                    strTokens = strTempLine.Split(serperators);
                                    // The block-context color is restored only if the scan has not
                                    // stopped; otherwise the color already chosen stays the
                                    // result.
                                    if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                    {
                                        if (reachedStyleElement)
                                        {
                                            if (reachValueOfElement)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                                            }
                                            else
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                                            }
                                        }
                                        else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                                    }
                                    j = 0;
                                }
                                break;
                        }
                        break;
                    }
                    // If no explicit descriptor was found, use default color. 
                    if (bDescriptorNotFound)
                    {
                        strCheck = strTempLine.Substring(j, strToColor.Length);
                        // A word matching no descriptor takes the selector, property or value
                        // color for the current block state.
                        if (reachedStyleElement)
                        {
                            if (reachValueOfElement)
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Value_Color;
                            }
                            else
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Property_Color;
                            }
                        }
                        else mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Selector_Color;
                        // check for cursor position
                        if (intCursorLine == i)
                        {
                            intOffset = intTextLength - strTempLine.Length;
                            // A caret in (start, end] of the plain word marks it as inside the
                            // block.
                            if (intCursorPositionOnCurrentLineRecoded > j + intOffset && intCursorPositionOnCurrentLineRecoded <= j + strToColor.Length + intOffset)
                            {
                                if (reachedStyleElement) { IsCursorIn_CSSbetweenCurlyBrackets = true; if (reachValueOfElement) IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = true; }
                            }
                            // When the word covers the typed column, the scan stops. The break
                            // leaves the character loop, and the outer loop then stops at its own
                            // check.
                            if ((j + intOffset) < intCursorPositionOnCurrentLineRecoded + 1 && 
                                (j + strToColor.Length + intOffset >=
                                intCursorPositionOnCurrentLineRecoded + 1))
                            {
                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                break;
                            }
                        }
                        // The plain word is consumed whole, like a matched Word.
                        j += strToColor.Length;
                    }
                }
            }
            // Restore cursor
            intCursorPositionOnCurrentLineRecoded = intOldCursorPositionRecoded;
            // Leaves the shared caret fields holding the line index and clamped column computed on
            // entry.
            intCursorLine = intLineIndex;
        }
    }
}
