using System;
using System.Drawing;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// Simple search in the active document (when PRO is off): Find (all appearances marked with the colour, when so set) and Find next.
    /// </summary>
    public class SearchText_Form : Form
    {
        private SyntaxHighlightingTextBox _TextArea;
        private Color _CodeSearch_Color;
        private bool _CodeSearch_All;
        private string _Language;

        public SearchText_Form(SyntaxHighlightingTextBox textArea, Color codeSearch_Color, bool codeSearch_MatchCase, bool codeSearch_All, string language)
        {
            InitializeComponent();
            _TextArea = textArea;
            _CodeSearch_Color = codeSearch_Color;
            _CodeSearch_All = codeSearch_All;
            _Language = language;
            checkBox_MatchCase.Checked = codeSearch_MatchCase;
            _LanguageChange();
        }

        private void button_Find_Click(object sender, EventArgs e)
        {
            if (textBox_Find.Text == "") return;
            if (_CodeSearch_All)
                CodeSearch_Class._Search_AllAppearances(_TextArea, textBox_Find.Text, _CodeSearch_Color, checkBox_MatchCase.Checked);
            else
                CodeSearch_Class._Search_FirstAppearance(_TextArea, textBox_Find.Text, _CodeSearch_Color, checkBox_MatchCase.Checked);
        }

        private void button_FindNext_Click(object sender, EventArgs e)
        {
            if (textBox_Find.Text == "") return;
            CodeSearch_Class._Search_FirstAppearance(_TextArea, textBox_Find.Text, _CodeSearch_Color, checkBox_MatchCase.Checked);
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Hledat";
                label_Find.Text = "Hledaný text :";
                checkBox_MatchCase.Text = "Rozlišuj malá a velká písmena";
                button_Find.Text = "Najít";
                button_FindNext.Text = "Najít další";
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Find = new System.Windows.Forms.Label();
            this.textBox_Find = new System.Windows.Forms.TextBox();
            this.checkBox_MatchCase = new System.Windows.Forms.CheckBox();
            this.button_Find = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_FindNext = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Find
            // 
            this.label_Find.Location = new System.Drawing.Point(8, 10);
            this.label_Find.Name = "label_Find";
            this.label_Find.Size = new System.Drawing.Size(300, 18);
            this.label_Find.Text = "Find what :";
            // 
            // textBox_Find
            // 
            this.textBox_Find.Location = new System.Drawing.Point(8, 30);
            this.textBox_Find.Name = "textBox_Find";
            this.textBox_Find.Size = new System.Drawing.Size(300, 20);
            this.textBox_Find.TabIndex = 0;
            // 
            // checkBox_MatchCase
            // 
            this.checkBox_MatchCase.Location = new System.Drawing.Point(8, 56);
            this.checkBox_MatchCase.Name = "checkBox_MatchCase";
            this.checkBox_MatchCase.Size = new System.Drawing.Size(300, 20);
            this.checkBox_MatchCase.TabIndex = 1;
            this.checkBox_MatchCase.Text = "Match case";
            // 
            // button_Find
            // 
            this.button_Find._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Find._TextLocation = new System.Drawing.Point(10, 6);
            this.button_Find.BackColor = System.Drawing.Color.Transparent;
            this.button_Find.Location = new System.Drawing.Point(108, 84);
            this.button_Find.Name = "button_Find";
            this.button_Find.Size = new System.Drawing.Size(96, 26);
            this.button_Find.TabIndex = 2;
            this.button_Find.Text = "Find";
            this.button_Find.Click += new System.EventHandler(this.button_Find_Click);
            // 
            // button_FindNext
            // 
            this.button_FindNext._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_FindNext._TextLocation = new System.Drawing.Point(10, 6);
            this.button_FindNext.BackColor = System.Drawing.Color.Transparent;
            this.button_FindNext.Location = new System.Drawing.Point(212, 84);
            this.button_FindNext.Name = "button_FindNext";
            this.button_FindNext.Size = new System.Drawing.Size(96, 26);
            this.button_FindNext.TabIndex = 3;
            this.button_FindNext.Text = "Find next";
            this.button_FindNext.Click += new System.EventHandler(this.button_FindNext_Click);
            // 
            // SearchText_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(316, 118);
            this.Controls.Add(this.label_Find);
            this.Controls.Add(this.textBox_Find);
            this.Controls.Add(this.checkBox_MatchCase);
            this.Controls.Add(this.button_Find);
            this.Controls.Add(this.button_FindNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SearchText_Form";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "Search";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Find;
        private System.Windows.Forms.TextBox textBox_Find;
        private System.Windows.Forms.CheckBox checkBox_MatchCase;
        private FENRORIX_Button5_ button_Find;
        private FENRORIX_Button5_ button_FindNext;
    }
}
