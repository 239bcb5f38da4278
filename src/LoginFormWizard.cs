using System;
using System.Drawing;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The login form wizard (F.2:511): the page the form is sent to, the method and the names of the fields;
    /// Insert puts a form with a user name, a password and a submit button into the active document.
    /// The caller gives no language: it is the main window's, the document window's MDI parent (English without one).
    /// </summary>
    public class LoginFormWizard : Form
    {
        private clsDocumentForm _ActiveDocument;
        private string _Language = "en";

        public LoginFormWizard(clsDocumentForm _actDocument, Image backgrImage)
        {
            InitializeComponent();
            _ActiveDocument = _actDocument;
            this.BackgroundImage = backgrImage;
            comboBox_Method.SelectedIndex = 0;
            if (_actDocument.MdiParent is Dormeza_Web_Editor_Form) _Language = ((Dormeza_Web_Editor_Form)_actDocument.MdiParent)._Language;
            _LanguageChange();
        }

        private void _LanguageChange()
        {
            if (_Language == "cz")
            {
                this.Text = "Průvodce přihlašovacím formulářem";
                label_Action.Text = "Akce (stránka) :";
                label_Method.Text = "Metoda :";
                label_UserField.Text = "Jméno pole uživatele :";
                label_PasswordField.Text = "Jméno pole hesla :";
                label_Submit.Text = "Tlačítko odeslat :";
                textBox_Submit.Text = "Přihlásit";
                button_Insert.Text = "Vložit";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_Insert_Click(object sender, EventArgs e)
        {
            string strForm = "<form action=\"" + textBox_Action.Text + "\" method=\"" + comboBox_Method.Text + "\">\n"
                + "  <label>" + (_Language == "cz" ? "Uživatel" : "User") + ": <input type=\"text\" name=\"" + textBox_UserField.Text + "\" /></label><br />\n"
                + "  <label>" + (_Language == "cz" ? "Heslo" : "Password") + ": <input type=\"password\" name=\"" + textBox_PasswordField.Text + "\" /></label><br />\n"
                + "  <input type=\"submit\" value=\"" + textBox_Submit.Text + "\" />\n"
                + "</form>\n";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strForm, _ActiveDocument._TextArea);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Action = new System.Windows.Forms.Label();
            this.label_Method = new System.Windows.Forms.Label();
            this.label_UserField = new System.Windows.Forms.Label();
            this.label_PasswordField = new System.Windows.Forms.Label();
            this.label_Submit = new System.Windows.Forms.Label();
            this.textBox_Action = new System.Windows.Forms.TextBox();
            this.comboBox_Method = new System.Windows.Forms.ComboBox();
            this.textBox_UserField = new System.Windows.Forms.TextBox();
            this.textBox_PasswordField = new System.Windows.Forms.TextBox();
            this.textBox_Submit = new System.Windows.Forms.TextBox();
            this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Action
            // 
            this.label_Action.BackColor = System.Drawing.Color.Transparent;
            this.label_Action.Location = new System.Drawing.Point(8, 12);
            this.label_Action.Name = "label_Action";
            this.label_Action.Size = new System.Drawing.Size(120, 20);
            this.label_Action.Text = "Action (page) :";
            // 
            // label_Method
            // 
            this.label_Method.BackColor = System.Drawing.Color.Transparent;
            this.label_Method.Location = new System.Drawing.Point(8, 40);
            this.label_Method.Name = "label_Method";
            this.label_Method.Size = new System.Drawing.Size(120, 20);
            this.label_Method.Text = "Method :";
            // 
            // label_UserField
            // 
            this.label_UserField.BackColor = System.Drawing.Color.Transparent;
            this.label_UserField.Location = new System.Drawing.Point(8, 68);
            this.label_UserField.Name = "label_UserField";
            this.label_UserField.Size = new System.Drawing.Size(120, 20);
            this.label_UserField.Text = "User field name :";
            // 
            // label_PasswordField
            // 
            this.label_PasswordField.BackColor = System.Drawing.Color.Transparent;
            this.label_PasswordField.Location = new System.Drawing.Point(8, 96);
            this.label_PasswordField.Name = "label_PasswordField";
            this.label_PasswordField.Size = new System.Drawing.Size(120, 20);
            this.label_PasswordField.Text = "Password field name :";
            // 
            // label_Submit
            // 
            this.label_Submit.BackColor = System.Drawing.Color.Transparent;
            this.label_Submit.Location = new System.Drawing.Point(8, 124);
            this.label_Submit.Name = "label_Submit";
            this.label_Submit.Size = new System.Drawing.Size(120, 20);
            this.label_Submit.Text = "Submit button :";
            // 
            // textBox_Action
            // 
            this.textBox_Action.Location = new System.Drawing.Point(130, 10);
            this.textBox_Action.Name = "textBox_Action";
            this.textBox_Action.Size = new System.Drawing.Size(200, 20);
            this.textBox_Action.TabIndex = 0;
            this.textBox_Action.Text = "login.php";
            // 
            // comboBox_Method
            // 
            this.comboBox_Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Method.Items.AddRange(new object[] {
            "post",
            "get"});
            this.comboBox_Method.Location = new System.Drawing.Point(130, 38);
            this.comboBox_Method.Name = "comboBox_Method";
            this.comboBox_Method.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Method.TabIndex = 1;
            // 
            // textBox_UserField
            // 
            this.textBox_UserField.Location = new System.Drawing.Point(130, 66);
            this.textBox_UserField.Name = "textBox_UserField";
            this.textBox_UserField.Size = new System.Drawing.Size(200, 20);
            this.textBox_UserField.TabIndex = 2;
            this.textBox_UserField.Text = "user";
            // 
            // textBox_PasswordField
            // 
            this.textBox_PasswordField.Location = new System.Drawing.Point(130, 94);
            this.textBox_PasswordField.Name = "textBox_PasswordField";
            this.textBox_PasswordField.Size = new System.Drawing.Size(200, 20);
            this.textBox_PasswordField.TabIndex = 3;
            this.textBox_PasswordField.Text = "password";
            // 
            // textBox_Submit
            // 
            this.textBox_Submit.Location = new System.Drawing.Point(130, 122);
            this.textBox_Submit.Name = "textBox_Submit";
            this.textBox_Submit.Size = new System.Drawing.Size(200, 20);
            this.textBox_Submit.TabIndex = 4;
            this.textBox_Submit.Text = "Log in";
            // 
            // button_Insert
            // 
            this.button_Insert._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_Insert._TextLocation = new System.Drawing.Point(22, 6);
            this.button_Insert.BackColor = System.Drawing.Color.Transparent;
            this.button_Insert.Location = new System.Drawing.Point(142, 156);
            this.button_Insert.Name = "button_Insert";
            this.button_Insert.Size = new System.Drawing.Size(88, 26);
            this.button_Insert.TabIndex = 5;
            this.button_Insert.Text = "Insert";
            this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(242, 156);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // LoginFormWizard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(340, 190);
            this.Controls.Add(this.label_Action);
            this.Controls.Add(this.label_Method);
            this.Controls.Add(this.label_UserField);
            this.Controls.Add(this.label_PasswordField);
            this.Controls.Add(this.label_Submit);
            this.Controls.Add(this.textBox_Action);
            this.Controls.Add(this.comboBox_Method);
            this.Controls.Add(this.textBox_UserField);
            this.Controls.Add(this.textBox_PasswordField);
            this.Controls.Add(this.textBox_Submit);
            this.Controls.Add(this.button_Insert);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LoginFormWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login form wizard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Action;
        private System.Windows.Forms.Label label_Method;
        private System.Windows.Forms.Label label_UserField;
        private System.Windows.Forms.Label label_PasswordField;
        private System.Windows.Forms.Label label_Submit;
        private System.Windows.Forms.TextBox textBox_Action;
        private System.Windows.Forms.ComboBox comboBox_Method;
        private System.Windows.Forms.TextBox textBox_UserField;
        private System.Windows.Forms.TextBox textBox_PasswordField;
        private System.Windows.Forms.TextBox textBox_Submit;
        private FENRORIX_Button5_ button_Insert;
        private FENRORIX_Button5_ button_Cancel;
    }
}
