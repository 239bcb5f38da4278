/*
 * Shows a borderless, always-on-top panel that collects a link's text, href and target and
 * previews the text in a link label. On Insert it builds an HTML anchor and passes it to the base
 * form's _InsertPositioned. Inserts_Positioned_Form supplies _Language, the drag handlers wired in
 * InitializeComponent and the _PositionLeft/_PositionTop values shown while the panel moves.
 */
namespace FENRORIX
{
	using System;
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;
	using System.Windows.Forms;
	
	#region Inserts_InsertLink

	public class Inserts_InsertLink_Form : Inserts_Positioned_Form
	{
		private FENRORIX.WinForms.Controls.FENRORIX_Button4_ button_Insert;
		private FENRORIX.WinForms.Controls.FENRORIX_Button4_ button_CANCEL;
		private System.Windows.Forms.LinkLabel linkLabel_Link;
		private System.Windows.Forms.GroupBox groupBox_Settings;
		private System.Windows.Forms.Label label_TEXT;
		private System.Windows.Forms.TextBox textBox_TEXT;
		private System.Windows.Forms.Label label_TARGET;
		private System.Windows.Forms.TextBox textBox_TARGET;
		private System.Windows.Forms.Label label_SRC;
		private System.Windows.Forms.TextBox textBox_SRC;
		private System.Windows.Forms.Label label_Position;		
		
		private System.ComponentModel.IContainer components = null;
		
		
		protected override void Dispose ( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inserts_InsertLink_Form));
			this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button4_();
			this.button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button4_();
			this.linkLabel_Link = new System.Windows.Forms.LinkLabel();
			this.groupBox_Settings = new System.Windows.Forms.GroupBox();
			this.label_Position = new System.Windows.Forms.Label();
			this.label_TEXT = new System.Windows.Forms.Label();
			this.textBox_TEXT = new System.Windows.Forms.TextBox();
			this.label_TARGET = new System.Windows.Forms.Label();
			this.textBox_TARGET = new System.Windows.Forms.TextBox();
			this.label_SRC = new System.Windows.Forms.Label();
			this.textBox_SRC = new System.Windows.Forms.TextBox();
			this.groupBox_Settings.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Insert
			// 
			this.button_Insert._AutoResize = false;
			this.button_Insert._BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_Insert._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_Insert._BodyColor_Top = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_Insert._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_Insert._Clicked_WithButton = null;
			this.button_Insert._Content_SizeAndLocationMode = FENRORIX.WinForms.Controls._Content_SizeAndLocationMode.CenteredImage;
			this.button_Insert._CornerRadius = 6;
			this.button_Insert._descriptionText = " ";
			this.button_Insert._descriptionTextCZ = " ";
			this.button_Insert._descriptionTextDE = " ";
			this.button_Insert._descriptionTextES = " ";
			this.button_Insert._descriptionTextFR = " ";
			this.button_Insert._descriptionTextGR = " ";
			this.button_Insert._descriptionTextIT = " ";
			this.button_Insert._descriptionTextPL = " ";
			this.button_Insert._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_Insert._DescrPanel_Multiline = true;
			this.button_Insert._DescrPanelShow = false;
			this.button_Insert._Highlite = true;
			this.button_Insert._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_Insert._ImageSize = new System.Drawing.Size(15, 14);
			this.button_Insert._TextLocation = new System.Drawing.Point(7, 23);
			this.button_Insert._Variable1 = false;
			this.button_Insert._Variable2 = false;
			this.button_Insert._Variable3 = false;
			this.button_Insert._Variable4 = "";
			this.button_Insert._Variable5 = 0;
			this.button_Insert._Variable6 = 0;
			this.button_Insert.AllowRightClick = false;
			this.button_Insert.BackColor = System.Drawing.Color.Transparent;
			this.button_Insert.Image = ((System.Drawing.Image)(resources.GetObject("button_Insert.Image")));
			this.button_Insert.Location = new System.Drawing.Point(212, 81);
			this.button_Insert.Name = "button_Insert";
			this.button_Insert.Size = new System.Drawing.Size(24, 23);
			this.button_Insert.TabIndex = 0;
			this.button_Insert.ToolTip_FENRORIX = null;
			this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL._AutoResize = false;
			this.button_CANCEL._BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_CANCEL._BodyColor_Top = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_CANCEL._Clicked_WithButton = null;
			this.button_CANCEL._Content_SizeAndLocationMode = FENRORIX.WinForms.Controls._Content_SizeAndLocationMode.CenteredImage;
			this.button_CANCEL._CornerRadius = 6;
			this.button_CANCEL._descriptionText = " ";
			this.button_CANCEL._descriptionTextCZ = " ";
			this.button_CANCEL._descriptionTextDE = " ";
			this.button_CANCEL._descriptionTextES = " ";
			this.button_CANCEL._descriptionTextFR = " ";
			this.button_CANCEL._descriptionTextGR = " ";
			this.button_CANCEL._descriptionTextIT = " ";
			this.button_CANCEL._descriptionTextPL = " ";
			this.button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_CANCEL._DescrPanel_Multiline = true;
			this.button_CANCEL._DescrPanelShow = false;
			this.button_CANCEL._Highlite = true;
			this.button_CANCEL._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_CANCEL._ImageSize = new System.Drawing.Size(15, 14);
			this.button_CANCEL._TextLocation = new System.Drawing.Point(7, 23);
			this.button_CANCEL._Variable1 = false;
			this.button_CANCEL._Variable2 = false;
			this.button_CANCEL._Variable3 = false;
			this.button_CANCEL._Variable4 = "";
			this.button_CANCEL._Variable5 = 0;
			this.button_CANCEL._Variable6 = 0;
			this.button_CANCEL.AllowRightClick = false;
			this.button_CANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.Image")));
			this.button_CANCEL.Location = new System.Drawing.Point(182, 81);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(24, 23);
			this.button_CANCEL.TabIndex = 1;
			this.button_CANCEL.ToolTip_FENRORIX = null;
			this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
			// 
			// linkLabel_Link
			// 
			this.linkLabel_Link.AutoSize = true;
			this.linkLabel_Link.Cursor = System.Windows.Forms.Cursors.Default;
			this.linkLabel_Link.Location = new System.Drawing.Point(0, 0);
			this.linkLabel_Link.Name = "linkLabel_Link";
			this.linkLabel_Link.Size = new System.Drawing.Size(29, 13);
			this.linkLabel_Link.TabIndex = 2;
			this.linkLabel_Link.TabStop = true;
			this.linkLabel_Link.Text = "link1";
			// 
			// groupBox_Settings
			// 
			this.groupBox_Settings.BackColor = System.Drawing.Color.LightSkyBlue;
			this.groupBox_Settings.Controls.Add(this.label_Position);
			this.groupBox_Settings.Controls.Add(this.label_TEXT);
			this.groupBox_Settings.Controls.Add(this.textBox_TEXT);
			this.groupBox_Settings.Controls.Add(this.label_TARGET);
			this.groupBox_Settings.Controls.Add(this.textBox_TARGET);
			this.groupBox_Settings.Controls.Add(this.label_SRC);
			this.groupBox_Settings.Controls.Add(this.textBox_SRC);
			this.groupBox_Settings.Controls.Add(this.button_CANCEL);
			this.groupBox_Settings.Controls.Add(this.button_Insert);
			this.groupBox_Settings.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupBox_Settings.Location = new System.Drawing.Point(1, 30);
			this.groupBox_Settings.Name = "groupBox_Settings";
			this.groupBox_Settings.Size = new System.Drawing.Size(249, 110);
			this.groupBox_Settings.TabIndex = 3;
			this.groupBox_Settings.TabStop = false;
			this.groupBox_Settings.Text = "Settings";
			this.groupBox_Settings.Enter += new System.EventHandler(this.groupBox_Settings_Enter);
			// 
			// label_Position
			// 
			this.label_Position.AutoSize = true;
			this.label_Position.Location = new System.Drawing.Point(6, 81);
			this.label_Position.Name = "label_Position";
			this.label_Position.Size = new System.Drawing.Size(47, 13);
			this.label_Position.TabIndex = 4;
			this.label_Position.Text = "Position:";
			// 
			// label_TEXT
			// 
			this.label_TEXT.AutoSize = true;
			this.label_TEXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_TEXT.Location = new System.Drawing.Point(6, 15);
			this.label_TEXT.Name = "label_TEXT";
			this.label_TEXT.Size = new System.Drawing.Size(27, 13);
			this.label_TEXT.TabIndex = 9;
			this.label_TEXT.Text = "text:";
			this.label_TEXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_TEXT
			// 
			this.textBox_TEXT.Location = new System.Drawing.Point(38, 12);
			this.textBox_TEXT.Name = "textBox_TEXT";
			this.textBox_TEXT.Size = new System.Drawing.Size(199, 20);
			this.textBox_TEXT.TabIndex = 8;
			this.textBox_TEXT.Text = "link1";
			this.textBox_TEXT.TextChanged += new System.EventHandler(this.textBox_TEXT_TextChanged);
			// 
			// label_TARGET
			// 
			this.label_TARGET.AutoSize = true;
			this.label_TARGET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_TARGET.Location = new System.Drawing.Point(6, 60);
			this.label_TARGET.Name = "label_TARGET";
			this.label_TARGET.Size = new System.Drawing.Size(37, 13);
			this.label_TARGET.TabIndex = 7;
			this.label_TARGET.Text = "target:";
			this.label_TARGET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_TARGET
			// 
			this.textBox_TARGET.Location = new System.Drawing.Point(53, 56);
			this.textBox_TARGET.Name = "textBox_TARGET";
			this.textBox_TARGET.Size = new System.Drawing.Size(184, 20);
			this.textBox_TARGET.TabIndex = 6;
			this.textBox_TARGET.Text = "new";
			this.textBox_TARGET.TextChanged += new System.EventHandler(this.textBox_TARGET_TextChanged);
			// 
			// label_SRC
			// 
			this.label_SRC.AutoSize = true;
			this.label_SRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_SRC.Location = new System.Drawing.Point(6, 38);
			this.label_SRC.Name = "label_SRC";
			this.label_SRC.Size = new System.Drawing.Size(28, 13);
			this.label_SRC.TabIndex = 5;
			this.label_SRC.Text = "href:";
			this.label_SRC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_SRC
			// 
			this.textBox_SRC.Location = new System.Drawing.Point(38, 34);
			this.textBox_SRC.Name = "textBox_SRC";
			this.textBox_SRC.Size = new System.Drawing.Size(199, 20);
			this.textBox_SRC.TabIndex = 4;
			this.textBox_SRC.Text = "http://";
			this.textBox_SRC.TextChanged += new System.EventHandler(this.textBox_SRC_TextChanged);
			// 
			// Inserts_InsertLink_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(249, 140);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox_Settings);
			this.Controls.Add(this.linkLabel_Link);
			this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Inserts_InsertLink_Form";
			this.Opacity = 0.95;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Insert Link";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Inserts_InsertLink_Form_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseMove);
			this.LocationChanged += new System.EventHandler(this.Inserts_InsertLink_Form_LocationChanged);
			this.groupBox_Settings.ResumeLayout(false);
			this.groupBox_Settings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		
		
		
		/// <summary>
		/// The base constructor runs before InitializeComponent, so the base fields are set before
		/// the controls are built and wired.
		/// </summary>
		public Inserts_InsertLink_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation)
		{											
			InitializeComponent();
		}		
		
		private void Inserts_InsertLink_Form_Load(object sender, System.EventArgs e)
		{
			_LanguageChange();
		}
		/// <summary>
		/// Only the exact value "cz" selects Czech, and any other value falls back to English. Only
		/// the group caption and the position label are switched.
		/// </summary>
		private void _LanguageChange()
		{
			if (_Language == "cz")
			{
				groupBox_Settings.Text = "Nastavení";
				label_Position.Text = "Pozice:";
			}
			else
			{
				groupBox_Settings.Text = "Settings";
				label_Position.Text = "Position:";
			}
		}
		/// <summary>
		/// Copies the text box into the preview link label on every change.
		/// </summary>
		private void textBox_TEXT_TextChanged(object sender, System.EventArgs e)
		{
			linkLabel_Link.Text = textBox_TEXT.Text;
		}
		private void textBox_SRC_TextChanged(object sender, System.EventArgs e)
		{
		}
		private void textBox_TARGET_TextChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Inserts before closing, so the fields can still be read when _InsertCode runs.
		/// </summary>
		private void button_Insert_Click(object sender, System.EventArgs e)
		{
			_InsertCode();
			Close();
		}
		private void button_CANCEL_Click(object sender, System.EventArgs e)
		{
		    Close();
		}
		
		public void _InsertCode()
		{
			string newText = "<a href=\"";
			if(textBox_SRC.Text != null)
			{
				newText = newText + textBox_SRC.Text;
			}
			else
			{
				newText = newText + "#";
			}
			newText = newText + "\" target=\"";
			if(textBox_TARGET.Text != null)
			{
				newText = newText + textBox_TARGET.Text;
			}
			newText = newText + "\" >";
			if(textBox_TEXT.Text != null)
			{
				newText = newText + textBox_TEXT.Text;
			}
			newText = newText + "</a>";
				
			_InsertPositioned(newText);
		}		
		
		/// <summary>
		/// Rebuilds the label from the base form's position on every move, which replaces the
		/// caption set on load.
		/// </summary>
		private void Inserts_InsertLink_Form_LocationChanged(object sender, System.EventArgs e)
		{
	    	label_Position.Text = "Position: Left=" + _PositionLeft.ToString() + " Top=" + _PositionTop.ToString();		
		}

		private void groupBox_Settings_Enter(object sender, System.EventArgs e)
		{
			
		}	
	}
	#endregion
}
