using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The image slideshow (F.5:511): the images chosen (paths relative to the document's folder) and the time each shows;
    /// Insert puts into the document an image and a script that shows the images in turn.
    /// </summary>
    public class ImageSlideshow_Form : Form
    {
        private SyntaxHighlightingTextBox _TextArea;
        private SyntaxHighlightColors_Class _UI_syntaxColors;
        private string _DirectoryPath;
        private string _Language;

        public ImageSlideshow_Form(SyntaxHighlightingTextBox textArea, SyntaxHighlightColors_Class _UI_syntaxColors, string directoryPath, string language)
        {
            InitializeComponent();
            _TextArea = textArea;
            this._UI_syntaxColors = _UI_syntaxColors;
            _DirectoryPath = directoryPath;
            _Language = language;
            _LanguageChange();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Prezentace obrázků";
                label_Image.Text = "Obrázek :";
                label_Interval.Text = "Každý obrázek (s) :";
                button_Add.Text = "Přidat";
                button_Remove.Text = "Odebrat";
                button_Insert.Text = "Vložit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (System.IO.Directory.Exists(_DirectoryPath)) openFileDialog.InitialDirectory = _DirectoryPath;
            openFileDialog.Filter = "Images (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp|All files (*.*)|*.*";
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                foreach (string strFile in openFileDialog.FileNames)
                    listBox_Images.Items.Add(FENRORIX_Universal_FileHelperFunctions._RelativePath(_DirectoryPath, strFile));
            openFileDialog.Dispose();
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (textBox_Image.Text.Trim() == "") return;
            listBox_Images.Items.Add(textBox_Image.Text.Trim());
            textBox_Image.Text = "";
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            if (listBox_Images.SelectedIndex != -1) listBox_Images.Items.RemoveAt(listBox_Images.SelectedIndex);
        }

        private void button_Insert_Click(object sender, EventArgs e)
        {
            if (listBox_Images.Items.Count == 0)
            {
                if (_Language == "cz") MessageBox.Show("Nejdříve zadejte obrázky !!");
                else MessageBox.Show("Select pictures first !!");
                return;
            }
            string[] strImages = new string[listBox_Images.Items.Count];
            for (int i = 0; i < strImages.Length; i++) strImages[i] = listBox_Images.Items[i].ToString();

            string strSlideshow = "<img id=\"slideshow\" src=\"" + strImages[0] + "\" alt=\"\" />\n"
                + "<script type=\"text/javascript\">\n"
                + "var slideshow_Images = [\"" + String.Join("\", \"", strImages) + "\"];\n"
                + "var slideshow_Index = 0;\n"
                + "setInterval(function () {\n"
                + "    slideshow_Index = (slideshow_Index + 1) % slideshow_Images.length;\n"
                + "    document.getElementById(\"slideshow\").src = slideshow_Images[slideshow_Index];\n"
                + "}, " + (numericUpDown_Interval.Value * 1000).ToString("0") + ");\n"
                + "</script>\n";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strSlideshow, _TextArea);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Image = new System.Windows.Forms.Label();
            this.textBox_Image = new System.Windows.Forms.TextBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.listBox_Images = new System.Windows.Forms.ListBox();
            this.label_Interval = new System.Windows.Forms.Label();
            this.numericUpDown_Interval = new System.Windows.Forms.NumericUpDown();
            this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Interval)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Image
            // 
            this.label_Image.Location = new System.Drawing.Point(8, 12);
            this.label_Image.Name = "label_Image";
            this.label_Image.Size = new System.Drawing.Size(60, 20);
            this.label_Image.Text = "Image :";
            // 
            // textBox_Image
            // 
            this.textBox_Image.Location = new System.Drawing.Point(70, 10);
            this.textBox_Image.Name = "textBox_Image";
            this.textBox_Image.Size = new System.Drawing.Size(214, 20);
            this.textBox_Image.TabIndex = 0;
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(288, 9);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(32, 22);
            this.button_Browse.TabIndex = 1;
            this.button_Browse.Text = "...";
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(328, 9);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(80, 22);
            this.button_Add.TabIndex = 2;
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
            // listBox_Images
            // 
            this.listBox_Images.Location = new System.Drawing.Point(8, 38);
            this.listBox_Images.Name = "listBox_Images";
            this.listBox_Images.Size = new System.Drawing.Size(312, 150);
            this.listBox_Images.TabIndex = 3;
            // 
            // label_Interval
            // 
            this.label_Interval.Location = new System.Drawing.Point(8, 200);
            this.label_Interval.Name = "label_Interval";
            this.label_Interval.Size = new System.Drawing.Size(120, 20);
            this.label_Interval.Text = "Each image (s) :";
            // 
            // numericUpDown_Interval
            // 
            this.numericUpDown_Interval.Location = new System.Drawing.Point(130, 198);
            this.numericUpDown_Interval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_Interval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Interval.Name = "numericUpDown_Interval";
            this.numericUpDown_Interval.Size = new System.Drawing.Size(48, 20);
            this.numericUpDown_Interval.TabIndex = 5;
            this.numericUpDown_Interval.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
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
            // ImageSlideshow_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(416, 262);
            this.Controls.Add(this.label_Image);
            this.Controls.Add(this.textBox_Image);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.button_Remove);
            this.Controls.Add(this.listBox_Images);
            this.Controls.Add(this.label_Interval);
            this.Controls.Add(this.numericUpDown_Interval);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ImageSlideshow_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image slideshow";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Interval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Image;
        private System.Windows.Forms.TextBox textBox_Image;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.ListBox listBox_Images;
        private System.Windows.Forms.Label label_Interval;
        private System.Windows.Forms.NumericUpDown numericUpDown_Interval;
        private FENRORIX_Button5_ button_Insert;
        private FENRORIX_Button5_ button_Cancel;
    }
}
