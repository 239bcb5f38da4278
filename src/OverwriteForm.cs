/*
 * Borderless dialog that shows a file path, asks whether to overwrite it and leaves the answer in
 * the public _result field as "yes", "no", "yesall" or "noall" before closing. The caller reads
 * _result after the form closes. It starts as "yes", so a close that does not come from a button
 * also reads as yes. With no title bar, pressing and releasing the mouse on the form moves it by
 * the drag distance. The Load handler picks the label texts from the language code passed to the
 * constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// Summary description for OverwriteForm.
    /// </summary>
    public class OverwriteForm : System.Windows.Forms.Form
    {
        public string _result;
        public string _File;

        /// <summary>
        /// Mouse position within the form recorded when a button is pressed, used on release to
        /// work out how far to move the form.
        /// </summary>
        private int intPosX;
        private int intPosY;

        public string _Language;

        private Label label_Title;
        private FENRORIX_Button5_ button_Yes;
        private FENRORIX_Button5_ button_No;
        private FENRORIX_Button5_ button_NoAll;
        private FENRORIX_Button5_ button_YesAll;
        private Label label_overwrite;
        private Label label_Filename;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// _Language is stored before InitializeComponent but applied only in the Load handler,
        /// after the designer has set the English default texts.
        /// </summary>
        public OverwriteForm(string file, string _language)
        {
            this._Language = _language;
            InitializeComponent();
            _File = file;
            _result = "yes";
            label_Filename.Text = _File;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverwriteForm));
            this.label_Title = new System.Windows.Forms.Label();
            this.button_Yes = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_No = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_NoAll = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_YesAll = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_overwrite = new System.Windows.Forms.Label();
            this.label_Filename = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.IndianRed;
            this.label_Title.Location = new System.Drawing.Point(8, 10);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(224, 20);
            this.label_Title.TabIndex = 2;
            this.label_Title.Text = "Overwrite file?";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_Yes
            // 
            this.button_Yes._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Yes._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_Yes._DescrPanel_Multiline = true;
            this.button_Yes._ImageLocation = new System.Drawing.Point(5, 5);
            this.button_Yes._ImageSize = new System.Drawing.Size(15, 15);
            this.button_Yes._TextLocation = new System.Drawing.Point(6, 5);
            this.button_Yes.BackColor = System.Drawing.Color.Transparent;
            this.button_Yes._Clicked_WithButton = null;
            this.button_Yes.Location = new System.Drawing.Point(8, 136);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes._descriptionText = "";
            this.button_Yes._descriptionTextCZ = "";
            this.button_Yes._descriptionTextDE = "";
            this.button_Yes._descriptionTextES = "";
            this.button_Yes._descriptionTextFR = "";
            this.button_Yes._descriptionTextGR = "";
            this.button_Yes._descriptionTextIT = "";
            this.button_Yes._descriptionTextPL = "";
            this.button_Yes._DescrPanelShow = false;
            this.button_Yes.Size = new System.Drawing.Size(56, 23);
            this.button_Yes.TabIndex = 3;
            this.button_Yes.Text = "Yes";
            this.button_Yes.ToolTip_FENRORIX = null;
            this.button_Yes.Click += new System.EventHandler(this.button_Yes_Click);
            // 
            // button_No
            // 
            this.button_No._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_No._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_No._DescrPanel_Multiline = true;
            this.button_No._ImageLocation = new System.Drawing.Point(5, 5);
            this.button_No._ImageSize = new System.Drawing.Size(15, 15);
            this.button_No._TextLocation = new System.Drawing.Point(6, 5);
            this.button_No.BackColor = System.Drawing.Color.Transparent;
            this.button_No._Clicked_WithButton = null;
            this.button_No.Location = new System.Drawing.Point(120, 136);
            this.button_No.Name = "button_No";
            this.button_No._descriptionText = "";
            this.button_No._descriptionTextCZ = "";
            this.button_No._descriptionTextDE = "";
            this.button_No._descriptionTextES = "";
            this.button_No._descriptionTextFR = "";
            this.button_No._descriptionTextGR = "";
            this.button_No._descriptionTextIT = "";
            this.button_No._descriptionTextPL = "";
            this.button_No._DescrPanelShow = false;
            this.button_No.Size = new System.Drawing.Size(56, 23);
            this.button_No.TabIndex = 4;
            this.button_No.Text = "No";
            this.button_No.ToolTip_FENRORIX = null;
            this.button_No.Click += new System.EventHandler(this.button_No_Click);
            // 
            // button_NoAll
            // 
            this.button_NoAll._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_NoAll._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_NoAll._DescrPanel_Multiline = true;
            this.button_NoAll._ImageLocation = new System.Drawing.Point(5, 5);
            this.button_NoAll._ImageSize = new System.Drawing.Size(15, 15);
            this.button_NoAll._TextLocation = new System.Drawing.Point(6, 5);
            this.button_NoAll.BackColor = System.Drawing.Color.Transparent;
            this.button_NoAll._Clicked_WithButton = null;
            this.button_NoAll.Location = new System.Drawing.Point(160, 168);
            this.button_NoAll.Name = "button_NoAll";
            this.button_NoAll._descriptionText = "";
            this.button_NoAll._descriptionTextCZ = "";
            this.button_NoAll._descriptionTextDE = "";
            this.button_NoAll._descriptionTextES = "";
            this.button_NoAll._descriptionTextFR = "";
            this.button_NoAll._descriptionTextGR = "";
            this.button_NoAll._descriptionTextIT = "";
            this.button_NoAll._descriptionTextPL = "";
            this.button_NoAll._DescrPanelShow = false;
            this.button_NoAll.Size = new System.Drawing.Size(56, 23);
            this.button_NoAll.TabIndex = 5;
            this.button_NoAll.Text = "No All";
            this.button_NoAll.ToolTip_FENRORIX = null;
            this.button_NoAll.Click += new System.EventHandler(this.button_NoAll_Click);
            // 
            // button_YesAll
            // 
            this.button_YesAll._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_YesAll._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_YesAll._DescrPanel_Multiline = true;
            this.button_YesAll._ImageLocation = new System.Drawing.Point(5, 5);
            this.button_YesAll._ImageSize = new System.Drawing.Size(15, 15);
            this.button_YesAll._TextLocation = new System.Drawing.Point(6, 5);
            this.button_YesAll.BackColor = System.Drawing.Color.Transparent;
            this.button_YesAll._Clicked_WithButton = null;
            this.button_YesAll.Location = new System.Drawing.Point(48, 168);
            this.button_YesAll.Name = "button_YesAll";
            this.button_YesAll._descriptionText = "";
            this.button_YesAll._descriptionTextCZ = "";
            this.button_YesAll._descriptionTextDE = "";
            this.button_YesAll._descriptionTextES = "";
            this.button_YesAll._descriptionTextFR = "";
            this.button_YesAll._descriptionTextGR = "";
            this.button_YesAll._descriptionTextIT = "";
            this.button_YesAll._descriptionTextPL = "";
            this.button_YesAll._DescrPanelShow = false;
            this.button_YesAll.Size = new System.Drawing.Size(56, 23);
            this.button_YesAll.TabIndex = 6;
            this.button_YesAll.Text = "Yes All";
            this.button_YesAll.ToolTip_FENRORIX = null;
            this.button_YesAll.Click += new System.EventHandler(this.button_YesAll_Click);
            // 
            // label_overwrite
            // 
            this.label_overwrite.BackColor = System.Drawing.Color.Transparent;
            this.label_overwrite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_overwrite.Location = new System.Drawing.Point(16, 72);
            this.label_overwrite.Name = "label_overwrite";
            this.label_overwrite.Size = new System.Drawing.Size(208, 48);
            this.label_overwrite.TabIndex = 7;
            this.label_overwrite.Text = "The file with same name already exist on the directory .                            " +
                "     Would you like to overwrite it?";
            this.label_overwrite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Filename
            // 
            this.label_Filename.BackColor = System.Drawing.Color.Transparent;
            this.label_Filename.Location = new System.Drawing.Point(8, 40);
            this.label_Filename.Name = "label_Filename";
            this.label_Filename.Size = new System.Drawing.Size(224, 23);
            this.label_Filename.TabIndex = 8;
            this.label_Filename.Text = "file:";
            // 
            // OverwriteForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(240, 208);
            this.Controls.Add(this.label_Filename);
            this.Controls.Add(this.label_overwrite);
            this.Controls.Add(this.button_YesAll);
            this.Controls.Add(this.button_NoAll);
            this.Controls.Add(this.button_No);
            this.Controls.Add(this.button_Yes);
            this.Controls.Add(this.label_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OverwriteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "USER_Notify_Form";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OverwriteForm_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OverwriteForm_MouseDown);
            this.Load += new System.EventHandler(this.OverwriteForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void OverwriteForm_Load(object sender, System.EventArgs e)
        {
            _LanguageChange(_Language);
        }

        #region mouse_events

        void OverwriteForm_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
            intPosX = e.X;
            intPosY = e.Y;
        }

        void OverwriteForm_MouseUp(object sender, MouseEventArgs e)
        {
            // The form moves by the release point minus the press point: pressed at (10, 10) and
            // released at (40, 25), it moves 30 pixels right and 15 down. It moves only on
            // release, not during the drag.
            if (intPosX != e.X || intPosY != e.Y)
            {
                this.Left += e.X - intPosX;
                this.Top += e.Y - intPosY;
            }

            if (this.Cursor == Cursors.SizeAll) this.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Each button stores its answer as one of these exact lowercase strings and then closes
        /// the form.
        /// </summary>
        private void button_Yes_Click(object sender, System.EventArgs e)
        {
            _result = "yes";
            this.Close();
        }

        private void button_No_Click(object sender, System.EventArgs e)
        {
            _result = "no";
            this.Close();
        }

        private void button_YesAll_Click(object sender, System.EventArgs e)
        {
            _result = "yesall";
            this.Close();
        }

        private void button_NoAll_Click(object sender, System.EventArgs e)
        {
            _result = "noall";
            this.Close();
        }

        #region language

        /// <summary>
        /// Only "en", "cz" and "pl" are recognised; any other code leaves the designer's English
        /// texts, and the file-name label and the button captions are never changed here.
        /// </summary>
        private void _LanguageChange(string sLanguage)
        {
            if (sLanguage == "en")
            {
                label_overwrite.Text = "The file with same name already exist on the directory .                            " +
                                        "     Would you like to overwrite it?";
                label_Title.Text = "Overwrite file?";
            }
            else if (sLanguage == "cz")
            {
                label_overwrite.Text = "Soubor se stejným jménem již existuje v této složce .\n Chtěli by jste ho přepsat?";
                label_Title.Text = "Přepsat soubor?";
            }
            else if (sLanguage == "pl")
            {
                label_overwrite.Text = "Plik s tym samym nazwiskiem juz jest w tym folderu .\n przepisac go nowym?";
                label_Title.Text = "Przepisac plik?";
            }
        }

        #endregion
    }
}
