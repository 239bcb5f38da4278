using System;
using System.Security;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The RSS wizard (F.5:623): the channel's title, link and description and a list of items entered;
    /// Insert puts an RSS 2.0 channel (the RSS template's &lt;rss&gt; element) with those items into the document.
    /// </summary>
    public class RSS_Wizard_Form : Form
    {
        private string _Language;
        private SyntaxHighlightingTextBox _TextArea;
        private SyntaxHighlightColors_Class _UI_syntaxColors;

        public RSS_Wizard_Form(string language, SyntaxHighlightingTextBox textArea, SyntaxHighlightColors_Class _UI_syntaxColors)
        {
            InitializeComponent();
            _Language = language;
            _TextArea = textArea;
            this._UI_syntaxColors = _UI_syntaxColors;
            _LanguageChange();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Průvodce RSS";
                groupBox_Channel.Text = "Kanál";
                groupBox_Item.Text = "Položka";
                label_ChannelTitle.Text = label_ItemTitle.Text = columnHeader_Title.Text = "Název";
                label_ChannelLink.Text = label_ItemLink.Text = columnHeader_Link.Text = "Odkaz";
                label_ChannelDescription.Text = label_ItemDescription.Text = columnHeader_Description.Text = "Popis";
                button_Add.Text = "Přidat";
                button_Remove.Text = "Odebrat";
                button_Insert.Text = "Vložit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (textBox_ItemTitle.Text.Trim() == "" && textBox_ItemDescription.Text.Trim() == "") return;
            listView_Items.Items.Add(new ListViewItem(new string[] { textBox_ItemTitle.Text.Trim(), textBox_ItemLink.Text.Trim(), textBox_ItemDescription.Text.Trim() }));
            textBox_ItemTitle.Text = "";
            textBox_ItemLink.Text = "";
            textBox_ItemDescription.Text = "";
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_Items.SelectedItems) listView_Items.Items.Remove(item);
        }

        private void button_Insert_Click(object sender, EventArgs e)
        {
            if (listView_Items.Items.Count == 0)
            {
                if (_Language == "cz") MessageBox.Show("Nejdříve přidejte položky kanálu !");
                else MessageBox.Show("Add the channel's items first !");
                return;
            }
            string strItems = "";
            foreach (ListViewItem item in listView_Items.Items)
                strItems += "<item>\n<title>" + SecurityElement.Escape(item.Text) + "</title>\n<link>" + SecurityElement.Escape(item.SubItems[1].Text)
                    + "</link>\n<description>" + SecurityElement.Escape(item.SubItems[2].Text) + "</description>\n</item>\n";

            string strRSS = Properties.Resources.Template_RSS;
            strRSS = strRSS.Substring(strRSS.IndexOf("<rss")).Replace("\r\n", "\n") + "\n";
            strRSS = strRSS.Replace("<title></title>", "<title>" + SecurityElement.Escape(textBox_ChannelTitle.Text) + "</title>");
            strRSS = strRSS.Replace("<link></link>", "<link>" + SecurityElement.Escape(textBox_ChannelLink.Text) + "</link>");
            strRSS = strRSS.Replace("<description></description>", "<description>" + SecurityElement.Escape(textBox_ChannelDescription.Text) + "</description>");
            strRSS = strRSS.Replace("</channel>", strItems + "</channel>");
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strRSS, _TextArea);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox_Channel = new System.Windows.Forms.GroupBox();
            this.label_ChannelTitle = new System.Windows.Forms.Label();
            this.label_ChannelLink = new System.Windows.Forms.Label();
            this.label_ChannelDescription = new System.Windows.Forms.Label();
            this.textBox_ChannelTitle = new System.Windows.Forms.TextBox();
            this.textBox_ChannelLink = new System.Windows.Forms.TextBox();
            this.textBox_ChannelDescription = new System.Windows.Forms.TextBox();
            this.groupBox_Item = new System.Windows.Forms.GroupBox();
            this.label_ItemTitle = new System.Windows.Forms.Label();
            this.label_ItemLink = new System.Windows.Forms.Label();
            this.label_ItemDescription = new System.Windows.Forms.Label();
            this.textBox_ItemTitle = new System.Windows.Forms.TextBox();
            this.textBox_ItemLink = new System.Windows.Forms.TextBox();
            this.textBox_ItemDescription = new System.Windows.Forms.TextBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.listView_Items = new System.Windows.Forms.ListView();
            this.columnHeader_Title = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Link = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Description = new System.Windows.Forms.ColumnHeader();
            this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.groupBox_Channel.SuspendLayout();
            this.groupBox_Item.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Channel
            // 
            this.groupBox_Channel.Controls.Add(this.label_ChannelTitle);
            this.groupBox_Channel.Controls.Add(this.label_ChannelLink);
            this.groupBox_Channel.Controls.Add(this.label_ChannelDescription);
            this.groupBox_Channel.Controls.Add(this.textBox_ChannelTitle);
            this.groupBox_Channel.Controls.Add(this.textBox_ChannelLink);
            this.groupBox_Channel.Controls.Add(this.textBox_ChannelDescription);
            this.groupBox_Channel.Location = new System.Drawing.Point(8, 4);
            this.groupBox_Channel.Name = "groupBox_Channel";
            this.groupBox_Channel.Size = new System.Drawing.Size(440, 98);
            this.groupBox_Channel.TabIndex = 0;
            this.groupBox_Channel.TabStop = false;
            this.groupBox_Channel.Text = "Channel";
            // 
            // label_ChannelTitle
            // 
            this.label_ChannelTitle.Location = new System.Drawing.Point(8, 20);
            this.label_ChannelTitle.Name = "label_ChannelTitle";
            this.label_ChannelTitle.Size = new System.Drawing.Size(80, 20);
            this.label_ChannelTitle.Text = "Title";
            // 
            // label_ChannelLink
            // 
            this.label_ChannelLink.Location = new System.Drawing.Point(8, 44);
            this.label_ChannelLink.Name = "label_ChannelLink";
            this.label_ChannelLink.Size = new System.Drawing.Size(80, 20);
            this.label_ChannelLink.Text = "Link";
            // 
            // label_ChannelDescription
            // 
            this.label_ChannelDescription.Location = new System.Drawing.Point(8, 68);
            this.label_ChannelDescription.Name = "label_ChannelDescription";
            this.label_ChannelDescription.Size = new System.Drawing.Size(80, 20);
            this.label_ChannelDescription.Text = "Description";
            // 
            // textBox_ChannelTitle
            // 
            this.textBox_ChannelTitle.Location = new System.Drawing.Point(90, 18);
            this.textBox_ChannelTitle.Name = "textBox_ChannelTitle";
            this.textBox_ChannelTitle.Size = new System.Drawing.Size(340, 20);
            this.textBox_ChannelTitle.TabIndex = 0;
            // 
            // textBox_ChannelLink
            // 
            this.textBox_ChannelLink.Location = new System.Drawing.Point(90, 42);
            this.textBox_ChannelLink.Name = "textBox_ChannelLink";
            this.textBox_ChannelLink.Size = new System.Drawing.Size(340, 20);
            this.textBox_ChannelLink.TabIndex = 1;
            this.textBox_ChannelLink.Text = "http://";
            // 
            // textBox_ChannelDescription
            // 
            this.textBox_ChannelDescription.Location = new System.Drawing.Point(90, 66);
            this.textBox_ChannelDescription.Name = "textBox_ChannelDescription";
            this.textBox_ChannelDescription.Size = new System.Drawing.Size(340, 20);
            this.textBox_ChannelDescription.TabIndex = 2;
            // 
            // groupBox_Item
            // 
            this.groupBox_Item.Controls.Add(this.label_ItemTitle);
            this.groupBox_Item.Controls.Add(this.label_ItemLink);
            this.groupBox_Item.Controls.Add(this.label_ItemDescription);
            this.groupBox_Item.Controls.Add(this.textBox_ItemTitle);
            this.groupBox_Item.Controls.Add(this.textBox_ItemLink);
            this.groupBox_Item.Controls.Add(this.textBox_ItemDescription);
            this.groupBox_Item.Controls.Add(this.button_Add);
            this.groupBox_Item.Controls.Add(this.button_Remove);
            this.groupBox_Item.Location = new System.Drawing.Point(8, 106);
            this.groupBox_Item.Name = "groupBox_Item";
            this.groupBox_Item.Size = new System.Drawing.Size(440, 126);
            this.groupBox_Item.TabIndex = 1;
            this.groupBox_Item.TabStop = false;
            this.groupBox_Item.Text = "Item";
            // 
            // label_ItemTitle
            // 
            this.label_ItemTitle.Location = new System.Drawing.Point(8, 20);
            this.label_ItemTitle.Name = "label_ItemTitle";
            this.label_ItemTitle.Size = new System.Drawing.Size(80, 20);
            this.label_ItemTitle.Text = "Title";
            // 
            // label_ItemLink
            // 
            this.label_ItemLink.Location = new System.Drawing.Point(8, 44);
            this.label_ItemLink.Name = "label_ItemLink";
            this.label_ItemLink.Size = new System.Drawing.Size(80, 20);
            this.label_ItemLink.Text = "Link";
            // 
            // label_ItemDescription
            // 
            this.label_ItemDescription.Location = new System.Drawing.Point(8, 68);
            this.label_ItemDescription.Name = "label_ItemDescription";
            this.label_ItemDescription.Size = new System.Drawing.Size(80, 20);
            this.label_ItemDescription.Text = "Description";
            // 
            // textBox_ItemTitle
            // 
            this.textBox_ItemTitle.Location = new System.Drawing.Point(90, 18);
            this.textBox_ItemTitle.Name = "textBox_ItemTitle";
            this.textBox_ItemTitle.Size = new System.Drawing.Size(340, 20);
            this.textBox_ItemTitle.TabIndex = 0;
            // 
            // textBox_ItemLink
            // 
            this.textBox_ItemLink.Location = new System.Drawing.Point(90, 42);
            this.textBox_ItemLink.Name = "textBox_ItemLink";
            this.textBox_ItemLink.Size = new System.Drawing.Size(340, 20);
            this.textBox_ItemLink.TabIndex = 1;
            // 
            // textBox_ItemDescription
            // 
            this.textBox_ItemDescription.Location = new System.Drawing.Point(90, 66);
            this.textBox_ItemDescription.Name = "textBox_ItemDescription";
            this.textBox_ItemDescription.Size = new System.Drawing.Size(340, 20);
            this.textBox_ItemDescription.TabIndex = 2;
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(260, 94);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(80, 22);
            this.button_Add.TabIndex = 3;
            this.button_Add.Text = "Add";
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.Location = new System.Drawing.Point(350, 94);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(80, 22);
            this.button_Remove.TabIndex = 4;
            this.button_Remove.Text = "Remove";
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // listView_Items
            // 
            this.listView_Items.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Title,
            this.columnHeader_Link,
            this.columnHeader_Description});
            this.listView_Items.FullRowSelect = true;
            this.listView_Items.HideSelection = false;
            this.listView_Items.Location = new System.Drawing.Point(8, 238);
            this.listView_Items.Name = "listView_Items";
            this.listView_Items.Size = new System.Drawing.Size(440, 130);
            this.listView_Items.TabIndex = 2;
            this.listView_Items.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Title
            // 
            this.columnHeader_Title.Text = "Title";
            this.columnHeader_Title.Width = 130;
            // 
            // columnHeader_Link
            // 
            this.columnHeader_Link.Text = "Link";
            this.columnHeader_Link.Width = 130;
            // 
            // columnHeader_Description
            // 
            this.columnHeader_Description.Text = "Description";
            this.columnHeader_Description.Width = 170;
            // 
            // button_Insert
            // 
            this.button_Insert._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Insert._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Insert.BackColor = System.Drawing.Color.Transparent;
            this.button_Insert.Location = new System.Drawing.Point(260, 378);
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
            this.button_Cancel.Location = new System.Drawing.Point(360, 378);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // RSS_Wizard_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(456, 412);
            this.Controls.Add(this.groupBox_Channel);
            this.Controls.Add(this.groupBox_Item);
            this.Controls.Add(this.listView_Items);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RSS_Wizard_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RSS wizard";
            this.groupBox_Channel.ResumeLayout(false);
            this.groupBox_Channel.PerformLayout();
            this.groupBox_Item.ResumeLayout(false);
            this.groupBox_Item.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_Channel;
        private System.Windows.Forms.Label label_ChannelTitle;
        private System.Windows.Forms.Label label_ChannelLink;
        private System.Windows.Forms.Label label_ChannelDescription;
        private System.Windows.Forms.TextBox textBox_ChannelTitle;
        private System.Windows.Forms.TextBox textBox_ChannelLink;
        private System.Windows.Forms.TextBox textBox_ChannelDescription;
        private System.Windows.Forms.GroupBox groupBox_Item;
        private System.Windows.Forms.Label label_ItemTitle;
        private System.Windows.Forms.Label label_ItemLink;
        private System.Windows.Forms.Label label_ItemDescription;
        private System.Windows.Forms.TextBox textBox_ItemTitle;
        private System.Windows.Forms.TextBox textBox_ItemLink;
        private System.Windows.Forms.TextBox textBox_ItemDescription;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.ListView listView_Items;
        private System.Windows.Forms.ColumnHeader columnHeader_Title;
        private System.Windows.Forms.ColumnHeader columnHeader_Link;
        private System.Windows.Forms.ColumnHeader columnHeader_Description;
        private FENRORIX_Button5_ button_Insert;
        private FENRORIX_Button5_ button_Cancel;
    }
}
