using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    public delegate void _DormezaWE_OpenDocument_EventHandler(string strFilePath);

    /// <summary>
    /// The document window: an MDI child of the main window holding one file in a SyntaxHighlightingTextBox.
    /// </summary>
    public class clsDocumentForm : System.Windows.Forms.Form
    {
        /// <summary>raised when a file is opened in this window</summary>
        public event _DormezaWE_OpenDocument_EventHandler _e_DormezaWE_OpenDocument;

        public SyntaxHighlightColors_Class mSyntaxColors;
        public string _DirectoryPath;
        public string _DocumentName;
        public string _DocumentExtension;
        public bool _ChangesMade = false;

        private Dormeza_Web_Editor_Form mMainForm;
        private string mPath;
        private string mNewLine = Environment.NewLine;
        private static TreeView mTreeView_JavaScript;

        // the JavaScript objects and their members the autocomplete lists ("String.x": a member of the object itself, not of its instances)
        private static readonly string[] mJS_Objects = {
            "window alert blur clearInterval clearTimeout close confirm document focus history location navigator open print prompt screen scrollTo setInterval setTimeout status",
            "document body cookie domain forms images links referrer title URL close createElement createTextNode getElementById getElementsByName getElementsByTagName open write writeln",
            "navigator appName appVersion cookieEnabled language platform userAgent",
            "location hash host hostname href pathname port protocol search assign reload replace",
            "history length back forward go",
            "screen availHeight availWidth colorDepth height width",
            "Math E LN2 LN10 LOG2E LOG10E PI SQRT2 abs acos asin atan ceil cos exp floor log max min pow random round sin sqrt tan",
            "String String.fromCharCode length charAt charCodeAt concat indexOf lastIndexOf match replace search slice split substr substring toLowerCase toUpperCase",
            "Array length concat join pop push reverse shift slice sort splice unshift",
            "Date getDate getDay getFullYear getHours getMinutes getMonth getSeconds getTime setDate setFullYear setHours setMinutes setMonth setSeconds setTime",
            "Number Number.MAX_VALUE Number.MIN_VALUE Number.NaN toFixed toPrecision toString",
            "RegExp exec test source global ignoreCase",
            "Event altKey button clientX clientY ctrlKey keyCode shiftKey target type",
            "style background border color display font height left margin padding position top visibility width zIndex" };

        public clsDocumentForm(Dormeza_Web_Editor_Form mainForm)
        {
            mMainForm = mainForm;
            InitializeComponent();
            mSyntaxColors = _TextArea.SyntaxColors;
            _Update_Settings();
        }

        /// <summary>
        /// The file's full path; setting it sets the directory, the name, the extension (the highlighting language) and the caption.
        /// </summary>
        public string _Path
        {
            get { return mPath; }
            set
            {
                mPath = value;
                _DirectoryPath = Path.GetDirectoryName(value);
                _DocumentName = Path.GetFileNameWithoutExtension(value);
                _DocumentExtension = Path.GetExtension(value).TrimStart('.');
                _TextArea.SyntaxLanguage = _DocumentExtension;
                this.Text = Path.GetFileName(value);
            }
        }

        private Encoding mEncoding
        {
            get { return mMainForm._EncodingOfFile_Unicode ? (Encoding)new UTF8Encoding(false) : Encoding.Default; }
        }

        public void _LoadFile(string strPath)
        {
            _Path = strPath;
            string strText = File.ReadAllText(strPath, mEncoding);
            // the editor's lines end with \n; the file keeps its own line ends when saved
            mNewLine = strText.Contains("\r\n") ? "\r\n" : "\n";
            _TextArea.Text = strText.Replace("\r\n", "\n");
            _TextArea.Select(0, 0);
            _ChangesMade = false;
            if (_e_DormezaWE_OpenDocument != null) _e_DormezaWE_OpenDocument(strPath);
        }

        public void _SaveFile()
        {
            try
            {
                File.WriteAllText(mPath, _TextArea.Text.Replace("\n", mNewLine), mEncoding);
                _ChangesMade = false;
            }
            catch (Exception ex)
            {
                // a file that can't be written is reported; the document keeps its changes
                if (mMainForm._Language == "cz") MessageBox.Show("Uložení souboru se nezdařilo.\n" + ex.Message, "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else MessageBox.Show("Saving the file failed.\n" + ex.Message, "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>applies the main window's settings: colours, font, word wrap and the editor's flags</summary>
        public void _Update_Settings()
        {
            foreach (FieldInfo field in typeof(SyntaxHighlightColors_Class).GetFields())
                field.SetValue(mSyntaxColors, field.GetValue(mMainForm._UI_syntaxColors));

            _TextArea.BackColor = mSyntaxColors.Document_BackColor;
            _TextArea.Font = new Font(mMainForm._UI_FontName, mMainForm._UI_FontSize);
            _TextArea.WordWrap = mMainForm._WordWrap;
            _TextArea.AutoWordSelection = mMainForm._AutoWordSelection;
            _TextArea.EnableAutoDragDrop = mMainForm._DragAndDrop;
            _TextArea.AutoIndent = mMainForm._HTML_AutoIndent;
            _TextArea.AllowHighlitingCurrentLine = mMainForm._Document_CurrentLine_Highlighting;
            _TextArea.AllowSyntaxHighlighting = mMainForm._DocumentColoring;
            _TextArea.SyntaxRecolorize();
        }

        public void _Zoom(int iPercent)
        {
            _TextArea.ZoomFactor = iPercent / 100f;
        }

        public void _Print(bool blnPrintInColor)
        {
            Fenrorix.clsCompartd_PrintRichTXTClass objPrint = new Fenrorix.clsCompartd_PrintRichTXTClass(_TextArea, "print");
            objPrint._PrintWithPreview(blnPrintInColor);
            objPrint.Dispose();
        }

        public void _Cut() { _TextArea.Cut(); }
        public void _Copy() { _TextArea.Copy(); }
        public void _Paste() { _TextArea.Paste(DataFormats.GetFormat(DataFormats.Text)); }
        public void _Undo() { _TextArea.Undo(); }
        public void _Redo() { _TextArea.Redo(); }
        public void _SelectAll() { _TextArea.SelectAll(); }

        public void _IndentIncrease(string strIndent)
        {
            _SelectedLines_Change(delegate (string line) { return strIndent + line; });
        }

        public void _IndentDecrease()
        {
            _SelectedLines_Change(delegate (string line) { return line.StartsWith(" ") || line.StartsWith("\t") ? line.Substring(1) : line; });
        }

        public void _CommentInsert()
        {
            string[] tags = _CommentTags();
            _SelectedLines_Change(delegate (string line) { return tags[0] + line + tags[1]; });
        }

        public void _CommentUninsert()
        {
            string[] tags = _CommentTags();
            _SelectedLines_Change(delegate (string line)
            {
                string strTrimmed = line.TrimEnd();
                int iOpen = line.IndexOf(tags[0]), iClose = strTrimmed.Length - tags[1].Length;
                if (line.TrimStart().StartsWith(tags[0]) && strTrimmed.EndsWith(tags[1]) && iClose >= iOpen + tags[0].Length)
                    return line.Remove(iClose, tags[1].Length).Remove(iOpen, tags[0].Length);
                return line;
            });
        }

        /// <summary>the opening and closing comment marks of the document's language</summary>
        private string[] _CommentTags()
        {
            switch (_TextArea.SyntaxLanguage)
            {
                case "css": return new string[] { "/*", "*/" };
                case "js": case "cs": case "java": case "class": return new string[] { "//", "" };
                case "vb": return new string[] { "'", "" };
                case "rb": return new string[] { "#", "" };
                default: return new string[] { "<!--", "-->" };
            }
        }

        /// <summary>changes each line the selection touches and selects the changed lines</summary>
        private void _SelectedLines_Change(Converter<string, string> change)
        {
            string strText = _TextArea.Text;
            int iStart = _TextArea.SelectionStart;
            int iEnd = Math.Min(iStart + _TextArea.SelectionLength, strText.Length);
            if (iEnd > iStart && strText[iEnd - 1] == '\n') iEnd--;
            iStart = iStart == 0 ? 0 : strText.LastIndexOf('\n', iStart - 1) + 1;
            int iLinesEnd = strText.IndexOf('\n', iEnd);
            if (iLinesEnd == -1) iLinesEnd = strText.Length;

            string[] lines = strText.Substring(iStart, iLinesEnd - iStart).Split('\n');
            for (int i = 0; i < lines.Length; i++) lines[i] = change(lines[i]);
            string strLines = string.Join("\n", lines);

            _TextArea.Select(iStart, iLinesEnd - iStart);
            _TextArea.SelectedText = strLines;
            _TextArea.Select(iStart, strLines.Length);
        }

        /// <summary>the tree of JavaScript objects JavaScript_Code_Class reads: a node named as the object, its members below</summary>
        private static TreeView _JS_Tree()
        {
            if (mTreeView_JavaScript == null)
            {
                mTreeView_JavaScript = new TreeView();
                foreach (string strObject in mJS_Objects)
                {
                    string[] words = strObject.Split(' ');
                    TreeNode node = mTreeView_JavaScript.Nodes.Add(words[0], words[0]);
                    node.Tag = words[0];
                    for (int i = 1; i < words.Length; i++)
                        node.Nodes.Add(words[i].Substring(words[i].IndexOf('.') + 1)).Tag = words[i];
                }
            }
            return mTreeView_JavaScript;
        }

        /// <summary>
        /// JavaScript autocomplete: after '.' the members of the object before it, after '.' and a letter those starting with the letter.
        /// </summary>
        private void _TextArea_OnAutocompleteRequest_SCRIPT(string sourceLanguage, char keyChar)
        {
            label_FunctionDescription.Visible = false;
            if (!mMainForm._AutoComplete) return;

            string strBeforeText = _TextArea.Text.Substring(0, _TextArea.SelectionStart);
            bool isNextChar = keyChar != '.';
            if (isNextChar) strBeforeText += keyChar;

            if (JavaScript_Code_Class._CheckAndshowJS_Autocomplete(strBeforeText, isNextChar, ref listView_Autocomplete, _JS_Tree(), mMainForm._PRO) && listView_Autocomplete.Items.Count > 0)
            {
                Point ptCursor = _TextArea.GetPositionFromCharIndex(_TextArea.SelectionStart);
                listView_Autocomplete.Location = new Point(ptCursor.X, ptCursor.Y + _TextArea.Font.Height);
                listView_Autocomplete.Show();
                listView_Autocomplete.BringToFront();
            }
            else listView_Autocomplete.Hide();
        }

        /// <summary>the text before the cursor up to the last '.' (the object of the member being written)</summary>
        private int _Autocomplete_WordStart()
        {
            return _TextArea.Text.LastIndexOf('.', Math.Max(_TextArea.SelectionStart - 1, 0)) + 1;
        }

        /// <summary>writes the chosen member in place of the letters written after the '.'</summary>
        private void _Autocomplete_Insert()
        {
            if (listView_Autocomplete.SelectedItems.Count > 0)
            {
                int iWordStart = _Autocomplete_WordStart();
                _TextArea.Select(iWordStart, _TextArea.SelectionStart - iWordStart);
                _TextArea.SelectedText = listView_Autocomplete.SelectedItems[0].Text;
            }
            listView_Autocomplete.Hide();
            _TextArea.Focus();
        }

        private void listView_Autocomplete_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_Autocomplete.SelectedItems.Count == 0) return;
            string strMember = _TextArea.Text.Substring(0, _Autocomplete_WordStart()) + listView_Autocomplete.SelectedItems[0].Text;
            if (mMainForm._Language == "cz") label_FunctionDescription.Text = JavaScript_Code_Class._JSFunctionDescriptionCZ(strMember, true);
            else label_FunctionDescription.Text = JavaScript_Code_Class._JSFunctionDescription(strMember, true);
            label_FunctionDescription.Visible = label_FunctionDescription.Text.Length > 0;
        }

        private void listView_Autocomplete_DoubleClick(object sender, EventArgs e)
        {
            _Autocomplete_Insert();
        }

        private void listView_Autocomplete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) _Autocomplete_Insert();
            else if (e.KeyCode == Keys.Escape)
            {
                listView_Autocomplete.Hide();
                _TextArea.Focus();
            }
        }

        private void _TextArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (!listView_Autocomplete.Visible) return;
            if (e.KeyCode == Keys.Down)
            {
                listView_Autocomplete.Focus();
                listView_Autocomplete.Items[0].Selected = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape) listView_Autocomplete.Hide();
        }

        private void _TextArea_MouseDown(object sender, MouseEventArgs e)
        {
            listView_Autocomplete.Hide();
        }

        private void _TextArea_TextChanged(object sender, EventArgs e)
        {
            _ChangesMade = true;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this._TextArea = new FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox();
            this.listView_Autocomplete = new System.Windows.Forms.ListView();
            this.columnHeader_Autocomplete = new System.Windows.Forms.ColumnHeader();
            this.label_FunctionDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _TextArea
            // 
            this._TextArea.AcceptsTab = true;
            this._TextArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextArea.HideSelection = false;
            this._TextArea.Location = new System.Drawing.Point(0, 0);
            this._TextArea.Name = "_TextArea";
            this._TextArea.Size = new System.Drawing.Size(600, 380);
            this._TextArea.TabIndex = 0;
            this._TextArea.Text = "";
            this._TextArea.OnAutocompleteRequest_SCRIPT += new FENRORIX.WinForms.WebEditors.Controls.AutocompleteRequest(this._TextArea_OnAutocompleteRequest_SCRIPT);
            this._TextArea.TextChanged += new System.EventHandler(this._TextArea_TextChanged);
            this._TextArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this._TextArea_KeyDown);
            this._TextArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this._TextArea_MouseDown);
            // 
            // listView_Autocomplete
            // 
            this.listView_Autocomplete.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader_Autocomplete });
            this.listView_Autocomplete.FullRowSelect = true;
            this.listView_Autocomplete.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_Autocomplete.HideSelection = false;
            this.listView_Autocomplete.Location = new System.Drawing.Point(0, 0);
            this.listView_Autocomplete.MultiSelect = false;
            this.listView_Autocomplete.Name = "listView_Autocomplete";
            this.listView_Autocomplete.Size = new System.Drawing.Size(200, 150);
            this.listView_Autocomplete.TabIndex = 1;
            this.listView_Autocomplete.View = System.Windows.Forms.View.Details;
            this.listView_Autocomplete.Visible = false;
            this.listView_Autocomplete.SelectedIndexChanged += new System.EventHandler(this.listView_Autocomplete_SelectedIndexChanged);
            this.listView_Autocomplete.DoubleClick += new System.EventHandler(this.listView_Autocomplete_DoubleClick);
            this.listView_Autocomplete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_Autocomplete_KeyDown);
            // 
            // columnHeader_Autocomplete
            // 
            this.columnHeader_Autocomplete.Width = 170;
            // 
            // label_FunctionDescription
            // 
            this.label_FunctionDescription.BackColor = System.Drawing.Color.LightYellow;
            this.label_FunctionDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_FunctionDescription.Location = new System.Drawing.Point(0, 380);
            this.label_FunctionDescription.Name = "label_FunctionDescription";
            this.label_FunctionDescription.Size = new System.Drawing.Size(600, 20);
            this.label_FunctionDescription.TabIndex = 2;
            this.label_FunctionDescription.Visible = false;
            // 
            // clsDocumentForm
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.listView_Autocomplete);
            this.Controls.Add(this._TextArea);
            this.Controls.Add(this.label_FunctionDescription);
            this.Name = "clsDocumentForm";
            this.Text = "Document";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        #endregion

        public FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea;
        private System.Windows.Forms.ListView listView_Autocomplete;
        private System.Windows.Forms.ColumnHeader columnHeader_Autocomplete;
        private System.Windows.Forms.Label label_FunctionDescription;
    }
}
