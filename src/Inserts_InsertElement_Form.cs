namespace FENRORIX
{
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// The dialog of the text, inline object, div and span inserts (F.6:725, F.8:1211-1276, F7:24): placed over the
	/// preview as the link dialog is, it inserts its element (strTag with the two attributes given and the text inside,
	/// or, without a tag, the text alone) where it was dragged to.
	/// </summary>
	public class Inserts_InsertElement_Form : Inserts_Positioned_Form
	{
		private string _Tag;
		private string _Attribute1;
		private string _Attribute2;

		protected Inserts_InsertElement_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation,
			string strTag, string strText, string strAttribute1, string strValue1, string strAttribute2, string strValue2)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation)
		{
			InitializeComponent();
			_Tag = strTag;
			_Attribute1 = strAttribute1;
			_Attribute2 = strAttribute2;
			textBox_TEXT.Text = strText;
			label_ATTRIBUTE1.Text = strAttribute1 + ":";
			textBox_ATTRIBUTE1.Text = strValue1;
			label_ATTRIBUTE2.Text = strAttribute2 + ":";
			textBox_ATTRIBUTE2.Text = strValue2;
			label_ATTRIBUTE1.Visible = textBox_ATTRIBUTE1.Visible = label_ATTRIBUTE2.Visible = textBox_ATTRIBUTE2.Visible = strTag != null;
		}

		private void Inserts_InsertElement_Form_Load(object sender, System.EventArgs e)
		{
			if (_Language == "cz")
			{
				groupBox_Settings.Text = "Nastavení";
				button_Insert.Text = "Vložit";
				button_CANCEL.Text = "Zrušit";
			}
			else
			{
				groupBox_Settings.Text = "Settings";
				button_Insert.Text = "Insert";
				button_CANCEL.Text = "Cancel";
			}
			Inserts_InsertElement_Form_LocationChanged(sender, e);
		}

		private void textBox_TEXT_TextChanged(object sender, System.EventArgs e)
		{
			label_Element.Text = textBox_TEXT.Text;
		}

		private void button_Insert_Click(object sender, System.EventArgs e)
		{
			if (_Tag == null)
				_InsertPositioned(textBox_TEXT.Text);
			else
				_InsertPositioned("<" + _Tag + " " + _Attribute1 + "=\"" + textBox_ATTRIBUTE1.Text + "\" " + _Attribute2 + "=\"" + textBox_ATTRIBUTE2.Text + "\">" + textBox_TEXT.Text + "</" + _Tag + ">");
			Close();
		}

		private void button_CANCEL_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Inserts_InsertElement_Form_LocationChanged(object sender, System.EventArgs e)
		{
			label_Position.Text = (_Language == "cz" ? "Pozice" : "Position") + ": Left=" + _PositionLeft.ToString() + " Top=" + _PositionTop.ToString();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label_Element = new System.Windows.Forms.Label();
			this.groupBox_Settings = new System.Windows.Forms.GroupBox();
			this.label_TEXT = new System.Windows.Forms.Label();
			this.textBox_TEXT = new System.Windows.Forms.TextBox();
			this.label_ATTRIBUTE1 = new System.Windows.Forms.Label();
			this.textBox_ATTRIBUTE1 = new System.Windows.Forms.TextBox();
			this.label_ATTRIBUTE2 = new System.Windows.Forms.Label();
			this.textBox_ATTRIBUTE2 = new System.Windows.Forms.TextBox();
			this.label_Position = new System.Windows.Forms.Label();
			this.button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.groupBox_Settings.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_Element
			// 
			this.label_Element.AutoSize = true;
			this.label_Element.Cursor = System.Windows.Forms.Cursors.NoMove2D;
			this.label_Element.Location = new System.Drawing.Point(0, 0);
			this.label_Element.Name = "label_Element";
			this.label_Element.TabIndex = 2;
			this.label_Element.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseDown);
			this.label_Element.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseMove);
			// 
			// groupBox_Settings
			// 
			this.groupBox_Settings.BackColor = System.Drawing.Color.LightSkyBlue;
			this.groupBox_Settings.Controls.Add(this.label_TEXT);
			this.groupBox_Settings.Controls.Add(this.textBox_TEXT);
			this.groupBox_Settings.Controls.Add(this.label_ATTRIBUTE1);
			this.groupBox_Settings.Controls.Add(this.textBox_ATTRIBUTE1);
			this.groupBox_Settings.Controls.Add(this.label_ATTRIBUTE2);
			this.groupBox_Settings.Controls.Add(this.textBox_ATTRIBUTE2);
			this.groupBox_Settings.Controls.Add(this.label_Position);
			this.groupBox_Settings.Controls.Add(this.button_CANCEL);
			this.groupBox_Settings.Controls.Add(this.button_Insert);
			this.groupBox_Settings.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupBox_Settings.Location = new System.Drawing.Point(1, 30);
			this.groupBox_Settings.Name = "groupBox_Settings";
			this.groupBox_Settings.Size = new System.Drawing.Size(289, 134);
			this.groupBox_Settings.TabIndex = 3;
			this.groupBox_Settings.TabStop = false;
			this.groupBox_Settings.Text = "Settings";
			// 
			// label_TEXT
			// 
			this.label_TEXT.AutoSize = true;
			this.label_TEXT.Location = new System.Drawing.Point(6, 19);
			this.label_TEXT.Name = "label_TEXT";
			this.label_TEXT.Text = "text:";
			// 
			// textBox_TEXT
			// 
			this.textBox_TEXT.Location = new System.Drawing.Point(53, 16);
			this.textBox_TEXT.Name = "textBox_TEXT";
			this.textBox_TEXT.Size = new System.Drawing.Size(228, 20);
			this.textBox_TEXT.TabIndex = 0;
			this.textBox_TEXT.TextChanged += new System.EventHandler(this.textBox_TEXT_TextChanged);
			// 
			// label_ATTRIBUTE1
			// 
			this.label_ATTRIBUTE1.AutoSize = true;
			this.label_ATTRIBUTE1.Location = new System.Drawing.Point(6, 45);
			this.label_ATTRIBUTE1.Name = "label_ATTRIBUTE1";
			// 
			// textBox_ATTRIBUTE1
			// 
			this.textBox_ATTRIBUTE1.Location = new System.Drawing.Point(53, 42);
			this.textBox_ATTRIBUTE1.Name = "textBox_ATTRIBUTE1";
			this.textBox_ATTRIBUTE1.Size = new System.Drawing.Size(228, 20);
			this.textBox_ATTRIBUTE1.TabIndex = 1;
			// 
			// label_ATTRIBUTE2
			// 
			this.label_ATTRIBUTE2.AutoSize = true;
			this.label_ATTRIBUTE2.Location = new System.Drawing.Point(6, 71);
			this.label_ATTRIBUTE2.Name = "label_ATTRIBUTE2";
			// 
			// textBox_ATTRIBUTE2
			// 
			this.textBox_ATTRIBUTE2.Location = new System.Drawing.Point(53, 68);
			this.textBox_ATTRIBUTE2.Name = "textBox_ATTRIBUTE2";
			this.textBox_ATTRIBUTE2.Size = new System.Drawing.Size(228, 20);
			this.textBox_ATTRIBUTE2.TabIndex = 2;
			// 
			// label_Position
			// 
			this.label_Position.AutoSize = true;
			this.label_Position.Location = new System.Drawing.Point(6, 104);
			this.label_Position.Name = "label_Position";
			this.label_Position.Text = "Position:";
			// 
			// button_CANCEL
			// 
			this.button_CANCEL._TextLocation = new System.Drawing.Point(12, 5);
			this.button_CANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_CANCEL.Location = new System.Drawing.Point(145, 98);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(66, 24);
			this.button_CANCEL.TabIndex = 4;
			this.button_CANCEL.Text = "Cancel";
			this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
			// 
			// button_Insert
			// 
			this.button_Insert._TextLocation = new System.Drawing.Point(14, 5);
			this.button_Insert.BackColor = System.Drawing.Color.Transparent;
			this.button_Insert.Location = new System.Drawing.Point(215, 98);
			this.button_Insert.Name = "button_Insert";
			this.button_Insert.Size = new System.Drawing.Size(66, 24);
			this.button_Insert.TabIndex = 3;
			this.button_Insert.Text = "Insert";
			this.button_Insert.Click += new System.EventHandler(this.button_Insert_Click);
			// 
			// Inserts_InsertElement_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(291, 165);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox_Settings);
			this.Controls.Add(this.label_Element);
			this.Cursor = System.Windows.Forms.Cursors.NoMove2D;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Inserts_InsertElement_Form";
			this.Opacity = 0.95;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Inserts_InsertElement_Form_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseMove);
			this.LocationChanged += new System.EventHandler(this.Inserts_InsertElement_Form_LocationChanged);
			this.groupBox_Settings.ResumeLayout(false);
			this.groupBox_Settings.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label label_Element;
		private System.Windows.Forms.GroupBox groupBox_Settings;
		private System.Windows.Forms.Label label_TEXT;
		private System.Windows.Forms.TextBox textBox_TEXT;
		private System.Windows.Forms.Label label_ATTRIBUTE1;
		private System.Windows.Forms.TextBox textBox_ATTRIBUTE1;
		private System.Windows.Forms.Label label_ATTRIBUTE2;
		private System.Windows.Forms.TextBox textBox_ATTRIBUTE2;
		private System.Windows.Forms.Label label_Position;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CANCEL;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Insert;
	}
}
