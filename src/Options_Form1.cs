using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors;

namespace FENRORIX
{
    /// <summary>
    /// Options of Dormeza Web Editor: the documents' font, the syntax colours and document background, the editor's switches
    /// and the user buttons. Shows the main window's current settings; _ShowDialog_and_returnChanges() gives them back
    /// (null on Cancel) at the indices the main window reads: 1 font, 2 font size, 7 autocomplete, 8 buttons' descriptions,
    /// 20 document background (ARGB), 24 PHP variables picker, 25 PHP formatting, 27 search all, 28 search match case,
    /// 29 print in colour, 42-45 user buttons.
    /// </summary>
    public class Options_Form1 : Form
    {
        public bool _changesInColors;
        public bool _changesInFont;
        public bool _changesInShowButtonDescr;
        public bool _changesInUserButtons;
        public SyntaxHighlightColors_Class _UI_syntaxColors = new SyntaxHighlightColors_Class();

        private Dormeza_Web_Editor_Form mMainForm;
        private string[] mUserButton_TEXT;

        public Options_Form1(Form mainForm)
        {
            InitializeComponent();
            mMainForm = (Dormeza_Web_Editor_Form)mainForm;

            // the colours are edited on a copy: the main window takes it only on OK
            foreach (FieldInfo field in typeof(SyntaxHighlightColors_Class).GetFields())
            {
                field.SetValue(_UI_syntaxColors, field.GetValue(mMainForm._UI_syntaxColors));
                if (field.FieldType == typeof(Color)) listBox_Colors.Items.Add(field.Name);
            }
            foreach (FontFamily family in FontFamily.Families)
                comboBox_FontName.Items.Add(family.Name);
            comboBox_FontName.Text = mMainForm._UI_FontName;
            numericUpDown_FontSize.Value = mMainForm._UI_FontSize;
            checkBox_AutoComplete.Checked = mMainForm._AutoComplete;
            checkBox_ShowButtonDescr.Checked = mMainForm._blnShowButtonDescr;
            checkBox_PHPvariablesPicker.Checked = mMainForm._PHPvariablesPicker;
            checkBox_PHPformating.Checked = mMainForm._PHPformating;
            checkBox_CodeSearch_All.Checked = mMainForm._CodeSearch_All;
            checkBox_CodeSearch_MatchCase.Checked = mMainForm._CodeSearch_MatchCase;
            checkBox_PrintInColor.Checked = mMainForm._PrintInColor;
            mUserButton_TEXT = new string[] { mMainForm._UserButton_TEXT1, mMainForm._UserButton_TEXT2, mMainForm._UserButton_TEXT3, mMainForm._UserButton_TEXT4 };
            _LanguageChange(mMainForm._Language);
        }

        public string[] _ShowDialog_and_returnChanges()
        {
            if (this.ShowDialog() != DialogResult.OK) return null;

            string[] arrString = new string[46];
            arrString[1] = comboBox_FontName.Text;
            arrString[2] = ((int)numericUpDown_FontSize.Value).ToString();
            arrString[7] = checkBox_AutoComplete.Checked.ToString();
            arrString[8] = checkBox_ShowButtonDescr.Checked.ToString();
            arrString[20] = _UI_syntaxColors.Document_BackColor.ToArgb().ToString();
            arrString[24] = checkBox_PHPvariablesPicker.Checked.ToString();
            arrString[25] = checkBox_PHPformating.Checked.ToString();
            arrString[27] = checkBox_CodeSearch_All.Checked.ToString();
            arrString[28] = checkBox_CodeSearch_MatchCase.Checked.ToString();
            arrString[29] = checkBox_PrintInColor.Checked.ToString();
            mUserButton_TEXT.CopyTo(arrString, 42);

            _changesInFont = arrString[1] != mMainForm._UI_FontName || arrString[2] != mMainForm._UI_FontSize.ToString();
            _changesInShowButtonDescr = checkBox_ShowButtonDescr.Checked != mMainForm._blnShowButtonDescr;
            return arrString;
        }

        private void listBox_Colors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Colors.SelectedIndex < 0) return;
            label_Color.BackColor = (Color)typeof(SyntaxHighlightColors_Class).GetField((string)listBox_Colors.SelectedItem).GetValue(_UI_syntaxColors);
        }

        private void label_Color_Click(object sender, EventArgs e)
        {
            if (listBox_Colors.SelectedIndex < 0) return;
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = label_Color.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
                label_Color.BackColor = colorDialog.Color;
            colorDialog.Dispose();
        }

        // the chosen colour goes to the selected syntax colour
        private void label_Color_BackColorChanged(object sender, EventArgs e)
        {
            if (listBox_Colors.SelectedIndex < 0) return;
            FieldInfo field = typeof(SyntaxHighlightColors_Class).GetField((string)listBox_Colors.SelectedItem);
            if (((Color)field.GetValue(_UI_syntaxColors)).ToArgb() != label_Color.BackColor.ToArgb())
            {
                field.SetValue(_UI_syntaxColors, label_Color.BackColor);
                _changesInColors = true;
            }
        }

        private void button_UserButtons_Click(object sender, EventArgs e)
        {
            UserButtons_SetForm userButtons = new UserButtons_SetForm(mUserButton_TEXT[0], mUserButton_TEXT[1], mUserButton_TEXT[2], mUserButton_TEXT[3]);
            userButtons.ShowDialog(this);
            if (userButtons._changesInUserButtons)
            {
                mUserButton_TEXT = new string[] { userButtons.textBox_UserButton1.Text, userButtons.textBox_UserButton2.Text, userButtons.textBox_UserButton3.Text, userButtons.textBox_UserButton4.Text };
                _changesInUserButtons = true;
            }
            userButtons.Dispose();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void _LanguageChange(string language)
        {
            if (language == "cz")
            {
                this.Text = "Nastavení";
                groupBox_Font.Text = "Písmo dokumentů";
                groupBox_Colors.Text = "Barvy (klikněte na barvu pro změnu)";
                checkBox_AutoComplete.Text = "Automatické doplňování";
                checkBox_ShowButtonDescr.Text = "Zobrazovat popisy tlačítek";
                checkBox_PHPvariablesPicker.Text = "Výběr PHP proměnných";
                checkBox_PHPformating.Text = "Formátování PHP";
                checkBox_CodeSearch_All.Text = "Hledání: označit všechny výskyty";
                checkBox_CodeSearch_MatchCase.Text = "Hledání: rozlišovat velikost písmen";
                checkBox_PrintInColor.Text = "Tisk v barvě";
                button_UserButtons.Text = "Uživatelská tlačítka";
                button_Cancel.Text = "Zrušit";
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox_Font = new System.Windows.Forms.GroupBox();
            this.comboBox_FontName = new System.Windows.Forms.ComboBox();
            this.numericUpDown_FontSize = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Colors = new System.Windows.Forms.GroupBox();
            this.listBox_Colors = new System.Windows.Forms.ListBox();
            this.label_Color = new System.Windows.Forms.Label();
            this.groupBox_Editor = new System.Windows.Forms.GroupBox();
            this.checkBox_AutoComplete = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowButtonDescr = new System.Windows.Forms.CheckBox();
            this.checkBox_PHPvariablesPicker = new System.Windows.Forms.CheckBox();
            this.checkBox_PHPformating = new System.Windows.Forms.CheckBox();
            this.checkBox_CodeSearch_All = new System.Windows.Forms.CheckBox();
            this.checkBox_CodeSearch_MatchCase = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintInColor = new System.Windows.Forms.CheckBox();
            this.button_UserButtons = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.groupBox_Font.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FontSize)).BeginInit();
            this.groupBox_Colors.SuspendLayout();
            this.groupBox_Editor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Font
            // 
            this.groupBox_Font.Controls.Add(this.comboBox_FontName);
            this.groupBox_Font.Controls.Add(this.numericUpDown_FontSize);
            this.groupBox_Font.Location = new System.Drawing.Point(8, 8);
            this.groupBox_Font.Name = "groupBox_Font";
            this.groupBox_Font.Size = new System.Drawing.Size(300, 56);
            this.groupBox_Font.Text = "Font of documents";
            // 
            // comboBox_FontName
            // 
            this.comboBox_FontName.Location = new System.Drawing.Point(8, 22);
            this.comboBox_FontName.Name = "comboBox_FontName";
            this.comboBox_FontName.Size = new System.Drawing.Size(210, 21);
            this.comboBox_FontName.TabIndex = 0;
            // 
            // numericUpDown_FontSize
            // 
            this.numericUpDown_FontSize.Location = new System.Drawing.Point(228, 22);
            this.numericUpDown_FontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.numericUpDown_FontSize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.numericUpDown_FontSize.Name = "numericUpDown_FontSize";
            this.numericUpDown_FontSize.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_FontSize.TabIndex = 1;
            this.numericUpDown_FontSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // groupBox_Colors
            // 
            this.groupBox_Colors.Controls.Add(this.listBox_Colors);
            this.groupBox_Colors.Controls.Add(this.label_Color);
            this.groupBox_Colors.Location = new System.Drawing.Point(8, 70);
            this.groupBox_Colors.Name = "groupBox_Colors";
            this.groupBox_Colors.Size = new System.Drawing.Size(300, 202);
            this.groupBox_Colors.Text = "Colours (click the colour to change it)";
            // 
            // listBox_Colors
            // 
            this.listBox_Colors.Location = new System.Drawing.Point(8, 20);
            this.listBox_Colors.Name = "listBox_Colors";
            this.listBox_Colors.Size = new System.Drawing.Size(210, 173);
            this.listBox_Colors.TabIndex = 2;
            this.listBox_Colors.SelectedIndexChanged += new System.EventHandler(this.listBox_Colors_SelectedIndexChanged);
            // 
            // label_Color
            // 
            this.label_Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_Color.Location = new System.Drawing.Point(228, 20);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(60, 40);
            this.label_Color.Click += new System.EventHandler(this.label_Color_Click);
            this.label_Color.BackColorChanged += new System.EventHandler(this.label_Color_BackColorChanged);
            // 
            // groupBox_Editor
            // 
            this.groupBox_Editor.Controls.Add(this.checkBox_AutoComplete);
            this.groupBox_Editor.Controls.Add(this.checkBox_ShowButtonDescr);
            this.groupBox_Editor.Controls.Add(this.checkBox_PHPvariablesPicker);
            this.groupBox_Editor.Controls.Add(this.checkBox_PHPformating);
            this.groupBox_Editor.Controls.Add(this.checkBox_CodeSearch_All);
            this.groupBox_Editor.Controls.Add(this.checkBox_CodeSearch_MatchCase);
            this.groupBox_Editor.Controls.Add(this.checkBox_PrintInColor);
            this.groupBox_Editor.Location = new System.Drawing.Point(316, 8);
            this.groupBox_Editor.Name = "groupBox_Editor";
            this.groupBox_Editor.Size = new System.Drawing.Size(260, 264);
            this.groupBox_Editor.Text = "Editor";
            // 
            // checkBox_AutoComplete
            // 
            this.checkBox_AutoComplete.Location = new System.Drawing.Point(8, 20);
            this.checkBox_AutoComplete.Name = "checkBox_AutoComplete";
            this.checkBox_AutoComplete.Size = new System.Drawing.Size(244, 24);
            this.checkBox_AutoComplete.TabIndex = 3;
            this.checkBox_AutoComplete.Text = "Autocomplete";
            // 
            // checkBox_ShowButtonDescr
            // 
            this.checkBox_ShowButtonDescr.Location = new System.Drawing.Point(8, 52);
            this.checkBox_ShowButtonDescr.Name = "checkBox_ShowButtonDescr";
            this.checkBox_ShowButtonDescr.Size = new System.Drawing.Size(244, 24);
            this.checkBox_ShowButtonDescr.TabIndex = 4;
            this.checkBox_ShowButtonDescr.Text = "Show the buttons' descriptions";
            // 
            // checkBox_PHPvariablesPicker
            // 
            this.checkBox_PHPvariablesPicker.Location = new System.Drawing.Point(8, 84);
            this.checkBox_PHPvariablesPicker.Name = "checkBox_PHPvariablesPicker";
            this.checkBox_PHPvariablesPicker.Size = new System.Drawing.Size(244, 24);
            this.checkBox_PHPvariablesPicker.TabIndex = 5;
            this.checkBox_PHPvariablesPicker.Text = "PHP variables picker";
            // 
            // checkBox_PHPformating
            // 
            this.checkBox_PHPformating.Location = new System.Drawing.Point(8, 116);
            this.checkBox_PHPformating.Name = "checkBox_PHPformating";
            this.checkBox_PHPformating.Size = new System.Drawing.Size(244, 24);
            this.checkBox_PHPformating.TabIndex = 6;
            this.checkBox_PHPformating.Text = "PHP formatting";
            // 
            // checkBox_CodeSearch_All
            // 
            this.checkBox_CodeSearch_All.Location = new System.Drawing.Point(8, 148);
            this.checkBox_CodeSearch_All.Name = "checkBox_CodeSearch_All";
            this.checkBox_CodeSearch_All.Size = new System.Drawing.Size(244, 24);
            this.checkBox_CodeSearch_All.TabIndex = 7;
            this.checkBox_CodeSearch_All.Text = "Search: mark all appearances";
            // 
            // checkBox_CodeSearch_MatchCase
            // 
            this.checkBox_CodeSearch_MatchCase.Location = new System.Drawing.Point(8, 180);
            this.checkBox_CodeSearch_MatchCase.Name = "checkBox_CodeSearch_MatchCase";
            this.checkBox_CodeSearch_MatchCase.Size = new System.Drawing.Size(244, 24);
            this.checkBox_CodeSearch_MatchCase.TabIndex = 8;
            this.checkBox_CodeSearch_MatchCase.Text = "Search: match case";
            // 
            // checkBox_PrintInColor
            // 
            this.checkBox_PrintInColor.Location = new System.Drawing.Point(8, 212);
            this.checkBox_PrintInColor.Name = "checkBox_PrintInColor";
            this.checkBox_PrintInColor.Size = new System.Drawing.Size(244, 24);
            this.checkBox_PrintInColor.TabIndex = 9;
            this.checkBox_PrintInColor.Text = "Print in colour";
            // 
            // button_UserButtons
            // 
            this.button_UserButtons._TextLocation = new System.Drawing.Point(12, 6);
            this.button_UserButtons.BackColor = System.Drawing.Color.Transparent;
            this.button_UserButtons.Location = new System.Drawing.Point(8, 282);
            this.button_UserButtons.Name = "button_UserButtons";
            this.button_UserButtons.Size = new System.Drawing.Size(150, 26);
            this.button_UserButtons.TabIndex = 10;
            this.button_UserButtons.Text = "User buttons";
            this.button_UserButtons.Click += new System.EventHandler(this.button_UserButtons_Click);
            // 
            // button_OK
            // 
            this.button_OK._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_OK._TextLocation = new System.Drawing.Point(32, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(380, 282);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(92, 26);
            this.button_OK.TabIndex = 11;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(20, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(484, 282);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 26);
            this.button_Cancel.TabIndex = 12;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Options_Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 316);
            this.Controls.Add(this.groupBox_Font);
            this.Controls.Add(this.groupBox_Colors);
            this.Controls.Add(this.groupBox_Editor);
            this.Controls.Add(this.button_UserButtons);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Options_Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.groupBox_Font.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FontSize)).EndInit();
            this.groupBox_Colors.ResumeLayout(false);
            this.groupBox_Editor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_Font;
        private System.Windows.Forms.ComboBox comboBox_FontName;
        private System.Windows.Forms.NumericUpDown numericUpDown_FontSize;
        private System.Windows.Forms.GroupBox groupBox_Colors;
        private System.Windows.Forms.ListBox listBox_Colors;
        private System.Windows.Forms.Label label_Color;
        private System.Windows.Forms.GroupBox groupBox_Editor;
        private System.Windows.Forms.CheckBox checkBox_AutoComplete;
        private System.Windows.Forms.CheckBox checkBox_ShowButtonDescr;
        private System.Windows.Forms.CheckBox checkBox_PHPvariablesPicker;
        private System.Windows.Forms.CheckBox checkBox_PHPformating;
        private System.Windows.Forms.CheckBox checkBox_CodeSearch_All;
        private System.Windows.Forms.CheckBox checkBox_CodeSearch_MatchCase;
        private System.Windows.Forms.CheckBox checkBox_PrintInColor;
        private FENRORIX_Button5_ button_UserButtons;
        private FENRORIX_Button5_ button_OK;
        private FENRORIX_Button5_ button_Cancel;
    }
}
