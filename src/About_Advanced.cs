using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace Fenrorix
{
    /// <summary>
    /// About Dormeza Web Editor: version, PRO or free version and the registered user.
    /// </summary>
    public class About_Advanced : Form
    {
        public About_Advanced(string version, bool pro, string user, string language)
        {
            InitializeComponent();
            if (language == "cz")
            {
                this.Text = "O programu";
                label_Version.Text = "Verze " + version + (pro ? " PRO" : "");
                if (pro) label_User.Text = "Registrovaný uživatel : " + user;
                else label_User.Text = "Bezplatná verze";
                button_OK.Text = "Zavřít";
            }
            else
            {
                label_Version.Text = "Version " + version + (pro ? " PRO" : "");
                if (pro) label_User.Text = "Registered user : " + user;
                else label_User.Text = "Free version";
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_User = new System.Windows.Forms.Label();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_Title.Location = new System.Drawing.Point(8, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(304, 28);
            this.label_Title.Text = "Dormeza Web Editor";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(8, 48);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(304, 20);
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_User
            // 
            this.label_User.Location = new System.Drawing.Point(8, 72);
            this.label_User.Name = "label_User";
            this.label_User.Size = new System.Drawing.Size(304, 20);
            this.label_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_OK._TextLocation = new System.Drawing.Point(26, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(112, 104);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(96, 26);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "Close";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // About_Advanced
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_User);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "About_Advanced";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_User;
        private FENRORIX_Button5_ button_OK;
    }
}
