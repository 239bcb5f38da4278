/*
 * Dialog that builds an HTML horizontal-rule tag from a color, a width in percent and a height in
 * pixels, and inserts it at the caret of the active document's syntax-highlighting text box. The
 * constructor keeps the document and its text area. The color button stores a color string in
 * _Color and ticks the color checkbox. Insert builds the tag, writes it piece by piece, places the
 * caret after it and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
	public class InsertHRForm : System.Windows.Forms.Form
	{

		#region DECLARATIONS
        /// <summary>
        /// Both fields are set in the constructor and read by InsertHRData.
        /// </summary>
        private FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea = null;
        private clsDocumentForm _ActiveDocument = null;
        
        private System.Windows.Forms.Button button_Color;
        private System.Windows.Forms.Label label7;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_CANCEL;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_INSERT;
        private System.Windows.Forms.NumericUpDown numericUpDown_Width;
        private System.Windows.Forms.NumericUpDown numericUpDown_Size;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Written into the style only while checkBox_Color is ticked; it is set to "black" after
        /// InitializeComponent runs.
        /// </summary>
        public string _Color;
        private System.Windows.Forms.Label label5;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox checkBox_Color;

		#endregion DECLARATIONS
		
		#region CONSTRUCTOR
		
		public InsertHRForm(clsDocumentForm _actDocument, Image backgrImage)
		{
            _ActiveDocument = _actDocument;
            _TextArea = _actDocument._TextArea;

            InitializeComponent();

            _Color = "black";
		}
		#endregion CONSTRUCTOR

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertHRForm));
            this.button_Color = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.compartD_Button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_INSERT = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.numericUpDown_Width = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Size = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_Color = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Size)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Color
            // 
            this.button_Color.BackColor = System.Drawing.Color.Black;
            this.button_Color.Location = new System.Drawing.Point(4, 20);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(60, 26);
            this.button_Color.TabIndex = 0;
            this.button_Color.UseVisualStyleBackColor = false;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Firebrick;
            this.label7.Location = new System.Drawing.Point(-4, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(312, 4);
            this.label7.TabIndex = 19;
            // 
            // compartD_Button_CANCEL
            // 
            this.compartD_Button_CANCEL._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.compartD_Button_CANCEL._BodyColor = System.Drawing.Color.Gray;
            this.compartD_Button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.compartD_Button_CANCEL._BodyColor_Top = System.Drawing.Color.Gray;
            this.compartD_Button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.compartD_Button_CANCEL._Clicked_WithButton = null;
            this.compartD_Button_CANCEL._CornerRadius = 6;
            this.compartD_Button_CANCEL._descriptionText = "Cancel";
            this.compartD_Button_CANCEL._descriptionTextCZ = "";
            this.compartD_Button_CANCEL._descriptionTextDE = "";
            this.compartD_Button_CANCEL._descriptionTextES = "";
            this.compartD_Button_CANCEL._descriptionTextFR = "";
            this.compartD_Button_CANCEL._descriptionTextGR = "";
            this.compartD_Button_CANCEL._descriptionTextIT = "";
            this.compartD_Button_CANCEL._descriptionTextPL = "";
            this.compartD_Button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.compartD_Button_CANCEL._DescrPanel_Multiline = true;
            this.compartD_Button_CANCEL._DescrPanelShow = true;
            this.compartD_Button_CANCEL._ImageLocation = new System.Drawing.Point(5, 5);
            this.compartD_Button_CANCEL._ImageSize = new System.Drawing.Size(15, 15);
            this.compartD_Button_CANCEL._TextLocation = new System.Drawing.Point(16, 4);
            this.compartD_Button_CANCEL.BackColor = System.Drawing.Color.Transparent;
            this.compartD_Button_CANCEL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compartD_Button_CANCEL.Location = new System.Drawing.Point(8, 58);
            this.compartD_Button_CANCEL.Name = "compartD_Button_CANCEL";
            this.compartD_Button_CANCEL.Size = new System.Drawing.Size(80, 24);
            this.compartD_Button_CANCEL.TabIndex = 18;
            this.compartD_Button_CANCEL.Text = "Cancel";
            this.compartD_Button_CANCEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_CANCEL.ToolTip_FENRORIX = null;
            this.compartD_Button_CANCEL.Click += new System.EventHandler(this.compartD_Button_CANCEL_Click);
            // 
            // compartD_Button_INSERT
            // 
            this.compartD_Button_INSERT._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.compartD_Button_INSERT._BodyColor = System.Drawing.Color.Gray;
            this.compartD_Button_INSERT._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.compartD_Button_INSERT._BodyColor_Top = System.Drawing.Color.Gray;
            this.compartD_Button_INSERT._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.compartD_Button_INSERT._Clicked_WithButton = null;
            this.compartD_Button_INSERT._CornerRadius = 6;
            this.compartD_Button_INSERT._descriptionText = "Insert Code.";
            this.compartD_Button_INSERT._descriptionTextCZ = "";
            this.compartD_Button_INSERT._descriptionTextDE = "";
            this.compartD_Button_INSERT._descriptionTextES = "";
            this.compartD_Button_INSERT._descriptionTextFR = "";
            this.compartD_Button_INSERT._descriptionTextGR = "";
            this.compartD_Button_INSERT._descriptionTextIT = "";
            this.compartD_Button_INSERT._descriptionTextPL = "";
            this.compartD_Button_INSERT._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.compartD_Button_INSERT._DescrPanel_Multiline = true;
            this.compartD_Button_INSERT._DescrPanelShow = true;
            this.compartD_Button_INSERT._ImageLocation = new System.Drawing.Point(5, 5);
            this.compartD_Button_INSERT._ImageSize = new System.Drawing.Size(15, 15);
            this.compartD_Button_INSERT._TextLocation = new System.Drawing.Point(18, 4);
            this.compartD_Button_INSERT.BackColor = System.Drawing.Color.Transparent;
            this.compartD_Button_INSERT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compartD_Button_INSERT.Location = new System.Drawing.Point(118, 58);
            this.compartD_Button_INSERT.Name = "compartD_Button_INSERT";
            this.compartD_Button_INSERT.Size = new System.Drawing.Size(78, 24);
            this.compartD_Button_INSERT.TabIndex = 17;
            this.compartD_Button_INSERT.Text = "Insert";
            this.compartD_Button_INSERT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_INSERT.ToolTip_FENRORIX = null;
            this.compartD_Button_INSERT.Click += new System.EventHandler(this.compartD_Button_INSERT_Click);
            // 
            // numericUpDown_Width
            // 
            this.numericUpDown_Width.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Width.Location = new System.Drawing.Point(152, 4);
            this.numericUpDown_Width.Name = "numericUpDown_Width";
            this.numericUpDown_Width.Size = new System.Drawing.Size(48, 20);
            this.numericUpDown_Width.TabIndex = 20;
            this.numericUpDown_Width.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDown_Size
            // 
            this.numericUpDown_Size.Location = new System.Drawing.Point(152, 26);
            this.numericUpDown_Size.Name = "numericUpDown_Size";
            this.numericUpDown_Size.Size = new System.Drawing.Size(48, 20);
            this.numericUpDown_Size.TabIndex = 21;
            this.numericUpDown_Size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(82, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "width ( % ) :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(82, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 18);
            this.label2.TabIndex = 23;
            this.label2.Text = "size ( px ) :";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 24;
            this.label3.Text = "color :";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(72, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 50);
            this.label5.TabIndex = 27;
            // 
            // checkBox_Color
            // 
            this.checkBox_Color.Location = new System.Drawing.Point(46, 4);
            this.checkBox_Color.Name = "checkBox_Color";
            this.checkBox_Color.Size = new System.Drawing.Size(16, 12);
            this.checkBox_Color.TabIndex = 29;
            // 
            // InsertHRForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(204, 86);
            this.Controls.Add(this.checkBox_Color);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_Size);
            this.Controls.Add(this.numericUpDown_Width);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.compartD_Button_CANCEL);
            this.Controls.Add(this.compartD_Button_INSERT);
            this.Controls.Add(this.button_Color);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InsertHRForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert horizontal line";
            this.Load += new System.EventHandler(this.InsertHRForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Size)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes without changing the document.
		/// </summary>
		private void compartD_Button_CANCEL_Click(object sender, System.EventArgs e)
		{

            this.Close();
		}

		private void compartD_Button_INSERT_Click(object sender, System.EventArgs e)
		{

            InsertHRData();
            this.Close();
		}

        private void InsertHRData()
        {
            if (_ActiveDocument != null)
            {
                /********************
                 * INSERT <hr />
                 *******************/
                string insHR = " <hr";
                string insStyle = " style=\"";

                string insStyleSetting = " ";
                // A color is picked only by button_Color_Click, which also ticks this box, so an
                // untouched dialog leaves the color out.
                if (this.checkBox_Color.Checked == true)
                {
                    insStyleSetting += "color:";
                    insStyleSetting += _Color;
                    insStyleSetting += ";";
                }

                // With width 100, size 1 and the color box unticked, the inserted text becomes `
                // <hr style="  width:100%; height:1px; " />`.
                insStyleSetting += " width:";
                insStyleSetting += this.numericUpDown_Width.Value.ToString();
                insStyleSetting += "%";
                insStyleSetting += ";";

                insStyleSetting += " height:";
                insStyleSetting += this.numericUpDown_Size.Value.ToString();
                insStyleSetting += "px";
                insStyleSetting += ";";

                string insertStyle2 = " \"";
                string closeBracket = " />";

                int insertStart = _TextArea.SelectionStart;

                // Sets the color used for the text inserted next, so the new tag is drawn in the
                // document's default HTML text color.
                _TextArea.SelectionColor = _ActiveDocument.mSyntaxColors.HTML_DefaultText_Color;

                // Each piece is inserted at the same position, pushing the earlier pieces to the
                // right, so inserting them last-to-first leaves them in reading order.
                _TextArea.Select(insertStart, 0);
                _TextArea.SelectedText = closeBracket;
                _TextArea.Select(insertStart, 0);
                _TextArea.SelectedText = insertStyle2;
                _TextArea.Select(insertStart, 0);
                _TextArea.SelectedText = insStyleSetting;
                _TextArea.Select(insertStart, 0);
                _TextArea.SelectedText = insStyle;
                _TextArea.Select(insertStart, 0);
                _TextArea.SelectedText = insHR;

                // The first ">" after insertStart+1 is the tag's own closing bracket as long as
                // _Color holds no ">". Adding 1 puts the caret just after the tag.
                int end = _TextArea.Find(">", insertStart + 1, RichTextBoxFinds.NoHighlight) + 1;
                _TextArea.Select(end, 0);
                _TextArea.Focus();
            }
            
        }

        private void button_Color_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // Cancelling the color dialog leaves _Color, the checkbox and the button color
            // unchanged.
            if (cd.ShowDialog() != DialogResult.OK)
            {
                cd.Dispose();
                return;
            }
            checkBox_Color.Checked = true;
            button_Color.BackColor = cd.Color;
            string tempColour = cd.Color.Name;

            // For a custom color, Name is eight hex digits of ARGB. For example, "ff336699"
            // becomes "#336699". Other names, such as a known color's name, are kept as they are.
            if (tempColour.Substring(0, 2) == "ff")
            {
                tempColour = "#" + tempColour.Substring(2, 6);
            }

            
            _Color = tempColour;

            cd.Dispose();
        }

        private void InsertHRForm_Load(object sender, System.EventArgs e)
        {

        }

	}
}
