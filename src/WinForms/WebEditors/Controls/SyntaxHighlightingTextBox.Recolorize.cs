using System;
using System.Collections;
using System.Drawing;
using System.Text;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        #region Whole document: CSS, XML

        protected void SyntaxRecolorize_Css()
        {
            mRtfStringBuilder = new StringBuilder((int)(Text.Length * 1.6 + 150));
            mRtfStringBuilder.Append(mRtfInitialValueString.ToString());
            RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);

            ArrayList lines = new ArrayList(Text.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\t", "    ").Split('\n'));
            mbStyleOnBody = mbStyleIsValue = false;
            Rtf_Code(lines, mRtfStringBuilder, 0, mSeperators_Style, mHighlightDescriptorsCSS, Style_SeperatorColor, Style_WordColor);
        }

        /// <summary>
        /// XML mark-up is coloured as HTML: the same separators, descriptors and colours (as in
        /// Input_SyntaxRecolorize_Xml); "&lt;?xml" is no PHP there.
        /// </summary>
        protected void SyntaxRecolorize_Xml()
        {
            SyntaxRecolorize_Html_plus();
        }

        #endregion

        #region Parts of an HTML document: <script>, <style>

        /// <summary>
        /// lines: from "script" of "&lt;script ...&gt;" to "&lt;/script&gt;"; the tag in the script tag colour, the code as script.
        /// </summary>
        protected void Syntax_Part_Recolorize_Script(ref ArrayList lines, ref StringBuilder mRtfStringBuilder, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            int iCodeStart = Rtf_OpeningTag(lines, mRtfStringBuilder, "script", mSyntaxColors.SCRIPT_Tag_Color);
            Rtf_Code(lines, mRtfStringBuilder, iCodeStart, mSeperators_Script, mHighlightDescriptorsSCRIPT, Script_SeperatorColor, Script_WordColor);
        }

        protected void Syntax_Part_Recolorize_Style(ref ArrayList lines, ref StringBuilder mRtfStringBuilder, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            int iCodeStart = Rtf_OpeningTag(lines, mRtfStringBuilder, "style", mSyntaxColors.CSS_Tag_Color);
            mbStyleOnBody = mbStyleIsValue = false;
            Rtf_Code(lines, mRtfStringBuilder, iCodeStart, mSeperators_Style, mHighlightDescriptorsCSS, Style_SeperatorColor, Style_WordColor);
        }

        #endregion

        #region Colour at the cursor (Input_*): <style>, style="...", <% ASP %>

        protected void Input_Syntax_Part_Recolorize_Style(ref ArrayList lines, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            int iLine = intCursorLine - iStartingLineOffset;
            int iPos = intCursorPositionOnCurrentLineRecoded - (iLine == 0 ? intOffsetOfFirstCharOnFirstLine : 0);
            if (iLine >= lines.Count) return;

            string strFirstLine = lines[0].ToString();
            int iCodeStart = 0;
            if (strFirstLine.StartsWith("style"))
            {
                iCodeStart = strFirstLine.IndexOf('>') + 1;
                if (iCodeStart == 0) iCodeStart = strFirstLine.Length;
                if (iLine == 0 && iPos < iCodeStart)
                {
                    // in the tag: as in an HTML tag, an attribute after a space, a value after '='
                    mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.CSS_Tag_Color;
                    bool bInQuotes = false;
                    IsCursorIn_HTMLinsideOfTag = true;
                    foreach (char ch in strFirstLine.Substring(0, iPos))
                    {
                        if (ch == '"') bInQuotes = !bInQuotes;
                        else if (!bInQuotes && (ch == ' ' || ch == '='))
                        {
                            IsCursorIn_HTMLattribute = ch == ' ';
                            IsCursorIn_HTMLvalue = ch == '=';
                        }
                    }
                    IsCursorIn_betweenDoubleQoutes = bInQuotes;
                    mbInputSyntaxRecoloringReachedCursorPosition = true;
                    return;
                }
            }

            mbStyleOnBody = mbStyleIsValue = false;
            Input_Code(lines, iCodeStart, iLine, iPos, mSeperators_Style, mHighlightDescriptorsCSS, Style_SeperatorColor, Style_WordColor);
            if (!mbInputSyntaxRecoloringReachedCursorPosition) return;
            IsCursorIn_CSSbetweenCurlyBrackets = mbStyleOnBody;
            IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = mbStyleIsValue;
        }

        /// <summary>
        /// textToRecolor: the value of a style="..." attribute, at iOffsetOfTextOnLine on the cursor's line.
        /// </summary>
        protected void Input_Syntax_Part_Recolorize_InlineStyle(string textToRecolor, int iOffsetOfTextOnLine, bool bCursorIsInThisInlineStyle)
        {
            if (!bCursorIsInThisInlineStyle) return;

            mbStyleOnBody = true;
            mbStyleIsValue = false;
            Input_Code(new ArrayList(new string[] { textToRecolor }), 0, 0, intCursorPositionOnCurrentLineRecoded - iOffsetOfTextOnLine,
                mSeperators_Style, mHighlightDescriptorsCSS, Style_SeperatorColor, Style_WordColor);
            IsCursorIn_CSSbetweenCurlyBrackets = true;
            IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = mbStyleIsValue;
        }

        /// <summary>
        /// lines: from "%" of "&lt;%" to "%&gt;".
        /// </summary>
        protected void Input_Syntax_Part_Recolorize_ASP(ref ArrayList lines, int iStartingLineOffset, int intOffsetOfFirstCharOnFirstLine)
        {
            int iLine = intCursorLine - iStartingLineOffset;
            int iPos = intCursorPositionOnCurrentLineRecoded - (iLine == 0 ? intOffsetOfFirstCharOnFirstLine : 0);
            if (iLine >= lines.Count) return;

            int iCodeStart = lines[0].ToString().StartsWith("%") ? 1 : 0;
            if (iLine == 0 && iPos < iCodeStart)
            {
                mInputSyntaxRecoloringCurrentSelectionColorValue = mSyntaxColors.ASP_Tag_Color;
                mbInputSyntaxRecoloringReachedCursorPosition = true;
                return;
            }
            Input_Code(lines, iCodeStart, iLine, iPos, mSeperators_ASP, mHighlightDescriptorsASP, ASP_SeperatorColor, ASP_WordColor);
        }

        #endregion

        #region Code walk shared by the parts above

        private bool mbStyleOnBody;     // between { and }
        private bool mbStyleIsValue;    // after ':' (to ';' or '}')

        private Color Style_SeperatorColor(char ch)
        {
            if (ch == '{')
            {
                mbStyleOnBody = true;
                mbStyleIsValue = false;
                return mSyntaxColors.CSS_Selector_Color;
            }
            if (ch == '}') mbStyleOnBody = mbStyleIsValue = false;
            else if (ch == ':' && mbStyleOnBody) mbStyleIsValue = true;
            else if (ch == ';') mbStyleIsValue = false;
            return Style_WordColor();
        }

        private Color Style_WordColor()
        {
            if (!mbStyleOnBody) return mSyntaxColors.CSS_Selector_Color;
            return mbStyleIsValue ? mSyntaxColors.CSS_Value_Color : mSyntaxColors.CSS_Property_Color;
        }

        private Color Script_SeperatorColor(char ch)
        {
            return ch == ' ' ? mSyntaxColors.SCRIPT_DefaultText_Color : mSyntaxColors.SCRIPT_Separators_Color;
        }

        private Color Script_WordColor()
        {
            return mSyntaxColors.SCRIPT_DefaultText_Color;
        }

        private Color ASP_SeperatorColor(char ch)
        {
            return ch == ' ' ? mSyntaxColors.ASP_DefaultText_Color : mSyntaxColors.ASP_Separators_Color;
        }

        private Color ASP_WordColor()
        {
            return mSyntaxColors.ASP_DefaultText_Color;
        }

        /// <summary>
        /// Appends the opening tag that starts a part ("script ...&gt;") in its colour; returns where the code starts on the first line.
        /// </summary>
        private int Rtf_OpeningTag(ArrayList lines, StringBuilder sb, string strTag, Color color)
        {
            string strFirstLine = lines[0].ToString();
            if (!strFirstLine.StartsWith(strTag)) return 0;

            int iCodeStart = strFirstLine.IndexOf('>') + 1;
            if (iCodeStart == 0) iCodeStart = strFirstLine.Length;
            RtfSetDefaultTextColor(sb, color, HighlightingColors);
            sb.Append(strFirstLine.Substring(0, iCodeStart));
            return iCodeStart;
        }

        /// <summary>
        /// Appends the lines (RTF-encoded) coloured; the colour is written only where it changes.
        /// </summary>
        private void Rtf_Code(ArrayList lines, StringBuilder sb, int iFirstChar, SeperaratorCollection seperators, HighLightDescriptorCollection descriptors,
            Func<char, Color> seperatorColor, Func<Color> wordColor)
        {
            int iLastLine = 0;
            Color current = Color.Empty;
            Code_Walk(lines, iFirstChar, seperators, descriptors, seperatorColor, wordColor, delegate (int iLine, int iStart, string strPiece, Color color, HighlightDescriptor descriptor)
            {
                for (; iLastLine < iLine; iLastLine++) RtfAddNewLine(sb);
                if (color != current) RtfSetDefaultTextColor(sb, color, HighlightingColors);
                current = color;
                sb.Append(strPiece);
                return false;
            });
            for (; iLastLine < lines.Count - 1; iLastLine++) RtfAddNewLine(sb);
        }

        /// <summary>
        /// Takes the colour of the piece at the cursor (line iCursorLine, char iCursorPos of the lines) and what the cursor is in.
        /// </summary>
        private void Input_Code(ArrayList lines, int iFirstChar, int iCursorLine, int iCursorPos, SeperaratorCollection seperators, HighLightDescriptorCollection descriptors,
            Func<char, Color> seperatorColor, Func<Color> wordColor)
        {
            Code_Walk(lines, iFirstChar, seperators, descriptors, seperatorColor, wordColor, delegate (int iLine, int iStart, string strPiece, Color color, HighlightDescriptor descriptor)
            {
                if (iLine > iCursorLine) return true;
                if (iLine < iCursorLine || iStart + strPiece.Length <= iCursorPos) return false;

                mInputSyntaxRecoloringCurrentSelectionColorValue = color;
                if (descriptor != null)
                {
                    CursorIsIn_Tokens.Add(descriptor);
                    if (descriptor.DescriptorType == DescriptorType.ToEOL || descriptor.Token == "/*") IsCursorIn_Comment = true;
                    else if (descriptor.CloseToken == "\"") IsCursorIn_betweenDoubleQoutes = true;
                    else if (descriptor.CloseToken == "'") IsCursorIn_betweenSingleQoutes = true;
                }
                mbInputSyntaxRecoloringReachedCursorPosition = true;
                return true;
            });
        }

        /// <summary>
        /// Cuts the lines into coloured pieces (separators, words, descriptor spans) and hands each to piece, until it returns true.
        /// A '\' takes the next char with it (RTF escapes \\ \{ \}).
        /// </summary>
        private void Code_Walk(ArrayList lines, int iFirstChar, SeperaratorCollection seperators, HighLightDescriptorCollection descriptors,
            Func<char, Color> seperatorColor, Func<Color> wordColor, Func<int, int, string, Color, HighlightDescriptor, bool> piece)
        {
            for (int iLine = 0; iLine < lines.Count; iLine++)
            {
                string strLine = lines[iLine].ToString();
                int i = iLine == 0 ? iFirstChar : 0;
                while (i < strLine.Length)
                {
                    int iEnd = i + (strLine[i] == '\\' && i + 1 < strLine.Length ? 2 : 1);
                    char ch = strLine[iEnd - 1];
                    if (seperators.Contains(ch))
                    {
                        if (piece(iLine, i, strLine.Substring(i, iEnd - i), seperatorColor(ch), null)) return;
                        i = iEnd;
                        continue;
                    }

                    while (iEnd < strLine.Length && !seperators.Contains(strLine[iEnd]) &&
                           !(strLine[iEnd] == '\\' && iEnd + 1 < strLine.Length && seperators.Contains(strLine[iEnd + 1])))
                        iEnd += strLine[iEnd] == '\\' && iEnd + 1 < strLine.Length ? 2 : 1;
                    string strWord = strLine.Substring(i, iEnd - i);

                    HighlightDescriptor descriptor = descriptors.Find(delegate (HighlightDescriptor d)
                    {
                        if (d.DescriptorRecognition == DescriptorRecognition.StartsWith) return strWord.StartsWith(d.Token);
                        if (d.DescriptorRecognition == DescriptorRecognition.Contains) return strWord.IndexOf(d.Token) != -1;
                        return strWord == d.Token;
                    });
                    if (descriptor == null)
                    {
                        Color color = NumbersDescriptor.AllowUse && Strings_Class.isIntegerNumber(strWord) ? NumbersDescriptor.Color : wordColor();
                        if (piece(iLine, i, strWord, color, null)) return;
                        i = iEnd;
                        continue;
                    }

                    if (descriptor.DescriptorType == DescriptorType.ToEOL) iEnd = strLine.Length;
                    else if (descriptor.DescriptorType != DescriptorType.Word)
                    {
                        int iClose = Code_FindCloseToken(strLine, descriptor.CloseToken, i + descriptor.Token.Length);
                        while (iClose == -1 && descriptor.DescriptorType == DescriptorType.ToCloseToken && iLine + 1 < lines.Count)
                        {
                            if (piece(iLine, i, strLine.Substring(i), descriptor.Color, descriptor)) return;
                            strLine = lines[++iLine].ToString();
                            i = 0;
                            iClose = Code_FindCloseToken(strLine, descriptor.CloseToken, 0);
                        }
                        iEnd = iClose == -1 ? strLine.Length : iClose + descriptor.CloseToken.Length;
                    }
                    if (piece(iLine, i, strLine.Substring(i, iEnd - i), descriptor.Color, descriptor)) return;
                    i = iEnd;
                }
            }
        }

        /// <summary>IndexOf, past quotes escaped with '\'</summary>
        private static int Code_FindCloseToken(string strLine, string strCloseToken, int iFrom)
        {
            int i = iFrom > strLine.Length ? -1 : strLine.IndexOf(strCloseToken, iFrom);
            while (i > 0 && (strCloseToken == "\"" || strCloseToken == "'") && strLine[i - 1] == '\\')
                i = strLine.IndexOf(strCloseToken, i + 1);
            return i;
        }

        #endregion
    }
}
