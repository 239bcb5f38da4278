using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The XFrames wizard (F.8:926): a title, a row or a column, and the frames' sources (one a line); Insert puts at the
    /// caret a frameset written as the XFrames palette buttons write their tags (frames, head, title, row/column, frame).
    /// The caller gives no language: it is the main window's, the document window's MDI parent (English without one).
    /// </summary>
    public class Insert_XFrames_Form : Form
    {
        private SyntaxHighlightingTextBox _TextArea;
        private string _Language = "en";

        public Insert_XFrames_Form(SyntaxHighlightingTextBox txtArea)
        {
            InitializeComponent();
            _TextArea = txtArea;
            comboBox_Layout.SelectedIndex = 0;
            Form document = txtArea.FindForm();
            if (document != null && document.MdiParent is Dormeza_Web_Editor_Form) _Language = ((Dormeza_Web_Editor_Form)document.MdiParent)._Language;
            if (_Language == "cz")
            {
                this.Text = "Průvodce XFrames";
                label_Title.Text = "Titulek :";
                label_Layout.Text = "Rámy vedle sebe v :";
                label_Sources.Text = "Zdroje rámů (jeden na řádek) :";
                button_Insert.Text = "Vložit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Insert_Click(object sender, EventArgs e)
        {
            string strLayout = comboBox_Layout.Text;
            string strFrames = "<frames title=\"" + textBox_Title.Text + "\">\n<head>\n  <title>" + textBox_Title.Text + "</title>\n</head>\n<" + strLayout + " id=\"" + strLayout + "1\">\n";
            int intFrame = 0;
            foreach (string strSource in textBox_Sources.Lines)
            {
                if (strSource.Trim() == "") continue;
                intFrame++;
                strFrames += "  <frame id=\"frame" + intFrame.ToString() + "\" source=\"" + strSource.Trim() + "\"></frame>\n";
            }
            strFrames += "</" + strLayout + ">\n</frames>\n";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strFrames, _TextArea);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.label_Layout = new System.Windows.Forms.Label();
            this.comboBox_Layout = new System.Windows.Forms.ComboBox();
            this.label_Sources = new System.Windows.Forms.Label();
            this.textBox_Sources = new System.Windows.Forms.TextBox();
            this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Location = new System.Drawing.Point(8, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(120, 20);
            this.label_Title.Text = "Title :";
            // 
            // textBox_Title
            // 
            this.textBox_Title.Location = new System.Drawing.Point(130, 10);
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.Size = new System.Drawing.Size(200, 20);
            this.textBox_Title.TabIndex = 0;
            // 
            // label_Layout
            // 
            this.label_Layout.Location = new System.Drawing.Point(8, 40);
            this.label_Layout.Name = "label_Layout";
            this.label_Layout.Size = new System.Drawing.Size(120, 20);
            this.label_Layout.Text = "Frames side by side in :";
            // 
            // comboBox_Layout
            // 
            this.comboBox_Layout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Layout.Items.AddRange(new object[] {
            "row",
            "column"});
            this.comboBox_Layout.Location = new System.Drawing.Point(130, 38);
            this.comboBox_Layout.Name = "comboBox_Layout";
            this.comboBox_Layout.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Layout.TabIndex = 1;
            // 
            // label_Sources
            // 
            this.label_Sources.Location = new System.Drawing.Point(8, 68);
            this.label_Sources.Name = "label_Sources";
            this.label_Sources.Size = new System.Drawing.Size(322, 20);
            this.label_Sources.Text = "Frame sources (one a line) :";
            // 
            // textBox_Sources
            // 
            this.textBox_Sources.AcceptsReturn = true;
            this.textBox_Sources.Location = new System.Drawing.Point(8, 90);
            this.textBox_Sources.Multiline = true;
            this.textBox_Sources.Name = "textBox_Sources";
            this.textBox_Sources.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Sources.Size = new System.Drawing.Size(322, 80);
            this.textBox_Sources.TabIndex = 2;
            this.textBox_Sources.Text = "frame1.html\r\nframe2.html";
            // 
            // button_Insert
            // 
            this.button_Insert._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Insert._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Insert.BackColor = System.Drawing.Color.Transparent;
            this.button_Insert.Location = new System.Drawing.Point(142, 180);
            this.button_Insert.Name = "button_Insert";
            this.button_Insert.Size = new System.Drawing.Size(88, 26);
            this.button_Insert.TabIndex = 3;
            this.button_Insert.Text = "Insert";
            this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(242, 180);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Insert_XFrames_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(340, 214);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.textBox_Title);
            this.Controls.Add(this.label_Layout);
            this.Controls.Add(this.comboBox_Layout);
            this.Controls.Add(this.label_Sources);
            this.Controls.Add(this.textBox_Sources);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Insert_XFrames_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XFrames wizard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.TextBox textBox_Title;
        private System.Windows.Forms.Label label_Layout;
        private System.Windows.Forms.ComboBox comboBox_Layout;
        private System.Windows.Forms.Label label_Sources;
        private System.Windows.Forms.TextBox textBox_Sources;
        private FENRORIX_Button5_ button_Insert;
        private FENRORIX_Button5_ button_Cancel;
    }
}
