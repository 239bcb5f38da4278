/*
 * Works out which colour a character typed into HTML text should take, and records which syntax
 * context the caret is in. Input_SyntaxRecolorize_Html_plus copies the text with KeyChar inserted
 * at SelectionStart, cuts the copy off at the end of the caret's line, and walks it line by line
 * and character by character. It splits each line on the HTML separator set and matches the pieces
 * against mHighlightDescriptorsHTML, while tag state (inside a tag, attribute, value, just after
 * '<') carries from line to line. Inline style attributes and script, style, '?' and '%' blocks
 * are cut out and passed to the Input_Syntax_Part_Recolorize_* methods. The walk stops once
 * mbInputSyntaxRecoloringReachedCursorPosition is set, leaving the colour in
 * mInputSyntaxRecoloringCurrentSelectionColorValue and the caret's context in the IsCursorIn_*
 * flags and CursorIsIn_Tokens.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Collections;
using System.Drawing.Drawing2D;

#endregion

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {

            #region Methods - Web - Edit - Syntax - Recoloring

        /// <summary>
        /// Scans all text before the typed character, plus that character, and leaves the colour it
        /// should take in mInputSyntaxRecoloringCurrentSelectionColorValue. Below, P stands for
        /// intCursorPositionOnCurrentLineRecoded, the caret column on the caret line. KeyChar is
        /// inserted at the caret in the scanned copy, so the typed character sits at column P.
        /// Checks written against P + 1 therefore ask whether a span covers that character, and
        /// checks against P ask about the caret itself. The IsCursorIn_* flags are set to true here
        /// and are not cleared at entry. Only the closing-quote case of an inline style sets any of
        /// them back to false.
        /// </summary>
        protected void Input_SyntaxRecolorize_Html_plus(Char KeyChar)
        {
            // Empty text leaves nothing to scan, so the typed character is coloured directly
            // through SelectionColor. A '<' opens a tag and gets the tag colour; every other
            // character gets the default text colour. The field is set to the same value so it
            // matches what was applied. The caret line and column fields are not touched on this
            // path, and nothing is saved or restored.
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
                // intCursorLine is a field used all through the scan. Its value is copied to
                // intOldCursorLine here and written back after the walk, so nothing the walk does
                // to it outlasts this call.
                intCursorLine = GetCurrentLineIndex();
                Int32 intOldCursorLine = intCursorLine;

                // The caret line is read from Lines, which holds the text before KeyChar is
                // inserted. The column computed below therefore refers to the unmodified line; in
                // the scanned copy the typed character occupies that same column.
                String CurrentLine = Lines[intCursorLine];
                int intcursorPositionOnCurrentLine = GetCursorPositionOnCurrentLine();

                // A caret column beyond the end of the line is clamped to the line length. For
                // example, column 12 on a 10-character line becomes 10, which keeps the Substring
                // call below in range.
                if (intcursorPositionOnCurrentLine > CurrentLine.Length)
                    intcursorPositionOnCurrentLine = CurrentLine.Length;

                string CurrentLineToCursorPosition = CurrentLine.Substring(0, intcursorPositionOnCurrentLine);
                // The prefix length equals the clamped column, so P is simply that column. It is
                // copied to intOldCursorLinePosition and restored together with the line index
                // once the scan is done.
                intCursorPositionOnCurrentLineRecoded = CurrentLineToCursorPosition.Length;

                Int32 intOldCursorLinePosition = intCursorPositionOnCurrentLineRecoded;


                // Each call starts with the stop flag cleared and the colour set to default text.
                // If the walk ends without ever reaching the typed character, the field keeps
                // whatever colour the last step of the scan assigned.
                mbInputSyntaxRecoloringReachedCursorPosition = false;
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;

                // Each line is split on exactly the characters that the character loop treats as
                // separators through mSeperators_HTML.Contains. Using one set for both keeps the
                // split pieces in step with the positions the loop skips one by one.
                char[] seperators = mSeperators_HTML.GetAsCharArray();
                string[] lines = null;

                // Finds the newline that ends the caret's line. Only text up to that newline is
                // scanned, so nothing after the caret's line ever takes part in the walk.
                int intTextToCursorIndex = Text.IndexOf("\n", SelectionStart);

                if (intTextToCursorIndex != -1)
                {
                    // SelectionStart is never past the newline found above, so inserting at it
                    // stays in range. Example: Text "<p>\nab\ncd", SelectionStart 5 (between 'a'
                    // and 'b') and KeyChar 'x'. The newline after "ab" is at index 6, the prefix
                    // "<p>\nab" becomes "<p>\naxb", and the split gives the lines "<p>" and "axb".
                    // The insertion happens on this copy only; Text itself is unchanged.
                    string strLinesString = Text.Substring(0, intTextToCursorIndex).Insert(SelectionStart, KeyChar.ToString());
                    lines = strLinesString.Split('\n');
                }
                else
                {
                    // When no newline follows SelectionStart, the caret is on the last line, so
                    // the whole text with KeyChar inserted is scanned.
                    string strLinesString = Text.Insert(SelectionStart, KeyChar.ToString());
                    lines = strLinesString.Split('\n');
                }

                // These values persist across every line of the walk. is_in_tag, is_attribute,
                // is_value and is_file are never reset per line, so a tag opened with '<' on one
                // line is still open at the start of the next. The word and position values are
                // reset at the top of each line instead.
                int cline = 0;
                Int32 PositionCounter = 0;
                Char ch = ' ';
                string strTempWord = null;
                bool IsPossibleWord = true;
                bool mIsTokenFulFilled = false;
                string mTokenPossibleWord = null;
                int intFullLineLenght = 0;
                int intSelectionStart = 0;
                int intSelectionStartToAdd = 0;
                // intTextToCursorIndex_Start and intTextToCursorIndex_End hold the line and the
                // real column where the current ToCloseTokenOrEOL or ToCloseToken token begins.
                // The caret tests in those cases compare them with intCursorLine and P to decide
                // whether the caret lies inside the span.
                int intTextToCursorIndex_Start = 0, intTextToCursorIndex_End = 0;
                bool SpecialTokenFound = false;
                bool SpecialTokenHoldsCursor = false;
                // Indexes in strLine of the opening and closing double quote of a style="..."
                // attribute. Each stays -1 until it is found.
                int line_attribute_start = -1;
                int line_attribute_end = -1;
                // CallbackIndex takes the line on which an inline style or embedded block begins.
                // That line index is what the part recolorizers receive.
                int CallbackIndex = 0;
                bool is_file = false;
                bool is_in_tag = false;
                bool is_attribute = false;
                bool is_value = false;
                bool bScriptingLanguageDetected = false;
                // Collects the text of an embedded script, style, '?' or '%' block. It takes the
                // first line from the token onward, each following line whole, and the last line
                // up to the close token while a tag is still open. The list is cleared before each
                // ToCloseToken match and after each hand-off.
                ArrayList lSpecialToken_Lines = new ArrayList();
                string strLine = null;
                string[] strSplittedLine = null;

                // cline is also advanced inside the ToCloseToken case when a block spans several
                // lines. After such a block, the walk carries on with the rest of the line that
                // holds the close token, and then with the line after it.
                for (cline = 0; cline < lines.Length; cline++)
                {

                    if (mbInputSyntaxRecoloringReachedCursorPosition)
                        break;

                    strLine = lines[cline];
                    // Adjacent separators produce empty pieces; for example, "<a>" splits into "",
                    // "a" and "". When no descriptor matches an empty piece, it leaves ichars
                    // where it was, so the loop comes back to the same character and takes the
                    // next piece. In "<a>", 'a' is therefore visited twice: first with "" and then
                    // with "a".
                    strSplittedLine = strLine.Split(seperators);

                    if (strSplittedLine.Length == 0)
                        continue;

                    // Per-line resets of the piece counter and word-matching values. The tag state
                    // is not among them.
                    PositionCounter = 0;
                    ch = ' ';

                    strTempWord = null;
                    IsPossibleWord = true;
                    mIsTokenFulFilled = false;
                    mTokenPossibleWord = null;

                    // intFullLineLenght is the length of the untrimmed line. strLine is later
                    // shortened from the front with Remove, so intSelectionStart =
                    // intFullLineLenght - strLine.Length gives how far the current strLine starts
                    // into the real line, and ichars + intSelectionStart gives the real column.
                    // Example: "ab&amp;cd" has 9 characters; once the entity is cut off, "cd"
                    // remains, intSelectionStart is 7 and ichars 0 is column 7. Nothing has been
                    // cut yet here, so the value is 0.
                    intFullLineLenght = strLine.Length;
                    intSelectionStart = intFullLineLenght - strLine.Length;

                    int ichars = 0;

                    // ichars indexes the current strLine. It moves by one over a separator and by
                    // the piece length over a word. It returns to 0 after strLine is trimmed from
                    // the front, and is set to strLine.Length to finish the line early.
                    while (ichars < strLine.Length)
                    {
                        if (mbInputSyntaxRecoloringReachedCursorPosition)
                            break;

                        ch = strLine[ichars];

                        // Per-character flags. DreckskartoffelWert is set for a '<' met while a
                        // tag is already open. IsStyleAttribute is set when "style" matches as an
                        // attribute name in the WholeWord case and is read by the
                        // ToCloseTokenOrEOL case.
                        bool IsSeperator = false; bool DreckskartoffelWert = false; bool IsComment = true; bool IsStyleAttribute = false;
                        if (mSeperators_HTML.Contains(ch))
                        {
                            IsSeperator = true;

                            // A '<' outside a tag opens one and sets is_file. Any separator other
                            // than '<' clears is_file, so is_file is true only between a '<' and
                            // the next separator. The StartsWith case relies on this to accept
                            // "script", "style", "!--", "?" and "%" only as the name right after
                            // '<'. A '<' inside an open tag instead sets DreckskartoffelWert.
                            if (ch == '<')
                            {
                                if (!is_in_tag)
                                {
                                    is_in_tag = true;
                                    is_file = true;
                                }
                                else
                                    DreckskartoffelWert = true;
                            }
                            else
                                is_file = false;

                            // Inside a tag, a space starts an attribute (attribute colour) and '='
                            // starts a value (tag colour). Any other separator gets the tag
                            // colour, including the '<' that just opened the tag. A second '<'
                            // while the tag is open, marked by DreckskartoffelWert, gets
                            // HTML_Error_Color.
                            if (is_in_tag)
                            {
                                if (ch == ' ')
                                {
                                    is_attribute = true;
                                    is_value = false;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                }
                                else if (ch == '=')
                                {
                                    is_attribute = false;
                                    is_value = true;
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                }
                                else if (ch == '>')
                                {
                                    // This branch runs only while is_in_tag is true, so '>' takes
                                    // the tag colour. It then clears all four tag states, so
                                    // whatever follows is scanned as text outside a tag.
                                    if (is_in_tag)
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;

                                    is_attribute = false;
                                    is_value = false;
                                    is_in_tag = false;
                                    is_file = false;
                                }
                                else
                                {
                                    if (DreckskartoffelWert == false)
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Tag_Color;
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Error_Color;
                                }
                            }
                            else
                            {
                                // Outside a tag, only '&' gets special treatment, as the possible
                                // start of a character entity. Every other separator gets the
                                // default text colour.
                                if (ch == '&')
                                {
                                    // An entity needs a ';' found from two characters after '&',
                                    // placed before ichars + 9, with no separator between ichars +
                                    // 2 and the ';'. Example: "&amp;" at ichars 0 finds ';' at 4,
                                    // which is below 9, and "mp" contains no separator, so it is
                                    // coloured as an entity. A ';' seven or more characters past
                                    // ichars + 2 is rejected.
                                    if (strLine.Length > ichars + 3)
                                    {
                                        int iSpecCharEnd = strLine.IndexOf(";", ichars + 2);

                                        if (iSpecCharEnd != -1 && iSpecCharEnd < ichars + 2 + 7 &&
                                            strLine.IndexOfAny(mSeperators_HTML.GetAsCharArray(), ichars + 2, iSpecCharEnd - (ichars + 2)) == -1)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_SpecChars_Color;

                                            // On the caret line, if column P falls anywhere from
                                            // the '&' through the ';', the walk stops with the
                                            // entity colour as the result.
                                            if (cline == intCursorLine && ichars + intSelectionStart <= intCursorPositionOnCurrentLineRecoded &&
                                                iSpecCharEnd + intSelectionStart >= intCursorPositionOnCurrentLineRecoded)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;

                                            // Cuts the line up to and including the ';' and
                                            // restarts at ichars 0. The continue skips the caret
                                            // checks below for this '&'; the real column offset is
                                            // recomputed from the shorter strLine where it is
                                            // needed.
                                            strLine = strLine.Remove(0, iSpecCharEnd + 1);
                                            strSplittedLine = strLine.Split(seperators);
                                            PositionCounter = 0;
                                            ichars = 0;
                                            continue;
                                        }
                                        else
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }
                                    else
                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                }
                                else
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                            }

                            // Check for Cursor Token Position
                            if (intCursorLine == cline)
                            {
                                // intSelectionStart is recomputed because strLine may have been
                                // trimmed. When this separator is the character just left of the
                                // caret (column P - 1) and a tag is open, the caret is inside that
                                // tag. When the separator sits at column P, it is the typed
                                // character itself, so the walk stops with the colour chosen
                                // above. Example: typing a space after "<a" stops on that space
                                // with HTML_Attribute_Color.
                                intSelectionStart = intFullLineLenght - strLine.Length;
                                if (ichars + 1 + intSelectionStart == intCursorPositionOnCurrentLineRecoded)
                                {
                                    if (is_in_tag)
                                    {
                                        IsCursorIn_HTMLinsideOfTag = true;

                                        if (is_attribute)
                                            IsCursorIn_HTMLattribute = true;
                                        else if (is_value)
                                            IsCursorIn_HTMLvalue = true;
                                    }
                                }

                                if (ichars + 1 + intSelectionStart == intCursorPositionOnCurrentLineRecoded + 1)
                                {
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                            }
                        }

                        // A separator covers exactly one column, so the loop steps past it without
                        // consuming a split piece.
                        if (IsSeperator == true)
                        {
                            ichars++;
                            continue;
                        }

                        // Takes the next split piece. PositionCounter counts pieces, not columns,
                        // and is reset to 0 whenever strLine is trimmed and re-split.
                        strTempWord = strSplittedLine[PositionCounter++];

                        IsPossibleWord = true;
                        mIsTokenFulFilled = false;
                        mTokenPossibleWord = null;

                        // Descriptors are tried in list order. A non-match moves on to the next
                        // descriptor, while a match is handled by its type and then the break
                        // after the type switch ends the loop. The first matching descriptor
                        // therefore decides how the piece is treated.
                        foreach (HighlightDescriptor CHighlightDescriptor in mHighlightDescriptorsHTML)
                        {
                            mTokenPossibleWord = CHighlightDescriptor.Token;

                            mIsTokenFulFilled = false;
                            switch (CHighlightDescriptor.DescriptorRecognition)
                            {
                                #region Methods - Syntax - Recognition - WholeWord - HTML

                                case DescriptorRecognition.WholeWord:

                                    // WholeWord needs an exact, case-sensitive match. The word
                                    // "style" counts only in attribute position, not directly
                                    // after '<'. There it marks IsStyleAttribute; in "<style" it
                                    // is refused here and left to later descriptors.
                                    if (strTempWord == mTokenPossibleWord)
                                    {
                                        mIsTokenFulFilled = true;

                                        if (mTokenPossibleWord == "style")
                                        {
                                            if (!is_file && is_attribute)
                                                IsStyleAttribute = true;
                                            else
                                                mIsTokenFulFilled = false;
                                        }
                                    }

                                    break;

                                #endregion

                                #region Methods - Syntax - Recognition - StartsWith - HTML

                                case DescriptorRecognition.StartsWith:

                                    // StartsWith matches any piece beginning with the token.
                                    // Descriptors marked InsideContainerUseOnly match only while a
                                    // tag is open.
                                    if (strTempWord.StartsWith(mTokenPossibleWord))
                                    {
                                        mIsTokenFulFilled = true;

                                        if (CHighlightDescriptor.InsideContainerUseOnly && is_in_tag == false)
                                            mIsTokenFulFilled = false;

                                        if (mIsTokenFulFilled && is_in_tag)
                                        {

                                            // Clears is_file when the word is not directly
                                            // preceded by '<', so the special names below match
                                            // only as the first name of a tag. At ichars 0 there
                                            // is no preceding character in strLine, and is_file is
                                            // left as it is.
                                            if (ichars - 1 > -1 && strLine.Length > ichars - 1 && strLine[ichars - 1] != '<')
                                            {
                                                is_file = false;
                                            }

                                            // "!--", "script", "style", "?" and "%" count only
                                            // directly after '<'. "!--" selects the comment
                                            // colour. A word starting with "?xml" is refused, so
                                            // "<?xml" declarations are not taken as a '?' block
                                            // and are not passed to the PHP recolorizer.
                                            if (mTokenPossibleWord == "!--")
                                            {
                                                if (is_file)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Comment_Color; IsComment = true;
                                                }
                                                else
                                                    mIsTokenFulFilled = false;

                                            }
                                            else if (mTokenPossibleWord == "script")
                                            {
                                                if (is_file)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                }
                                                else
                                                    mIsTokenFulFilled = false;
                                            }
                                            else if (mTokenPossibleWord == "style")
                                            {
                                                if (is_file)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                }
                                                else
                                                    mIsTokenFulFilled = false;
                                            }
                                            else if (mTokenPossibleWord == "?")
                                            {
                                                if (is_file)
                                                {
                                                    if (strTempWord.StartsWith("?xml"))
                                                    {
                                                        mIsTokenFulFilled = false;
                                                    }
                                                    else
                                                    {
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                    }
                                                }
                                                else
                                                    mIsTokenFulFilled = false;
                                            }
                                            else if (mTokenPossibleWord == "%")
                                            {
                                                if (is_file)
                                                {
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                }
                                                else
                                                    mIsTokenFulFilled = false;
                                            }
                                        }
                                    }

                                    break;

                                #endregion

                                #region Methods - Syntax - Recognition - Contains - HTML

                                // Contains matches when the token appears anywhere in the piece.
                                case DescriptorRecognition.Contains:

                                    if (strTempWord.IndexOf(mTokenPossibleWord) != -1)
                                        mIsTokenFulFilled = true;

                                    break;

                                #endregion

                                #region Section 1

                                // IsSeparator matches a piece exactly equal to the token.
                                case DescriptorRecognition.IsSeparator:

                                    if (strTempWord == mTokenPossibleWord)
                                        mIsTokenFulFilled = true;

                                    break;

                                #endregion

                                default:

                                    break;
                            }

                            // An unmatched descriptor leaves IsPossibleWord untouched and the next
                            // descriptor is tried. If none match, the piece is handled as a plain
                            // word after the loop.
                            if (mIsTokenFulFilled == false)
                                continue;

                            IsPossibleWord = false;


                            // Check for Cursor Token Position
                            if (intCursorLine == cline && (CHighlightDescriptor.DescriptorRecognition == DescriptorRecognition.StartsWith || CHighlightDescriptor.DescriptorRecognition == DescriptorRecognition.IsSeparator) && ichars + mTokenPossibleWord.Length + intSelectionStart == intCursorPositionOnCurrentLineRecoded + 1)
                            {
                                if (mTokenPossibleWord.Length > 1)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = System.Drawing.Color.FromArgb(0, 0, 0, 0);
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                }
                                else
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                }
                            }
                            else
                            {
                                mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                            }

                            IsPossibleWord = false;

                            mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                            switch (CHighlightDescriptor.DescriptorType)
                            {
                                #region Methods - Syntax - Type - Word

                                // Word spans one piece. With the piece starting at real column c
                                // and having length n, the caret counts as inside when c + 1 < P <
                                // c + n, and the walk stops when c < P < c + n - 1. Example:
                                // "href" at c = 4 with P = 6 satisfies both. With P = 7 (caret
                                // before the last letter), the caret is inside but the walk goes
                                // on.
                                case DescriptorType.Word:

                                    // Check for Cursor Token Position
                                    if (intCursorLine == cline)
                                    {
                                        if (intCursorPositionOnCurrentLineRecoded > ichars + 1 + intSelectionStart &&
                                            intCursorPositionOnCurrentLineRecoded < ichars + strTempWord.Length + intSelectionStart)
                                        {
                                            if (is_in_tag)
                                            {
                                                IsCursorIn_HTMLinsideOfTag = true;

                                                if (is_attribute)
                                                    IsCursorIn_HTMLattribute = true;
                                                else if (is_value)
                                                    IsCursorIn_HTMLvalue = true;
                                            }

                                            CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                        }

                                        if (intCursorPositionOnCurrentLineRecoded + 1 > ichars + 1 + intSelectionStart &&
                                            intCursorPositionOnCurrentLineRecoded + 1 < ichars + strTempWord.Length + intSelectionStart)
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }

                                    // The colour for a Word match ends up set by tag state alone.
                                    // Inside a tag it becomes HTML_Value_Color when is_value is
                                    // set and HTML_Tag_Color otherwise, because the attribute
                                    // colour assigned first is replaced by the if/else that
                                    // follows. Outside a tag it becomes the default text colour.
                                    if (CHighlightDescriptor.InsideContainerUseOnly)
                                    {
                                        if (!is_in_tag)
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }

                                    if (is_in_tag)
                                    {
                                        if (is_attribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }

                                        if (is_value)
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

                                    // Advances past the whole piece, keeping ichars on the next
                                    // separator.
                                    ichars += strTempWord.Length;
                                    break;

                                #endregion

                                #region Methods - Syntax - Type - ToEOL

                                // ToEOL takes the rest of the line. On the caret line, the caret
                                // counts as inside once the token starts before P. The walk stops
                                // once the token starts at or before P. Example: a token at column
                                // 3 with P = 3 is not recorded as holding the caret, yet it stops
                                // the walk, because the typed character is the token's first
                                // character.
                                case DescriptorType.ToEOL:

                                    if (intCursorLine == cline)
                                    {
                                        intSelectionStart = intFullLineLenght - strLine.Length;
                                        if (ichars + intSelectionStart < intCursorPositionOnCurrentLineRecoded)
                                        {
                                            if (is_in_tag)
                                            {
                                                IsCursorIn_HTMLinsideOfTag = true;

                                                if (is_attribute)
                                                    IsCursorIn_HTMLattribute = true;
                                                else if (is_value)
                                                    IsCursorIn_HTMLvalue = true;
                                            }

                                            CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                        }

                                        if (ichars + intSelectionStart < intCursorPositionOnCurrentLineRecoded + 1)
                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                    }

                                    if (CHighlightDescriptor.InsideContainerUseOnly)
                                    {
                                        if (!is_in_tag)
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                    }

                                    if (is_in_tag)
                                    {
                                        if (is_attribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }

                                        if (is_value)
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

                                    // Consumes the rest of the line, so the character loop ends
                                    // and the next line starts fresh.
                                    ichars = strLine.Length;
                                    break;

                                #endregion

                                #region Methods - Syntax - Type - ToCloseTokenOrEOL

                                // ToCloseTokenOrEOL spans from the token to its CloseToken on the
                                // same line, or to the line end. intTextToCursorIndex is reused
                                // here as the index in strLine of the close token, or -1 when the
                                // span runs to the end of the line.
                                case DescriptorType.ToCloseTokenOrEOL:
                                    intSelectionStart = intFullLineLenght - strLine.Length;
                                    intTextToCursorIndex_Start = cline;
                                    intTextToCursorIndex_End = ichars + intSelectionStart;
                                    SpecialTokenFound = false;

                                    // The search begins after the token, so the token cannot count
                                    // as its own close.
                                    intTextToCursorIndex = strLine.IndexOf(CHighlightDescriptor.CloseToken, ichars + CHighlightDescriptor.Token.Length);
                                    CallbackIndex = 0;

                                    // A style attribute is handled separately. After the word,
                                    // with spaces removed, the text must start with '="'. Example:
                                    // `style = "color:red"` reduces to `="color:red"`. Anything
                                    // else is refused as a match.
                                    if (strTempWord == "style" && IsStyleAttribute)
                                    {
                                        bScriptingLanguageDetected = false;
                                        intTextToCursorIndex = -1;
                                        if (strLine.Remove(0, ichars + CHighlightDescriptor.Token.Length).Replace(" ", "").StartsWith("=\""))
                                        {
                                            // The opening quote is the first '"' from the word
                                            // onward, and the closing quote is the next '"' after
                                            // it. A missing closing quote leaves
                                            // line_attribute_end at -1.
                                            line_attribute_start = strLine.IndexOf("\"", ichars);
                                            if (line_attribute_start != -1)
                                            {
                                                line_attribute_end = strLine.IndexOf("\"", line_attribute_start + 1);


                                                if (intCursorLine == cline)
                                                {
                                                    intSelectionStart = intFullLineLenght - strLine.Length;
                                                    if (line_attribute_start + intSelectionStart < intCursorPositionOnCurrentLineRecoded)
                                                    {
                                                        // The caret is after the opening quote and either no
                                                        // closing quote exists or the caret is not past it.
                                                        // This places the caret inside the inline style. A
                                                        // descriptor with token "style" and close token '"'
                                                        // also marks double quotes and the inline-style
                                                        // context, and asks the style recolorizer to treat
                                                        // the caret as present.
                                                        if (line_attribute_end == -1 || line_attribute_end + intSelectionStart >= intCursorPositionOnCurrentLineRecoded
                                                            )
                                                        {
                                                            if (CHighlightDescriptor.Token == "style" && CHighlightDescriptor.CloseToken == "\"")
                                                            {
                                                                IsCursorIn_betweenDoubleQoutes = true;
                                                                IsCursorIn_HTMLTagInlineStyle = true;
                                                                bScriptingLanguageDetected = true;
                                                            }

                                                            if (is_in_tag)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;

                                                                if (is_attribute)
                                                                {
                                                                    IsCursorIn_HTMLattribute = true;
                                                                }
                                                                else if (is_value)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }

                                                            CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                        }
                                                        else if (CHighlightDescriptor.CloseToken == "\"" && line_attribute_end + intSelectionStart + 1 == intCursorPositionOnCurrentLineRecoded)
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = false;
                                                            IsCursorIn_HTMLTagInlineStyle = false;
                                                            bScriptingLanguageDetected = false;

                                                            if (is_in_tag)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;

                                                                if (is_attribute)
                                                                {
                                                                    IsCursorIn_HTMLattribute = true;
                                                                }
                                                                else if (is_value)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The caret lies from one past the word's start up
                                                        // to just after the opening quote, on the name, the
                                                        // '=' or the quote. That counts as inside the tag
                                                        // and inside this descriptor, using its colour.
                                                        if (ichars + 1 + intSelectionStart <= intCursorPositionOnCurrentLineRecoded && line_attribute_start + 1 + intSelectionStart >= intCursorPositionOnCurrentLineRecoded)
                                                        {
                                                            if (is_in_tag)
                                                            {
                                                                IsCursorIn_HTMLinsideOfTag = true;

                                                                if (is_attribute)
                                                                    IsCursorIn_HTMLattribute = true;
                                                                else if (is_value)
                                                                    IsCursorIn_HTMLvalue = true;
                                                            }
                                                            CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                        }

                                                        // The same range tested for the typed character: if
                                                        // it falls there, the walk stops with the descriptor
                                                        // colour.
                                                        if (ichars + 1 + intSelectionStart <= intCursorPositionOnCurrentLineRecoded + 1 && line_attribute_start + 1 + intSelectionStart >= intCursorPositionOnCurrentLineRecoded + 1)
                                                        {
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                        }
                                                    }
                                                }

                                                // The quoted text is coloured only when the walk has
                                                // not already stopped on the attribute name or its
                                                // opening quote.
                                                if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                                {
                                                    // With a closing quote, the text strictly between
                                                    // the quotes is handed on. If the typed character is
                                                    // the opening quote itself, the flag is raised
                                                    // before the hand-off.
                                                    if (line_attribute_end != -1 && strLine.Length > line_attribute_start + 1)
                                                    {
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                        if (intCursorLine == cline && line_attribute_start + 1 + intSelectionStart == intCursorPositionOnCurrentLineRecoded + 1)
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                        intTextToCursorIndex = line_attribute_end;
                                                        // Example: in `<p style="a:b">` the quotes are at 9
                                                        // and 13, so the chunk is "a:b" and its real start
                                                        // column is 10 when intSelectionStart is 0.
                                                        string strChunkString = strLine.Substring(line_attribute_start + 1, line_attribute_end - (line_attribute_start + 1));
                                                        // After the quoted value the scan resumes inside the
                                                        // open tag and not directly after '<'.
                                                        is_in_tag = true;
                                                        is_file = false;

                                                        CallbackIndex = cline;
                                                        // The third argument is true only when the caret was
                                                        // found between the quotes above. It is reset
                                                        // straight after the call so it cannot carry into a
                                                        // later attribute.
                                                        Input_Syntax_Part_Recolorize_InlineStyle(strChunkString, intSelectionStart + line_attribute_start + 1, bScriptingLanguageDetected);
                                                        bScriptingLanguageDetected = false;
                                                        if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                                        {
                                                            mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                        }

                                                        // If the typed character is the closing quote, the
                                                        // walk stops here.
                                                        if (intCursorLine == cline && line_attribute_end + 1 + intSelectionStart == intCursorPositionOnCurrentLineRecoded + 1)
                                                            mbInputSyntaxRecoloringReachedCursorPosition = true;

                                                        // Cuts the line through the closing quote and
                                                        // restarts the piece and character counters. Later
                                                        // steps recompute the real column from the shorter
                                                        // strLine.
                                                        strLine = strLine.Remove(0, line_attribute_end + 1);
                                                        ichars = 0;
                                                        PositionCounter = 0;
                                                        strSplittedLine = strLine.Split(seperators);
                                                    }
                                                    else
                                                    {
                                                        // Without a closing quote, everything from after the
                                                        // opening quote to the line end is taken as the
                                                        // style text, and the line is consumed.
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                                        intTextToCursorIndex = line_attribute_end = strLine.Length;
                                                        string strChunkString = strLine.Substring(line_attribute_start + 1, strLine.Length - (line_attribute_start + 1));
                                                        is_in_tag = true;
                                                        is_file = false;

                                                        CallbackIndex = cline;
                                                        Input_Syntax_Part_Recolorize_InlineStyle(strChunkString, intSelectionStart + line_attribute_start + 1, bScriptingLanguageDetected);
                                                        bScriptingLanguageDetected = false;
                                                        ichars = strLine.Length;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A style attribute without '="' is treated as no
                                                // match. This break leaves only the switch; the
                                                // break after the switch then ends the descriptor
                                                // loop. No later descriptor is tried, and the word
                                                // is coloured as a plain word below.
                                                IsPossibleWord = true;
                                                mIsTokenFulFilled = false;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            IsPossibleWord = true;
                                            mIsTokenFulFilled = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Caret handling for every other ToCloseTokenOrEOL span.
                                        // The caret is inside when the token starts before P and
                                        // the close is missing or not before the caret.
                                        // Quote-based tokens then mark double or single quotes.
                                        // Example: a '"' token at column 10, close at 15 and P =
                                        // 12 gives 10 < 12 and 15 >= 12.
                                        if (intCursorLine == cline)
                                        {
                                            intSelectionStart = intFullLineLenght - strLine.Length;
                                            if (ichars + intSelectionStart < intCursorPositionOnCurrentLineRecoded)
                                            {
                                                if (intTextToCursorIndex == -1 || intTextToCursorIndex + intSelectionStart >= intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (CHighlightDescriptor.Token.Contains("\"") && CHighlightDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token.Contains("'") && CHighlightDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }

                                                    if (is_in_tag)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;

                                                        if (is_attribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (is_value)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);

                                                }

                                                // A caret right after the whole close token counts
                                                // only as being inside the open tag, not inside the
                                                // span.
                                                if (intTextToCursorIndex + intSelectionStart + CHighlightDescriptor.CloseToken.Length == intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (is_in_tag)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;

                                                        if (is_attribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (is_value)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }
                                                }
                                            }

                                            // The walk stops once the span starts at or before the
                                            // typed character and its close is missing or not
                                            // before the caret.
                                            if (ichars + intSelectionStart < intCursorPositionOnCurrentLineRecoded + 1)
                                            {
                                                if (intTextToCursorIndex == -1 || intTextToCursorIndex + intSelectionStart >= intCursorPositionOnCurrentLineRecoded)
                                                {

                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                        }

                                        // A found close is cut off together with everything before
                                        // it and scanning restarts. Otherwise the span runs to the
                                        // line end and the line is consumed.
                                        if (intTextToCursorIndex != -1)
                                        {
                                            if (CHighlightDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!is_in_tag)
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }
                                            strLine = strLine.Remove(0, intTextToCursorIndex + CHighlightDescriptor.CloseToken.Length);
                                            PositionCounter = 0;
                                            strSplittedLine = strLine.Split(seperators);
                                            ichars = 0;
                                        }
                                        else
                                        {
                                            if (CHighlightDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!is_in_tag)
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }

                                            ichars = strLine.Length;
                                        }
                                    }
                                    // As in the Word case, the colour ends as value colour or tag
                                    // colour inside a tag and default text colour outside,
                                    // replacing what was set before.
                                    if (is_in_tag)
                                    {
                                        if (is_attribute)
                                        {
                                            mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                        }

                                        if (is_value)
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

                                #endregion

                                #region Methods - Syntax - Type - ToCloseToken

                                // ToCloseToken spans may cross lines. intTextToCursorIndex_Start
                                // and _End record where the token began, and intTextToCursorIndex
                                // becomes the close token's index in the line where the close is
                                // found.
                                case DescriptorType.ToCloseToken:

                                    intSelectionStart = intFullLineLenght - strLine.Length;
                                    // The first search for the close starts after the token; later
                                    // lines search from 0. Example: token "!--" with close "-->"
                                    // in "!-->" would otherwise find "-->" at index 1, inside the
                                    // opener itself.
                                    intSelectionStartToAdd = CHighlightDescriptor.Token.Length;
                                    intTextToCursorIndex_Start = cline;
                                    intTextToCursorIndex_End = ichars + intSelectionStart;
                                    SpecialTokenFound = false;
                                    intTextToCursorIndex = -1;
                                    CallbackIndex = 0;
                                    SpecialTokenHoldsCursor = false;
                                    lSpecialToken_Lines.Clear();

                                    // Script, style and '?' blocks are embedded only when the name
                                    // directly follows '<'. A '%' block counts wherever its
                                    // descriptor matched. These blocks are collected and handed to
                                    // the language recolorizers; other ToCloseToken spans are only
                                    // skipped.
                                    if ((is_file && (CHighlightDescriptor.Token == "script" || CHighlightDescriptor.Token == "style" || CHighlightDescriptor.Token == "?")) || CHighlightDescriptor.Token == "%")
                                    {
                                        SpecialTokenFound = true;
                                        CallbackIndex = cline;

                                        // Each line without the close token is added to the block
                                        // and the walk moves to the next line, sharing cline with
                                        // the outer loop. When the lines run out, ichars is set to
                                        // the line length so the search below starts at the end of
                                        // the string and returns -1.
                                        while (strLine.IndexOf(CHighlightDescriptor.CloseToken, ichars + intSelectionStartToAdd) == -1 && cline < lines.Length)
                                        {
                                            lSpecialToken_Lines.Add(strLine.Remove(0, ichars));
                                            cline++;

                                            if (cline < lines.Length)
                                            {
                                                strLine = lines[cline];
                                                intFullLineLenght = strLine.Length;
                                                ichars = 0;
                                                intSelectionStartToAdd = 0;
                                            }
                                            else
                                            {
                                                ichars = strLine.Length;
                                                intSelectionStartToAdd = 0;
                                            }
                                        }

                                        intTextToCursorIndex = strLine.IndexOf(CHighlightDescriptor.CloseToken, ichars + intSelectionStartToAdd);
                                        intSelectionStart = intFullLineLenght - strLine.Length;

                                        // Real column of the close token on the line where it was
                                        // found. When no close exists, it is -1 plus the offset.
                                        int lSpecialTokenLine_End_ = intTextToCursorIndex + intSelectionStart;

                                        // The caret tests apply only when the block's first line
                                        // is at or before the caret line and the walk has reached
                                        // it or gone past it. cline ends up past the caret line
                                        // when the lines ran out without a close.
                                        if (intTextToCursorIndex_Start <= intCursorLine && cline >= intCursorLine)
                                        {
                                            // Block starts and closes on the caret line. The caret
                                            // is inside when it is after the token start and
                                            // before the close ends. A caret after the token name
                                            // marks the embedded language and records that the
                                            // block holds the caret. A caret within the name
                                            // counts as inside the tag.
                                            if (intTextToCursorIndex_Start == intCursorLine &&
                                                intCursorLine == cline)
                                            {
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded && lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (!(intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {
                                                        if (CHighlightDescriptor.Token.Contains("script") && CHighlightDescriptor.CloseToken == "</script>")
                                                        {
                                                            IsCursorIn_SCRIPT = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token.Contains("style") && CHighlightDescriptor.CloseToken == "</style>")
                                                        {
                                                            IsCursorIn_Style = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "?" && CHighlightDescriptor.CloseToken == "?>")
                                                        {
                                                            IsCursorIn_PHP = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "%" && CHighlightDescriptor.CloseToken == "%>")
                                                        {
                                                            // For '%' blocks the language comes from
                                                            // mSyntaxLanguage. An exact "rb" or "rhtml" selects
                                                            // Ruby, then any value containing "asp" selects ASP,
                                                            // then any containing "php" selects PHP. Any other
                                                            // value selects none.
                                                            if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                            {
                                                                IsCursorIn_Ruby = true;
                                                            }
                                                            else if (mSyntaxLanguage.Contains("asp"))
                                                            {
                                                                IsCursorIn_ASP = true;
                                                            }
                                                            else if (mSyntaxLanguage.Contains("php"))
                                                            {
                                                                IsCursorIn_PHP = true;
                                                            }
                                                        }

                                                        SpecialTokenHoldsCursor = true;
                                                    }
                                                    else
                                                    {
                                                        if (is_in_tag)
                                                        {
                                                            IsCursorIn_HTMLinsideOfTag = true;

                                                            if (is_attribute)
                                                                IsCursorIn_HTMLattribute = true;
                                                            else if (is_value)
                                                                IsCursorIn_HTMLvalue = true;
                                                        }
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                }

                                                // The walk stops here only when the typed character
                                                // falls within the token name itself, from its first
                                                // column to its last.
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded + 1 && intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (cline == intCursorLine)
                                            {
                                                // The block began on an earlier line and closes, or
                                                // runs out, on the caret line. A caret before the
                                                // close ends, or a missing close, puts the caret
                                                // inside the block.
                                                if (lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || intTextToCursorIndex == -1)
                                                {
                                                    if (CHighlightDescriptor.Token.Contains("script") && CHighlightDescriptor.CloseToken == "</script>")
                                                    {
                                                        IsCursorIn_SCRIPT = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token.Contains("style") && CHighlightDescriptor.CloseToken == "</style>")
                                                    {
                                                        IsCursorIn_Style = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token == "?" && CHighlightDescriptor.CloseToken == "?>")
                                                    {
                                                        IsCursorIn_PHP = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token == "%" && CHighlightDescriptor.CloseToken == "%>")
                                                    {
                                                        if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                        {
                                                            IsCursorIn_Ruby = true;
                                                        }
                                                        else if (mSyntaxLanguage.Contains("asp"))
                                                        {
                                                            IsCursorIn_ASP = true;
                                                        }
                                                        else if (mSyntaxLanguage.Contains("php"))
                                                        {
                                                            IsCursorIn_PHP = true;
                                                        }
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                    SpecialTokenHoldsCursor = true;
                                                }
                                            }
                                            else if (intTextToCursorIndex_Start == intCursorLine)
                                            {
                                                // The block starts on the caret line and ends later.
                                                // Any caret after the token start is inside it, with
                                                // the same split between the token name and the
                                                // block body as above.
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded)
                                                {

                                                    if (!(intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {

                                                        if (CHighlightDescriptor.Token.Contains("script") && CHighlightDescriptor.CloseToken == "</script>")
                                                        {
                                                            IsCursorIn_SCRIPT = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token.Contains("style") && CHighlightDescriptor.CloseToken == "</style>")
                                                        {
                                                            IsCursorIn_Style = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "?" && CHighlightDescriptor.CloseToken == "?>")
                                                        {
                                                            IsCursorIn_PHP = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "%" && CHighlightDescriptor.CloseToken == "%>")
                                                        {
                                                            if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                            {
                                                                IsCursorIn_Ruby = true;
                                                            }
                                                            else if (mSyntaxLanguage.Contains("asp"))
                                                            {
                                                                IsCursorIn_ASP = true;
                                                            }
                                                            else if (mSyntaxLanguage.Contains("php"))
                                                            {
                                                                IsCursorIn_PHP = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (is_in_tag)
                                                        {
                                                            IsCursorIn_HTMLinsideOfTag = true;

                                                            if (is_attribute)
                                                                IsCursorIn_HTMLattribute = true;
                                                            else if (is_value)
                                                                IsCursorIn_HTMLvalue = true;
                                                        }
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                    SpecialTokenHoldsCursor = true;
                                                }

                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded + 1 && intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }

                                            }
                                            else if (intTextToCursorIndex_Start < intCursorLine && cline > intCursorLine)
                                            {
                                                // The caret line lies strictly between the start
                                                // line and the last line scanned, so the caret is
                                                // inside the block whatever its column.
                                                if (CHighlightDescriptor.Token.Contains("script") && CHighlightDescriptor.CloseToken == "</script>")
                                                {
                                                    IsCursorIn_SCRIPT = true;
                                                }
                                                else if (CHighlightDescriptor.Token.Contains("style") && CHighlightDescriptor.CloseToken == "</style>")
                                                {
                                                    IsCursorIn_Style = true;
                                                }
                                                else if (CHighlightDescriptor.Token == "?" && CHighlightDescriptor.CloseToken == "?>")
                                                {
                                                    IsCursorIn_PHP = true;
                                                }
                                                else if (CHighlightDescriptor.Token == "%" && CHighlightDescriptor.CloseToken == "%>")
                                                {
                                                    if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                    {
                                                        IsCursorIn_Ruby = true;
                                                    }
                                                    else if (mSyntaxLanguage.Contains("asp"))
                                                    {
                                                        IsCursorIn_ASP = true;
                                                    }
                                                    else if (mSyntaxLanguage.Contains("php"))
                                                    {
                                                        IsCursorIn_PHP = true;
                                                    }
                                                }
                                                CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                SpecialTokenHoldsCursor = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Ordinary multi-line spans such as comments or quoted
                                        // strings are skipped line by line without collecting
                                        // text. Outside a tag, a descriptor limited to containers
                                        // falls back to the default text colour.
                                        while (strLine.IndexOf(CHighlightDescriptor.CloseToken, ichars + intSelectionStartToAdd) == -1 && cline < lines.Length)
                                        {
                                            if (CHighlightDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!is_in_tag)
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }
                                            cline++;

                                            if (cline < lines.Length)
                                            {
                                                strLine = lines[cline];
                                                intFullLineLenght = strLine.Length;
                                                ichars = 0;
                                                intSelectionStartToAdd = 0;
                                            }
                                            else
                                            {
                                                ichars = strLine.Length;
                                                intSelectionStartToAdd = 0;
                                            }
                                        }
                                        intSelectionStart = intFullLineLenght - strLine.Length;
                                        intTextToCursorIndex = strLine.IndexOf(CHighlightDescriptor.CloseToken, ichars + intSelectionStartToAdd);

                                        int lSpecialTokenLine_End_ = intTextToCursorIndex + intSelectionStart;

                                        if (intTextToCursorIndex_Start <= intCursorLine && cline >= intCursorLine)
                                        {

                                            if (intTextToCursorIndex_Start == intCursorLine &&
                                                intCursorLine == cline)
                                            {
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded && lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (!(intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {
                                                        if (CHighlightDescriptor.Token.Contains("\"") && CHighlightDescriptor.CloseToken == "\"")
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token.Contains("'") && CHighlightDescriptor.CloseToken == "'")
                                                        {
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "/*" && CHighlightDescriptor.CloseToken == "*/")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                        }
                                                        else if (IsComment && CHighlightDescriptor.Token == "!--" && CHighlightDescriptor.CloseToken == "-->")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                        }
                                                    }

                                                    if (is_in_tag)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;

                                                        if (is_attribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (is_value)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                }

                                                // Same line: the walk stops when the typed character
                                                // lies anywhere from the token start to just before
                                                // the close ends.
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded + 1 && lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }

                                            else if (cline == intCursorLine)
                                            {
                                                // Closing on the caret line: a caret before the
                                                // close ends, or a missing close, is inside. The
                                                // walk stops when the typed character lies before
                                                // the close ends or no close was found.
                                                if (lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length > intCursorPositionOnCurrentLineRecoded || intTextToCursorIndex == -1)
                                                {
                                                    if (CHighlightDescriptor.Token.Contains("\"") && CHighlightDescriptor.CloseToken == "\"")
                                                    {
                                                        IsCursorIn_betweenDoubleQoutes = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token.Contains("'") && CHighlightDescriptor.CloseToken == "'")
                                                    {
                                                        IsCursorIn_betweenSingleQoutes = true;
                                                    }
                                                    else if (CHighlightDescriptor.Token == "/*" && CHighlightDescriptor.CloseToken == "*/")
                                                    {
                                                        IsCursorIn_Comment = true;

                                                    }
                                                    else if (IsComment && CHighlightDescriptor.Token == "!--" && CHighlightDescriptor.CloseToken == "-->")
                                                    {
                                                        IsCursorIn_Comment = true;

                                                    }

                                                    if (is_in_tag)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;

                                                        if (is_attribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (is_value)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                }

                                                if (lSpecialTokenLine_End_ + CHighlightDescriptor.CloseToken.Length >= intCursorPositionOnCurrentLineRecoded + 1 || intTextToCursorIndex == -1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (intTextToCursorIndex_Start == intCursorLine)
                                            {
                                                // Starting on the caret line and continuing further:
                                                // the walk stops once the token starts at or before
                                                // the typed character.
                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded)
                                                {
                                                    if (!(intTextToCursorIndex_End + CHighlightDescriptor.Token.Length > intCursorPositionOnCurrentLineRecoded))
                                                    {
                                                        if (CHighlightDescriptor.Token.Contains("\"") && CHighlightDescriptor.CloseToken == "\"")
                                                        {
                                                            IsCursorIn_betweenDoubleQoutes = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token.Contains("'") && CHighlightDescriptor.CloseToken == "'")
                                                        {
                                                            IsCursorIn_betweenSingleQoutes = true;
                                                        }
                                                        else if (CHighlightDescriptor.Token == "/*" && CHighlightDescriptor.CloseToken == "*/")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                        }
                                                        else if (IsComment && CHighlightDescriptor.Token == "!--" && CHighlightDescriptor.CloseToken == "-->")
                                                        {
                                                            IsCursorIn_Comment = true;
                                                        }
                                                    }

                                                    if (is_in_tag)
                                                    {
                                                        IsCursorIn_HTMLinsideOfTag = true;

                                                        if (is_attribute)
                                                            IsCursorIn_HTMLattribute = true;
                                                        else if (is_value)
                                                            IsCursorIn_HTMLvalue = true;
                                                    }

                                                    CursorIsIn_Tokens.Add(CHighlightDescriptor);
                                                }

                                                if (intTextToCursorIndex_End < intCursorPositionOnCurrentLineRecoded + 1)
                                                {
                                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                                                }
                                            }
                                            else if (intTextToCursorIndex_Start < intCursorLine && cline > intCursorLine)
                                            {
                                                // A caret line strictly inside the span is always
                                                // inside it and always stops the walk.
                                                if (CHighlightDescriptor.Token.Contains("\"") && CHighlightDescriptor.CloseToken == "\"")
                                                {
                                                    IsCursorIn_betweenDoubleQoutes = true;
                                                }
                                                else if (CHighlightDescriptor.Token.Contains("'") && CHighlightDescriptor.CloseToken == "'")
                                                {
                                                    IsCursorIn_betweenSingleQoutes = true;
                                                }
                                                else if (CHighlightDescriptor.Token == "/*" && CHighlightDescriptor.CloseToken == "*/")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }
                                                else if (IsComment && CHighlightDescriptor.Token == "!--" && CHighlightDescriptor.CloseToken == "-->")
                                                {
                                                    IsCursorIn_Comment = true;
                                                }

                                                if (is_in_tag)
                                                {
                                                    IsCursorIn_HTMLinsideOfTag = true;

                                                    if (is_attribute)
                                                        IsCursorIn_HTMLattribute = true;
                                                    else if (is_value)
                                                        IsCursorIn_HTMLvalue = true;
                                                }
                                                CursorIsIn_Tokens.Add(CHighlightDescriptor);

                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            }
                                        }
                                    }
                                    // A close token was found on the current line.
                                    if (intTextToCursorIndex != -1)
                                    {

                                        if (SpecialTokenFound)
                                        {
                                            // The last piece of the block runs from ichars to the
                                            // close token. It is added only while a tag is still
                                            // open.
                                            if (is_in_tag) lSpecialToken_Lines.Add(strLine.Substring(ichars, intTextToCursorIndex - ichars));

                                            // The embedded block ends the tag context, so the text
                                            // after the close starts outside any tag.
                                            is_attribute = false;
                                            is_value = false;
                                            is_in_tag = false;
                                            is_file = false;

                                            // CurrentScriptingLines receives a copy of the
                                            // collected lines only when the block holds the caret.
                                            if (lSpecialToken_Lines != null && SpecialTokenHoldsCursor)
                                                CurrentScriptingLines = (string[])lSpecialToken_Lines.ToArray(typeof(string));

                                            // The block goes to the recolorizer for its token,
                                            // with the line where it began and the real column of
                                            // its token. The list is passed by ref, so the callee
                                            // may replace it; it is cleared after the call either
                                            // way.
                                            if (CHighlightDescriptor.Token == "script")
                                            {
                                                Input_Syntax_Part_Recolorize_Script(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "style")
                                            {
                                                Input_Syntax_Part_Recolorize_Style(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "?")
                                            {
                                                Input_Syntax_Part_Recolorize_PHP(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "%")
                                            {
                                                if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                    Input_Syntax_Part_Recolorize_Ruby(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                                else if (mSyntaxLanguage.Contains("asp"))
                                                    Input_Syntax_Part_Recolorize_ASP(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                                else if (mSyntaxLanguage.Contains("php"))
                                                    Input_Syntax_Part_Recolorize_PHP(ref lSpecialToken_Lines, CallbackIndex, ichars - 1);
                                            }

                                            // Unless the walk already stopped, the colour falls
                                            // back to the descriptor colour for the text after the
                                            // block.
                                            if (!mbInputSyntaxRecoloringReachedCursorPosition)
                                            {
                                                mInputSyntaxRecoloringCurrentSelectionColorValue = CHighlightDescriptor.Color;
                                            }

                                            // The walk stops when the typed character falls inside
                                            // the close token. Example: "</script>" at column 9
                                            // covers P from 9 through 17. Otherwise the line is
                                            // cut through the close and scanning resumes after it.
                                            if (intCursorLine == cline && intTextToCursorIndex + CHighlightDescriptor.CloseToken.Length + intSelectionStart >= intCursorPositionOnCurrentLineRecoded + 1 && intTextToCursorIndex + intSelectionStart + 1 <= intCursorPositionOnCurrentLineRecoded + 1)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            else
                                            {
                                                strLine = strLine.Remove(0, intTextToCursorIndex + CHighlightDescriptor.CloseToken.Length);
                                                PositionCounter = 0;
                                                strSplittedLine = strLine.Split(seperators);
                                                ichars = 0;
                                            }

                                            lSpecialToken_Lines.Clear();
                                        }
                                        else
                                        {
                                            if (CHighlightDescriptor.InsideContainerUseOnly)
                                            {
                                                if (!is_in_tag)
                                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_DefaultText_Color;
                                            }

                                            // A "-->" close ends the comment and also the tag
                                            // state that the '<' of "<!--" opened.
                                            if (IsComment && CHighlightDescriptor.CloseToken == "-->")
                                            {
                                                is_attribute = false;
                                                is_value = false;
                                                is_in_tag = false;
                                                is_file = false;
                                            }

                                            // Stops when the typed character is the first
                                            // character of the close token. Otherwise the line is
                                            // cut through the close and the colour is taken from
                                            // the tag state.
                                            if (intCursorLine == cline && intTextToCursorIndex + intSelectionStart + 1 == intCursorPositionOnCurrentLineRecoded + 1)
                                                mbInputSyntaxRecoloringReachedCursorPosition = true;
                                            else
                                            {
                                                strLine = strLine.Remove(0, intTextToCursorIndex + CHighlightDescriptor.CloseToken.Length);
                                                PositionCounter = 0;
                                                strSplittedLine = strLine.Split(seperators);

                                                if (is_in_tag)
                                                {
                                                    if (is_attribute)
                                                    {
                                                        mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                                    }

                                                    if (is_value)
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
                                        }

                                        // ichars restarts at 0 for the trimmed strLine. If the
                                        // walk has just stopped, the next loop check breaks out
                                        // before ichars is used.
                                        ichars = 0;
                                    }
                                    else
                                    {
                                        if (SpecialTokenFound)
                                        {
                                            // No close means the gather loop ran past the last
                                            // line. The rest of the current line, if any, is added
                                            // while a tag is still open, and the open block is
                                            // handed on as it stands.
                                            if (is_in_tag)
                                                if (strLine.Substring(ichars, strLine.Length - ichars).Length > 0) lSpecialToken_Lines.Add(strLine.Substring(ichars, strLine.Length - ichars));

                                            is_attribute = false;
                                            is_value = false;
                                            is_in_tag = false;
                                            is_file = false;

                                            if (lSpecialToken_Lines != null && SpecialTokenHoldsCursor)
                                                CurrentScriptingLines = (string[])lSpecialToken_Lines.ToArray(typeof(string));

                                            if (CHighlightDescriptor.Token == "script")
                                            {
                                                Input_Syntax_Part_Recolorize_Script(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "style")
                                            {
                                                Input_Syntax_Part_Recolorize_Style(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "?")
                                            {
                                                Input_Syntax_Part_Recolorize_PHP(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }
                                            else if (CHighlightDescriptor.Token == "%")
                                            {

                                                if (mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
                                                    Input_Syntax_Part_Recolorize_Ruby(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                                else if (mSyntaxLanguage.Contains("asp"))
                                                    Input_Syntax_Part_Recolorize_ASP(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                                else if (mSyntaxLanguage.Contains("php"))
                                                    Input_Syntax_Part_Recolorize_PHP(ref lSpecialToken_Lines, CallbackIndex, intTextToCursorIndex_End);
                                            }

                                            // Emptying strLine ends the character loop, and the
                                            // advanced cline leaves the line loop with nothing to
                                            // scan.
                                            strLine = strLine.Remove(0, strLine.Length);
                                            cline++;
                                            PositionCounter = 0;
                                            strSplittedLine = null;
                                            lSpecialToken_Lines.Clear();
                                            ichars = 0;
                                        }
                                    }

                                    break;

                                    #endregion
                            }

                            break;
                        }

                        // A piece matched by no descriptor, or refused as a style attribute, is
                        // coloured by tag state: attribute colour, value colour or tag colour
                        // inside a tag, and default text colour outside.
                        if (IsPossibleWord && strTempWord.Length > 0)
                        {
                            if (is_in_tag)
                            {
                                if (is_attribute)
                                {
                                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.HTML_Attribute_Color;
                                }
                                else if (is_value)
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

                            // Check for Cursor Token Position
                            if (intCursorLine == cline)
                            {
                                // The caret is inside the word when it lies from the word's first
                                // column to just after its last, both ends included.
                                intSelectionStart = intFullLineLenght - strLine.Length;
                                if (ichars + intSelectionStart <= intCursorPositionOnCurrentLineRecoded &&
                                ichars + strTempWord.Length + intSelectionStart >= intCursorPositionOnCurrentLineRecoded)
                                {
                                    if (is_in_tag)
                                    {
                                        IsCursorIn_HTMLinsideOfTag = true;

                                        if (is_attribute)
                                            IsCursorIn_HTMLattribute = true;
                                        else if (is_value)
                                            IsCursorIn_HTMLvalue = true;
                                    }
                                }

                                // The walk stops when the typed character lies from one column
                                // before the word to its last column. Example: "abc" at column 4
                                // with P = 5 stops here.
                                if (ichars + intSelectionStart <= intCursorPositionOnCurrentLineRecoded + 1 &&
                                    ichars + strTempWord.Length + intSelectionStart >= intCursorPositionOnCurrentLineRecoded + 1)
                                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                            }

                            // Advances past the word, keeping ichars on the next separator.
                            ichars += strTempWord.Length;

                        }

                    }
                }

                // Restores the caret column and line fields to the values taken at the start of
                // this call. This only happens on the non-empty path, which is the only one that
                // set them.
                intCursorPositionOnCurrentLineRecoded = intOldCursorLinePosition;
                intCursorLine = intOldCursorLine;
            }
        }

            #endregion



    }


}
