namespace FENRORIX
{
    partial class Aut_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aut_Form));
            this.textBox_Username = new System.Windows.Forms.TextBox();
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.checkBox_Agreement = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label_Agreement = new System.Windows.Forms.Label();
            this.label_Username = new System.Windows.Forms.Label();
            this.label_Code = new System.Windows.Forms.Label();
            this.label_Title = new System.Windows.Forms.Label();
            this.linkLabel_ShowAgreement = new System.Windows.Forms.LinkLabel();
            this.panel_Agreement = new System.Windows.Forms.Panel();
            this.label_AgreementTitle = new System.Windows.Forms.Label();
            this.richTextBox_Agreement = new System.Windows.Forms.RichTextBox();
            this.label_CloseAgreementPanel = new System.Windows.Forms.Label();
            this.label_TryedTimes = new System.Windows.Forms.Label();
            this.button_Try = new System.Windows.Forms.Button();
            this.panel_Agreement.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_Username
            // 
            this.textBox_Username.Location = new System.Drawing.Point(12, 70);
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.Size = new System.Drawing.Size(315, 20);
            this.textBox_Username.TabIndex = 0;
            // 
            // textBox_Code
            // 
            this.textBox_Code.Location = new System.Drawing.Point(12, 126);
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.Size = new System.Drawing.Size(315, 20);
            this.textBox_Code.TabIndex = 1;
            // 
            // checkBox_Agreement
            // 
            this.checkBox_Agreement.AutoSize = true;
            this.checkBox_Agreement.Location = new System.Drawing.Point(12, 202);
            this.checkBox_Agreement.Name = "checkBox_Agreement";
            this.checkBox_Agreement.Size = new System.Drawing.Size(290, 17);
            this.checkBox_Agreement.TabIndex = 2;
            this.checkBox_Agreement.Text = "I accept terms of the licence agreement of this software.";
            this.checkBox_Agreement.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(34, 242);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(132, 242);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label_Agreement
            // 
            this.label_Agreement.AutoSize = true;
            this.label_Agreement.Location = new System.Drawing.Point(12, 164);
            this.label_Agreement.Name = "label_Agreement";
            this.label_Agreement.Size = new System.Drawing.Size(290, 13);
            this.label_Agreement.TabIndex = 5;
            this.label_Agreement.Text = "Please read carefully the licence agreement of this software!";
            // 
            // label_Username
            // 
            this.label_Username.AutoSize = true;
            this.label_Username.Location = new System.Drawing.Point(12, 52);
            this.label_Username.Name = "label_Username";
            this.label_Username.Size = new System.Drawing.Size(55, 13);
            this.label_Username.TabIndex = 6;
            this.label_Username.Text = "Username";
            // 
            // label_Code
            // 
            this.label_Code.AutoSize = true;
            this.label_Code.Location = new System.Drawing.Point(12, 108);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(32, 13);
            this.label_Code.TabIndex = 7;
            this.label_Code.Text = "Code";
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Location = new System.Drawing.Point(62, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(215, 25);
            this.label_Title.TabIndex = 8;
            this.label_Title.Text = "Software Activation";
            // 
            // linkLabel_ShowAgreement
            // 
            this.linkLabel_ShowAgreement.AutoSize = true;
            this.linkLabel_ShowAgreement.Location = new System.Drawing.Point(12, 182);
            this.linkLabel_ShowAgreement.Name = "linkLabel_ShowAgreement";
            this.linkLabel_ShowAgreement.Size = new System.Drawing.Size(88, 13);
            this.linkLabel_ShowAgreement.TabIndex = 9;
            this.linkLabel_ShowAgreement.TabStop = true;
            this.linkLabel_ShowAgreement.Text = "Show Agreement";
            this.linkLabel_ShowAgreement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ShowAgreement_LinkClicked);
            // 
            // panel_Agreement
            // 
            this.panel_Agreement.Controls.Add(this.label_AgreementTitle);
            this.panel_Agreement.Controls.Add(this.richTextBox_Agreement);
            this.panel_Agreement.Controls.Add(this.label_CloseAgreementPanel);
            this.panel_Agreement.Location = new System.Drawing.Point(12, 9);
            this.panel_Agreement.Name = "panel_Agreement";
            this.panel_Agreement.Size = new System.Drawing.Size(315, 256);
            this.panel_Agreement.TabIndex = 10;
            this.panel_Agreement.Visible = false;
            // 
            // label_AgreementTitle
            // 
            this.label_AgreementTitle.AutoSize = true;
            this.label_AgreementTitle.Location = new System.Drawing.Point(20, 1);
            this.label_AgreementTitle.Name = "label_AgreementTitle";
            this.label_AgreementTitle.Size = new System.Drawing.Size(99, 13);
            this.label_AgreementTitle.TabIndex = 2;
            this.label_AgreementTitle.Text = "Licence Agreement";
            // 
            // richTextBox_Agreement
            // 
            this.richTextBox_Agreement.Location = new System.Drawing.Point(0, 17);
            this.richTextBox_Agreement.Name = "richTextBox_Agreement";
            this.richTextBox_Agreement.Size = new System.Drawing.Size(312, 236);
            this.richTextBox_Agreement.TabIndex = 1;
            this.richTextBox_Agreement.Text = resources.GetString("richTextBox_Agreement.Text");
            // 
            // label_CloseAgreementPanel
            // 
            this.label_CloseAgreementPanel.AutoSize = true;
            this.label_CloseAgreementPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CloseAgreementPanel.ForeColor = System.Drawing.Color.Red;
            this.label_CloseAgreementPanel.Location = new System.Drawing.Point(300, 1);
            this.label_CloseAgreementPanel.Name = "label_CloseAgreementPanel";
            this.label_CloseAgreementPanel.Size = new System.Drawing.Size(15, 13);
            this.label_CloseAgreementPanel.TabIndex = 0;
            this.label_CloseAgreementPanel.Text = "X";
            this.label_CloseAgreementPanel.Click += new System.EventHandler(this.label_CloseAgreementPanel_Click);
            // 
            // label_TryedTimes
            // 
            this.label_TryedTimes.AutoSize = true;
            this.label_TryedTimes.Location = new System.Drawing.Point(163, 264);
            this.label_TryedTimes.Name = "label_TryedTimes";
            this.label_TryedTimes.Size = new System.Drawing.Size(0, 13);
            this.label_TryedTimes.TabIndex = 11;
            // 
            // button_Try
            // 
            this.button_Try.Location = new System.Drawing.Point(230, 242);
            this.button_Try.Name = "button_Try";
            this.button_Try.Size = new System.Drawing.Size(75, 23);
            this.button_Try.TabIndex = 12;
            this.button_Try.Text = "Try out";
            this.button_Try.UseVisualStyleBackColor = true;
            this.button_Try.Click += new System.EventHandler(this.button_Try_Click);
            // 
            // Aut_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 277);
            this.ControlBox = false;
            this.Controls.Add(this.label_TryedTimes);
            this.Controls.Add(this.panel_Agreement);
            this.Controls.Add(this.linkLabel_ShowAgreement);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.label_Username);
            this.Controls.Add(this.label_Agreement);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_Agreement);
            this.Controls.Add(this.textBox_Code);
            this.Controls.Add(this.textBox_Username);
            this.Controls.Add(this.button_Try);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Aut_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dormeza Web Editor PRO";
            this.Load += new System.EventHandler(this.Aut_Form_Load);
            this.panel_Agreement.ResumeLayout(false);
            this.panel_Agreement.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Username;
        private System.Windows.Forms.TextBox textBox_Code;
        private System.Windows.Forms.CheckBox checkBox_Agreement;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Agreement;
        private System.Windows.Forms.Label label_Username;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.LinkLabel linkLabel_ShowAgreement;
        private System.Windows.Forms.Panel panel_Agreement;
        private System.Windows.Forms.RichTextBox richTextBox_Agreement;
        private System.Windows.Forms.Label label_CloseAgreementPanel;
        private System.Windows.Forms.Label label_AgreementTitle;
        private System.Windows.Forms.Label label_TryedTimes;
        private System.Windows.Forms.Button button_Try;





    }
}
