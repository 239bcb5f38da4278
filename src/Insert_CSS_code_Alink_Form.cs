/*
 * Writes CSS color rules for the four anchor states into a syntax-highlighting editor that belongs
 * to the caller. On load, all four color strings are reset to "White", and the two hint labels are
 * translated when the language code is "cz". Each color button opens a ColorDialog, paints itself
 * with the chosen color and stores a CSS-ready color string. INSERT runs _InsertCode, which writes
 * one colored rule for each ticked checkbox at the editor's caret, moves the caret and refocuses
 * the editor, then closes the form. CANCEL closes the form without touching the editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENRORIX.WinForms.WebEditors.Controls;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    public class Insert_CSS_code_Alink_Form : Form
    {
        private string _Language;
        private string _DocPath;

        private SyntaxHighlightingTextBox _TextArea;
        private SyntaxHighlightColors_Class _UI_syntaxColors;

        /// <summary>
        /// CSS color text used as each rule's value: either a color name such as "White" or a
        /// "#rrggbb" string built in the matching button handler. Only the Load handler and the
        /// button handlers set these, so a ticked state whose color was never picked inserts
        /// "White".
        /// </summary>
        private string _AlinkColor;
        private string _AactiveColor;
        private string _AvisitedColor;
        private string _AhoverColor;

        private CheckBox checkBox_A_Link;
        private CheckBox checkBox_A_Active;
        private CheckBox checkBox_A_Visited;
        private CheckBox checkBox_A_Hover;
        private Label label_Explanation;
        private Label label_Cursor_explanation;
        private Button button_AlinkColor;
        private Button button_AactiveColor;
        private Button button_AvisitedColor;
        private Button button_AHoverColor;
        private FENRORIX_Button5_ Button_INSERT;
        private FENRORIX_Button5_ Button_CANCEL;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Keeps references to the caller's editor and color palette; _InsertCode later writes
        /// straight into that editor. The stored values are read only by event handlers, which run
        /// after InitializeComponent has built the controls.
        /// </summary>
        public Insert_CSS_code_Alink_Form(string Language, SyntaxHighlightingTextBox TextArea, SyntaxHighlightColors_Class _UI_syntaxColors, string DocPath)
        {
            _Language = Language;
            _TextArea = TextArea;
            this._UI_syntaxColors = _UI_syntaxColors;
            _DocPath = DocPath;
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent has created the labels, so _LanguageChange can replace
        /// their designer text here.
        /// </summary>
        private void Insert_CSS_code_Alink_Form_Load(object sender, EventArgs e)
        {
            //--Start-values-of-the-colors-in-dialogs-----

            _AlinkColor = "White";
            _AactiveColor = "White";
            _AvisitedColor = "White";
            _AhoverColor = "White";
            _LanguageChange();
        }

        private void button_AlinkColor_Click(object sender, EventArgs e)
        {
            ColorDialog ColorSelect = new ColorDialog();

            if (ColorSelect.ShowDialog() == DialogResult.OK)
            {
                button_AlinkColor.BackColor = ColorSelect.Color;

                // Color.Name gives a known color's name, or for other colors the ARGB value as
                // eight hex digits. An opaque pick with ARGB ff1a2b3c has Name "ff1a2b3c", and
                // dropping the "ff" alpha pair yields "#1a2b3c". A name that does not start with
                // "ff" is used unchanged.
                _AlinkColor = ColorSelect.Color.Name;

                if (_AlinkColor.Substring(0, 2) == "ff")
                {
                    _AlinkColor = "#" + _AlinkColor.Substring(2, 6);
                }
            }
            // A new dialog is created and disposed on each click, so no dialog state carries over
            // between picks.
            ColorSelect.Dispose();
        }

        private void button_AactiveColor_Click(object sender, EventArgs e)
        {
            ColorDialog ColorSelect = new ColorDialog();

            if (ColorSelect.ShowDialog() == DialogResult.OK)
            {
                button_AactiveColor.BackColor = ColorSelect.Color;
                // Same conversion as for a:link: an opaque "ffrrggbb" name becomes "#rrggbb".
                _AactiveColor = ColorSelect.Color.Name;

                if (_AactiveColor.Substring(0, 2) == "ff")
                {
                    _AactiveColor = "#" + _AactiveColor.Substring(2, 6);
                }
            }
            ColorSelect.Dispose();
        }

        private void button_AvisitedColor_Click(object sender, EventArgs e)
        {
            ColorDialog ColorSelect = new ColorDialog();

            if (ColorSelect.ShowDialog() == DialogResult.OK)
            {
                button_AvisitedColor.BackColor = ColorSelect.Color;
                // Same conversion as for a:link: an opaque "ffrrggbb" name becomes "#rrggbb".
                _AvisitedColor = ColorSelect.Color.Name;

                if (_AvisitedColor.Substring(0, 2) == "ff")
                {
                    _AvisitedColor = "#" + _AvisitedColor.Substring(2, 6);
                }
            }
            ColorSelect.Dispose();
        }

        private void button_AHoverColor_Click(object sender, EventArgs e)
        {
            ColorDialog ColorSelect = new ColorDialog();

            if (ColorSelect.ShowDialog() == DialogResult.OK)
            {
                button_AHoverColor.BackColor = ColorSelect.Color;
                // Same conversion as for a:link: an opaque "ffrrggbb" name becomes "#rrggbb".
                _AhoverColor = ColorSelect.Color.Name;

                if (_AhoverColor.Substring(0, 2) == "ff")
                {
                    _AhoverColor = "#" + _AhoverColor.Substring(2, 6);
                }
            }
            ColorSelect.Dispose();
        }

        private void Button_CANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Button_INSERT_Click(object sender, EventArgs e)
        {
            // The code is written while the dialog is still open. Closing afterwards does not undo
            // the insertion.
            _InsertCode();
            this.Close();
        }

        private void _InsertCode()
        {
            // The caret position is captured once. Collapsing the selection to zero length makes
            // the SelectedText assignments that follow insert text rather than replace whatever
            // the user had selected.
            int _SelectionStart = _TextArea.SelectionStart;
            _TextArea.Select(_SelectionStart, 0);

            if (checkBox_A_Link.Checked)
            {
                // Each SelectedText assignment inserts at the caret and leaves the caret after the
                // new text, so setting SelectionColor first colors only that piece. With a pick of
                // #1a2b3c, the four steps give "\n a:link{color: #1a2b3c ;}" in selector,
                // property, value and selector colors.
                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "\n a:link{";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                _TextArea.SelectedText = "color: ";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                _TextArea.SelectedText = _AlinkColor + " ;";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "}";
            }

            // Rules always come out in the fixed order link, active, visited, hover, each on a new
            // line, regardless of the order in which the boxes were ticked.
            if (checkBox_A_Active.Checked)
            {
                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "\n a:active{";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                _TextArea.SelectedText = "color: ";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                _TextArea.SelectedText = _AactiveColor + " ;";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "}";
            }

            if (checkBox_A_Visited.Checked)
            {
                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "\n a:visited{";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                _TextArea.SelectedText = "color: ";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                _TextArea.SelectedText = _AvisitedColor + " ;";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "}";
            }

            if (checkBox_A_Hover.Checked)
            {
                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "\n a:hover{";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                _TextArea.SelectedText = "color: ";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                _TextArea.SelectedText = _AhoverColor + " ;";

                _TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                _TextArea.SelectedText = "}";
            }

            // Moves the caret to just after the first ';' found from one character past the
            // original caret. When a rule was inserted, that is the semicolon ending the first
            // rule's color value. The bound check keeps the Find start index within the text
            // length.
            if (_SelectionStart + 1 <= _TextArea.TextLength)
            {
                _TextArea.Select(_TextArea.Find(";", _SelectionStart + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
            }
            // Returns focus to the editor so the user can keep typing there once the dialog
            // closes.
            _TextArea.Focus();
        }

        private void _LanguageChange()
        {
            // Only the exact value "cz" selects Czech; any other value, including null, keeps the
            // English text.
            if (_Language == "cz")
            {
                label_Explanation.Text = "Font, velikost, rámeček, bold, italic, undelined, strikout, outline,\n muže být přidáno FONT průvodcem.";

                label_Cursor_explanation.Text = "Kurzor může být přidán CURSOR průvodcem.";
            }
            else
            {
                label_Explanation.Text = "Font, size, border, bold, italic, undelined, strikout, outline,\ncan be added by FONT Wizard.";

                label_Cursor_explanation.Text = "Cursor can be added by CURSOR Wizard.";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Insert_CSS_code_Alink_Form));
            this.checkBox_A_Link = new System.Windows.Forms.CheckBox();
            this.checkBox_A_Active = new System.Windows.Forms.CheckBox();
            this.checkBox_A_Visited = new System.Windows.Forms.CheckBox();
            this.checkBox_A_Hover = new System.Windows.Forms.CheckBox();
            this.label_Explanation = new System.Windows.Forms.Label();
            this.label_Cursor_explanation = new System.Windows.Forms.Label();
            this.button_AlinkColor = new System.Windows.Forms.Button();
            this.button_AactiveColor = new System.Windows.Forms.Button();
            this.button_AvisitedColor = new System.Windows.Forms.Button();
            this.button_AHoverColor = new System.Windows.Forms.Button();
            this.Button_INSERT = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.Button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // checkBox_A_Link
            // 
            this.checkBox_A_Link.AutoSize = true;
            this.checkBox_A_Link.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_A_Link.Location = new System.Drawing.Point(68, 13);
            this.checkBox_A_Link.Name = "checkBox_A_Link";
            this.checkBox_A_Link.Size = new System.Drawing.Size(51, 17);
            this.checkBox_A_Link.TabIndex = 0;
            this.checkBox_A_Link.Text = "a:link";
            this.checkBox_A_Link.UseVisualStyleBackColor = false;
            // 
            // checkBox_A_Active
            // 
            this.checkBox_A_Active.AutoSize = true;
            this.checkBox_A_Active.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_A_Active.Location = new System.Drawing.Point(68, 37);
            this.checkBox_A_Active.Name = "checkBox_A_Active";
            this.checkBox_A_Active.Size = new System.Drawing.Size(64, 17);
            this.checkBox_A_Active.TabIndex = 1;
            this.checkBox_A_Active.Text = "a:active";
            this.checkBox_A_Active.UseVisualStyleBackColor = false;
            // 
            // checkBox_A_Visited
            // 
            this.checkBox_A_Visited.AutoSize = true;
            this.checkBox_A_Visited.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_A_Visited.Location = new System.Drawing.Point(68, 61);
            this.checkBox_A_Visited.Name = "checkBox_A_Visited";
            this.checkBox_A_Visited.Size = new System.Drawing.Size(65, 17);
            this.checkBox_A_Visited.TabIndex = 2;
            this.checkBox_A_Visited.Text = "a:visited";
            this.checkBox_A_Visited.UseVisualStyleBackColor = false;
            // 
            // checkBox_A_Hover
            // 
            this.checkBox_A_Hover.AutoSize = true;
            this.checkBox_A_Hover.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_A_Hover.Location = new System.Drawing.Point(68, 85);
            this.checkBox_A_Hover.Name = "checkBox_A_Hover";
            this.checkBox_A_Hover.Size = new System.Drawing.Size(62, 17);
            this.checkBox_A_Hover.TabIndex = 3;
            this.checkBox_A_Hover.Text = "a:hover";
            this.checkBox_A_Hover.UseVisualStyleBackColor = false;
            // 
            // label_Explanation
            // 
            this.label_Explanation.AutoSize = true;
            this.label_Explanation.BackColor = System.Drawing.Color.Transparent;
            this.label_Explanation.Location = new System.Drawing.Point(5, 125);
            this.label_Explanation.Name = "label_Explanation";
            this.label_Explanation.Size = new System.Drawing.Size(273, 26);
            this.label_Explanation.TabIndex = 7;
            this.label_Explanation.Text = "Font, size, border, bold, italic, undelined, strikout, outline,\r\ncan be added by" +
                " FONT Wizard.";
            // 
            // label_Cursor_explanation
            // 
            this.label_Cursor_explanation.AutoSize = true;
            this.label_Cursor_explanation.BackColor = System.Drawing.Color.Transparent;
            this.label_Cursor_explanation.Location = new System.Drawing.Point(5, 154);
            this.label_Cursor_explanation.Name = "label_Cursor_explanation";
            this.label_Cursor_explanation.Size = new System.Drawing.Size(208, 13);
            this.label_Cursor_explanation.TabIndex = 8;
            this.label_Cursor_explanation.Text = "Cursor can be added by CURSOR Wizard.";
            // 
            // button_AlinkColor
            // 
            this.button_AlinkColor.BackColor = System.Drawing.Color.Transparent;
            this.button_AlinkColor.Location = new System.Drawing.Point(138, 9);
            this.button_AlinkColor.Name = "button_AlinkColor";
            this.button_AlinkColor.Size = new System.Drawing.Size(75, 23);
            this.button_AlinkColor.TabIndex = 9;
            this.button_AlinkColor.UseVisualStyleBackColor = false;
            this.button_AlinkColor.Click += new System.EventHandler(this.button_AlinkColor_Click);
            // 
            // button_AactiveColor
            // 
            this.button_AactiveColor.BackColor = System.Drawing.Color.Transparent;
            this.button_AactiveColor.Location = new System.Drawing.Point(138, 33);
            this.button_AactiveColor.Name = "button_AactiveColor";
            this.button_AactiveColor.Size = new System.Drawing.Size(75, 23);
            this.button_AactiveColor.TabIndex = 10;
            this.button_AactiveColor.UseVisualStyleBackColor = false;
            this.button_AactiveColor.Click += new System.EventHandler(this.button_AactiveColor_Click);
            // 
            // button_AvisitedColor
            // 
            this.button_AvisitedColor.BackColor = System.Drawing.Color.Transparent;
            this.button_AvisitedColor.Location = new System.Drawing.Point(138, 57);
            this.button_AvisitedColor.Name = "button_AvisitedColor";
            this.button_AvisitedColor.Size = new System.Drawing.Size(75, 23);
            this.button_AvisitedColor.TabIndex = 11;
            this.button_AvisitedColor.UseVisualStyleBackColor = false;
            this.button_AvisitedColor.Click += new System.EventHandler(this.button_AvisitedColor_Click);
            // 
            // button_AHoverColor
            // 
            this.button_AHoverColor.BackColor = System.Drawing.Color.Transparent;
            this.button_AHoverColor.Location = new System.Drawing.Point(138, 81);
            this.button_AHoverColor.Name = "button_AHoverColor";
            this.button_AHoverColor.Size = new System.Drawing.Size(75, 23);
            this.button_AHoverColor.TabIndex = 12;
            this.button_AHoverColor.UseVisualStyleBackColor = false;
            this.button_AHoverColor.Click += new System.EventHandler(this.button_AHoverColor_Click);
            // 
            // Button_INSERT
            // 
            this.Button_INSERT._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.Button_INSERT._BodyColor = System.Drawing.Color.Gray;
            this.Button_INSERT._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Button_INSERT._BodyColor_Top = System.Drawing.Color.Gray;
            this.Button_INSERT._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Button_INSERT._Clicked_WithButton = null;
            this.Button_INSERT._CornerRadius = 6;
            this.Button_INSERT._descriptionText = " ";
            this.Button_INSERT._descriptionTextCZ = " ";
            this.Button_INSERT._descriptionTextDE = " ";
            this.Button_INSERT._descriptionTextES = " ";
            this.Button_INSERT._descriptionTextFR = " ";
            this.Button_INSERT._descriptionTextGR = " ";
            this.Button_INSERT._descriptionTextIT = " ";
            this.Button_INSERT._descriptionTextPL = " ";
            this.Button_INSERT._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.Button_INSERT._DescrPanel_Multiline = true;
            this.Button_INSERT._DescrPanelShow = false;
            this.Button_INSERT._ImageLocation = new System.Drawing.Point(0, 0);
            this.Button_INSERT._ImageSize = new System.Drawing.Size(15, 15);
            this.Button_INSERT._TextLocation = new System.Drawing.Point(26, 5);
            this.Button_INSERT.BackColor = System.Drawing.Color.Transparent;
            this.Button_INSERT.Location = new System.Drawing.Point(160, 182);
            this.Button_INSERT.Name = "Button_INSERT";
            this.Button_INSERT.Size = new System.Drawing.Size(100, 23);
            this.Button_INSERT.TabIndex = 31;
            this.Button_INSERT.Text = "INSERT";
            this.Button_INSERT.ToolTip_FENRORIX = null;
            this.Button_INSERT.Click += new System.EventHandler(this.Button_INSERT_Click);
            // 
            // Button_CANCEL
            // 
            this.Button_CANCEL._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.Button_CANCEL._BodyColor = System.Drawing.Color.Gray;
            this.Button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Button_CANCEL._BodyColor_Top = System.Drawing.Color.Gray;
            this.Button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Button_CANCEL._Clicked_WithButton = null;
            this.Button_CANCEL._CornerRadius = 6;
            this.Button_CANCEL._descriptionText = " ";
            this.Button_CANCEL._descriptionTextCZ = " ";
            this.Button_CANCEL._descriptionTextDE = " ";
            this.Button_CANCEL._descriptionTextES = " ";
            this.Button_CANCEL._descriptionTextFR = " ";
            this.Button_CANCEL._descriptionTextGR = " ";
            this.Button_CANCEL._descriptionTextIT = " ";
            this.Button_CANCEL._descriptionTextPL = " ";
            this.Button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.Button_CANCEL._DescrPanel_Multiline = true;
            this.Button_CANCEL._DescrPanelShow = false;
            this.Button_CANCEL._ImageLocation = new System.Drawing.Point(0, 0);
            this.Button_CANCEL._ImageSize = new System.Drawing.Size(15, 15);
            this.Button_CANCEL._TextLocation = new System.Drawing.Point(24, 5);
            this.Button_CANCEL.BackColor = System.Drawing.Color.Transparent;
            this.Button_CANCEL.Location = new System.Drawing.Point(36, 182);
            this.Button_CANCEL.Name = "Button_CANCEL";
            this.Button_CANCEL.Size = new System.Drawing.Size(100, 23);
            this.Button_CANCEL.TabIndex = 30;
            this.Button_CANCEL.Text = "CANCEL";
            this.Button_CANCEL.ToolTip_FENRORIX = null;
            this.Button_CANCEL.Click += new System.EventHandler(this.Button_CANCEL_Click);
            // 
            // Insert_CSS_code_Alink_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(288, 214);
            this.Controls.Add(this.Button_INSERT);
            this.Controls.Add(this.Button_CANCEL);
            this.Controls.Add(this.button_AHoverColor);
            this.Controls.Add(this.button_AvisitedColor);
            this.Controls.Add(this.button_AactiveColor);
            this.Controls.Add(this.button_AlinkColor);
            this.Controls.Add(this.label_Cursor_explanation);
            this.Controls.Add(this.label_Explanation);
            this.Controls.Add(this.checkBox_A_Hover);
            this.Controls.Add(this.checkBox_A_Visited);
            this.Controls.Add(this.checkBox_A_Active);
            this.Controls.Add(this.checkBox_A_Link);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Insert_CSS_code_Alink_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert_CSS_code_Alink_Form";
            this.Load += new System.EventHandler(this.Insert_CSS_code_Alink_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
