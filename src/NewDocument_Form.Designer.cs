namespace Fenrorix
{
    partial class NewDocument_Form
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewDocument_Form));
            this.radioButton_HTML = new System.Windows.Forms.RadioButton();
            this.radioButton_XHTML = new System.Windows.Forms.RadioButton();
            this.radioButton_CSS = new System.Windows.Forms.RadioButton();
            this.radioButton_JS = new System.Windows.Forms.RadioButton();
            this.radioButton_WML = new System.Windows.Forms.RadioButton();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.radioButton_XSL = new System.Windows.Forms.RadioButton();
            this.radioButton_PHP = new System.Windows.Forms.RadioButton();
            this.radioButton_RHTML = new System.Windows.Forms.RadioButton();
            this.radioButton_CS = new System.Windows.Forms.RadioButton();
            this.radioButton_SVG = new System.Windows.Forms.RadioButton();
            this.radioButton_XML = new System.Windows.Forms.RadioButton();
            this.textBox_File = new System.Windows.Forms.TextBox();
            this.radioButton_VB = new System.Windows.Forms.RadioButton();
            this.radioButton_RSS = new System.Windows.Forms.RadioButton();
            this.textBox_All = new System.Windows.Forms.TextBox();
            this.radioButton_SMIL = new System.Windows.Forms.RadioButton();
            this.radioButton_FromTemplate = new System.Windows.Forms.RadioButton();
            this.button_Set_FromTemplate = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Layout = new System.Windows.Forms.Panel();
            this.radioButton_Layout9 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout8 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout5 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout6 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout7 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout4 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout3 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout2 = new System.Windows.Forms.RadioButton();
            this.radioButton_Layout1 = new System.Windows.Forms.RadioButton();
            this.label_CSS_Layout = new System.Windows.Forms.Label();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.radioButton_RB = new System.Windows.Forms.RadioButton();
            this.panel_Layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_HTML
            // 
            this.radioButton_HTML.BackColor = System.Drawing.Color.White;
            this.radioButton_HTML.Checked = true;
            this.radioButton_HTML.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_HTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_HTML.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_HTML.Location = new System.Drawing.Point(33, 66);
            this.radioButton_HTML.Name = "radioButton_HTML";
            this.radioButton_HTML.Size = new System.Drawing.Size(52, 24);
            this.radioButton_HTML.TabIndex = 2;
            this.radioButton_HTML.TabStop = true;
            this.radioButton_HTML.Text = ".html";
            this.radioButton_HTML.UseVisualStyleBackColor = false;
            this.radioButton_HTML.CheckedChanged += new System.EventHandler(this.radioButton_HTML_CheckedChanged);
            // 
            // radioButton_XHTML
            // 
            this.radioButton_XHTML.BackColor = System.Drawing.Color.White;
            this.radioButton_XHTML.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_XHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_XHTML.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_XHTML.Location = new System.Drawing.Point(33, 94);
            this.radioButton_XHTML.Name = "radioButton_XHTML";
            this.radioButton_XHTML.Size = new System.Drawing.Size(52, 24);
            this.radioButton_XHTML.TabIndex = 3;
            this.radioButton_XHTML.Text = "xhtml";
            this.radioButton_XHTML.UseVisualStyleBackColor = false;
            this.radioButton_XHTML.CheckedChanged += new System.EventHandler(this.radioButton_XHTML_CheckedChanged);
            // 
            // radioButton_CSS
            // 
            this.radioButton_CSS.BackColor = System.Drawing.Color.White;
            this.radioButton_CSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_CSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_CSS.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_CSS.Location = new System.Drawing.Point(33, 124);
            this.radioButton_CSS.Name = "radioButton_CSS";
            this.radioButton_CSS.Size = new System.Drawing.Size(52, 24);
            this.radioButton_CSS.TabIndex = 4;
            this.radioButton_CSS.Text = ".css";
            this.radioButton_CSS.UseVisualStyleBackColor = false;
            this.radioButton_CSS.CheckedChanged += new System.EventHandler(this.radioButton_CSS_CheckedChanged);
            // 
            // radioButton_JS
            // 
            this.radioButton_JS.BackColor = System.Drawing.Color.White;
            this.radioButton_JS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_JS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_JS.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_JS.Location = new System.Drawing.Point(33, 152);
            this.radioButton_JS.Name = "radioButton_JS";
            this.radioButton_JS.Size = new System.Drawing.Size(52, 24);
            this.radioButton_JS.TabIndex = 5;
            this.radioButton_JS.Text = ".js";
            this.radioButton_JS.UseVisualStyleBackColor = false;
            this.radioButton_JS.CheckedChanged += new System.EventHandler(this.radioButton_JS_CheckedChanged);
            // 
            // radioButton_WML
            // 
            this.radioButton_WML.BackColor = System.Drawing.Color.White;
            this.radioButton_WML.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_WML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_WML.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_WML.Location = new System.Drawing.Point(140, 182);
            this.radioButton_WML.Name = "radioButton_WML";
            this.radioButton_WML.Size = new System.Drawing.Size(52, 24);
            this.radioButton_WML.TabIndex = 10;
            this.radioButton_WML.Text = ".wml";
            this.radioButton_WML.UseVisualStyleBackColor = false;
            this.radioButton_WML.CheckedChanged += new System.EventHandler(this.radioButton_WML_CheckedChanged);
            // 
            // radioButton_All
            // 
            this.radioButton_All.BackColor = System.Drawing.Color.White;
            this.radioButton_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_All.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_All.Location = new System.Drawing.Point(33, 250);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(27, 24);
            this.radioButton_All.TabIndex = 9;
            this.radioButton_All.Text = ".";
            this.radioButton_All.UseVisualStyleBackColor = false;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.radioButton_All_CheckedChanged);
            // 
            // radioButton_XSL
            // 
            this.radioButton_XSL.BackColor = System.Drawing.Color.White;
            this.radioButton_XSL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_XSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_XSL.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_XSL.Location = new System.Drawing.Point(140, 94);
            this.radioButton_XSL.Name = "radioButton_XSL";
            this.radioButton_XSL.Size = new System.Drawing.Size(52, 24);
            this.radioButton_XSL.TabIndex = 8;
            this.radioButton_XSL.Text = ".xsl";
            this.radioButton_XSL.UseVisualStyleBackColor = false;
            this.radioButton_XSL.CheckedChanged += new System.EventHandler(this.radioButton_XSL_CheckedChanged);
            // 
            // radioButton_PHP
            // 
            this.radioButton_PHP.BackColor = System.Drawing.Color.White;
            this.radioButton_PHP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_PHP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_PHP.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_PHP.Location = new System.Drawing.Point(33, 182);
            this.radioButton_PHP.Name = "radioButton_PHP";
            this.radioButton_PHP.Size = new System.Drawing.Size(52, 24);
            this.radioButton_PHP.TabIndex = 7;
            this.radioButton_PHP.Text = ".php";
            this.radioButton_PHP.UseVisualStyleBackColor = false;
            this.radioButton_PHP.CheckedChanged += new System.EventHandler(this.radioButton_PHP_CheckedChanged);
            // 
            // radioButton_RHTML
            // 
            this.radioButton_RHTML.BackColor = System.Drawing.Color.White;
            this.radioButton_RHTML.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_RHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_RHTML.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_RHTML.Location = new System.Drawing.Point(236, 94);
            this.radioButton_RHTML.Name = "radioButton_RHTML";
            this.radioButton_RHTML.Size = new System.Drawing.Size(52, 24);
            this.radioButton_RHTML.TabIndex = 11;
            this.radioButton_RHTML.Text = ".rhtml";
            this.radioButton_RHTML.UseVisualStyleBackColor = false;
            this.radioButton_RHTML.CheckedChanged += new System.EventHandler(this.radioButton_RHTML_CheckedChanged);
            // 
            // radioButton_CS
            // 
            this.radioButton_CS.BackColor = System.Drawing.Color.White;
            this.radioButton_CS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_CS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_CS.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_CS.Location = new System.Drawing.Point(236, 152);
            this.radioButton_CS.Name = "radioButton_CS";
            this.radioButton_CS.Size = new System.Drawing.Size(52, 24);
            this.radioButton_CS.TabIndex = 12;
            this.radioButton_CS.Text = ".cs";
            this.radioButton_CS.UseVisualStyleBackColor = false;
            this.radioButton_CS.CheckedChanged += new System.EventHandler(this.radioButton_CS_CheckedChanged);
            // 
            // radioButton_SVG
            // 
            this.radioButton_SVG.BackColor = System.Drawing.Color.White;
            this.radioButton_SVG.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_SVG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_SVG.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_SVG.Location = new System.Drawing.Point(140, 152);
            this.radioButton_SVG.Name = "radioButton_SVG";
            this.radioButton_SVG.Size = new System.Drawing.Size(52, 24);
            this.radioButton_SVG.TabIndex = 14;
            this.radioButton_SVG.Text = ".svg";
            this.radioButton_SVG.UseVisualStyleBackColor = false;
            this.radioButton_SVG.CheckedChanged += new System.EventHandler(this.radioButton_SVG_CheckedChanged);
            // 
            // radioButton_XML
            // 
            this.radioButton_XML.BackColor = System.Drawing.Color.White;
            this.radioButton_XML.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_XML.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_XML.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_XML.Location = new System.Drawing.Point(140, 66);
            this.radioButton_XML.Name = "radioButton_XML";
            this.radioButton_XML.Size = new System.Drawing.Size(52, 24);
            this.radioButton_XML.TabIndex = 13;
            this.radioButton_XML.Text = ".xml";
            this.radioButton_XML.UseVisualStyleBackColor = false;
            this.radioButton_XML.CheckedChanged += new System.EventHandler(this.radioButton_XML_CheckedChanged);
            // 
            // textBox_File
            // 
            this.textBox_File.BackColor = System.Drawing.Color.White;
            this.textBox_File.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_File.Location = new System.Drawing.Point(33, 21);
            this.textBox_File.Name = "textBox_File";
            this.textBox_File.Size = new System.Drawing.Size(280, 20);
            this.textBox_File.TabIndex = 15;
            this.textBox_File.Text = "New Document";
            this.textBox_File.TextChanged += new System.EventHandler(this.textBox_File_TextChanged);
            // 
            // radioButton_VB
            // 
            this.radioButton_VB.BackColor = System.Drawing.Color.White;
            this.radioButton_VB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_VB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_VB.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_VB.Location = new System.Drawing.Point(236, 124);
            this.radioButton_VB.Name = "radioButton_VB";
            this.radioButton_VB.Size = new System.Drawing.Size(52, 24);
            this.radioButton_VB.TabIndex = 16;
            this.radioButton_VB.Text = ".vb";
            this.radioButton_VB.UseVisualStyleBackColor = false;
            this.radioButton_VB.CheckedChanged += new System.EventHandler(this.radioButton_VB_CheckedChanged);
            // 
            // radioButton_RSS
            // 
            this.radioButton_RSS.BackColor = System.Drawing.Color.White;
            this.radioButton_RSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_RSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_RSS.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_RSS.Location = new System.Drawing.Point(140, 124);
            this.radioButton_RSS.Name = "radioButton_RSS";
            this.radioButton_RSS.Size = new System.Drawing.Size(52, 24);
            this.radioButton_RSS.TabIndex = 17;
            this.radioButton_RSS.Text = "rss";
            this.radioButton_RSS.UseVisualStyleBackColor = false;
            this.radioButton_RSS.CheckedChanged += new System.EventHandler(this.radioButton_RSS_CheckedChanged);
            // 
            // textBox_All
            // 
            this.textBox_All.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_All.Location = new System.Drawing.Point(57, 252);
            this.textBox_All.Name = "textBox_All";
            this.textBox_All.Size = new System.Drawing.Size(55, 22);
            this.textBox_All.TabIndex = 18;
            this.textBox_All.Text = "*";
            this.textBox_All.Enter += new System.EventHandler(this.textBox_All_Enter);
            // 
            // radioButton_SMIL
            // 
            this.radioButton_SMIL.BackColor = System.Drawing.Color.White;
            this.radioButton_SMIL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_SMIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_SMIL.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_SMIL.Location = new System.Drawing.Point(236, 66);
            this.radioButton_SMIL.Name = "radioButton_SMIL";
            this.radioButton_SMIL.Size = new System.Drawing.Size(52, 24);
            this.radioButton_SMIL.TabIndex = 19;
            this.radioButton_SMIL.Text = ".smil";
            this.radioButton_SMIL.UseVisualStyleBackColor = false;
            this.radioButton_SMIL.CheckedChanged += new System.EventHandler(this.radioButton_SMIL_CheckedChanged);
            // 
            // radioButton_FromTemplate
            // 
            this.radioButton_FromTemplate.BackColor = System.Drawing.Color.White;
            this.radioButton_FromTemplate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_FromTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FromTemplate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_FromTemplate.Location = new System.Drawing.Point(33, 220);
            this.radioButton_FromTemplate.Name = "radioButton_FromTemplate";
            this.radioButton_FromTemplate.Size = new System.Drawing.Size(134, 24);
            this.radioButton_FromTemplate.TabIndex = 20;
            this.radioButton_FromTemplate.Text = "from user template";
            this.radioButton_FromTemplate.UseVisualStyleBackColor = false;
            this.radioButton_FromTemplate.CheckedChanged += new System.EventHandler(this.radioButton_FromTemplate_CheckedChanged);
            // 
            // button_Set_FromTemplate
            // 
            this.button_Set_FromTemplate.Location = new System.Drawing.Point(173, 220);
            this.button_Set_FromTemplate.Name = "button_Set_FromTemplate";
            this.button_Set_FromTemplate.Size = new System.Drawing.Size(32, 23);
            this.button_Set_FromTemplate.TabIndex = 21;
            this.button_Set_FromTemplate.Text = "set";
            this.toolTip1.SetToolTip(this.button_Set_FromTemplate, "set file");
            this.button_Set_FromTemplate.UseVisualStyleBackColor = true;
            this.button_Set_FromTemplate.Click += new System.EventHandler(this.button_Set_FromTemplate_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(8, 289);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 2);
            this.label2.TabIndex = 23;
            this.label2.Text = "label2";
            // 
            // panel_Layout
            // 
            this.panel_Layout.BackColor = System.Drawing.Color.Transparent;
            this.panel_Layout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Layout.BackgroundImage")));
            this.panel_Layout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_Layout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Layout.Controls.Add(this.radioButton_Layout9);
            this.panel_Layout.Controls.Add(this.radioButton_Layout8);
            this.panel_Layout.Controls.Add(this.radioButton_Layout5);
            this.panel_Layout.Controls.Add(this.radioButton_Layout6);
            this.panel_Layout.Controls.Add(this.radioButton_Layout7);
            this.panel_Layout.Controls.Add(this.radioButton_Layout4);
            this.panel_Layout.Controls.Add(this.radioButton_Layout3);
            this.panel_Layout.Controls.Add(this.radioButton_Layout2);
            this.panel_Layout.Controls.Add(this.radioButton_Layout1);
            this.panel_Layout.Controls.Add(this.label_CSS_Layout);
            this.panel_Layout.Location = new System.Drawing.Point(11, 12);
            this.panel_Layout.Name = "panel_Layout";
            this.panel_Layout.Size = new System.Drawing.Size(323, 262);
            this.panel_Layout.TabIndex = 24;
            this.panel_Layout.Visible = false;
            // 
            // radioButton_Layout9
            // 
            this.radioButton_Layout9.AutoSize = true;
            this.radioButton_Layout9.Location = new System.Drawing.Point(249, 241);
            this.radioButton_Layout9.Name = "radioButton_Layout9";
            this.radioButton_Layout9.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout9.TabIndex = 9;
            this.radioButton_Layout9.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout8
            // 
            this.radioButton_Layout8.AutoSize = true;
            this.radioButton_Layout8.Location = new System.Drawing.Point(152, 241);
            this.radioButton_Layout8.Name = "radioButton_Layout8";
            this.radioButton_Layout8.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout8.TabIndex = 8;
            this.radioButton_Layout8.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout5
            // 
            this.radioButton_Layout5.AutoSize = true;
            this.radioButton_Layout5.Location = new System.Drawing.Point(152, 162);
            this.radioButton_Layout5.Name = "radioButton_Layout5";
            this.radioButton_Layout5.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout5.TabIndex = 7;
            this.radioButton_Layout5.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout6
            // 
            this.radioButton_Layout6.AutoSize = true;
            this.radioButton_Layout6.Location = new System.Drawing.Point(249, 162);
            this.radioButton_Layout6.Name = "radioButton_Layout6";
            this.radioButton_Layout6.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout6.TabIndex = 6;
            this.radioButton_Layout6.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout7
            // 
            this.radioButton_Layout7.AutoSize = true;
            this.radioButton_Layout7.Location = new System.Drawing.Point(57, 241);
            this.radioButton_Layout7.Name = "radioButton_Layout7";
            this.radioButton_Layout7.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout7.TabIndex = 5;
            this.radioButton_Layout7.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout4
            // 
            this.radioButton_Layout4.AutoSize = true;
            this.radioButton_Layout4.Location = new System.Drawing.Point(57, 162);
            this.radioButton_Layout4.Name = "radioButton_Layout4";
            this.radioButton_Layout4.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout4.TabIndex = 4;
            this.radioButton_Layout4.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout3
            // 
            this.radioButton_Layout3.AutoSize = true;
            this.radioButton_Layout3.Location = new System.Drawing.Point(246, 84);
            this.radioButton_Layout3.Name = "radioButton_Layout3";
            this.radioButton_Layout3.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout3.TabIndex = 3;
            this.radioButton_Layout3.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout2
            // 
            this.radioButton_Layout2.AutoSize = true;
            this.radioButton_Layout2.Location = new System.Drawing.Point(152, 84);
            this.radioButton_Layout2.Name = "radioButton_Layout2";
            this.radioButton_Layout2.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout2.TabIndex = 2;
            this.radioButton_Layout2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Layout1
            // 
            this.radioButton_Layout1.AutoSize = true;
            this.radioButton_Layout1.Checked = true;
            this.radioButton_Layout1.Location = new System.Drawing.Point(57, 84);
            this.radioButton_Layout1.Name = "radioButton_Layout1";
            this.radioButton_Layout1.Size = new System.Drawing.Size(14, 13);
            this.radioButton_Layout1.TabIndex = 1;
            this.radioButton_Layout1.TabStop = true;
            this.radioButton_Layout1.UseVisualStyleBackColor = true;
            // 
            // label_CSS_Layout
            // 
            this.label_CSS_Layout.AutoSize = true;
            this.label_CSS_Layout.Location = new System.Drawing.Point(0, 0);
            this.label_CSS_Layout.Name = "label_CSS_Layout";
            this.label_CSS_Layout.Size = new System.Drawing.Size(82, 13);
            this.label_CSS_Layout.TabIndex = 0;
            this.label_CSS_Layout.Text = "Page structure :";
            // 
            // button_Cancel
            // 
            this.button_Cancel._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_Cancel._BodyColor = System.Drawing.Color.Gray;
            this.button_Cancel._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_Cancel._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_Cancel._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_Cancel._Clicked_WithButton = null;
            this.button_Cancel._CornerRadius = 6;
            this.button_Cancel._descriptionText = " ";
            this.button_Cancel._descriptionTextCZ = " ";
            this.button_Cancel._descriptionTextDE = " ";
            this.button_Cancel._descriptionTextES = " ";
            this.button_Cancel._descriptionTextFR = " ";
            this.button_Cancel._descriptionTextGR = " ";
            this.button_Cancel._descriptionTextIT = " ";
            this.button_Cancel._descriptionTextPL = " ";
            this.button_Cancel._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_Cancel._DescrPanel_Multiline = true;
            this.button_Cancel._DescrPanelShow = false;
            this.button_Cancel._ImageLocation = new System.Drawing.Point(0, 0);
            this.button_Cancel._ImageSize = new System.Drawing.Size(15, 15);
            this.button_Cancel._TextLocation = new System.Drawing.Point(13, 5);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Location = new System.Drawing.Point(189, 323);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 26);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.ToolTip_FENRORIX = null;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_OK._BodyColor = System.Drawing.Color.Gray;
            this.button_OK._BodyColor_Bottom = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button_OK._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_OK._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
            this.button_OK._Clicked_WithButton = null;
            this.button_OK._CornerRadius = 6;
            this.button_OK._descriptionText = " ";
            this.button_OK._descriptionTextCZ = " ";
            this.button_OK._descriptionTextDE = " ";
            this.button_OK._descriptionTextES = " ";
            this.button_OK._descriptionTextFR = " ";
            this.button_OK._descriptionTextGR = " ";
            this.button_OK._descriptionTextIT = " ";
            this.button_OK._descriptionTextPL = " ";
            this.button_OK._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.button_OK._DescrPanel_Multiline = true;
            this.button_OK._DescrPanelShow = false;
            this.button_OK._ImageLocation = new System.Drawing.Point(0, 0);
            this.button_OK._ImageSize = new System.Drawing.Size(15, 15);
            this.button_OK._TextLocation = new System.Drawing.Point(24, 5);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(83, 323);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 26);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.ToolTip_FENRORIX = null;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // radioButton_RB
            // 
            this.radioButton_RB.BackColor = System.Drawing.Color.White;
            this.radioButton_RB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_RB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_RB.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.radioButton_RB.Location = new System.Drawing.Point(236, 182);
            this.radioButton_RB.Name = "radioButton_RB";
            this.radioButton_RB.Size = new System.Drawing.Size(52, 24);
            this.radioButton_RB.TabIndex = 25;
            this.radioButton_RB.Text = ".rb";
            this.radioButton_RB.UseVisualStyleBackColor = false;
            this.radioButton_RB.CheckedChanged += new System.EventHandler(this.radioButton_RB_CheckedChanged);
            // 
            // NewDocument_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(346, 369);
            this.Controls.Add(this.panel_Layout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Set_FromTemplate);
            this.Controls.Add(this.radioButton_FromTemplate);
            this.Controls.Add(this.radioButton_SMIL);
            this.Controls.Add(this.textBox_All);
            this.Controls.Add(this.radioButton_RSS);
            this.Controls.Add(this.radioButton_VB);
            this.Controls.Add(this.radioButton_SVG);
            this.Controls.Add(this.radioButton_XML);
            this.Controls.Add(this.radioButton_CS);
            this.Controls.Add(this.radioButton_RHTML);
            this.Controls.Add(this.radioButton_WML);
            this.Controls.Add(this.radioButton_All);
            this.Controls.Add(this.radioButton_XSL);
            this.Controls.Add(this.radioButton_PHP);
            this.Controls.Add(this.radioButton_JS);
            this.Controls.Add(this.radioButton_CSS);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_File);
            this.Controls.Add(this.radioButton_XHTML);
            this.Controls.Add(this.radioButton_HTML);
            this.Controls.Add(this.radioButton_RB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewDocument_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Document";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.NewDocument_Form_Load);
            this.panel_Layout.ResumeLayout(false);
            this.panel_Layout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_CSS;
        private System.Windows.Forms.RadioButton radioButton_JS;
        private System.Windows.Forms.RadioButton radioButton_PHP;
        private System.Windows.Forms.RadioButton radioButton_WML;
        private System.Windows.Forms.RadioButton radioButton_All;
        private System.Windows.Forms.RadioButton radioButton_XSL;
        private System.Windows.Forms.RadioButton radioButton_RHTML;
        private System.Windows.Forms.RadioButton radioButton_CS;
        private System.Windows.Forms.RadioButton radioButton_XML;
        private System.Windows.Forms.TextBox textBox_File;
        private System.Windows.Forms.RadioButton radioButton_HTML;
        private System.Windows.Forms.RadioButton radioButton_XHTML;
        private System.Windows.Forms.RadioButton radioButton_SVG;
        private System.Windows.Forms.RadioButton radioButton_VB;
        private System.Windows.Forms.RadioButton radioButton_RSS;
        private System.Windows.Forms.TextBox textBox_All;
        private System.Windows.Forms.RadioButton radioButton_SMIL;
        private System.Windows.Forms.RadioButton radioButton_FromTemplate;
        private System.Windows.Forms.Button button_Set_FromTemplate;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Layout;
        private System.Windows.Forms.Label label_CSS_Layout;
        private System.Windows.Forms.RadioButton radioButton_Layout9;
        private System.Windows.Forms.RadioButton radioButton_Layout8;
        private System.Windows.Forms.RadioButton radioButton_Layout5;
        private System.Windows.Forms.RadioButton radioButton_Layout6;
        private System.Windows.Forms.RadioButton radioButton_Layout7;
        private System.Windows.Forms.RadioButton radioButton_Layout4;
        private System.Windows.Forms.RadioButton radioButton_Layout3;
        private System.Windows.Forms.RadioButton radioButton_Layout2;
        private System.Windows.Forms.RadioButton radioButton_Layout1;
        private System.Windows.Forms.RadioButton radioButton_RB;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_OK;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Cancel;
    }
}
