/*
 * Shows a small dialog where the user picks a file name and inserts HTML markup that embeds that
 * file into the editor text area passed to the constructor. The constructor stores the language
 * code, target text area, color settings and document folder, then builds the controls. Load
 * changes a few captions when the language is "cz". The Open button puts the chosen file's bare
 * name into the path box. Insert picks one markup builder by the path's ending, passes the string
 * to the shared HTML insertion routine, and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;
using FENRORIX.WinForms.Controls;
namespace FENRORIX
{
    /// <summary>
    /// Modal-style tool window: each public _InsertCode_ method reads the current path box text, so
    /// it can also be called directly once the form exists.
    /// </summary>
    public class Insert_Multimedia_Form : Form
    {
        private TextBox textBox_FilePath;
        private Button button_Search;
        private Label label_FilePath;
        /// <summary>
        /// Both custom buttons point at the same tooltip control, which shows their
        /// _descriptionText strings.
        /// </summary>
        private FENRORIX_Button5_ Button_CANCEL;
        private FENRORIX_ToolTip fenroRix_ToolTip1;
        private FENRORIX_Button5_ Button_INSERT;
        private PictureBox pictureBox1;
        //Language    	
        private string _Language;
        /// <summary>
        /// Used only as the starting folder of the file dialog.
        /// </summary>
        private string _DocPath;
        //TextArea
        private SyntaxHighlightingTextBox _TextArea;
        //syntaxColors
        private SyntaxHighlightColors_Class _UI_syntaxColors;
        #region Dispose

        /// <summary>
        /// The component container is disposed only when disposing is true; the base call runs on
        /// every path and releases the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private IContainer components = null;

        /// <summary>
        /// Creates, positions and wires every control; the images and icon come from this form's
        /// resource file. Layout is suspended until all controls are added so it is computed once
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Insert_Multimedia_Form));
            this.textBox_FilePath = new System.Windows.Forms.TextBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.label_FilePath = new System.Windows.Forms.Label();
            this.Button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_ToolTip1 = new FENRORIX.WinForms.Controls.FENRORIX_ToolTip();
            this.Button_INSERT = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_FilePath
            // 
            this.textBox_FilePath.Location = new System.Drawing.Point(12, 40);
            this.textBox_FilePath.Name = "textBox_FilePath";
            this.textBox_FilePath.Size = new System.Drawing.Size(329, 20);
            this.textBox_FilePath.TabIndex = 0;
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(343, 39);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(52, 23);
            this.button_Search.TabIndex = 1;
            this.button_Search.Text = "Open";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // label_FilePath
            // 
            this.label_FilePath.AutoSize = true;
            this.label_FilePath.BackColor = System.Drawing.Color.Transparent;
            this.label_FilePath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FilePath.Location = new System.Drawing.Point(56, 14);
            this.label_FilePath.Name = "label_FilePath";
            this.label_FilePath.Size = new System.Drawing.Size(62, 16);
            this.label_FilePath.TabIndex = 2;
            this.label_FilePath.Text = "File path:";
            // 
            // Button_CANCEL
            // 
            this.Button_CANCEL._AutosizeMode = global::FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.Button_CANCEL._BodyColor = System.Drawing.Color.Gray;
            this.Button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Button_CANCEL._BodyColor_Top = System.Drawing.Color.Gray;
            this.Button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Button_CANCEL._Clicked_WithButton = null;
            this.Button_CANCEL._CornerRadius = 6;
            this.Button_CANCEL._descriptionText = " Cancel";
            this.Button_CANCEL._descriptionTextCZ = " Zrus";
            this.Button_CANCEL._descriptionTextDE = " ";
            this.Button_CANCEL._descriptionTextES = " ";
            this.Button_CANCEL._descriptionTextFR = " ";
            this.Button_CANCEL._descriptionTextGR = " ";
            this.Button_CANCEL._descriptionTextIT = " ";
            this.Button_CANCEL._descriptionTextPL = " ";
            this.Button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.Button_CANCEL._DescrPanel_Multiline = true;
            this.Button_CANCEL._DescrPanelShow = false;
            this.Button_CANCEL._ImageLocation = new System.Drawing.Point(0, 0);
            this.Button_CANCEL._ImageSize = new System.Drawing.Size(15, 15);
            this.Button_CANCEL._TextLocation = new System.Drawing.Point(26, 6);
            this.Button_CANCEL.BackColor = System.Drawing.Color.Transparent;
            this.Button_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_CANCEL.Location = new System.Drawing.Point(82, 82);
            this.Button_CANCEL.Name = "Button_CANCEL";
            this.Button_CANCEL.Size = new System.Drawing.Size(100, 28);
            this.Button_CANCEL.TabIndex = 3;
            this.Button_CANCEL.Text = "Cancel";
            this.Button_CANCEL.ToolTip_FENRORIX = this.fenroRix_ToolTip1;
            this.Button_CANCEL.Click += new System.EventHandler(this.Button_CANCEL_Click);
            // 
            // fenroRix_ToolTip1
            // 
            this.fenroRix_ToolTip1.AutoSize = true;
            this.fenroRix_ToolTip1.BackColor = System.Drawing.Color.Transparent;
            this.fenroRix_ToolTip1.Location = new System.Drawing.Point(-2, 185);
            this.fenroRix_ToolTip1.Name = "fenroRix_ToolTip1";
            this.fenroRix_ToolTip1.Padding = new System.Windows.Forms.Padding(3, 4, 2, 1);
            this.fenroRix_ToolTip1.Size = new System.Drawing.Size(104, 18);
            this.fenroRix_ToolTip1.TabIndex = 5;
            this.fenroRix_ToolTip1.Text = "fenroRix_ToolTip1";
            // 
            // Button_INSERT
            // 
            this.Button_INSERT._AutosizeMode = global::FENRORIX.WinForms.Controls._AutosizeMode.None;
            this.Button_INSERT._BodyColor = System.Drawing.Color.Gray;
            this.Button_INSERT._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Button_INSERT._BodyColor_Top = System.Drawing.Color.Gray;
            this.Button_INSERT._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Button_INSERT._Clicked_WithButton = null;
            this.Button_INSERT._CornerRadius = 6;
            this.Button_INSERT._descriptionText = " Insert selected multimedia code";
            this.Button_INSERT._descriptionTextCZ = " Vloz kod vybraneho multimedia souboru";
            this.Button_INSERT._descriptionTextDE = " ";
            this.Button_INSERT._descriptionTextES = " ";
            this.Button_INSERT._descriptionTextFR = " ";
            this.Button_INSERT._descriptionTextGR = " ";
            this.Button_INSERT._descriptionTextIT = " ";
            this.Button_INSERT._descriptionTextPL = " ";
            this.Button_INSERT._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
            this.Button_INSERT._DescrPanel_Multiline = true;
            this.Button_INSERT._DescrPanelShow = false;
            this.Button_INSERT._ImageLocation = new System.Drawing.Point(0, 0);
            this.Button_INSERT._ImageSize = new System.Drawing.Size(15, 15);
            this.Button_INSERT._TextLocation = new System.Drawing.Point(30, 6);
            this.Button_INSERT.BackColor = System.Drawing.Color.Transparent;
            this.Button_INSERT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_INSERT.Location = new System.Drawing.Point(219, 82);
            this.Button_INSERT.Name = "Button_INSERT";
            this.Button_INSERT.Size = new System.Drawing.Size(100, 28);
            this.Button_INSERT.TabIndex = 4;
            this.Button_INSERT.Text = "Insert";
            this.Button_INSERT.ToolTip_FENRORIX = this.fenroRix_ToolTip1;
            this.Button_INSERT.Click += new System.EventHandler(this.Button_INSERT_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // Insert_Multimedia_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(404, 126);
            this.Controls.Add(this.fenroRix_ToolTip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Button_INSERT);
            this.Controls.Add(this.Button_CANCEL);
            this.Controls.Add(this.label_FilePath);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.textBox_FilePath);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Insert_Multimedia_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert Multimedia";
            this.Load += new System.EventHandler(this.Insert_Multimedia_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The fields are set before InitializeComponent so they are already in place when the Load
        /// handler it registers later reads _Language.
        /// </summary>
        public Insert_Multimedia_Form(string Language, SyntaxHighlightingTextBox TextArea, SyntaxHighlightColors_Class _UI_syntaxColors, string DocPath)
        {
            _Language = Language;
            _TextArea = TextArea;
            this._UI_syntaxColors = _UI_syntaxColors;
            _DocPath = DocPath;
            InitializeComponent();
        }
        /// <summary>
        /// Captions are replaced here rather than in the constructor because the controls and their
        /// designer texts must already exist to be overwritten.
        /// </summary>
        private void Insert_Multimedia_Form_Load(object sender, EventArgs e)
        {
            _LanguageChange();
        }
        private void _LanguageChange()
        {
            // The comparison is exact and case-sensitive, so "CZ", null or any other code leaves
            // the English captions.
            if(_Language=="cz")
            {
                label_FilePath.Text = "Dokument:";
                this.Text = "Vlož Multimédia";
                button_Search.Text = "Najdi";
            }
        }

        private void Button_INSERT_Click(object sender, EventArgs e)
        {
			// With an empty path nothing is inserted, but the form still closes below.
			if (textBox_FilePath.Text!=null && textBox_FilePath.Text.Length>0)
				{
			// Extensions are compared in lower case, and the first match in this chain wins; for
			// example "Clip.AVI" becomes "clip.avi" and takes the AVI branch.
			if (textBox_FilePath.Text.ToLower().EndsWith(".avi"))
			{
			_InsertCode_AVI();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".mov"))
			{
			_InsertCode_MOV();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".mp3"))
			{
			_InsertCode_MP3();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".mid"))
			{
			_InsertCode_MIDI();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".wav"))
			{
			_InsertCode_WAV();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".m3u"))
			{
			_InsertCode_M3U();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".wmv"))
			{
			_InsertCode_WMV();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".swf"))
			{
			_InsertCode_SWF();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".rm"))
			{
			_InsertCode_RM();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".pdf"))
			{
			_InsertCode_PDF();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".class"))
			{
			_InsertCode_CLASS();
			}
			else if (textBox_FilePath.Text.ToLower().EndsWith(".mpg") || textBox_FilePath.Text.ToLower().EndsWith(".mpeg"))
			{
			_InsertCode_MPG();
			}
			else if (FENRORIX_Universal_FileHelperFunctions._IsItImageFile(textBox_FilePath.Text))
			{
			_InsertCode_IMAGE();
			}
			else
			{
			_InsertCode_DEFAULT();
			}
				}
            // Closing happens whether or not markup was inserted.
            Close();
        }

        private void Button_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            // A single space marks "nothing chosen", so cancelling the dialog leaves the path box
            // as it was.
            string ret = " ";
            OpenFileDialog OpenMultimedia = new OpenFileDialog();
            // If the folder is missing, the dialog opens in its own default location.
            if (Directory.Exists(_DocPath)) OpenMultimedia.InitialDirectory = _DocPath;
            OpenMultimedia.Filter = "All files|*.*";
            if (OpenMultimedia.ShowDialog() == DialogResult.OK)
            {
                // Only the file name is kept, with the directory removed, so the inserted src is a
                // relative name.
                ret = Path.GetFileName(OpenMultimedia.FileName);

            }
            if (OpenMultimedia != null) OpenMultimedia.Dispose();
            if (ret != " ") textBox_FilePath.Text = ret;
        }
        ////--------------------------------MULTIMEDIA C0DE INSERTIONS

        public void _InsertCode_MP3()
        {
            string Code;
            // Builds an object element with a nested embed carrying the same source. Both are
            // hidden and the object requests autoplay, so the audio plays without a visible
            // player.
            Code = "<object src=\"" + textBox_FilePath.Text + "\"  style=\"visibility: hidden;\" srctype=\"audio/mpeg\" name=\"My_music\" id=\"My_music\" >\n";
            Code += " <param name=\"autoplay\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" srctype=\"audio/mpeg\" style=\"visibility: hidden;\" name=\"My_music\" id=\"My_music\"></embed>\n";
            Code += "</object>";
            // Every builder hands its finished string and the target editor to this one insertion
            // routine.
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //----2---

        public void _InsertCode_MIDI()
        {
            string Code;
            // Same as the MP3 markup but without any type attribute.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" style=\"visibility: hidden;\" name=\"My_music\" id=\"My_music\" >\n";
            Code += " <param name=\"autoplay\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" style=\"visibility: hidden;\" name=\"My_music\" id=\"My_music\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = 3

        public void _InsertCode_WAV()
        {
            string Code;
            // Unlike the other audio builders, WAV gets only the object element, with no nested
            // embed.
            Code = "<object src=\"" + textBox_FilePath.Text + "\"  style=\"visibility: hidden;\" srctype=\"audio/x-wav\" name=\"My_music\" id=\"My_music\" >\n";
            Code += " <param name=\"autoplay\" value=\"true\"/>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = 4

        public void _InsertCode_MPG()
        {
            string Code;
            // The video is left visible, with no size or visibility style, so the browser picks
            // the dimensions.
            Code = "<object src=\"" + textBox_FilePath.Text + "\"   srctype=\"video/mpeg\" name=\"My_video\" id=\"My_video\" >\n";
            Code += " <param name=\"autoplay\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" srctype=\"video/mpeg\" name=\"My_video\" id=\"My_video\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = = = 5

        public void _InsertCode_M3U()
        {
            string Code;
            // Here the name and id contain a space, and the autoplay parameter follows on the same
            // line as the opening tag.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" style=\"visibility: hidden;\" name=\"My music\" id=\"My music\" >";
            Code += "<param name=\"autoplay\" value=\"true\"/>\n</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = = = = 6

        public void _InsertCode_MOV()
        {
            string Code;
            // Fixed 320x240 player with autoplay and a visible controller; the embed repeats the
            // size so both elements render the same.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" srctype=\"video/quicktime\" style=\"width: 320px; height: 240px;\" Pluginspage=\"http://www.apple.com/quicktime/\" name=\"My_video\" id=\"My_video\" >\n";
            Code += " <param name=\"autoplay\" value=\"true\"/>\n <param name=\"controller\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" srctype=\"video/quicktime\" style=\"width: 320px; height: 240px;\" name=\"My_video\" id=\"My_video\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = = = = = 7

        public void _InsertCode_AVI()
        {
            string Code;
            // Video starts paused (autostart false) with controls shown, unlike the audio
            // builders, which autoplay.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" Pluginspage=\"http://www.microsoft.com/windows/windowsmedia/download\" srctype=\"application/x-mplayer2\" style=\"width: 320px; height: 240px;\" name=\"My_video\" id=\"My_video\" >\n";
            Code += " <param name=\"autostart\" value=\"false\"/>\n <param name=\"controls\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" style=\"width: 320px; height: 240px;\" name=\"My_video\" id=\"My_video\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = = = = = = = 8

        public void _InsertCode_WMV()
        {
            string Code;
            // Same as the AVI markup except that the nested embed also carries the type attribute.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" Pluginspage=\"http://www.microsoft.com/windows/windowsmedia/download\" srctype=\"application/x-mplayer2\" style=\"width: 320px; height: 240px;\" name=\"My_video\" id=\"My_video\" >\n";
            Code += "<param name=\"autostart\" value=\"false\"/>\n <param name=\"controls\" value=\"true\"/>\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" srctype=\"application/x-mplayer2\" style=\"width: 320px; height: 240px;\" name=\"My_video\" id=\"My_video\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //= = = = = = = = =9

        public void _InsertCode_SWF()
        {
            string Code;
            // Carries a quality attribute and no parameters; the embed repeats the 320x240 size.
            Code = "<object src=\"" + textBox_FilePath.Text + "\"  quality=\"medium\" srctype=\"application/x-shockwave-flash\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" style=\"width: 320px; height: 240px;\" name=\"My_animation\" id=\"My_animation\" >\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" style=\"width: 320px; height: 240px;\" name=\"My_animation\" id=\"My_animation\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //=== 10 

        public void _InsertCode_RM()
        {
            string Code = "";
            // Emits two separate objects for the same file, a 320x240 image window and a 26px-high
            // control panel, separated by a line break. Both carry the same console attribute
            // value.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" srctype=\"audio/x-pn-realaudio-plugin\" style=\"width: 320px; height: 240px;\" autostart=\"true\" controls=\"imagewindow\" nojava=\"true\" console=\"c1173224362454\" pluginspage=\"http://www.real.com/\" id=\"My rm multimedia\" ></object>\n";
            Code += "<br>\n";
            Code += "<object type=\"audio/x-pn-realaudio-plugin\" src=\"" + textBox_FilePath.Text + "\" style=\"width: 320px; height: 26px;\" autostart=\"true\" nojava=\"true\" controls=\"ControlPanel\" console=\"c1173224362454\"></object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //== 11

        public void _InsertCode_PDF()
        {
            string Code;
            // Shows the document in a 320x240 box through an object with a nested embed.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" srctype=\"application/pdf\" style=\"width: 320px; height: 240px;\" name=\"My_pdf\" id=\"My_pdf\" >\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" style=\"width: 320px; height: 240px;\" name=\"My_pdf\" id=\"My_pdf\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //== = 12

        public void _InsertCode_IMAGE()
        {
            string Code;
            // Images get a plain img element instead of object markup, with no size, so the
            // picture shows at its natural dimensions.
            Code = "<img src=\"" + textBox_FilePath.Text + "\" name=\"My image\" id=\"My image\" ></img>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }
        //== = = 13

        public void _InsertCode_CLASS()
        {
            string Code;
            // A single object element with no size and no nested embed.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" srctype=\"application/x-java-applet\" name=\"My_class1\" id=\"My_class1\" ></object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }


        //== = = = 14
        public void _InsertCode_DEFAULT()
        {
            string Code;
            // Used for any extension not matched above: the type is left empty, and both elements
            // get a 320x240 box.
            Code = "<object src=\"" + textBox_FilePath.Text + "\" srctype=\"\" style=\"width: 320px; height: 240px; \" name=\"My_multimedia\" id=\"My_multimedia\" >\n";
            Code += "<embed src=\"" + textBox_FilePath.Text + "\" style=\"width: 320px; height: 240px;\" name=\"My_multimedia\" id=\"My_multimedia\"></embed>\n";
            Code += "</object>";
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Code, _TextArea);
        }

    }
}
