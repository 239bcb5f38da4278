/*
 * Lets the user pick an image file when the form loads, shows it at its own pixel size, and on
 * INSERT builds an HTML img tag and hands it to the inherited _InsertPositioned routine. The
 * constructor stores the browser directory, Load fills _ImagePath and the picture box, and
 * _InsertCode reads both, so the tag depends on Load having run first. The position label and the
 * form itself use the base class's mouse handlers for dragging, and the label shows _PositionLeft
 * and _PositionTop whenever the form moves.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FENRORIX.WinForms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
	/// <summary>
	/// Summary description for Inserts_InsertImage_Form
	/// </summary>
	public class Inserts_InsertImage_Form : Inserts_Positioned_Form
	{
		private System.Windows.Forms.PictureBox pictureBox_Image;
		private System.Windows.Forms.Label label_Position;
		private FENRORIX.WinForms.Controls.FENRORIX_Button4_ button_INSERT;
		private FENRORIX.WinForms.Controls.FENRORIX_Button4_ button_CANCEL;
		private System.Windows.Forms.Panel panel_Settings;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// Folder the file dialog opens in; _InsertCode makes the img src relative to it, and it
		/// may be null.
		/// </summary>
		string _FileBrowserDirectory;

		string _ImagePath=null;
		/// <summary>
		/// Holds the full path after Load; _InsertCode replaces it with the path written into the
		/// tag.
		/// </summary>
		string _ImageNameToInsert=null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Inserts_InsertImage_Form(string language, FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox txtArea, FENRORIX.WinForms.WebEditors.SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation, string strFileBrowserDirectory)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_FileBrowserDirectory = strFileBrowserDirectory;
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inserts_InsertImage_Form));
			this.pictureBox_Image = new System.Windows.Forms.PictureBox();
			this.label_Position = new System.Windows.Forms.Label();
			this.button_INSERT = new FENRORIX.WinForms.Controls.FENRORIX_Button4_();
			this.button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button4_();
			this.panel_Settings = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).BeginInit();
			this.panel_Settings.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox_Image
			// 
			this.pictureBox_Image.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox_Image.Location = new System.Drawing.Point(0, 0);
			this.pictureBox_Image.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox_Image.Name = "pictureBox_Image";
			this.pictureBox_Image.Size = new System.Drawing.Size(284, 269);
			this.pictureBox_Image.TabIndex = 0;
			this.pictureBox_Image.TabStop = false;
			// 
			// label_Position
			// 
			this.label_Position.AutoSize = true;
			this.label_Position.Cursor = System.Windows.Forms.Cursors.NoMove2D;
			this.label_Position.Location = new System.Drawing.Point(0, 0);
			this.label_Position.Name = "label_Position";
			this.label_Position.Size = new System.Drawing.Size(47, 13);
			this.label_Position.TabIndex = 11;
			this.label_Position.Text = "Position:";
			this.toolTip1.SetToolTip(this.label_Position, "Position:");
			this.label_Position.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseMove);
			this.label_Position.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseDown);
			// 
			// button_INSERT
			// 
			this.button_INSERT._AutoResize = false;
			this.button_INSERT._BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.button_INSERT._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_INSERT._BodyColor_Top = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.button_INSERT._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_INSERT._Clicked_WithButton = null;
			this.button_INSERT._Content_SizeAndLocationMode = FENRORIX.WinForms.Controls._Content_SizeAndLocationMode.UserDefined;
			this.button_INSERT._CornerRadius = 6;
			this.button_INSERT._descriptionText = " ";
			this.button_INSERT._descriptionTextCZ = " ";
			this.button_INSERT._descriptionTextDE = " ";
			this.button_INSERT._descriptionTextES = " ";
			this.button_INSERT._descriptionTextFR = " ";
			this.button_INSERT._descriptionTextGR = " ";
			this.button_INSERT._descriptionTextIT = " ";
			this.button_INSERT._descriptionTextPL = " ";
			this.button_INSERT._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_INSERT._DescrPanel_Multiline = true;
			this.button_INSERT._DescrPanelShow = false;
			this.button_INSERT._Highlite = true;
			this.button_INSERT._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_INSERT._ImageSize = new System.Drawing.Size(15, 14);
			this.button_INSERT._TextLocation = new System.Drawing.Point(24, 4);
			this.button_INSERT._Variable1 = false;
			this.button_INSERT._Variable2 = false;
			this.button_INSERT._Variable3 = false;
			this.button_INSERT._Variable4 = "";
			this.button_INSERT._Variable5 = 0;
			this.button_INSERT._Variable6 = 0;
			this.button_INSERT.AllowRightClick = false;
			this.button_INSERT.BackColor = System.Drawing.Color.Transparent;
			this.button_INSERT.Image = ((System.Drawing.Image)(resources.GetObject("button_INSERT.Image")));
			this.button_INSERT.Location = new System.Drawing.Point(28, 1);
			this.button_INSERT.Name = "button_INSERT";
			this.button_INSERT.Size = new System.Drawing.Size(24, 23);
			this.button_INSERT.TabIndex = 12;
			this.button_INSERT.ToolTip_FENRORIX = null;
			this.button_INSERT.Click += new System.EventHandler(this.button_INSERT_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL._AutoResize = false;
			this.button_CANCEL._BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.button_CANCEL._BodyColor_Top = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.button_CANCEL._Clicked_WithButton = null;
			this.button_CANCEL._Content_SizeAndLocationMode = FENRORIX.WinForms.Controls._Content_SizeAndLocationMode.UserDefined;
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
			this.button_CANCEL._TextLocation = new System.Drawing.Point(24, 4);
			this.button_CANCEL._Variable1 = false;
			this.button_CANCEL._Variable2 = false;
			this.button_CANCEL._Variable3 = false;
			this.button_CANCEL._Variable4 = "";
			this.button_CANCEL._Variable5 = 0;
			this.button_CANCEL._Variable6 = 0;
			this.button_CANCEL.AllowRightClick = false;
			this.button_CANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.Image")));
			this.button_CANCEL.Location = new System.Drawing.Point(3, 1);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(24, 23);
			this.button_CANCEL.TabIndex = 10;
			this.button_CANCEL.ToolTip_FENRORIX = null;
			this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
			// 
			// panel_Settings
			// 
			this.panel_Settings.Controls.Add(this.button_INSERT);
			this.panel_Settings.Controls.Add(this.button_CANCEL);
			this.panel_Settings.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Settings.Location = new System.Drawing.Point(0, 244);
			this.panel_Settings.Name = "panel_Settings";
			this.panel_Settings.Size = new System.Drawing.Size(284, 25);
			this.panel_Settings.TabIndex = 13;
			// 
			// toolTip1
			// 
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
			// 
			// Inserts_InsertImage_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(284, 269);
			this.Controls.Add(this.panel_Settings);
			this.Controls.Add(this.label_Position);
			this.Controls.Add(this.pictureBox_Image);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(54, 0);
			this.Name = "Inserts_InsertImage_Form";
			this.Opacity = 0.95D;
			this.ShowInTaskbar = false;
			this.Text = "Inserts_InsertImage_Form";
			this.Load += new System.EventHandler(this.Inserts_InsertImage_Form_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Inserts_Positioned_Form_MouseMove);
			this.LocationChanged += new System.EventHandler(this.Inserts_InsertImage_Form_LocationChanged);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).EndInit();
			this.panel_Settings.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Loac_ButtonCZ
		private void Inserts_InsertImage_Form_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The dialog's return value is not checked; a cancelled or empty choice fails the
				// File.Exists test below and the form closes.
				OpenFileDialog openFileDialog1=new OpenFileDialog();
				openFileDialog1.Multiselect=false;
				openFileDialog1.Filter = "all files|*.*|jpg|*.jpg|gif|*.gif|png|*.png|bmp|*.bmp|tif|*.tif|rle|*.rle|ani|*.ani|cur|*.cur|wbmp|*.wbmp|tga|*.tga|psp|*.psp|pcx|*.pcx";
				openFileDialog1.FilterIndex = 0;
				openFileDialog1.InitialDirectory=_FileBrowserDirectory;
				openFileDialog1.ShowDialog();
				if(File.Exists(openFileDialog1.FileName))
				{
					if(FENRORIX_Universal_FileHelperFunctions._IsItImageFile(openFileDialog1.FileName))
					{
						pictureBox_Image.Image=System.Drawing.Image.FromFile(openFileDialog1.FileName);
						_ImagePath=openFileDialog1.FileName;
						_ImageNameToInsert=openFileDialog1.FileName;
						
						// Fits the form to the image and adds 25 pixels for the bottom button
						// panel, so a 400x300 image gives a 400x325 form.
						this.Size=pictureBox_Image.Image.Size;
						this.Height+=25;
					}
					else Close();
				}
				else Close();

				// Runs in both branches, so the label is localized even when Close was called
				// above.
				_LanguageChange();
			}
			catch(Exception ex)
			{
				FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE", ex.ToString());
			}
		}
		#endregion
		#region _LanguageChange
		private void _LanguageChange()
		{
			if(_Language=="cz")
			{
				label_Position.Text="Pozice:";
			}
			else
			{
				label_Position.Text="Position:";
			}
		}
		#endregion

		#region Button_Main_INSERT
		private void button_INSERT_Click(object sender, System.EventArgs e)
		{
			_InsertCode();
			// The form closes after the insert attempt, whether or not the insert succeeded.
			Close();
		}
		#endregion
		#region Button_Main_CANCEL
		private void button_CANCEL_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		public void _InsertCode()
		{
			try
			{
				string sImageName=null;
				// Without a loaded path and image, or if the file has since vanished, the src
				// falls back to "image.jpg".
				if(_ImagePath!=null && pictureBox_Image.Image!=null)
				{
					sImageName=Path.GetFileName(_ImagePath).Replace("\\", "/");

					string sImageDirectory=Directory.GetParent(_ImagePath).FullName;

					if(File.Exists(_ImagePath))
					{
				
						// An image in the browser folder itself, or with no folder set, is
						// referenced by bare file name.
						if(_FileBrowserDirectory==null || _FileBrowserDirectory==sImageDirectory)
						{
							_ImageNameToInsert=sImageName.Replace("\\", "/");
						}
						else
						{
							// This is a plain string-prefix test: with base C:\site and image
							// folder C:\site\img\sub, removing the base gives \img\sub, which
							// becomes /img/sub/, then img/sub/, so src is img/sub/a.png.
							if(sImageDirectory.StartsWith(_FileBrowserDirectory))
							{
								string sDir=sImageDirectory.Remove(0, _FileBrowserDirectory.Length).Replace("\\", "/")+"/";
								if(sDir.StartsWith("/")) sDir=sDir.Remove(0, 1);
								_ImageNameToInsert=sDir+sImageName.Replace("\\", "/");

							}
							else if(Directory.GetParent(_FileBrowserDirectory).FullName==sImageDirectory)
							{
								// An image in the base folder's parent becomes ../a.png.
								string sDir="../";
								_ImageNameToInsert=sDir+sImageName.Replace("\\", "/");
							}
							else if(FENRORIX_String_Class._StringArray_Contains(Directory.GetDirectories(Directory.GetParent(_FileBrowserDirectory).FullName), sImageDirectory))
							{
								// An image in a sibling folder of the base becomes
								// ../sibling/a.png; any other location falls back to the bare file
								// name.
								string sDir="../"+Path.GetFileName(sImageDirectory)+"/";
								_ImageNameToInsert=sDir+sImageName.Replace("\\", "/");
							}
							else _ImageNameToInsert=sImageName.Replace("\\", "/");
						}
					}
					else _ImageNameToInsert="image.jpg";
				}
				else _ImageNameToInsert="image.jpg";
				
				string sUhebnyCod="<img src=\"";
				sUhebnyCod+=_ImageNameToInsert;
				sUhebnyCod+="\" id=\"img_1\" name=\"img_1";
				// Width and height come from the loaded image, so the tag carries its original
				// pixel size.
				sUhebnyCod+="\" style=\"width: "+pictureBox_Image.Image.Width.ToString()+"px; height:"+pictureBox_Image.Image.Height.ToString()+"px;\" ></img>";
				
				_InsertPositioned(sUhebnyCod);

			}
			catch(Exception ex)
			{
				FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE", ex.ToString());
			}
		
		}

		private void Inserts_InsertImage_Form_LocationChanged(object sender, System.EventArgs e)
		{
			// Overwrites the localized label text with the base class's position values each time
			// the form moves.
			label_Position.Text="Left="+_PositionLeft.ToString()+" Top="+_PositionTop.ToString();
		}

		private void toolTip1_Popup(object sender, PopupEventArgs e)
		{
			// Keeps the tooltip in step with whatever the label currently shows.
			toolTip1.SetToolTip(label_Position, label_Position.Text);
		}
	}
}
