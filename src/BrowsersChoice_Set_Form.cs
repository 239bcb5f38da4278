using System;
using System.Collections;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// The four external browsers of the browsers' choice panel: their program paths ("default" = the system's browser).
    /// On OK the list it was given is rewritten.
    /// </summary>
    public class BrowsersChoice_Set_Form : Form
    {
        private ArrayList mBrowsersChoice_Array;
        private TextBox[] mBrowserTextBoxes;

        public BrowsersChoice_Set_Form(ref ArrayList browsersChoice_Array)
        {
            InitializeComponent();
            mBrowsersChoice_Array = browsersChoice_Array;
            mBrowserTextBoxes = new TextBox[] { textBox_Browser1, textBox_Browser2, textBox_Browser3, textBox_Browser4 };
            for (int i = 0; i < mBrowserTextBoxes.Length && i < mBrowsersChoice_Array.Count; i++)
                mBrowserTextBoxes[i].Text = mBrowsersChoice_Array[i].ToString();
        }

        private void _ChooseBrowser(TextBox textBox)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                textBox.Text = openFileDialog.FileName;
            openFileDialog.Dispose();
        }

        private void button_Browse1_Click(object sender, EventArgs e)
        {
            _ChooseBrowser(textBox_Browser1);
        }

        private void button_Browse2_Click(object sender, EventArgs e)
        {
            _ChooseBrowser(textBox_Browser2);
        }

        private void button_Browse3_Click(object sender, EventArgs e)
        {
            _ChooseBrowser(textBox_Browser3);
        }

        private void button_Browse4_Click(object sender, EventArgs e)
        {
            _ChooseBrowser(textBox_Browser4);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            mBrowsersChoice_Array.Clear();
            foreach (TextBox textBox in mBrowserTextBoxes)
            {
                if (textBox.Text.Trim() == "") mBrowsersChoice_Array.Add("default");
                else mBrowsersChoice_Array.Add(textBox.Text.Trim());
            }
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Browsers = new System.Windows.Forms.Label();
            this.textBox_Browser1 = new System.Windows.Forms.TextBox();
            this.textBox_Browser2 = new System.Windows.Forms.TextBox();
            this.textBox_Browser3 = new System.Windows.Forms.TextBox();
            this.textBox_Browser4 = new System.Windows.Forms.TextBox();
            this.button_Browse1 = new System.Windows.Forms.Button();
            this.button_Browse2 = new System.Windows.Forms.Button();
            this.button_Browse3 = new System.Windows.Forms.Button();
            this.button_Browse4 = new System.Windows.Forms.Button();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Browsers
            // 
            this.label_Browsers.Location = new System.Drawing.Point(8, 8);
            this.label_Browsers.Name = "label_Browsers";
            this.label_Browsers.Size = new System.Drawing.Size(420, 20);
            this.label_Browsers.Text = "Browsers (path to the program, or \"default\") :";
            // 
            // textBox_Browser1
            // 
            this.textBox_Browser1.Location = new System.Drawing.Point(8, 32);
            this.textBox_Browser1.Name = "textBox_Browser1";
            this.textBox_Browser1.Size = new System.Drawing.Size(380, 20);
            this.textBox_Browser1.TabIndex = 0;
            // 
            // textBox_Browser2
            // 
            this.textBox_Browser2.Location = new System.Drawing.Point(8, 60);
            this.textBox_Browser2.Name = "textBox_Browser2";
            this.textBox_Browser2.Size = new System.Drawing.Size(380, 20);
            this.textBox_Browser2.TabIndex = 2;
            // 
            // textBox_Browser3
            // 
            this.textBox_Browser3.Location = new System.Drawing.Point(8, 88);
            this.textBox_Browser3.Name = "textBox_Browser3";
            this.textBox_Browser3.Size = new System.Drawing.Size(380, 20);
            this.textBox_Browser3.TabIndex = 4;
            // 
            // textBox_Browser4
            // 
            this.textBox_Browser4.Location = new System.Drawing.Point(8, 116);
            this.textBox_Browser4.Name = "textBox_Browser4";
            this.textBox_Browser4.Size = new System.Drawing.Size(380, 20);
            this.textBox_Browser4.TabIndex = 6;
            // 
            // button_Browse1
            // 
            this.button_Browse1.Location = new System.Drawing.Point(396, 31);
            this.button_Browse1.Name = "button_Browse1";
            this.button_Browse1.Size = new System.Drawing.Size(32, 22);
            this.button_Browse1.TabIndex = 1;
            this.button_Browse1.Text = "...";
            this.button_Browse1.Click += new System.EventHandler(this.button_Browse1_Click);
            // 
            // button_Browse2
            // 
            this.button_Browse2.Location = new System.Drawing.Point(396, 59);
            this.button_Browse2.Name = "button_Browse2";
            this.button_Browse2.Size = new System.Drawing.Size(32, 22);
            this.button_Browse2.TabIndex = 3;
            this.button_Browse2.Text = "...";
            this.button_Browse2.Click += new System.EventHandler(this.button_Browse2_Click);
            // 
            // button_Browse3
            // 
            this.button_Browse3.Location = new System.Drawing.Point(396, 87);
            this.button_Browse3.Name = "button_Browse3";
            this.button_Browse3.Size = new System.Drawing.Size(32, 22);
            this.button_Browse3.TabIndex = 5;
            this.button_Browse3.Text = "...";
            this.button_Browse3.Click += new System.EventHandler(this.button_Browse3_Click);
            // 
            // button_Browse4
            // 
            this.button_Browse4.Location = new System.Drawing.Point(396, 115);
            this.button_Browse4.Name = "button_Browse4";
            this.button_Browse4.Size = new System.Drawing.Size(32, 22);
            this.button_Browse4.TabIndex = 7;
            this.button_Browse4.Text = "...";
            this.button_Browse4.Click += new System.EventHandler(this.button_Browse4_Click);
            // 
            // button_OK
            // 
            this.button_OK._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_OK._TextLocation = new System.Drawing.Point(28, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(240, 148);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(88, 26);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(340, 148);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // BrowsersChoice_Set_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(436, 182);
            this.Controls.Add(this.label_Browsers);
            this.Controls.Add(this.textBox_Browser1);
            this.Controls.Add(this.textBox_Browser2);
            this.Controls.Add(this.textBox_Browser3);
            this.Controls.Add(this.textBox_Browser4);
            this.Controls.Add(this.button_Browse1);
            this.Controls.Add(this.button_Browse2);
            this.Controls.Add(this.button_Browse3);
            this.Controls.Add(this.button_Browse4);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BrowsersChoice_Set_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browsers";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Browsers;
        private System.Windows.Forms.TextBox textBox_Browser1;
        private System.Windows.Forms.TextBox textBox_Browser2;
        private System.Windows.Forms.TextBox textBox_Browser3;
        private System.Windows.Forms.TextBox textBox_Browser4;
        private System.Windows.Forms.Button button_Browse1;
        private System.Windows.Forms.Button button_Browse2;
        private System.Windows.Forms.Button button_Browse3;
        private System.Windows.Forms.Button button_Browse4;
        private FENRORIX_Button5_ button_OK;
        private FENRORIX_Button5_ button_Cancel;
    }
}
