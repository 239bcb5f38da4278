using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        public SyntaxHighlightingTextBox()
        {
            mSyntaxColors = new SyntaxHighlightColors_Class();
            mNumbersDescriptor = new NumbersDescriptor_Class();
            mNumbersDescriptor.Color = mSyntaxColors.SCRIPT_Numbers_Color;

            this.Timer_SyntaxColoringUpdate = new System.Windows.Forms.Timer();

            mSeperators_HTML = Seperators(" <>=&");
            mSeperators_Script = Seperators(" ()[]{}\\;,.=+-<>!&|:?");
            mSeperators_PHP = Seperators(" ()[]{}\\;,.=+-<>!&|:?$");
            mSeperators_ASP = Seperators(" ()[]{}\\,.=+-<>&:");
            mSeperators_Ruby = Seperators(" ()[]{}\\;,.=+-<>!&|:?%");
            mSeperators_Style = Seperators(" {}:;,()");

            mHighlightDescriptorsHTML = new HighLightDescriptorCollection();
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("\"", "\"", mSyntaxColors.HTML_Value_Color, null, DescriptorType.ToCloseTokenOrEOL, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("'", "'", mSyntaxColors.HTML_Value_Color, null, DescriptorType.ToCloseTokenOrEOL, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("!--", "-->", mSyntaxColors.HTML_Comment_Color, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("style", "\"", mSyntaxColors.HTML_Attribute_Color, null, DescriptorType.ToCloseTokenOrEOL, DescriptorRecognition.WholeWord, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("style", "</style>", mSyntaxColors.CSS_Tag_Color, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("script", "</script>", mSyntaxColors.SCRIPT_Tag_Color, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("?", "?>", mSyntaxColors.PHP_Tag_Color, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, true));
            mHighlightDescriptorsHTML.Add(new HighlightDescriptor("%", "%>", mSyntaxColors.ASP_Tag_Color, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, true));

            mHighlightDescriptorsCSS = Descriptors("\"'", mSyntaxColors.CSS_StringValue_Color, false, "/*", mSyntaxColors.CSS_Comments_Color);
            mHighlightDescriptorsCSS.Add(new HighlightDescriptor("!important", null, mSyntaxColors.CSS_Keywords_Color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));

            mHighlightDescriptorsSCRIPT = Descriptors("\"'", mSyntaxColors.SCRIPT_StringValue_Color, false, "/* //", mSyntaxColors.SCRIPT_Comments_Color);
            Keywords(mHighlightDescriptorsSCRIPT, mSyntaxColors.SCRIPT_Keywords_Color, "var function return if else for while do switch case default break continue new delete this typeof instanceof in try catch finally throw true false null void with");

            mHighlightDescriptorsPHP = Descriptors("\"'", mSyntaxColors.PHP_StringValue_Color, true, "/* // #", mSyntaxColors.PHP_Comments_Color);
            Keywords(mHighlightDescriptorsPHP, mSyntaxColors.PHP_Keywords_Color, "echo print function return if else elseif while for foreach as do switch case default break continue new class public private protected static global array isset unset include require true false null");
            mHighlightDescriptorsPHP.Add(new HighlightDescriptor("php", null, mSyntaxColors.PHP_Tag_Color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));

            mHighlightDescriptorsASP = Descriptors("\"", mSyntaxColors.ASP_StringValue_Color, false, "'", mSyntaxColors.ASP_Comments_Color);
            Keywords(mHighlightDescriptorsASP, mSyntaxColors.ASP_Keywords_Color, "Dim Set If Then Else ElseIf End For Each In Next Do Loop While Wend Sub Function Call Exit Select Case Response Request Server Session Application Nothing True False And Or Not");

            mHighlightDescriptorsRuby = Descriptors("\"'", mSyntaxColors.Ruby_StringValue_Color, true, "#", mSyntaxColors.Ruby_Comments_Color);
            Keywords(mHighlightDescriptorsRuby, mSyntaxColors.Ruby_Keywords_Color, "def end class module if elsif else unless while until for in do then case when return yield begin rescue ensure require puts self nil true false new");

            CursorIsIn_Tokens = new HighLightDescriptorCollection();

            mAutocompleteHTMLActivationChars = new ArrayList(new char[] { ' ' });
            mAutocompleteScriptActivationChars = new ArrayList(new char[] { '.' });
            mAutocompleteStyleActivationChars = new ArrayList(new char[] { '{', ';', ':', ' ' });
            mAutocompletePHPActivationChars = new ArrayList(new char[] { '$', '>' });
            mAutocompleteASPActivationChars = new ArrayList(new char[] { '.' });
            mAutocompleteRubyActivationChars = new ArrayList(new char[] { '.' });

            mUndoList = new ArrayList();
            mRedoStack = new Stack();
            mBookmarks = new ArrayList();
            mLastInfo = mCurrentInfo = new UndoRedoInfo("", new Win32.POINT(), 0, mBookmarks);
        }

        /// <summary>
        /// The language the text is coloured as: the file extension without the dot ("htm", "php", "css", "js", "rb", "xml" ...).
        /// </summary>
        public string SyntaxLanguage
        {
            get { return mSyntaxLanguage; }
            set { mSyntaxLanguage = value.TrimStart('.').ToLower(); }
        }

        public bool mParsing = false;
        public bool Allow_SelectionChangedEvents = true;
        public bool Allow_TextChangedEvents = true;
        public bool AutoIndent = false;
        public bool AllowHighlitingCurrentLine = false;
        public string[] CurrentScriptingLines;

        public bool IsCursorIn_betweenHeredoc;
        public bool IsCursorIn_SCRIPT;
        public bool IsCursorIn_Style;
        public bool IsCursorIn_PHP;
        public bool IsCursorIn_ASP;
        public bool IsCursorIn_Ruby;
        public bool IsCursorIn_CSSbetweenCurlyBrackets;
        public bool IsCursorIn_CSSbetweenCurlyBracketsAndIsValue;
        public bool IsCursorIn_XMLinsideOfTag;
        public bool IsCursorIn_XMLattribute;
        public bool IsCursorIn_XMLvalue;
        public bool IsCursorIn_HTMLTagInlineStyle;

        /// <summary>
        /// Mono's RichTextBox reads RTF as ASCII: the characters past 127 go in as \uN so that they survive recolouring.
        /// </summary>
        public new string Rtf
        {
            get { return base.Rtf; }
            set
            {
                StringBuilder sb = new StringBuilder(value.Length);
                foreach (char ch in value)
                {
                    if (ch > 127) sb.Append(@"\u").Append((short)ch).Append('?');
                    else sb.Append(ch);
                }
                base.Rtf = sb.ToString();
            }
        }

        /// <summary>Mono's RichTextBox counts each line break of the selection twice: this is the selected text's length.</summary>
        public new int SelectionLength
        {
            get { return SelectedText.Length; }
            set { base.SelectionLength = value; }
        }

        /// <summary>
        /// Mono's RichTextBox breaks on a colour set on an empty selection (at a line's end, or when the text then inserted
        /// holds a line break): the colour is kept and given to the text inserted next at that place.
        /// </summary>
        public new Color SelectionColor
        {
            get { return base.SelectionColor; }
            set
            {
                if (SelectionLength > 0) base.SelectionColor = value;
                else
                {
                    mInsertionColor = value;
                    mInsertionStart = SelectionStart;
                    mInsertionTextLength = TextLength;
                }
            }
        }

        /// <summary>the text inserted gets the colour SelectionColor was given there (ColorInsertedText)</summary>
        public new string SelectedText
        {
            get { return base.SelectedText; }
            set
            {
                if (SelectionStart != mInsertionStart) mInsertionColor = Color.Empty;
                mInsertedTextEnd = SelectionStart + (value ?? "").Length;
                base.SelectedText = value;
                mInsertedTextEnd = -1;
            }
        }

        /// <summary>
        /// first thing as the text changes: puts the caret after the text SelectedText inserted (Mono's RichTextBox now and
        /// then leaves it before), and colours that text, or a key typed, where SelectionColor was set on an empty selection
        /// </summary>
        private void ColorInsertedText()
        {
            int iEnd = mInsertedTextEnd < 0 ? SelectionStart : mInsertedTextEnd;
            if (mInsertedTextEnd >= 0) Select(iEnd, 0);
            Color color = mInsertionColor;
            mInsertionColor = Color.Empty;
            if (color.IsEmpty || iEnd <= mInsertionStart || SelectionLength > 0) return;
            if (mInsertedTextEnd < 0 && iEnd - mInsertionStart != TextLength - mInsertionTextLength) return;
            Select(mInsertionStart, iEnd - mInsertionStart);
            base.SelectionColor = color;
            Select(iEnd, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Timer_SyntaxColoringUpdate.Dispose();
            base.Dispose(disposing);
        }

        #region RTF

        /// <summary>
        /// RTF header with the font table and the colour table of every colour in use; it fills
        /// HighlightingColors and HighlightingFonts anew on each read, so changed colours are in it.
        /// </summary>
        private string mRtfInitialValueString
        {
            get
            {
                HighlightingFonts = new Hashtable();
                HighlightingFonts[Font] = 0;
                HighlightingColors = new Hashtable();

                StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil\fcharset0 ");
                sb.Append(Font.Name).Append(@";}}{\colortbl ;");

                ArrayList colors = new ArrayList(mSyntaxColors.GetUsedColorsCollection());
                colors.Add(mNumbersDescriptor.Color);
                foreach (HighLightDescriptorCollection descriptors in new HighLightDescriptorCollection[] { mHighlightDescriptorsHTML, mHighlightDescriptorsCSS,
                    mHighlightDescriptorsSCRIPT, mHighlightDescriptorsPHP, mHighlightDescriptorsASP, mHighlightDescriptorsRuby })
                    foreach (HighlightDescriptor descriptor in descriptors) colors.Add(descriptor.Color);

                foreach (Color color in colors)
                {
                    if (HighlightingColors.ContainsKey(color)) continue;
                    HighlightingColors[color] = HighlightingColors.Count + 1;
                    sb.Append(@"\red").Append(color.R).Append(@"\green").Append(color.G).Append(@"\blue").Append(color.B).Append(';');
                }
                sb.Append(@"}\viewkind4\uc1\pard\f0\fs").Append((int)Math.Round(Font.SizeInPoints * 2)).Append(' ');
                return sb.ToString();
            }
        }

        private void RtfSetColor(StringBuilder sb, Color color, Hashtable colors)
        {
            sb.Append(@"\cf").Append(colors[color]);
        }

        private void RtfEndTags(StringBuilder sb)
        {
            sb.Append(' ');
        }

        private void RtfSetDefaultTextColor(StringBuilder sb, Color color, Hashtable colors)
        {
            RtfSetColor(sb, color, colors);
            RtfEndTags(sb);
        }

        private void RtfSetDefaultSettings(StringBuilder sb, Hashtable colors, Hashtable fonts)
        {
            RtfSetColor(sb, mSyntaxColors.HTML_DefaultText_Color, colors);
            sb.Append(@"\f").Append(fonts[Font]);
            RtfEndTags(sb);
        }

        private void RtfSetDescriptorSettings(StringBuilder sb, HighlightDescriptor descriptor, Hashtable colors, Hashtable fonts)
        {
            RtfSetDefaultTextColor(sb, descriptor.Color, colors);
        }

        private void RtfAddNewLine(StringBuilder sb)
        {
            sb.Append("\\par\n");
        }

        #endregion

        #region Cursor, scroll, undo

        /// <summary>index of the line (in Lines) the cursor is on</summary>
        private int GetCurrentLineIndex()
        {
            string strText = Text;
            int iLine = 0;
            for (int i = Math.Min(SelectionStart, strText.Length) - 1; i >= 0; i--)
                if (strText[i] == '\n') iLine++;
            return iLine;
        }

        private int GetCursorPositionOnCurrentLine()
        {
            int iStart = Math.Min(SelectionStart, TextLength);
            return iStart == 0 ? 0 : iStart - (Text.LastIndexOf('\n', iStart - 1) + 1);
        }

        private Win32.POINT GetScrollPos()
        {
            Win32.POINT point = new Win32.POINT();
            try
            {
                Win32.SendMessage(Handle, Win32.EM_GETSCROLLPOS, 0, ref point);
            }
            catch (EntryPointNotFoundException) { }
            catch (DllNotFoundException) { }
            return point;
        }

        private void SetScrollPos(Win32.POINT point)
        {
            try
            {
                Win32.SendMessage(Handle, Win32.EM_SETSCROLLPOS, 0, ref point);
            }
            catch (EntryPointNotFoundException) { }
            catch (DllNotFoundException) { }
        }

        private void CurrentLine_HighlightBackground()
        {
            int iStart = SelectionStart, iLength = SelectionLength;
            int iLine = GetCurrentLineIndex();
            Select(iStart - GetCursorPositionOnCurrentLine(), Lines.Length > iLine ? Lines[iLine].Length : 0);
            SelectionBackColor = mSyntaxColors.CurrentLine_BackColor;
            Select(iStart, iLength);
            mLastCursorLine = iLine;
        }

        /// <summary>the text, scroll position and cursor now</summary>
        private UndoRedoInfo UndoRedoState()
        {
            return new UndoRedoInfo(Text, GetScrollPos(), SelectionStart, mBookmarks);
        }

        /// <summary>the text loaded, coloured or not, is where undo begins</summary>
        private void UndoRedoBaseline()
        {
            mInitialRecoloring = false;
            if (mIsUndo) return;
            mRedoStack.Clear();
            mUndoList.Clear();
            mLastInfo = UndoRedoState();
        }

        /// <summary>
        /// ends the edit begun at mLastInfo as an undo step: the next begins at the text as it was before the
        /// change now made (mCurrentInfo, the text after the last change OnTextChanged saw)
        /// </summary>
        private void GatherUndo()
        {
            mRedoStack.Clear();
            if (mLastInfo.Text != mCurrentInfo.Text) mUndoList.Insert(0, mLastInfo);
            while (mUndoList.Count > mMaxUndoRedoSteps) mUndoList.RemoveAt(mMaxUndoRedoSteps);
            mLastInfo = mCurrentInfo;
            // the rest of the changes made before the program is idle again (the pieces of one insert) are the same step
            mUndoInfoJustGathered = true;
            Application.Idle -= UndoStepEnd;
            Application.Idle += UndoStepEnd;
        }

        private void UndoStepEnd(object sender, EventArgs e)
        {
            Application.Idle -= UndoStepEnd;
            mUndoInfoJustGathered = false;
        }

        /// <summary>
        /// back to where the edit in progress began, or to the undo step before it; the present text goes on the redo
        /// stack. The text is kept, not the RTF: Mono's RichTextBox.Undo loses text, and its RTF loses braces and accents.
        /// </summary>
        public new void Undo()
        {
            UndoRedoInfo now = UndoRedoState();
            if (now.Text == mLastInfo.Text)
            {
                if (mUndoList.Count == 0) return;
                mLastInfo = (UndoRedoInfo)mUndoList[0];
                mUndoList.RemoveAt(0);
            }
            mRedoStack.Push(now);
            UndoRedoRestore(mLastInfo);
        }

        public new void Redo()
        {
            if (mRedoStack.Count == 0) return;
            mUndoList.Insert(0, UndoRedoState());
            mLastInfo = (UndoRedoInfo)mRedoStack.Pop();
            UndoRedoRestore(mLastInfo);
        }

        private void UndoRedoRestore(UndoRedoInfo info)
        {
            mIsUndo = true;
            Text = info.Text;
            SyntaxRecolorize();
            SelectionStart = info.CursorLocation;
            SetScrollPos(info.ScrollPos);
            mIsUndo = false;
        }

        #endregion

        private static SeperaratorCollection Seperators(string strChars)
        {
            SeperaratorCollection seperators = new SeperaratorCollection();
            seperators.AddRange(strChars.ToCharArray());
            return seperators;
        }

        /// <summary>
        /// Strings between the quotes in strQuotes (to the line's end, or over lines when bMultiline)
        /// and the comments in strComments ("/*" to "*/" over lines; "//", "#", "'" to the line's end).
        /// </summary>
        private static HighLightDescriptorCollection Descriptors(string strQuotes, Color strings, bool bMultiline, string strComments, Color comments)
        {
            HighLightDescriptorCollection descriptors = new HighLightDescriptorCollection();
            foreach (char quote in strQuotes)
                descriptors.Add(new HighlightDescriptor(quote.ToString(), quote.ToString(), strings, null,
                    bMultiline ? DescriptorType.ToCloseToken : DescriptorType.ToCloseTokenOrEOL, DescriptorRecognition.StartsWith, false));
            foreach (string token in strComments.Split(' '))
                descriptors.Add(new HighlightDescriptor(token, token == "/*" ? "*/" : null, comments, null,
                    token == "/*" ? DescriptorType.ToCloseToken : DescriptorType.ToEOL, DescriptorRecognition.StartsWith, false));
            return descriptors;
        }

        private static void Keywords(HighLightDescriptorCollection descriptors, Color color, string strWords)
        {
            foreach (string word in strWords.Split(' '))
                descriptors.Add(new HighlightDescriptor(word, null, color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));
        }

        private AutocompleteRequest mAutocompleteRequest_HTML, mAutocompleteRequest_SCRIPT, mAutocompleteRequest_InlineStyle, mAutocompleteRequest_CSS, mAutocompleteRequest_PHP, mAutocompleteRequest_Ruby, mAutocompleteRequest_SVG, mAutocompleteRequest_XSLT;
        private ControlMessageRecieved mControlMessageRecieved;
        private RequestVariableUpdate mRequestVariableUpdate;
        private CursorLineUpdate mCursorLineChanged;

        private System.Windows.Forms.Timer Timer_SyntaxColoringUpdate;
        private int mSyntaxColoringUpdateTime = 2;
        private int mSyntaxColoringUpdate_NumberOfTicksElapsed = 0;
        private bool mSyntax_ColorOnNextTick = false;
        private bool mSyntax_ColorNow = false;
        private bool mCancelSyntaxColoring = false;
        private bool mAllowSyntaxHighlighting = true;
        private bool mAllow_Painting = true;
        private bool mInitialRecoloring = true;
        private bool mInvalidating = false;
        private bool mCursorIsSelecting = false;
        private bool mTestingShowErrorMessages = false;
        private Win32.POINT scrollPos;
        private Regex objAlphaPattern = new Regex("[^a-zA-Z]");

        private string mSyntaxLanguage = "htm";
        private StringBuilder mRtfStringBuilder;
        private Hashtable HighlightingColors;
        private Hashtable HighlightingFonts;
        private NumbersDescriptor_Class mNumbersDescriptor;
        private Color mcInputSyntaxRecoloringCurrentSelectionColorValue;
        private Color mInsertionColor = Color.Empty;
        private int mInsertionStart, mInsertionTextLength, mInsertedTextEnd = -1;

        private SeperaratorCollection mSeperators_HTML, mSeperators_Style, mSeperators_PHP, mSeperators_ASP, mSeperators_Ruby;
        private HighLightDescriptorCollection mHighlightDescriptorsHTML, mHighlightDescriptorsCSS, mHighlightDescriptorsPHP, mHighlightDescriptorsASP, mHighlightDescriptorsRuby;

        private int mLinesCount = 0;
        private int mLastTextLength = 0;
        private int mLastCursorPosition = 0;
        private int mLastSelectionPosition = 0;
        private bool mIsUndo = false;
        private bool mTextChangedBecauseOfUndoRedo = false;
        private bool mUndoInfoJustGathered = false;
        private int mMaxUndoRedoSteps = 50;
        private ArrayList mUndoList;
        private Stack mRedoStack;
        private UndoRedoInfo mLastInfo, mCurrentInfo;
        private ArrayList mBookmarks;
    }
}
