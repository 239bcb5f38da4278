using System;
using System.IO;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The picture gallery wizard (F.2:501): writes into a chosen folder (the document's folder first) an HTML page
    /// (the HTML template) with a table of the folder's images, each a link to the picture itself.
    /// </summary>
    public class PictureGalerieWizard_Form : Form
    {
        private clsDocumentForm _ActiveDocument;
        private string _Language;

        public PictureGalerieWizard_Form(clsDocumentForm _actDocument, string directoryPath, string language)
        {
            InitializeComponent();
            _ActiveDocument = _actDocument;
            _Language = language;
            textBox_Folder.Text = directoryPath;
            _LanguageChange();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Průvodce galerií obrázků";
                label_Folder.Text = "Složka obrázků :";
                label_Title.Text = "Název :";
                textBox_Title.Text = "Galerie";
                label_Columns.Text = "Sloupců :";
                label_Width.Text = "Šířka obrázku (px) :";
                label_FileName.Text = "Soubor galerie :";
                button_Create.Text = "Vytvořit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (Directory.Exists(textBox_Folder.Text)) folderBrowserDialog.SelectedPath = textBox_Folder.Text;
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK) textBox_Folder.Text = folderBrowserDialog.SelectedPath;
            folderBrowserDialog.Dispose();
        }

        private void button_Create_Click(object sender, EventArgs e)
        {
            string[] strImages = Directory.Exists(textBox_Folder.Text) ? Array.FindAll(Directory.GetFiles(textBox_Folder.Text), FENRORIX_Universal_FileHelperFunctions._IsItImageFile) : new string[0];
            if (strImages.Length == 0)
            {
                if (_Language == "cz") MessageBox.Show("Ve složce nejsou žádné obrázky !!");
                else MessageBox.Show("There are no pictures in the folder !!");
                return;
            }
            if (textBox_FileName.Text.Trim() == "")
            {
                if (_Language == "cz") MessageBox.Show("Zadejte soubor galerie !!");
                else MessageBox.Show("Enter the gallery file !!");
                return;
            }
            Array.Sort(strImages, StringComparer.OrdinalIgnoreCase);

            int iColumns = (int)numericUpDown_Columns.Value;
            string strTable = "<h1>" + textBox_Title.Text + "</h1>\n<table>\n";
            for (int i = 0; i < strImages.Length; i++)
            {
                string strName = Path.GetFileName(strImages[i]);
                if (i % iColumns == 0) strTable += "<tr>\n";
                strTable += "<td><a href=\"" + strName + "\"><img src=\"" + strName + "\" width=\"" + numericUpDown_Width.Value + "\" alt=\"" + strName + "\"></a></td>\n";
                if (i % iColumns == iColumns - 1 || i == strImages.Length - 1) strTable += "</tr>\n";
            }
            strTable += "</table>\n";

            string strPage = Properties.Resources.Template_html.Replace("\r\n", "\n");
            strPage = strPage.Replace("<title></title>", "<title>" + textBox_Title.Text + "</title>").Replace("</body>", strTable + "</body>");
            FENRORIX_IO_Class._Write(Path.Combine(textBox_Folder.Text, textBox_FileName.Text), strPage);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Folder = new System.Windows.Forms.Label();
            this.textBox_Folder = new System.Windows.Forms.TextBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.label_Title = new System.Windows.Forms.Label();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.label_Columns = new System.Windows.Forms.Label();
            this.numericUpDown_Columns = new System.Windows.Forms.NumericUpDown();
            this.label_Width = new System.Windows.Forms.Label();
            this.numericUpDown_Width = new System.Windows.Forms.NumericUpDown();
            this.label_FileName = new System.Windows.Forms.Label();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.button_Create = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Columns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Folder
            // 
            this.label_Folder.Location = new System.Drawing.Point(8, 12);
            this.label_Folder.Name = "label_Folder";
            this.label_Folder.Size = new System.Drawing.Size(120, 20);
            this.label_Folder.Text = "Pictures folder :";
            // 
            // textBox_Folder
            // 
            this.textBox_Folder.Location = new System.Drawing.Point(130, 10);
            this.textBox_Folder.Name = "textBox_Folder";
            this.textBox_Folder.Size = new System.Drawing.Size(230, 20);
            this.textBox_Folder.TabIndex = 0;
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(364, 9);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(32, 22);
            this.button_Browse.TabIndex = 1;
            this.button_Browse.Text = "...";
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // label_Title
            // 
            this.label_Title.Location = new System.Drawing.Point(8, 40);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(120, 20);
            this.label_Title.Text = "Title :";
            // 
            // textBox_Title
            // 
            this.textBox_Title.Location = new System.Drawing.Point(130, 38);
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.Size = new System.Drawing.Size(266, 20);
            this.textBox_Title.TabIndex = 2;
            this.textBox_Title.Text = "Gallery";
            // 
            // label_Columns
            // 
            this.label_Columns.Location = new System.Drawing.Point(8, 68);
            this.label_Columns.Name = "label_Columns";
            this.label_Columns.Size = new System.Drawing.Size(120, 20);
            this.label_Columns.Text = "Columns :";
            // 
            // numericUpDown_Columns
            // 
            this.numericUpDown_Columns.Location = new System.Drawing.Point(130, 66);
            this.numericUpDown_Columns.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Columns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Columns.Name = "numericUpDown_Columns";
            this.numericUpDown_Columns.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_Columns.TabIndex = 3;
            this.numericUpDown_Columns.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(8, 96);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(120, 20);
            this.label_Width.Text = "Picture width (px) :";
            // 
            // numericUpDown_Width
            // 
            this.numericUpDown_Width.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Width.Location = new System.Drawing.Point(130, 94);
            this.numericUpDown_Width.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_Width.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Width.Name = "numericUpDown_Width";
            this.numericUpDown_Width.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_Width.TabIndex = 4;
            this.numericUpDown_Width.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // label_FileName
            // 
            this.label_FileName.Location = new System.Drawing.Point(8, 124);
            this.label_FileName.Name = "label_FileName";
            this.label_FileName.Size = new System.Drawing.Size(120, 20);
            this.label_FileName.Text = "Gallery file :";
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(130, 122);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.Size = new System.Drawing.Size(266, 20);
            this.textBox_FileName.TabIndex = 5;
            this.textBox_FileName.Text = "gallery.html";
            // 
            // button_Create
            // 
            this.button_Create._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Create._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Create.BackColor = System.Drawing.Color.Transparent;
            this.button_Create.Location = new System.Drawing.Point(208, 156);
            this.button_Create.Name = "button_Create";
            this.button_Create.Size = new System.Drawing.Size(88, 26);
            this.button_Create.TabIndex = 6;
            this.button_Create.Text = "Create";
            this.button_Create.Click += new System.EventHandler(this.button_Create_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(308, 156);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // PictureGalerieWizard_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(404, 190);
            this.Controls.Add(this.label_Folder);
            this.Controls.Add(this.textBox_Folder);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.textBox_Title);
            this.Controls.Add(this.label_Columns);
            this.Controls.Add(this.numericUpDown_Columns);
            this.Controls.Add(this.label_Width);
            this.Controls.Add(this.numericUpDown_Width);
            this.Controls.Add(this.label_FileName);
            this.Controls.Add(this.textBox_FileName);
            this.Controls.Add(this.button_Create);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PictureGalerieWizard_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Picture gallery wizard";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Columns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Folder;
        private System.Windows.Forms.TextBox textBox_Folder;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.TextBox textBox_Title;
        private System.Windows.Forms.Label label_Columns;
        private System.Windows.Forms.NumericUpDown numericUpDown_Columns;
        private System.Windows.Forms.Label label_Width;
        private System.Windows.Forms.NumericUpDown numericUpDown_Width;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.TextBox textBox_FileName;
        private FENRORIX_Button5_ button_Create;
        private FENRORIX_Button5_ button_Cancel;
    }
}
