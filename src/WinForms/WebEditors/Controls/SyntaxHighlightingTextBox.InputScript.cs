/*
 * Works out, for one key press in a script-highlighting rich text box, how the typed character
 * should be colored and what syntax context the cursor is in. It does this by re-scanning the
 * script text from its start up to the end of the cursor's line, with the new character inserted
 * into a copy. Each line is split into tokens by the script separator set, and each token is
 * matched against the script highlight descriptors in list order. The first match decides how far
 * the scan jumps: one word, the rest of the line, or up to a close token that may sit on a later
 * line. Results go into shared fields rather than a return value: the chosen color, a
 * reached-cursor flag that stops the scan, the list of descriptors whose span holds the cursor,
 * and flags for being inside double quotes, single quotes or a comment. The list and flags are
 * only ever added to or set true here, so clearing them is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{//class
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {

        /// <summary>
        /// KeyChar is inserted only into a scanned copy of the text, and the control's own text is
        /// not changed here; callers read mInputSyntaxRecoloringCurrentSelectionColorValue, the
        /// reached flag, CursorIsIn_Tokens and the IsCursorIn_ flags after it runs.
        /// </summary>
        protected void Input_SyntaxRecolorize_Script(char KeyChar)
        {//sub

            // With an empty box there is nothing to scan, so the default script color is applied
            // straight to SelectionColor as well as stored in the shared color field; the scanning
            // branch below only sets the field and never touches SelectionColor.
            if (this.TextLength == 0)
            {//do
                this.SelectionColor = mSyntaxColors.SCRIPT_DefaultText_Color;
                this.mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
            }//do
            else
            {//if
                // Stores the cursor line in the shared intCursorLine field, which the scan
                // compares against each line index to know when it is on the line being typed
                // into.
                intCursorLine = GetCurrentLineIndex();
                // Kept so intCursorLine can be put back at the end of the method.
                int intLastCursorLocationRecoded = intCursorLine;

                // this.Lines reflects the control's text before KeyChar is inserted, so the column
                // is checked against this line.
                string strCurrentCursorLocationLine = this.Lines[intCursorLine];
                // The column is clamped to the line length so the Substring below cannot run past
                // the end; for example a reported column of 9 on a 7-character line becomes 7.
                int intCursorPositionOnCurrentLine = GetCursorPositionOnCurrentLine();

                if (intCursorPositionOnCurrentLine > strCurrentCursorLocationLine.Length)
                    intCursorPositionOnCurrentLine = strCurrentCursorLocationLine.Length;

                string strTextOnCurrentLineBeforeCursor = strCurrentCursorLocationLine.Substring(0, intCursorPositionOnCurrentLine);

                // The cursor column on its line; every cursor test below compares a column of the
                // original line with it, and treats the character at this column as the one just
                // typed, which is why many tests read position + 1.
                intCursorPositionOnCurrentLineRecoded = strTextOnCurrentLineBeforeCursor.Length;

                // Copy used to restore the field once the scan is done.
                int intCursorPositionOnCurrentLineRecoded_OLD = intCursorPositionOnCurrentLineRecoded;

                // The scan's stop signal: every loop below checks it and quits once some
                // separator, token, span or number has been found to cover the cursor column.
                mbInputSyntaxRecoloringReachedCursorPosition = false;

                // Start from the default color; the value left in this field when the scan stops
                // is the result callers read.
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;

                // The same separator set splits lines into tokens and, through Contains,
                // classifies single characters in the inner loop, so both views of a line agree on
                // where tokens start.
                char[] strSeperators = mSeperators_Script.GetAsCharArray();

                string[] strLines = null;

                // Only text up to the end of the cursor's line is scanned; the first newline at or
                // after SelectionStart marks that end.
                int intCurrentCodeSelectionIndex = this.Text.IndexOf("\n", this.SelectionStart);
                if (intCurrentCodeSelectionIndex != -1)
                {
                    // Example: text "ab\ncd\nef" with SelectionStart 4 and KeyChar 'x' gives
                    // newline index 5, substring "ab\ncd", after insertion "ab\ncxd", and lines
                    // ["ab", "cxd"].
                    strLines = this.Text.Substring(0, intCurrentCodeSelectionIndex).Insert(this.SelectionStart, KeyChar.ToString()).Split('\n');
                }
                else
                {
                    // No newline follows the cursor, so the whole text with KeyChar inserted is
                    // scanned.
                    strLines = this.Text.Insert(this.SelectionStart, KeyChar.ToString()).Split('\n');
                }

                // Index of the next entry of strCurrentLineTokens to consume; reset to 0 whenever
                // the line is re-split.
                int intTokensLength = 0;

                // Length of the close token of the current ToCloseToken descriptor, added to the
                // close token's start to get the column just past it.
                int intCloseTokenEnd = 0;

                // Start index of a found close token in strCurrentLine, or -1 when none was found.
                int intCloseTokenIndex = -1;

                int intColorLength = -1;

                // Close token start converted back to a column of the original line it was found
                // on.
                int intCloseTokenEnd_CURRENT = 0;

                char charCurrentSeperator = ' ';

                string strToken = null;
                
                // Stays true while no descriptor has matched the current token, which sends the
                // token to the number check after the descriptor loop.
                bool blIsNumber = true;

                bool mbHighlighted = false;

                string strCurrentHighlightToken = null;

                int intColumn = 0;

                int intColumnLength = -1;

                // Set true only in the double-quote ToCloseToken search when an unescaped closing
                // quote is found; cleared again for each character of the inner loop.
                bool blIsCloedQuotes;

                // intLineIndex is also advanced inside the ToCloseToken case when a span runs over
                // several lines, so after such a span this loop continues after the line where it
                // closed, or ends if it never closed.
                for (int intLineIndex = 0; intLineIndex < strLines.Length; intLineIndex++)
                {
                    
                    //don't need other lines whileI got the wanted position
                    if (this.mbInputSyntaxRecoloringReachedCursorPosition)
                        break;

                    // strCurrentLine is shortened from the front as spans close, while strLines
                    // keeps the full line.
                    string strCurrentLine = strLines[intLineIndex].ToString();
                    
                    string[] strCurrentLineTokens;
                    
                    // Tokens are the runs between separator characters; adjacent separators yield
                    // empty entries, so "a  b" gives ["a", "", "b"].
                    strCurrentLineTokens = strCurrentLine.Split(strSeperators);
                    
                    intTokensLength = 0;
                    
                    if (strCurrentLineTokens.Length == 0)
                        continue;

                    // State from the previous line is cleared so a token, match flag or separator
                    // does not carry over.
                    intTokensLength = 0;
                    charCurrentSeperator = ' ';
                    strToken = null;
                    blIsNumber = true;
                    mbHighlighted = false;
                    strCurrentHighlightToken = null;

                    // ORIGINAL keeps the full length of the line, while strCurrentLine loses its
                    // front after each closed span; ORIGINAL minus the current length (the _Minus
                    // value) turns an index in the shortened line into a column of the original
                    // line, e.g. a 20-char line with 8 chars removed has _Minus 8, so index 3 is
                    // column 11.
                    int intLineLengthAsCharArray_ORIGINAL = strCurrentLine.Length;
                    
                    // Zero here since nothing has been removed from this line yet.
                    int intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;//always positive.

                    //loop on each character in current line displayed in textbox control
                    for (int intStopIndexForOfLine_INSIDE = 0; intStopIndexForOfLine_INSIDE < strCurrentLine.Length; )
                    {

                        //don't need other lines while I got the wanted position
                        if (this.mbInputSyntaxRecoloringReachedCursorPosition)
                            break;

                        //get the seperator
                        charCurrentSeperator = strCurrentLine[intStopIndexForOfLine_INSIDE];

                        // mbHighlighted is reused for this character to mean that it is a
                        // separator.
                        mbHighlighted = false;

                        blIsCloedQuotes = false;
                        // A separator is consumed on its own, one position at a time, keeping the
                        // color set by the previous token; any other character starts a token and
                        // resets the color to default.
                        if (mSeperators_Script.Contains(charCurrentSeperator))
                        {
                            mbHighlighted = true;
                        }//if1
                        else mInputSyntaxRecoloringCurrentSelectionColorValue = this.mSyntaxColors.SCRIPT_DefaultText_Color;

                        // blIsCloedQuotes was just cleared, so this branch is taken exactly when
                        // the character is a separator.
                        if (!(blIsCloedQuotes || !mbHighlighted))
                        {

                            if (intCursorLine == intLineIndex)
                            {
                                intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                // The test reduces to index + _Minus == cursor column: the
                                // separator is the character just typed, so it gets the separator
                                // color and the scan stops.
                                if (intStopIndexForOfLine_INSIDE + 1 + intLineLengthAsCharArray_Minus == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_Separators_Color;
                                    this.mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                            }//end if
                            // Separators are not in strCurrentLineTokens, so only the index moves
                            // and intTokensLength stays on the next token.
                            intStopIndexForOfLine_INSIDE++;

                        }//end if
                        
                        else
                        {
                            // blIsCloedQuotes is false here, so the next split token is taken. An
                            // empty token from adjacent separators matches no descriptor with a
                            // non-empty token and moves the index by zero, so the same character
                            // is then tried with the following token; for "a  b" the 'b' first
                            // consumes "" and then "b".
                            if (blIsCloedQuotes)
                                strToken = charCurrentSeperator.ToString();
                            else strToken = strCurrentLineTokens[intTokensLength++];
                            
                            //start check for regular token to be in selection loop
                            {//sub

                                // Reset per token: treat it as a possible number until a
                                // descriptor matches.
                                blIsNumber = true;

                                mbHighlighted = false;

                                strCurrentHighlightToken = null;

                                // Descriptors are tried in list order and the first match ends
                                // this loop, so an earlier descriptor wins over a later one that
                                // also matches.
                                foreach (HighlightDescriptor item in this.mHighlightDescriptorsSCRIPT)
                                {//for

                                    //don't need other lines whileI got the wanted position
                                    if (this.mbInputSyntaxRecoloringReachedCursorPosition)
                                        break;

                                    strCurrentHighlightToken = item.Token;

                                    mbHighlighted = false;

                                    //check highlighting modes
                                    switch (item.DescriptorRecognition)
                                    {
                                        // WholeWord needs exact equality between the token and the
                                        // descriptor token.
                                        case DescriptorRecognition.WholeWord:
                                            if (strToken == strCurrentHighlightToken)
                                            {
                                                mbHighlighted = true;
                                            }
                                            break;
                                        // The descriptor token may be a prefix, e.g. token
                                        // "getName" matches StartsWith "get".
                                        case DescriptorRecognition.StartsWith:
                                            if (strToken.StartsWith(strCurrentHighlightToken))
                                            {
                                                mbHighlighted = true;
                                            }
                                            break;
                                        // The descriptor token may appear anywhere inside the
                                        // token.
                                        case DescriptorRecognition.Contains:
                                            if (strToken.IndexOf(strCurrentHighlightToken) != -1)
                                            {
                                                mbHighlighted = true;
                                            }
                                            break;
                                        // Same exact-equality test as WholeWord.
                                        case DescriptorRecognition.IsSeparator:
                                            if (strToken == strCurrentHighlightToken)
                                            {
                                                mbHighlighted = true;
                                            }
                                            break;
                                    }//switch highlighting modes

                                    // Non-matching descriptors are skipped; the first match falls
                                    // through to the color and type handling.
                                    if (!mbHighlighted)
                                        continue;

                                    // A matched token is never treated as a number.
                                    blIsNumber = false;

                                    // Tests whether the descriptor's own token ends exactly at the
                                    // cursor column, i.e. the typed character completes it: a
                                    // token at column 4, descriptor token "var" and cursor column
                                    // 6 give 4 + 3 + 0 == 6 + 1. The descriptor token length is
                                    // used here, not strToken's.
                                    if (intCursorLine == intLineIndex
                                        && (item.DescriptorRecognition == DescriptorRecognition.StartsWith
                                        || item.DescriptorRecognition == DescriptorRecognition.WholeWord)
                                        && intStopIndexForOfLine_INSIDE + strCurrentHighlightToken.Length + intLineLengthAsCharArray_Minus == intCursorPositionOnCurrentLineRecoded + 1)
                                    {
                                        // A completed token of two or more characters stops the
                                        // scan with Color.FromArgb(0, 0, 0, 0) as the result; a
                                        // one-character token only takes the descriptor color and
                                        // lets the type switch decide whether to stop.
                                        if (strCurrentHighlightToken.Length > 1)
                                        {
                                            this.mInputSyntaxRecoloringCurrentSelectionColorValue = Color.FromArgb(0, 0, 0, 0);
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                        }
                                        else
                                        {
                                            this.mInputSyntaxRecoloringCurrentSelectionColorValue = item.Color;
                                        }
                                    }
                                    else
                                    {
                                        // Off the cursor line, or when the token does not end at
                                        // the cursor, the descriptor color is the provisional
                                        // result.
                                        this.mInputSyntaxRecoloringCurrentSelectionColorValue = item.Color;
                                    }

                                    //check token type to apply highlighting on the selection that will hold color
                                    switch (item.DescriptorType)
                                    {
                                        // Word: the span is exactly strToken.Length characters,
                                        // after which scanning resumes at the next character.
                                        case DescriptorType.Word:
                                            if (intCursorLine == intLineIndex)
                                            {
                                                // The cursor lies strictly inside the token, after
                                                // its start and before its end, so this descriptor
                                                // is recorded as holding the cursor.
                                                if (intCursorPositionOnCurrentLineRecoded > intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus
                                                    && intCursorPositionOnCurrentLineRecoded < intStopIndexForOfLine_INSIDE + strToken.Length + intLineLengthAsCharArray_Minus)
                                                {
                                                    CursorIsIn_Tokens.Add(item);
                                                }
                                                // Here start <= cursor <= start + length - 1, i.e.
                                                // the typed character is one of the token's own;
                                                // otherwise the token lies before the cursor and the
                                                // color falls back to default. Example: "var" at
                                                // column 0 with cursor 3 fails, since 0 + 3 < 3 + 1,
                                                // and the scan goes on.
                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1
                                                    && intStopIndexForOfLine_INSIDE + strToken.Length + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    this.mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                                else mInputSyntaxRecoloringCurrentSelectionColorValue = this.mSyntaxColors.SCRIPT_DefaultText_Color;

                                            }
                                            intStopIndexForOfLine_INSIDE = intStopIndexForOfLine_INSIDE + strToken.Length;
                                            break;
                                        // ToEOL: everything from the descriptor's start to the end
                                        // of the line is one span.
                                        case DescriptorType.ToEOL:
                                            if (intCursorLine == intLineIndex)
                                            {
                                                intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                                // The cursor is past the start of the span, so it is
                                                // inside it; the "//" token also marks the cursor as
                                                // being in a comment.
                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if(item.Token == @"//")
                                                    {
                                                        IsCursorIn_Comment = true;
                                                    }
                                                    CursorIsIn_Tokens.Add(item);
                                                }

                                                // start <= cursor: the typed character is at the
                                                // span's start or after it, so the scan can stop.
                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            // The rest of the line is consumed and the color is
                                            // set back to default, so this case leaves the default
                                            // color in the result field even when it stops the
                                            // scan.
                                            intStopIndexForOfLine_INSIDE = strCurrentLine.Length;
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                            break;
                                        // ToCloseTokenOrEOL: the span ends at the close token on
                                        // the same line or, without one, at the end of the line;
                                        // it never continues onto the next line.
                                        case DescriptorType.ToCloseTokenOrEOL:
                                            // The search starts after the opening token, so an
                                            // open and close token that are the same, such as a
                                            // quote, do not find each other.
                                            intCloseTokenIndex = strCurrentLine.IndexOf(item.CloseToken, intStopIndexForOfLine_INSIDE + item.Token.Length);

                                            //check close token for special cases on [escaping quotes]
                                            if (item.CloseToken == "\"")
                                            {
                                                //check for escaping scenarios
                                                while (intCloseTokenIndex != -1)
                                                {
                                                    // A close quote right after a backslash is escaped
                                                    // and the search moves one character further; the
                                                    // loop ends at the first unescaped quote or at -1.
                                                    if (strCurrentLine[intCloseTokenIndex - 1] == '\\')
                                                    {
                                                        intCloseTokenIndex = strCurrentLine.IndexOf("\"", intCloseTokenIndex + 1);
                                                    }
                                                    else break;
                                                }
                                            }
                                            else if (item.CloseToken == "'")
                                            {
                                                //check for escaping scenarios
                                                while (intCloseTokenIndex != -1)
                                                {
                                                    // Same escape rule for single-quoted spans.
                                                    if (strCurrentLine[intCloseTokenIndex - 1] == '\\')
                                                    {
                                                        intCloseTokenIndex = strCurrentLine.IndexOf("'", intCloseTokenIndex + 1);
                                                    }
                                                    else break;
                                                }
                                            }

                                            // Cursor checks use columns of the original line, so
                                            // _Minus is recomputed first in case earlier spans
                                            // were cut from the front.
                                            if (intCursorLine == intLineIndex)
                                            {
                                                intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                                // Cursor after the span's start and either no close
                                                // or a close at or after the cursor: the cursor is
                                                // inside the span. The quote flags are set only when
                                                // the opening and close tokens are the same kind of
                                                // quote.
                                                if (intCursorPositionOnCurrentLineRecoded > intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus)
                                                {
                                                    if (intCloseTokenIndex == -1 || intCloseTokenIndex + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        //if in start portion of string
                                                        if (item.Token.Contains("\"") && item.CloseToken == "\"")
                                                            IsCursorIn_betweenDoubleQoutes = true;

                                                        //if in start portion of comment
                                                        else if (item.Token.Contains("'") && item.CloseToken == "'")
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        
                                                        CursorIsIn_Tokens.Add(item);
                                                    }
                                                }
                                                
                                                
                                                // The stop test also accepts the cursor on the
                                                // opening character itself (start <= cursor).
                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    if (intCloseTokenIndex == -1 || intCloseTokenIndex + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true; 
                                                    }
                                                }
                                            }


                                            //check close token
                                            if (intCloseTokenIndex != -1)
                                            {
                                                if (intCursorLine == intLineIndex)
                                                {
                                                    // The close token starts at the cursor column, i.e.
                                                    // the typed character begins the close token, which
                                                    // also stops the scan.
                                                    if (intCloseTokenIndex + 1 + intLineLengthAsCharArray_Minus == intCursorPositionOnCurrentLineRecoded + 1)
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                                // The line is cut just after the close token and
                                                // re-split, and scanning restarts at index 0 of the
                                                // shorter line; _Minus grows by the removed length,
                                                // e.g. a 12-char line cut after a close quote at
                                                // index 4 keeps 7 chars, so index 0 is column 5.
                                                strCurrentLine = strCurrentLine.Remove(0, intCloseTokenIndex + item.CloseToken.Length);
                                                intTokensLength = 0;
                                                strCurrentLineTokens = strCurrentLine.Split(strSeperators);
                                                intStopIndexForOfLine_INSIDE = 0;
                                            }
                                            else
                                            {
                                                
                                                // Without a close token the span runs to the end of
                                                // the line.
                                                intStopIndexForOfLine_INSIDE = strCurrentLine.Length;
                                            }
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                            break;
                                        // ToCloseToken: the span may continue over later lines
                                        // until the close token is found; intLineIndex and
                                        // strCurrentLine move forward with the search.
                                        case DescriptorType.ToCloseToken:
                                            intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                            // Records where the span opens: the search offset past
                                            // the opening token, the opening line index and the
                                            // opening column in the original line, which later
                                            // cursor checks need once strCurrentLine may be
                                            // another line.
                                            intColumn = item.Token.Length;

                                            intColumnLength = intLineIndex;

                                            intColorLength = intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus;

                                            intCloseTokenIndex = -1;

                                            // Close token length, used to get the column just past
                                            // the close token.
                                            intCloseTokenEnd = item.CloseToken.Length;

                                            //special case check for strings
                                            if (item.CloseToken == "\"")
                                            {
                                                blIsCloedQuotes = false;

                                                // First look on the opening line, starting just
                                                // after the opening token.
                                                intCloseTokenIndex = strCurrentLine.IndexOf(item.CloseToken, intStopIndexForOfLine_INSIDE + intColumn);

                                                // Repeat until an unescaped quote is found or the
                                                // lines run out; the inner loop moves to the next
                                                // line while no quote at all is found, searching
                                                // from column 0 there because intColumn is cleared.
                                                while (!blIsCloedQuotes && intLineIndex < strLines.Length)
                                                {
                                                    while (intCloseTokenIndex == -1 && intLineIndex < strLines.Length)
                                                    {//while

                                                        // This advances the outer for loop's index as well.
                                                        intLineIndex++;

                                                        if (intLineIndex < strLines.Length)
                                                        {
                                                            strCurrentLine = strLines[intLineIndex].ToString();

                                                            // ORIGINAL now describes the new line, so _Minus
                                                            // becomes 0 for it.
                                                            intLineLengthAsCharArray_ORIGINAL = strCurrentLine.Length;

                                                            intStopIndexForOfLine_INSIDE = 0;

                                                            intColumn = 0;
                                                        }//if
                                                        else
                                                        {
                                                            // Past the last line, strCurrentLine stays the last
                                                            // line and the search starts at its end, so IndexOf
                                                            // gives -1 and both loops end with the span
                                                            // unclosed.
                                                            intStopIndexForOfLine_INSIDE = strCurrentLine.Length;
                                                            intColumn = 0;
                                                        }//else

                                                        intCloseTokenIndex = strCurrentLine.IndexOf(item.CloseToken, intStopIndexForOfLine_INSIDE + intColumn);

                                                    }//while

                                                    while (intCloseTokenIndex != -1)
                                                    {
                                                        // The quote is escaped when the previous character
                                                        // is a backslash; the index >= 0 check covers a
                                                        // quote at column 0 of a later line.
                                                        if (intCloseTokenIndex - 1 >= 0 && strCurrentLine[intCloseTokenIndex - 1] == '\\')
                                                        {
                                                            intCloseTokenIndex = strCurrentLine.IndexOf("\"", intCloseTokenIndex + 1);
                                                        }
                                                        else
                                                        {
                                                            blIsCloedQuotes = true;
                                                            break;
                                                        }
                                                    }

                                                    // All quotes found on this line were escaped, so -1
                                                    // sends the inner loop on to the next line.
                                                    if (!blIsCloedQuotes)intCloseTokenIndex = -1;

                                                }//while 

                                            }//if
                                            else
                                            {//else
                                                // Other close tokens have no escape rule: lines are
                                                // skipped until one holds the close token at or
                                                // after the search start.
                                                while (strCurrentLine.IndexOf(item.CloseToken, intStopIndexForOfLine_INSIDE + intColumn) == -1 && intLineIndex < strLines.Length)
                                                {//while

                                                    intLineIndex++;

                                                    if (intLineIndex < strLines.Length)
                                                    {
                                                        strCurrentLine = strLines[intLineIndex].ToString();

                                                        intLineLengthAsCharArray_ORIGINAL = strCurrentLine.Length;

                                                        intStopIndexForOfLine_INSIDE = 0;

                                                        intColumn = 0;
                                                    }//if
                                                    else
                                                    {
                                                        intStopIndexForOfLine_INSIDE = strCurrentLine.Length;
                                                        intColumn = 0;
                                                    }//else
                                                }//while

                                                // The close token's index on intLineIndex, or -1
                                                // when the lines ran out.
                                                intCloseTokenIndex = strCurrentLine.IndexOf(item.CloseToken, intStopIndexForOfLine_INSIDE + intColumn);
                                            }//else


                                            // On a later line ORIGINAL was reset to that line's
                                            // length, so _Minus is 0; on the opening line it still
                                            // reflects earlier cuts.
                                            intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                            // Adding intCloseTokenEnd to this gives the column
                                            // just past the close token.
                                            intCloseTokenEnd_CURRENT = intCloseTokenIndex + intLineLengthAsCharArray_Minus;

                                            // Only spans that open on or before the cursor line
                                            // and end on or after it can hold the cursor; an
                                            // unclosed span leaves intLineIndex equal to
                                            // strLines.Length.
                                            if (intColumnLength <= intCursorLine && intLineIndex >= intCursorLine)
                                            {
                                                //same line
                                                if (intColumnLength == intCursorLine && intCursorLine == intLineIndex)
                                                {
                                                    //if in start portion of string
                                                    if (intColorLength < intCursorPositionOnCurrentLineRecoded
                                                        && intCloseTokenEnd_CURRENT + intCloseTokenEnd > intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        //if in start portion of string or cloure portion
                                                        if (intColorLength + item.Token.Length <= intCursorPositionOnCurrentLineRecoded)
                                                        {

                                                            //if in start portion of string
                                                            if (item.Token.Contains("\"") && item.CloseToken == "\"")
                                                                IsCursorIn_betweenDoubleQoutes = true;
                                                            //if in start portion of comment
                                                            else if (item.Token.Contains("'") && item.CloseToken == "'")
                                                                IsCursorIn_betweenSingleQoutes = true;
                                                            //if in start portion of comment
                                                            else if (item.Token == "/*" && item.CloseToken == "*/")
                                                                IsCursorIn_Comment = true;

                                                        }
                                                        CursorIsIn_Tokens.Add(item);
                                                        
                                                    }
                                                    // Stop when start <= cursor < close end, i.e. the
                                                    // typed character lies anywhere in the span
                                                    // including its close token.
                                                    if (intColorLength < intCursorPositionOnCurrentLineRecoded + 1
                                                                && intCloseTokenEnd_CURRENT + intCloseTokenEnd >= intCursorPositionOnCurrentLineRecoded + 1)
                                                    {
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    }
                                                }
                                                else if (intLineIndex == intCursorLine)
                                                {
                                                    // Span opened on an earlier line and ends on the
                                                    // cursor line: the cursor is inside when it is
                                                    // before the end of the close token.
                                                    if (intCloseTokenEnd_CURRENT + intCloseTokenEnd > intCursorPositionOnCurrentLineRecoded || intCloseTokenIndex == -1)
                                                    {
                                                        //if is in the close portion

                                                        //if in start portion of string
                                                        if (item.Token.Contains("\"") && item.CloseToken == "\"")
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        //if in start portion of comment
                                                        else if (item.Token.Contains("'") && item.CloseToken == "'")
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        //if in start portion of comment
                                                        else if (item.Token == "/*" && item.CloseToken == "*/")
                                                            IsCursorIn_Comment = true;

                                                        CursorIsIn_Tokens.Add(item);
                                                    }

                                                    // Same bound with <=, so the scan also stops when
                                                    // the typed character is the last one of the close
                                                    // token.
                                                    if (intCloseTokenEnd_CURRENT + intCloseTokenEnd >= intCursorPositionOnCurrentLineRecoded+ 1 || intCloseTokenIndex == -1)
                                                    {
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    }
                                                }
                                                //not same line
                                                else if (intColumnLength == intCursorLine)
                                                {
                                                    // Span opens on the cursor line but closes later or
                                                    // never: any cursor after the opening column is
                                                    // inside it, with the flags only once past the
                                                    // opening token.
                                                    if (intColorLength < intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        //if in start portion of string
                                                        if (!(intColorLength + item.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                        {
                                                            //if in start portion of string
                                                            if (item.Token.Contains("\"") && item.CloseToken == "\"")
                                                                IsCursorIn_betweenDoubleQoutes = true;
                                                            //if in start portion of comment
                                                            else if (item.Token.Contains("'") && item.CloseToken == "'")
                                                                IsCursorIn_betweenSingleQoutes = true;
                                                            //if in start portion of comment
                                                            else if (item.Token == "/*" && item.CloseToken == "*/")
                                                                IsCursorIn_Comment = true;

                                                        }

                                                        CursorIsIn_Tokens.Add(item);
                                                    }

                                                    // start <= cursor: the span reaches past the cursor,
                                                    // so the scan can stop.
                                                    if (intColorLength < intCursorPositionOnCurrentLineRecoded + 1)
                                                    {
                                                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                    }
                                                }
                                                //not the same line
                                                else if(intColumnLength < intCursorLine && intLineIndex > intCursorLine)
                                                {
                                                    //if in start portion of string
                                                    if (item.Token.Contains("\"") && item.CloseToken == "\"")
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    //if in start portion of comment
                                                    else if (item.Token.Contains("'") && item.CloseToken == "'")
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    //if in start portion of comment
                                                    else if (item.Token == "/*" && item.CloseToken == "*/")
                                                        IsCursorIn_Comment = true;


                                                    // Span opens on an earlier line and ends after the
                                                    // cursor line or never closes: the whole cursor line
                                                    // lies inside it, so the descriptor is recorded and
                                                    // the scan stops.
                                                    CursorIsIn_Tokens.Add(item);
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }

                                            }

                                            //if close token found
                                            if (intCloseTokenIndex != -1)
                                            {

                                                // The close token's last character is the typed one
                                                // (close end == cursor + 1), so the scan stops
                                                // without cutting the line.
                                                if (intLineIndex == intCursorLine)
                                                {
                                                    //on last location
                                                    if (intCloseTokenEnd_CURRENT + intCloseTokenEnd == intCursorPositionOnCurrentLineRecoded + 1)
                                                    {

                                                        this.mbInputSyntaxRecoloringReachedCursorPosition = true;

                                                        // This break leaves only the type switch; the break
                                                        // after the switch then leaves the descriptor loop.
                                                        break;

                                                    }
                                                }

                                                // The line where the close token was found is cut
                                                // just after it, and scanning resumes there; the
                                                // outer loop index already points at that line, so
                                                // lines the span covered are not scanned again.
                                                strCurrentLine = strCurrentLine.Remove(0, intCloseTokenIndex + item.CloseToken.Length);

                                                intTokensLength = 0;

                                                strCurrentLineTokens = strCurrentLine.Split(strSeperators);

                                                // The default color replaces the span color only
                                                // while the scan goes on; if this span stopped the
                                                // scan, its color is kept as the result.
                                                if(!this.mbInputSyntaxRecoloringReachedCursorPosition)
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                                
                                                intStopIndexForOfLine_INSIDE = 0;

                                            }//if

                                            break;
                                    }//switch check token type

                                    // Only the first matching descriptor is applied to a token.
                                    break;

                                }//for

                                //check if found is not part of a highlighting token and it's parsable to number, so we color it according to NumbersDescriptor
                                if (blIsNumber)
                                {//if
                                    // No descriptor matched, so the token text is taken from the
                                    // line at the current index for the integer check.
                                    string bl = strCurrentLine.Substring(intStopIndexForOfLine_INSIDE, strToken.Length);

                                    if (NumbersDescriptor.AllowUse)
                                    {
                                        // Integer tokens take NumbersDescriptor.Color, which stays
                                        // the result only if the typed character is inside this
                                        // token.
                                        if (Strings_Class.isIntegerNumber(bl))
                                        {
                                            //ok we're here only if this token is a number

                                            mInputSyntaxRecoloringCurrentSelectionColorValue = this.NumbersDescriptor.Color;

                                            // The typed character is in this token when start <=
                                            // cursor <= start + length - 1.
                                            if (intCursorLine == intLineIndex)
                                            {
                                                intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1
                                                    && intStopIndexForOfLine_INSIDE + strToken.Length + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }

                                            intStopIndexForOfLine_INSIDE = intStopIndexForOfLine_INSIDE + strToken.Length;

                                            if (!this.mbInputSyntaxRecoloringReachedCursorPosition)
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = this.mSyntaxColors.SCRIPT_DefaultText_Color;
                                        }//if3
                                        else
                                        {//else3

                                            // Not an integer: a cursor inside the token gives the
                                            // default color and stops the scan, otherwise the
                                            // token is skipped.
                                            if (intCursorLine == intLineIndex)
                                            {
                                                intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                                if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1
                                                    && intStopIndexForOfLine_INSIDE + strToken.Length + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }

                                            intStopIndexForOfLine_INSIDE = intStopIndexForOfLine_INSIDE + strToken.Length;
                                        }//else3
                                    }//if2
                                    else
                                    {//else2
                                        // Number highlighting is off: handled the same way as a
                                        // token that is not an integer.
                                        if (intCursorLine == intLineIndex)
                                        {
                                            intLineLengthAsCharArray_Minus = intLineLengthAsCharArray_ORIGINAL - strCurrentLine.Length;

                                            if (intStopIndexForOfLine_INSIDE + intLineLengthAsCharArray_Minus < intCursorPositionOnCurrentLineRecoded + 1
                                                && intStopIndexForOfLine_INSIDE + strToken.Length + intLineLengthAsCharArray_Minus >= intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.SCRIPT_DefaultText_Color;
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }

                                        intStopIndexForOfLine_INSIDE = intStopIndexForOfLine_INSIDE + strToken.Length;
                                    }//else2

                                }//if1 
                                

                            }//end sub start check for regular token to be in selection loop
                        }

                    }//for in textbox content line (OPTIMIZED CODE)

                }//for all lines in textbox content


                // Puts the shared cursor column and line fields back to the values taken at the
                // start of the call.
                intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded_OLD;

                intCursorLine = intLastCursorLocationRecoded;


            }//else
            
        }//============================================================

    }//class
}
