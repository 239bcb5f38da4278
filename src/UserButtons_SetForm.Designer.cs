namespace FENRORIX
{
	partial class UserButtons_SetForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserButtons_SetForm));
			this.groupBox_UserButtons = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox_UserButton4 = new System.Windows.Forms.TextBox();
			this.textBox_UserButton3 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_UserButton2 = new System.Windows.Forms.TextBox();
			this.textBox_UserButton1 = new System.Windows.Forms.TextBox();
			this.button_Close = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.groupBox_UserButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_UserButtons
			// 
			this.groupBox_UserButtons.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_UserButtons.Controls.Add(this.label13);
			this.groupBox_UserButtons.Controls.Add(this.label14);
			this.groupBox_UserButtons.Controls.Add(this.textBox_UserButton4);
			this.groupBox_UserButtons.Controls.Add(this.textBox_UserButton3);
			this.groupBox_UserButtons.Controls.Add(this.label9);
			this.groupBox_UserButtons.Controls.Add(this.label7);
			this.groupBox_UserButtons.Controls.Add(this.textBox_UserButton2);
			this.groupBox_UserButtons.Controls.Add(this.textBox_UserButton1);
			this.groupBox_UserButtons.Location = new System.Drawing.Point(6, 6);
			this.groupBox_UserButtons.Name = "groupBox_UserButtons";
			this.groupBox_UserButtons.Size = new System.Drawing.Size(424, 250);
			this.groupBox_UserButtons.TabIndex = 1;
			this.groupBox_UserButtons.TabStop = false;
			this.groupBox_UserButtons.Text = "User buttons :";
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(314, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(60, 11);
			this.label13.TabIndex = 7;
			this.label13.Text = "user3";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(314, 131);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(60, 11);
			this.label14.TabIndex = 6;
			this.label14.Text = "user4";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_UserButton4
			// 
			this.textBox_UserButton4.AcceptsReturn = true;
			this.textBox_UserButton4.AcceptsTab = true;
			this.textBox_UserButton4.BackColor = System.Drawing.Color.White;
			this.textBox_UserButton4.Location = new System.Drawing.Point(276, 145);
			this.textBox_UserButton4.Multiline = true;
			this.textBox_UserButton4.Name = "textBox_UserButton4";
			this.textBox_UserButton4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_UserButton4.Size = new System.Drawing.Size(140, 86);
			this.textBox_UserButton4.TabIndex = 5;
			this.textBox_UserButton4.TextChanged += new System.EventHandler(this.textBox_UserButton4_TextChanged);
			// 
			// textBox_UserButton3
			// 
			this.textBox_UserButton3.BackColor = System.Drawing.Color.White;
			this.textBox_UserButton3.Location = new System.Drawing.Point(276, 30);
			this.textBox_UserButton3.Multiline = true;
			this.textBox_UserButton3.Name = "textBox_UserButton3";
			this.textBox_UserButton3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_UserButton3.Size = new System.Drawing.Size(140, 92);
			this.textBox_UserButton3.TabIndex = 4;
			this.textBox_UserButton3.TextChanged += new System.EventHandler(this.textBox_UserButton3_TextChanged);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(76, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 11);
			this.label9.TabIndex = 3;
			this.label9.Text = "user1";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(79, 131);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label7.Size = new System.Drawing.Size(120, 11);
			this.label7.TabIndex = 2;
			this.label7.Text = "user2 ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_UserButton2
			// 
			this.textBox_UserButton2.AcceptsReturn = true;
			this.textBox_UserButton2.AcceptsTab = true;
			this.textBox_UserButton2.BackColor = System.Drawing.Color.White;
			this.textBox_UserButton2.Location = new System.Drawing.Point(8, 145);
			this.textBox_UserButton2.Multiline = true;
			this.textBox_UserButton2.Name = "textBox_UserButton2";
			this.textBox_UserButton2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_UserButton2.Size = new System.Drawing.Size(262, 86);
			this.textBox_UserButton2.TabIndex = 1;
			this.textBox_UserButton2.TextChanged += new System.EventHandler(this.textBox_UserButton2_TextChanged);
			// 
			// textBox_UserButton1
			// 
			this.textBox_UserButton1.BackColor = System.Drawing.Color.White;
			this.textBox_UserButton1.Location = new System.Drawing.Point(8, 30);
			this.textBox_UserButton1.Multiline = true;
			this.textBox_UserButton1.Name = "textBox_UserButton1";
			this.textBox_UserButton1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_UserButton1.Size = new System.Drawing.Size(262, 92);
			this.textBox_UserButton1.TabIndex = 0;
			this.textBox_UserButton1.TextChanged += new System.EventHandler(this.textBox_UserButton1_TextChanged);
			// 
			// button_Close
			// 
			this.button_Close._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_Close._BodyColor = System.Drawing.Color.Gray;
			this.button_Close._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_Close._BodyColor_Top = System.Drawing.Color.Gray;
			this.button_Close._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_Close._Clicked_WithButton = null;
			this.button_Close._CornerRadius = 6;
			this.button_Close._descriptionText = " ";
			this.button_Close._descriptionTextCZ = " ";
			this.button_Close._descriptionTextDE = " ";
			this.button_Close._descriptionTextES = " ";
			this.button_Close._descriptionTextFR = " ";
			this.button_Close._descriptionTextGR = " ";
			this.button_Close._descriptionTextIT = " ";
			this.button_Close._descriptionTextPL = " ";
			this.button_Close._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_Close._DescrPanel_Multiline = true;
			this.button_Close._DescrPanelShow = false;
			this.button_Close._ImageLocation = new System.Drawing.Point(0, 0);
			this.button_Close._ImageSize = new System.Drawing.Size(15, 15);
			this.button_Close._TextLocation = new System.Drawing.Point(26, 7);
			this.button_Close.BackColor = System.Drawing.Color.Transparent;
			this.button_Close.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Close.Location = new System.Drawing.Point(180, 262);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(96, 30);
			this.button_Close.TabIndex = 2;
			this.button_Close.Text = "Close";
			this.button_Close.ToolTip_FENRORIX = null;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// UserButtons_SetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(435, 298);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.groupBox_UserButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "UserButtons_SetForm";
			this.ShowInTaskbar = false;
			this.Text = "User Buttons Set";
			this.Load += new System.EventHandler(this.UserButtons_SetForm_Load);
			this.groupBox_UserButtons.ResumeLayout(false);
			this.groupBox_UserButtons.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.GroupBox groupBox_UserButtons;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox textBox_UserButton4;
		public System.Windows.Forms.TextBox textBox_UserButton3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox textBox_UserButton2;
		public System.Windows.Forms.TextBox textBox_UserButton1;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Close;
	}
}
