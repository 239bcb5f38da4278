using System;
using System.Windows.Forms;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// Special characters: a double click inserts the character's HTML entity into the text area of the active document.
    /// </summary>
    public class SpecialChars_Form : Form
    {
        public SyntaxHighlightingTextBox _txtArea;

        public SpecialChars_Form(SyntaxHighlightingTextBox txtArea, string _Language)
        {
            _txtArea = txtArea;
            InitializeComponent();
            if (_Language == "cz") this.Text = "Speciální znaky"; else this.Text = "Special characters";
        }

        private void listBox_SpecialChars_DoubleClick(object sender, EventArgs e)
        {
            if (_txtArea != null && !_txtArea.IsDisposed && listBox_SpecialChars.SelectedItem != null)
            {
                string strItem = listBox_SpecialChars.SelectedItem.ToString();
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strItem.Substring(strItem.LastIndexOf('&')), _txtArea);
            }
        }

        private void InitializeComponent()
        {
            this.listBox_SpecialChars = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox_SpecialChars
            // 
            this.listBox_SpecialChars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_SpecialChars.Items.AddRange(new object[] {
            "  &nbsp;", "& &amp;", "< &lt;", "> &gt;", "\" &quot;", "© &copy;", "® &reg;", "™ &trade;", "€ &euro;", "£ &pound;",
            "¥ &yen;", "§ &sect;", "° &deg;", "± &plusmn;", "× &times;", "÷ &divide;", "½ &frac12;", "« &laquo;", "» &raquo;",
            "… &hellip;", "– &ndash;", "— &mdash;"});
            this.listBox_SpecialChars.Name = "listBox_SpecialChars";
            this.listBox_SpecialChars.DoubleClick += new System.EventHandler(this.listBox_SpecialChars_DoubleClick);
            // 
            // SpecialChars_Form
            // 
            this.ClientSize = new System.Drawing.Size(160, 320);
            this.Controls.Add(this.listBox_SpecialChars);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SpecialChars_Form";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBox_SpecialChars;
    }
}
