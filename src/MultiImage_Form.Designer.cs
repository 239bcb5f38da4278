namespace FENRORIX
{
    partial class MultiImage_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FENRORIX.WinForms.Controls.FENRORIX_FileBrowser_Control _FileBrowser_Control;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_LongestSize;
        private System.Windows.Forms.Label label_LongestSide;
        private System.Windows.Forms.Label label2;
        private WinForms.Controls.FENRORIX_Button5_ button_Close;
        private WinForms.Controls.FENRORIX_Button5_ button_OK;
        private System.Windows.Forms.CheckBox checkBox_KeepOriginals;
        private System.Windows.Forms.PictureBox pictureBox_Working;
        private System.Windows.Forms.Label label_progress;
        private System.Windows.Forms.ToolTip toolTip1;

        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiImage_Form));
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_LongestSize = new System.Windows.Forms.NumericUpDown();
            this.label_LongestSide = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_KeepOriginals = new System.Windows.Forms.CheckBox();
            this.pictureBox_Working = new System.Windows.Forms.PictureBox();
            this.label_progress = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Close = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this._FileBrowser_Control = new FENRORIX.WinForms.Controls.FENRORIX_FileBrowser_Control();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LongestSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Working)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(-2, 340);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(638, 4);
            this.label1.TabIndex = 15;
            // 
            // numericUpDown_LongestSize
            // 
            this.numericUpDown_LongestSize.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_LongestSize.Location = new System.Drawing.Point(12, 278);
            this.numericUpDown_LongestSize.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDown_LongestSize.Name = "numericUpDown_LongestSize";
            this.numericUpDown_LongestSize.Size = new System.Drawing.Size(580, 20);
            this.numericUpDown_LongestSize.TabIndex = 16;
            this.numericUpDown_LongestSize.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label_LongestSide
            // 
            this.label_LongestSide.AutoSize = true;
            this.label_LongestSide.BackColor = System.Drawing.Color.Transparent;
            this.label_LongestSide.Location = new System.Drawing.Point(12, 260);
            this.label_LongestSide.Name = "label_LongestSide";
            this.label_LongestSide.Size = new System.Drawing.Size(104, 13);
            this.label_LongestSide.TabIndex = 17;
            this.label_LongestSide.Text = "Size of longest side :";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(595, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = ".px";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_KeepOriginals
            // 
            this.checkBox_KeepOriginals.AutoSize = true;
            this.checkBox_KeepOriginals.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_KeepOriginals.Location = new System.Drawing.Point(12, 310);
            this.checkBox_KeepOriginals.Name = "checkBox_KeepOriginals";
            this.checkBox_KeepOriginals.Size = new System.Drawing.Size(108, 17);
            this.checkBox_KeepOriginals.TabIndex = 21;
            this.checkBox_KeepOriginals.Text = "Keep original files";
            this.checkBox_KeepOriginals.UseVisualStyleBackColor = false;
            this.checkBox_KeepOriginals.CheckedChanged += new System.EventHandler(this.checkBox_KeepOriginals_CheckedChanged);
            // 
            // pictureBox_Working
            // 
            this.pictureBox_Working.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Working.BackgroundImage")));
            this.pictureBox_Working.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_Working.Location = new System.Drawing.Point(273, 153);
            this.pictureBox_Working.Name = "pictureBox_Working";
            this.pictureBox_Working.Size = new System.Drawing.Size(82, 82);
            this.pictureBox_Working.TabIndex = 22;
            this.pictureBox_Working.TabStop = false;
            this.pictureBox_Working.Visible = false;
            // 
            // label_progress
            // 
            this.label_progress.Location = new System.Drawing.Point(273, 234);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(81, 26);
            this.label_progress.TabIndex = 23;
            this.label_progress.Text = "Image:\r\n0/0";
            this.label_progress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_progress.Visible = false;
            // 
            // button_OK
            // 
            this.button_OK._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_OK._BodyColor = System.Drawing.Color.Gray;
            this.button_OK._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_OK._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_OK._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_OK._Clicked_WithButton = null;
            this.button_OK._CornerRadius = ((byte)(6));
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
            this.button_OK._TextLocation = new System.Drawing.Point(28, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(363, 354);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 28);
            this.button_OK.TabIndex = 20;
            this.button_OK.Text = "Resize";
            this.toolTip1.SetToolTip(this.button_OK, "Resize selected images");
            this.button_OK.ToolTip_FENRORIX = null;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Close
            // 
            this.button_Close._AutosizeMode = FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.button_Close._BodyColor = System.Drawing.Color.Gray;
            this.button_Close._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_Close._BodyColor_Top = System.Drawing.Color.Gray;
            this.button_Close._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_Close._Clicked_WithButton = null;
            this.button_Close._CornerRadius = ((byte)(6));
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
            this.button_Close._TextLocation = new System.Drawing.Point(29, 6);
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Close.Location = new System.Drawing.Point(161, 354);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 28);
            this.button_Close.TabIndex = 19;
            this.button_Close.Text = "Close";
            this.toolTip1.SetToolTip(this.button_Close, "Close resizing application");
            this.button_Close.ToolTip_FENRORIX = null;
            this.button_Close.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // _FileBrowser_Control
            // 
            this._FileBrowser_Control.BackColor = System.Drawing.Color.White;
            this._FileBrowser_Control._FileBrowser_BrowseFileType = FENRORIX.WinForms.Controls.FileBrowser_BrowseFileType.Image_files;
            this._FileBrowser_Control._CurrentDirectory = "C:\\";
            this._FileBrowser_Control._FrameColor = System.Drawing.Color.DimGray;
            this._FileBrowser_Control._InnerBackground_Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this._FileBrowser_Control._Language = null;
            this._FileBrowser_Control._Multiselect = true;
            this._FileBrowser_Control._PanelsShape3D = 0.6F;
            this._FileBrowser_Control._Show_InsertFileName_Menu = false;
            this._FileBrowser_Control._View_Only_Subfolders = false;
            this._FileBrowser_Control._FileBrowser_ViewType = FENRORIX.WinForms.Controls.FileBrowser_ViewType.Simple_Small_Image;
            this._FileBrowser_Control.Location = new System.Drawing.Point(12, 12);
            this._FileBrowser_Control.Name = "_FileBrowser_Control";
            this._FileBrowser_Control.Show_MenuItem_Open = false;
            this._FileBrowser_Control.Size = new System.Drawing.Size(605, 227);
            this._FileBrowser_Control.TabIndex = 14;
            // 
            // MultiImage_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(629, 389);
            this.ControlBox = false;
            this.Controls.Add(this.label_progress);
            this.Controls.Add(this.pictureBox_Working);
            this.Controls.Add(this.checkBox_KeepOriginals);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_LongestSide);
            this.Controls.Add(this.numericUpDown_LongestSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._FileBrowser_Control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiImage_Form";
            this.Text = "Multi Image Resizer";
            this.Load += new System.EventHandler(this.MultiImage_Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiImage_Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LongestSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Working)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
