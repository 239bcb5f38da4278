/*
 * Builds an XHTML table from the choices on this form and writes it into the editor passed to the
 * constructor. The constructor stores that editor, a set of syntax colors and a start folder for
 * the image picker, and Load resets the background color and image. The color and image pickers
 * fill two private strings and tick their checkboxes, while every other setting is read from the
 * controls only when _InsertCode runs from the Insert button. In "style" mode the CSS goes inline
 * on the table and cells. In "rule" mode the table and cells get numbered class names, and a
 * matching style element is written before the closing head tag, creating a head element before
 * the body tag if none exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using FENRORIX;
using FENRORIX.WinForms;
using FENRORIX.WinForms.WebEditors;

//----------------------------------------------------------------------------
namespace FENRORIX
{
	/// <summary>
	/// Apart from the two background strings, the form keeps no table settings of its own, so the
	/// output always reflects the controls' state at the moment Insert is clicked.
	/// </summary>
	public class Insert_XHTML_Table_Form : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CANCEL;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_INSERT;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown_NumberOfCells;
		private System.Windows.Forms.NumericUpDown numericUpDown_Width;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown_NumberOfRows;
		private System.Windows.Forms.Button button_Color;
		private System.Windows.Forms.CheckBox checkBox_Table_Background;
		private System.Windows.Forms.CheckBox checkBox_Table_BgColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDown_Border;
		private System.Windows.Forms.ComboBox comboBox_WidthUnits;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RadioButton radioButton_HeaderStyle_4;
		private System.Windows.Forms.RadioButton radioButton_HeaderStyle_3;
		private System.Windows.Forms.RadioButton radioButton_HeaderStyle_2;
		private System.Windows.Forms.RadioButton radioButton_HeaderStyle_1;
		private System.Windows.Forms.PictureBox pictureBox_HeaderStyle;
		private System.Windows.Forms.Label label9;
		private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Choose_BackgroundImage;
		/// <summary>
		/// Holds only the file name of the chosen image, without its folder, so the emitted
		/// url('...') is relative. While it is null, no background-image is written even if the
		/// checkbox is ticked.
		/// </summary>
		private string _strTableBackgroundImage;
		/// <summary>
		/// Either a color name or a "#rrggbb" string from the color picker; Load sets it to
		/// "White", which matches button_Color's initial back color.
		/// </summary>
		private string _strTableBackgroundColor;
		/// <summary>
		/// Used only as the image picker's initial directory.
		/// </summary>
		private string _FileBrowserDirectory;

		/// <summary>
		/// The editor is both read, for class-number uniqueness and for locating the head element,
		/// and written by _InsertCode.
		/// </summary>
		private FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox_Caption;
		private System.Windows.Forms.TextBox textBox_Caption;
		private System.Windows.Forms.ComboBox comboBox_Sells_SpacingUnits;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDown_Sells_Spacing;
		private System.Windows.Forms.ComboBox comboBox_Sells_PaddingUnits;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericUpDown_Sells_Padding;
		private System.Windows.Forms.GroupBox groupBox_Summary;
		private System.Windows.Forms.TextBox textBox_Summary;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numericUpDown_Cells_Border;
		private System.Windows.Forms.RadioButton radioButton_CSS_rule;
		private System.Windows.Forms.RadioButton radioButton_CSS_style;
		private System.Windows.Forms.Label label_CSS;
		/// <summary>
		/// Colors given to each piece of the style element that rule mode writes into the editor.
		/// </summary>
		private FENRORIX.WinForms.WebEditors.SyntaxHighlightColors_Class _UI_syntaxColors;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label14;





		/// <summary>
		/// The three arguments are only stored here; they are not read until the user clicks a
		/// button.
		/// </summary>
		public Insert_XHTML_Table_Form(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox tTextArea,
			FENRORIX.WinForms.WebEditors.SyntaxHighlightColors_Class _UI_syntaxColors, string sFileBrowserDirectory)
		{
			
			_TextArea = tTextArea;
			this._UI_syntaxColors = _UI_syntaxColors;
			_FileBrowserDirectory = sFileBrowserDirectory;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs once before the form is first shown, so a background image must be picked again
		/// each time the form is loaded.
		/// </summary>
		private void Insert_XHTML_Table_Form_Load(object sender, System.EventArgs e)
		{
			_strTableBackgroundImage=null;
			this._strTableBackgroundColor = "White";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the components container is disposed, which also disposes
			// toolTip1, since it was created with that container.
			if( disposing )
			{
				if (components != null)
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Insert_XHTML_Table_Form));
			this.button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.button_INSERT = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label_CSS = new System.Windows.Forms.Label();
			this.radioButton_CSS_style = new System.Windows.Forms.RadioButton();
			this.radioButton_CSS_rule = new System.Windows.Forms.RadioButton();
			this.groupBox_Summary = new System.Windows.Forms.GroupBox();
			this.textBox_Summary = new System.Windows.Forms.TextBox();
			this.groupBox_Caption = new System.Windows.Forms.GroupBox();
			this.textBox_Caption = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.numericUpDown_Cells_Border = new System.Windows.Forms.NumericUpDown();
			this.comboBox_Sells_SpacingUnits = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDown_Sells_Spacing = new System.Windows.Forms.NumericUpDown();
			this.comboBox_Sells_PaddingUnits = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDown_Sells_Padding = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button_Choose_BackgroundImage = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.label11 = new System.Windows.Forms.Label();
			this.radioButton_HeaderStyle_4 = new System.Windows.Forms.RadioButton();
			this.radioButton_HeaderStyle_3 = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.radioButton_HeaderStyle_2 = new System.Windows.Forms.RadioButton();
			this.radioButton_HeaderStyle_1 = new System.Windows.Forms.RadioButton();
			this.pictureBox_HeaderStyle = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox_WidthUnits = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown_NumberOfCells = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_Width = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown_NumberOfRows = new System.Windows.Forms.NumericUpDown();
			this.button_Color = new System.Windows.Forms.Button();
			this.checkBox_Table_Background = new System.Windows.Forms.CheckBox();
			this.checkBox_Table_BgColor = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown_Border = new System.Windows.Forms.NumericUpDown();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox_Summary.SuspendLayout();
			this.groupBox_Caption.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells_Border)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sells_Spacing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sells_Padding)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_HeaderStyle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCells)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Border)).BeginInit();
			this.SuspendLayout();
			// 
			// button_CANCEL
			// 
			this.button_CANCEL._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_CANCEL._BodyColor = System.Drawing.Color.Gray;
			this.button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.button_CANCEL._BodyColor_Top = System.Drawing.Color.Gray;
			this.button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(125)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.button_CANCEL._Clicked_WithButton = null;
			this.button_CANCEL._CornerRadius = 6;
			this.button_CANCEL._descriptionText = "Cancel";
			this.button_CANCEL._descriptionTextCZ = "Zrus";
			this.button_CANCEL._descriptionTextDE = "";
			this.button_CANCEL._descriptionTextES = "";
			this.button_CANCEL._descriptionTextFR = "";
			this.button_CANCEL._descriptionTextGR = "";
			this.button_CANCEL._descriptionTextIT = "";
			this.button_CANCEL._descriptionTextPL = "";
			this.button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_CANCEL._DescrPanel_Multiline = true;
			this.button_CANCEL._DescrPanelShow = true;
			this.button_CANCEL._ImageLocation = new System.Drawing.Point(0, 0);
			this.button_CANCEL._ImageSize = new System.Drawing.Size(15, 15);
			this.button_CANCEL._TextLocation = new System.Drawing.Point(18, 5);
			this.button_CANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_CANCEL.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button_CANCEL.Location = new System.Drawing.Point(82, 543);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(100, 28);
			this.button_CANCEL.TabIndex = 11;
			this.button_CANCEL.Text = "Cancel";
			this.button_CANCEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.button_CANCEL.ToolTip_FENRORIX = null;
			this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
			// 
			// button_INSERT
			// 
			this.button_INSERT._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_INSERT._BodyColor = System.Drawing.Color.Gray;
			this.button_INSERT._BodyColor_Bottom = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.button_INSERT._BodyColor_Top = System.Drawing.Color.Gray;
			this.button_INSERT._BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(125)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.button_INSERT._Clicked_WithButton = null;
			this.button_INSERT._CornerRadius = 6;
			this.button_INSERT._descriptionText = "Insert code";
			this.button_INSERT._descriptionTextCZ = "Vlož kód";
			this.button_INSERT._descriptionTextDE = "";
			this.button_INSERT._descriptionTextES = "";
			this.button_INSERT._descriptionTextFR = "";
			this.button_INSERT._descriptionTextGR = "";
			this.button_INSERT._descriptionTextIT = "";
			this.button_INSERT._descriptionTextPL = "";
			this.button_INSERT._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_INSERT._DescrPanel_Multiline = true;
			this.button_INSERT._DescrPanelShow = true;
			this.button_INSERT._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_INSERT._ImageSize = new System.Drawing.Size(15, 15);
			this.button_INSERT._TextLocation = new System.Drawing.Point(22, 5);
			this.button_INSERT.BackColor = System.Drawing.Color.Transparent;
			this.button_INSERT.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button_INSERT.Location = new System.Drawing.Point(236, 543);
			this.button_INSERT.Name = "button_INSERT";
			this.button_INSERT.Size = new System.Drawing.Size(100, 28);
			this.button_INSERT.TabIndex = 10;
			this.button_INSERT.Text = "Insert";
			this.button_INSERT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.button_INSERT.ToolTip_FENRORIX = null;
			this.button_INSERT.Click += new System.EventHandler(this.button_INSERT_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.label_CSS);
			this.groupBox1.Controls.Add(this.radioButton_CSS_style);
			this.groupBox1.Controls.Add(this.radioButton_CSS_rule);
			this.groupBox1.Controls.Add(this.groupBox_Summary);
			this.groupBox1.Controls.Add(this.groupBox_Caption);
			this.groupBox1.Controls.Add(this.groupBox4);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Location = new System.Drawing.Point(22, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(374, 526);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			// 
			// label_CSS
			// 
			this.label_CSS.AutoSize = true;
			this.label_CSS.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.label_CSS.Location = new System.Drawing.Point(9, 505);
			this.label_CSS.Name = "label_CSS";
			this.label_CSS.Size = new System.Drawing.Size(80, 13);
			this.label_CSS.TabIndex = 18;
			this.label_CSS.Text = "CSS attributes :";
			// 
			// radioButton_CSS_style
			// 
			this.radioButton_CSS_style.AutoSize = true;
			this.radioButton_CSS_style.Checked = true;
			this.radioButton_CSS_style.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.radioButton_CSS_style.Location = new System.Drawing.Point(209, 503);
			this.radioButton_CSS_style.Name = "radioButton_CSS_style";
			this.radioButton_CSS_style.Size = new System.Drawing.Size(46, 17);
			this.radioButton_CSS_style.TabIndex = 17;
			this.radioButton_CSS_style.TabStop = true;
			this.radioButton_CSS_style.Text = "style";
			this.radioButton_CSS_style.UseVisualStyleBackColor = true;
			// 
			// radioButton_CSS_rule
			// 
			this.radioButton_CSS_rule.AutoSize = true;
			this.radioButton_CSS_rule.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.radioButton_CSS_rule.Location = new System.Drawing.Point(140, 503);
			this.radioButton_CSS_rule.Name = "radioButton_CSS_rule";
			this.radioButton_CSS_rule.Size = new System.Drawing.Size(42, 17);
			this.radioButton_CSS_rule.TabIndex = 16;
			this.radioButton_CSS_rule.Text = "rule";
			this.radioButton_CSS_rule.UseVisualStyleBackColor = true;
			// 
			// groupBox_Summary
			// 
			this.groupBox_Summary.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Summary.Controls.Add(this.textBox_Summary);
			this.groupBox_Summary.ForeColor = System.Drawing.Color.DimGray;
			this.groupBox_Summary.Location = new System.Drawing.Point(6, 434);
			this.groupBox_Summary.Name = "groupBox_Summary";
			this.groupBox_Summary.Size = new System.Drawing.Size(362, 65);
			this.groupBox_Summary.TabIndex = 15;
			this.groupBox_Summary.TabStop = false;
			this.groupBox_Summary.Text = "Summary :";
			// 
			// textBox_Summary
			// 
			this.textBox_Summary.Location = new System.Drawing.Point(6, 16);
			this.textBox_Summary.Multiline = true;
			this.textBox_Summary.Name = "textBox_Summary";
			this.textBox_Summary.Size = new System.Drawing.Size(350, 43);
			this.textBox_Summary.TabIndex = 0;
			// 
			// groupBox_Caption
			// 
			this.groupBox_Caption.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_Caption.Controls.Add(this.textBox_Caption);
			this.groupBox_Caption.ForeColor = System.Drawing.Color.Brown;
			this.groupBox_Caption.Location = new System.Drawing.Point(6, 385);
			this.groupBox_Caption.Name = "groupBox_Caption";
			this.groupBox_Caption.Size = new System.Drawing.Size(362, 43);
			this.groupBox_Caption.TabIndex = 14;
			this.groupBox_Caption.TabStop = false;
			this.groupBox_Caption.Text = "Caption :";
			// 
			// textBox_Caption
			// 
			this.textBox_Caption.Location = new System.Drawing.Point(6, 16);
			this.textBox_Caption.Name = "textBox_Caption";
			this.textBox_Caption.Size = new System.Drawing.Size(350, 20);
			this.textBox_Caption.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.numericUpDown_Cells_Border);
			this.groupBox4.Controls.Add(this.comboBox_Sells_SpacingUnits);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.numericUpDown_Sells_Spacing);
			this.groupBox4.Controls.Add(this.comboBox_Sells_PaddingUnits);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.numericUpDown_Sells_Padding);
			this.groupBox4.ForeColor = System.Drawing.Color.DarkGreen;
			this.groupBox4.Location = new System.Drawing.Point(6, 303);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(362, 76);
			this.groupBox4.TabIndex = 13;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Sells :";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(314, 23);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(21, 13);
			this.label12.TabIndex = 24;
			this.label12.Text = ".px";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(219, 23);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 20);
			this.label13.TabIndex = 23;
			this.label13.Text = "Border:";
			// 
			// numericUpDown_Cells_Border
			// 
			this.numericUpDown_Cells_Border.Location = new System.Drawing.Point(266, 21);
			this.numericUpDown_Cells_Border.Name = "numericUpDown_Cells_Border";
			this.numericUpDown_Cells_Border.Size = new System.Drawing.Size(42, 20);
			this.numericUpDown_Cells_Border.TabIndex = 22;
			// 
			// comboBox_Sells_SpacingUnits
			// 
			this.comboBox_Sells_SpacingUnits.BackColor = System.Drawing.Color.WhiteSmoke;
			this.comboBox_Sells_SpacingUnits.Items.AddRange(new object[] {
																			 "px",
																			 "%",
																			 "em"});
			this.comboBox_Sells_SpacingUnits.Location = new System.Drawing.Point(145, 47);
			this.comboBox_Sells_SpacingUnits.Name = "comboBox_Sells_SpacingUnits";
			this.comboBox_Sells_SpacingUnits.Size = new System.Drawing.Size(46, 21);
			this.comboBox_Sells_SpacingUnits.TabIndex = 21;
			this.comboBox_Sells_SpacingUnits.Text = "px";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(23, 50);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(60, 16);
			this.label10.TabIndex = 20;
			this.label10.Text = "Spacing:";
			// 
			// numericUpDown_Sells_Spacing
			// 
			this.numericUpDown_Sells_Spacing.Location = new System.Drawing.Point(93, 47);
			this.numericUpDown_Sells_Spacing.Maximum = new System.Decimal(new int[] {
																						10000,
																						0,
																						0,
																						0});
			this.numericUpDown_Sells_Spacing.Name = "numericUpDown_Sells_Spacing";
			this.numericUpDown_Sells_Spacing.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown_Sells_Spacing.TabIndex = 19;
			// 
			// comboBox_Sells_PaddingUnits
			// 
			this.comboBox_Sells_PaddingUnits.BackColor = System.Drawing.Color.WhiteSmoke;
			this.comboBox_Sells_PaddingUnits.Items.AddRange(new object[] {
																			 "px",
																			 "%",
																			 "em"});
			this.comboBox_Sells_PaddingUnits.Location = new System.Drawing.Point(145, 21);
			this.comboBox_Sells_PaddingUnits.Name = "comboBox_Sells_PaddingUnits";
			this.comboBox_Sells_PaddingUnits.Size = new System.Drawing.Size(46, 21);
			this.comboBox_Sells_PaddingUnits.TabIndex = 18;
			this.comboBox_Sells_PaddingUnits.Text = "px";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(23, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 16);
			this.label7.TabIndex = 17;
			this.label7.Text = "Padding:";
			// 
			// numericUpDown_Sells_Padding
			// 
			this.numericUpDown_Sells_Padding.Location = new System.Drawing.Point(93, 21);
			this.numericUpDown_Sells_Padding.Maximum = new System.Decimal(new int[] {
																						10000,
																						0,
																						0,
																						0});
			this.numericUpDown_Sells_Padding.Name = "numericUpDown_Sells_Padding";
			this.numericUpDown_Sells_Padding.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown_Sells_Padding.TabIndex = 16;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.button_Choose_BackgroundImage);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.radioButton_HeaderStyle_4);
			this.groupBox2.Controls.Add(this.radioButton_HeaderStyle_3);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.radioButton_HeaderStyle_2);
			this.groupBox2.Controls.Add(this.radioButton_HeaderStyle_1);
			this.groupBox2.Controls.Add(this.pictureBox_HeaderStyle);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.comboBox_WidthUnits);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.numericUpDown_NumberOfCells);
			this.groupBox2.Controls.Add(this.numericUpDown_Width);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.numericUpDown_NumberOfRows);
			this.groupBox2.Controls.Add(this.button_Color);
			this.groupBox2.Controls.Add(this.checkBox_Table_Background);
			this.groupBox2.Controls.Add(this.checkBox_Table_BgColor);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.numericUpDown_Border);
			this.groupBox2.Location = new System.Drawing.Point(6, 14);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(362, 283);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Table:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.ForeColor = System.Drawing.Color.Navy;
			this.label14.Location = new System.Drawing.Point(142, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(69, 13);
			this.label14.TabIndex = 25;
			this.label14.Text = "Header style:";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Silver;
			this.label6.ForeColor = System.Drawing.Color.Silver;
			this.label6.Location = new System.Drawing.Point(6, 269);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(351, 2);
			this.label6.TabIndex = 24;
			this.label6.Text = "label6";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(105, 238);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(21, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = ".px";
			// 
			// button_Choose_BackgroundImage
			// 
			this.button_Choose_BackgroundImage._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
			this.button_Choose_BackgroundImage._BodyColor = System.Drawing.Color.Silver;
			this.button_Choose_BackgroundImage._BodyColor_Bottom = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.button_Choose_BackgroundImage._BodyColor_Top = System.Drawing.Color.Silver;
			this.button_Choose_BackgroundImage._BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(125)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.button_Choose_BackgroundImage._Clicked_WithButton = null;
			this.button_Choose_BackgroundImage._CornerRadius = 6;
			this.button_Choose_BackgroundImage._descriptionText = "";
			this.button_Choose_BackgroundImage._descriptionTextCZ = "";
			this.button_Choose_BackgroundImage._descriptionTextDE = "";
			this.button_Choose_BackgroundImage._descriptionTextES = "";
			this.button_Choose_BackgroundImage._descriptionTextFR = "";
			this.button_Choose_BackgroundImage._descriptionTextGR = "";
			this.button_Choose_BackgroundImage._descriptionTextIT = "";
			this.button_Choose_BackgroundImage._descriptionTextPL = "";
			this.button_Choose_BackgroundImage._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_Choose_BackgroundImage._DescrPanel_Multiline = true;
			this.button_Choose_BackgroundImage._DescrPanelShow = true;
			this.button_Choose_BackgroundImage._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_Choose_BackgroundImage._ImageSize = new System.Drawing.Size(15, 15);
			this.button_Choose_BackgroundImage._TextLocation = new System.Drawing.Point(7, 5);
			this.button_Choose_BackgroundImage.BackColor = System.Drawing.Color.Transparent;
			this.button_Choose_BackgroundImage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button_Choose_BackgroundImage.Location = new System.Drawing.Point(327, 231);
			this.button_Choose_BackgroundImage.Name = "button_Choose_BackgroundImage";
			this.button_Choose_BackgroundImage.Size = new System.Drawing.Size(29, 22);
			this.button_Choose_BackgroundImage.TabIndex = 12;
			this.button_Choose_BackgroundImage.Text = "^";
			this.button_Choose_BackgroundImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.button_Choose_BackgroundImage.ToolTip_FENRORIX = null;
			this.button_Choose_BackgroundImage.Click += new System.EventHandler(this.button_Choose_BackgroundImage_Click);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Silver;
			this.label11.ForeColor = System.Drawing.Color.Silver;
			this.label11.Location = new System.Drawing.Point(6, 135);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(351, 2);
			this.label11.TabIndex = 23;
			this.label11.Text = "label11";
			// 
			// radioButton_HeaderStyle_4
			// 
			this.radioButton_HeaderStyle_4.AutoSize = true;
			this.radioButton_HeaderStyle_4.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_HeaderStyle_4.Location = new System.Drawing.Point(260, 108);
			this.radioButton_HeaderStyle_4.Name = "radioButton_HeaderStyle_4";
			this.radioButton_HeaderStyle_4.Size = new System.Drawing.Size(14, 13);
			this.radioButton_HeaderStyle_4.TabIndex = 21;
			this.radioButton_HeaderStyle_4.UseVisualStyleBackColor = false;
			this.radioButton_HeaderStyle_4.CheckedChanged += new System.EventHandler(this.radioButton_HeaderStyle_4_CheckedChanged);
			// 
			// radioButton_HeaderStyle_3
			// 
			this.radioButton_HeaderStyle_3.AutoSize = true;
			this.radioButton_HeaderStyle_3.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_HeaderStyle_3.Checked = true;
			this.radioButton_HeaderStyle_3.Location = new System.Drawing.Point(202, 108);
			this.radioButton_HeaderStyle_3.Name = "radioButton_HeaderStyle_3";
			this.radioButton_HeaderStyle_3.Size = new System.Drawing.Size(14, 13);
			this.radioButton_HeaderStyle_3.TabIndex = 20;
			this.radioButton_HeaderStyle_3.TabStop = true;
			this.radioButton_HeaderStyle_3.UseVisualStyleBackColor = false;
			this.radioButton_HeaderStyle_3.CheckedChanged += new System.EventHandler(this.radioButton_HeaderStyle_3_CheckedChanged);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Silver;
			this.label9.ForeColor = System.Drawing.Color.Silver;
			this.label9.Location = new System.Drawing.Point(171, 186);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(2, 84);
			this.label9.TabIndex = 17;
			this.label9.Text = "label9";
			// 
			// radioButton_HeaderStyle_2
			// 
			this.radioButton_HeaderStyle_2.AutoSize = true;
			this.radioButton_HeaderStyle_2.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_HeaderStyle_2.Location = new System.Drawing.Point(144, 108);
			this.radioButton_HeaderStyle_2.Name = "radioButton_HeaderStyle_2";
			this.radioButton_HeaderStyle_2.Size = new System.Drawing.Size(14, 13);
			this.radioButton_HeaderStyle_2.TabIndex = 19;
			this.radioButton_HeaderStyle_2.UseVisualStyleBackColor = false;
			this.radioButton_HeaderStyle_2.CheckedChanged += new System.EventHandler(this.radioButton_HeaderStyle_2_CheckedChanged);
			// 
			// radioButton_HeaderStyle_1
			// 
			this.radioButton_HeaderStyle_1.AutoSize = true;
			this.radioButton_HeaderStyle_1.BackColor = System.Drawing.Color.Transparent;
			this.radioButton_HeaderStyle_1.Location = new System.Drawing.Point(86, 108);
			this.radioButton_HeaderStyle_1.Name = "radioButton_HeaderStyle_1";
			this.radioButton_HeaderStyle_1.Size = new System.Drawing.Size(14, 13);
			this.radioButton_HeaderStyle_1.TabIndex = 18;
			this.radioButton_HeaderStyle_1.UseVisualStyleBackColor = false;
			this.radioButton_HeaderStyle_1.CheckedChanged += new System.EventHandler(this.radioButton_HeaderStyle_1_CheckedChanged);
			// 
			// pictureBox_HeaderStyle
			// 
			this.pictureBox_HeaderStyle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_HeaderStyle.Image")));
			this.pictureBox_HeaderStyle.Location = new System.Drawing.Point(63, 42);
			this.pictureBox_HeaderStyle.Name = "pictureBox_HeaderStyle";
			this.pictureBox_HeaderStyle.Size = new System.Drawing.Size(233, 60);
			this.pictureBox_HeaderStyle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox_HeaderStyle.TabIndex = 12;
			this.pictureBox_HeaderStyle.TabStop = false;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Silver;
			this.label8.ForeColor = System.Drawing.Color.Silver;
			this.label8.Location = new System.Drawing.Point(6, 184);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(351, 2);
			this.label8.TabIndex = 16;
			this.label8.Text = "label8";
			// 
			// comboBox_WidthUnits
			// 
			this.comboBox_WidthUnits.BackColor = System.Drawing.Color.WhiteSmoke;
			this.comboBox_WidthUnits.Items.AddRange(new object[] {
																	 "px",
																	 "%",
																	 "em"});
			this.comboBox_WidthUnits.Location = new System.Drawing.Point(108, 201);
			this.comboBox_WidthUnits.Name = "comboBox_WidthUnits";
			this.comboBox_WidthUnits.Size = new System.Drawing.Size(46, 21);
			this.comboBox_WidthUnits.TabIndex = 15;
			this.comboBox_WidthUnits.Text = "px";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(10, 204);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Width:";
			// 
			// numericUpDown_NumberOfCells
			// 
			this.numericUpDown_NumberOfCells.Location = new System.Drawing.Point(230, 150);
			this.numericUpDown_NumberOfCells.Minimum = new System.Decimal(new int[] {
																						1,
																						0,
																						0,
																						0});
			this.numericUpDown_NumberOfCells.Name = "numericUpDown_NumberOfCells";
			this.numericUpDown_NumberOfCells.Size = new System.Drawing.Size(42, 20);
			this.numericUpDown_NumberOfCells.TabIndex = 6;
			this.numericUpDown_NumberOfCells.Value = new System.Decimal(new int[] {
																					  2,
																					  0,
																					  0,
																					  0});
			this.numericUpDown_NumberOfCells.ValueChanged += new System.EventHandler(this.numericUpDown_NumberOfCells_ValueChanged);
			// 
			// numericUpDown_Width
			// 
			this.numericUpDown_Width.Increment = new System.Decimal(new int[] {
																				  10,
																				  0,
																				  0,
																				  0});
			this.numericUpDown_Width.Location = new System.Drawing.Point(56, 201);
			this.numericUpDown_Width.Maximum = new System.Decimal(new int[] {
																				10000,
																				0,
																				0,
																				0});
			this.numericUpDown_Width.Minimum = new System.Decimal(new int[] {
																				10,
																				0,
																				0,
																				0});
			this.numericUpDown_Width.Name = "numericUpDown_Width";
			this.numericUpDown_Width.Size = new System.Drawing.Size(50, 20);
			this.numericUpDown_Width.TabIndex = 1;
			this.numericUpDown_Width.Value = new System.Decimal(new int[] {
																			  100,
																			  0,
																			  0,
																			  0});
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.DarkGreen;
			this.label5.Location = new System.Drawing.Point(171, 152);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 14);
			this.label5.TabIndex = 8;
			this.label5.Text = "Columns:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Red;
			this.label4.Location = new System.Drawing.Point(67, 152);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 14);
			this.label4.TabIndex = 7;
			this.label4.Text = "Rows:";
			// 
			// numericUpDown_NumberOfRows
			// 
			this.numericUpDown_NumberOfRows.Location = new System.Drawing.Point(112, 150);
			this.numericUpDown_NumberOfRows.Minimum = new System.Decimal(new int[] {
																					   1,
																					   0,
																					   0,
																					   0});
			this.numericUpDown_NumberOfRows.Name = "numericUpDown_NumberOfRows";
			this.numericUpDown_NumberOfRows.Size = new System.Drawing.Size(42, 20);
			this.numericUpDown_NumberOfRows.TabIndex = 5;
			this.numericUpDown_NumberOfRows.Value = new System.Decimal(new int[] {
																					 2,
																					 0,
																					 0,
																					 0});
			this.numericUpDown_NumberOfRows.ValueChanged += new System.EventHandler(this.numericUpDown_NumberOfRows_ValueChanged);
			// 
			// button_Color
			// 
			this.button_Color.BackColor = System.Drawing.Color.White;
			this.button_Color.Location = new System.Drawing.Point(327, 200);
			this.button_Color.Name = "button_Color";
			this.button_Color.Size = new System.Drawing.Size(30, 18);
			this.button_Color.TabIndex = 9;
			this.button_Color.UseVisualStyleBackColor = false;
			this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
			// 
			// checkBox_Table_Background
			// 
			this.checkBox_Table_Background.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_Table_Background.Location = new System.Drawing.Point(203, 236);
			this.checkBox_Table_Background.Name = "checkBox_Table_Background";
			this.checkBox_Table_Background.Size = new System.Drawing.Size(118, 18);
			this.checkBox_Table_Background.TabIndex = 8;
			this.checkBox_Table_Background.Text = "background image";
			this.checkBox_Table_Background.UseVisualStyleBackColor = false;
			// 
			// checkBox_Table_BgColor
			// 
			this.checkBox_Table_BgColor.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_Table_BgColor.Location = new System.Drawing.Point(203, 201);
			this.checkBox_Table_BgColor.Name = "checkBox_Table_BgColor";
			this.checkBox_Table_BgColor.Size = new System.Drawing.Size(118, 18);
			this.checkBox_Table_BgColor.TabIndex = 6;
			this.checkBox_Table_BgColor.Text = "background color";
			this.checkBox_Table_BgColor.UseVisualStyleBackColor = false;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(10, 238);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 20);
			this.label2.TabIndex = 4;
			this.label2.Text = "Border:";
			// 
			// numericUpDown_Border
			// 
			this.numericUpDown_Border.Location = new System.Drawing.Point(56, 236);
			this.numericUpDown_Border.Name = "numericUpDown_Border";
			this.numericUpDown_Border.Size = new System.Drawing.Size(42, 20);
			this.numericUpDown_Border.TabIndex = 2;
			// 
			// Insert_XHTML_Table_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(419, 580);
			this.Controls.Add(this.button_CANCEL);
			this.Controls.Add(this.button_INSERT);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Insert_XHTML_Table_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Insert XHTML Table";
			this.Load += new System.EventHandler(this.Insert_XHTML_Table_Form_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox_Summary.ResumeLayout(false);
			this.groupBox_Summary.PerformLayout();
			this.groupBox_Caption.ResumeLayout(false);
			this.groupBox_Caption.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Cells_Border)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sells_Spacing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sells_Padding)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_HeaderStyle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCells)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Border)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void numericUpDown_NumberOfCells_ValueChanged(object sender, System.EventArgs e)
		{
	
		}

		private void numericUpDown_NumberOfRows_ValueChanged(object sender, System.EventArgs e)
		{
	
		}

		private void radioButton_HeaderStyle_1_CheckedChanged(object sender, System.EventArgs e)
		{
	
		}

		private void radioButton_HeaderStyle_2_CheckedChanged(object sender, System.EventArgs e)
		{
	
		}

		private void radioButton_HeaderStyle_3_CheckedChanged(object sender, System.EventArgs e)
		{
	
		}

		private void radioButton_HeaderStyle_4_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Lets the user pick a table background color, showing it on the button and storing it as
		/// a CSS color string.
		/// </summary>
		private void button_Color_Click(object sender, System.EventArgs e)
		{
			ColorDialog ofd = new ColorDialog();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				this.button_Color.BackColor = ofd.Color;
				// Color.Name yields a known name such as "Red" for named colors and an ARGB hex
				// string such as "ff1a2b3c" for others.
				string s = ofd.Color.Name;
				// A lowercase "ff" prefix marks a fully opaque hex name. The alpha byte is
				// dropped, so "ff1a2b3c" becomes "#1a2b3c", while a name like "Red" passes through
				// unchanged.
				if(s.Substring(0,2) == "ff")
				{
					s = "#" + s.Substring(2,6);
				}
				this._strTableBackgroundColor = s;
				// Ticking the checkbox makes the picked color take effect without a second click.
				this.checkBox_Table_BgColor.Checked = true;
			}
			if (ofd != null) ofd.Dispose(); 
		}

		/// <summary>
		/// Lets the user pick a background image file; nothing changes unless an existing file that
		/// the helper accepts as an image is chosen.
		/// </summary>
		private void button_Choose_BackgroundImage_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileBrowser = new OpenFileDialog();
			fileBrowser.Multiselect = false;
			fileBrowser.Filter = "all files|*.*|jpg|*.jpg|gif|*.gif|png|*.png|bmp|*.bmp|" +
				"tif|*.tif|rle|*.rle|ani|*.ani|cur|*.cur|wbmp|*.wbmp|tga|*.tga|psp|*.psp|pcx|*.pcx";
			fileBrowser.FilterIndex = 0;
			fileBrowser.InitialDirectory = this._FileBrowserDirectory;
			// The dialog result is not checked. On cancel, FileName stays empty, File.Exists
			// returns false, and the fields stay as they were.
			fileBrowser.ShowDialog();
			if(System.IO.File.Exists(fileBrowser.FileName) == true)
			{
				if(FENRORIX_Universal_FileHelperFunctions._IsItImageFile(fileBrowser.FileName) == true)
				{
					_strTableBackgroundImage = System.IO.Path.GetFileName(fileBrowser.FileName);
					// The chosen file name is shown as the button's tooltip, since the form has no
					// other place that displays it.
					toolTip1.SetToolTip(this.button_Choose_BackgroundImage, this._strTableBackgroundImage);
					this.checkBox_Table_Background.Checked = true;
				}
				
			}
		}

		/// <summary>
		/// The markup is inserted before Close, so the editor is already updated when the form goes
		/// away.
		/// </summary>
		private void button_INSERT_Click(object sender, System.EventArgs e)
		{
			_InsertCode();
			this.Close();
		}

		private void button_CANCEL_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Finds the lowest two-digit number n for which neither "tbl"+n nor "tc"+n occurs anywhere
		/// in the editor text. For example, if the text contains "tbl01" but not "tbl02" or "tc02",
		/// it returns "02". The search is case-sensitive, and past 99 the format gives three
		/// digits, such as "100".
		/// </summary>
		private string _UniqueClassSuffix()
		{
			string text = this._TextArea.Text;
			int n = 1;
			while (text.IndexOf("tbl" + n.ToString("00")) != -1 || text.IndexOf("tc" + n.ToString("00")) != -1) n++;
			return n.ToString("00");
		}

		/// <summary>
		/// Builds the table markup in one of two CSS modes and one of four header layouts, then
		/// hands it to the insertion helper; rule mode also writes a style element into the head.
		/// </summary>
		public void _InsertCode()
		{		
			// Style mode puts every setting inline. For example, a width of 100 px with border 1
			// gives style="width: 100px; border: black solid 1px; ".
			if(this.radioButton_CSS_style.Checked == true)
			{
				string Before = "<table ";
				string After = "</table>";
			
				Before = Before + "style=\"" +
					  "width: " + this.numericUpDown_Width.Value.ToString() + this.comboBox_WidthUnits.Text + "; ";
				// Zero turns a setting off: border, cell border, spacing and padding are only
				// written when their value is above 0.
				if(this.numericUpDown_Border.Value > 0) Before = Before + "border: black solid " + this.numericUpDown_Border.Value.ToString() + "px; ";
				if(this.checkBox_Table_BgColor.Checked == true) Before = Before + "background-color: " + _strTableBackgroundColor + "; ";
				if(this.checkBox_Table_Background.Checked == true && this._strTableBackgroundImage != null) Before = Before + "background-image: url('" + this._strTableBackgroundImage + "'); ";
				if(this.numericUpDown_Sells_Spacing.Value > 0) Before = Before + "border-spacing: " + this.numericUpDown_Sells_Spacing.Value.ToString()  + this.comboBox_Sells_SpacingUnits.Text + ";";
				
				Before = Before + "\" ";
				// The summary attribute is added only for non-empty text; the caption below
				// follows the same rule.
				if(this.textBox_Summary.Text != null && this.textBox_Summary.TextLength > 0)
					Before = Before + "summary=\"" + this.textBox_Summary.Text + "\" ";
				Before = Before + ">";

				string Caption = null;
				if(this.textBox_Caption.Text != null && this.textBox_Caption.TextLength > 0)
					Caption = "<caption style=\"caption-side:top; \">\n  " + this.textBox_Caption.Text + "\n " + "</caption> ";
				
				string TR = "<tr>";
				string _TR = "</tr>";
				string TD = "<td";
				string _TD = "</td>";
				// Cells get a style attribute only if a cell border or padding is set; otherwise
				// the cell tag stays a bare "<td".
				if(numericUpDown_Cells_Border.Value > 0 || this.numericUpDown_Sells_Padding.Value > 0){
					TD = TD + " style=\"";
					if(numericUpDown_Cells_Border.Value > 0) TD = TD + "border: black solid " + this.numericUpDown_Cells_Border.Value.ToString() + "px; ";
					if(this.numericUpDown_Sells_Padding.Value > 0) TD = TD + "padding: " + this.numericUpDown_Sells_Padding.Value.ToString()  + this.comboBox_Sells_PaddingUnits.Text + "; ";
					TD = TD + "\"";
				}
				// TD ends with one &nbsp; and each loop appends another, so every cell contains
				// two non-breaking spaces.
				TD = TD + ">&nbsp;";
				
				// Remove(0,3) drops the leading "<td" and keeps its attributes, so header cells
				// share the cell styling. For example, <td style="padding: 2px; ">&nbsp; becomes
				// <th scope="row" style="padding: 2px; ">&nbsp;.
				string TH_Row = "<th scope=\"row\"" + TD.Remove(0,3);
				string TH_Row_ = "</th>";
				string TH_Col = "<th scope=\"col\"" + TD.Remove(0,3);
				string TH_Col_ = "</th>";
			
				#region (1)
				// Layout 1 is a plain grid of td cells, rows by columns. Both numeric minimums are
				// 1, so there is always at least one cell. If none of the four layouts is checked,
				// nothing is inserted.
				if(this.radioButton_HeaderStyle_1.Checked==true)
				{
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							S = S + "\n  " + TD;
							S = S + "&nbsp;" + _TD;
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);				
				}
				#endregion
				#region (2)
				else if(this.radioButton_HeaderStyle_2.Checked==true)
				{
					// Layout 2 makes the first cell of every row a row header. The inner loop
					// starts at 1, so each row still has the column count in total.
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						S = S + "\n  " + TH_Row;
						S = S + "&nbsp;" + TH_Row_;
						for(int jj = 1; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							S = S + "\n  " + TD;
							S = S + "&nbsp;" + _TD;
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);				
				}
				#endregion
				#region (3)
				else if(this.radioButton_HeaderStyle_3.Checked==true)
				{
					// Layout 3 makes the whole first row column headers and every later row td
					// cells.
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							if(ii == 0)
							{
								S = S + "\n  " + TH_Col;
								S = S + "&nbsp;" + TH_Col_;
							}
							else
							{
								S = S + "\n  " + TD;
								S = S + "&nbsp;" + _TD;
							}
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);		
				}
				#endregion
				#region (4)
				else if(this.radioButton_HeaderStyle_4.Checked==true)
				{
					// Layout 4 makes the first row column headers and the first cell of each later
					// row a row header; the first row's corner cell is a column header.
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							if(ii == 0)
							{
								S = S + "\n  " + TH_Col;
								S = S + "&nbsp;" + TH_Col_;
							}
							else
							{
								if(jj == 0)
								{
									S = S + "\n  " + TH_Row;
									S = S + "&nbsp;" + TH_Row_;
								}
								else
								{
									S = S + "\n  " + TD;
									S = S + "&nbsp;" + _TD;
								}
							}
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);		
				}
				#endregion

			}
			/////////////////////////////////////////////////////
			else
			{
				// Rule mode puts the styles into CSS rules keyed by generated class names instead
				// of inline attributes.
				string CSS_rule = null;
				// The suffix is computed once, before anything is inserted, so the table class and
				// the cell class share the same number, such as tbl03 and tc03.
				string ClassNo = _UniqueClassSuffix();
				CSS_rule = "table.tbl" + ClassNo + " {";
				string Before = "<table ";
				string After = "</table>";
				Before = Before + "class=\"tbl" + ClassNo + "\" ";
				CSS_rule = CSS_rule + "width: " + this.numericUpDown_Width.Value.ToString() + this.comboBox_WidthUnits.Text + "; ";
				if(this.numericUpDown_Border.Value > 0) CSS_rule = CSS_rule + "border: black solid " + this.numericUpDown_Border.Value.ToString() + 
					"px; ";
				if(this.checkBox_Table_BgColor.Checked == true) CSS_rule = CSS_rule + "background-color: " + _strTableBackgroundColor + "; ";
				if(this.checkBox_Table_Background.Checked == true && this._strTableBackgroundImage != null) CSS_rule = CSS_rule + 
					"background-image: url('" + this._strTableBackgroundImage + "'); ";
				if(this.numericUpDown_Sells_Spacing.Value > 0) CSS_rule = CSS_rule + "border-spacing: " + this.numericUpDown_Sells_Spacing.Value.ToString()  + this.comboBox_Sells_SpacingUnits.Text + ";";
				
				if(this.textBox_Summary.Text != null && this.textBox_Summary.TextLength > 0)
					Before = Before + "summary=\"" + this.textBox_Summary.Text + "\" ";
				
				// With width 100 px and border 1, the table rule reads "table.tbl01 {width: 100px;
				// border: black solid 1px; }".
				CSS_rule = CSS_rule + "}";
				Before = Before + ">";
				
				
				string Caption = null;
				if(this.textBox_Caption.Text != null && this.textBox_Caption.TextLength > 0)
					Caption = "<caption style=\"caption-side:top; \">\n  " + this.textBox_Caption.Text + "\n " + "</caption> ";

				string TR = "<tr>";
				string _TR = "</tr>";
				string TD = "<td";
				string _TD = "</td>";
				if(numericUpDown_Cells_Border.Value > 0 || this.numericUpDown_Sells_Padding.Value > 0){
					// The cell class goes only on cells, but the rule below also selects th.tcNN,
					// because the header strings copy the class through TD.Remove.
					TD = TD + " class=\"tc" + ClassNo + "\" ";
					// With cell border 1 and padding 0, this appends "\ntd.tc01,th.tc01{border:
					// black solid 1px; }".
					CSS_rule = CSS_rule + "\ntd.tc" + ClassNo + ",th.tc" + ClassNo + "{";
					if(this.numericUpDown_Cells_Border.Value > 0) CSS_rule = CSS_rule + "border: black solid " + this.numericUpDown_Cells_Border.Value.ToString() + "px; ";
					if(this.numericUpDown_Sells_Padding.Value > 0) CSS_rule = CSS_rule + "padding: " + this.numericUpDown_Sells_Padding.Value.ToString()  + this.comboBox_Sells_PaddingUnits.Text + "; ";
					CSS_rule = CSS_rule + "}";
				}
				TD = TD + ">&nbsp;";
				
				string TH_Row = "<th scope=\"row\"" + TD.Remove(0,3);
				string TH_Row_ = "</th>";
				string TH_Col = "<th scope=\"col\"" + TD.Remove(0,3);
				string TH_Col_ = "</th>";

			
				#region (1)
				if(this.radioButton_HeaderStyle_1.Checked==true)
				{
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							S = S + "\n  " + TD;
							S = S + "&nbsp;" + _TD;
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);				
				}
				#endregion
				#region (2)
				else if(this.radioButton_HeaderStyle_2.Checked==true)
				{
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						S = S + "\n  " + TH_Row;
						S = S + "&nbsp;" + TH_Row_;
						for(int jj = 1; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							S = S + "\n  " + TD;
							S = S + "&nbsp;" + _TD;
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);				
				}
				#endregion
				#region (3)
				else if(this.radioButton_HeaderStyle_3.Checked==true)
				{
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							if(ii == 0)
							{
								S = S + "\n  " + TH_Col;
								S = S + "&nbsp;" + TH_Col_;
							}
							else
							{
								S = S + "\n  " + TD;
								S = S + "&nbsp;" + _TD;
							}
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);		
				}
				#endregion
				#region (4)
				else if(this.radioButton_HeaderStyle_4.Checked==true)
				{
					string S = Before;
					if(Caption != null) S = S + "\n " + Caption;
					for(int ii = 0; ii < (int)this.numericUpDown_NumberOfRows.Value; ii ++)
					{
						S = S + "\n " + TR;
						for(int jj = 0; jj < (int)this.numericUpDown_NumberOfCells.Value; jj ++)
						{
							if(ii == 0)
							{
								S = S + "\n  " + TH_Col;
								S = S + "&nbsp;" + TH_Col_;
							}
							else
							{
								if(jj == 0)
								{
									S = S + "\n  " + TH_Row;
									S = S + "&nbsp;" + TH_Row_;
								}
								else
								{
									S = S + "\n  " + TD;
									S = S + "&nbsp;" + _TD;
								}
							}
						}
						S = S + "\n " + _TR;
					}
					S = S + "\n" + After;
					FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(S, this._TextArea);		
				}
				#endregion
			
				// The table has already been inserted by this point, so the head search runs on
				// the text that now includes it.
				if(CSS_rule != null)
				{
					// head
					int HEAD_start = _TextArea.Text.ToLower().IndexOf("</head");
					if(HEAD_start == -1)
					{
						// With no head, an empty head element is inserted just before "<body", and
						// the search is repeated to find its new closing tag.
						HEAD_start = _TextArea.Text.ToLower().IndexOf("<body");
						if(HEAD_start != -1)
						{
							this._TextArea.Select(HEAD_start, 0);
							this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Tag_Color;
							this._TextArea.SelectedText = "<head>\n</head>";
							HEAD_start = this._TextArea.Text.ToLower().IndexOf("</head");
						}
					}
					if(HEAD_start != -1)
					{
						// Writes the style element in successive pieces, setting SelectionColor
						// before each so that tag, attribute, value and CSS text each get their
						// own color.
						this._TextArea.Select(HEAD_start, 0);
						this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Tag_Color;
						this._TextArea.SelectedText =  "\n<style ";
						this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Attribute_Color;
						this._TextArea.SelectedText = "type=";
						this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Value_Color;
						this._TextArea.SelectedText =  "\"text/css\"";
						this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Tag_Color;
						this._TextArea.SelectedText =  ">\n";
						this._TextArea.SelectionColor = this._UI_syntaxColors.CSS_Property_Color;
						this._TextArea.SelectedText = CSS_rule; // style rule
						this._TextArea.SelectionColor = this._UI_syntaxColors.HTML_Tag_Color;
						this._TextArea.SelectedText =  "\n</style>\n";
					}
					else
					{
						// Shown only when neither "</head" nor "<body" occurs. The table stays in
						// the editor, but its CSS rules are not written anywhere.
						MessageBox.Show("No <head></head> tags to insert CSS rules into !!");
					}
				}
			}
		}

	}
}
