/*
 * Converts a span of inline CSS, or a block of PHP lines, into RTF text by appending colored runs
 * to a shared StringBuilder. Both methods walk the text one character at a time. Separator
 * characters are written singly, and the runs between them are taken in order from a Split of the
 * same text. Each run is matched against a descriptor list, and the first match picks its color,
 * font and how far it extends. Color changes are written through the Rtf helpers before the text
 * they apply to. Each method saves the cursor-position field on entry and writes it back on exit;
 * the PHP method also saves and restores the cursor-line field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        #region CSS
        /// <summary>
        /// Recolors one inline CSS fragment. Any text up to and including the first '{' keeps the
        /// selector color. After that, runs are colored as property names until a ':' and as values
        /// until the next ';'. Runs after a '}' go back to the selector color. The ':' and ';'
        /// checks sit inside the separator branch, so they only work when those characters are in
        /// the style separator set.
        /// </summary>
        protected void Syntax_Part_Recolorize_InlineStyle(string textToRecolor, ref StringBuilder mRtfStringBuilder, int iOffsetOfTextOnLine, bool bCursorIsInThisInlineStyle)
        {
            // Saved here and written back at the end, so the caller sees the cursor-position field
            // unchanged by this call.
            int intCursorLineRecoded = intCursorPositionOnCurrentLineRecoded;
            ////////////////////////////////////////////
            //Carry On
            ////////////////////////////////////////////
            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
            ////////////////////////////////////////////
            //Split
            ////////////////////////////////////////////
            char[] strSeperators = mSeperators_Style.GetAsCharArray();
            int index = 0;
            int intTotalLength = 0;
            char chCurrent = ' ';
            string strCurrent = null;
            bool isHighlighted = true;
            bool foundMatch = false;
            string strToken = null;
            int intCurrentLineChar = 0;
            int intCurrentLineCharIndex = 0;
            bool isOnBody = false;
            bool isPrepropertyNameSeparator = false;
            string[] mStrSplit = null;

            // workingOn shrinks as spans are consumed. mStrSplit and index are rebuilt whenever it
            // does, so the next piece always starts at position i.
            string workingOn = textToRecolor;
            mStrSplit = workingOn.Split(strSeperators);
            if (mStrSplit.Length == 0)
            {
                mRtfStringBuilder.Append(workingOn);
                return;
            }

            index = 0;
            chCurrent = ' ';
            strCurrent = null;
            isHighlighted = true;
            foundMatch = false;
            strToken = null;
            intTotalLength = workingOn.Length;
            intCurrentLineCharIndex = intTotalLength - workingOn.Length;
            // Body mode starts on, so a fragment with no '{' is colored as declarations from its
            // first character. For example, in "color:red" the run "color" gets the property color
            // and "red" gets the value color.
            isOnBody = true;

            // When a '{' is present, everything through the first one is written and dropped from
            // workingOn. For example, "p{color:red}" writes "p{" and the loop continues with
            // "color:red}". If '{' is the last character, nothing follows it, so the whole text is
            // copied and the method returns.
            if (workingOn.Contains("{"))
            {
                int intIndexOf= workingOn.IndexOf('{');
                if (intIndexOf + 1 < workingOn.Length)
                {
                    // Remove(intIndexOf + 1) keeps the prefix up to and including the brace.
                    mRtfStringBuilder.Append(workingOn.Remove(intIndexOf + 1));

                    workingOn = workingOn.Remove(0, intIndexOf + 1);

                    index = 0;
                    // Re-split so the first piece is the first run after the brace, not a piece of
                    // the dropped prefix.
                    mStrSplit = workingOn.Split(strSeperators);
                    isOnBody = true;
                }
                else
                {
                    mRtfStringBuilder.Append(workingOn);
                    return;
                }

            }

            // i is advanced inside the body, not in the header. It moves by one for a separator,
            // by the piece length for a run, to the end for a span that reaches the end, or back
            // to 0 after a span is cut off.
            for (int i = 0; i < workingOn.Length; )
            {
                chCurrent = workingOn[i];
                isHighlighted = false;

                if (mSeperators_Style.Contains(chCurrent))
                {
                    isHighlighted = true;
                    // Entering a body. If the builder ends with a backslash, the backslash is
                    // taken off, the selector color sequence is written, and the backslash is put
                    // back. This keeps the backslash directly before the brace appended below,
                    // since RTF reads "\{" as a literal brace.
                    if (chCurrent == '{')
                    {
                        isOnBody = true;
                        isPrepropertyNameSeparator = false;
                        if (mRtfStringBuilder.Length > 0 && mRtfStringBuilder[mRtfStringBuilder.Length - 1] == '\\')
                        {
                            mRtfStringBuilder = mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 1, 1);
                            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                            mRtfStringBuilder.Append('\\');
                        }
                    }
                    else if (chCurrent == '}')
                    {
                        // Leaving a body. With isOnBody false, the run branches below pick the
                        // selector color.
                        isOnBody = false;
                        isPrepropertyNameSeparator = false;
                        if (mRtfStringBuilder.Length > 0 && mRtfStringBuilder[mRtfStringBuilder.Length - 1] == '\\')
                        {
                            mRtfStringBuilder = mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 1, 1);
                            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                            mRtfStringBuilder.Append('\\');
                        }
                    }

                    if (isOnBody)
                    {
                        // Inside a body, ':' switches later runs to the value color and ';'
                        // switches them back to the property color. The state lasts across other
                        // separators until the next ':', ';' or brace.
                        if (chCurrent == ':')
                        {
                            isPrepropertyNameSeparator = true;
                        }
                        else if (chCurrent == ';')
                        {
                            isPrepropertyNameSeparator = false;
                        }

                        // When the last thing written was the '{' itself, the next non-space
                        // separator first gets the property or value color. Text after the brace
                        // therefore does not carry on in the selector color.
                        if (chCurrent != ' ' && mRtfStringBuilder[mRtfStringBuilder.Length - 1] == '{')
                        {
                            if (isPrepropertyNameSeparator)
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                            }
                            else
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                            }

                        }
                    }
                }
                // Separators are copied one character at a time and never looked up in the
                // descriptors.
                if (isHighlighted)
                {
                    mRtfStringBuilder.Append(chCurrent);
                    i++;
                    continue;
                }
                // Non-separator: the next Split piece is the run starting at i. Empty pieces from
                // adjacent separators are used up with zero length. For example, "a;;b" splits
                // into "a", "", "b". At 'a', the piece "a" moves i past it, and both ';' are
                // copied as separators. At 'b', the piece "" leaves i in place, and the next pass
                // takes "b".
                if (!isHighlighted)
                {
                    strCurrent = mStrSplit[index++];
                    // isHighlighted works in reverse here. It stays true when no descriptor claims
                    // the run, which sends the run to the number/plain path below. It is set false
                    // once a descriptor has written the run.
                    isHighlighted = true;
                    foundMatch = false;
                    strToken = null;

                    // Descriptors are tried in list order and the first match wins, through the
                    // break after the type switch. Earlier entries therefore take priority over
                    // later ones that also match.
                    foreach (HighlightDescriptor mDescriptor in mHighlightDescriptorsCSS)
                    {
                        strToken = mDescriptor.Token;
                        foundMatch = false;
                        // WholeWord and IsSeparator both need the piece to equal the token
                        // exactly. StartsWith and Contains also match longer pieces; for example,
                        // a StartsWith token "--" would claim the piece "--main".
                        switch (mDescriptor.DescriptorRecognition)
                        {
                            case DescriptorRecognition.WholeWord:
                                if (strCurrent == strToken)
                                {
                                    foundMatch = true;
                                }
                                break;
                            case DescriptorRecognition.StartsWith:
                                if (strCurrent.StartsWith(strToken))
                                {
                                    foundMatch = true;
                                }
                                break;
                            case DescriptorRecognition.Contains:
                                if (strCurrent.IndexOf(strToken) != -1)
                                {
                                    foundMatch = true;
                                }
                                break;
                            case DescriptorRecognition.IsSeparator:
                                if (strCurrent == strToken)
                                    foundMatch = true;
                                break;
                        }

                        if (!foundMatch)
                        {
                            continue;
                        }

                        ///////////////////////////////////////
                        //found match ==> highlight    
                        ///////////////////////////////////////
                        isHighlighted = false;
                        // The descriptor's color and font settings are written before the run, so
                        // the run is drawn with them.
                        RtfSetDescriptorSettings(mRtfStringBuilder, mDescriptor, HighlightingColors, HighlightingFonts);
                        switch (mDescriptor.DescriptorType)
                        {
                            case DescriptorType.Word:
                                // The substring at i with the piece's length is the piece itself.
                                // Adding that length then moves i past the run. After the run, the
                                // color for the current mode (value, property or selector) is
                                // restored for what follows.
                                mRtfStringBuilder.Append(workingOn.Substring(i, strCurrent.Length));
                                if (isOnBody)
                                {
                                    if (isPrepropertyNameSeparator)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                    else
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                }
                                else
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                                i += strCurrent.Length;
                                break;
                            // ToEOL: the rest of the fragment from i is written in the descriptor
                            // style, and i jumps to the end, which ends the loop.
                            case DescriptorType.ToEOL:
                                mRtfStringBuilder.Append(workingOn.Remove(0, i));
                                i = workingOn.Length;

                                if (isOnBody)
                                {
                                    if (isPrepropertyNameSeparator)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                    else
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                }
                                else
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                                break;
                            case DescriptorType.ToCloseTokenOrEOL:

                                // The close token is searched from just after the opening token,
                                // so an opening quote is not taken as its own closing quote.
                                intCurrentLineChar = workingOn.IndexOf(mDescriptor.CloseToken, i + mDescriptor.Token.Length);
                                if (mDescriptor.CloseToken == "\"")
                                {
                                    // For a quote close token, a match preceded by a backslash is
                                    // skipped and the search resumes past it. For example, in
                                    // "a\"b" the escaped quote at index 3 is passed over, and the
                                    // quote at index 5 ends the span.
                                    while (intCurrentLineChar != -1)//found atleast 1
                                    {

                                        if (workingOn[intCurrentLineChar - 1] == '\\')
                                        {
                                            intCurrentLineChar = workingOn.IndexOf("\"", intCurrentLineChar + 1);
                                        }
                                        else
                                        {
                                            break;
                                        }

                                    }
                                }
                                else if (mDescriptor.CloseToken == "'")
                                {
                                    while (intCurrentLineChar != -1)//found atleast 1
                                    {

                                        if (workingOn[intCurrentLineChar - 1] == '\\')
                                        {
                                            intCurrentLineChar = workingOn.IndexOf("'", intCurrentLineChar + 1);
                                        }
                                        else
                                        {
                                            break;
                                        }

                                    }
                                }

                                // Found: the span through the close token is written, and the
                                // consumed text is cut from workingOn. The split is then rebuilt
                                // with i and index at 0, because the span may hold separators that
                                // would shift the piece count. Not found: the rest of the fragment
                                // is written in the span style.
                                if (intCurrentLineChar != -1)
                                {
                                    mRtfStringBuilder.Append(workingOn.Substring(i, (intCurrentLineChar + mDescriptor.CloseToken.Length) - i));
                                    workingOn = workingOn.Remove(0, intCurrentLineChar + mDescriptor.CloseToken.Length);
                                    index = 0;
                                    mStrSplit = workingOn.Split(strSeperators);
                                    i = 0;
                                }
                                else
                                {
                                    mRtfStringBuilder.Append(workingOn.Remove(0, i));
                                    i = workingOn.Length;
                                }


                                if (isOnBody)
                                {
                                    if (isPrepropertyNameSeparator)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                    else
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                }
                                else
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                                break;
                        }
                        // Stops at the first matching descriptor.
                        break;
                    }

                    // No descriptor matched, so the run is checked as an integer when numbers are
                    // enabled. An integer such as "12" is written in the number color and followed
                    // by the selector color, even inside a body. Any other run gets the color for
                    // the current mode.
                    if (isHighlighted)
                    {
                        // The run is taken from position i; for an empty piece this is "" and i
                        // stays where it is.
                        string strNumber = workingOn.Substring(i, strCurrent.Length);
                        if (NumbersDescriptor.AllowUse)
                        {
                            if (Zenmero.Html.Document.Strings_Class.isIntegerNumber(strNumber) == true)
                            {
                                RtfSetColor(mRtfStringBuilder, NumbersDescriptor.Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);

                                mRtfStringBuilder.Append(strNumber);
                                i += strCurrent.Length;

                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                            }
                            else
                            {
                                if (isOnBody)
                                {
                                    if (isPrepropertyNameSeparator)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                    else
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                    }
                                }
                                else
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                                mRtfStringBuilder.Append(strNumber);
                                i += strCurrent.Length;
                            }
                        }
                        else
                        {
                            if (isOnBody)
                            {
                                if (isPrepropertyNameSeparator)
                                {
                                    RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Value_Color, HighlightingColors);
                                    RtfEndTags(mRtfStringBuilder);
                                }
                                else
                                {
                                    RtfSetColor(mRtfStringBuilder, mSyntaxColors.CSS_Property_Color, HighlightingColors);
                                    RtfEndTags(mRtfStringBuilder);
                                }
                            }
                            else
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.CSS_Selector_Color, HighlightingColors);
                            mRtfStringBuilder.Append(strNumber);
                            i += strCurrent.Length;
                        }
                    }
                }
            }
            // Restores the cursor position saved on entry.
            intCursorPositionOnCurrentLineRecoded = intCursorLineRecoded;
        }
        #endregion

        #region PHP
        /// <summary>
        /// Recolors a block of PHP lines and appends RTF, with a new line between lines.
        /// iStartingLineOffset and intOffsetOfFirstCharOnFirstLine say where the block starts in
        /// the whole text, so the cursor line and column can be made relative to it. Lines are
        /// ArrayList entries read with ToString.
        /// </summary>
        protected void Syntax_Part_Recolorize_PHP(ref ArrayList lines, ref StringBuilder mRtfStringBuilder, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            // Both cursor fields are saved here and restored at the end. Between these points they
            // are relative to this block.
            int intCursorLineRecoded = intCursorLine;
            int intCursorPositionOnCurrentLineRecoded_bb = intCursorPositionOnCurrentLineRecoded;

            intCursorLine -= iStartingLineOffset;
            if(intCursorLine ==0)
                intCursorPositionOnCurrentLineRecoded -= intOffsetOfFirstCharOnFirstLine;
            // A leading "?" is written in the tag color and removed from lines[0], so the loop
            // below does not see it again. The element is replaced in the caller's list.
            if (lines[0].ToString().StartsWith("?"))
            {
                RtfSetColor(mRtfStringBuilder, mSyntaxColors.PHP_Tag_Color, HighlightingColors);
                RtfEndTags(mRtfStringBuilder);
                mRtfStringBuilder.Append("?");
                lines[0] = lines[0].ToString().Remove(0, 1);

                //if the cursor is between <? and >
                if (intCursorLine == 0)
                {
                    // On this first line, a column of 0 or 1 places the cursor before or just
                    // after the tag character, so the reached-cursor flag is set. The column is
                    // then reduced by one to match the shortened line.
                    if (intCursorPositionOnCurrentLineRecoded <= 1)
                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                    intCursorPositionOnCurrentLineRecoded--;
                }
            }
            else if (lines[0].ToString().StartsWith("%"))
            {
                RtfSetColor(mRtfStringBuilder, mSyntaxColors.PHP_Tag_Color, HighlightingColors);
                RtfEndTags(mRtfStringBuilder);
                mRtfStringBuilder.Append("%");
                lines[0] = lines[0].ToString().Remove(0, 1);

                //if the cursor is between <? and >
                if (intCursorLine == 0)
                {
                    if (intCursorPositionOnCurrentLineRecoded <= 1)
                        mbInputSyntaxRecoloringReachedCursorPosition = true;
                    intCursorPositionOnCurrentLineRecoded--;
                }
            }
            ////////////////////////////////////////////
            //Carry On
            ////////////////////////////////////////////
            RtfSetDefaultSettings(mRtfStringBuilder,HighlightingColors,HighlightingFonts);
            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
            ////////////////////////////////////////////
            //Split
            ////////////////////////////////////////////
            char[] mCharSeperators = mSeperators_PHP.GetAsCharArray();
            int intSplitIndex = 0;
            int intStartLocation = 0;
            int intEndLocation = 0;
            int intCurrentLineChar = 0;
            int intMinimumGlobalLength = 0, intCurrentLineCharIndex = 0;
            char chCurrent = ' ';
            string strCurrent = null;
            bool isHighlighted = true;
            bool foundMatch = false;
            string strToken = null;
            int intLinesCount = 0;
            int intDistanceOfCurrentLen;
            bool matchedMultilineValueOpening = false;
            string strLine = null;

            string[] mStrSplit = null;
            // i is also advanced inside the loop when a heredoc or a multi-line span uses up
            // following lines. The header's i++ then moves past the last line used.
            for (int i = 0; i < lines.Count; i++)
            {
                if (i != 0)
                {
                    // A new line goes before every line but the first, so the output ends without
                    // a trailing break.
                    RtfAddNewLine(mRtfStringBuilder);
                }
                strLine = lines[i].ToString();
                mStrSplit = strLine.Split(mCharSeperators);
                if (mStrSplit.Length == 0)
                {
                    mRtfStringBuilder.Append(strLine);
                    RtfAddNewLine(mRtfStringBuilder);
                    continue;
                }
                intSplitIndex = 0;
                chCurrent = ' ';
                strCurrent = null;
                isHighlighted = true;
                foundMatch = false;
                strToken = null;
                matchedMultilineValueOpening = false;
                // Holds the line length before any cut. That length minus the current strLine
                // length is how much of the line has been cut off.
                intMinimumGlobalLength = strLine.Length;
                intCurrentLineCharIndex = intMinimumGlobalLength - strLine.Length;
                for (int j = 0; j < strLine.Length; )
                {
                    chCurrent = strLine[j];
                    isHighlighted = false;

                    // Separators get the separator color, except a space, which gets the default
                    // text color.
                    if (mSeperators_PHP.Contains(chCurrent))
                    {
                        isHighlighted = true;
                        // "<<<" followed by at least one more character marks a possible heredoc.
                        // The Length > j + 3 test keeps strLine[j + 3] in range.
                        if (chCurrent == '<')
                        {
                            if (strLine.Length > j + 3)
                            {
                                if (strLine[j + 1] == '<' && strLine[j + 2] == '<')
                                {
                                    matchedMultilineValueOpening = true;
                                }

                            }
                        }

                        // For '{', '\' and '}', no color is written when the builder already ends
                        // in a backslash. This keeps a color sequence from landing between an
                        // escaping backslash and the character it escapes.
                        if (chCurrent == '{' || chCurrent == '\\' || chCurrent == '}')
                            if (mRtfStringBuilder[mRtfStringBuilder.Length - 1] == '\\')
                            {
                                //do nothing
                            }
                            else
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.PHP_Separators_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                            }
                        else if (chCurrent != ' ')
                        {
                            RtfSetColor(mRtfStringBuilder, mSyntaxColors.PHP_Separators_Color, HighlightingColors);
                            RtfEndTags(mRtfStringBuilder);
                        }
                        else
                            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                    }
                    else
                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);

                    // Heredoc start: "<<<" followed by a non-space. The end name runs from j + 3
                    // to the next space or the end of the line. A quoted name loses its quotes;
                    // for example, "'EOT'" becomes "EOT'" and then "EOT".
                    if (matchedMultilineValueOpening)
                    {
                        if (strLine.Length > j + 3)
                        {
                            if (strLine[j + 1] == '<' &&
                                strLine[j + 2] == '<' &&
                                   (strLine[j + 3]) != ' ')
                            {



                                //Extract the token

                                int intSpaceOnwards = strLine.IndexOf(" ", j + 3);
                                // With no later space, the name runs to the end of the line.
                                if (intSpaceOnwards == -1)
                                    intSpaceOnwards = strLine.Length;
                                if (intSpaceOnwards - (j + 3) > 0)
                                {

                                    string strToken_MultilineBody = strLine.Substring(j + 3, intSpaceOnwards - (j + 3));
                                    // Only a name that starts with a quote and contains a second
                                    // one is unquoted. "'EOT" with no closing quote is kept as it
                                    // is.
                                    if (strToken_MultilineBody != null && strToken_MultilineBody.Length > 0 && strToken_MultilineBody.StartsWith("'"))
                                    {
                                        if (strToken_MultilineBody.Length > 1)
                                        {
                                            if (strToken_MultilineBody.IndexOf("'", 1) != -1)
                                            {
                                                strToken_MultilineBody = strToken_MultilineBody.Remove(0, 1);
                                                int indexOfCloseQuote = strToken_MultilineBody.IndexOf("'");
                                                strToken_MultilineBody = strToken_MultilineBody.Remove(indexOfCloseQuote, 1);
                                            }
                                        }
                                    }

                                    // Text is written in the string color until a line equals the
                                    // name alone or the name plus ";", such as "EOT;". If the
                                    // lines run out first, everything to the end stays in the
                                    // string color.
                                    if (strToken_MultilineBody != null && strToken_MultilineBody.Length > 0)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.PHP_StringValue_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                        do
                                        {
                                            // The first pass writes from the "<<<" onward; later
                                            // passes have j at 0 and write whole lines.
                                            mRtfStringBuilder.Append(strLine.Remove(0, j));
                                            i++;
                                            if (i < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                strLine = lines[i].ToString();
                                                intMinimumGlobalLength = strLine.Length;
                                                j = 0;
                                                intStartLocation = 0;
                                            }
                                            else
                                            {
                                                j = strLine.Length;
                                                intStartLocation = 0;
                                            }
                                        } while (strLine != strToken_MultilineBody && strLine != strToken_MultilineBody + ";"
                                            && i < lines.Count);
                                        // The end line is written after the loop. j is then set to
                                        // its end and continue finishes the line, so the outer for
                                        // moves past it.
                                        if (i < lines.Count)
                                        {
                                            mRtfStringBuilder.Append(strLine);
                                            j = strLine.Length;
                                        }
                                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                        continue;
                                    }
                                }
                            }
                        }
                        // Not a heredoc after all: the flag is cleared and the '<' is copied as an
                        // ordinary separator.
                        matchedMultilineValueOpening = false;
                    }
                    // Separator characters are copied here and never matched against descriptors.
                    if (isHighlighted)
                    {
                        mRtfStringBuilder.Append(chCurrent);
                        j++;
                        continue;
                    }

                    //the text might be argument separted by a seperator or a command
                    if (!isHighlighted)
                    {
                        if (matchedMultilineValueOpening)
                            strCurrent = chCurrent.ToString();
                        else
                            strCurrent = mStrSplit[intSplitIndex++];
                        isHighlighted = true;
                        foundMatch = false;
                        strToken = null;

                        // Descriptors are tried in list order, and the first match ends the
                        // search.
                        foreach (HighlightDescriptor mDescriptor in mHighlightDescriptorsPHP)
                        {
                            strToken = mDescriptor.Token;
                            foundMatch = false;
                            if (matchedMultilineValueOpening)
                            {
                                foundMatch = true;
                            }
                            else

                            switch (mDescriptor.DescriptorRecognition)
                            {
                                case DescriptorRecognition.WholeWord:
                                    if (strCurrent == strToken)
                                    {
                                        foundMatch = true;
                                    }
                                    break;
                                case DescriptorRecognition.StartsWith:
                                    if (strCurrent.StartsWith(strToken))
                                    {
                                        foundMatch = true;
                                    }
                                    break;
                                case DescriptorRecognition.Contains:
                                    if (strCurrent.IndexOf(strToken) != -1)
                                    {
                                        foundMatch = true;
                                    }
                                    break;
                                case DescriptorRecognition.IsSeparator:
                                    if (strCurrent == strToken)
                                        foundMatch = true;
                                    break;
                            }

                            if (!foundMatch)
                            {
                                continue;
                            }

                            ///////////////////////////////////////
                            //found match ==> highlight    
                            ///////////////////////////////////////
                            isHighlighted = false;
                            RtfSetDescriptorSettings(mRtfStringBuilder, mDescriptor, HighlightingColors, HighlightingFonts);
                            switch (mDescriptor.DescriptorType)
                            {
                                // Word: the run is written in the descriptor style, then the
                                // default text color is restored.
                                case DescriptorType.Word:
                                    mRtfStringBuilder.Append(strLine.Substring(j, strCurrent.Length));
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                    j += strCurrent.Length;
                                    break;
                                case DescriptorType.ToEOL:
                                    mRtfStringBuilder.Append(strLine.Remove(0, j));
                                    j = strLine.Length;
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                    break;
                                // Single-line span. A quote close token preceded by a backslash is
                                // skipped. When the close is found, the consumed part is cut from
                                // strLine and the split is rebuilt with j at 0. Otherwise the rest
                                // of the line is written in the span style.
                                case DescriptorType.ToCloseTokenOrEOL:
                                    intEndLocation = strLine.IndexOf(mDescriptor.CloseToken, j + mDescriptor.Token.Length);
                                    if (mDescriptor.CloseToken == "\"")
                                    {
                                        while (intEndLocation != -1)//found atleast 1
                                        {

                                            if (strLine[intEndLocation - 1] == '\\')
                                            {
                                                intEndLocation = strLine.IndexOf("\"", intEndLocation + 1);
                                            }
                                            else
                                            {
                                                break;
                                            }

                                        }
                                    }
                                    else if (mDescriptor.CloseToken == "'")
                                    {
                                        while (intEndLocation != -1)//found atleast 1
                                        {

                                            if (strLine[intEndLocation - 1] == '\\')
                                            {
                                                intEndLocation = strLine.IndexOf("'", intEndLocation + 1);
                                            }
                                            else
                                            {
                                                break;
                                            }

                                        }
                                    }

                                    if (intEndLocation != -1)
                                    {
                                        mRtfStringBuilder.Append(strLine.Substring(j, (intEndLocation + mDescriptor.CloseToken.Length) - j));
                                        strLine = strLine.Remove(0, intEndLocation + mDescriptor.CloseToken.Length);
                                        intSplitIndex = 0;
                                        mStrSplit = strLine.Split(mCharSeperators);
                                        j = 0;
                                    }
                                    else
                                    {
                                        mRtfStringBuilder.Append(strLine.Remove(0, j));
                                        j = strLine.Length;
                                    }
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                    break;
                                // ToCloseToken: a span that may cross lines. Lines without the
                                // close token are written from j to their end, and the loop moves
                                // on to the next line with j at 0. i is shared with the outer for,
                                // so those lines are not processed again.
                                case DescriptorType.ToCloseToken:
                                    intLinesCount = i;
                                    intDistanceOfCurrentLen = intMinimumGlobalLength - strLine.Length;
                                    intStartLocation = mDescriptor.Token.Length;
                                    intEndLocation = j + intDistanceOfCurrentLen;
                                    intCurrentLineChar = -1;


                                    // Double-quote close: a quote preceded by a backslash does not
                                    // end the span, and the search goes on past it. The
                                    // intCurrentLineChar - 1 >= 0 test matters because later lines
                                    // are searched from 0, so a quote can be the first character.
                                    if (mDescriptor.CloseToken== "\"")
                                    {
                                        bool bFoundMatch = false;
                                        intCurrentLineChar = strLine.IndexOf(mDescriptor.CloseToken, j + intStartLocation);
                                        while (bFoundMatch == false && i < lines.Count)
                                        {
                                            while (intCurrentLineChar == -1 && i < lines.Count)
                                            {
                                                mRtfStringBuilder.Append(strLine.Remove(0, j));
                                                i++;
                                                if (i < lines.Count)
                                                {
                                                    RtfAddNewLine(mRtfStringBuilder);
                                                    strLine = lines[i].ToString();
                                                    intMinimumGlobalLength = strLine.Length;
                                                    j = 0;
                                                    intStartLocation = 0;
                                                }
                                                else
                                                {
                                                    j = strLine.Length;
                                                    intStartLocation = 0;
                                                }
                                                // On later lines intStartLocation is 0, so the
                                                // search covers the whole line.
                                                intCurrentLineChar = strLine.IndexOf(mDescriptor.CloseToken, j + intStartLocation);

                                            }


                                            while (intCurrentLineChar != -1)//found atleast 1
                                            {
                                                if (intCurrentLineChar - 1 >= 0 && strLine[intCurrentLineChar - 1] == '\\')
                                                {
                                                    intCurrentLineChar = strLine.IndexOf("\"", intCurrentLineChar + 1);
                                                }
                                                else
                                                {
                                                    bFoundMatch = true;
                                                    break;
                                                }
                                            }

                                            // If only escaped quotes were found, the position is
                                            // reset to -1 so the outer while keeps looking.
                                            if (bFoundMatch == false)
                                                intCurrentLineChar = -1;
                                        }
                                    }
                                    else
                                    {
                                        // Any other close token: lines are used up until one
                                        // contains it. Only the opening line skips past the
                                        // opening token; later lines are searched from the start.
                                        while (strLine.IndexOf(mDescriptor.CloseToken, j + intStartLocation) == -1 && i < lines.Count)
                                        {
                                            mRtfStringBuilder.Append(strLine.Remove(0, j));
                                            i++;
                                            if (i < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                strLine = lines[i].ToString();
                                                intMinimumGlobalLength = strLine.Length;
                                                j = 0;
                                                intStartLocation = 0;
                                            }
                                            else
                                            {
                                                j = strLine.Length;
                                                intStartLocation = 0;
                                            }
                                        }
                                        intCurrentLineChar = strLine.IndexOf(mDescriptor.CloseToken, j + intStartLocation);
                                    }
                                    intDistanceOfCurrentLen = intMinimumGlobalLength - strLine.Length;
                                    int intAbsolutePosition2 = intCurrentLineChar + intDistanceOfCurrentLen;
                                    // Found: text through the close token is written, the consumed
                                    // part is cut from strLine, the split is rebuilt and j is
                                    // reset. The rest of the closing line is then scanned
                                    // normally. If the lines ran out, j was left at the line end,
                                    // so both loops finish.
                                    if (intCurrentLineChar != -1)
                                    {
                                        mRtfStringBuilder.Append(strLine.Substring(j, (intCurrentLineChar + mDescriptor.CloseToken.Length) - j));
                                        strLine = strLine.Remove(0, intCurrentLineChar + mDescriptor.CloseToken.Length);
                                        intSplitIndex = 0;
                                        mStrSplit = strLine.Split(mCharSeperators);
                                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                        j = 0;
                                    }
                                    break;
                            }
                            break;
                        }

                        // No descriptor claimed the run. When numbers are enabled, an integer gets
                        // the number color and is followed by the default text color. Other runs
                        // are written in the current color, which is the default text color set
                        // before the separator check.
                        if (isHighlighted && !matchedMultilineValueOpening)
                        {
                            string strNumber = strLine.Substring(j, strCurrent.Length);
                            if (NumbersDescriptor.AllowUse)
                            {
                                if (Zenmero.Html.Document.Strings_Class.isIntegerNumber(strNumber) == true)
                                {
                                    RtfSetColor(mRtfStringBuilder, NumbersDescriptor.Color, HighlightingColors);
                                    RtfEndTags(mRtfStringBuilder);

                                    mRtfStringBuilder.Append(strNumber);
                                    j += strCurrent.Length;

                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.PHP_DefaultText_Color, HighlightingColors);
                                }
                                else
                                {
                                    mRtfStringBuilder.Append(strNumber);
                                    j += strCurrent.Length;
                                }
                            }
                            else
                            {
                                mRtfStringBuilder.Append(strNumber);
                                j += strCurrent.Length;
                            }

                        }
                    }
                }
            }
            // Both saved cursor fields are written back.
            // mbInputSyntaxRecoloringReachedCursorPosition is not restored, so if it was set above
            // it stays set for the caller.
            intCursorPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded_bb;
            intCursorLine = intCursorLineRecoded;
        }
        #endregion
    }
}
