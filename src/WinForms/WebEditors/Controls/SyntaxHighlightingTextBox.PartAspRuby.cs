/*
 * Renders a block of source lines as RTF, appending to a StringBuilder the caller supplies; one
 * method uses the ASP separator set and descriptor list, the other, nearly identical, uses the
 * Ruby sets. Each line is scanned character by character. Separator characters are written one at
 * a time, and the text between them is taken in order from a Split of the line and tested against
 * the descriptor list. The first matching descriptor decides whether a word, the rest of the line,
 * or a span up to a close token (possibly over several lines) gets its style. Marker-terminated
 * strings, and in Ruby also percent-q strings and =begin blocks, are recognised before descriptor
 * matching and consume text themselves. Both methods shift the shared cursor fields so they are
 * relative to the block's first line, and write the saved values back at the end.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        #region Properties, Evnets und Methoden

        /// <summary>
        /// Syntax_Part_Recolorize_ASP
        /// </summary>
        protected void Syntax_Part_Recolorize_ASP(ref System.Collections.ArrayList lines, ref System.Text.StringBuilder mRtfStringBuilder, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            //remember our positions
            int intOldPositionOnLine = intCursorLine;
            // The saved values are written back at the end of the method, so the shifts below only
            // hold while this block is rendered.
            int intOldPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded;

            intCursorLine -= iStartingLineOffset;
            if (intCursorLine == 0)
                intCursorPositionOnCurrentLineRecoded -= intOffsetOfFirstCharOnFirstLine;

            //Check for open ASP Tag
            if (lines[0].ToString().StartsWith("%"))
            {
                // A leading percent sign on the first line is written in the tag color and then
                // cut from lines[0]. Because the ArrayList belongs to the caller, the caller's
                // first entry loses that character too. lines must hold at least one entry, since
                // lines[0] is read unconditionally.
                RtfSetColor(mRtfStringBuilder, mSyntaxColors.ASP_Tag_Color, HighlightingColors);
                RtfEndTags(mRtfStringBuilder);
                mRtfStringBuilder.Append("%");
                lines[0] = lines[0].ToString().Remove(0, 1);

                // Cutting the character moves every later column on that line left by one, so the
                // cursor column moves the same way. A column of 1 or less, at or just after the
                // percent sign, sets the shared mbInputSyntaxRecoloringReachedCursorPosition flag.
                if (intCursorLine == 0)
                {
                    if (intCursorPositionOnCurrentLineRecoded <= 1)
                        mbInputSyntaxRecoloringReachedCursorPosition = true;

                    intCursorPositionOnCurrentLineRecoded -= 1;
                }
            }

            // The default settings and default text color are written once, after the optional
            // tag, before any line content.
            RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);

            // The same separator set drives both the Split of each line and the per-character
            // Contains test; this shared set keeps the split pieces in step with the scan
            // position.
            char[] chaSeparators = mSeperators_ASP.GetAsCharArray();

            // iCounter indexes the next unused piece of sSplittedByPossibleSeps. It goes back to 0
            // whenever the line is shortened and split again.
            int iCounter = 0;

            // iDescriptorLength is the search offset past an opening token for close-token
            // descriptors. It is set to 0 on every line change, so searches on following lines
            // start at column 0.
            int iDescriptorLength = 0;
            int iDescriptorStartLine = 0;
            int iDescriptorStartPosition = 0;
            // -1 is the IndexOf not-found value and marks that no closer has been located yet.
            int iDescriptorEndPos = -1;
            int iDescriptorCharIDXPos = -1;
            int intPotentialFoundPosition = 0;

            char chaCharacter = ' ';
            string strStringTest = null;
            bool bIsSeparator = true;
            bool bIsFoundDescriptor = false;
            string strDescriptor = null;
            // intLengthWithoutSeps keeps the length of the line as first read, while sLine shrinks
            // as consumed prefixes are cut off. The difference converts a column in the shortened
            // sLine back to a column in the original line.
            int intLengthWithoutSeps = 0;
            int intDescrPosStartOffset = 0;
            bool mbIntoClosingBracketASPTag = false;
            bool mbOpeningSeperatorIsCloseMatch = false;
            bool isNotFoundMatch = false;
            string sLine = null;
            string[] sSplittedByPossibleSeps = null;

            for (int x = 0; x < lines.Count; x++)
            {
                // A new-line goes before every line except the first, so the RTF has no trailing
                // new-line. Lines consumed inside the multi-line branches add their own.
                if (x != 0)
                {
                    RtfAddNewLine(mRtfStringBuilder);
                }

                // sLine is a working copy. Cutting text from its front never changes the entry in
                // lines.
                sLine = lines[x].ToString();

                // Pieces are used left to right as non-separator positions are reached. With a
                // space separator, 'a  b' splits into 'a', '' and 'b': 'a' is used at column 0,
                // the empty piece is drawn at column 3 and moves y by 0, and 'b' is drawn on the
                // next pass at the same column. Empty pieces from adjacent separators are used up
                // without losing alignment.
                sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                if (sSplittedByPossibleSeps.Length == 0)
                {
                    mRtfStringBuilder.Append(sLine);
                    RtfAddNewLine(mRtfStringBuilder);
                    continue;
                }

                // Per-line scan state is reset here. intDescrPosStartOffset starts at 0 because
                // nothing has yet been cut from the front of the line.
                iCounter = 0;
                chaCharacter = ' ';
                strStringTest = null;
                bIsSeparator = true;
                bIsFoundDescriptor = false;
                strDescriptor = null;
                mbIntoClosingBracketASPTag = false;
                intLengthWithoutSeps = sLine.Length;
                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;

                int y = 0;
                // y is the column in the current sLine, which may have been shortened. Consumed
                // text is either stepped over by moving y forward or cut from the front of sLine,
                // after which y restarts at 0.
                while (y < sLine.Length)
                {
                    chaCharacter = sLine[y];

                    // The per-character flags are cleared before each character.
                    // mbIntoClosingBracketASPTag is decided by the separator test below and
                    // dropped again if no marker follows.
                    bIsSeparator = false;
                    isNotFoundMatch = false;
                    mbOpeningSeperatorIsCloseMatch = false;

                    // A separator gets its color before anything else about it is decided. A
                    // construct recognised afterwards, such as a marker string, then writes its
                    // own color over it.
                    if (mSeperators_ASP.Contains(chaCharacter))
                    {
                        bIsSeparator = true;
                        // The length test requires at least one character after the three '<', so
                        // the index reads below stay inside the line.
                        if (chaCharacter == '<') //there could come a PHP Tag (=<<<...)
                        {
                            if (sLine.Length > y + 3)
                            {
                                if (sLine[y + 1] == '<' && sLine[y + 2] == '<')
                                {
                                    mbIntoClosingBracketASPTag = true;
                                }
                            }
                        }

                        // Braces and backslash are the RTF special characters. When the builder
                        // already ends in a backslash, no color control is inserted, so none lands
                        // between that backslash and the character written next.
                        if (chaCharacter == '{' || chaCharacter == '\\' || chaCharacter == '}')
                        {
                            if (mRtfStringBuilder[mRtfStringBuilder.Length - 1] != '\\')
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.ASP_Separators_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                            }
                        }
                        else if (chaCharacter != ' ')
                        {
                            // Any other non-space separator gets the separator color, while a
                            // space switches back to the default text color.
                            RtfSetColor(mRtfStringBuilder, mSyntaxColors.ASP_Separators_Color, HighlightingColors);
                            RtfEndTags(mRtfStringBuilder);
                        }
                        else
                            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                    }
                    else
                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);

                    // The end marker is the text after the third '<' up to the first space:
                    // '<<<EOT x' at column 0 finds the space at 6 and gives 'EOT'. A marker must
                    // be followed by a space on the same line; otherwise no marker is read.
                    if (mbIntoClosingBracketASPTag)
                    {
                        if (sLine.Length > y + 3)
                        {
                            if (sLine[y + 1] == '<' && sLine[y + 2] == '<' && sLine[y + 3] != ' ')
                            {
                                int iCloseIDX = sLine.IndexOf(" ", y + 3);
                                if (iCloseIDX != -1)
                                {
                                    // The marker's length is the space position minus the column
                                    // after the three '<', here 6 minus 3.
                                    string strCloseCode = sLine.Substring(y + 3, iCloseIDX - (y + 3));
                                    if (strCloseCode != null && strCloseCode.Length > 0)
                                    {
                                        // The rest of the current line, from the first '<', is
                                        // written in string color. Then each following line is
                                        // written whole, until a line equals the marker exactly or
                                        // the marker followed by ';', or the lines run out.
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.ASP_StringValue_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                        do
                                        {
                                            mRtfStringBuilder.Append(sLine.Remove(0, y));
                                            // x is the outer for-loop variable, so lines consumed
                                            // here are not scanned again by it.
                                            x += 1;
                                            if (x < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                sLine = lines[x].ToString();
                                                intLengthWithoutSeps = sLine.Length;
                                                y = 0;
                                                iDescriptorLength = 0;
                                            }
                                            else
                                            {
                                                // With no lines left, y is set to the end so the
                                                // scan of the current line stops.
                                                y = sLine.Length;
                                                iDescriptorLength = 0;
                                            }
                                        } while (sLine != strCloseCode && sLine != strCloseCode + ";" && x < lines.Count);

                                        // the line may have not have the close String
                                        if (x < lines.Count)
                                        {
                                            // The terminator line is written whole and y moved to
                                            // its end, so the outer for steps past it. If the
                                            // marker never appeared, everything after the start
                                            // has already been written in string color.
                                            mRtfStringBuilder.Append(sLine);
                                            y = sLine.Length; //go to end of line
                                        }
                                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);

                                        // continue returns to the while test, which now fails
                                        // because y is at the end of sLine.
                                        continue;
                                    }
                                }
                            }
                        }
                        // Reached when '<<<' was not followed by a usable marker. The '<' then
                        // goes on as an ordinary separator.
                        mbIntoClosingBracketASPTag = false;
                    }

                    // Separators are written as single characters and never take part in
                    // descriptor matching.
                    if (bIsSeparator && !mbOpeningSeperatorIsCloseMatch)
                    {
                        mRtfStringBuilder.Append(chaCharacter);
                        y++;
                        continue;
                    }

                    // The piece is the whole run of non-separator text starting at y, because it
                    // comes from a split on the same separators.
                    if (mbOpeningSeperatorIsCloseMatch)
                        strDescriptor = chaCharacter.ToString();
                    else
                        strDescriptor = sSplittedByPossibleSeps[iCounter++];

                    bIsFoundDescriptor = false;
                    strStringTest = null;


                    // Descriptors are tried in list order. Once a match has been applied the loop
                    // ends with break, so list order sets priority.
                    foreach (HighlightDescriptor tmpHLDescriptor in mHighlightDescriptorsASP)
                    {
                        strStringTest = tmpHLDescriptor.Token;
                        // Despite its name, isNotFoundMatch becomes true when the current
                        // descriptor matches the piece.
                        isNotFoundMatch = false;

                        if (mbIntoClosingBracketASPTag)
                        {
                            isNotFoundMatch = true;
                        }

                        // WholeWord and IsSeparator require the piece to equal the token.
                        // StartsWith and Contains accept a prefix or any occurrence: with token
                        // 'Dim', the piece 'Dimension' matches StartsWith but not WholeWord.
                        switch (tmpHLDescriptor.DescriptorRecognition)
                        {
                            case DescriptorRecognition.WholeWord:
                                if (strDescriptor == strStringTest)
                                {
                                    isNotFoundMatch = true;
                                }
                                break;

                            case DescriptorRecognition.StartsWith:
                                if (strDescriptor.StartsWith(strStringTest))
                                {
                                    isNotFoundMatch = true;
                                }
                                break;

                            case DescriptorRecognition.Contains:
                                if (strDescriptor.IndexOf(strStringTest) != -1)
                                {
                                    isNotFoundMatch = true;
                                }
                                break;
                            case DescriptorRecognition.IsSeparator:
                                if (strDescriptor == strStringTest)
                                {
                                    isNotFoundMatch = true;
                                }
                                break;
                        }

                        if (!isNotFoundMatch)
                        {
                            continue;
                        }

                        bIsFoundDescriptor = true;

                        // The descriptor's color and font are written before its text.
                        RtfSetDescriptorSettings(mRtfStringBuilder, tmpHLDescriptor, HighlightingColors, HighlightingFonts);
                        switch (tmpHLDescriptor.DescriptorType)
                        {
                            case DescriptorType.Word:

                                // For every recognition mode the whole piece is written in the
                                // descriptor style, not just the token, so a StartsWith match
                                // styles the full word.
                                mRtfStringBuilder.Append(sLine.Substring(y, strDescriptor.Length));
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                                y += strDescriptor.Length;
                                break;

                            case DescriptorType.ToEOL:
                                // ToEOL writes everything from y to the end of the line in the
                                // descriptor style and ends the scan of this line.
                                mRtfStringBuilder.Append(sLine.Remove(0, y));
                                y = sLine.Length;
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                                break;

                            case DescriptorType.ToCloseTokenOrEOL:
                                // The search for the close token starts after the opening token,
                                // so a token that is also its own closer, such as a quote, is not
                                // found at y itself.
                                iDescriptorCharIDXPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + tmpHLDescriptor.Token.Length);

                                // For double- or single-quote closers, a closer right after a
                                // backslash is skipped. In the line x = "a\"b" + c, with the
                                // opening quote at 4, the quote at 7 follows a backslash, so the
                                // search resumes and stops at 9.
                                if (tmpHLDescriptor.CloseToken == "\"")
                                {
                                    while (iDescriptorCharIDXPos != -1)
                                    {
                                        if (sLine[iDescriptorCharIDXPos - 1] == '\\')
                                        {
                                            iDescriptorCharIDXPos = sLine.IndexOf("\"", iDescriptorCharIDXPos + 1);
                                        }
                                        else
                                            break;
                                    }
                                }
                                else if (tmpHLDescriptor.CloseToken == "'")
                                {
                                    while (iDescriptorCharIDXPos != -1)
                                    {
                                        if (sLine[iDescriptorCharIDXPos - 1] == '\\')
                                        {
                                            iDescriptorCharIDXPos = sLine.IndexOf("'", iDescriptorCharIDXPos + 1);
                                        }
                                        else
                                            break;
                                    }
                                }
                                if (iDescriptorCharIDXPos != -1)
                                {
                                    // Text from y through the closer is written: 9 + 1 - 4 = 6
                                    // characters in the example. The line is then cut after the
                                    // closer, leaving ' + c'.
                                    mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorCharIDXPos + tmpHLDescriptor.CloseToken.Length - y));
                                    
                                    sLine = sLine.Remove(0, iDescriptorCharIDXPos + tmpHLDescriptor.CloseToken.Length);

                                    // The remaining text is split again and iCounter and y go back
                                    // to 0, because piece indices from the old split no longer fit
                                    // the shortened line.
                                    iCounter = 0;
                                    sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    y = 0;
                                }
                                else
                                {
                                    // Without a closer the span ends at the end of this line; this
                                    // descriptor type never continues onto the next line.
                                    mRtfStringBuilder.Append(sLine.Remove(0, y));
                                    y = sLine.Length;
                                }
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                                break;

                            case DescriptorType.ToCloseToken:
                                // ToCloseToken may span lines. iDescriptorStartPosition is the
                                // start column in the original line: y plus the count of
                                // characters already cut from the front.
                                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;
                                iDescriptorLength = tmpHLDescriptor.Token.Length;
                                iDescriptorStartLine = x;
                                iDescriptorStartPosition = y + intDescrPosStartOffset;
                                iDescriptorEndPos = -1;
                                // For a double-quote closer, the inner loop writes the rest of
                                // each line that has no closer and moves to the next line. The
                                // escape loop then skips closers right after a backslash. If only
                                // escaped closers remained, iDescriptorEndPos becomes -1 again and
                                // the outer loop goes on with the following lines.
                                if (tmpHLDescriptor.CloseToken == "\"")
                                {
                                    bool bIDXIntoStringFound = false;
                                    iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                    while (bIDXIntoStringFound == false && x < lines.Count)
                                    {
                                        while (iDescriptorEndPos == -1 && x < lines.Count)
                                        {
                                            mRtfStringBuilder.Append(sLine.Remove(0, y));
                                            x++;
                                            if (x < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                sLine = lines[x].ToString();
                                                intLengthWithoutSeps = sLine.Length;
                                                y = 0;
                                                iDescriptorLength = 0;
                                            }
                                            else
                                            {
                                                y = sLine.Length;
                                                iDescriptorLength = 0;
                                            }
                                            // When lines have run out, y equals the line length.
                                            // IndexOf with a start index equal to the length
                                            // returns -1 rather than throwing, and the x test then
                                            // ends the loop.
                                            iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                        }
                                        while (iDescriptorEndPos != -1)
                                        //"'" CHECK
                                        {
                                            // The index test keeps a closer at column 0 of a
                                            // continuation line from reading before the start of
                                            // the line.
                                            if ((iDescriptorEndPos - 1) >= 0 && sLine[iDescriptorEndPos - 1] == '\\')
                                            {
                                                iDescriptorEndPos = sLine.IndexOf("\"", iDescriptorEndPos + 1);
                                            }
                                            else
                                            {
                                                bIDXIntoStringFound = true;
                                                break;
                                            }
                                        }
                                        if (!bIDXIntoStringFound)
                                            iDescriptorEndPos = -1;
                                    }
                                }
                                else
                                {
                                    // Other closers are searched the same way but without the
                                    // backslash check: remainders are written line by line until a
                                    // line holds the closer or the lines run out.
                                    while (sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength) == -1 && x < lines.Count)
                                    {
                                        mRtfStringBuilder.Append(sLine.Remove(0, y));
                                        x++;
                                        if (x < lines.Count)
                                        {
                                            RtfAddNewLine(mRtfStringBuilder);
                                            sLine = lines[x].ToString();
                                            intLengthWithoutSeps = sLine.Length;
                                            y = 0;
                                            iDescriptorLength = 0;
                                        }
                                        else
                                        {
                                            y = sLine.Length;
                                            iDescriptorLength = 0;
                                        }
                                    }
                                    //check for further index
                                    iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                }

                                // This is computed again because sLine may now be a later line.
                                // intPotentialFoundPosition is the closer's column in that line's
                                // original text: a closer at 3 after 5 removed characters gives 8.
                                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;
                                intPotentialFoundPosition = iDescriptorEndPos + intDescrPosStartOffset;
                               
                                // A -1 here means the lines ran out, with every remainder already
                                // written. Otherwise the text up to and including the closer is
                                // written, and the line is cut and split again as in the
                                // single-line case.
                                if (iDescriptorEndPos != -1)
                                {
                                    mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorEndPos + tmpHLDescriptor.CloseToken.Length - y));

                                    sLine = sLine.Remove(0, iDescriptorEndPos + tmpHLDescriptor.CloseToken.Length);

                                    iCounter = 0;
                                    sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                                    y = 0;
                                }
                                break;

                        }

                        // Only the first matching descriptor is applied.
                        break;
                    }

                    // Pieces that match no descriptor are written unchanged. They use the number
                    // color only when NumbersDescriptor.AllowUse is set and
                    // Strings_Class.isIntegerNumber accepts the piece.
                    if (bIsFoundDescriptor == false)
                    {
                        // Taking the piece's length from sLine at y gives the same text as the
                        // piece, because both come from the same split.
                        string strCurDescr = sLine.Substring(y, strDescriptor.Length);
                        if (NumbersDescriptor.AllowUse)
                        {
                            if (Strings_Class.isIntegerNumber(strCurDescr))
                            {
                                RtfSetColor(mRtfStringBuilder, NumbersDescriptor.Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                                mRtfStringBuilder.Append(strCurDescr);
                                y += strDescriptor.Length;
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.ASP_DefaultText_Color, HighlightingColors);
                            }
                            else
                            {
                                mRtfStringBuilder.Append(strCurDescr);
                                y += strDescriptor.Length;
                            }
                        }
                        else
                        {
                            mRtfStringBuilder.Append(strCurDescr);
                            y += strDescriptor.Length;
                        }
                    }
                }
            }

            // Both cursor fields get back the values saved on entry.
            intCursorPositionOnCurrentLineRecoded = intOldPositionOnCurrentLineRecoded;
            intCursorLine = intOldPositionOnLine;
        }

        /// <summary>
        /// Syntax_Part_Recolorize_Ruby version 1.0.0.1
        /// </summary>
        protected void Syntax_Part_Recolorize_Ruby(ref System.Collections.ArrayList lines, ref System.Text.StringBuilder mRtfStringBuilder, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            //remember our positions
            int intOldPositionOnLine = intCursorLine;
            // Saves, shifts and restores the cursor the same way as the ASP method, with Ruby
            // colors and the Ruby separator and descriptor sets.
            int intOldPositionOnCurrentLineRecoded = intCursorPositionOnCurrentLineRecoded;

            intCursorLine -= iStartingLineOffset;
            if (intCursorLine == 0)
                intCursorPositionOnCurrentLineRecoded -= intOffsetOfFirstCharOnFirstLine;

            //Check for open Ruby Tag
            if (lines[0].ToString().StartsWith("%"))
            {
                // As in the ASP method, a leading percent sign on lines[0] is written in the tag
                // color and cut from the caller's list, and the cursor column moves left by one.
                // lines must not be empty.
                RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_Tag_Color, HighlightingColors);
                RtfEndTags(mRtfStringBuilder);
                mRtfStringBuilder.Append("%");
                lines[0] = lines[0].ToString().Remove(0, 1);

                if (intCursorLine == 0)
                {
                    if (intCursorPositionOnCurrentLineRecoded <= 1)
                        mbInputSyntaxRecoloringReachedCursorPosition = true;

                    intCursorPositionOnCurrentLineRecoded -= 1;
                }
            }

            // The default text color written here is what unmatched text appears in until a
            // descriptor or construct changes it.
            RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);

            // This one separator set drives both the Split and the per-character test, keeping
            // pieces in step with y.
            char[] chaSeparators = mSeperators_Ruby.GetAsCharArray();

            int iCounter = 0;

            int iDescriptorLength = 0;
            int iDescriptorStartLine = 0;
            int iDescriptorStartPosition = 0;
            // -1 is the IndexOf not-found value for both closer searches.
            int iDescriptorEndPos = -1;
            int iDescriptorCharIDXPos = -1;
            int intPotentialFoundPosition = 0;

            char chaCharacter = ' ';
            string strStringTest = null;
            bool bIsSeparator = true;
            bool bIsFoundDescriptor = false;
            string strDescriptor = null;
            // The original line length minus the current sLine length gives the count of
            // characters cut from the front, which maps y back to an original column.
            int intLengthWithoutSeps = 0;
            int intDescrPosStartOffset = 0;
            bool mbIntoClosingBracketASPTag = false;
            bool mbOpeningSeperatorIsCloseMatch = false;
            // mbIntoPhpStringCreation marks a percent-q string and mbIntoBeginCommentCreation an
            // =begin block. Like the marker flag, each is set while a separator is colored and
            // checked straight after.
            bool mbIntoPhpStringCreation = false;
            bool mbIntoBeginCommentCreation = false;
            string sLine = null;
            string[] sSplittedByPossibleSeps = null;
            for (int x = 0; x < lines.Count; x++)
            {
                if (x != 0)
                {
                    // Every line after the first is preceded by a new-line; lines consumed by the
                    // multi-line branches add their own.
                    RtfAddNewLine(mRtfStringBuilder);
                }

                sLine = lines[x].ToString();

                // Pieces are drawn in order at each non-separator position; empty pieces from
                // adjacent separators move y by 0 and are simply used up.
                sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                if (sSplittedByPossibleSeps.Length == 0)
                {
                    mRtfStringBuilder.Append(sLine);
                    RtfAddNewLine(mRtfStringBuilder);
                    continue;
                }

                iCounter = 0;
                chaCharacter = ' ';
                strStringTest = null;
                bIsSeparator = true;
                bIsFoundDescriptor = false;
                strDescriptor = null;
                // All three construct flags are cleared at the start of each line.
                mbIntoClosingBracketASPTag = false;
                mbIntoPhpStringCreation = false;
                mbIntoBeginCommentCreation = false;
                intLengthWithoutSeps = sLine.Length;
                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;

                int y = 0;
                // y counts columns in the current sLine, which restarts at 0 whenever a consumed
                // prefix is cut off.
                while (y < sLine.Length)
                {
                    chaCharacter = sLine[y];

                    bIsSeparator = false;
                    mbOpeningSeperatorIsCloseMatch = false;

                    if (mSeperators_Ruby.Contains(chaCharacter))
                    {
                        bIsSeparator = true;
                        // Two '<' followed by any non-space character are enough here, such as
                        // '<<EOS' or '<<-EOS'; the length test guarantees that third character
                        // exists.
                        if (chaCharacter == '<') //there could come a Ruby Tag (=<<<...)
                        {
                            if (sLine.Length > y + 2)
                            {
                                if (sLine[y + 1] == '<' && sLine[y + 2] != ' ')
                                {
                                    mbIntoClosingBracketASPTag = true;
                                }
                            }
                        }
                        else if (chaCharacter == '%') //there could come a %q string
                        {
                            // A percent sign followed by q or Q, with at least one delimiter
                            // character after it, marks a percent-q string.
                            if (sLine.Length > y + 2)
                            {
                                if (sLine[y + 1] == 'q' || sLine[y + 1] == 'Q')
                                {
                                    mbIntoPhpStringCreation = true;
                                }
                            }
                        }
                        else if (chaCharacter == '=') //comment begining
                        {
                            // =begin is recognised only at column 0 of a line with at least six
                            // characters, and the first six characters must be exactly '=begin'.
                            if (y == 0 && sLine.Length >= y + 6)
                            {
                                if (sLine[y + 1] == 'b')
                                {
                                    if (sLine.Substring(y, 6) == "=begin")
                                    {
                                        mbIntoBeginCommentCreation = true;
                                    }
                                }
                            }
                        }

                        // As in the ASP method, no color control is written when the builder ends
                        // in a backslash, so none separates the backslash from the character
                        // written after it.
                        if (chaCharacter == '{' || chaCharacter == '\\' || chaCharacter == '}')
                        {
                            if (mRtfStringBuilder[mRtfStringBuilder.Length - 1] != '\\')
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_Separators_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                            }
                        }
                        else if (chaCharacter != ' ')
                        {
                            RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_Separators_Color, HighlightingColors);
                            RtfEndTags(mRtfStringBuilder);
                        }
                        else
                            RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                    }
                    else
                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);

                    // The marker runs from after '<<' to the first space, or to the end of the
                    // line if there is none, so a marker at the end of a line is accepted. A
                    // leading '-' is dropped and a quoted marker loses its quotes: for <<-'EOS'
                    // the dash goes, then the first quote, then the next one, leaving EOS.
                    if (mbIntoClosingBracketASPTag)
                    {
                        if (sLine.Length > y + 2)
                        {
                            if (sLine[y + 1] == '<' && sLine[y + 2] != ' ')
                            {
                                int iCloseIDX = sLine.IndexOf(" ", y + 2);
                                if (iCloseIDX == -1)
                                    iCloseIDX = sLine.Length;
                                if (iCloseIDX - (y + 2) > 0)
                                {
                                    // The marker's length is the space or end-of-line position
                                    // minus the column just after '<<'.
                                    string strCloseCode = sLine.Substring(y + 2, iCloseIDX - (y + 2));
                                    strCloseCode = strCloseCode.TrimStart(new char[] { '-' });
                                    if (strCloseCode != null && strCloseCode.Length > 0 && strCloseCode.StartsWith("'"))
                                    {
                                        // A leading quote is stripped only when it has a partner
                                        // later in the marker; otherwise it stays part of the
                                        // marker.
                                        if (strCloseCode.Length > 1 && strCloseCode.IndexOf("'", 1) != -1)
                                        {
                                            strCloseCode = strCloseCode.Remove(0, 1);
                                            // iCloseIDX is reused here as the position of the
                                            // closing quote within the marker.
                                            iCloseIDX = strCloseCode.IndexOf("'");
                                            strCloseCode = strCloseCode.Remove(iCloseIDX, 1);
                                        }
                                    }
                                    if (strCloseCode != null && strCloseCode.Length > 0)
                                    {
                                        RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_StringValue_Color, HighlightingColors);
                                        RtfEndTags(mRtfStringBuilder);
                                        // Each line is compared after TrimStart with an empty
                                        // array, which removes leading white space, so an indented
                                        // terminator such as '  EOS' ends the string. Trailing
                                        // white space is not removed, and a terminator followed by
                                        // ';' does not end it.
                                        do
                                        {
                                            mRtfStringBuilder.Append(sLine.Remove(0, y));
                                            // x is the outer loop variable, so consumed lines are
                                            // skipped by the for loop afterwards.
                                            x += 1;
                                            if (x < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                sLine = lines[x].ToString();
                                                intLengthWithoutSeps = sLine.Length;
                                                y = 0;
                                                iDescriptorLength = 0;
                                            }
                                            else
                                            {
                                                y = sLine.Length;
                                                iDescriptorLength = 0;
                                            }
                                        } while (sLine.TrimStart(new char[] { }) != strCloseCode && x < lines.Count);

                                        // the line may have not have the close String
                                        if (x < lines.Count)
                                        {
                                            // The terminator line is written whole and y set to
                                            // its end. If the marker was never found, the rest of
                                            // the block has already been written in string color.
                                            mRtfStringBuilder.Append(sLine);
                                            y = sLine.Length; //go to end of line
                                        }
                                        RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);

                                        // continue ends this line's scan, because y now equals the
                                        // line length.
                                        continue;
                                    }
                                }
                            }
                        }
                        // Reached when '<<' was not followed by a usable marker; the '<' is then
                        // written as an ordinary separator.
                        mbIntoClosingBracketASPTag = false;
                    }
                    else if (mbIntoPhpStringCreation)
                    {
                        // At least three characters are needed from y: the percent sign, the q and
                        // the delimiter.
                        if (sLine.Length > y + 2) //at least %q# is there
                        {
                            if (sLine[y + 1] == 'q' || sLine[y + 1] == 'Q')
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_StringValue_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                                // The character after q is the delimiter and by default also
                                // closes the string, as in %q|abc|. A backslash followed by a
                                // brace is read as an escaped brace and closed by a backslash and
                                // '}'. A backslash followed by a backslash is closed by two
                                // backslashes.
                                char sStartDef = sLine[y + 2];
                                string sEndDef = sStartDef.ToString();
                                if (sStartDef == '\\')
                                {
                                    if (sLine.Length > y + 3)
                                    {
                                        if (sLine[y + 3] == '{')
                                        {
                                            sStartDef = '{';
                                            sEndDef = "\\}";
                                        }
                                        else if (sLine[y + 3] == '}')
                                        {
                                            sStartDef = '}';
                                            sEndDef = "\\}";
                                        }
                                        else if (sLine[y + 3] == '\\')
                                            sEndDef = "\\\\";
                                    }
                                }
                                // An opening bracket is paired with its closing bracket: < with >,
                                // ( with ), [ with ].
                                if (sStartDef == '<')
                                    sEndDef = ">";
                                else if (sStartDef == '(')
                                    sEndDef = ")";
                                else if (sStartDef == '[')
                                    sEndDef = "]";
                                
                                // For same-character delimiters the closer is searched from after
                                // the opening one. For %q|abc| x at column 0 the search starts at
                                // 3 and finds 6, so 7 characters are written and sLine becomes '
                                // x'.
                                if (sStartDef.ToString() == sEndDef)
                                {
                                    iDescriptorCharIDXPos = sLine.IndexOf(sEndDef, y + 2 + sEndDef.Length);
                                    if (iDescriptorCharIDXPos == -1)
                                    {
                                        // Without a closer the string is colored to the end of
                                        // this line; it does not continue onto the next line.
                                        mRtfStringBuilder.Append(sLine.Remove(0, y));
                                        y = sLine.Length;
                                        iDescriptorLength = 0;
                                    }
                                    else
                                    {
                                        mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorCharIDXPos + sEndDef.Length - y));

                                        sLine = sLine.Remove(0, iDescriptorCharIDXPos + sEndDef.Length);

                                        // The shortened line is split again and y and iCounter
                                        // restart at 0, because the old piece indices no longer
                                        // fit.
                                        y = 0;
                                        iCounter = 0;
                                        sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    }
                                }
                                else
                                {
                                    // Bracket delimiters allow one level of nesting. If an opening
                                    // bracket lies between the search start and the first closer,
                                    // the next closer is used instead. For %q(a(b)c) at column 0,
                                    // the first ')' at 6 has '(' at 4 before it, so the ')' at 8
                                    // ends the string.
                                    iDescriptorCharIDXPos = sLine.IndexOf(sEndDef, y + 2 + sEndDef.Length);
                                    if (iDescriptorCharIDXPos != -1 && sLine.IndexOf(sStartDef, y + 2 + sEndDef.Length, iDescriptorCharIDXPos - (y + 2 + sEndDef.Length)) != -1)
                                    {
                                        // If the first closer is the line's last character, no
                                        // later closer can exist and the string runs to the end of
                                        // the line.
                                        if (sLine.Length > iDescriptorCharIDXPos + sEndDef.Length)
                                        {
                                            iDescriptorCharIDXPos = sLine.IndexOf(sEndDef, iDescriptorCharIDXPos + sEndDef.Length);                                            
                                        }
                                        else
                                            iDescriptorCharIDXPos = -1;
                                    }
                                    if (iDescriptorCharIDXPos == -1)
                                    {
                                        mRtfStringBuilder.Append(sLine.Remove(0, y));
                                        y = sLine.Length;
                                        iDescriptorLength = 0;
                                    }
                                    else
                                    {
                                        // Text from y through the closer is written, and the line
                                        // is cut after it and split again as in the same-character
                                        // case.
                                        mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorCharIDXPos + sEndDef.Length - y));

                                        sLine = sLine.Remove(0, iDescriptorCharIDXPos + sEndDef.Length);

                                        y = 0;
                                        iCounter = 0;
                                        sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    }
                                }
                                // continue reads the character now at y, which is either column 0
                                // of the shortened line or past its end.
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                                continue;
                            }
                        }
                        // Reached when the percent sign was not followed by q or Q with a
                        // delimiter; it then goes on as a plain separator.
                        mbIntoPhpStringCreation = false;
                    }
                    else if (mbIntoBeginCommentCreation)
                    {
                        if (sLine.Length >= 6) //at least "=begin"
                        {
                            // The block is entered only when the whole trimmed line is '=begin'. A
                            // line such as '=begin note' sets the flag but falls through to normal
                            // handling.
                            if (sLine.TrimStart().TrimEnd() == "=begin")
                            {
                                RtfSetColor(mRtfStringBuilder, mSyntaxColors.Ruby_Comments_Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                                do
                                {
                                    // Each line is written whole in comment color, from this one
                                    // until a line that trims to '=end' or the lines run out.
                                    mRtfStringBuilder.Append(sLine);
                                    x += 1;
                                    if (x < lines.Count)
                                    {
                                        RtfAddNewLine(mRtfStringBuilder);
                                        sLine = lines[x].ToString();
                                        intLengthWithoutSeps = sLine.Length;
                                        y = 0;
                                        iDescriptorLength = 0;
                                    }
                                    else
                                    {
                                        y = sLine.Length;
                                        iDescriptorLength = 0;
                                    }
                                } while (sLine.TrimStart(new char[] { }).TrimEnd(new char[] { }) != "=end" && x < lines.Count);

                                // the line may have not have the close String
                                if (x < lines.Count)
                                {
                                    // The '=end' line is written too and y moved to its end, so
                                    // the outer for steps past it.
                                    mRtfStringBuilder.Append(sLine);
                                    y = sLine.Length; //go to end of line
                                }
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);

                                continue;
                            }
                        }
                        // Reached when the line is not exactly '=begin'; the '=' is then written
                        // as a separator.
                        mbIntoBeginCommentCreation = false;
                    }

                    // Separators are written one character at a time and are not matched against
                    // descriptors.
                    if (bIsSeparator && !mbOpeningSeperatorIsCloseMatch)
                    {
                        mRtfStringBuilder.Append(chaCharacter);
                        y++;
                        continue;
                    }

                    // The piece is the run of non-separator text at y, drawn from the same split
                    // that defined the separators.
                    if (mbOpeningSeperatorIsCloseMatch)
                        strDescriptor = chaCharacter.ToString();
                    else
                        strDescriptor = sSplittedByPossibleSeps[iCounter++];

                    bIsFoundDescriptor = false;
                    strStringTest = null;
                    // Descriptors are tried in list order and the first match is applied. Here
                    // bIsFoundDescriptor is reset for each descriptor, so it is still false after
                    // the loop when none matched.
                    foreach (HighlightDescriptor tmpHLDescriptor in mHighlightDescriptorsRuby)
                    {
                        strStringTest = tmpHLDescriptor.Token;
                        bIsFoundDescriptor = false;

                        if (mbIntoClosingBracketASPTag)
                        {
                            bIsFoundDescriptor = true;
                        }

                        // WholeWord and IsSeparator need equality with the token; StartsWith tests
                        // a prefix and Contains any occurrence.
                        switch (tmpHLDescriptor.DescriptorRecognition)
                        {
                            case DescriptorRecognition.WholeWord:
                                if (strDescriptor == strStringTest)
                                {
                                    bIsFoundDescriptor = true;
                                }
                                break;

                            case DescriptorRecognition.StartsWith:
                                if (strDescriptor.StartsWith(strStringTest))
                                {
                                    bIsFoundDescriptor = true;
                                }
                                break;

                            case DescriptorRecognition.Contains:
                                if (strDescriptor.IndexOf(strStringTest) != -1)
                                {
                                    bIsFoundDescriptor = true;
                                }
                                break;
                            case DescriptorRecognition.IsSeparator:
                                if (strDescriptor == strStringTest)
                                {
                                    bIsFoundDescriptor = true;
                                }
                                break;
                        }

                        if (!bIsFoundDescriptor)
                        {
                            continue;
                        }

                        bIsFoundDescriptor = true;

                        // The descriptor's color and font are written before its text.
                        RtfSetDescriptorSettings(mRtfStringBuilder, tmpHLDescriptor, HighlightingColors, HighlightingFonts);
                        switch (tmpHLDescriptor.DescriptorType)
                        {
                            case DescriptorType.Word:

                                // The whole piece is written in the descriptor style, even when
                                // only a prefix or an inner part matched the token.
                                mRtfStringBuilder.Append(sLine.Substring(y, strDescriptor.Length));
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                                y += strDescriptor.Length;
                                break;

                            case DescriptorType.ToEOL:
                                // ToEOL styles everything from y to the end of the line.
                                mRtfStringBuilder.Append(sLine.Remove(0, y));
                                y = sLine.Length;
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                                break;

                            case DescriptorType.ToCloseTokenOrEOL:
                                // The closer is searched only after the opening token, so a quote
                                // token does not find itself.
                                iDescriptorCharIDXPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + tmpHLDescriptor.Token.Length);

                                // A quote closer right after a backslash is skipped and the search
                                // resumes one character later, until an unescaped closer is found
                                // or none is left.
                                if (tmpHLDescriptor.CloseToken == "\"")
                                {
                                    while (iDescriptorCharIDXPos != -1)
                                    {
                                        if (sLine[iDescriptorCharIDXPos - 1] == '\\')
                                        {
                                            iDescriptorCharIDXPos = sLine.IndexOf("\"", iDescriptorCharIDXPos + 1);
                                        }
                                        else
                                            break;
                                    }
                                }
                                else if (tmpHLDescriptor.CloseToken == "'")
                                {
                                    while (iDescriptorCharIDXPos != -1)
                                    {
                                        if (sLine[iDescriptorCharIDXPos - 1] == '\\')
                                        {
                                            iDescriptorCharIDXPos = sLine.IndexOf("'", iDescriptorCharIDXPos + 1);
                                        }
                                        else
                                            break;
                                    }
                                }
                                if (iDescriptorCharIDXPos != -1)
                                {
                                    // Text from y through the closer is written; the line is then
                                    // cut after it and split again with y and iCounter at 0, so
                                    // pieces stay aligned with the shortened line.
                                    mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorCharIDXPos + tmpHLDescriptor.CloseToken.Length - y));

                                    sLine = sLine.Remove(0, iDescriptorCharIDXPos + tmpHLDescriptor.CloseToken.Length);

                                    iCounter = 0;
                                    sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    y = 0;
                                }
                                else
                                {
                                    // Without a closer the span ends with this line.
                                    mRtfStringBuilder.Append(sLine.Remove(0, y));
                                    y = sLine.Length;
                                }
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                                break;

                            case DescriptorType.ToCloseToken:
                                // iDescriptorStartPosition maps the start back to the original
                                // line: with 4 characters already cut and y at 2 it is 6.
                                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;
                                iDescriptorLength = tmpHLDescriptor.Token.Length;
                                iDescriptorStartLine = x;
                                iDescriptorStartPosition = y + intDescrPosStartOffset;
                                iDescriptorEndPos = -1;
                                // For a double-quote closer, remainders without a closer are
                                // written line by line with the search restarting at column 0.
                                // Closers right after a backslash are skipped, and if only those
                                // remain the outer loop continues with the following lines.
                                if (tmpHLDescriptor.CloseToken == "\"")
                                {
                                    bool bIDXIntoStringFound = false;
                                    iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                    while (bIDXIntoStringFound == false && x < lines.Count)
                                    {
                                        while (iDescriptorEndPos == -1 && x < lines.Count)
                                        {
                                            mRtfStringBuilder.Append(sLine.Remove(0, y));
                                            x++;
                                            if (x < lines.Count)
                                            {
                                                RtfAddNewLine(mRtfStringBuilder);
                                                sLine = lines[x].ToString();
                                                intLengthWithoutSeps = sLine.Length;
                                                y = 0;
                                                iDescriptorLength = 0;
                                            }
                                            else
                                            {
                                                y = sLine.Length;
                                                iDescriptorLength = 0;
                                            }
                                            // Once lines have run out, y equals the line length,
                                            // so IndexOf returns -1 and the x test ends the loop.
                                            iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                        }
                                        while (iDescriptorEndPos != -1)
                                        //"'" CHECK
                                        {
                                            // The index test keeps a closer at column 0 from
                                            // reading before the start of the line.
                                            if ((iDescriptorEndPos - 1) >= 0 && sLine[iDescriptorEndPos - 1] == '\\')
                                            {
                                                iDescriptorEndPos = sLine.IndexOf("\"", iDescriptorEndPos + 1);
                                            }
                                            else
                                            {
                                                bIDXIntoStringFound = true;
                                                break;
                                            }
                                        }
                                        if (!bIDXIntoStringFound)
                                            iDescriptorEndPos = -1;
                                    }
                                }
                                else
                                {
                                    // Other closers are found without escape handling: whole
                                    // remainders are written until a line contains the closer or
                                    // the lines run out.
                                    while (sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength) == -1 && x < lines.Count)
                                    {
                                        mRtfStringBuilder.Append(sLine.Remove(0, y));
                                        x++;
                                        if (x < lines.Count)
                                        {
                                            RtfAddNewLine(mRtfStringBuilder);
                                            sLine = lines[x].ToString();
                                            intLengthWithoutSeps = sLine.Length;
                                            y = 0;
                                            iDescriptorLength = 0;
                                        }
                                        else
                                        {
                                            y = sLine.Length;
                                            iDescriptorLength = 0;
                                        }
                                    }
                                    //check for further index
                                    iDescriptorEndPos = sLine.IndexOf(tmpHLDescriptor.CloseToken, y + iDescriptorLength);
                                }

                                // The offset is recomputed for the line the closer was searched
                                // on; a closer at 3 after 5 cut characters lies at original column
                                // 8.
                                intDescrPosStartOffset = intLengthWithoutSeps - sLine.Length;
                                intPotentialFoundPosition = iDescriptorEndPos + intDescrPosStartOffset;
                                // A -1 here means every remaining line has already been written.
                                // Otherwise the text up to and including the closer is written,
                                // and the rest is split again.
                                if (iDescriptorEndPos != -1)
                                {
                                    mRtfStringBuilder.Append(sLine.Substring(y, iDescriptorEndPos + tmpHLDescriptor.CloseToken.Length - y));

                                    sLine = sLine.Remove(0, iDescriptorEndPos + tmpHLDescriptor.CloseToken.Length);

                                    iCounter = 0;
                                    sSplittedByPossibleSeps = sLine.Split(chaSeparators);
                                    RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                                    y = 0;
                                }
                                break;

                        }

                        // Only the first matching descriptor is applied.
                        break;
                    }

                    if (bIsFoundDescriptor == false)
                    {
                        // The piece's text is taken from sLine at y; the shared split makes the
                        // two identical.
                        string strCurDescr = sLine.Substring(y, strDescriptor.Length);
                        // Unmatched pieces get the number color only when number coloring is
                        // enabled and Strings_Class.isIntegerNumber accepts them; otherwise they
                        // are written in the current color.
                        if (NumbersDescriptor.AllowUse)
                        {
                            if (Strings_Class.isIntegerNumber(strCurDescr))
                            {
                                RtfSetColor(mRtfStringBuilder, NumbersDescriptor.Color, HighlightingColors);
                                RtfEndTags(mRtfStringBuilder);
                                mRtfStringBuilder.Append(strCurDescr);
                                y += strDescriptor.Length;
                                RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.Ruby_DefaultText_Color, HighlightingColors);
                            }
                            else
                            {
                                mRtfStringBuilder.Append(strCurDescr);
                                y += strDescriptor.Length;
                            }
                        }
                        else
                        {
                            mRtfStringBuilder.Append(strCurDescr);
                            y += strDescriptor.Length;
                        }
                    }
                }
            }

            // Both cursor fields get back the values saved on entry.
            intCursorPositionOnCurrentLineRecoded = intOldPositionOnCurrentLineRecoded;
            intCursorLine = intOldPositionOnLine;
        }
        #endregion

    }
}
