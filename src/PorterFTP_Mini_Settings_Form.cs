using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// PorterFTP Mini settings: server, user name, password and the folder on the server. The values are given back only on OK.
    /// </summary>
    public class PorterFTP_Mini_Settings_Form : Form
    {
        public bool _OK;
        public string _Server;
        public string _Username;
        public string _Password;
        public string _Subdirectory;

        public PorterFTP_Mini_Settings_Form(string server, string username, string password, string subdirectory)
        {
            InitializeComponent();
            _OK = false;
            _Server = server;
            _Username = username;
            _Password = password;
            _Subdirectory = subdirectory;
            textBox_Server.Text = server;
            textBox_Username.Text = username;
            textBox_Password.Text = password;
            textBox_Subdirectory.Text = subdirectory;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            _Server = textBox_Server.Text;
            _Username = textBox_Username.Text;
            _Password = textBox_Password.Text;
            _Subdirectory = textBox_Subdirectory.Text;
            _OK = true;
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Server = new System.Windows.Forms.Label();
            this.label_Username = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.label_Subdirectory = new System.Windows.Forms.Label();
            this.textBox_Server = new System.Windows.Forms.TextBox();
            this.textBox_Username = new System.Windows.Forms.TextBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.textBox_Subdirectory = new System.Windows.Forms.TextBox();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Server
            // 
            this.label_Server.Location = new System.Drawing.Point(8, 12);
            this.label_Server.Name = "label_Server";
            this.label_Server.Size = new System.Drawing.Size(110, 20);
            this.label_Server.Text = "FTP server :";
            // 
            // label_Username
            // 
            this.label_Username.Location = new System.Drawing.Point(8, 40);
            this.label_Username.Name = "label_Username";
            this.label_Username.Size = new System.Drawing.Size(110, 20);
            this.label_Username.Text = "User name :";
            // 
            // label_Password
            // 
            this.label_Password.Location = new System.Drawing.Point(8, 68);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(110, 20);
            this.label_Password.Text = "Password :";
            // 
            // label_Subdirectory
            // 
            this.label_Subdirectory.Location = new System.Drawing.Point(8, 96);
            this.label_Subdirectory.Name = "label_Subdirectory";
            this.label_Subdirectory.Size = new System.Drawing.Size(110, 20);
            this.label_Subdirectory.Text = "Folder on server :";
            // 
            // textBox_Server
            // 
            this.textBox_Server.Location = new System.Drawing.Point(120, 10);
            this.textBox_Server.Name = "textBox_Server";
            this.textBox_Server.Size = new System.Drawing.Size(220, 20);
            this.textBox_Server.TabIndex = 0;
            // 
            // textBox_Username
            // 
            this.textBox_Username.Location = new System.Drawing.Point(120, 38);
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.Size = new System.Drawing.Size(220, 20);
            this.textBox_Username.TabIndex = 1;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(120, 66);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(220, 20);
            this.textBox_Password.TabIndex = 2;
            // 
            // textBox_Subdirectory
            // 
            this.textBox_Subdirectory.Location = new System.Drawing.Point(120, 94);
            this.textBox_Subdirectory.Name = "textBox_Subdirectory";
            this.textBox_Subdirectory.Size = new System.Drawing.Size(220, 20);
            this.textBox_Subdirectory.TabIndex = 3;
            // 
            // button_OK
            // 
            this.button_OK._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_OK._TextLocation = new System.Drawing.Point(28, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(152, 126);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(88, 26);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(252, 126);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // PorterFTP_Mini_Settings_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(350, 160);
            this.Controls.Add(this.label_Server);
            this.Controls.Add(this.label_Username);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.label_Subdirectory);
            this.Controls.Add(this.textBox_Server);
            this.Controls.Add(this.textBox_Username);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.textBox_Subdirectory);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PorterFTP_Mini_Settings_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PorterFTP Mini - settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Server;
        private System.Windows.Forms.Label label_Username;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.Label label_Subdirectory;
        private System.Windows.Forms.TextBox textBox_Server;
        private System.Windows.Forms.TextBox textBox_Username;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.TextBox textBox_Subdirectory;
        private FENRORIX_Button5_ button_OK;
        private FENRORIX_Button5_ button_Cancel;
    }
}
