using System;
using System.Collections;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// Snippets editing: each snippet has a name, a category (one of the Snippets tree's roots) and its code.
    /// _SnippetsArray [n, 3] holds them after each change: name, category, code.
    /// </summary>
    public class Snippets_Form : Form
    {
        public string[,] _SnippetsArray;

        private ArrayList mSnippets = new ArrayList();   // string[3]: name, category, code
        private string _Language;
        private string _Version_;

        public Snippets_Form(string[,] snippetsArray, string language, string version)
        {
            InitializeComponent();
            _SnippetsArray = snippetsArray;
            _Language = language;
            _Version_ = version;
            if (snippetsArray != null && snippetsArray.GetLength(1) == 3)
            {
                for (int i = 0; i < snippetsArray.GetLength(0); i++)
                {
                    if (snippetsArray[i, 0] != null)
                        mSnippets.Add(new string[] { snippetsArray[i, 0], snippetsArray[i, 1], snippetsArray[i, 2] });
                }
            }
            comboBox_Category.SelectedIndex = 0;
            _UpdateList();
            _LanguageChange();
        }

        private void _UpdateList()
        {
            listBox_Snippets.Items.Clear();
            foreach (string[] snippet in mSnippets)
                listBox_Snippets.Items.Add(snippet[0] + "  (" + snippet[1] + ")");
        }

        private void _UpdateArray()
        {
            _SnippetsArray = new string[mSnippets.Count, 3];
            for (int i = 0; i < mSnippets.Count; i++)
            {
                string[] snippet = (string[])mSnippets[i];
                _SnippetsArray[i, 0] = snippet[0];
                _SnippetsArray[i, 1] = snippet[1];
                _SnippetsArray[i, 2] = snippet[2];
            }
        }

        private void listBox_Snippets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Snippets.SelectedIndex < 0) return;
            string[] snippet = (string[])mSnippets[listBox_Snippets.SelectedIndex];
            textBox_Name.Text = snippet[0];
            comboBox_Category.Text = snippet[1];
            textBox_Code.Text = snippet[2].Replace("\n", "\r\n");
        }

        /// <summary>
        /// Adds the snippet, or saves it over the one of the same name.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (textBox_Name.Text.Trim() == "") return;
            string[] snippet = { textBox_Name.Text.Trim(), comboBox_Category.Text, textBox_Code.Text.Replace("\r", "") };
            int index = 0;
            while (index < mSnippets.Count && ((string[])mSnippets[index])[0] != snippet[0]) index++;
            if (index < mSnippets.Count) mSnippets[index] = snippet;
            else mSnippets.Add(snippet);
            _UpdateArray();
            _UpdateList();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (listBox_Snippets.SelectedIndex < 0) return;
            mSnippets.RemoveAt(listBox_Snippets.SelectedIndex);
            _UpdateArray();
            _UpdateList();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Snippety - Dormeza Web Editor " + _Version_;
                label_Name.Text = "Jméno :";
                label_Category.Text = "Kategorie :";
                label_Code.Text = "Kód :";
                button_Add.Text = "Uložit";
                button_Delete.Text = "Smazat";
                button_Close.Text = "Zavřít";
            }
            else this.Text = "Snippets - Dormeza Web Editor " + _Version_;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.listBox_Snippets = new System.Windows.Forms.ListBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Category = new System.Windows.Forms.Label();
            this.comboBox_Category = new System.Windows.Forms.ComboBox();
            this.label_Code = new System.Windows.Forms.Label();
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.button_Add = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Delete = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Close = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // listBox_Snippets
            // 
            this.listBox_Snippets.Location = new System.Drawing.Point(8, 8);
            this.listBox_Snippets.Name = "listBox_Snippets";
            this.listBox_Snippets.Size = new System.Drawing.Size(200, 316);
            this.listBox_Snippets.TabIndex = 0;
            this.listBox_Snippets.SelectedIndexChanged += new System.EventHandler(this.listBox_Snippets_SelectedIndexChanged);
            // 
            // label_Name
            // 
            this.label_Name.Location = new System.Drawing.Point(216, 10);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(80, 18);
            this.label_Name.Text = "Name :";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(300, 8);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(232, 20);
            this.textBox_Name.TabIndex = 1;
            // 
            // label_Category
            // 
            this.label_Category.Location = new System.Drawing.Point(216, 38);
            this.label_Category.Name = "label_Category";
            this.label_Category.Size = new System.Drawing.Size(80, 18);
            this.label_Category.Text = "Category :";
            // 
            // comboBox_Category
            // 
            this.comboBox_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_Category.Items.AddRange(new object[] {
            "HTML", "XHTML", "CSS", "JavaScript", "AJAX", "PHP", "RSS", "XSLT", "SVG", "Ruby", "mobile", "others"});
            this.comboBox_Category.Location = new System.Drawing.Point(300, 36);
            this.comboBox_Category.Name = "comboBox_Category";
            this.comboBox_Category.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Category.TabIndex = 2;
            // 
            // label_Code
            // 
            this.label_Code.Location = new System.Drawing.Point(216, 66);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(80, 18);
            this.label_Code.Text = "Code :";
            // 
            // textBox_Code
            // 
            this.textBox_Code.AcceptsReturn = true;
            this.textBox_Code.AcceptsTab = true;
            this.textBox_Code.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBox_Code.Location = new System.Drawing.Point(216, 86);
            this.textBox_Code.Multiline = true;
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Code.Size = new System.Drawing.Size(316, 200);
            this.textBox_Code.TabIndex = 3;
            this.textBox_Code.WordWrap = false;
            // 
            // button_Add
            // 
            this.button_Add._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Add._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Add.BackColor = System.Drawing.Color.Transparent;
            this.button_Add.Location = new System.Drawing.Point(216, 296);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(96, 26);
            this.button_Add.TabIndex = 4;
            this.button_Add.Text = "Save";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Delete
            // 
            this.button_Delete._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Delete.BackColor = System.Drawing.Color.Transparent;
            this.button_Delete.Location = new System.Drawing.Point(326, 296);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(96, 26);
            this.button_Delete.TabIndex = 5;
            this.button_Delete.Text = "Delete";
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Close
            // 
            this.button_Close._TextLocation = new System.Drawing.Point(26, 6);
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(436, 296);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(96, 26);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "Close";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Snippets_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(540, 332);
            this.Controls.Add(this.listBox_Snippets);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_Category);
            this.Controls.Add(this.comboBox_Category);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.textBox_Code);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Snippets_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Snippets";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ListBox listBox_Snippets;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Category;
        private System.Windows.Forms.ComboBox comboBox_Category;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.TextBox textBox_Code;
        private FENRORIX_Button5_ button_Add;
        private FENRORIX_Button5_ button_Delete;
        private FENRORIX_Button5_ button_Close;
    }
}
