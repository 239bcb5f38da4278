/*
 * Inserts an HTML list skeleton (ordered, unordered or definition) around the current selection of
 * a syntax-highlighting text box, colouring each inserted piece. The constructor stores the target
 * text box, the colour set and the list kind. On Load the form hides the controls that do not
 * apply to that kind and picks a default item type. The radio-button handlers keep
 * `_ListItemsType` up to date, and Insert runs `_InsertCode` and then closes. Any kind string
 * other than "ordered" or "unordered" produces a definition list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;

namespace FENRORIX
{
    public class InsertListForm : Form
    {
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_Insert;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_Cancel;
        /// <summary>
        /// Compared against "ordered" and "unordered" in both Load and `_InsertCode`; any other
        /// value, null included, takes the definition-list branch.
        /// </summary>
        private string m_typeOfList;
        /// <summary>
        /// Text written into the `type` attribute; it is only read for ordered and unordered lists.
        /// </summary>
        private string _ListItemsType;
        private FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea;
        private SyntaxHighlightColors_Class _UI_syntaxColors;

        /// <summary>
        /// The text box may be null, in which case `_InsertCode` inserts nothing and the form just
        /// closes.
        /// </summary>
        public InsertListForm(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox textArea, SyntaxHighlightColors_Class _UI_syntaxColors, string typeOfList, Image backgrImage)
        {
            _TextArea = textArea;
            this._UI_syntaxColors = _UI_syntaxColors;
            InitializeComponent();

            this.BackgroundImage = backgrImage;

            this.m_typeOfList = typeOfList;
            // Placeholder until Load sets the default for the chosen list kind.
            _ListItemsType = " ";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// `radioButton_Disc` and `radioButton_1` are set to Checked before their CheckedChanged
        /// handlers are attached, so those handlers do not run for the initial state.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertListForm));
            this.pictureBox_DefinitionList = new System.Windows.Forms.PictureBox();
            this.pictureBox_OrderedList = new System.Windows.Forms.PictureBox();
            this.pictureBox_UnorderedList = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_Disc = new System.Windows.Forms.RadioButton();
            this.radioButton_A = new System.Windows.Forms.RadioButton();
            this.radioButton_Square = new System.Windows.Forms.RadioButton();
            this.radioButton_Circle = new System.Windows.Forms.RadioButton();
            this.radioButton_typea = new System.Windows.Forms.RadioButton();
            this.radioButton_I = new System.Windows.Forms.RadioButton();
            this.panel_Ordered = new System.Windows.Forms.Panel();
            this.radioButton_typei = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Unordered = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.compartD_Button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_Insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_Value = new System.Windows.Forms.NumericUpDown();
            this.label_value = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DefinitionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OrderedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_UnorderedList)).BeginInit();
            this.panel_Ordered.SuspendLayout();
            this.panel_Unordered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Value)).BeginInit();
            this.SuspendLayout();
            // pictureBox_DefinitionList
            this.pictureBox_DefinitionList.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_DefinitionList.Image")));
            this.pictureBox_DefinitionList.Location = new System.Drawing.Point(38, 156);
            this.pictureBox_DefinitionList.Name = "pictureBox_DefinitionList";
            this.pictureBox_DefinitionList.Size = new System.Drawing.Size(193, 79);
            this.pictureBox_DefinitionList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_DefinitionList.TabIndex = 52;
            this.pictureBox_DefinitionList.TabStop = false;
            // pictureBox_OrderedList
            this.pictureBox_OrderedList.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_OrderedList.Image")));
            this.pictureBox_OrderedList.Location = new System.Drawing.Point(30, 122);
            this.pictureBox_OrderedList.Name = "pictureBox_OrderedList";
            this.pictureBox_OrderedList.Size = new System.Drawing.Size(210, 134);
            this.pictureBox_OrderedList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_OrderedList.TabIndex = 51;
            this.pictureBox_OrderedList.TabStop = false;
            // pictureBox_UnorderedList
            this.pictureBox_UnorderedList.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_UnorderedList.Image")));
            this.pictureBox_UnorderedList.Location = new System.Drawing.Point(76, 154);
            this.pictureBox_UnorderedList.Name = "pictureBox_UnorderedList";
            this.pictureBox_UnorderedList.Size = new System.Drawing.Size(117, 81);
            this.pictureBox_UnorderedList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_UnorderedList.TabIndex = 50;
            this.pictureBox_UnorderedList.TabStop = false;
            // label1
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(0, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "example:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label2
            this.label2.BackColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(262, 18);
            this.label2.TabIndex = 54;
            this.label2.Text = "List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // radioButton_Disc
            this.radioButton_Disc.Checked = true;
            this.radioButton_Disc.Location = new System.Drawing.Point(10, 16);
            this.radioButton_Disc.Name = "radioButton_Disc";
            this.radioButton_Disc.Size = new System.Drawing.Size(68, 18);
            this.radioButton_Disc.TabIndex = 55;
            this.radioButton_Disc.TabStop = true;
            this.radioButton_Disc.Text = "disc";
            this.toolTip1.SetToolTip(this.radioButton_Disc, "disc ( filled )");
            this.radioButton_Disc.CheckedChanged += new System.EventHandler(this.radioButton_Disc_CheckedChanged);
            // radioButton_A
            this.radioButton_A.Location = new System.Drawing.Point(8, 14);
            this.radioButton_A.Name = "radioButton_A";
            this.radioButton_A.Size = new System.Drawing.Size(68, 18);
            this.radioButton_A.TabIndex = 56;
            this.radioButton_A.Text = "A";
            this.toolTip1.SetToolTip(this.radioButton_A, "Using Capital letters");
            this.radioButton_A.CheckedChanged += new System.EventHandler(this.radioButton_A_CheckedChanged);
            // radioButton_Square
            this.radioButton_Square.Location = new System.Drawing.Point(10, 60);
            this.radioButton_Square.Name = "radioButton_Square";
            this.radioButton_Square.Size = new System.Drawing.Size(68, 18);
            this.radioButton_Square.TabIndex = 57;
            this.radioButton_Square.Text = "square";
            this.toolTip1.SetToolTip(this.radioButton_Square, "filled square");
            this.radioButton_Square.CheckedChanged += new System.EventHandler(this.radioButton_Square_CheckedChanged);
            // radioButton_Circle
            this.radioButton_Circle.Location = new System.Drawing.Point(10, 38);
            this.radioButton_Circle.Name = "radioButton_Circle";
            this.radioButton_Circle.Size = new System.Drawing.Size(68, 18);
            this.radioButton_Circle.TabIndex = 58;
            this.radioButton_Circle.Text = "circle";
            this.toolTip1.SetToolTip(this.radioButton_Circle, "circle");
            this.radioButton_Circle.CheckedChanged += new System.EventHandler(this.radioButton_Circle_CheckedChanged);
            // radioButton_typea
            this.radioButton_typea.Location = new System.Drawing.Point(8, 36);
            this.radioButton_typea.Name = "radioButton_typea";
            this.radioButton_typea.Size = new System.Drawing.Size(68, 18);
            this.radioButton_typea.TabIndex = 59;
            this.radioButton_typea.Text = "a";
            this.toolTip1.SetToolTip(this.radioButton_typea, "Using lowercase letters");
            this.radioButton_typea.CheckedChanged += new System.EventHandler(this.radioButton_typea_CheckedChanged);
            // radioButton_I
            this.radioButton_I.Location = new System.Drawing.Point(8, 58);
            this.radioButton_I.Name = "radioButton_I";
            this.radioButton_I.Size = new System.Drawing.Size(68, 18);
            this.radioButton_I.TabIndex = 60;
            this.radioButton_I.Text = "I";
            this.toolTip1.SetToolTip(this.radioButton_I, "Using Big roman numerals");
            this.radioButton_I.CheckedChanged += new System.EventHandler(this.radioButton_I_CheckedChanged);
            // panel_Ordered
            this.panel_Ordered.Controls.Add(this.radioButton_typei);
            this.panel_Ordered.Controls.Add(this.radioButton_1);
            this.panel_Ordered.Controls.Add(this.label4);
            this.panel_Ordered.Controls.Add(this.radioButton_A);
            this.panel_Ordered.Controls.Add(this.radioButton_typea);
            this.panel_Ordered.Controls.Add(this.radioButton_I);
            this.panel_Ordered.Location = new System.Drawing.Point(4, 20);
            this.panel_Ordered.Name = "panel_Ordered";
            this.panel_Ordered.Size = new System.Drawing.Size(156, 80);
            this.panel_Ordered.TabIndex = 61;
            // radioButton_typei
            this.radioButton_typei.Location = new System.Drawing.Point(80, 14);
            this.radioButton_typei.Name = "radioButton_typei";
            this.radioButton_typei.Size = new System.Drawing.Size(68, 18);
            this.radioButton_typei.TabIndex = 65;
            this.radioButton_typei.Text = "i";
            this.toolTip1.SetToolTip(this.radioButton_typei, "Using lowercase roman numerals.");
            this.radioButton_typei.CheckedChanged += new System.EventHandler(this.radioButton_typei_CheckedChanged);
            // radioButton_1
            this.radioButton_1.Checked = true;
            this.radioButton_1.Location = new System.Drawing.Point(80, 36);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(68, 18);
            this.radioButton_1.TabIndex = 66;
            this.radioButton_1.TabStop = true;
            this.radioButton_1.Text = "1";
            this.toolTip1.SetToolTip(this.radioButton_1, "Numbering");
            this.radioButton_1.CheckedChanged += new System.EventHandler(this.radioButton_1_CheckedChanged);
            // label4
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 12);
            this.label4.TabIndex = 64;
            this.label4.Text = "type";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // panel_Unordered
            this.panel_Unordered.Controls.Add(this.radioButton_Square);
            this.panel_Unordered.Controls.Add(this.radioButton_Disc);
            this.panel_Unordered.Controls.Add(this.radioButton_Circle);
            this.panel_Unordered.Controls.Add(this.label3);
            this.panel_Unordered.Location = new System.Drawing.Point(4, 18);
            this.panel_Unordered.Name = "panel_Unordered";
            this.panel_Unordered.Size = new System.Drawing.Size(88, 82);
            this.panel_Unordered.TabIndex = 62;
            // label3
            this.label3.BackColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(2, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 12);
            this.label3.TabIndex = 63;
            this.label3.Text = "type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // compartD_Button_Cancel
            this.compartD_Button_Cancel._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.compartD_Button_Cancel._BodyColor = System.Drawing.Color.Gray;
            this.compartD_Button_Cancel._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.compartD_Button_Cancel._BodyColor_Top = System.Drawing.Color.Gray;
            this.compartD_Button_Cancel._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.compartD_Button_Cancel._Clicked_WithButton = null;
            this.compartD_Button_Cancel._CornerRadius = 6;
            this.compartD_Button_Cancel._descriptionText = "Cancel insertion";
            this.compartD_Button_Cancel._descriptionTextCZ = "";
            this.compartD_Button_Cancel._descriptionTextDE = "";
            this.compartD_Button_Cancel._descriptionTextES = "";
            this.compartD_Button_Cancel._descriptionTextFR = "";
            this.compartD_Button_Cancel._descriptionTextGR = "";
            this.compartD_Button_Cancel._descriptionTextIT = "";
            this.compartD_Button_Cancel._descriptionTextPL = "";
            this.compartD_Button_Cancel._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.compartD_Button_Cancel._DescrPanel_Multiline = true;
            this.compartD_Button_Cancel._DescrPanelShow = true;
            this.compartD_Button_Cancel._ImageLocation = new System.Drawing.Point(5, 5);
            this.compartD_Button_Cancel._ImageSize = new System.Drawing.Size(15, 15);
            this.compartD_Button_Cancel._TextLocation = new System.Drawing.Point(23, 4);
            this.compartD_Button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.compartD_Button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compartD_Button_Cancel.Location = new System.Drawing.Point(8, 272);
            this.compartD_Button_Cancel.Name = "compartD_Button_Cancel";
            this.compartD_Button_Cancel.Size = new System.Drawing.Size(100, 26);
            this.compartD_Button_Cancel.TabIndex = 64;
            this.compartD_Button_Cancel.Text = "Cancel";
            this.compartD_Button_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.compartD_Button_Cancel, "cancel");
            this.compartD_Button_Cancel.ToolTip_FENRORIX = null;
            this.compartD_Button_Cancel.Click += new System.EventHandler(this.compartD_Button_Cancel_Click);
            // compartD_Button_Insert
            this.compartD_Button_Insert._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.compartD_Button_Insert._BodyColor = System.Drawing.Color.Gray;
            this.compartD_Button_Insert._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.compartD_Button_Insert._BodyColor_Top = System.Drawing.Color.Gray;
            this.compartD_Button_Insert._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.compartD_Button_Insert._Clicked_WithButton = null;
            this.compartD_Button_Insert._CornerRadius = 6;
            this.compartD_Button_Insert._descriptionText = "Insert List";
            this.compartD_Button_Insert._descriptionTextCZ = "";
            this.compartD_Button_Insert._descriptionTextDE = "";
            this.compartD_Button_Insert._descriptionTextES = "";
            this.compartD_Button_Insert._descriptionTextFR = "";
            this.compartD_Button_Insert._descriptionTextGR = "";
            this.compartD_Button_Insert._descriptionTextIT = "";
            this.compartD_Button_Insert._descriptionTextPL = "";
            this.compartD_Button_Insert._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.compartD_Button_Insert._DescrPanel_Multiline = true;
            this.compartD_Button_Insert._DescrPanelShow = true;
            this.compartD_Button_Insert._ImageLocation = new System.Drawing.Point(5, 5);
            this.compartD_Button_Insert._ImageSize = new System.Drawing.Size(15, 15);
            this.compartD_Button_Insert._TextLocation = new System.Drawing.Point(26, 4);
            this.compartD_Button_Insert.BackColor = System.Drawing.Color.Transparent;
            this.compartD_Button_Insert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compartD_Button_Insert.Location = new System.Drawing.Point(158, 272);
            this.compartD_Button_Insert.Name = "compartD_Button_Insert";
            this.compartD_Button_Insert.Size = new System.Drawing.Size(100, 26);
            this.compartD_Button_Insert.TabIndex = 65;
            this.compartD_Button_Insert.Text = "Insert";
            this.compartD_Button_Insert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.compartD_Button_Insert, "insert");
            this.compartD_Button_Insert.ToolTip_FENRORIX = null;
            this.compartD_Button_Insert.Click += new System.EventHandler(this.compartD_Button_Insert_Click);
            // label5
            this.label5.BackColor = System.Drawing.Color.DarkGray;
            this.label5.Location = new System.Drawing.Point(0, 260);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(268, 8);
            this.label5.TabIndex = 63;
            // numericUpDown_Value
            this.numericUpDown_Value.BackColor = System.Drawing.Color.MintCream;
            this.numericUpDown_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Value.Location = new System.Drawing.Point(174, 50);
            this.numericUpDown_Value.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_Value.Name = "numericUpDown_Value";
            this.numericUpDown_Value.Size = new System.Drawing.Size(84, 22);
            this.numericUpDown_Value.TabIndex = 66;
            // label_value
            this.label_value.BackColor = System.Drawing.Color.DarkGray;
            this.label_value.Location = new System.Drawing.Point(174, 20);
            this.label_value.Name = "label_value";
            this.label_value.Size = new System.Drawing.Size(82, 12);
            this.label_value.TabIndex = 67;
            this.label_value.Text = "start value";
            this.label_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // InsertListForm
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(266, 300);
            this.Controls.Add(this.label_value);
            this.Controls.Add(this.numericUpDown_Value);
            this.Controls.Add(this.compartD_Button_Insert);
            this.Controls.Add(this.compartD_Button_Cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel_Unordered);
            this.Controls.Add(this.panel_Ordered);
            this.Controls.Add(this.pictureBox_UnorderedList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox_DefinitionList);
            this.Controls.Add(this.pictureBox_OrderedList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InsertListForm";
            this.ShowInTaskbar = false;
            this.Text = "Insert List";
            this.Load += new System.EventHandler(this.InsertListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_DefinitionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OrderedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_UnorderedList)).EndInit();
            this.panel_Ordered.ResumeLayout(false);
            this.panel_Unordered.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Value)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The defaults "1" and "disc" mirror the radio buttons checked in InitializeComponent,
        /// because their handlers never fired for that initial check.
        /// </summary>
        private void InsertListForm_Load(object sender, System.EventArgs e)
        {
            if (m_typeOfList == "ordered")
            {
                this.panel_Unordered.Visible = false;
                this.pictureBox_DefinitionList.Visible = false;
                this.pictureBox_UnorderedList.Visible = false;
                _ListItemsType = "1";
            }
            else if (m_typeOfList == "unordered")
            {
                this.panel_Ordered.Visible = false;
                this.pictureBox_DefinitionList.Visible = false;
                this.pictureBox_OrderedList.Visible = false;
                // The start value only applies to `<ol>`, so it is hidden here and for definition
                // lists.
                this.numericUpDown_Value.Visible = false;
                this.label_value.Visible = false;
                _ListItemsType = "disc";
            }
            else
            {
                this.panel_Unordered.Visible = false;
                this.pictureBox_UnorderedList.Visible = false;
                this.label_value.Visible = false;
                this.panel_Ordered.Visible = false;
                this.pictureBox_OrderedList.Visible = false;
                this.numericUpDown_Value.Visible = false;
                // Definition lists get no `type` attribute, so this value is never used.
                _ListItemsType = " ";
            }
        }

        void compartD_Button_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        void compartD_Button_Insert_Click(object sender, System.EventArgs e)
        {
            // The form closes after insertion whether or not anything was inserted.
            _InsertCode();
            Close();
        }

        /// <summary>
        /// Inserts the closing part at the end of the selection first, so the start offset stays
        /// valid. It then inserts each opening piece at that same start offset in reverse order,
        /// with each insert pushing the earlier ones right. Before each insert it sets
        /// SelectionColor on the empty selection so that the new text takes that colour. For
        /// example, type "A" with start 3 yields `\n &lt;ol type="A" start="3"&gt;`, then the old
        /// selection, then three `&lt;li&gt;` items and `&lt;/ol&gt;`.
        /// </summary>
        public void _InsertCode()
        {
            int currentStart;
            int currentLength;
            if (m_typeOfList == "ordered")
            {
                if (_TextArea != null)
                {
                    string tagOpen = "\n <ol ";
                    string typeAttribute = "type=\"";
                    string typeValue = _ListItemsType;
                    string typeQuote = "\" ";
                    string startAttribute = "start=\"";
                    // The NumericUpDown keeps its default minimum of 0 and has a maximum of 1000,
                    // so the start value is a whole number from 0 to 1000.
                    string startValue = numericUpDown_Value.Value.ToString();
                    string startQuote = "\">";
                    currentStart = _TextArea.SelectionStart;
                    // This holds the end offset of the selection, not a length.
                    currentLength = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    // the closing part goes behind the selection, the rest is inserted backwards in front of it
                    _TextArea.Select(currentLength, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = "\n    <li> </li>\n    <li> </li>\n    <li> </li>\n </ol>";
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = startQuote;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                    _TextArea.SelectedText = startValue;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = startAttribute;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = typeQuote;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                    _TextArea.SelectedText = typeValue;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = typeAttribute;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = tagOpen;
                    // The inserted text starts with "\n <", so searching from one past
                    // `currentStart` finds the `<` of `<ol` two characters after it, and the caret
                    // lands just before the opening tag.
                    _TextArea.Select(_TextArea.Find("<", currentStart + 1, RichTextBoxFinds.NoHighlight), 0);
                    _TextArea.Focus();
                }
            } else if (m_typeOfList == "unordered") {
                if (_TextArea != null) {
                    string tagOpen = "\n <ul ";
                    string typeAttribute = "type=\"";
                    string typeValue = _ListItemsType;
                    // Unordered lists have no start attribute, so this quote also closes the tag.
                    string typeQuote = "\">";
                    currentStart = _TextArea.SelectionStart;
                    currentLength = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    _TextArea.Select(currentLength, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = "\n    <li> </li>\n    <li> </li>\n    <li> </li>\n </ul>";
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = typeQuote;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                    _TextArea.SelectedText = typeValue;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _TextArea.SelectedText = typeAttribute;
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = tagOpen;
                    _TextArea.Select(_TextArea.Find("<", currentStart + 1, RichTextBoxFinds.NoHighlight), 0);
                    _TextArea.Focus();
                }
            } else {
                if (_TextArea != null) {
                    string tagOpen = "\n <dl>";
                    currentStart = _TextArea.SelectionStart;
                    currentLength = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    _TextArea.Select(currentLength, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = "\n  <dt> </dt>\n    <dd> </dd>\n    <dd> </dd>\n </dl>";
                    _TextArea.Select(currentStart, 0);
                    _TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = tagOpen;
                    // The search skips past the 6-character "\n <dl>". With an empty selection the
                    // search starts on the 'd' of `<dt>`, finds the `<` of `</dt>` at
                    // `currentStart` + 14, and leaves the caret inside the empty term. With a
                    // non-empty selection, where it lands depends on the selected text.
                    _TextArea.Select(_TextArea.Find("<", currentStart + 10, RichTextBoxFinds.NoHighlight), 0);
                    _TextArea.Focus();
                }
            }
        }



        /// <summary>
        /// CheckedChanged fires both for the button losing its check and for the one gaining it.
        /// The Checked guard lets only the newly checked button write its value.
        /// </summary>
        void radioButton_Disc_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_Disc.Checked) _ListItemsType = "disc";
        }
        void radioButton_Circle_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_Circle.Checked) _ListItemsType = "circle";
        }
        void radioButton_Square_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_Square.Checked) _ListItemsType = "square";
        }
        void radioButton_A_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_A.Checked) _ListItemsType = "A";
        }
        void radioButton_typea_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_typea.Checked) _ListItemsType = "a";
        }
        void radioButton_I_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_I.Checked) _ListItemsType = "I";
        }
        void radioButton_typei_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_typei.Checked) _ListItemsType = "i";
        }
        void radioButton_1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_1.Checked) _ListItemsType = "1";
        }


        private System.Windows.Forms.PictureBox pictureBox_DefinitionList;
        private System.Windows.Forms.PictureBox pictureBox_OrderedList;
        private System.Windows.Forms.PictureBox pictureBox_UnorderedList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButton_Disc;
        private System.Windows.Forms.RadioButton radioButton_A;
        private System.Windows.Forms.RadioButton radioButton_Square;
        private System.Windows.Forms.RadioButton radioButton_Circle;
        private System.Windows.Forms.RadioButton radioButton_typea;
        private System.Windows.Forms.RadioButton radioButton_I;
        /// <summary>
        /// Each panel forms its own radio-button group, so one ordered and one unordered style stay
        /// checked at the same time. Load hides whichever group does not apply.
        /// </summary>
        private System.Windows.Forms.Panel panel_Ordered;
        private System.Windows.Forms.Panel panel_Unordered;
        private System.Windows.Forms.RadioButton radioButton_typei;
        private System.Windows.Forms.RadioButton radioButton_1;
        /// <summary>
        /// Created with the `components` container, so Dispose releases it along with that
        /// container.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_Value;
        private System.Windows.Forms.Label label_value;
        private System.ComponentModel.IContainer components;
    }
}
