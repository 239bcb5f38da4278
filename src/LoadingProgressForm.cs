/*
 * A borderless window that reports a multi-file load: a file counter, the current file's name,
 * size and percentage, and two bar images whose pixel widths track progress. Callers set the
 * public properties, and most setters redraw every label through _Update_Progress. Setting the
 * loaded byte count instead goes through _Update_CurrentLoadingProgress, which works out the
 * percentage itself. Cancel sets _Canceled and waits for _CanClose, and a tray icon repeats the
 * counter and percentage until closing hides it. Load reads Owner.Location, so an owner must be
 * set before the form is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
	/// <summary>
	/// Summary description for LoadingProgressForm.
	/// </summary>
	public class LoadingProgressForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Mouse position inside the form at MouseDown, the anchor MouseUp measures against.
		/// </summary>
		private int intPosX;
		private int intPosY;
		
		/// <summary>
		/// Set only by the Cancel handler; nothing in this class clears it.
		/// </summary>
		public bool _Canceled;
		/// <summary>
		/// The Cancel handler waits on this flag; this class never sets it true.
		/// </summary>
		public bool _CanClose;
		public string _Language;
		
		private System.Windows.Forms.Label label_Title;
		private System.Windows.Forms.PictureBox pictureBox_Multi_ProgressBar;
		private System.Windows.Forms.PictureBox pictureBox_Single_ProgressBar;

		private int _iFilesToLoad;
		private int _iCurrentFileToLoad;

		private int _iPercentageOfCurrentFileLoaded;
		private string _sCurrentFileName;
		private long _iCurrentNumberOfFileDataLoaded;
		private long _iCurrentSizeoOfFileToLoad;
		private FENRORIX_Button5_ button_CANCEL;
		private System.Windows.Forms.Label label_Files;
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox_Files_line;
		private System.Windows.Forms.PictureBox pictureBox_FileProgress_line;
		private System.Windows.Forms.Label label_Percent;
		private System.Windows.Forms.Label label_FileName;
		private System.Windows.Forms.Label label_FileSize;
		public NotifyIcon notifyIcon_Loading;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LoadingProgressForm( string _language )
		{
			_Language = _language;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_Canceled = false;
			_CanClose = false;
			_iFilesToLoad = 1;
			_iCurrentFileToLoad = 0;
			_iPercentageOfCurrentFileLoaded = 0;
			_sCurrentFileName = " ";
			_iCurrentNumberOfFileDataLoaded = 0;
			_iCurrentSizeoOfFileToLoad = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENRORIX.LoadingProgressForm));
			this.label_Title = new System.Windows.Forms.Label();
			this.pictureBox_Multi_ProgressBar = new System.Windows.Forms.PictureBox();
			this.pictureBox_Single_ProgressBar = new System.Windows.Forms.PictureBox();
			this.button_CANCEL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
			this.label_Files = new System.Windows.Forms.Label();
			this.label = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox_Files_line = new System.Windows.Forms.PictureBox();
			this.pictureBox_FileProgress_line = new System.Windows.Forms.PictureBox();
			this.label_Percent = new System.Windows.Forms.Label();
			this.label_FileName = new System.Windows.Forms.Label();
			this.label_FileSize = new System.Windows.Forms.Label();
			this.notifyIcon_Loading = new System.Windows.Forms.NotifyIcon(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Multi_ProgressBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Single_ProgressBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Files_line)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileProgress_line)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Title
			// 
			this.label_Title.BackColor = System.Drawing.Color.Transparent;
			this.label_Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Title.Location = new System.Drawing.Point(12, 10);
			this.label_Title.Name = "label_Title";
			this.label_Title.Size = new System.Drawing.Size(216, 24);
			this.label_Title.TabIndex = 0;
			this.label_Title.Text = "Loading progress";
			this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox_Multi_ProgressBar
			// 
			this.pictureBox_Multi_ProgressBar.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_Multi_ProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Multi_ProgressBar.Image")));
			this.pictureBox_Multi_ProgressBar.Location = new System.Drawing.Point(12, 64);
			this.pictureBox_Multi_ProgressBar.Name = "pictureBox_Multi_ProgressBar";
			this.pictureBox_Multi_ProgressBar.Size = new System.Drawing.Size(219, 19);
			this.pictureBox_Multi_ProgressBar.TabIndex = 1;
			this.pictureBox_Multi_ProgressBar.TabStop = false;
			// 
			// pictureBox_Single_ProgressBar
			// 
			this.pictureBox_Single_ProgressBar.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_Single_ProgressBar.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Single_ProgressBar.Image")));
			this.pictureBox_Single_ProgressBar.Location = new System.Drawing.Point(12, 112);
			this.pictureBox_Single_ProgressBar.Name = "pictureBox_Single_ProgressBar";
			this.pictureBox_Single_ProgressBar.Size = new System.Drawing.Size(219, 19);
			this.pictureBox_Single_ProgressBar.TabIndex = 2;
			this.pictureBox_Single_ProgressBar.TabStop = false;
			// 
			// button_CANCEL
			// 
			this.button_CANCEL._BodyColor = System.Drawing.Color.SeaGreen;
			this.button_CANCEL._BodyColor_Bottom = System.Drawing.Color.FromArgb(176, 255, 217);
			this.button_CANCEL._BodyColor_Top = System.Drawing.Color.SeaGreen;
			this.button_CANCEL._BorderColor = System.Drawing.Color.FromArgb(125, 0, 0, 0);
			this.button_CANCEL._Clicked_WithButton = null;
			this.button_CANCEL._CornerRadius = 6;
			this.button_CANCEL._descriptionText = "";
			this.button_CANCEL._descriptionTextCZ = "";
			this.button_CANCEL._descriptionTextDE = "";
			this.button_CANCEL._descriptionTextES = "";
			this.button_CANCEL._descriptionTextFR = "";
			this.button_CANCEL._descriptionTextGR = "";
			this.button_CANCEL._descriptionTextIT = "";
			this.button_CANCEL._descriptionTextPL = "";
			this.button_CANCEL._DescrPanel_LocationOffset = new System.Drawing.Point(0, 0);
			this.button_CANCEL._DescrPanel_Multiline = true;
			this.button_CANCEL._DescrPanelShow = false;
			this.button_CANCEL._ImageLocation = new System.Drawing.Point(5, 5);
			this.button_CANCEL._ImageSize = new System.Drawing.Size(15, 15);
			this.button_CANCEL._TextLocation = new System.Drawing.Point(30, 5);
			this.button_CANCEL.BackColor = System.Drawing.Color.Transparent;
			this.button_CANCEL.Location = new System.Drawing.Point(68, 170);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(100, 23);
			this.button_CANCEL.TabIndex = 3;
			this.button_CANCEL.Text = "Cancel";
			this.button_CANCEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.button_CANCEL.ToolTip_FENRORIX = null;
			this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
			// 
			// label_Files
			// 
			this.label_Files.BackColor = System.Drawing.Color.Transparent;
			this.label_Files.Location = new System.Drawing.Point(108, 48);
			this.label_Files.Name = "label_Files";
			this.label_Files.Size = new System.Drawing.Size(72, 16);
			this.label_Files.TabIndex = 4;
			this.label_Files.Text = "1/1";
			// 
			// label
			// 
			this.label.BackColor = System.Drawing.Color.Transparent;
			this.label.Location = new System.Drawing.Point(16, 48);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(32, 16);
			this.label.TabIndex = 5;
			this.label.Text = "Files:";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(16, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "File :";
			// 
			// pictureBox_Files_line
			// 
			this.pictureBox_Files_line.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_Files_line.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Files_line.Image")));
			this.pictureBox_Files_line.Location = new System.Drawing.Point(12, 64);
			this.pictureBox_Files_line.Name = "pictureBox_Files_line";
			this.pictureBox_Files_line.Size = new System.Drawing.Size(219, 19);
			this.pictureBox_Files_line.TabIndex = 7;
			this.pictureBox_Files_line.TabStop = false;
			// 
			// pictureBox_FileProgress_line
			// 
			this.pictureBox_FileProgress_line.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_FileProgress_line.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_FileProgress_line.Image")));
			this.pictureBox_FileProgress_line.Location = new System.Drawing.Point(12, 112);
			this.pictureBox_FileProgress_line.Name = "pictureBox_FileProgress_line";
			this.pictureBox_FileProgress_line.Size = new System.Drawing.Size(219, 19);
			this.pictureBox_FileProgress_line.TabIndex = 8;
			this.pictureBox_FileProgress_line.TabStop = false;
			// 
			// label_Percent
			// 
			this.label_Percent.BackColor = System.Drawing.Color.Transparent;
			this.label_Percent.Location = new System.Drawing.Point(112, 136);
			this.label_Percent.Name = "label_Percent";
			this.label_Percent.Size = new System.Drawing.Size(44, 16);
			this.label_Percent.TabIndex = 9;
			this.label_Percent.Text = "0%";
			// 
			// label_FileName
			// 
			this.label_FileName.BackColor = System.Drawing.Color.Transparent;
			this.label_FileName.ForeColor = System.Drawing.Color.DimGray;
			this.label_FileName.Location = new System.Drawing.Point(44, 96);
			this.label_FileName.Name = "label_FileName";
			this.label_FileName.Size = new System.Drawing.Size(184, 16);
			this.label_FileName.TabIndex = 10;
			// 
			// label_FileSize
			// 
			this.label_FileSize.BackColor = System.Drawing.Color.Transparent;
			this.label_FileSize.ForeColor = System.Drawing.Color.DimGray;
			this.label_FileSize.Location = new System.Drawing.Point(16, 136);
			this.label_FileSize.Name = "label_FileSize";
			this.label_FileSize.Size = new System.Drawing.Size(64, 16);
			this.label_FileSize.TabIndex = 11;
			this.label_FileSize.Text = "0kB";
			// 
			// notifyIcon_Loading
			// 
			this.notifyIcon_Loading.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon_Loading.Icon")));
			this.notifyIcon_Loading.Text = "Loading progress";
			this.notifyIcon_Loading.Visible = true;
			// 
			// LoadingProgressForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(240, 208);
			this.Controls.Add(this.label_FileSize);
			this.Controls.Add(this.label_Files);
			this.Controls.Add(this.label_FileName);
			this.Controls.Add(this.label_Percent);
			this.Controls.Add(this.pictureBox_FileProgress_line);
			this.Controls.Add(this.pictureBox_Files_line);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label);
			this.Controls.Add(this.button_CANCEL);
			this.Controls.Add(this.pictureBox_Single_ProgressBar);
			this.Controls.Add(this.pictureBox_Multi_ProgressBar);
			this.Controls.Add(this.label_Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LoadingProgressForm";
			this.ShowInTaskbar = false;
			this.Text = "LoadingProgressForm";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LoadingProgressForm_MouseUp);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.LoadingProgressForm_Closing);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LoadingProgressForm_MouseDown);
			this.Load += new System.EventHandler(this.LoadingProgressForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Multi_ProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Single_ProgressBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Files_line)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_FileProgress_line)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Places the form 230 pixels right of and below the owner's top-left corner.
		/// </summary>
		private void LoadingProgressForm_Load(object sender, System.EventArgs e)
		{
			//Position relative to owner
			Location = new Point(Owner.Location.X+230, Owner.Location.Y+230);
		}

		private void LoadingProgressForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Cursor=Cursors.SizeAll;
			intPosX=e.X;
			intPosY=e.Y;
		}

		private void LoadingProgressForm_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The form moves once, on release, by the distance between press and release; pressed
			// at (10,10) and released at (40,25) moves it 30 right and 15 down.
			if((intPosX!=e.X)||(intPosY!=e.Y)) 
			{
				this.Left=this.Left+(e.X-intPosX);
				this.Top=this.Top+(e.Y-intPosY);
			}
			if(this.Cursor==Cursors.SizeAll) this.Cursor=Cursors.Default;
		}

		public int _FilesToLoad
		{
			get{return _iFilesToLoad;}
			set 
			{
				_iFilesToLoad = value;
				_Update_Progress();
			}
		}

		public int _CurrentFileToLoad
		{
			get 
			{
				return _iCurrentFileToLoad;
			}
			set 
			{
				_iCurrentFileToLoad = value;
				_Update_Progress();
			}
		}

		public int _PercentageOfCurrentFileLoaded
		{
			get 
			{
				return _iPercentageOfCurrentFileLoaded;
			}
			set 
			{
				_iPercentageOfCurrentFileLoaded = value;
				_Update_Progress();
			}
		}

		public string _CurentFileName
		{
			get 
			{
				return _sCurrentFileName;
			}
			set 
			{
				_sCurrentFileName = value;
				_Update_Progress();
			}
		}

		public long _CurrentNumberOfFileDataLoaded
		{
			get 
			{
				return _iCurrentNumberOfFileDataLoaded;
			}
			set 
			{
				_iCurrentNumberOfFileDataLoaded = value;
				// Unlike the other setters, this calls the per-file update, which derives the
				// percentage and leaves the name, counter and size labels alone.
				_Update_CurrentLoadingProgress();
			}
		}

		public long _CurrentSizeoOfFileToLoad
		{
			get 
			{
				return _iCurrentSizeoOfFileToLoad;
			}
			set 
			{
				_iCurrentSizeoOfFileToLoad = value;
				_Update_Progress();
			}
		}

		public void _Update_Progress()
		{
			//soubor
			label_FileName.Text = _sCurrentFileName;
			//percentage
			label_Percent.Text = _iPercentageOfCurrentFileLoaded.ToString()+"%";
			//souboru
			label_Files.Text = _iCurrentFileToLoad.ToString()+"/"+_iFilesToLoad.ToString();
			//velikost souboru
			string sFileSize=_iCurrentSizeoOfFileToLoad.ToString();
			// Sizes are shortened by dropping digits, with no rounding and decimal units:
			// 1234567890 becomes "123", then "1.23 GB"; 1234567 becomes "1.23 MB"; 12345 becomes
			// "123", then "12.3 kB"; three digits or fewer stay in bytes.
			if(sFileSize.Length>9)
			{
				sFileSize=sFileSize.Remove(sFileSize.Length-7,7);
				sFileSize=sFileSize.Insert(sFileSize.Length-2,".");
				sFileSize=sFileSize+" GB";
			}
			else
			{
				if(sFileSize.Length>6)
				{
					sFileSize=sFileSize.Remove(sFileSize.Length-4,4);
					sFileSize=sFileSize.Insert(sFileSize.Length-2,".");
					sFileSize=sFileSize+" MB";
				}
				else
				{
					if(sFileSize.Length>3)
					{
						sFileSize=sFileSize.Remove(sFileSize.Length-2,2);
						sFileSize=sFileSize.Insert(sFileSize.Length-1,".");
						sFileSize=sFileSize+" kB";
					}
					else sFileSize=sFileSize+" B";
				}
			}
			label_FileSize.Text=sFileSize;
			//progress bars

			//multi progressbar
			if(_iFilesToLoad>0)
			{	
				// Each file gets 219/_iFilesToLoad pixels, and the bar covers the files before the
				// current one: with 4 files and file 3 current, 54.75 × 2 = 109.5, truncated to
				// 109 px.
				float fpx=(float)(219)/(float)(_iFilesToLoad);
				int iXpos=(int)((float)((float)(_iCurrentFileToLoad-1)*fpx));
				pictureBox_Files_line.Width=(int)iXpos;
			}
			else pictureBox_Files_line.Width=0;
			if(pictureBox_Files_line.Width>219) pictureBox_Files_line.Width=219;			
			notifyIcon_Loading.Text = "Loading progress : "+label_Files.Text + " , " + label_Percent.Text;
			this.Refresh();
		}

		public void _Update_CurrentLoadingProgress()
		{
			//single progressbar
			if((_iCurrentSizeoOfFileToLoad>0)&&((_iCurrentSizeoOfFileToLoad/100)!=0))
			{
				// Integer division: a size of 250000 gives a divisor of 2500, so 125000 loaded
				// shows 50%. The guard keeps the divisor nonzero, so files under 100 bytes always
				// show 0%.
				_iPercentageOfCurrentFileLoaded = (int)(_iCurrentNumberOfFileDataLoaded/(_iCurrentSizeoOfFileToLoad/100));
				if(_iPercentageOfCurrentFileLoaded>100) _iPercentageOfCurrentFileLoaded=100;
				label_Percent.Text=_iPercentageOfCurrentFileLoaded.ToString()+"%";
			
				if(_iPercentageOfCurrentFileLoaded>0)
				{	
					// Two pixels per percent, so 100% fills 200 of the 219 pixels.
					float fpx=(float)2;
					int iXpos=(int)((float)((float)(fpx)*_iPercentageOfCurrentFileLoaded));
					pictureBox_FileProgress_line.Width=(int)iXpos;
				}
				else pictureBox_FileProgress_line.Width=0;
				if(pictureBox_FileProgress_line.Width>219) pictureBox_FileProgress_line.Width=219;
				this.Refresh();
			}
			else
			{
				//soubor
				label_Percent.Text = "0%";
				pictureBox_FileProgress_line.Width=0;
			}
			notifyIcon_Loading.Text = "Loading progress : "+label_Files.Text + " , " + label_Percent.Text;
		}

		private void button_CANCEL_Click(object sender, System.EventArgs e)
		{
			_Canceled = true;
			//waiting for close
			if(!_CanClose)
			{
				// Checks up to 10 times at 500 ms, about five seconds, while the handler holds the
				// form's thread. The form then closes whether or not _CanClose became true. If
				// _CanClose was already true, the form is not closed here.
				for(int i=0;i<10;i++)
				{
					if(!_CanClose) System.Threading.Thread.Sleep(500);
					else break;
				}
				this.Close();
			}
			
		}

		private void LoadingProgressForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Hides the tray icon so it does not remain after the form is gone.
			notifyIcon_Loading.Visible = false;
			this.Refresh();
		}

	}
}
