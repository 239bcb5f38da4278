using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using FENRORIX.WinForms.Drawing;
using FENRORIX.WinForms.EventHandlers.FileBrowser;

namespace FENRORIX.WinForms.Controls
{
    /// <summary>
    /// Lists the folders and files of a directory (the files filtered by _FileBrowser_BrowseFileType); a double click on a folder opens it.
    /// The header shows the directory; the menu inserts the file name into the document (_e_InsertFileName) or opens the item.
    /// </summary>
    public class FENRORIX_FileBrowser_Control : UserControl
    {
        private string strCurrentDirectory;
        private string _strLanguage;
        private FileBrowser_BrowseFileType _browseFileType;
        private FileBrowser_ViewType _viewType;
        private Color _colorFrame;
        private float _fPanelsShape3D;
        private bool _blnView_Only_Subfolders;
        private bool _blnShow_InsertFileName_Menu;
        private bool _blnShow_MenuItem_Open;
        private static string[] mWebExtensions = { ".htm", ".html", ".xhtml", ".css", ".js", ".php", ".asp", ".aspx", ".xml", ".xsl", ".wml", ".svg", ".smil", ".rb", ".rhtml" };
        private static string[] mEmailExtensions = { ".eml", ".msg" };

        public event _InsertFileName_EventHandler _e_InsertFileName;

        public FENRORIX_FileBrowser_Control()
        {
            InitializeComponent();
            this._colorFrame = Color.DimGray;
            this._blnShow_InsertFileName_Menu = true;
            this._blnShow_MenuItem_Open = true;
        }

        #region Public Properties

        public string _CurrentDirectory
        {
            get { return this.strCurrentDirectory; }
            set
            {
                if (Directory.Exists(value)) this._GoToDirectory(value);
            }
        }

        public FileBrowser_BrowseFileType _FileBrowser_BrowseFileType
        {
            get { return this._browseFileType; }
            set
            {
                this._browseFileType = value;
                this._CurrentDirectory = this.strCurrentDirectory;
            }
        }

        public FileBrowser_ViewType _FileBrowser_ViewType
        {
            get { return this._viewType; }
            set
            {
                this._viewType = value;
                if (value == FileBrowser_ViewType.Simple_Small_Image) listView_Files.View = View.List;
                else if (value == FileBrowser_ViewType.Simple_Large_Image) listView_Files.View = View.LargeIcon;
                else listView_Files.View = View.Details;
            }
        }

        public string _Language
        {
            get { return this._strLanguage; }
            set
            {
                this._strLanguage = value;
                if (value == "cz")
                {
                    menuItem_InsertFileName.Text = "Vložit jméno souboru";
                    menuItem_Open.Text = "Otevřít";
                    columnHeader_Name.Text = "Jméno";
                    columnHeader_Size.Text = "Velikost";
                    columnHeader_Type.Text = "Typ";
                    columnHeader_Date.Text = "Datum";
                }
                else
                {
                    menuItem_InsertFileName.Text = "Insert file name";
                    menuItem_Open.Text = "Open";
                    columnHeader_Name.Text = "Name";
                    columnHeader_Size.Text = "Size";
                    columnHeader_Type.Text = "Type";
                    columnHeader_Date.Text = "Date";
                }
            }
        }

        public Color _FrameColor
        {
            get { return this._colorFrame; }
            set
            {
                this._colorFrame = value;
                this.Invalidate();
            }
        }

        public Color _InnerBackground_Color
        {
            get { return listView_Files.BackColor; }
            set
            {
                listView_Files.BackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// How much lighter the top of the header is than its bottom (0 - flat, 1 - white top).
        /// </summary>
        public float _PanelsShape3D
        {
            get { return this._fPanelsShape3D; }
            set
            {
                this._fPanelsShape3D = value;
                this.Invalidate();
            }
        }

        public bool _Multiselect
        {
            get { return listView_Files.MultiSelect; }
            set { listView_Files.MultiSelect = value; }
        }

        /// <summary>
        /// The list offers no way up (".."), only the subfolders.
        /// </summary>
        public bool _View_Only_Subfolders
        {
            get { return this._blnView_Only_Subfolders; }
            set
            {
                this._blnView_Only_Subfolders = value;
                this._CurrentDirectory = this.strCurrentDirectory;
            }
        }

        public bool _Show_InsertFileName_Menu
        {
            get { return this._blnShow_InsertFileName_Menu; }
            set { this._blnShow_InsertFileName_Menu = value; }
        }

        public bool Show_MenuItem_Open
        {
            get { return this._blnShow_MenuItem_Open; }
            set { this._blnShow_MenuItem_Open = value; }
        }

        /// <summary>
        /// Paths of the selected image files.
        /// </summary>
        public string[] _SelectedImagesPath
        {
            get
            {
                ArrayList strImages = new ArrayList();
                foreach (ListViewItem item in listView_Files.SelectedItems)
                {
                    if (File.Exists((string)item.Tag) && FENRORIX_Universal_FileHelperFunctions._IsItImageFile((string)item.Tag))
                        strImages.Add(item.Tag);
                }
                return (string[])strImages.ToArray(typeof(string));
            }
        }

        #endregion

        #region Browsing

        /// <summary>
        /// Lists the given directory (throws when it cannot be read).
        /// </summary>
        public void _GoToDirectory(string strDirectory)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(strDirectory);
            DirectoryInfo[] folders = dirInfo.GetDirectories();
            FileInfo[] files = dirInfo.GetFiles();
            this.strCurrentDirectory = dirInfo.FullName;

            listView_Files.BeginUpdate();
            listView_Files.Items.Clear();
            if (dirInfo.Parent != null && !this._blnView_Only_Subfolders)
                _AddItem("..", dirInfo.Parent.FullName, " ", " ", " ");
            foreach (DirectoryInfo folder in folders)
                _AddItem(folder.Name, folder.FullName, " ", " ", folder.LastWriteTime.ToString());
            foreach (FileInfo file in files)
            {
                if (_IsBrowsedFile(file.Name))
                    _AddItem(file.Name, file.FullName, _SizeText(file.Length), file.Extension, file.LastWriteTime.ToString());
            }
            listView_Files.Sort();
            listView_Files.EndUpdate();
            this.Invalidate();
        }

        private void _AddItem(string strName, string strPath, string strSize, string strType, string strDate)
        {
            ListViewItem item = new ListViewItem(new string[] { strName, strSize, strType, strDate });
            item.Tag = strPath;
            listView_Files.Items.Add(item);
        }

        private bool _IsBrowsedFile(string strFile)
        {
            string strExtension = Path.GetExtension(strFile).ToLower();
            switch (this._browseFileType)
            {
                case FileBrowser_BrowseFileType.Image_files:
                    return FENRORIX_Universal_FileHelperFunctions._IsItImageFile(strFile);
                case FileBrowser_BrowseFileType.Web_files:
                    return Array.IndexOf(mWebExtensions, strExtension) != -1;
                case FileBrowser_BrowseFileType.Email_files:
                    return Array.IndexOf(mEmailExtensions, strExtension) != -1;
                case FileBrowser_BrowseFileType.Folders_Only:
                    return false;
                default:
                    return true;
            }
        }

        // the forms FENRORIX_FileBrowserItemComparer reads back: "12 B", "3 kB", "5 MB", "1 GB"
        private static string _SizeText(long lngSize)
        {
            if (lngSize < 1000) return lngSize + " B";
            if (lngSize < 1000000) return (lngSize / 1000) + " kB";
            if (lngSize < 1000000000) return (lngSize / 1000000) + " MB";
            return (lngSize / 1000000000) + " GB";
        }

        /// <summary>
        /// A folder is listed, a file is opened by the system.
        /// </summary>
        private void _OpenItem(ListViewItem item)
        {
            string strPath = (string)item.Tag;
            if (Directory.Exists(strPath))
            {
                try { this._GoToDirectory(strPath); }
                catch (UnauthorizedAccessException) { }
            }
            else
            {
                try { System.Diagnostics.Process.Start(strPath); }
                catch { }
            }
        }

        #endregion

        #region Control Behavior

        private void listView_Files_DoubleClick(object sender, EventArgs e)
        {
            if (listView_Files.SelectedItems.Count > 0) _OpenItem(listView_Files.SelectedItems[0]);
        }

        private void listView_Files_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            string[] strColumnTypes = { "file", "size", "extention", "date" };
            listView_Files.ListViewItemSorter = new FENRORIX_FileBrowserItemComparer(e.Column, strColumnTypes[e.Column]);
            listView_Files.Sort();
        }

        private void contextMenuStrip_Files_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool blnFileSelected = listView_Files.SelectedItems.Count > 0 && File.Exists((string)listView_Files.SelectedItems[0].Tag);
            menuItem_InsertFileName.Visible = this._blnShow_InsertFileName_Menu && blnFileSelected;
            menuItem_Open.Visible = this._blnShow_MenuItem_Open && listView_Files.SelectedItems.Count > 0;
            e.Cancel = !menuItem_InsertFileName.Available && !menuItem_Open.Available;
        }

        private void menuItem_InsertFileName_Click(object sender, EventArgs e)
        {
            if (_e_InsertFileName != null && listView_Files.SelectedItems.Count > 0)
                _e_InsertFileName(listView_Files.SelectedItems[0].Text);
        }

        private void menuItem_Open_Click(object sender, EventArgs e)
        {
            if (listView_Files.SelectedItems.Count > 0) _OpenItem(listView_Files.SelectedItems[0]);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rectHeader = new Rectangle(0, 0, Math.Max(this.Width, 1), 21);
            using (LinearGradientBrush brushHeader = new LinearGradientBrush(rectHeader, Colors._GetValidColor(listView_Files.BackColor, (int)(this._fPanelsShape3D * 255)), listView_Files.BackColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brushHeader, rectHeader);
            using (Pen penFrame = new Pen(this._colorFrame))
                e.Graphics.DrawRectangle(penFrame, 0, 0, this.Width - 1, this.Height - 1);
            if (this.strCurrentDirectory != null)
                TextRenderer.DrawText(e.Graphics, this.strCurrentDirectory, this.Font, new Rectangle(4, 3, this.Width - 8, 16), this.ForeColor, TextFormatFlags.PathEllipsis);
            base.OnPaint(e);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Type = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Date = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_Files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_InsertFileName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Files.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_Files
            // 
            this.listView_Files.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Files.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView_Files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Name,
            this.columnHeader_Size,
            this.columnHeader_Type,
            this.columnHeader_Date});
            this.listView_Files.ContextMenuStrip = this.contextMenuStrip_Files;
            this.listView_Files.ListViewItemSorter = new FENRORIX.WinForms.Controls.FENRORIX_FileBrowserItemComparer(0, "file");
            this.listView_Files.Location = new System.Drawing.Point(1, 22);
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.Size = new System.Drawing.Size(148, 127);
            this.listView_Files.TabIndex = 0;
            this.listView_Files.View = System.Windows.Forms.View.List;
            this.listView_Files.DoubleClick += new System.EventHandler(this.listView_Files_DoubleClick);
            this.listView_Files.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_Files_ColumnClick);
            // 
            // columnHeader_Name
            // 
            this.columnHeader_Name.Text = "Name";
            this.columnHeader_Name.Width = 180;
            // 
            // columnHeader_Size
            // 
            this.columnHeader_Size.Text = "Size";
            this.columnHeader_Size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Size.Width = 70;
            // 
            // columnHeader_Type
            // 
            this.columnHeader_Type.Text = "Type";
            // 
            // columnHeader_Date
            // 
            this.columnHeader_Date.Text = "Date";
            this.columnHeader_Date.Width = 130;
            // 
            // contextMenuStrip_Files
            // 
            this.contextMenuStrip_Files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_InsertFileName,
            this.menuItem_Open});
            this.contextMenuStrip_Files.Name = "contextMenuStrip_Files";
            this.contextMenuStrip_Files.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Files_Opening);
            // 
            // menuItem_InsertFileName
            // 
            this.menuItem_InsertFileName.Name = "menuItem_InsertFileName";
            this.menuItem_InsertFileName.Text = "Insert file name";
            this.menuItem_InsertFileName.Click += new System.EventHandler(this.menuItem_InsertFileName_Click);
            // 
            // menuItem_Open
            // 
            this.menuItem_Open.Name = "menuItem_Open";
            this.menuItem_Open.Text = "Open";
            this.menuItem_Open.Click += new System.EventHandler(this.menuItem_Open_Click);
            // 
            // FENRORIX_FileBrowser_Control
            // 
            this.Controls.Add(this.listView_Files);
            this.Name = "FENRORIX_FileBrowser_Control";
            this.contextMenuStrip_Files.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView_Files;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.ColumnHeader columnHeader_Size;
        private System.Windows.Forms.ColumnHeader columnHeader_Type;
        private System.Windows.Forms.ColumnHeader columnHeader_Date;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Files;
        private System.Windows.Forms.ToolStripMenuItem menuItem_InsertFileName;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Open;

        #endregion
    }
}
