namespace FENRORIX
{
    partial class Search_Advanced_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Search_Advanced_Form));
            this.panel_CodeSearch = new System.Windows.Forms.Panel();
            this.radioButton_TextSelection = new System.Windows.Forms.RadioButton();
            this.radioButton_WholeDocument = new System.Windows.Forms.RadioButton();
            this.checkBox_MatchWholeWord = new System.Windows.Forms.CheckBox();
            this.pictureBox_Replace_Multiline = new System.Windows.Forms.PictureBox();
            this.pictureBox_Find_Multiline = new System.Windows.Forms.PictureBox();
            this.button_CodeSearch_FindNext = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_CodeSearch_ReplaceAll = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.checkBox_CodeSearch_MatchCase = new System.Windows.Forms.CheckBox();
            this.button_CodeSearch_Find = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_CodeSearch_ReplaceWith = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.textBox_CodeSearch_ReplaceWith = new System.Windows.Forms.TextBox();
            this.textBox_CodeSearch = new System.Windows.Forms.TextBox();
            this.label_FindText = new System.Windows.Forms.Label();
            this.label_ReplaceWith = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listBox_Result = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_CodeSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Replace_Multiline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Find_Multiline)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_CodeSearch
            // 
            this.panel_CodeSearch.BackColor = System.Drawing.Color.Wheat;
            this.panel_CodeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_CodeSearch.BackgroundImage")));
            this.panel_CodeSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CodeSearch.Controls.Add(this.radioButton_TextSelection);
            this.panel_CodeSearch.Controls.Add(this.radioButton_WholeDocument);
            this.panel_CodeSearch.Controls.Add(this.checkBox_MatchWholeWord);
            this.panel_CodeSearch.Controls.Add(this.pictureBox_Replace_Multiline);
            this.panel_CodeSearch.Controls.Add(this.pictureBox_Find_Multiline);
            this.panel_CodeSearch.Controls.Add(this.button_CodeSearch_FindNext);
            this.panel_CodeSearch.Controls.Add(this.button_CodeSearch_ReplaceAll);
            this.panel_CodeSearch.Controls.Add(this.checkBox_CodeSearch_MatchCase);
            this.panel_CodeSearch.Controls.Add(this.button_CodeSearch_Find);
            this.panel_CodeSearch.Controls.Add(this.button_CodeSearch_ReplaceWith);
            this.panel_CodeSearch.Controls.Add(this.textBox_CodeSearch_ReplaceWith);
            this.panel_CodeSearch.Controls.Add(this.textBox_CodeSearch);
            this.panel_CodeSearch.Controls.Add(this.label_FindText);
            this.panel_CodeSearch.Controls.Add(this.label_ReplaceWith);
            this.panel_CodeSearch.Location = new System.Drawing.Point(12, 12);
            this.panel_CodeSearch.Name = "panel_CodeSearch";
            this.panel_CodeSearch.Size = new System.Drawing.Size(393, 240);
            this.panel_CodeSearch.TabIndex = 36;
            // 
            // radioButton_TextSelection
            // 
            this.radioButton_TextSelection.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_TextSelection.Location = new System.Drawing.Point(200, 200);
            this.radioButton_TextSelection.Name = "radioButton_TextSelection";
            this.radioButton_TextSelection.Size = new System.Drawing.Size(165, 30);
            this.radioButton_TextSelection.TabIndex = 19;
            this.radioButton_TextSelection.Text = "Text selection";
            this.toolTip1.SetToolTip(this.radioButton_TextSelection, "Search only in selection");
            this.radioButton_TextSelection.UseVisualStyleBackColor = false;
            this.radioButton_TextSelection.CheckedChanged += new System.EventHandler(this.radioButton_TextSelection_CheckedChanged);
            // 
            // radioButton_WholeDocument
            // 
            this.radioButton_WholeDocument.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_WholeDocument.Checked = true;
            this.radioButton_WholeDocument.Location = new System.Drawing.Point(200, 172);
            this.radioButton_WholeDocument.Name = "radioButton_WholeDocument";
            this.radioButton_WholeDocument.Size = new System.Drawing.Size(165, 30);
            this.radioButton_WholeDocument.TabIndex = 18;
            this.radioButton_WholeDocument.TabStop = true;
            this.radioButton_WholeDocument.Text = "Whole document";
            this.toolTip1.SetToolTip(this.radioButton_WholeDocument, "Search in whole document");
            this.radioButton_WholeDocument.UseVisualStyleBackColor = false;
            this.radioButton_WholeDocument.CheckedChanged += new System.EventHandler(this.radioButton_CurrentDocument_CheckedChanged);
            // 
            // checkBox_MatchWholeWord
            // 
            this.checkBox_MatchWholeWord.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_MatchWholeWord.Location = new System.Drawing.Point(6, 207);
            this.checkBox_MatchWholeWord.Name = "checkBox_MatchWholeWord";
            this.checkBox_MatchWholeWord.Size = new System.Drawing.Size(198, 19);
            this.checkBox_MatchWholeWord.TabIndex = 15;
            this.checkBox_MatchWholeWord.Text = "Match whole word";
            this.toolTip1.SetToolTip(this.checkBox_MatchWholeWord, "When checked, search will ignore text inside of other text.");
            this.checkBox_MatchWholeWord.UseVisualStyleBackColor = false;
            this.checkBox_MatchWholeWord.CheckedChanged += new System.EventHandler(this.checkBox_MatchWholeWord_CheckedChanged);
            // 
            // pictureBox_Replace_Multiline
            // 
            this.pictureBox_Replace_Multiline.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Replace_Multiline.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Replace_Multiline.Image")));
            this.pictureBox_Replace_Multiline.Location = new System.Drawing.Point(255, 89);
            this.pictureBox_Replace_Multiline.Name = "pictureBox_Replace_Multiline";
            this.pictureBox_Replace_Multiline.Size = new System.Drawing.Size(19, 14);
            this.pictureBox_Replace_Multiline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Replace_Multiline.TabIndex = 14;
            this.pictureBox_Replace_Multiline.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Replace_Multiline, "Multiline - more than 1 line");
            this.pictureBox_Replace_Multiline.Click += new System.EventHandler(this.pictureBox_Replace_Multiline_Click);
            // 
            // pictureBox_Find_Multiline
            // 
            this.pictureBox_Find_Multiline.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Find_Multiline.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Find_Multiline.Image")));
            this.pictureBox_Find_Multiline.Location = new System.Drawing.Point(255, 21);
            this.pictureBox_Find_Multiline.Name = "pictureBox_Find_Multiline";
            this.pictureBox_Find_Multiline.Size = new System.Drawing.Size(19, 14);
            this.pictureBox_Find_Multiline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Find_Multiline.TabIndex = 13;
            this.pictureBox_Find_Multiline.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Find_Multiline, "Multiline - more than 1 line");
            this.pictureBox_Find_Multiline.Click += new System.EventHandler(this.pictureBox_Find_Multiline_Click);
            // 
            // button_CodeSearch_FindNext
            // 
            this.button_CodeSearch_FindNext._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_CodeSearch_FindNext._BodyColor = System.Drawing.Color.Gray;
            this.button_CodeSearch_FindNext._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_CodeSearch_FindNext._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_CodeSearch_FindNext._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_CodeSearch_FindNext._Clicked_WithButton = null;
            this.button_CodeSearch_FindNext._CornerRadius = 6;
            this.button_CodeSearch_FindNext._descriptionText = " ";
            this.button_CodeSearch_FindNext._descriptionTextCZ = " ";
            this.button_CodeSearch_FindNext._descriptionTextDE = " ";
            this.button_CodeSearch_FindNext._descriptionTextES = " ";
            this.button_CodeSearch_FindNext._descriptionTextFR = " ";
            this.button_CodeSearch_FindNext._descriptionTextGR = " ";
            this.button_CodeSearch_FindNext._descriptionTextIT = " ";
            this.button_CodeSearch_FindNext._descriptionTextPL = " ";
            this.button_CodeSearch_FindNext._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_CodeSearch_FindNext._DescrPanel_Multiline = true;
            this.button_CodeSearch_FindNext._DescrPanelShow = false;
            this.button_CodeSearch_FindNext._ImageLocation = new System.Drawing.Point(6, 4);
            this.button_CodeSearch_FindNext._ImageSize = new System.Drawing.Size(16, 16);
            this.button_CodeSearch_FindNext._TextLocation = new System.Drawing.Point(30, 5);
            this.button_CodeSearch_FindNext.BackColor = System.Drawing.Color.Transparent;
            this.button_CodeSearch_FindNext.Image = ((System.Drawing.Image)(resources.GetObject("button_CodeSearch_FindNext.Image")));
            this.button_CodeSearch_FindNext.Location = new System.Drawing.Point(286, 16);
            this.button_CodeSearch_FindNext.Name = "button_CodeSearch_FindNext";
            this.button_CodeSearch_FindNext.Size = new System.Drawing.Size(100, 24);
            this.button_CodeSearch_FindNext.TabIndex = 11;
            this.button_CodeSearch_FindNext.Text = "Find Next";
            this.toolTip1.SetToolTip(this.button_CodeSearch_FindNext, "Find first occurrence of text from cursor");
            this.button_CodeSearch_FindNext.ToolTip_FENRORIX = null;
            this.button_CodeSearch_FindNext.Click += new System.EventHandler(this.button_CodeSearch_FindNext_Click);
            // 
            // button_CodeSearch_ReplaceAll
            // 
            this.button_CodeSearch_ReplaceAll._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_CodeSearch_ReplaceAll._BodyColor = System.Drawing.Color.Gray;
            this.button_CodeSearch_ReplaceAll._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_CodeSearch_ReplaceAll._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_CodeSearch_ReplaceAll._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_CodeSearch_ReplaceAll._Clicked_WithButton = null;
            this.button_CodeSearch_ReplaceAll._CornerRadius = 6;
            this.button_CodeSearch_ReplaceAll._descriptionText = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextCZ = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextDE = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextES = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextFR = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextGR = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextIT = " ";
            this.button_CodeSearch_ReplaceAll._descriptionTextPL = " ";
            this.button_CodeSearch_ReplaceAll._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_CodeSearch_ReplaceAll._DescrPanel_Multiline = true;
            this.button_CodeSearch_ReplaceAll._DescrPanelShow = false;
            this.button_CodeSearch_ReplaceAll._ImageLocation = new System.Drawing.Point(6, 4);
            this.button_CodeSearch_ReplaceAll._ImageSize = new System.Drawing.Size(16, 16);
            this.button_CodeSearch_ReplaceAll._TextLocation = new System.Drawing.Point(30, 5);
            this.button_CodeSearch_ReplaceAll.BackColor = System.Drawing.Color.Transparent;
            this.button_CodeSearch_ReplaceAll.Image = ((System.Drawing.Image)(resources.GetObject("button_CodeSearch_ReplaceAll.Image")));
            this.button_CodeSearch_ReplaceAll.Location = new System.Drawing.Point(286, 120);
            this.button_CodeSearch_ReplaceAll.Name = "button_CodeSearch_ReplaceAll";
            this.button_CodeSearch_ReplaceAll.Size = new System.Drawing.Size(100, 24);
            this.button_CodeSearch_ReplaceAll.TabIndex = 12;
            this.button_CodeSearch_ReplaceAll.Text = "Replace All";
            this.toolTip1.SetToolTip(this.button_CodeSearch_ReplaceAll, "Find and replace all occurrences of text.");
            this.button_CodeSearch_ReplaceAll.ToolTip_FENRORIX = null;
            this.button_CodeSearch_ReplaceAll.Click += new System.EventHandler(this.button_CodeSearch_ReplaceAll_Click);
            // 
            // checkBox_CodeSearch_MatchCase
            // 
            this.checkBox_CodeSearch_MatchCase.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_CodeSearch_MatchCase.Location = new System.Drawing.Point(6, 179);
            this.checkBox_CodeSearch_MatchCase.Name = "checkBox_CodeSearch_MatchCase";
            this.checkBox_CodeSearch_MatchCase.Size = new System.Drawing.Size(198, 19);
            this.checkBox_CodeSearch_MatchCase.TabIndex = 10;
            this.checkBox_CodeSearch_MatchCase.Text = "Match case";
            this.toolTip1.SetToolTip(this.checkBox_CodeSearch_MatchCase, "Match case - when checked only same casing of text will be found");
            this.checkBox_CodeSearch_MatchCase.UseVisualStyleBackColor = false;
            this.checkBox_CodeSearch_MatchCase.CheckedChanged += new System.EventHandler(this.checkBox_CodeSearch_MatchCase_CheckedChanged);
            // 
            // button_CodeSearch_Find
            // 
            this.button_CodeSearch_Find._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_CodeSearch_Find._BodyColor = System.Drawing.Color.Gray;
            this.button_CodeSearch_Find._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_CodeSearch_Find._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_CodeSearch_Find._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_CodeSearch_Find._Clicked_WithButton = null;
            this.button_CodeSearch_Find._CornerRadius = 6;
            this.button_CodeSearch_Find._descriptionText = " ";
            this.button_CodeSearch_Find._descriptionTextCZ = " ";
            this.button_CodeSearch_Find._descriptionTextDE = " ";
            this.button_CodeSearch_Find._descriptionTextES = " ";
            this.button_CodeSearch_Find._descriptionTextFR = " ";
            this.button_CodeSearch_Find._descriptionTextGR = " ";
            this.button_CodeSearch_Find._descriptionTextIT = " ";
            this.button_CodeSearch_Find._descriptionTextPL = " ";
            this.button_CodeSearch_Find._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_CodeSearch_Find._DescrPanel_Multiline = true;
            this.button_CodeSearch_Find._DescrPanelShow = false;
            this.button_CodeSearch_Find._ImageLocation = new System.Drawing.Point(6, 4);
            this.button_CodeSearch_Find._ImageSize = new System.Drawing.Size(16, 16);
            this.button_CodeSearch_Find._TextLocation = new System.Drawing.Point(30, 5);
            this.button_CodeSearch_Find.BackColor = System.Drawing.Color.Transparent;
            this.button_CodeSearch_Find.Image = ((System.Drawing.Image)(resources.GetObject("button_CodeSearch_Find.Image")));
            this.button_CodeSearch_Find.Location = new System.Drawing.Point(286, 85);
            this.button_CodeSearch_Find.Name = "button_CodeSearch_Find";
            this.button_CodeSearch_Find.Size = new System.Drawing.Size(100, 24);
            this.button_CodeSearch_Find.TabIndex = 1;
            this.button_CodeSearch_Find.Text = "Find All";
            this.toolTip1.SetToolTip(this.button_CodeSearch_Find, "Find text and show report");
            this.button_CodeSearch_Find.ToolTip_FENRORIX = null;
            this.button_CodeSearch_Find.Click += new System.EventHandler(this.button_CodeSearch_Find_Click);
            // 
            // button_CodeSearch_ReplaceWith
            // 
            this.button_CodeSearch_ReplaceWith._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_CodeSearch_ReplaceWith._BodyColor = System.Drawing.Color.Gray;
            this.button_CodeSearch_ReplaceWith._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_CodeSearch_ReplaceWith._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_CodeSearch_ReplaceWith._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_CodeSearch_ReplaceWith._Clicked_WithButton = null;
            this.button_CodeSearch_ReplaceWith._CornerRadius = 6;
            this.button_CodeSearch_ReplaceWith._descriptionText = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextCZ = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextDE = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextES = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextFR = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextGR = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextIT = " ";
            this.button_CodeSearch_ReplaceWith._descriptionTextPL = " ";
            this.button_CodeSearch_ReplaceWith._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_CodeSearch_ReplaceWith._DescrPanel_Multiline = true;
            this.button_CodeSearch_ReplaceWith._DescrPanelShow = false;
            this.button_CodeSearch_ReplaceWith._ImageLocation = new System.Drawing.Point(6, 4);
            this.button_CodeSearch_ReplaceWith._ImageSize = new System.Drawing.Size(16, 16);
            this.button_CodeSearch_ReplaceWith._TextLocation = new System.Drawing.Point(30, 5);
            this.button_CodeSearch_ReplaceWith.BackColor = System.Drawing.Color.Transparent;
            this.button_CodeSearch_ReplaceWith.Image = ((System.Drawing.Image)(resources.GetObject("button_CodeSearch_ReplaceWith.Image")));
            this.button_CodeSearch_ReplaceWith.Location = new System.Drawing.Point(286, 51);
            this.button_CodeSearch_ReplaceWith.Name = "button_CodeSearch_ReplaceWith";
            this.button_CodeSearch_ReplaceWith.Size = new System.Drawing.Size(100, 24);
            this.button_CodeSearch_ReplaceWith.TabIndex = 4;
            this.button_CodeSearch_ReplaceWith.Text = "Replace";
            this.toolTip1.SetToolTip(this.button_CodeSearch_ReplaceWith, "Replace current selection");
            this.button_CodeSearch_ReplaceWith.ToolTip_FENRORIX = null;
            this.button_CodeSearch_ReplaceWith.Click += new System.EventHandler(this.button_CodeSearch_ReplaceWith_Click);
            // 
            // textBox_CodeSearch_ReplaceWith
            // 
            this.textBox_CodeSearch_ReplaceWith.AcceptsTab = true;
            this.textBox_CodeSearch_ReplaceWith.BackColor = System.Drawing.Color.White;
            this.textBox_CodeSearch_ReplaceWith.Location = new System.Drawing.Point(6, 85);
            this.textBox_CodeSearch_ReplaceWith.Name = "textBox_CodeSearch_ReplaceWith";
            this.textBox_CodeSearch_ReplaceWith.Size = new System.Drawing.Size(250, 20);
            this.textBox_CodeSearch_ReplaceWith.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_CodeSearch_ReplaceWith, "Replacing text");
            this.textBox_CodeSearch_ReplaceWith.WordWrap = false;
            // 
            // textBox_CodeSearch
            // 
            this.textBox_CodeSearch.AcceptsTab = true;
            this.textBox_CodeSearch.BackColor = System.Drawing.Color.White;
            this.textBox_CodeSearch.Location = new System.Drawing.Point(6, 18);
            this.textBox_CodeSearch.Name = "textBox_CodeSearch";
            this.textBox_CodeSearch.Size = new System.Drawing.Size(250, 20);
            this.textBox_CodeSearch.TabIndex = 0;
            this.toolTip1.SetToolTip(this.textBox_CodeSearch, "Text searched for");
            this.textBox_CodeSearch.WordWrap = false;
            this.textBox_CodeSearch.TextChanged += new System.EventHandler(this.textBox_CodeSearch_TextChanged);
            // 
            // label_FindText
            // 
            this.label_FindText.BackColor = System.Drawing.Color.Transparent;
            this.label_FindText.Location = new System.Drawing.Point(8, 6);
            this.label_FindText.Name = "label_FindText";
            this.label_FindText.Size = new System.Drawing.Size(258, 14);
            this.label_FindText.TabIndex = 2;
            this.label_FindText.Text = "Find text:";
            // 
            // label_ReplaceWith
            // 
            this.label_ReplaceWith.BackColor = System.Drawing.Color.Transparent;
            this.label_ReplaceWith.Location = new System.Drawing.Point(8, 73);
            this.label_ReplaceWith.Name = "label_ReplaceWith";
            this.label_ReplaceWith.Size = new System.Drawing.Size(258, 14);
            this.label_ReplaceWith.TabIndex = 5;
            this.label_ReplaceWith.Text = "Replace with:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Wheat;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.listBox_Result);
            this.panel1.Location = new System.Drawing.Point(12, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(393, 240);
            this.panel1.TabIndex = 37;
            // 
            // listBox_Result
            // 
            this.listBox_Result.ColumnWidth = 380;
            this.listBox_Result.FormattingEnabled = true;
            this.listBox_Result.HorizontalScrollbar = true;
            this.listBox_Result.Location = new System.Drawing.Point(3, 3);
            this.listBox_Result.Name = "listBox_Result";
            this.listBox_Result.Size = new System.Drawing.Size(385, 225);
            this.listBox_Result.TabIndex = 38;
            this.toolTip1.SetToolTip(this.listBox_Result, "Result of search. Click on item to see the found text in document.");
            this.listBox_Result.SelectedIndexChanged += new System.EventHandler(this.listBox_Result_SelectedIndexChanged);
            // 
            // Search_Advanced_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(417, 529);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_CodeSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Search_Advanced_Form";
            this.ShowInTaskbar = false;
            this.Text = "Search Advanced";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Search_Advanced_Form_Load);
            this.panel_CodeSearch.ResumeLayout(false);
            this.panel_CodeSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Replace_Multiline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Find_Multiline)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_CodeSearch;
        private System.Windows.Forms.CheckBox checkBox_CodeSearch_MatchCase;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CodeSearch_Find;
        public FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CodeSearch_ReplaceWith;
        private System.Windows.Forms.TextBox textBox_CodeSearch_ReplaceWith;
        private System.Windows.Forms.TextBox textBox_CodeSearch;
        private System.Windows.Forms.Label label_FindText;
        private System.Windows.Forms.Label label_ReplaceWith;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CodeSearch_FindNext;
        public FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CodeSearch_ReplaceAll;
        private System.Windows.Forms.PictureBox pictureBox_Find_Multiline;
        private System.Windows.Forms.PictureBox pictureBox_Replace_Multiline;
        private System.Windows.Forms.RadioButton radioButton_TextSelection;
        private System.Windows.Forms.RadioButton radioButton_WholeDocument;
        private System.Windows.Forms.CheckBox checkBox_MatchWholeWord;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListBox listBox_Result;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
