using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The menu wizard (F.6:157): items (text and link) are entered into a list; Insert puts them into the document
    /// as a list of links (&lt;ul class="menu"&gt;). Links chosen with "..." are relative to the document's folder.
    /// </summary>
    public class Menu_Wizard_Form : Form
    {
        private SyntaxHighlightingTextBox _TextArea;
        private string _Language;
        private SyntaxHighlightColors_Class _UI_syntaxColors;
        private string _DirectoryPath;

        public Menu_Wizard_Form(SyntaxHighlightingTextBox textArea, string language, SyntaxHighlightColors_Class _UI_syntaxColors, string directoryPath)
        {
            InitializeComponent();
            _TextArea = textArea;
            _Language = language;
            this._UI_syntaxColors = _UI_syntaxColors;
            _DirectoryPath = directoryPath;
            _LanguageChange();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Průvodce menu";
                label_Text.Text = "Text :";
                label_Link.Text = "Odkaz :";
                button_Add.Text = "Přidat";
                button_Remove.Text = "Odebrat";
                columnHeader_Link.Text = "Odkaz";
                button_Insert.Text = "Vložit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (System.IO.Directory.Exists(_DirectoryPath)) openFileDialog.InitialDirectory = _DirectoryPath;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                textBox_Link.Text = FENRORIX_Universal_FileHelperFunctions._RelativePath(_DirectoryPath, openFileDialog.FileName);
            openFileDialog.Dispose();
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (textBox_Text.Text.Trim() == "") return;
            listView_Items.Items.Add(new ListViewItem(new string[] { textBox_Text.Text.Trim(), textBox_Link.Text.Trim() == "" ? "#" : textBox_Link.Text.Trim() }));
            textBox_Text.Text = "";
            textBox_Link.Text = "";
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_Items.SelectedItems) listView_Items.Items.Remove(item);
        }

        private void button_Insert_Click(object sender, EventArgs e)
        {
            if (listView_Items.Items.Count == 0)
            {
                if (_Language == "cz") MessageBox.Show("Nejdříve přidejte položky menu !");
                else MessageBox.Show("Add the menu items first !");
                return;
            }
            string strMenu = "<ul class=\"menu\">\n";
            foreach (ListViewItem item in listView_Items.Items)
                strMenu += "  <li><a href=\"" + item.SubItems[1].Text + "\">" + item.Text + "</a></li>\n";
            strMenu += "</ul>\n";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strMenu, _TextArea);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Text = new System.Windows.Forms.Label();
            this.label_Link = new System.Windows.Forms.Label();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.textBox_Link = new System.Windows.Forms.TextBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.listView_Items = new System.Windows.Forms.ListView();
            this.columnHeader_Text = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Link = new System.Windows.Forms.ColumnHeader();
            this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Text
            // 
            this.label_Text.Location = new System.Drawing.Point(8, 12);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(60, 20);
            this.label_Text.Text = "Text :";
            // 
            // label_Link
            // 
            this.label_Link.Location = new System.Drawing.Point(8, 40);
            this.label_Link.Name = "label_Link";
            this.label_Link.Size = new System.Drawing.Size(60, 20);
            this.label_Link.Text = "Link :";
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(70, 10);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(250, 20);
            this.textBox_Text.TabIndex = 0;
            // 
            // textBox_Link
            // 
            this.textBox_Link.Location = new System.Drawing.Point(70, 38);
            this.textBox_Link.Name = "textBox_Link";
            this.textBox_Link.Size = new System.Drawing.Size(214, 20);
            this.textBox_Link.TabIndex = 1;
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(288, 37);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(32, 22);
            this.button_Browse.TabIndex = 2;
            this.button_Browse.Text = "...";
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(328, 9);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(80, 22);
            this.button_Add.TabIndex = 3;
            this.button_Add.Text = "Add";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Location = new System.Drawing.Point(328, 37);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(80, 22);
            this.button_Remove.TabIndex = 4;
            this.button_Remove.Text = "Remove";
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // listView_Items
            // 
            this.listView_Items.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Text,
            this.columnHeader_Link});
            this.listView_Items.FullRowSelect = true;
            this.listView_Items.HideSelection = false;
            this.listView_Items.Location = new System.Drawing.Point(8, 68);
            this.listView_Items.Name = "listView_Items";
            this.listView_Items.Size = new System.Drawing.Size(400, 150);
            this.listView_Items.TabIndex = 5;
            this.listView_Items.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Text
            // 
            this.columnHeader_Text.Text = "Text";
            this.columnHeader_Text.Width = 160;
            // 
            // columnHeader_Link
            // 
            this.columnHeader_Link.Text = "Link";
            this.columnHeader_Link.Width = 230;
            // 
            // button_Insert
            // 
            this.button_Insert._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Insert._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Insert.BackColor = System.Drawing.Color.Transparent;
            this.button_Insert.Location = new System.Drawing.Point(220, 228);
            this.button_Insert.Name = "button_Insert";
            this.button_Insert.Size = new System.Drawing.Size(88, 26);
            this.button_Insert.TabIndex = 6;
            this.button_Insert.Text = "Insert";
            this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(320, 228);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Menu_Wizard_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(416, 262);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.label_Link);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.textBox_Link);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.button_Remove);
            this.Controls.Add(this.listView_Items);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Menu_Wizard_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menu wizard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Text;
        private System.Windows.Forms.Label label_Link;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.TextBox textBox_Link;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.ListView listView_Items;
        private System.Windows.Forms.ColumnHeader columnHeader_Text;
        private System.Windows.Forms.ColumnHeader columnHeader_Link;
        private FENRORIX_Button5_ button_Insert;
        private FENRORIX_Button5_ button_Cancel;
    }
}
