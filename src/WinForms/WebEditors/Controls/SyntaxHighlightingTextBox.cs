/*
 * Extends RichTextBox into a code editor that colors markup and script text in two passes and
 * raises autocomplete requests as the user types. Each typed character goes through OnKeyPress. It
 * first runs Input_SyntaxRecolorize, which sets the cursor context flags and the color for the new
 * character. It then records undo points and uses those flags to pick which autocomplete event to
 * raise. Text changes schedule a full recolor, which a 200 ms timer runs after a set number of
 * idle ticks; that pass rebuilds the whole document as RTF with window updates locked, then
 * restores selection and scroll position. The shared mParsing flag keeps text-changed, scroll and
 * nested coloring work from running while either pass is busy.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    /// <summary>
    /// Raised with the active language name and the character just typed; the control keeps one
    /// delegate field per context and chooses which one to invoke in OnKeyPress.
    /// </summary>
    public delegate void AutocompleteRequest(string sourceLanguage, char keyChar);
    /// <summary>
    /// Input_SyntaxRecolorize sends a status string through this after each per-key coloring pass.
    /// </summary>
    public delegate void ControlMessageRecieved(string sMessage);
    public delegate void RequestVariableUpdate();
    public delegate void CursorLineUpdate(int cursorLine);

    public partial class SyntaxHighlightingTextBox : System.Windows.Forms.RichTextBox
    {
        /// <summary>
        /// Each event below only forwards subscriptions to a private delegate field, so the control
        /// can test that field for null and invoke it directly.
        /// </summary>
        public event AutocompleteRequest OnAutocompleteRequest_HTML
        {
            add { mAutocompleteRequest_HTML += value; }
            remove { mAutocompleteRequest_HTML -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_SCRIPT
        {
            add { mAutocompleteRequest_SCRIPT += value; }
            remove { mAutocompleteRequest_SCRIPT -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_InlineStyle
        {
            add { mAutocompleteRequest_InlineStyle += value; }
            remove { mAutocompleteRequest_InlineStyle -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_CSS
        {
            add { mAutocompleteRequest_CSS += value; }
            remove { mAutocompleteRequest_CSS -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_PHP
        {
            add { mAutocompleteRequest_PHP += value; }
            remove { mAutocompleteRequest_PHP -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_Ruby
        {
            add { mAutocompleteRequest_Ruby += value; }
            remove { mAutocompleteRequest_Ruby -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_SVG
        {
            add { mAutocompleteRequest_SVG += value; }
            remove { mAutocompleteRequest_SVG -= value; }
        }
        public event AutocompleteRequest OnAutocompleteRequest_XSLT
        {
            add { mAutocompleteRequest_XSLT += value; }
            remove { mAutocompleteRequest_XSLT -= value; }
        }
        public event ControlMessageRecieved OnControlMessageRecieved
        {
            add { mControlMessageRecieved += value; }
            remove { mControlMessageRecieved -= value; }
        }
        public event RequestVariableUpdate OnRequestVariableUpdate
        {
            add { mRequestVariableUpdate += value; }
            remove { mRequestVariableUpdate -= value; }
        }
        public event CursorLineUpdate OnCursorLineChanged
        {
            add { mCursorLineChanged += value; }
            remove { mCursorLineChanged -= value; }
        }

        /// <summary>
        /// SyntaxRecolorize sets this back to 0 before calling CurrentLine_HighlightBackground
        /// after each full recolor.
        /// </summary>
        private int mLastCursorLine = 0;
        /// <summary>
        /// OnKeyPress reads these lists with ArrayList.Contains on a boxed char, which compares
        /// with Equals, so entries must be char values; a string such as "." never matches. A list
        /// must be assigned before typing starts in a context that reads it, because Contains is
        /// called without a null check.
        /// </summary>
        public ArrayList mAutocompleteHTMLActivationChars;
        public ArrayList mAutocompleteScriptActivationChars;
        public ArrayList mAutocompleteStyleActivationChars;
        public ArrayList mAutocompletePHPActivationChars;
        public ArrayList mAutocompleteASPActivationChars;
        public ArrayList mAutocompleteRubyActivationChars;
        private int mTempCursorPosition = 0;
        private int mTempCursorSelectionLength = 0;

        /// <summary>
        /// Setting false freezes drawing with LockWindowUpdate, stops selection-changed handling
        /// and saves the scroll position. Setting true undoes this only once the handle exists
        /// (Created): it restores the saved scroll position, then unlocks and invalidates. Calls
        /// are meant to come in pairs, false then true.
        /// </summary>
        public bool _allow_Painting
        {
            get { return mAllow_Painting; }
            set
            {
                mAllow_Painting = value;
                if (value == true)
                {
                    if (this.Created)
                    {
                        Allow_SelectionChangedEvents = true;
                        SetScrollPos(scrollPos);
                        Win32.LockWindowUpdate((System.IntPtr)0);
                        this.Invalidate();
                    }
                }
                else
                {
                    Allow_SelectionChangedEvents = false;
                    Win32.LockWindowUpdate(this.Handle);
                    scrollPos = GetScrollPos();
                }
            }
        }

        /// <summary>
        /// Also starts or stops the recolor timer, so turning highlighting off stops scheduled full
        /// passes; the per-key pass checks the flag itself.
        /// </summary>
        public bool AllowSyntaxHighlighting
        {
            get { return mAllowSyntaxHighlighting; }
            set { mAllowSyntaxHighlighting = value; Timer_SyntaxColoringUpdate.Enabled = value; }
        }

        [CategoryAttribute("Behavior")]
        public int MaxUndoRedoSteps
        {
            get { return mMaxUndoRedoSteps; }
            set { mMaxUndoRedoSteps = value; }
        }

        /// <summary>
        /// Returns the script descriptor collection only, not a combined set for all languages.
        /// </summary>
        public HighLightDescriptorCollection HighlightDescriptors
        {
            get { return mHighlightDescriptorsSCRIPT; }
        }

        public NumbersDescriptor_Class NumbersDescriptor
        {
            get { return mNumbersDescriptor; }
        }

        /// <summary>
        /// Counted in timer ticks, not milliseconds: a full recolor runs once the tick counter
        /// exceeds this value. With the 200 ms interval, a value of 5 means the 6th tick, about 1.2
        /// seconds after the last reset.
        /// </summary>
        public int SyntaxColoringUpdateTime
        {
            get { return mSyntaxColoringUpdateTime; }
            set { mSyntaxColoringUpdateTime = value; }
        }

        public SyntaxHighlightColors_Class SyntaxColors
        {
            get { return mSyntaxColors; }
        }

        /// <summary>
        /// Once the per-key parser has reached the cursor position
        /// (mbInputSyntaxRecoloringReachedCursorPosition true), further assignments are ignored, so
        /// the value kept is the color in force at the cursor.
        /// </summary>
        private Color mInputSyntaxRecoloringCurrentSelectionColorValue
        {
            get { return mcInputSyntaxRecoloringCurrentSelectionColorValue; }
            set { if (mbInputSyntaxRecoloringReachedCursorPosition == false) mcInputSyntaxRecoloringCurrentSelectionColorValue = value; }
        }

        /// <summary>
        /// The timer is configured only after base creation, when the handle exists; the interval
        /// is fixed at 200 ms here and the Tick handler is attached here.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            scrollPos.x = 0;
            scrollPos.y = 0;

            // URL detection is turned off so that RichTextBox's own link formatting does not
            // overlay the syntax colors.
            this.DetectUrls = false;
            Timer_SyntaxColoringUpdate.Interval = 200;
            Timer_SyntaxColoringUpdate.Tick += new System.EventHandler(Timer_SyntaxColoringUpdate_Tick);
            Timer_SyntaxColoringUpdate.Start();
        }

        /// <summary>
        /// Counts idle ticks. On the tick where the count passes mSyntaxColoringUpdateTime, any
        /// pending recolor runs first, and then the counter returns to 0 whether or not a recolor
        /// was pending. Typing resets the counter, so the full pass waits for a pause.
        /// </summary>
        private void Timer_SyntaxColoringUpdate_Tick(object sender, System.EventArgs e)
        {
            mSyntaxColoringUpdate_NumberOfTicksElapsed++;
            if (mSyntaxColoringUpdate_NumberOfTicksElapsed > mSyntaxColoringUpdateTime)
            {
                if (mSyntax_ColorOnNextTick == true)
                {
                    mSyntax_ColorOnNextTick = false;
                    // Clears the cancel flag left by Input_SyntaxRecolorize so that this pass's
                    // RTF is applied.
                    mCancelSyntaxColoring = false;
                    SyntaxRecolorize();
                    mSyntax_ColorOnNextTick = false;
                }
                mSyntaxColoringUpdate_NumberOfTicksElapsed = 0;
            }
        }

        /// <summary>
        /// Restarts the idle count without changing whether a recolor is pending.
        /// </summary>
        public void SyntaxHighlight_TimerReset()
        {
            mSyntaxColoringUpdate_NumberOfTicksElapsed = 0;
        }
        
        /// <summary>
        /// Marks a recolor as pending and restarts the count, so the recolor runs after a full idle
        /// interval rather than on the very next tick.
        /// </summary>
        public void SyntaxHighlight_ColorOnNextTick()
        {
            mSyntaxColoringUpdate_NumberOfTicksElapsed = 0;
            mSyntax_ColorOnNextTick = true;
        }
        
        /// <summary>
        /// Runs on every text change, including those caused by the coloring passes themselves;
        /// those changes return early through mParsing after ColorInsertedText.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            try
            {
                // Called before the mParsing check, so it runs even when the change came from a
                // coloring pass.
                ColorInsertedText();
                if (mParsing) return;
                if (!Allow_TextChangedEvents) return;

                mLinesCount = this.Lines.Length;

                bool bGatherUndo = false;

                // The first text loaded into an empty control during initial recoloring is colored
                // at once instead of waiting for the timer.
                if (mLastTextLength == 0 && mInitialRecoloring)
                {
                    SyntaxHighlight_TimerReset();
                    mSyntax_ColorOnNextTick = false;
                    mSyntax_ColorNow = true;
                }
                else
                {
                    SyntaxHighlight_TimerReset();
                    mSyntax_ColorOnNextTick = true;

                    // A length change of more than one character marks an undo point: 100 to 150
                    // after a paste, or 100 to 80 after deleting a block. A change from 100 to 101
                    // from a single keystroke does not, because OnKeyPress handles those.
                    if (mLastTextLength > this.TextLength + 1 || mLastTextLength < this.TextLength - 1)
                    {
                        if (mTextChangedBecauseOfUndoRedo == true)
                        {
                            // text changed because of Undo/Redo
                            // resets flag that was set in OnKeyDown()
                            mTextChangedBecauseOfUndoRedo = false;
                        }
                        else
                        {
                            // No undo point is gathered while undoing, during the initial load, or
                            // right after OnKeyPress already gathered one for this keystroke.
                            if (!mIsUndo && !mInitialRecoloring && !mUndoInfoJustGathered)
                            {
                                bGatherUndo = true;
                            }   
                        }
                    }
                }

                mLastCursorPosition = this.SelectionStart;
                
                // Becomes the base for the next change's size comparison above.
                mLastTextLength = this.TextLength;

                base.OnTextChanged(e);

                // Only one of the two runs, and an immediate recolor takes precedence; both happen
                // after base.OnTextChanged has notified TextChanged subscribers.
                if (mSyntax_ColorNow) SyntaxRecolorize();
                else if (bGatherUndo) GatherUndo();
                // a text nothing colours (.txt, colouring off): its undo begins here
                if (mInitialRecoloring && TextLength > 0) UndoRedoBaseline();
            }
            catch (System.Exception err)
            {
                if (mTestingShowErrorMessages) MessageBox.Show(err.ToString());
            }
            finally
            {
                // Refreshed even when an exception was caught, so the saved undo/redo state
                // follows the latest text.
                mCurrentInfo = UndoRedoState();
            }
        }

        /// <summary>
        /// Scroll events raised while a coloring pass replaces the RTF are swallowed, so listeners
        /// do not see that scrolling.
        /// </summary>
        protected override void OnVScroll(System.EventArgs e)
        {
            if (mParsing) return;

            base.OnVScroll(e);
        }

        /// <summary>
        /// Returns true when objAlphaPattern does not match. The result decides undo grouping in
        /// OnKeyPress and whether script and PHP autocomplete fire on the key after an activation
        /// character.
        /// </summary>
        public bool IsAlpha(string strToCheck)
        {
            return !objAlphaPattern.IsMatch(strToCheck);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        /// <summary>
        /// The order matters. Input_SyntaxRecolorize sets the IsCursorIn flags that the
        /// autocomplete dispatch below reads, and base.OnKeyPress comes last, after the selection
        /// color for the new character has been set.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A tab clears any selection, inserts three spaces and is turned into a space, so no
            // tab character goes into the text.
            if (e.KeyChar == '\t')
            {
                if (this.SelectionLength > 0) this.SelectedText = "";
                e.KeyChar = ' ';
                this.SelectedText = "   ";
            }
            if (AutoIndent && e.KeyChar == '\r')
            {
                DoAutoIndent();
            }

            // Backspace (8) and line breaks get no per-key coloring; the full pass scheduled by
            // OnTextChanged covers them.
            if (e.KeyChar != 8 && e.KeyChar != '\n' && e.KeyChar != '\r')
                Input_SyntaxRecolorize(e.KeyChar);

            // If the cursor is more than one position from where the last keypress left it, a new
            // undo point starts; for example 10 then 40 after a click. Going from 10 to 11 is
            // ordinary typing.
            if (mLastSelectionPosition > this.SelectionStart + 1 || mLastSelectionPosition < this.SelectionStart - 1)
            {
                if (!mIsUndo && !mInitialRecoloring && !mParsing)
                {
                    GatherUndo();
                    mUndoInfoJustGathered = true;
                }
            }
            else
            {
                // While typing in place, a character for which IsAlpha is false ends the current
                // undo group, so a run of accepted characters is undone as one step.
                if (!IsAlpha(e.KeyChar.ToString()))
                {
                    if (!mIsUndo && !mInitialRecoloring && !mParsing)
                    {
                        GatherUndo();
                        mUndoInfoJustGathered = true;
                    }
                }
                else
                {
                    // Clearing the flag lets OnTextChanged gather undo again for later
                    // multi-character changes.
                    if (mUndoInfoJustGathered)
                        mUndoInfoJustGathered = false;
                }
            }
            mLastSelectionPosition = this.SelectionStart;

            char keyChar = e.KeyChar;

            // The file's language picks the branch below, and in mixed documents the cursor
            // context flags pick the event. Each branch skips text inside quotes or comments,
            // except inline style, which requires the cursor to be inside double quotes.
            if (mSyntaxLanguage == "css")
            {
                // CSS mark-up
                if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false &&
                    IsCursorIn_Comment == false)
                {
                    // In a pure CSS file every key outside strings and comments is sent; no
                    // activation list is consulted.
                    if (mAutocompleteRequest_CSS != null) mAutocompleteRequest_CSS(mSyntaxLanguage, keyChar);
                }
            }
            else if (mSyntaxLanguage == "js" || mSyntaxLanguage == "vb" || mSyntaxLanguage == "cs")
            {
                // Javascript / Visual Basic / C# scrip mark-up
                if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false &&
                    IsCursorIn_Comment == false)
                {
                    // Fires on an activation character itself, or on a key IsAlpha accepts that is
                    // typed right after one; for example, the first letter after a dot, if the
                    // list holds '.'.
                    if (mAutocompleteScriptActivationChars.Contains(keyChar))
                    {
                        if (mAutocompleteRequest_SCRIPT != null) mAutocompleteRequest_SCRIPT(mSyntaxLanguage, keyChar);
                    }
                    else
                    {
                        // Text[SelectionStart - 1] is the character before the cursor, because the
                        // key has not been inserted yet; the SelectionStart > 0 test keeps the
                        // index in range.
                        if (SelectionStart > 0 && mAutocompleteScriptActivationChars.Contains(this.Text[SelectionStart - 1]) && IsAlpha(keyChar.ToString()))
                        {
                            if (mAutocompleteRequest_SCRIPT != null) mAutocompleteRequest_SCRIPT(mSyntaxLanguage, keyChar);
                        }
                    }
                }
            }
            else if (mSyntaxLanguage == "xsl" || mSyntaxLanguage == "fo" || mSyntaxLanguage == "fob")
            {
                // XSLT / FO / XML Treeview style sheet mode
                if (IsCursorIn_HTMLinsideOfTag == true)
                {
                    // HTML inside of tag mark-up
                    if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                    {
                        // Inside a tag the HTML list is used, and unlike in script, any key typed
                        // right after an activation character fires.
                        if (mAutocompleteHTMLActivationChars.Contains(keyChar))
                        {
                            if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                        }
                        else
                        {
                            if (SelectionStart > 0 && mAutocompleteHTMLActivationChars.Contains(this.Text[SelectionStart - 1]))
                            {
                                if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                            }
                        }
                    }
                }
                else if (keyChar == '&' || keyChar == '<')
                {
                    // HTML mark-up
                    if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                        if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                }
            }
            else
            {
                // default
                if (IsCursorIn_PHP == true)
                {
                    // PHP scripting
                    if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                    {
                        // PHP is tested before script, style and Ruby, so a cursor flagged for
                        // both PHP and script gets PHP completion.
                        if (mAutocompletePHPActivationChars.Contains(keyChar))
                        {
                            if (mAutocompleteRequest_PHP != null) mAutocompleteRequest_PHP(mSyntaxLanguage, keyChar);
                        }
                        else
                        {
                            if (SelectionStart > 0 && mAutocompletePHPActivationChars.Contains(this.Text[SelectionStart - 1]) && IsAlpha(keyChar.ToString()))
                            {
                                if (mAutocompleteRequest_PHP != null) mAutocompleteRequest_PHP(mSyntaxLanguage, keyChar);
                            }
                        }
                    }
                }
                else if (IsCursorIn_SCRIPT == true)
                {
                    // Javascript / Visual Basic / C# scrip mark-up
                    if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false &&
                        IsCursorIn_Comment == false)
                    {
                        // Inside a tag within a script block, the HTML list and HTML event take
                        // over from the script ones.
                        if (IsCursorIn_HTMLinsideOfTag == true)
                        {
                            if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                            {
                                if (mAutocompleteHTMLActivationChars.Contains(keyChar))
                                {
                                    if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                                }
                                else
                                {
                                    if (SelectionStart > 0 && mAutocompleteHTMLActivationChars.Contains(this.Text[SelectionStart - 1]))
                                    {
                                        if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (mAutocompleteScriptActivationChars.Contains(keyChar))
                            {
                                if (mAutocompleteRequest_SCRIPT != null) mAutocompleteRequest_SCRIPT(mSyntaxLanguage, keyChar);
                            }
                            else
                            {
                                if (SelectionStart > 0 && mAutocompleteScriptActivationChars.Contains(this.Text[SelectionStart - 1]) && IsAlpha(keyChar.ToString()))
                                {
                                    if (mAutocompleteRequest_SCRIPT != null) mAutocompleteRequest_SCRIPT(mSyntaxLanguage, keyChar);
                                }
                            }
                        }
                    }
                }
                else if (IsCursorIn_Style == true)
                {
                    // CSS mark-up
                    if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false &&
                        IsCursorIn_Comment == false)
                    {
                        if (IsCursorIn_HTMLinsideOfTag == true)
                        {
                            if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                            {
                                if (mAutocompleteHTMLActivationChars.Contains(keyChar))
                                {
                                    if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                                }
                                else
                                {
                                    if (SelectionStart > 0 && mAutocompleteHTMLActivationChars.Contains(this.Text[SelectionStart - 1]))
                                    {
                                        if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Style blocks use the style list but raise the CSS event; inline
                            // style attributes use the same list with the InlineStyle event.
                            if (mAutocompleteStyleActivationChars.Contains(keyChar))
                            {
                                if (mAutocompleteRequest_CSS != null) mAutocompleteRequest_CSS(mSyntaxLanguage, keyChar);
                            }
                            else
                            {
                                if (SelectionStart > 0 && mAutocompleteStyleActivationChars.Contains(this.Text[SelectionStart - 1]))
                                {
                                    if (mAutocompleteRequest_CSS != null) mAutocompleteRequest_CSS(mSyntaxLanguage, keyChar);
                                }
                            }
                        }
                    }
                }
                else if (IsCursorIn_Ruby == true)
                {
                    // Ruby mark-up
                    if (mAutocompleteRubyActivationChars.Contains(keyChar) && IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                        if (mAutocompleteRequest_Ruby != null) mAutocompleteRequest_Ruby(mSyntaxLanguage, keyChar);
                }
                else if (IsCursorIn_HTMLTagInlineStyle == true)
                {
                    // Inline CSS mark-up
                    if (IsCursorIn_betweenDoubleQoutes == true && IsCursorIn_Comment == false)
                    {
                        // Inline style completion needs the double-quote flag and ignores the
                        // single-quote flag.
                        if (mAutocompleteStyleActivationChars.Contains(keyChar))
                        {
                            if (mAutocompleteRequest_InlineStyle != null) mAutocompleteRequest_InlineStyle(mSyntaxLanguage, keyChar);
                        }
                        else
                        {
                            if (SelectionStart > 0 && mAutocompleteStyleActivationChars.Contains(this.Text[SelectionStart - 1]))
                            {
                                if (mAutocompleteRequest_InlineStyle != null) mAutocompleteRequest_InlineStyle(mSyntaxLanguage, keyChar);
                            }
                        }
                    }
                }
                else
                {
                    // HTML mark-up
                    if (IsCursorIn_HTMLinsideOfTag == true)
                    {
                        // HTML inside of tag mark-up
                        if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                        {
                            if (mAutocompleteHTMLActivationChars.Contains(keyChar))
                            {
                                if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                            }
                            else
                            {
                                if (SelectionStart > 0 && mAutocompleteHTMLActivationChars.Contains(this.Text[SelectionStart - 1]))
                                {
                                    if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                                }
                            }
                        }
                    }
                    else if (keyChar == '&' || keyChar == '<')
                    {
                        // HTML mark-up
                        if (IsCursorIn_betweenDoubleQoutes == false && IsCursorIn_betweenSingleQoutes == false && IsCursorIn_Comment == false)
                            if (mAutocompleteRequest_HTML != null) mAutocompleteRequest_HTML(mSyntaxLanguage, keyChar);
                    }
                }
            }

            // Called last, so KeyPress subscribers see the key after tab conversion.
            base.OnKeyPress(e);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);

            // SyntaxRecolorize sets mInvalidating before it rewrites the text, and the next
            // invalidation clears it.
            if (mInvalidating == true) mInvalidating = false;
        }

        /// <summary>
        /// Inserts at the cursor the leading whitespace of the line holding the character before
        /// the cursor; a line "    foo" yields four spaces. Does nothing when the text is empty,
        /// the cursor is at 0, there is only one line, or the line has no leading whitespace.
        /// TrimStart counts every whitespace kind, so tabs and spaces are copied exactly as they
        /// are.
        /// </summary>
        private void DoAutoIndent()
        {
            try
            {
                if (this.Text != null && this.TextLength > 0)
                {
                    if (this.SelectionStart - 1 > -1)
                    {
                        int linesCount = Lines.Length;
                        if (linesCount > 1)
                        {
                            int cursorLine = this.GetLineFromCharIndex(this.SelectionStart - 1);
                            if (cursorLine > -1)
                            {
                                string line = this.Lines[cursorLine];

                                int tabsCount = line.Length - line.TrimStart().Length;

                                if (tabsCount > 0)
                                {
                                    string tabs = line.Substring(0, tabsCount);

                                    this.SelectedText = tabs;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                if (mTestingShowErrorMessages) MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// The language parser builds mRtfStringBuilder for the whole text, and the result replaces
        /// Rtf in one assignment. Skipped while highlighting is off, while already parsing, while
        /// the user is selecting, or during disposal.
        /// </summary>
        public void SyntaxRecolorize()
        {
            if (mAllowSyntaxHighlighting == false) return;
            if (mParsing == true) return;
            if (mCursorIsSelecting == true) return;
            if (this.Disposing) return;
            if (this.IsDisposed) return;

            // Empty text has nothing to color, but clearing everything is still recorded as an
            // undo point unless it came from undo/redo, an undo, the initial load or a
            // just-gathered keystroke.
            if (this.TextLength == 0)
            {
                if (mTextChangedBecauseOfUndoRedo == true)
                {
                    // text changed because of Undo/Redo
                    // resets flag that was set in OnKeyDown()
                    mTextChangedBecauseOfUndoRedo = false;
                }
                else
                {
                    if (!mIsUndo && !mInitialRecoloring && !mUndoInfoJustGathered)
                    {
                        GatherUndo();
                    }
                }
            }
            else
            {            
                // Pending state is cleared first so that a timer tick cannot schedule a second
                // pass.
                mSyntax_ColorOnNextTick = false;
                SyntaxHighlight_TimerReset();
                mSyntax_ColorNow = false;

                // mParsing makes OnTextChanged, OnVScroll and Input_SyntaxRecolorize return at
                // once while Rtf is replaced, since that assignment raises text-change handling
                // again.
                mParsing = true;
                mInvalidating = true;

                // Drawing is frozen and the scroll position and selection are saved, because
                // replacing Rtf resets the caret and scroll position.
                Win32.LockWindowUpdate(this.Handle);

                Win32.POINT lastPos = GetScrollPos();

                int iLastSelectionStart = SelectionStart;
                int iLastSelectionLength = SelectionLength;

                try
                {
                    if (this.TextLength > 0)
                    {
                        // The substring tests come first, so "xhtml" goes to the HTML parser even
                        // though it starts with "x", while "xsl" reaches the XML branch. Any
                        // language not listed, such as "txt", runs no parser.
                        if (mSyntaxLanguage.Contains("htm") ||
                            mSyntaxLanguage.Contains("php") ||
                            mSyntaxLanguage.Contains("asp"))
                        {
                            // Html/PHP scripting style
                            SyntaxRecolorize_Html_plus();
                        }
                        else if (mSyntaxLanguage == "css")
                        {
                            // CSS style
                            IsCursorIn_Style = true;
                            SyntaxRecolorize_Css();
                        }
                        else if (mSyntaxLanguage == "js" || mSyntaxLanguage == "vb" || mSyntaxLanguage == "cs" || mSyntaxLanguage == "class" || mSyntaxLanguage == "java")
                        {
                            // Javascript / Visual Basic / C# / Class / Java style
                            IsCursorIn_SCRIPT = true;
                            SyntaxRecolorize_Script();
                        }
                        else if (mSyntaxLanguage == "rb")
                        {
                            // Ruby style
                            IsCursorIn_Ruby = true;
                            SyntaxRecolorize_Ruby();
                        }
                        else if (mSyntaxLanguage == "xml" || mSyntaxLanguage.StartsWith("x") || mSyntaxLanguage == "rss" ||
                                 mSyntaxLanguage == "mxml" || mSyntaxLanguage == "smil" || mSyntaxLanguage == "svg" || mSyntaxLanguage == "wml")
                        {
                            // SVG / RSS / SMIL / WML / XSD / XSLT / XMLData / Extensible Mark-up Language / MXML
                            SyntaxRecolorize_Xml();
                        }
                    }

                    // A pass cancelled by a keystroke still parses but does not apply its RTF, and
                    // a null builder leaves the text unchanged.
                    if (mCancelSyntaxColoring == false)
                    {
                        if (mRtfStringBuilder != null)
                        {
                            Rtf = mRtfStringBuilder.ToString();

                            this.SelectionStart = iLastSelectionStart;

                            // On the first load, the colored text becomes the undo baseline.
                            if (mInitialRecoloring) UndoRedoBaseline();
                        }
                    }
                }
                catch (System.Exception err)
                {
                    if (mTestingShowErrorMessages) MessageBox.Show(err.ToString());
                }
                
                // recover last position
                this.SelectionStart = iLastSelectionStart;
                this.SelectionLength = iLastSelectionLength;

                // Everything from here on runs even when the parser threw, so selection, parsing
                // state, scroll position and the window lock are restored.
                mParsing = false;

                if (AllowHighlitingCurrentLine)
                {
                    // The remembered line is reset before highlighting, because the new RTF
                    // replaced the previous line background.
                    mLastCursorLine = 0;
                    CurrentLine_HighlightBackground();
                }

                // Clearing the cancel flag here lets the next full pass apply its result.
                if (mCancelSyntaxColoring)
                    mCancelSyntaxColoring = false;

                // recover last scroll position
                SetScrollPos(lastPos);

                // Passing zero to LockWindowUpdate releases the lock taken above.
                Win32.LockWindowUpdate((System.IntPtr)0);
            }
        }

        /// <summary>
        /// Per-key pass, run from OnKeyPress before the character is inserted. It resets every
        /// cursor context flag, lets the language parser set them again and choose the color at the
        /// cursor, then applies that color to the selection so the new character is typed in it.
        /// </summary>
        public void Input_SyntaxRecolorize(char KeyChar)
        {
            if (mAllowSyntaxHighlighting == false) return;
            if (mParsing == true) return;

            mSyntax_ColorNow = false;
            SyntaxHighlight_TimerReset();

            IsCursorIn_Comment = false;
            IsCursorIn_betweenDoubleQoutes = false;
            IsCursorIn_betweenSingleQoutes = false;
            IsCursorIn_betweenHeredoc = false;
            CursorIsIn_Tokens.Clear();
            IsCursorIn_SCRIPT = false;
            IsCursorIn_Style = false;
            IsCursorIn_PHP = false;
            IsCursorIn_Ruby = false;
            IsCursorIn_ASP = false;
            IsCursorIn_CSSbetweenCurlyBrackets = false;
            IsCursorIn_CSSbetweenCurlyBracketsAndIsValue = false;
            IsCursorIn_XMLinsideOfTag = false;
            IsCursorIn_XMLattribute = false;
            IsCursorIn_XMLvalue = false;
            IsCursorIn_HTMLinsideOfTag = false;
            IsCursorIn_HTMLattribute = false;
            IsCursorIn_HTMLvalue = false;
            IsCursorIn_HTMLTagInlineStyle = false;
            if (CurrentScriptingLines != null) CurrentScriptingLines = null;

            // Marks the next full pass as cancelled; the timer tick clears the flag before it runs
            // its own pass.
            if (mCancelSyntaxColoring == false) mCancelSyntaxColoring = true;
            mParsing = true;

            try
            {
                if (mSyntaxLanguage.Contains("htm") ||
                            mSyntaxLanguage.Contains("php") ||
                            mSyntaxLanguage.Contains("asp"))
                {
                    // Html/PHP scripting style
                    Input_SyntaxRecolorize_Html_plus(KeyChar);
                }
                else if (mSyntaxLanguage == "css")
                {
                    // CSS style
                    IsCursorIn_Style = true;
                    Input_SyntaxRecolorize_Css(KeyChar);
                }
                else if (mSyntaxLanguage == "js" || mSyntaxLanguage == "vb" || mSyntaxLanguage == "cs" || mSyntaxLanguage == "class" || mSyntaxLanguage == "java")
                {
                    // Javascript / Visual Basic / C# / Class / Java style
                    IsCursorIn_SCRIPT = true;
                    Input_SyntaxRecolorize_Script(KeyChar);
                }
                else if (mSyntaxLanguage == "rb")
                {
                    // Ruby style
                    IsCursorIn_Ruby = true;
                    Input_SyntaxRecolorize_Ruby(KeyChar);
                }
                else if (mSyntaxLanguage == "xml" || mSyntaxLanguage.StartsWith("x") || mSyntaxLanguage == "rss" ||
                                 mSyntaxLanguage == "smil" || mSyntaxLanguage == "svg" || mSyntaxLanguage == "wml")
                {
                    // SVG / RSS /  SMIL / WML / XSD / XSLT / XMLData / Extensible Mark-up Language
                    Input_SyntaxRecolorize_Xml(KeyChar);
                }

                // Only the fixed prefix is sent; no flag values are appended.
                string MessageOutput = "IsCursorIn:";

                if (mControlMessageRecieved != null) mControlMessageRecieved(MessageOutput);

                // A color with alpha 0, such as Color.Empty when the parser set none, is not
                // applied, and the color is written only when it differs from the current
                // selection color.
                if (TextLength > 0)
                {
                    if (SelectionColor != mInputSyntaxRecoloringCurrentSelectionColorValue)
                    {
                        if (mInputSyntaxRecoloringCurrentSelectionColorValue.A != 0)
                            this.SelectionColor = mInputSyntaxRecoloringCurrentSelectionColorValue;
                    }
                }
            }
            catch (System.Exception err)
            {
                if (mTestingShowErrorMessages) MessageBox.Show(err.ToString());
            }

            // Cleared after the catch, so a parser exception does not leave the control stuck in
            // parsing mode.
            mParsing = false;
        }
    }
}
