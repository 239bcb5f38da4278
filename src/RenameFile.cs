/*
 * Modal rename dialog: the constructor fills a public text box with the given path and the user
 * edits it. OK or Cancel then sets DialogResult, which ends a ShowDialog call so the caller can
 * read textBox_Rename.
 */
namespace Fenrorix
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;	

	public class RenameFile : System.Windows.Forms.Form
	{	
		private System.Windows.Forms.GroupBox groupBox_Rename;
		/// <summary>
		/// Public so the caller can read the edited name after the dialog closes.
		/// </summary>
		public System.Windows.Forms.TextBox textBox_Rename;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_RenameCANCEL;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_RenameOK;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public RenameFile(string path)
		{			
			// Must come before the next line, because the text box is created inside
			// InitializeComponent.
			InitializeComponent();
			this.textBox_Rename.Text = path;
		}		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenameFile));
			this.groupBox_Rename = new System.Windows.Forms.GroupBox();
			this.textBox_Rename = new System.Windows.Forms.TextBox();
			this.button_RenameCANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.button_RenameOK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.groupBox_Rename.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Rename
			// 
			this.groupBox_Rename.BackColor = System.Drawing.Color.LightGray;
			this.groupBox_Rename.Controls.Add(this.textBox_Rename);
			this.groupBox_Rename.Controls.Add(this.button_RenameCANCEL);
			this.groupBox_Rename.Controls.Add(this.button_RenameOK);
			this.groupBox_Rename.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Rename.ForeColor = System.Drawing.Color.Black;
			this.groupBox_Rename.Location = new System.Drawing.Point(0, 0);
			this.groupBox_Rename.Name = "groupBox_Rename";
			this.groupBox_Rename.Size = new System.Drawing.Size(560, 100);
			this.groupBox_Rename.TabIndex = 2;
			this.groupBox_Rename.TabStop = false;
			this.groupBox_Rename.Text = "Rename file";
			// 
			// textBox_Rename
			// 
			this.textBox_Rename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Rename.Location = new System.Drawing.Point(8, 32);
			this.textBox_Rename.Name = "textBox_Rename";
			this.textBox_Rename.Size = new System.Drawing.Size(544, 22);
			this.textBox_Rename.TabIndex = 2;
			// 
			// button_RenameCANCEL
			// 
			this.button_RenameCANCEL._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_RenameCANCEL._BodyColor = System.Drawing.Color.Gray;
			this.button_RenameCANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_RenameCANCEL._BodyColor_Top = System.Drawing.Color.Gray;
			this.button_RenameCANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_RenameCANCEL._Clicked_WithButton = null;
			this.button_RenameCANCEL._CornerRadius = 6;
			this.button_RenameCANCEL._descriptionText = " ";
			this.button_RenameCANCEL._descriptionTextCZ = " ";
			this.button_RenameCANCEL._descriptionTextDE = " ";
			this.button_RenameCANCEL._descriptionTextES = " ";
			this.button_RenameCANCEL._descriptionTextFR = " ";
			this.button_RenameCANCEL._descriptionTextGR = " ";
			this.button_RenameCANCEL._descriptionTextIT = " ";
			this.button_RenameCANCEL._descriptionTextPL = " ";
			this.button_RenameCANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_RenameCANCEL._DescrPanel_Multiline = true;
			this.button_RenameCANCEL._DescrPanelShow = false;
			this.button_RenameCANCEL._ImageLocation = new System.Drawing.Point(0, 0);
			this.button_RenameCANCEL._ImageSize = new System.Drawing.Size(15, 15);
			this.button_RenameCANCEL._TextLocation = new System.Drawing.Point(18, 5);
			this.button_RenameCANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_RenameCANCEL.ForeColor = System.Drawing.Color.Black;
			this.button_RenameCANCEL.Location = new System.Drawing.Point(295, 66);
			this.button_RenameCANCEL.Name = "button_RenameCANCEL";
			this.button_RenameCANCEL.Size = new System.Drawing.Size(107, 28);
			this.button_RenameCANCEL.TabIndex = 1;
			this.button_RenameCANCEL.Text = "Cancel";
			this.button_RenameCANCEL.ToolTip_FENRORIX = null;
			this.button_RenameCANCEL.Click += new System.EventHandler(this.button_RenameCANCEL_Click);
			// 
			// button_RenameOK
			// 
			this.button_RenameOK._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_RenameOK._BodyColor = System.Drawing.Color.Gray;
			this.button_RenameOK._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_RenameOK._BodyColor_Top = System.Drawing.Color.Gray;
			this.button_RenameOK._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_RenameOK._Clicked_WithButton = null;
			this.button_RenameOK._CornerRadius = 6;
			this.button_RenameOK._descriptionText = " ";
			this.button_RenameOK._descriptionTextCZ = " ";
			this.button_RenameOK._descriptionTextDE = " ";
			this.button_RenameOK._descriptionTextES = " ";
			this.button_RenameOK._descriptionTextFR = " ";
			this.button_RenameOK._descriptionTextGR = " ";
			this.button_RenameOK._descriptionTextIT = " ";
			this.button_RenameOK._descriptionTextPL = " ";
			this.button_RenameOK._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_RenameOK._DescrPanel_Multiline = true;
			this.button_RenameOK._DescrPanelShow = false;
			this.button_RenameOK._ImageLocation = new System.Drawing.Point(0, 0);
			this.button_RenameOK._ImageSize = new System.Drawing.Size(15, 15);
			this.button_RenameOK._TextLocation = new System.Drawing.Point(40, 5);
			this.button_RenameOK.BackColor = System.Drawing.Color.Transparent;
			this.button_RenameOK.ForeColor = System.Drawing.Color.Black;
			this.button_RenameOK.Location = new System.Drawing.Point(439, 66);
			this.button_RenameOK.Name = "button_RenameOK";
			this.button_RenameOK.Size = new System.Drawing.Size(113, 28);
			this.button_RenameOK.TabIndex = 0;
			this.button_RenameOK.Text = "OK";
			this.button_RenameOK.ToolTip_FENRORIX = null;
			this.button_RenameOK.Click += new System.EventHandler(this.button_RenameOK_Click);
			// 
			// RenameFile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 100);
			this.Controls.Add(this.groupBox_Rename);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RenameFile";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.RenameFile_Load);
			this.groupBox_Rename.ResumeLayout(false);
			this.groupBox_Rename.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Setting DialogResult on a modal form closes it; the rename itself is left to the caller.
		/// </summary>
		private void button_RenameOK_Click(object sender, System.EventArgs e)
		{			
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void button_RenameCANCEL_Click(object sender, System.EventArgs e)
		{
	        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void RenameFile_Load(object sender, System.EventArgs e)
		{
		}	
	}	
}
