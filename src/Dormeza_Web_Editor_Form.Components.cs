namespace FENRORIX
{
    partial class Dormeza_Web_Editor_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("HTML");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("XHTML");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("CSS");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("JavaScript");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("AJAX");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("PHP");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("RSS");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("XSL(T)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("SVG");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Ruby");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("mobile");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("others");
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_recentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_recentFile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_recentFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_recentFile3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_recentFile4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_recentFile5 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indentIncreaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indentDecreaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.specialCharactersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteTagsPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Hide_Show_LeftPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_CodeReferencesPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unzoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom150ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoom200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Snippets = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Snippets_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Snippets_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineValidatorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_HTMLvalidator = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_CSSvalidator = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RSSvalidator = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteProgramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTPProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resourcesWorkshopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multifileProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoriteProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_externalWindowsExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GettingStarted = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_UserGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.codeHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_OnlinetFunctionReference = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_CheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.bugerrorReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_UsersForum = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_buyPROVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_UserButtons = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_PHPfunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_PHPInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel_Message = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel_Up = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_UndoRedo = new System.Windows.Forms.FlowLayoutPanel();
            this.button_NEW = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_OPEN = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_SAVE = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_SAVEALL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Undo = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Redo = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.panel_UpSeparator = new System.Windows.Forms.Panel();
            this.panel_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.button_CodeSearch = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_IndentIncrease = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_IndentDecrease = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_InsertComments = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_UninsertComments = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Text = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Image = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Link = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Object = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Div = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Inserts_Span = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Preview = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Files = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_ColorCode = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_User1 = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_User2 = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_User3 = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_User4 = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_ExternalWindowsExplorer = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.panel_Favorites = new System.Windows.Forms.FlowLayoutPanel();
            this.label_napisFavorite = new System.Windows.Forms.Label();
            this.panel_MiddleTop = new System.Windows.Forms.FlowLayoutPanel();
            this.button_doc1 = new FENRORIX.WinForms.Controls.FENRORIX_TabButton_();
            this.button_doc2 = new FENRORIX.WinForms.Controls.FENRORIX_TabButton_();
            this.button_doc3 = new FENRORIX.WinForms.Controls.FENRORIX_TabButton_();
            this.button_doc4 = new FENRORIX.WinForms.Controls.FENRORIX_TabButton_();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.tabControl_KEYWORDS = new System.Windows.Forms.TabControl();
            this.tabPage_XHTML = new System.Windows.Forms.TabPage();
            this.tabPageCSS = new System.Windows.Forms.TabPage();
            this.tabPageJS = new System.Windows.Forms.TabPage();
            this.tabPage_PHP = new System.Windows.Forms.TabPage();
            this.tabPage_SVG = new System.Windows.Forms.TabPage();
            this.tabPage_XSLT = new System.Windows.Forms.TabPage();
            this.tabPage_RSS = new System.Windows.Forms.TabPage();
            this.tabPage_SMIL = new System.Windows.Forms.TabPage();
            this.tabPage_WML = new System.Windows.Forms.TabPage();
            this.tabPage_Others = new System.Windows.Forms.TabPage();
            this.tabPage_Snippets = new System.Windows.Forms.TabPage();
            this.panel_XHTML_Reference = new System.Windows.Forms.Panel();
            this.listBox_XForms_Functions = new System.Windows.Forms.ListBox();
            this.listBox_XML_DOM_Events = new System.Windows.Forms.ListBox();
            this.panel_CSS_Reference = new System.Windows.Forms.Panel();
            this.tree_CSS_keywords = new System.Windows.Forms.TreeView();
            this.listBox_CSS_keywordValues = new System.Windows.Forms.ListBox();
            this.panel_JS_Reference = new System.Windows.Forms.Panel();
            this.treeView_JS_XMLHttpRequestObject = new System.Windows.Forms.TreeView();
            this.panel_PHP_Reference = new System.Windows.Forms.Panel();
            this.panel_PHP_functions_Search = new System.Windows.Forms.Panel();
            this.textBox_PHP_functions_Search = new System.Windows.Forms.TextBox();
            this.pictureBox_PHP_FunctionSearch_Show = new System.Windows.Forms.PictureBox();
            this.listBox_PHP_Functions1 = new System.Windows.Forms.ListBox();
            this.listBox_PHP_Functions2 = new System.Windows.Forms.ListBox();
            this.listBox_PHP_Functions3 = new System.Windows.Forms.ListBox();
            this.listBox_MySQL1 = new System.Windows.Forms.ListBox();
            this.listBox_MySQL_PHPfunctions = new System.Windows.Forms.ListBox();
            this.listBox_MySQL_Perl_functions = new System.Windows.Forms.ListBox();
            this.panel_SVG_Reference = new System.Windows.Forms.Panel();
            this.listBox_SVG_Filters = new System.Windows.Forms.ListBox();
            this.listBox_SVG_ObjectsList = new System.Windows.Forms.ListBox();
            this.label_SVG_ObjectsDescription = new System.Windows.Forms.Label();
            this.panel_XSLT_Reference = new System.Windows.Forms.Panel();
            this.listBox_XSLT_functions = new System.Windows.Forms.ListBox();
            this.panel_SMIL_Reference = new System.Windows.Forms.Panel();
            this.listView_SMILE_Attributes = new System.Windows.Forms.ListView();
            this.fenroRix_Button_Others_MultiImage = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.panel_Align = new System.Windows.Forms.FlowLayoutPanel();
            this.treeView_Snippets = new System.Windows.Forms.TreeView();
            this.panel_Left_Preview = new System.Windows.Forms.Panel();
            this.label_LeftPanel_Preview_Tools_Tag = new System.Windows.Forms.Label();
            this.listView_Left_Preview_Tools_Attributes = new System.Windows.Forms.ListView();
            this.columnHeader_Attribute = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Value = new System.Windows.Forms.ColumnHeader();
            this.textBox_Left_LPEC_NewValueText = new System.Windows.Forms.TextBox();
            this.button_LPECadd = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_LPECminus = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.textBox_Left_LPEC_html = new System.Windows.Forms.TextBox();
            this.textBox_Left_LPEC_title = new System.Windows.Forms.TextBox();
            this.textBox_Left_LPEC_body = new System.Windows.Forms.TextBox();
            this.panel_LeftHide = new System.Windows.Forms.Panel();
            this.pictureBox_Hide_LeftPanelArrow = new System.Windows.Forms.PictureBox();
            this.pictureBox_HidePanel_Image_Left = new System.Windows.Forms.PictureBox();
            this.pictureBox_HidePanel_Image_Down = new System.Windows.Forms.PictureBox();
            this.panel_Right = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_PorterFTP_Mini = new System.Windows.Forms.Panel();
            this.label__PorterFTP_Mini_ShowHide_Commands = new System.Windows.Forms.Label();
            this.button_PorterFTP_Mini_Update = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.pictureBox_PorterFTP_mini_Working = new System.Windows.Forms.PictureBox();
            this.pictureBox_PorterFTP_mini_updatedYES = new System.Windows.Forms.PictureBox();
            this.pictureBox_PorterFTP_mini_updatedNO = new System.Windows.Forms.PictureBox();
            this.linkLabel_PorterFTP_mini_set = new System.Windows.Forms.LinkLabel();
            this.linkLabel_FTP_show_CommandsPanel = new System.Windows.Forms.LinkLabel();
            this.panel_BrowsersChoice = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox_BrowserChoice_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoice_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoice_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoice_4 = new System.Windows.Forms.PictureBox();
            this.linkLabel_BrowsersChoice_set = new System.Windows.Forms.LinkLabel();
            this.pictureBox_BrowserChoiceImage_Default = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoiceImage_IE = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoiceImage_Firefox = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoiceImage_Opera = new System.Windows.Forms.PictureBox();
            this.pictureBox_BrowserChoiceImage_Safari = new System.Windows.Forms.PictureBox();
            this.panel_Browser = new System.Windows.Forms.Panel();
            this.panel_BrowserMiddle = new System.Windows.Forms.Panel();
            this.axWebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel_BrowserTop = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Positioner_PreviewPanel = new System.Windows.Forms.Label();
            this.button_Preview_Back = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Preview_Forward = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Preview_Refresh = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Preview_Messure = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Preview_Close = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.panel_StartUp = new System.Windows.Forms.Panel();
            this.pictureBox_Dormeza = new System.Windows.Forms.PictureBox();
            this.label_StartUp_Title = new System.Windows.Forms.Label();
            this.button_Startup_NewFile = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Startup_Open = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.linkLabel_BuyPROversion = new System.Windows.Forms.LinkLabel();
            this.pictureBox_BuyPROversion = new System.Windows.Forms.PictureBox();
            this.panel_Startup_Files = new System.Windows.Forms.Panel();
            this.label_StartUp_RecentFiles = new System.Windows.Forms.Label();
            this.pictureBox_LastOpenedFiles_1 = new System.Windows.Forms.PictureBox();
            this.linkLabel_StartUp_File1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox_LastOpenedFiles_2 = new System.Windows.Forms.PictureBox();
            this.linkLabel_StartUp_File2 = new System.Windows.Forms.LinkLabel();
            this.pictureBox_LastOpenedFiles_3 = new System.Windows.Forms.PictureBox();
            this.linkLabel_StartUp_File3 = new System.Windows.Forms.LinkLabel();
            this.pictureBox_LastOpenedFiles_4 = new System.Windows.Forms.PictureBox();
            this.linkLabel_StartUp_File4 = new System.Windows.Forms.LinkLabel();
            this.pictureBox_LastOpenedFiles_5 = new System.Windows.Forms.PictureBox();
            this.linkLabel_StartUp_File5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel_ClearRecentFiles = new System.Windows.Forms.LinkLabel();
            this.panel_FTP_commands = new System.Windows.Forms.Panel();
            this.label_FTP_commands_Close = new System.Windows.Forms.Label();
            this.listBox_PorterFTP_Mini_Commands = new System.Windows.Forms.ListBox();
            this.ToolTip_ShowHelpPopup = new FENRORIX.WinForms.Controls.FENRORIX_ToolTip();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer_ShowHelpPopup = new System.Windows.Forms.Timer(this.components);
            this.timer_PorterFTP_Mini = new System.Windows.Forms.Timer(this.components);
            this.timer_DocumentsButtons = new System.Windows.Forms.Timer(this.components);
            this.menuStrip_Main.SuspendLayout();
            this.contextMenuStrip_UserButtons.SuspendLayout();
            this.contextMenuStrip_PHPfunctions.SuspendLayout();
            this.panel_Up.SuspendLayout();
            this.panel_UndoRedo.SuspendLayout();
            this.panel_UpSeparator.SuspendLayout();
            this.panel_Tools.SuspendLayout();
            this.panel_Favorites.SuspendLayout();
            this.panel_MiddleTop.SuspendLayout();
            this.statusStrip_Main.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.tabControl_KEYWORDS.SuspendLayout();
            this.tabPage_XHTML.SuspendLayout();
            this.tabPageCSS.SuspendLayout();
            this.tabPageJS.SuspendLayout();
            this.tabPage_PHP.SuspendLayout();
            this.tabPage_SVG.SuspendLayout();
            this.tabPage_XSLT.SuspendLayout();
            this.tabPage_RSS.SuspendLayout();
            this.tabPage_SMIL.SuspendLayout();
            this.tabPage_WML.SuspendLayout();
            this.tabPage_Others.SuspendLayout();
            this.tabPage_Snippets.SuspendLayout();
            this.panel_XHTML_Reference.SuspendLayout();
            this.panel_CSS_Reference.SuspendLayout();
            this.panel_JS_Reference.SuspendLayout();
            this.panel_PHP_Reference.SuspendLayout();
            this.panel_PHP_functions_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PHP_FunctionSearch_Show)).BeginInit();
            this.panel_SVG_Reference.SuspendLayout();
            this.panel_XSLT_Reference.SuspendLayout();
            this.panel_SMIL_Reference.SuspendLayout();
            this.panel_Align.SuspendLayout();
            this.panel_Left_Preview.SuspendLayout();
            this.panel_LeftHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide_LeftPanelArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HidePanel_Image_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HidePanel_Image_Down)).BeginInit();
            this.panel_Right.SuspendLayout();
            this.panel_PorterFTP_Mini.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_Working)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_updatedYES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_updatedNO)).BeginInit();
            this.panel_BrowsersChoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_IE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Firefox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Opera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Safari)).BeginInit();
            this.panel_Browser.SuspendLayout();
            this.panel_BrowserMiddle.SuspendLayout();
            this.panel_BrowserTop.SuspendLayout();
            this.panel_StartUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Dormeza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BuyPROversion)).BeginInit();
            this.panel_Startup_Files.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_5)).BeginInit();
            this.panel_FTP_commands.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.previewToolStripMenuItem,
            this.MenuItem_Snippets,
            this.toolsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.MdiWindowListItem = this.fileToolStripMenuItem;
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(1000, 24);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveAllToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripSeparator1,
            this.MenuItem_recentFiles});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Text = "New...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // saveAllToolStripMenuItem
            // 
            this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
            this.saveAllToolStripMenuItem.Text = "Save all";
            this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Text = "Rename...";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // MenuItem_recentFiles
            // 
            this.MenuItem_recentFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_recentFile1,
            this.MenuItem_recentFile2,
            this.MenuItem_recentFile3,
            this.MenuItem_recentFile4,
            this.MenuItem_recentFile5});
            this.MenuItem_recentFiles.Name = "MenuItem_recentFiles";
            this.MenuItem_recentFiles.Text = "Recent files";
            // 
            // MenuItem_recentFile1
            // 
            this.MenuItem_recentFile1.Name = "MenuItem_recentFile1";
            this.MenuItem_recentFile1.Text = " ";
            this.MenuItem_recentFile1.Click += new System.EventHandler(this.MenuItem_recentFile1_Click);
            // 
            // MenuItem_recentFile2
            // 
            this.MenuItem_recentFile2.Name = "MenuItem_recentFile2";
            this.MenuItem_recentFile2.Text = " ";
            this.MenuItem_recentFile2.Click += new System.EventHandler(this.MenuItem_recentFile2_Click);
            // 
            // MenuItem_recentFile3
            // 
            this.MenuItem_recentFile3.Name = "MenuItem_recentFile3";
            this.MenuItem_recentFile3.Text = " ";
            this.MenuItem_recentFile3.Click += new System.EventHandler(this.MenuItem_recentFile3_Click);
            // 
            // MenuItem_recentFile4
            // 
            this.MenuItem_recentFile4.Name = "MenuItem_recentFile4";
            this.MenuItem_recentFile4.Text = " ";
            this.MenuItem_recentFile4.Click += new System.EventHandler(this.MenuItem_recentFile4_Click);
            // 
            // MenuItem_recentFile5
            // 
            this.MenuItem_recentFile5.Name = "MenuItem_recentFile5";
            this.MenuItem_recentFile5.Text = " ";
            this.MenuItem_recentFile5.Click += new System.EventHandler(this.MenuItem_recentFile5_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator2,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.toolStripSeparator3,
            this.findToolStripMenuItem,
            this.indentIncreaseToolStripMenuItem,
            this.indentDecreaseToolStripMenuItem,
            this.commentToolStripMenuItem,
            this.uncommentToolStripMenuItem,
            this.specialCharactersToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findToolStripMenuItem.Text = "Find...";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.button_CodeSearch_Click);
            // 
            // indentIncreaseToolStripMenuItem
            // 
            this.indentIncreaseToolStripMenuItem.Name = "indentIncreaseToolStripMenuItem";
            this.indentIncreaseToolStripMenuItem.Text = "Indent";
            this.indentIncreaseToolStripMenuItem.Click += new System.EventHandler(this.button_IndentIncrease_Click);
            // 
            // indentDecreaseToolStripMenuItem
            // 
            this.indentDecreaseToolStripMenuItem.Name = "indentDecreaseToolStripMenuItem";
            this.indentDecreaseToolStripMenuItem.Text = "Unindent";
            this.indentDecreaseToolStripMenuItem.Click += new System.EventHandler(this.button_IndentDecrease_Click);
            // 
            // commentToolStripMenuItem
            // 
            this.commentToolStripMenuItem.Name = "commentToolStripMenuItem";
            this.commentToolStripMenuItem.Text = "Comment";
            this.commentToolStripMenuItem.Click += new System.EventHandler(this.button_InsertComments_Click);
            // 
            // uncommentToolStripMenuItem
            // 
            this.uncommentToolStripMenuItem.Name = "uncommentToolStripMenuItem";
            this.uncommentToolStripMenuItem.Text = "Uncomment";
            this.uncommentToolStripMenuItem.Click += new System.EventHandler(this.button_UninsertComments_Click);
            // 
            // specialCharactersToolStripMenuItem
            // 
            this.specialCharactersToolStripMenuItem.Name = "specialCharactersToolStripMenuItem";
            this.specialCharactersToolStripMenuItem.Text = "Special characters...";
            this.specialCharactersToolStripMenuItem.Click += new System.EventHandler(this.specialCharactersToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainPanelToolStripMenuItem,
            this.favoriteTagsPanelToolStripMenuItem,
            this.menuItem_Hide_Show_LeftPanel,
            this.MenuItem_CodeReferencesPanel,
            this.folderBrowserToolStripMenuItem,
            this.zoomToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "View";
            // 
            // mainPanelToolStripMenuItem
            // 
            this.mainPanelToolStripMenuItem.Checked = true;
            this.mainPanelToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mainPanelToolStripMenuItem.Name = "mainPanelToolStripMenuItem";
            this.mainPanelToolStripMenuItem.Text = "Main panel";
            this.mainPanelToolStripMenuItem.Click += new System.EventHandler(this.mainPanelToolStripMenuItem_Click);
            // 
            // favoriteTagsPanelToolStripMenuItem
            // 
            this.favoriteTagsPanelToolStripMenuItem.Checked = true;
            this.favoriteTagsPanelToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.favoriteTagsPanelToolStripMenuItem.Name = "favoriteTagsPanelToolStripMenuItem";
            this.favoriteTagsPanelToolStripMenuItem.Text = "Favorite tags panel";
            this.favoriteTagsPanelToolStripMenuItem.Click += new System.EventHandler(this.favoriteTagsPanelToolStripMenuItem_Click);
            // 
            // menuItem_Hide_Show_LeftPanel
            // 
            this.menuItem_Hide_Show_LeftPanel.Name = "menuItem_Hide_Show_LeftPanel";
            this.menuItem_Hide_Show_LeftPanel.Text = "Hide / show left panel";
            this.menuItem_Hide_Show_LeftPanel.Click += new System.EventHandler(this.menuItem_Hide_Show_LeftPanel_Click);
            // 
            // MenuItem_CodeReferencesPanel
            // 
            this.MenuItem_CodeReferencesPanel.Name = "MenuItem_CodeReferencesPanel";
            this.MenuItem_CodeReferencesPanel.Text = "Bookmarks and code tree panel";
            this.MenuItem_CodeReferencesPanel.Click += new System.EventHandler(this.MenuItem_CodePanel_Click);
            // 
            // folderBrowserToolStripMenuItem
            // 
            this.folderBrowserToolStripMenuItem.Name = "folderBrowserToolStripMenuItem";
            this.folderBrowserToolStripMenuItem.Text = "Files";
            this.folderBrowserToolStripMenuItem.Click += new System.EventHandler(this.folderBrowserToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unzoomToolStripMenuItem,
            this.zoom50ToolStripMenuItem,
            this.zoom150ToolStripMenuItem,
            this.zoom200ToolStripMenuItem});
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Text = "Zoom";
            // 
            // unzoomToolStripMenuItem
            // 
            this.unzoomToolStripMenuItem.Name = "unzoomToolStripMenuItem";
            this.unzoomToolStripMenuItem.Text = "100 %";
            this.unzoomToolStripMenuItem.Click += new System.EventHandler(this.unzoomToolStripMenuItem_Click);
            // 
            // zoom50ToolStripMenuItem
            // 
            this.zoom50ToolStripMenuItem.Name = "zoom50ToolStripMenuItem";
            this.zoom50ToolStripMenuItem.Text = "50 %";
            this.zoom50ToolStripMenuItem.Click += new System.EventHandler(this.zoom50ToolStripMenuItem_Click);
            // 
            // zoom150ToolStripMenuItem
            // 
            this.zoom150ToolStripMenuItem.Name = "zoom150ToolStripMenuItem";
            this.zoom150ToolStripMenuItem.Text = "150 %";
            this.zoom150ToolStripMenuItem.Click += new System.EventHandler(this.zoom150ToolStripMenuItem_Click);
            // 
            // zoom200ToolStripMenuItem
            // 
            this.zoom200ToolStripMenuItem.Name = "zoom200ToolStripMenuItem";
            this.zoom200ToolStripMenuItem.Text = "200 %";
            this.zoom200ToolStripMenuItem.Click += new System.EventHandler(this.zoom200ToolStripMenuItem_Click);
            // 
            // previewToolStripMenuItem
            // 
            this.previewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.backToolStripMenuItem,
            this.forwardToolStripMenuItem,
            this.messureToolStripMenuItem});
            this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            this.previewToolStripMenuItem.Text = "Preview";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5)));
            this.refreshToolStripMenuItem.Text = "Preview / refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Text = "Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // forwardToolStripMenuItem
            // 
            this.forwardToolStripMenuItem.Name = "forwardToolStripMenuItem";
            this.forwardToolStripMenuItem.Text = "Forward";
            this.forwardToolStripMenuItem.Click += new System.EventHandler(this.forwardToolStripMenuItem_Click);
            // 
            // messureToolStripMenuItem
            // 
            this.messureToolStripMenuItem.Name = "messureToolStripMenuItem";
            this.messureToolStripMenuItem.Text = "Measure";
            this.messureToolStripMenuItem.Click += new System.EventHandler(this.messureToolStripMenuItem_Click);
            // 
            // MenuItem_Snippets
            // 
            this.MenuItem_Snippets.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Snippets_Show,
            this.MenuItem_Snippets_Edit});
            this.MenuItem_Snippets.Name = "MenuItem_Snippets";
            this.MenuItem_Snippets.Text = "Snippets";
            // 
            // MenuItem_Snippets_Show
            // 
            this.MenuItem_Snippets_Show.Name = "MenuItem_Snippets_Show";
            this.MenuItem_Snippets_Show.Text = "Show snippets";
            this.MenuItem_Snippets_Show.Click += new System.EventHandler(this.MenuItem_Snippets_Show_Click);
            // 
            // MenuItem_Snippets_Edit
            // 
            this.MenuItem_Snippets_Edit.Name = "MenuItem_Snippets_Edit";
            this.MenuItem_Snippets_Edit.Text = "Edit snippets...";
            this.MenuItem_Snippets_Edit.Click += new System.EventHandler(this.MenuItem_Snippets_Edit_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.onlineValidatorsToolStripMenuItem,
            this.favoriteProgramsToolStripMenuItem,
            this.MenuItem_externalWindowsExplorer});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Options...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // onlineValidatorsToolStripMenuItem
            // 
            this.onlineValidatorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_HTMLvalidator,
            this.ToolStripMenuItem_CSSvalidator,
            this.ToolStripMenuItem_RSSvalidator});
            this.onlineValidatorsToolStripMenuItem.Name = "onlineValidatorsToolStripMenuItem";
            this.onlineValidatorsToolStripMenuItem.Text = "Online validators";
            // 
            // ToolStripMenuItem_HTMLvalidator
            // 
            this.ToolStripMenuItem_HTMLvalidator.Name = "ToolStripMenuItem_HTMLvalidator";
            this.ToolStripMenuItem_HTMLvalidator.Text = "HTML validator";
            this.ToolStripMenuItem_HTMLvalidator.Click += new System.EventHandler(this.ToolStripMenuItem_HTMLvalidator_Click);
            // 
            // ToolStripMenuItem_CSSvalidator
            // 
            this.ToolStripMenuItem_CSSvalidator.Name = "ToolStripMenuItem_CSSvalidator";
            this.ToolStripMenuItem_CSSvalidator.Text = "CSS validator";
            this.ToolStripMenuItem_CSSvalidator.Click += new System.EventHandler(this.ToolStripMenuItem_CSSvalidator_Click);
            // 
            // ToolStripMenuItem_RSSvalidator
            // 
            this.ToolStripMenuItem_RSSvalidator.Name = "ToolStripMenuItem_RSSvalidator";
            this.ToolStripMenuItem_RSSvalidator.Text = "RSS validator";
            this.ToolStripMenuItem_RSSvalidator.Click += new System.EventHandler(this.ToolStripMenuItem_RSSvalidator_Click);
            // 
            // favoriteProgramsToolStripMenuItem
            // 
            this.favoriteProgramsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fTPProgramToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.addressBookToolStripMenuItem,
            this.resourcesWorkshopToolStripMenuItem,
            this.multifileProgramToolStripMenuItem,
            this.favoriteProgramToolStripMenuItem});
            this.favoriteProgramsToolStripMenuItem.Name = "favoriteProgramsToolStripMenuItem";
            this.favoriteProgramsToolStripMenuItem.Text = "Favorite programs";
            // 
            // fTPProgramToolStripMenuItem
            // 
            this.fTPProgramToolStripMenuItem.Name = "fTPProgramToolStripMenuItem";
            this.fTPProgramToolStripMenuItem.Text = "FTP program";
            this.fTPProgramToolStripMenuItem.Click += new System.EventHandler(this.fTPProgramToolStripMenuItem_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Text = "Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // addressBookToolStripMenuItem
            // 
            this.addressBookToolStripMenuItem.Name = "addressBookToolStripMenuItem";
            this.addressBookToolStripMenuItem.Text = "Address book";
            this.addressBookToolStripMenuItem.Click += new System.EventHandler(this.addressBookToolStripMenuItem_Click);
            // 
            // resourcesWorkshopToolStripMenuItem
            // 
            this.resourcesWorkshopToolStripMenuItem.Name = "resourcesWorkshopToolStripMenuItem";
            this.resourcesWorkshopToolStripMenuItem.Text = "Resources workshop";
            this.resourcesWorkshopToolStripMenuItem.Click += new System.EventHandler(this.resourcesWorkshopToolStripMenuItem_Click);
            // 
            // multifileProgramToolStripMenuItem
            // 
            this.multifileProgramToolStripMenuItem.Name = "multifileProgramToolStripMenuItem";
            this.multifileProgramToolStripMenuItem.Text = "Multifile program";
            this.multifileProgramToolStripMenuItem.Click += new System.EventHandler(this.multifileProgramToolStripMenuItem_Click);
            // 
            // favoriteProgramToolStripMenuItem
            // 
            this.favoriteProgramToolStripMenuItem.Name = "favoriteProgramToolStripMenuItem";
            this.favoriteProgramToolStripMenuItem.Text = "Favorite program";
            this.favoriteProgramToolStripMenuItem.Click += new System.EventHandler(this.favoriteProgramToolStripMenuItem_Click);
            // 
            // MenuItem_externalWindowsExplorer
            // 
            this.MenuItem_externalWindowsExplorer.Name = "MenuItem_externalWindowsExplorer";
            this.MenuItem_externalWindowsExplorer.Text = "Explore the document's folder";
            this.MenuItem_externalWindowsExplorer.Click += new System.EventHandler(this.MenuItem_externalWindowsExplorer_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.czechToolStripMenuItem,
            this.polishToolStripMenuItem,
            this.italianToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.germanToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // czechToolStripMenuItem
            // 
            this.czechToolStripMenuItem.Name = "czechToolStripMenuItem";
            this.czechToolStripMenuItem.Text = "Čeština";
            this.czechToolStripMenuItem.Click += new System.EventHandler(this.czechToolStripMenuItem_Click);
            // 
            // polishToolStripMenuItem
            // 
            this.polishToolStripMenuItem.Name = "polishToolStripMenuItem";
            this.polishToolStripMenuItem.Text = "Polski";
            this.polishToolStripMenuItem.Click += new System.EventHandler(this.polishToolStripMenuItem_Click);
            // 
            // italianToolStripMenuItem
            // 
            this.italianToolStripMenuItem.Name = "italianToolStripMenuItem";
            this.italianToolStripMenuItem.Text = "Italiano";
            this.italianToolStripMenuItem.Click += new System.EventHandler(this.italianToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Text = "Français";
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            this.spanishToolStripMenuItem.Text = "Español";
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Text = "Deutsch";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_GettingStarted,
            this.ToolStripMenuItem_UserGuide,
            this.codeHelpToolStripMenuItem,
            this.ToolStripMenuItem_OnlinetFunctionReference,
            this.MenuItem_CheckUpdates,
            this.bugerrorReportToolStripMenuItem,
            this.MenuItem_UsersForum,
            this.MenuItem_buyPROVersion,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // ToolStripMenuItem_GettingStarted
            // 
            this.ToolStripMenuItem_GettingStarted.Name = "ToolStripMenuItem_GettingStarted";
            this.ToolStripMenuItem_GettingStarted.Text = "Getting started";
            this.ToolStripMenuItem_GettingStarted.Click += new System.EventHandler(this.ToolStripMenuItem_GettingStarted_Click);
            // 
            // ToolStripMenuItem_UserGuide
            // 
            this.ToolStripMenuItem_UserGuide.Name = "ToolStripMenuItem_UserGuide";
            this.ToolStripMenuItem_UserGuide.Text = "User guide";
            this.ToolStripMenuItem_UserGuide.Click += new System.EventHandler(this.ToolStripMenuItem_UserGuide_Click);
            // 
            // codeHelpToolStripMenuItem
            // 
            this.codeHelpToolStripMenuItem.Name = "codeHelpToolStripMenuItem";
            this.codeHelpToolStripMenuItem.Text = "Code help";
            this.codeHelpToolStripMenuItem.Click += new System.EventHandler(this.codeHelpToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem_OnlinetFunctionReference
            // 
            this.ToolStripMenuItem_OnlinetFunctionReference.Name = "ToolStripMenuItem_OnlinetFunctionReference";
            this.ToolStripMenuItem_OnlinetFunctionReference.Text = "Online function reference";
            this.ToolStripMenuItem_OnlinetFunctionReference.Click += new System.EventHandler(this.ToolStripMenuItem_OnlinetFunctionReference_Click);
            // 
            // MenuItem_CheckUpdates
            // 
            this.MenuItem_CheckUpdates.Name = "MenuItem_CheckUpdates";
            this.MenuItem_CheckUpdates.Text = "Check for updates";
            this.MenuItem_CheckUpdates.Click += new System.EventHandler(this.MenuItem_CheckUpdates_Click);
            // 
            // bugerrorReportToolStripMenuItem
            // 
            this.bugerrorReportToolStripMenuItem.Name = "bugerrorReportToolStripMenuItem";
            this.bugerrorReportToolStripMenuItem.Text = "Bug / error report";
            this.bugerrorReportToolStripMenuItem.Click += new System.EventHandler(this.bugerrorReportToolStripMenuItem_Click);
            // 
            // MenuItem_UsersForum
            // 
            this.MenuItem_UsersForum.Name = "MenuItem_UsersForum";
            this.MenuItem_UsersForum.Text = "Users forum";
            this.MenuItem_UsersForum.Click += new System.EventHandler(this.MenuItem_UsersForum_Click);
            // 
            // MenuItem_buyPROVersion
            // 
            this.MenuItem_buyPROVersion.Name = "MenuItem_buyPROVersion";
            this.MenuItem_buyPROVersion.Text = "Buy PRO version";
            this.MenuItem_buyPROVersion.Click += new System.EventHandler(this.MenuItem_buyPROVersion_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // contextMenuStrip_UserButtons
            // 
            this.contextMenuStrip_UserButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setCodeToolStripMenuItem});
            this.contextMenuStrip_UserButtons.Name = "contextMenuStrip_UserButtons";
            // 
            // setCodeToolStripMenuItem
            // 
            this.setCodeToolStripMenuItem.Name = "setCodeToolStripMenuItem";
            this.setCodeToolStripMenuItem.Text = "Set code...";
            this.setCodeToolStripMenuItem.Click += new System.EventHandler(this.setCodeToolStripMenuItem_Click);
            // 
            // contextMenuStrip_PHPfunctions
            // 
            this.contextMenuStrip_PHPfunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_PHPInsert});
            this.contextMenuStrip_PHPfunctions.Name = "contextMenuStrip_PHPfunctions";
            // 
            // ToolStripMenuItem_PHPInsert
            // 
            this.ToolStripMenuItem_PHPInsert.Name = "ToolStripMenuItem_PHPInsert";
            this.ToolStripMenuItem_PHPInsert.Text = "Insert";
            this.ToolStripMenuItem_PHPInsert.Click += new System.EventHandler(this.ToolStripMenuItem_PHPInsert_Click);
            // 
            // statusStrip_Main
            // 
            // 
            // panel_Up
            // 
            this.panel_Up.Controls.Add(this.panel_UndoRedo);
            this.panel_Up.Controls.Add(this.panel_UpSeparator);
            this.panel_Up.Controls.Add(this.panel_Tools);
            this.panel_Up.Controls.Add(this.button_ExternalWindowsExplorer);
            this.panel_Up.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Up.AutoSize = true;
            this.panel_Up.Size = new System.Drawing.Size(1000, 32);
            this.panel_Up.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Up.Name = "panel_Up";
            this.panel_Up.SizeChanged += new System.EventHandler(this.panel_Up_SizeChanged);
            // 
            // panel_UndoRedo
            // 
            this.panel_UndoRedo.Controls.Add(this.button_NEW);
            this.panel_UndoRedo.Controls.Add(this.button_OPEN);
            this.panel_UndoRedo.Controls.Add(this.button_SAVE);
            this.panel_UndoRedo.Controls.Add(this.button_SAVEALL);
            this.panel_UndoRedo.Controls.Add(this.button_Undo);
            this.panel_UndoRedo.Controls.Add(this.button_Redo);
            this.panel_UndoRedo.AutoSize = true;
            this.panel_UndoRedo.Size = new System.Drawing.Size(262, 28);
            this.panel_UndoRedo.Name = "panel_UndoRedo";
            // 
            // button_NEW
            // 
            this.button_NEW.Size = new System.Drawing.Size(40, 24);
            this.button_NEW.Text = "New";
            this.button_NEW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_NEW._CornerRadius = 3;
            this.button_NEW.Name = "button_NEW";
            this.button_NEW.Click += new System.EventHandler(this.button_NEW_Click);
            // 
            // button_OPEN
            // 
            this.button_OPEN.Size = new System.Drawing.Size(40, 24);
            this.button_OPEN.Text = "Open";
            this.button_OPEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_OPEN._CornerRadius = 3;
            this.button_OPEN.Name = "button_OPEN";
            this.button_OPEN.Click += new System.EventHandler(this.button_OPEN_Click);
            // 
            // button_SAVE
            // 
            this.button_SAVE.Size = new System.Drawing.Size(40, 24);
            this.button_SAVE.Text = "Save";
            this.button_SAVE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_SAVE._CornerRadius = 3;
            this.button_SAVE.Name = "button_SAVE";
            this.button_SAVE.Click += new System.EventHandler(this.button_SAVE_Click);
            // 
            // button_SAVEALL
            // 
            this.button_SAVEALL.Size = new System.Drawing.Size(40, 24);
            this.button_SAVEALL.Text = "Save all";
            this.button_SAVEALL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_SAVEALL._CornerRadius = 3;
            this.button_SAVEALL.Name = "button_SAVEALL";
            this.button_SAVEALL.Click += new System.EventHandler(this.button_SAVEALL_Click);
            // 
            // button_Undo
            // 
            this.button_Undo.Size = new System.Drawing.Size(40, 24);
            this.button_Undo.Text = "Undo";
            this.button_Undo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Undo._CornerRadius = 3;
            this.button_Undo.Name = "button_Undo";
            this.button_Undo.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // button_Redo
            // 
            this.button_Redo.Size = new System.Drawing.Size(40, 24);
            this.button_Redo.Text = "Redo";
            this.button_Redo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Redo._CornerRadius = 3;
            this.button_Redo.Name = "button_Redo";
            this.button_Redo.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // panel_UpSeparator
            // 
            this.panel_UpSeparator.Size = new System.Drawing.Size(10, 28);
            this.panel_UpSeparator.Name = "panel_UpSeparator";
            // 
            // panel_Tools
            // 
            this.panel_Tools.Controls.Add(this.button_CodeSearch);
            this.panel_Tools.Controls.Add(this.button_IndentIncrease);
            this.panel_Tools.Controls.Add(this.button_IndentDecrease);
            this.panel_Tools.Controls.Add(this.button_InsertComments);
            this.panel_Tools.Controls.Add(this.button_UninsertComments);
            this.panel_Tools.Controls.Add(this.button_Inserts_Text);
            this.panel_Tools.Controls.Add(this.button_Inserts_Image);
            this.panel_Tools.Controls.Add(this.button_Inserts_Link);
            this.panel_Tools.Controls.Add(this.button_Inserts_Object);
            this.panel_Tools.Controls.Add(this.button_Inserts_Div);
            this.panel_Tools.Controls.Add(this.button_Inserts_Span);
            this.panel_Tools.Controls.Add(this.button_Preview);
            this.panel_Tools.Controls.Add(this.button_Files);
            this.panel_Tools.Controls.Add(this.button_ColorCode);
            this.panel_Tools.Controls.Add(this.fenroRix_Button_User1);
            this.panel_Tools.Controls.Add(this.fenroRix_Button_User2);
            this.panel_Tools.Controls.Add(this.fenroRix_Button_User3);
            this.panel_Tools.Controls.Add(this.fenroRix_Button_User4);
            this.panel_Tools.AutoSize = true;
            this.panel_Tools.Size = new System.Drawing.Size(730, 28);
            this.panel_Tools.Name = "panel_Tools";
            // 
            // button_CodeSearch
            // 
            this.button_CodeSearch.Size = new System.Drawing.Size(40, 24);
            this.button_CodeSearch.Text = "Find";
            this.button_CodeSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_CodeSearch._CornerRadius = 3;
            this.button_CodeSearch.Name = "button_CodeSearch";
            this.button_CodeSearch.Click += new System.EventHandler(this.button_CodeSearch_Click);
            // 
            // button_IndentIncrease
            // 
            this.button_IndentIncrease.Size = new System.Drawing.Size(30, 24);
            this.button_IndentIncrease.Text = "->|";
            this.button_IndentIncrease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_IndentIncrease._CornerRadius = 3;
            this.button_IndentIncrease.Name = "button_IndentIncrease";
            this.button_IndentIncrease.Click += new System.EventHandler(this.button_IndentIncrease_Click);
            // 
            // button_IndentDecrease
            // 
            this.button_IndentDecrease.Size = new System.Drawing.Size(30, 24);
            this.button_IndentDecrease.Text = "|<-";
            this.button_IndentDecrease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_IndentDecrease._CornerRadius = 3;
            this.button_IndentDecrease.Name = "button_IndentDecrease";
            this.button_IndentDecrease.Click += new System.EventHandler(this.button_IndentDecrease_Click);
            // 
            // button_InsertComments
            // 
            this.button_InsertComments.Size = new System.Drawing.Size(26, 24);
            this.button_InsertComments.Text = "/*";
            this.button_InsertComments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_InsertComments._CornerRadius = 3;
            this.button_InsertComments.Name = "button_InsertComments";
            this.button_InsertComments.Click += new System.EventHandler(this.button_InsertComments_Click);
            // 
            // button_UninsertComments
            // 
            this.button_UninsertComments.Size = new System.Drawing.Size(26, 24);
            this.button_UninsertComments.Text = "*/";
            this.button_UninsertComments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_UninsertComments._CornerRadius = 3;
            this.button_UninsertComments.Name = "button_UninsertComments";
            this.button_UninsertComments.Click += new System.EventHandler(this.button_UninsertComments_Click);
            // 
            // button_Inserts_Text
            // 
            this.button_Inserts_Text.Size = new System.Drawing.Size(36, 24);
            this.button_Inserts_Text.Text = "Text";
            this.button_Inserts_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Text._CornerRadius = 3;
            this.button_Inserts_Text.Name = "button_Inserts_Text";
            this.button_Inserts_Text.Click += new System.EventHandler(this.button_Inserts_Text_Click);
            // 
            // button_Inserts_Image
            // 
            this.button_Inserts_Image.Size = new System.Drawing.Size(32, 24);
            this.button_Inserts_Image.Text = "Img";
            this.button_Inserts_Image.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Image._CornerRadius = 3;
            this.button_Inserts_Image.Name = "button_Inserts_Image";
            this.button_Inserts_Image.Click += new System.EventHandler(this.button_Inserts_Image_Click);
            // 
            // button_Inserts_Link
            // 
            this.button_Inserts_Link.Size = new System.Drawing.Size(36, 24);
            this.button_Inserts_Link.Text = "Link";
            this.button_Inserts_Link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Link._CornerRadius = 3;
            this.button_Inserts_Link.Name = "button_Inserts_Link";
            this.button_Inserts_Link.Click += new System.EventHandler(this.button_Inserts_Link_Click);
            // 
            // button_Inserts_Object
            // 
            this.button_Inserts_Object.Size = new System.Drawing.Size(44, 24);
            this.button_Inserts_Object.Text = "Object";
            this.button_Inserts_Object.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Object._CornerRadius = 3;
            this.button_Inserts_Object.Name = "button_Inserts_Object";
            this.button_Inserts_Object.Click += new System.EventHandler(this.button_Inserts_Object_Click);
            // 
            // button_Inserts_Div
            // 
            this.button_Inserts_Div.Size = new System.Drawing.Size(30, 24);
            this.button_Inserts_Div.Text = "Div";
            this.button_Inserts_Div.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Div._CornerRadius = 3;
            this.button_Inserts_Div.Name = "button_Inserts_Div";
            this.button_Inserts_Div.Click += new System.EventHandler(this.button_Inserts_Div_Click);
            // 
            // button_Inserts_Span
            // 
            this.button_Inserts_Span.Size = new System.Drawing.Size(36, 24);
            this.button_Inserts_Span.Text = "Span";
            this.button_Inserts_Span.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Inserts_Span._CornerRadius = 3;
            this.button_Inserts_Span.Name = "button_Inserts_Span";
            this.button_Inserts_Span.Click += new System.EventHandler(this.button_Inserts_Span_Click);
            // 
            // button_Preview
            // 
            this.button_Preview.Size = new System.Drawing.Size(52, 24);
            this.button_Preview.Text = "Preview";
            this.button_Preview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview._CornerRadius = 3;
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Click += new System.EventHandler(this.button_BrowserRefresh_Click);
            // 
            // button_Files
            // 
            this.button_Files.Size = new System.Drawing.Size(44, 24);
            this.button_Files.Text = "Files";
            this.button_Files.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Files._CornerRadius = 3;
            this.button_Files.Name = "button_Files";
            this.button_Files.Click += new System.EventHandler(this.button_Files_Click);
            // 
            // button_ColorCode
            // 
            this.button_ColorCode.Size = new System.Drawing.Size(40, 24);
            this.button_ColorCode.Text = "Color";
            this.button_ColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_ColorCode._CornerRadius = 3;
            this.button_ColorCode.Name = "button_ColorCode";
            this.button_ColorCode.Click += new System.EventHandler(this.button_ColorCode_Click);
            // 
            // fenroRix_Button_User1
            // 
            this.fenroRix_Button_User1.Size = new System.Drawing.Size(40, 24);
            this.fenroRix_Button_User1.Text = "user1";
            this.fenroRix_Button_User1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_User1._CornerRadius = 3;
            this.fenroRix_Button_User1.ContextMenuStrip = this.contextMenuStrip_UserButtons;
            this.fenroRix_Button_User1.Name = "fenroRix_Button_User1";
            this.fenroRix_Button_User1.Click += new System.EventHandler(this.fenroRix_Button_User_Click);
            // 
            // fenroRix_Button_User2
            // 
            this.fenroRix_Button_User2.Size = new System.Drawing.Size(40, 24);
            this.fenroRix_Button_User2.Text = "user2";
            this.fenroRix_Button_User2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_User2._CornerRadius = 3;
            this.fenroRix_Button_User2.ContextMenuStrip = this.contextMenuStrip_UserButtons;
            this.fenroRix_Button_User2.Name = "fenroRix_Button_User2";
            this.fenroRix_Button_User2.Click += new System.EventHandler(this.fenroRix_Button_User_Click);
            // 
            // fenroRix_Button_User3
            // 
            this.fenroRix_Button_User3.Size = new System.Drawing.Size(40, 24);
            this.fenroRix_Button_User3.Text = "user3";
            this.fenroRix_Button_User3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_User3._CornerRadius = 3;
            this.fenroRix_Button_User3.ContextMenuStrip = this.contextMenuStrip_UserButtons;
            this.fenroRix_Button_User3.Name = "fenroRix_Button_User3";
            this.fenroRix_Button_User3.Click += new System.EventHandler(this.fenroRix_Button_User_Click);
            // 
            // fenroRix_Button_User4
            // 
            this.fenroRix_Button_User4.Size = new System.Drawing.Size(40, 24);
            this.fenroRix_Button_User4.Text = "user4";
            this.fenroRix_Button_User4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_User4._CornerRadius = 3;
            this.fenroRix_Button_User4.ContextMenuStrip = this.contextMenuStrip_UserButtons;
            this.fenroRix_Button_User4.Name = "fenroRix_Button_User4";
            this.fenroRix_Button_User4.Click += new System.EventHandler(this.fenroRix_Button_User_Click);
            // 
            // button_ExternalWindowsExplorer
            // 
            this.button_ExternalWindowsExplorer.Size = new System.Drawing.Size(60, 24);
            this.button_ExternalWindowsExplorer.Text = "Explorer";
            this.button_ExternalWindowsExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_ExternalWindowsExplorer._CornerRadius = 3;
            this.button_ExternalWindowsExplorer.Name = "button_ExternalWindowsExplorer";
            this.button_ExternalWindowsExplorer.Click += new System.EventHandler(this.button_ExternalWindowsExplorer_Click);
            // 
            // panel_Favorites
            // 
            this.panel_Favorites.Controls.Add(this.label_napisFavorite);
            this.panel_Favorites.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Favorites.AutoSize = true;
            this.panel_Favorites.Size = new System.Drawing.Size(1000, 26);
            this.panel_Favorites.Name = "panel_Favorites";
            // 
            // label_napisFavorite
            // 
            this.label_napisFavorite.AutoSize = true;
            this.label_napisFavorite.Text = "Favorite tags: right click on a tag button adds it here";
            this.label_napisFavorite.Name = "label_napisFavorite";
            // 
            // panel_MiddleTop
            // 
            this.panel_MiddleTop.Controls.Add(this.button_doc1);
            this.panel_MiddleTop.Controls.Add(this.button_doc2);
            this.panel_MiddleTop.Controls.Add(this.button_doc3);
            this.panel_MiddleTop.Controls.Add(this.button_doc4);
            this.panel_MiddleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_MiddleTop.AutoSize = true;
            this.panel_MiddleTop.Size = new System.Drawing.Size(1000, 26);
            this.panel_MiddleTop.Name = "panel_MiddleTop";
            this.panel_MiddleTop.SizeChanged += new System.EventHandler(this.panel_MiddleTop_SizeChanged);
            this.panel_MiddleTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MiddleTop_MouseUp);
            // 
            // button_doc1
            // 
            this.button_doc1.Size = new System.Drawing.Size(150, 24);
            this.button_doc1.Text = " ";
            this.button_doc1.Visible = false;
            this.button_doc1.Name = "button_doc1";
            this.button_doc1.Click += new System.EventHandler(this.button_doc_Click);
            this.button_doc1.MouseHover += new System.EventHandler(this.button_doc1_MouseHover);
            // 
            // button_doc2
            // 
            this.button_doc2.Size = new System.Drawing.Size(150, 24);
            this.button_doc2.Text = " ";
            this.button_doc2.Visible = false;
            this.button_doc2.Name = "button_doc2";
            this.button_doc2.Click += new System.EventHandler(this.button_doc_Click);
            this.button_doc2.MouseHover += new System.EventHandler(this.button_doc2_MouseHover);
            // 
            // button_doc3
            // 
            this.button_doc3.Size = new System.Drawing.Size(150, 24);
            this.button_doc3.Text = " ";
            this.button_doc3.Visible = false;
            this.button_doc3.Name = "button_doc3";
            this.button_doc3.Click += new System.EventHandler(this.button_doc_Click);
            this.button_doc3.MouseHover += new System.EventHandler(this.button_doc3_MouseHover);
            // 
            // button_doc4
            // 
            this.button_doc4.Size = new System.Drawing.Size(150, 24);
            this.button_doc4.Text = " ";
            this.button_doc4.Visible = false;
            this.button_doc4.Name = "button_doc4";
            this.button_doc4.Click += new System.EventHandler(this.button_doc_Click);
            this.button_doc4.MouseHover += new System.EventHandler(this.button_doc4_MouseHover);
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Message});
            this.statusStrip_Main.Name = "statusStrip_Main";
            // 
            // toolStripStatusLabel_Message
            // 
            this.toolStripStatusLabel_Message.Name = "toolStripStatusLabel_Message";
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.tabControl_KEYWORDS);
            this.panel_Left.Controls.Add(this.panel_Left_Preview);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Size = new System.Drawing.Size(282, 600);
            this.panel_Left.Name = "panel_Left";
            // 
            // tabControl_KEYWORDS
            // 
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_XHTML);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPageCSS);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPageJS);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_PHP);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_SVG);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_XSLT);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_RSS);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_SMIL);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_WML);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_Others);
            this.tabControl_KEYWORDS.Controls.Add(this.tabPage_Snippets);
            this.tabControl_KEYWORDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_KEYWORDS.Multiline = true;
            this.tabControl_KEYWORDS.Name = "tabControl_KEYWORDS";
            // 
            // tabPage_XHTML
            // 
            this.tabPage_XHTML.Controls.Add(this.panel_XHTML_Reference);
            this.tabPage_XHTML.Controls.Add(this.panel_Align);
            this.tabPage_XHTML.Text = "HTML";
            this.tabPage_XHTML.Name = "tabPage_XHTML";
            this.tabPage_XHTML.SizeChanged += new System.EventHandler(this.tabPage1_SizeChanged);
            // 
            // tabPageCSS
            // 
            this.tabPageCSS.Controls.Add(this.panel_CSS_Reference);
            this.tabPageCSS.Text = "CSS";
            this.tabPageCSS.Name = "tabPageCSS";
            this.tabPageCSS.SizeChanged += new System.EventHandler(this.tabPage4_SizeChanged);
            // 
            // tabPageJS
            // 
            this.tabPageJS.Controls.Add(this.panel_JS_Reference);
            this.tabPageJS.Text = "JS";
            this.tabPageJS.Name = "tabPageJS";
            this.tabPageJS.SizeChanged += new System.EventHandler(this.tabPage5_SizeChanged);
            // 
            // tabPage_PHP
            // 
            this.tabPage_PHP.Controls.Add(this.panel_PHP_Reference);
            this.tabPage_PHP.Text = "PHP";
            this.tabPage_PHP.Name = "tabPage_PHP";
            this.tabPage_PHP.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // tabPage_SVG
            // 
            this.tabPage_SVG.Controls.Add(this.panel_SVG_Reference);
            this.tabPage_SVG.Text = "SVG";
            this.tabPage_SVG.Name = "tabPage_SVG";
            this.tabPage_SVG.SizeChanged += new System.EventHandler(this.tabPage9_SizeChanged);
            this.tabPage_SVG.Click += new System.EventHandler(this.tabPage9_Click);
            // 
            // tabPage_XSLT
            // 
            this.tabPage_XSLT.Controls.Add(this.panel_XSLT_Reference);
            this.tabPage_XSLT.Text = "XSLT";
            this.tabPage_XSLT.Name = "tabPage_XSLT";
            // 
            // tabPage_RSS
            // 
            this.tabPage_RSS.Text = "RSS";
            this.tabPage_RSS.Name = "tabPage_RSS";
            // 
            // tabPage_SMIL
            // 
            this.tabPage_SMIL.Controls.Add(this.panel_SMIL_Reference);
            this.tabPage_SMIL.Text = "SMIL";
            this.tabPage_SMIL.Name = "tabPage_SMIL";
            // 
            // tabPage_WML
            // 
            this.tabPage_WML.Text = "WML";
            this.tabPage_WML.Name = "tabPage_WML";
            // 
            // tabPage_Others
            // 
            this.tabPage_Others.Controls.Add(this.fenroRix_Button_Others_MultiImage);
            this.tabPage_Others.Text = "Others";
            this.tabPage_Others.Name = "tabPage_Others";
            // 
            // tabPage_Snippets
            // 
            this.tabPage_Snippets.Controls.Add(this.treeView_Snippets);
            this.tabPage_Snippets.Text = "Snippets";
            this.tabPage_Snippets.Name = "tabPage_Snippets";
            // 
            // panel_XHTML_Reference
            // 
            this.panel_XHTML_Reference.Controls.Add(this.listBox_XForms_Functions);
            this.panel_XHTML_Reference.Controls.Add(this.listBox_XML_DOM_Events);
            this.panel_XHTML_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_XHTML_Reference.Size = new System.Drawing.Size(274, 210);
            this.panel_XHTML_Reference.Name = "panel_XHTML_Reference";
            // 
            // listBox_XForms_Functions
            // 
            this.listBox_XForms_Functions.Location = new System.Drawing.Point(0, 0);
            this.listBox_XForms_Functions.Size = new System.Drawing.Size(135, 205);
            this.listBox_XForms_Functions.Name = "listBox_XForms_Functions";
            this.listBox_XForms_Functions.DoubleClick += new System.EventHandler(this.listBox_XForms_Functions_DoubleClick);
            this.listBox_XForms_Functions.SelectedIndexChanged += new System.EventHandler(this.listBox_XForms_Functions_SelectedIndexChanged);
            // 
            // listBox_XML_DOM_Events
            // 
            this.listBox_XML_DOM_Events.Location = new System.Drawing.Point(138, 0);
            this.listBox_XML_DOM_Events.Size = new System.Drawing.Size(135, 205);
            this.listBox_XML_DOM_Events.Name = "listBox_XML_DOM_Events";
            this.listBox_XML_DOM_Events.DoubleClick += new System.EventHandler(this.listBox_XML_DOM_Events_DoubleClick);
            // 
            // panel_CSS_Reference
            // 
            this.panel_CSS_Reference.Controls.Add(this.tree_CSS_keywords);
            this.panel_CSS_Reference.Controls.Add(this.listBox_CSS_keywordValues);
            this.panel_CSS_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_CSS_Reference.Size = new System.Drawing.Size(274, 305);
            this.panel_CSS_Reference.Name = "panel_CSS_Reference";
            // 
            // tree_CSS_keywords
            // 
            this.tree_CSS_keywords.Location = new System.Drawing.Point(0, 0);
            this.tree_CSS_keywords.Size = new System.Drawing.Size(135, 300);
            this.tree_CSS_keywords.Name = "tree_CSS_keywords";
            // 
            // listBox_CSS_keywordValues
            // 
            this.listBox_CSS_keywordValues.Location = new System.Drawing.Point(138, 0);
            this.listBox_CSS_keywordValues.Size = new System.Drawing.Size(135, 300);
            this.listBox_CSS_keywordValues.Name = "listBox_CSS_keywordValues";
            // 
            // panel_JS_Reference
            // 
            this.panel_JS_Reference.Controls.Add(this.treeView_JS_XMLHttpRequestObject);
            this.panel_JS_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_JS_Reference.Size = new System.Drawing.Size(274, 205);
            this.panel_JS_Reference.Name = "panel_JS_Reference";
            // 
            // treeView_JS_XMLHttpRequestObject
            // 
            this.treeView_JS_XMLHttpRequestObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_JS_XMLHttpRequestObject.Name = "treeView_JS_XMLHttpRequestObject";
            this.treeView_JS_XMLHttpRequestObject.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_JS_XMLHttpRequestObject_NodeMouseClick);
            // 
            // panel_PHP_Reference
            // 
            this.panel_PHP_Reference.Controls.Add(this.panel_PHP_functions_Search);
            this.panel_PHP_Reference.Controls.Add(this.pictureBox_PHP_FunctionSearch_Show);
            this.panel_PHP_Reference.Controls.Add(this.listBox_PHP_Functions1);
            this.panel_PHP_Reference.Controls.Add(this.listBox_PHP_Functions2);
            this.panel_PHP_Reference.Controls.Add(this.listBox_PHP_Functions3);
            this.panel_PHP_Reference.Controls.Add(this.listBox_MySQL1);
            this.panel_PHP_Reference.Controls.Add(this.listBox_MySQL_PHPfunctions);
            this.panel_PHP_Reference.Controls.Add(this.listBox_MySQL_Perl_functions);
            this.panel_PHP_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_PHP_Reference.Size = new System.Drawing.Size(274, 330);
            this.panel_PHP_Reference.Name = "panel_PHP_Reference";
            // 
            // panel_PHP_functions_Search
            // 
            this.panel_PHP_functions_Search.Controls.Add(this.textBox_PHP_functions_Search);
            this.panel_PHP_functions_Search.Location = new System.Drawing.Point(20, 0);
            this.panel_PHP_functions_Search.Size = new System.Drawing.Size(253, 22);
            this.panel_PHP_functions_Search.Name = "panel_PHP_functions_Search";
            // 
            // textBox_PHP_functions_Search
            // 
            this.textBox_PHP_functions_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_PHP_functions_Search.Name = "textBox_PHP_functions_Search";
            this.textBox_PHP_functions_Search.TextChanged += new System.EventHandler(this.textBox_PHP_functions_Search_TextChanged);
            // 
            // pictureBox_PHP_FunctionSearch_Show
            // 
            this.pictureBox_PHP_FunctionSearch_Show.Location = new System.Drawing.Point(0, 3);
            this.pictureBox_PHP_FunctionSearch_Show.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_PHP_FunctionSearch_Show.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox_PHP_FunctionSearch_Show.Name = "pictureBox_PHP_FunctionSearch_Show";
            this.pictureBox_PHP_FunctionSearch_Show.Click += new System.EventHandler(this.pictureBox_PHP_FunctionSearch_Show_Click);
            // 
            // listBox_PHP_Functions1
            // 
            this.listBox_PHP_Functions1.Location = new System.Drawing.Point(0, 25);
            this.listBox_PHP_Functions1.Size = new System.Drawing.Size(89, 200);
            this.listBox_PHP_Functions1.ContextMenuStrip = this.contextMenuStrip_PHPfunctions;
            this.listBox_PHP_Functions1.Name = "listBox_PHP_Functions1";
            this.listBox_PHP_Functions1.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions1_SelectedIndexChanged);
            // 
            // listBox_PHP_Functions2
            // 
            this.listBox_PHP_Functions2.Location = new System.Drawing.Point(92, 25);
            this.listBox_PHP_Functions2.Size = new System.Drawing.Size(89, 200);
            this.listBox_PHP_Functions2.ContextMenuStrip = this.contextMenuStrip_PHPfunctions;
            this.listBox_PHP_Functions2.Name = "listBox_PHP_Functions2";
            this.listBox_PHP_Functions2.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions2_SelectedIndexChanged);
            // 
            // listBox_PHP_Functions3
            // 
            this.listBox_PHP_Functions3.Location = new System.Drawing.Point(184, 25);
            this.listBox_PHP_Functions3.Size = new System.Drawing.Size(89, 200);
            this.listBox_PHP_Functions3.ContextMenuStrip = this.contextMenuStrip_PHPfunctions;
            this.listBox_PHP_Functions3.Name = "listBox_PHP_Functions3";
            this.listBox_PHP_Functions3.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions3_SelectedIndexChanged);
            // 
            // listBox_MySQL1
            // 
            this.listBox_MySQL1.Location = new System.Drawing.Point(0, 228);
            this.listBox_MySQL1.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL1.Name = "listBox_MySQL1";
            this.listBox_MySQL1.DoubleClick += new System.EventHandler(this.listBox_MySQL1_DoubleClick);
            // 
            // listBox_MySQL_PHPfunctions
            // 
            this.listBox_MySQL_PHPfunctions.Location = new System.Drawing.Point(92, 228);
            this.listBox_MySQL_PHPfunctions.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL_PHPfunctions.Name = "listBox_MySQL_PHPfunctions";
            this.listBox_MySQL_PHPfunctions.DoubleClick += new System.EventHandler(this.listBox_MySQL_PHPfunctions_DoubleClick);
            // 
            // listBox_MySQL_Perl_functions
            // 
            this.listBox_MySQL_Perl_functions.Location = new System.Drawing.Point(184, 228);
            this.listBox_MySQL_Perl_functions.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL_Perl_functions.Name = "listBox_MySQL_Perl_functions";
            this.listBox_MySQL_Perl_functions.DoubleClick += new System.EventHandler(this.listBox_MySQL_PEARLfunctions_DoubleClick);
            // 
            // panel_SVG_Reference
            // 
            this.panel_SVG_Reference.Controls.Add(this.listBox_SVG_Filters);
            this.panel_SVG_Reference.Controls.Add(this.listBox_SVG_ObjectsList);
            this.panel_SVG_Reference.Controls.Add(this.label_SVG_ObjectsDescription);
            this.panel_SVG_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_SVG_Reference.Size = new System.Drawing.Size(274, 260);
            this.panel_SVG_Reference.Name = "panel_SVG_Reference";
            // 
            // listBox_SVG_Filters
            // 
            this.listBox_SVG_Filters.Location = new System.Drawing.Point(0, 0);
            this.listBox_SVG_Filters.Size = new System.Drawing.Size(273, 95);
            this.listBox_SVG_Filters.Name = "listBox_SVG_Filters";
            // 
            // listBox_SVG_ObjectsList
            // 
            this.listBox_SVG_ObjectsList.Location = new System.Drawing.Point(0, 98);
            this.listBox_SVG_ObjectsList.Size = new System.Drawing.Size(135, 158);
            this.listBox_SVG_ObjectsList.Name = "listBox_SVG_ObjectsList";
            this.listBox_SVG_ObjectsList.DoubleClick += new System.EventHandler(this.listBox_SVG_ObjectsList_DoubleClick);
            this.listBox_SVG_ObjectsList.SelectedIndexChanged += new System.EventHandler(this.listBox_SVG_ObjectsList_SelectedIndexChanged);
            // 
            // label_SVG_ObjectsDescription
            // 
            this.label_SVG_ObjectsDescription.Location = new System.Drawing.Point(138, 98);
            this.label_SVG_ObjectsDescription.Size = new System.Drawing.Size(135, 158);
            this.label_SVG_ObjectsDescription.Name = "label_SVG_ObjectsDescription";
            // 
            // panel_XSLT_Reference
            // 
            this.panel_XSLT_Reference.Controls.Add(this.listBox_XSLT_functions);
            this.panel_XSLT_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_XSLT_Reference.Size = new System.Drawing.Size(274, 160);
            this.panel_XSLT_Reference.Name = "panel_XSLT_Reference";
            // 
            // listBox_XSLT_functions
            // 
            this.listBox_XSLT_functions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_XSLT_functions.Name = "listBox_XSLT_functions";
            this.listBox_XSLT_functions.DoubleClick += new System.EventHandler(this.listBox_XSLT_functions_DoubleClick);
            this.listBox_XSLT_functions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_XSLT_functions_MouseDoubleClick);
            // 
            // panel_SMIL_Reference
            // 
            this.panel_SMIL_Reference.Controls.Add(this.listView_SMILE_Attributes);
            this.panel_SMIL_Reference.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_SMIL_Reference.Size = new System.Drawing.Size(274, 160);
            this.panel_SMIL_Reference.Name = "panel_SMIL_Reference";
            // 
            // listView_SMILE_Attributes
            // 
            this.listView_SMILE_Attributes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
});
            this.listView_SMILE_Attributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_SMILE_Attributes.View = System.Windows.Forms.View.List;
            this.listView_SMILE_Attributes.Name = "listView_SMILE_Attributes";
            this.listView_SMILE_Attributes.DoubleClick += new System.EventHandler(this.listView_SMILE_Attributes_DoubleClick);
            this.listView_SMILE_Attributes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView_SMILE_Attributes_KeyPress);
            // 
            // fenroRix_Button_Others_MultiImage
            // 
            this.fenroRix_Button_Others_MultiImage.Location = new System.Drawing.Point(3, 3);
            this.fenroRix_Button_Others_MultiImage.Size = new System.Drawing.Size(120, 24);
            this.fenroRix_Button_Others_MultiImage.Text = "Multi image";
            this.fenroRix_Button_Others_MultiImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Others_MultiImage.Name = "fenroRix_Button_Others_MultiImage";
            this.fenroRix_Button_Others_MultiImage.Click += new System.EventHandler(this.fenroRix_Button_Others_MultiImage_Click);
            // 
            // panel_Align
            // 
            this.panel_Align.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Align.AutoSize = true;
            this.panel_Align.Visible = false;
            this.panel_Align.Name = "panel_Align";
            this.panel_Align.VisibleChanged += new System.EventHandler(this.panel_Align_VisibleChanged);
            // 
            // treeView_Snippets
            // 
            this.treeView_Snippets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Snippets.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12});
            this.treeView_Snippets.Name = "treeView_Snippets";
            this.treeView_Snippets.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Snippets_NodeMouseDoubleClick);
            // 
            // panel_Left_Preview
            // 
            this.panel_Left_Preview.Controls.Add(this.label_LeftPanel_Preview_Tools_Tag);
            this.panel_Left_Preview.Controls.Add(this.listView_Left_Preview_Tools_Attributes);
            this.panel_Left_Preview.Controls.Add(this.textBox_Left_LPEC_NewValueText);
            this.panel_Left_Preview.Controls.Add(this.button_LPECadd);
            this.panel_Left_Preview.Controls.Add(this.button_LPECminus);
            this.panel_Left_Preview.Controls.Add(this.textBox_Left_LPEC_html);
            this.panel_Left_Preview.Controls.Add(this.textBox_Left_LPEC_title);
            this.panel_Left_Preview.Controls.Add(this.textBox_Left_LPEC_body);
            this.panel_Left_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Left_Preview.Visible = false;
            this.panel_Left_Preview.Name = "panel_Left_Preview";
            // 
            // label_LeftPanel_Preview_Tools_Tag
            // 
            this.label_LeftPanel_Preview_Tools_Tag.Location = new System.Drawing.Point(3, 3);
            this.label_LeftPanel_Preview_Tools_Tag.Size = new System.Drawing.Size(270, 20);
            this.label_LeftPanel_Preview_Tools_Tag.Text = "<>";
            this.label_LeftPanel_Preview_Tools_Tag.Name = "label_LeftPanel_Preview_Tools_Tag";
            // 
            // listView_Left_Preview_Tools_Attributes
            // 
            this.listView_Left_Preview_Tools_Attributes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Attribute,
            this.columnHeader_Value});
            this.listView_Left_Preview_Tools_Attributes.Location = new System.Drawing.Point(3, 25);
            this.listView_Left_Preview_Tools_Attributes.Size = new System.Drawing.Size(270, 200);
            this.listView_Left_Preview_Tools_Attributes.View = System.Windows.Forms.View.Details;
            this.listView_Left_Preview_Tools_Attributes.FullRowSelect = true;
            this.listView_Left_Preview_Tools_Attributes.MultiSelect = false;
            this.listView_Left_Preview_Tools_Attributes.Name = "listView_Left_Preview_Tools_Attributes";
            this.listView_Left_Preview_Tools_Attributes.ItemActivate += new System.EventHandler(this.listView_Left_Preview_Tools_Attributes_ItemActivate);
            // 
            // columnHeader_Attribute
            // 
            this.columnHeader_Attribute.Text = "Attribute";
            this.columnHeader_Attribute.Width = 100;
            // 
            // columnHeader_Value
            // 
            this.columnHeader_Value.Text = "Value";
            this.columnHeader_Value.Width = 160;
            // 
            // textBox_Left_LPEC_NewValueText
            // 
            this.textBox_Left_LPEC_NewValueText.Location = new System.Drawing.Point(3, 230);
            this.textBox_Left_LPEC_NewValueText.Size = new System.Drawing.Size(270, 20);
            this.textBox_Left_LPEC_NewValueText.Name = "textBox_Left_LPEC_NewValueText";
            this.textBox_Left_LPEC_NewValueText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Left_LPEC_NewValueText_KeyDown);
            this.textBox_Left_LPEC_NewValueText.Leave += new System.EventHandler(this.textBox_Left_LPEC_NewValueText_Leave);
            // 
            // button_LPECadd
            // 
            this.button_LPECadd.Location = new System.Drawing.Point(3, 255);
            this.button_LPECadd.Size = new System.Drawing.Size(30, 22);
            this.button_LPECadd.Text = "+";
            this.button_LPECadd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_LPECadd.Name = "button_LPECadd";
            this.button_LPECadd.Click += new System.EventHandler(this.button_LPECadd_Click);
            // 
            // button_LPECminus
            // 
            this.button_LPECminus.Location = new System.Drawing.Point(36, 255);
            this.button_LPECminus.Size = new System.Drawing.Size(30, 22);
            this.button_LPECminus.Text = "-";
            this.button_LPECminus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_LPECminus.Name = "button_LPECminus";
            this.button_LPECminus.Click += new System.EventHandler(this.button_LPECminus_Click);
            // 
            // textBox_Left_LPEC_html
            // 
            this.textBox_Left_LPEC_html.Location = new System.Drawing.Point(3, 285);
            this.textBox_Left_LPEC_html.Size = new System.Drawing.Size(270, 20);
            this.textBox_Left_LPEC_html.Name = "textBox_Left_LPEC_html";
            this.textBox_Left_LPEC_html.Leave += new System.EventHandler(this.textBox_Left_LPEC_html_Leave);
            // 
            // textBox_Left_LPEC_title
            // 
            this.textBox_Left_LPEC_title.Location = new System.Drawing.Point(3, 310);
            this.textBox_Left_LPEC_title.Size = new System.Drawing.Size(270, 20);
            this.textBox_Left_LPEC_title.Name = "textBox_Left_LPEC_title";
            this.textBox_Left_LPEC_title.Leave += new System.EventHandler(this.textBox_Left_LPEC_title_Leave);
            // 
            // textBox_Left_LPEC_body
            // 
            this.textBox_Left_LPEC_body.Location = new System.Drawing.Point(3, 335);
            this.textBox_Left_LPEC_body.Size = new System.Drawing.Size(270, 20);
            this.textBox_Left_LPEC_body.Name = "textBox_Left_LPEC_body";
            this.textBox_Left_LPEC_body.Leave += new System.EventHandler(this.textBox_Left_LPEC_body_Leave);
            // 
            // panel_LeftHide
            // 
            this.panel_LeftHide.Controls.Add(this.pictureBox_Hide_LeftPanelArrow);
            this.panel_LeftHide.Controls.Add(this.pictureBox_HidePanel_Image_Left);
            this.panel_LeftHide.Controls.Add(this.pictureBox_HidePanel_Image_Down);
            this.panel_LeftHide.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LeftHide.Size = new System.Drawing.Size(12, 600);
            this.panel_LeftHide.Name = "panel_LeftHide";
            // 
            // pictureBox_Hide_LeftPanelArrow
            // 
            this.pictureBox_Hide_LeftPanelArrow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Hide_LeftPanelArrow.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox_Hide_LeftPanelArrow.Name = "pictureBox_Hide_LeftPanelArrow";
            this.pictureBox_Hide_LeftPanelArrow.Click += new System.EventHandler(this.pictureBox_Hide_LeftPanelArrow_center_Click);
            this.pictureBox_Hide_LeftPanelArrow.MouseEnter += new System.EventHandler(this.pictureBox_LeftPanelHide_MouseEnter);
            // 
            // pictureBox_HidePanel_Image_Left
            // 
            this.pictureBox_HidePanel_Image_Left.Visible = false;
            this.pictureBox_HidePanel_Image_Left.Name = "pictureBox_HidePanel_Image_Left";
            // 
            // pictureBox_HidePanel_Image_Down
            // 
            this.pictureBox_HidePanel_Image_Down.Visible = false;
            this.pictureBox_HidePanel_Image_Down.Name = "pictureBox_HidePanel_Image_Down";
            // 
            // panel_Right
            // 
            this.panel_Right.Controls.Add(this.panel_PorterFTP_Mini);
            this.panel_Right.Controls.Add(this.panel_BrowsersChoice);
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.AutoSize = true;
            this.panel_Right.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_Right.WrapContents = false;
            this.panel_Right.Name = "panel_Right";
            // 
            // panel_PorterFTP_Mini
            // 
            this.panel_PorterFTP_Mini.Controls.Add(this.label__PorterFTP_Mini_ShowHide_Commands);
            this.panel_PorterFTP_Mini.Controls.Add(this.button_PorterFTP_Mini_Update);
            this.panel_PorterFTP_Mini.Controls.Add(this.pictureBox_PorterFTP_mini_Working);
            this.panel_PorterFTP_Mini.Controls.Add(this.pictureBox_PorterFTP_mini_updatedYES);
            this.panel_PorterFTP_Mini.Controls.Add(this.pictureBox_PorterFTP_mini_updatedNO);
            this.panel_PorterFTP_Mini.Controls.Add(this.linkLabel_PorterFTP_mini_set);
            this.panel_PorterFTP_Mini.Controls.Add(this.linkLabel_FTP_show_CommandsPanel);
            this.panel_PorterFTP_Mini.Size = new System.Drawing.Size(250, 90);
            this.panel_PorterFTP_Mini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_PorterFTP_Mini.Name = "panel_PorterFTP_Mini";
            // 
            // label__PorterFTP_Mini_ShowHide_Commands
            // 
            this.label__PorterFTP_Mini_ShowHide_Commands.Location = new System.Drawing.Point(2, 2);
            this.label__PorterFTP_Mini_ShowHide_Commands.Size = new System.Drawing.Size(16, 16);
            this.label__PorterFTP_Mini_ShowHide_Commands.Text = "<";
            this.label__PorterFTP_Mini_ShowHide_Commands.Name = "label__PorterFTP_Mini_ShowHide_Commands";
            this.label__PorterFTP_Mini_ShowHide_Commands.Click += new System.EventHandler(this.label__PorterFTP_Mini_ShowHide_Commands_Click);
            // 
            // button_PorterFTP_Mini_Update
            // 
            this.button_PorterFTP_Mini_Update.Location = new System.Drawing.Point(22, 2);
            this.button_PorterFTP_Mini_Update.Size = new System.Drawing.Size(120, 24);
            this.button_PorterFTP_Mini_Update.Text = "PorterFTP Mini: upload";
            this.button_PorterFTP_Mini_Update.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_PorterFTP_Mini_Update.Name = "button_PorterFTP_Mini_Update";
            this.button_PorterFTP_Mini_Update.Click += new System.EventHandler(this.button_PorterFTP_Mini_Update_Click);
            // 
            // pictureBox_PorterFTP_mini_Working
            // 
            this.pictureBox_PorterFTP_mini_Working.Location = new System.Drawing.Point(146, 6);
            this.pictureBox_PorterFTP_mini_Working.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_PorterFTP_mini_Working.Visible = false;
            this.pictureBox_PorterFTP_mini_Working.Name = "pictureBox_PorterFTP_mini_Working";
            // 
            // pictureBox_PorterFTP_mini_updatedYES
            // 
            this.pictureBox_PorterFTP_mini_updatedYES.Location = new System.Drawing.Point(166, 6);
            this.pictureBox_PorterFTP_mini_updatedYES.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_PorterFTP_mini_updatedYES.Visible = false;
            this.pictureBox_PorterFTP_mini_updatedYES.Name = "pictureBox_PorterFTP_mini_updatedYES";
            // 
            // pictureBox_PorterFTP_mini_updatedNO
            // 
            this.pictureBox_PorterFTP_mini_updatedNO.Location = new System.Drawing.Point(186, 6);
            this.pictureBox_PorterFTP_mini_updatedNO.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_PorterFTP_mini_updatedNO.Visible = false;
            this.pictureBox_PorterFTP_mini_updatedNO.Name = "pictureBox_PorterFTP_mini_updatedNO";
            // 
            // linkLabel_PorterFTP_mini_set
            // 
            this.linkLabel_PorterFTP_mini_set.Location = new System.Drawing.Point(22, 32);
            this.linkLabel_PorterFTP_mini_set.AutoSize = true;
            this.linkLabel_PorterFTP_mini_set.Text = "Settings";
            this.linkLabel_PorterFTP_mini_set.Name = "linkLabel_PorterFTP_mini_set";
            this.linkLabel_PorterFTP_mini_set.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PorterFTP_mini_set_LinkClicked);
            // 
            // linkLabel_FTP_show_CommandsPanel
            // 
            this.linkLabel_FTP_show_CommandsPanel.Location = new System.Drawing.Point(22, 52);
            this.linkLabel_FTP_show_CommandsPanel.AutoSize = true;
            this.linkLabel_FTP_show_CommandsPanel.Text = "Commands";
            this.linkLabel_FTP_show_CommandsPanel.Visible = false;
            this.linkLabel_FTP_show_CommandsPanel.Name = "linkLabel_FTP_show_CommandsPanel";
            this.linkLabel_FTP_show_CommandsPanel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FTP_show_CommandsPanel_LinkClicked);
            // 
            // panel_BrowsersChoice
            // 
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoice_1);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoice_2);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoice_3);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoice_4);
            this.panel_BrowsersChoice.Controls.Add(this.linkLabel_BrowsersChoice_set);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoiceImage_Default);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoiceImage_IE);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoiceImage_Firefox);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoiceImage_Opera);
            this.panel_BrowsersChoice.Controls.Add(this.pictureBox_BrowserChoiceImage_Safari);
            this.panel_BrowsersChoice.Size = new System.Drawing.Size(250, 70);
            this.panel_BrowsersChoice.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            this.panel_BrowsersChoice.Name = "panel_BrowsersChoice";
            this.panel_BrowsersChoice.Click += new System.EventHandler(this.panel_BrowsersChoice_Click);
            this.panel_BrowsersChoice.MouseLeave += new System.EventHandler(this.panel_BrowsersChoice_MouseLeave);
            this.panel_BrowsersChoice.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_BrowsersChoice_Paint);
            // 
            // pictureBox_BrowserChoice_1
            // 
            this.pictureBox_BrowserChoice_1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_BrowserChoice_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_BrowserChoice_1.Name = "pictureBox_BrowserChoice_1";
            this.pictureBox_BrowserChoice_1.Click += new System.EventHandler(this.pictureBox_BrowserChoice_1_Click);
            // 
            // pictureBox_BrowserChoice_2
            // 
            this.pictureBox_BrowserChoice_2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_BrowserChoice_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_BrowserChoice_2.Name = "pictureBox_BrowserChoice_2";
            this.pictureBox_BrowserChoice_2.Click += new System.EventHandler(this.pictureBox_BrowserChoice_2_Click);
            // 
            // pictureBox_BrowserChoice_3
            // 
            this.pictureBox_BrowserChoice_3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_BrowserChoice_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_BrowserChoice_3.Name = "pictureBox_BrowserChoice_3";
            this.pictureBox_BrowserChoice_3.Click += new System.EventHandler(this.pictureBox_BrowserChoice_3_Click);
            // 
            // pictureBox_BrowserChoice_4
            // 
            this.pictureBox_BrowserChoice_4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_BrowserChoice_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_BrowserChoice_4.Name = "pictureBox_BrowserChoice_4";
            this.pictureBox_BrowserChoice_4.Click += new System.EventHandler(this.pictureBox_BrowserChoice_4_Click);
            // 
            // linkLabel_BrowsersChoice_set
            // 
            this.linkLabel_BrowsersChoice_set.AutoSize = true;
            this.linkLabel_BrowsersChoice_set.Text = "Browsers";
            this.linkLabel_BrowsersChoice_set.Name = "linkLabel_BrowsersChoice_set";
            this.linkLabel_BrowsersChoice_set.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BrowsersChoice_set_LinkClicked);
            // 
            // pictureBox_BrowserChoiceImage_Default
            // 
            this.pictureBox_BrowserChoiceImage_Default.Visible = false;
            this.pictureBox_BrowserChoiceImage_Default.Name = "pictureBox_BrowserChoiceImage_Default";
            // 
            // pictureBox_BrowserChoiceImage_IE
            // 
            this.pictureBox_BrowserChoiceImage_IE.Visible = false;
            this.pictureBox_BrowserChoiceImage_IE.Name = "pictureBox_BrowserChoiceImage_IE";
            // 
            // pictureBox_BrowserChoiceImage_Firefox
            // 
            this.pictureBox_BrowserChoiceImage_Firefox.Visible = false;
            this.pictureBox_BrowserChoiceImage_Firefox.Name = "pictureBox_BrowserChoiceImage_Firefox";
            // 
            // pictureBox_BrowserChoiceImage_Opera
            // 
            this.pictureBox_BrowserChoiceImage_Opera.Visible = false;
            this.pictureBox_BrowserChoiceImage_Opera.Name = "pictureBox_BrowserChoiceImage_Opera";
            // 
            // pictureBox_BrowserChoiceImage_Safari
            // 
            this.pictureBox_BrowserChoiceImage_Safari.Visible = false;
            this.pictureBox_BrowserChoiceImage_Safari.Name = "pictureBox_BrowserChoiceImage_Safari";
            // 
            // panel_Browser
            // 
            this.panel_Browser.Controls.Add(this.panel_BrowserMiddle);
            this.panel_Browser.Controls.Add(this.panel_BrowserTop);
            this.panel_Browser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Browser.Size = new System.Drawing.Size(1000, 300);
            this.panel_Browser.Visible = false;
            this.panel_Browser.Name = "panel_Browser";
            this.panel_Browser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Browser_MouseDown);
            this.panel_Browser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Browser_MouseMove);
            this.panel_Browser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Browser_MouseUp);
            this.panel_Browser.SizeChanged += new System.EventHandler(this.panel_Browser_SizeChanged);
            // 
            // panel_BrowserMiddle
            // 
            this.panel_BrowserMiddle.Controls.Add(this.axWebBrowser1);
            this.panel_BrowserMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BrowserMiddle.Name = "panel_BrowserMiddle";
            this.panel_BrowserMiddle.Click += new System.EventHandler(this.panel_BrowserMiddle_Click);
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axWebBrowser1.Name = "axWebBrowser1";
            this.axWebBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.axWebBrowser1_DocumentCompleted);
            // 
            // panel_BrowserTop
            // 
            this.panel_BrowserTop.Controls.Add(this.label_Positioner_PreviewPanel);
            this.panel_BrowserTop.Controls.Add(this.button_Preview_Back);
            this.panel_BrowserTop.Controls.Add(this.button_Preview_Forward);
            this.panel_BrowserTop.Controls.Add(this.button_Preview_Refresh);
            this.panel_BrowserTop.Controls.Add(this.button_Preview_Messure);
            this.panel_BrowserTop.Controls.Add(this.button_Preview_Close);
            this.panel_BrowserTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_BrowserTop.Size = new System.Drawing.Size(1000, 28);
            this.panel_BrowserTop.Name = "panel_BrowserTop";
            // 
            // label_Positioner_PreviewPanel
            // 
            this.label_Positioner_PreviewPanel.Size = new System.Drawing.Size(40, 24);
            this.label_Positioner_PreviewPanel.Text = "= = =";
            this.label_Positioner_PreviewPanel.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.label_Positioner_PreviewPanel.Name = "label_Positioner_PreviewPanel";
            this.label_Positioner_PreviewPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Positioner_PreviewPanel_MouseDown);
            this.label_Positioner_PreviewPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Positioner_PreviewPanel_MouseUp);
            // 
            // button_Preview_Back
            // 
            this.button_Preview_Back.Size = new System.Drawing.Size(56, 24);
            this.button_Preview_Back.Text = "<";
            this.button_Preview_Back.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview_Back.Name = "button_Preview_Back";
            this.button_Preview_Back.Click += new System.EventHandler(this.button_Preview_Back_Click);
            // 
            // button_Preview_Forward
            // 
            this.button_Preview_Forward.Size = new System.Drawing.Size(56, 24);
            this.button_Preview_Forward.Text = ">";
            this.button_Preview_Forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview_Forward.Name = "button_Preview_Forward";
            this.button_Preview_Forward.Click += new System.EventHandler(this.button_Preview_Forward_Click);
            // 
            // button_Preview_Refresh
            // 
            this.button_Preview_Refresh.Size = new System.Drawing.Size(56, 24);
            this.button_Preview_Refresh.Text = "Refresh";
            this.button_Preview_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview_Refresh.Name = "button_Preview_Refresh";
            this.button_Preview_Refresh.Click += new System.EventHandler(this.button_BrowserRefresh_Click);
            // 
            // button_Preview_Messure
            // 
            this.button_Preview_Messure.Size = new System.Drawing.Size(56, 24);
            this.button_Preview_Messure.Text = "Measure";
            this.button_Preview_Messure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview_Messure.Name = "button_Preview_Messure";
            this.button_Preview_Messure.Click += new System.EventHandler(this.button_Messure_Click);
            // 
            // button_Preview_Close
            // 
            this.button_Preview_Close.Size = new System.Drawing.Size(56, 24);
            this.button_Preview_Close.Text = "Close";
            this.button_Preview_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Preview_Close.Name = "button_Preview_Close";
            this.button_Preview_Close.Click += new System.EventHandler(this.button_Preview_Close_Click);
            // 
            // panel_StartUp
            // 
            this.panel_StartUp.Controls.Add(this.pictureBox_Dormeza);
            this.panel_StartUp.Controls.Add(this.label_StartUp_Title);
            this.panel_StartUp.Controls.Add(this.button_Startup_NewFile);
            this.panel_StartUp.Controls.Add(this.button_Startup_Open);
            this.panel_StartUp.Controls.Add(this.linkLabel_BuyPROversion);
            this.panel_StartUp.Controls.Add(this.pictureBox_BuyPROversion);
            this.panel_StartUp.Controls.Add(this.panel_Startup_Files);
            this.panel_StartUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_StartUp.BackColor = System.Drawing.Color.White;
            this.panel_StartUp.Name = "panel_StartUp";
            this.panel_StartUp.SizeChanged += new System.EventHandler(this.panel_StartUp_SizeChanged);
            this.panel_StartUp.VisibleChanged += new System.EventHandler(this.panel_StartUp_VisibleChanged);
            // 
            // pictureBox_Dormeza
            // 
            this.pictureBox_Dormeza.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_Dormeza.Size = new System.Drawing.Size(200, 60);
            this.pictureBox_Dormeza.Name = "pictureBox_Dormeza";
            // 
            // label_StartUp_Title
            // 
            this.label_StartUp_Title.Location = new System.Drawing.Point(20, 90);
            this.label_StartUp_Title.AutoSize = true;
            this.label_StartUp_Title.Font = new System.Drawing.Font("Arial", 14F);
            this.label_StartUp_Title.Text = "Dormeza Web Editor";
            this.label_StartUp_Title.Name = "label_StartUp_Title";
            // 
            // button_Startup_NewFile
            // 
            this.button_Startup_NewFile.Location = new System.Drawing.Point(20, 130);
            this.button_Startup_NewFile.Size = new System.Drawing.Size(120, 28);
            this.button_Startup_NewFile.Text = "New document";
            this.button_Startup_NewFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Startup_NewFile.Name = "button_Startup_NewFile";
            this.button_Startup_NewFile.Click += new System.EventHandler(this.button_Startup_NewFile_Click);
            // 
            // button_Startup_Open
            // 
            this.button_Startup_Open.Location = new System.Drawing.Point(150, 130);
            this.button_Startup_Open.Size = new System.Drawing.Size(120, 28);
            this.button_Startup_Open.Text = "Open document";
            this.button_Startup_Open.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_Startup_Open.Name = "button_Startup_Open";
            this.button_Startup_Open.Click += new System.EventHandler(this.button_Startup_Open_Click);
            // 
            // linkLabel_BuyPROversion
            // 
            this.linkLabel_BuyPROversion.Location = new System.Drawing.Point(300, 136);
            this.linkLabel_BuyPROversion.AutoSize = true;
            this.linkLabel_BuyPROversion.Text = "Buy PRO version";
            this.linkLabel_BuyPROversion.Name = "linkLabel_BuyPROversion";
            this.linkLabel_BuyPROversion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BuyPROversion_LinkClicked);
            // 
            // pictureBox_BuyPROversion
            // 
            this.pictureBox_BuyPROversion.Location = new System.Drawing.Point(280, 134);
            this.pictureBox_BuyPROversion.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_BuyPROversion.Name = "pictureBox_BuyPROversion";
            // 
            // panel_Startup_Files
            // 
            this.panel_Startup_Files.Controls.Add(this.label_StartUp_RecentFiles);
            this.panel_Startup_Files.Controls.Add(this.pictureBox_LastOpenedFiles_1);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_StartUp_File1);
            this.panel_Startup_Files.Controls.Add(this.pictureBox_LastOpenedFiles_2);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_StartUp_File2);
            this.panel_Startup_Files.Controls.Add(this.pictureBox_LastOpenedFiles_3);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_StartUp_File3);
            this.panel_Startup_Files.Controls.Add(this.pictureBox_LastOpenedFiles_4);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_StartUp_File4);
            this.panel_Startup_Files.Controls.Add(this.pictureBox_LastOpenedFiles_5);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_StartUp_File5);
            this.panel_Startup_Files.Controls.Add(this.linkLabel_ClearRecentFiles);
            this.panel_Startup_Files.Location = new System.Drawing.Point(20, 180);
            this.panel_Startup_Files.Size = new System.Drawing.Size(600, 170);
            this.panel_Startup_Files.Name = "panel_Startup_Files";
            // 
            // label_StartUp_RecentFiles
            // 
            this.label_StartUp_RecentFiles.Location = new System.Drawing.Point(0, 0);
            this.label_StartUp_RecentFiles.AutoSize = true;
            this.label_StartUp_RecentFiles.Text = "Recently opened files:";
            this.label_StartUp_RecentFiles.Name = "label_StartUp_RecentFiles";
            // 
            // pictureBox_LastOpenedFiles_1
            // 
            this.pictureBox_LastOpenedFiles_1.Location = new System.Drawing.Point(0, 27);
            this.pictureBox_LastOpenedFiles_1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LastOpenedFiles_1.Visible = false;
            this.pictureBox_LastOpenedFiles_1.Name = "pictureBox_LastOpenedFiles_1";
            // 
            // linkLabel_StartUp_File1
            // 
            this.linkLabel_StartUp_File1.Location = new System.Drawing.Point(20, 27);
            this.linkLabel_StartUp_File1.AutoSize = true;
            this.linkLabel_StartUp_File1.Text = " ";
            this.linkLabel_StartUp_File1.Name = "linkLabel_StartUp_File1";
            this.linkLabel_StartUp_File1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StartUp_File1_LinkClicked);
            // 
            // pictureBox_LastOpenedFiles_2
            // 
            this.pictureBox_LastOpenedFiles_2.Location = new System.Drawing.Point(0, 49);
            this.pictureBox_LastOpenedFiles_2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LastOpenedFiles_2.Visible = false;
            this.pictureBox_LastOpenedFiles_2.Name = "pictureBox_LastOpenedFiles_2";
            // 
            // linkLabel_StartUp_File2
            // 
            this.linkLabel_StartUp_File2.Location = new System.Drawing.Point(20, 49);
            this.linkLabel_StartUp_File2.AutoSize = true;
            this.linkLabel_StartUp_File2.Text = " ";
            this.linkLabel_StartUp_File2.Name = "linkLabel_StartUp_File2";
            this.linkLabel_StartUp_File2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StartUp_File2_LinkClicked);
            // 
            // pictureBox_LastOpenedFiles_3
            // 
            this.pictureBox_LastOpenedFiles_3.Location = new System.Drawing.Point(0, 71);
            this.pictureBox_LastOpenedFiles_3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LastOpenedFiles_3.Visible = false;
            this.pictureBox_LastOpenedFiles_3.Name = "pictureBox_LastOpenedFiles_3";
            // 
            // linkLabel_StartUp_File3
            // 
            this.linkLabel_StartUp_File3.Location = new System.Drawing.Point(20, 71);
            this.linkLabel_StartUp_File3.AutoSize = true;
            this.linkLabel_StartUp_File3.Text = " ";
            this.linkLabel_StartUp_File3.Name = "linkLabel_StartUp_File3";
            this.linkLabel_StartUp_File3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StartUp_File3_LinkClicked);
            // 
            // pictureBox_LastOpenedFiles_4
            // 
            this.pictureBox_LastOpenedFiles_4.Location = new System.Drawing.Point(0, 93);
            this.pictureBox_LastOpenedFiles_4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LastOpenedFiles_4.Visible = false;
            this.pictureBox_LastOpenedFiles_4.Name = "pictureBox_LastOpenedFiles_4";
            // 
            // linkLabel_StartUp_File4
            // 
            this.linkLabel_StartUp_File4.Location = new System.Drawing.Point(20, 93);
            this.linkLabel_StartUp_File4.AutoSize = true;
            this.linkLabel_StartUp_File4.Text = " ";
            this.linkLabel_StartUp_File4.Name = "linkLabel_StartUp_File4";
            this.linkLabel_StartUp_File4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StartUp_File4_LinkClicked);
            // 
            // pictureBox_LastOpenedFiles_5
            // 
            this.pictureBox_LastOpenedFiles_5.Location = new System.Drawing.Point(0, 115);
            this.pictureBox_LastOpenedFiles_5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_LastOpenedFiles_5.Visible = false;
            this.pictureBox_LastOpenedFiles_5.Name = "pictureBox_LastOpenedFiles_5";
            // 
            // linkLabel_StartUp_File5
            // 
            this.linkLabel_StartUp_File5.Location = new System.Drawing.Point(20, 115);
            this.linkLabel_StartUp_File5.AutoSize = true;
            this.linkLabel_StartUp_File5.Text = " ";
            this.linkLabel_StartUp_File5.Name = "linkLabel_StartUp_File5";
            this.linkLabel_StartUp_File5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StartUp_File5_LinkClicked);
            // 
            // linkLabel_ClearRecentFiles
            // 
            this.linkLabel_ClearRecentFiles.Location = new System.Drawing.Point(20, 145);
            this.linkLabel_ClearRecentFiles.AutoSize = true;
            this.linkLabel_ClearRecentFiles.Text = "Clear the list";
            this.linkLabel_ClearRecentFiles.Name = "linkLabel_ClearRecentFiles";
            this.linkLabel_ClearRecentFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ClearRecentFiles_LinkClicked);
            // 
            // panel_FTP_commands
            // 
            this.panel_FTP_commands.Controls.Add(this.label_FTP_commands_Close);
            this.panel_FTP_commands.Controls.Add(this.listBox_PorterFTP_Mini_Commands);
            this.panel_FTP_commands.Size = new System.Drawing.Size(300, 200);
            this.panel_FTP_commands.Visible = false;
            this.panel_FTP_commands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_FTP_commands.Name = "panel_FTP_commands";
            // 
            // label_FTP_commands_Close
            // 
            this.label_FTP_commands_Close.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_FTP_commands_Close.Size = new System.Drawing.Size(300, 16);
            this.label_FTP_commands_Close.Text = "x";
            this.label_FTP_commands_Close.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FTP_commands_Close.Name = "label_FTP_commands_Close";
            this.label_FTP_commands_Close.Click += new System.EventHandler(this.label_FTP_commands_Close_Click);
            // 
            // listBox_PorterFTP_Mini_Commands
            // 
            this.listBox_PorterFTP_Mini_Commands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_PorterFTP_Mini_Commands.Name = "listBox_PorterFTP_Mini_Commands";
            // 
            // ToolTip_ShowHelpPopup
            // 
            this.ToolTip_ShowHelpPopup.Size = new System.Drawing.Size(250, 80);
            this.ToolTip_ShowHelpPopup.Visible = false;
            this.ToolTip_ShowHelpPopup.Name = "ToolTip_ShowHelpPopup";
            this.ToolTip_ShowHelpPopup.Paint += new System.Windows.Forms.PaintEventHandler(this.label_ShowHelpPopup_Paint);
            // 
            // toolTip1
            // 
            // 
            // timer_ShowHelpPopup
            // 
            this.timer_ShowHelpPopup.Interval = 5000;
            this.timer_ShowHelpPopup.Tick += new System.EventHandler(this.timer_ShowHelpPopup_Tick);
            // 
            // timer_PorterFTP_Mini
            // 
            this.timer_PorterFTP_Mini.Interval = 3000;
            this.timer_PorterFTP_Mini.Tick += new System.EventHandler(this.timer_PorterFTP_Mini_Tick);
            // 
            // timer_DocumentsButtons
            // 
            this.timer_DocumentsButtons.Interval = 300;
            this.timer_DocumentsButtons.Enabled = true;
            this.timer_DocumentsButtons.Tick += new System.EventHandler(this.timer_DocumentsButtons_Tick);
            // 
            // Dormeza_Web_Editor_Form
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel_StartUp);
            this.Controls.Add(this.panel_Browser);
            this.Controls.Add(this.panel_LeftHide);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_MiddleTop);
            this.Controls.Add(this.panel_Favorites);
            this.Controls.Add(this.panel_Up);
            this.Controls.Add(this.statusStrip_Main);
            this.Controls.Add(this.menuStrip_Main);
            this.Controls.Add(this.panel_FTP_commands);
            this.Controls.Add(this.ToolTip_ShowHelpPopup);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "Dormeza_Web_Editor_Form";
            this.Text = "Dormeza Web Editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dormeza_Web_Editor_Form_FormClosing);
            this.Load += new System.EventHandler(this.Dormeza_Web_Editor_Form_Load);
            this.MdiChildActivate += new System.EventHandler(this.Dormeza_Web_Editor_Form_MdiChildActivate);
            this.Shown += new System.EventHandler(this.Dormeza_Web_Editor_Form_Shown);
            this.SizeChanged += new System.EventHandler(this.Dormeza_Web_Editor_Form_SizeChanged);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.contextMenuStrip_UserButtons.ResumeLayout(false);
            this.contextMenuStrip_PHPfunctions.ResumeLayout(false);
            this.panel_Up.ResumeLayout(false);
            this.panel_Up.PerformLayout();
            this.panel_UndoRedo.ResumeLayout(false);
            this.panel_UndoRedo.PerformLayout();
            this.panel_UpSeparator.ResumeLayout(false);
            this.panel_UpSeparator.PerformLayout();
            this.panel_Tools.ResumeLayout(false);
            this.panel_Tools.PerformLayout();
            this.panel_Favorites.ResumeLayout(false);
            this.panel_Favorites.PerformLayout();
            this.panel_MiddleTop.ResumeLayout(false);
            this.panel_MiddleTop.PerformLayout();
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.panel_Left.PerformLayout();
            this.tabControl_KEYWORDS.ResumeLayout(false);
            this.tabControl_KEYWORDS.PerformLayout();
            this.tabPage_XHTML.ResumeLayout(false);
            this.tabPage_XHTML.PerformLayout();
            this.tabPageCSS.ResumeLayout(false);
            this.tabPageCSS.PerformLayout();
            this.tabPageJS.ResumeLayout(false);
            this.tabPageJS.PerformLayout();
            this.tabPage_PHP.ResumeLayout(false);
            this.tabPage_PHP.PerformLayout();
            this.tabPage_SVG.ResumeLayout(false);
            this.tabPage_SVG.PerformLayout();
            this.tabPage_XSLT.ResumeLayout(false);
            this.tabPage_XSLT.PerformLayout();
            this.tabPage_RSS.ResumeLayout(false);
            this.tabPage_RSS.PerformLayout();
            this.tabPage_SMIL.ResumeLayout(false);
            this.tabPage_SMIL.PerformLayout();
            this.tabPage_WML.ResumeLayout(false);
            this.tabPage_WML.PerformLayout();
            this.tabPage_Others.ResumeLayout(false);
            this.tabPage_Others.PerformLayout();
            this.tabPage_Snippets.ResumeLayout(false);
            this.tabPage_Snippets.PerformLayout();
            this.panel_XHTML_Reference.ResumeLayout(false);
            this.panel_XHTML_Reference.PerformLayout();
            this.panel_CSS_Reference.ResumeLayout(false);
            this.panel_CSS_Reference.PerformLayout();
            this.panel_JS_Reference.ResumeLayout(false);
            this.panel_JS_Reference.PerformLayout();
            this.panel_PHP_Reference.ResumeLayout(false);
            this.panel_PHP_Reference.PerformLayout();
            this.panel_PHP_functions_Search.ResumeLayout(false);
            this.panel_PHP_functions_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PHP_FunctionSearch_Show)).EndInit();
            this.panel_SVG_Reference.ResumeLayout(false);
            this.panel_SVG_Reference.PerformLayout();
            this.panel_XSLT_Reference.ResumeLayout(false);
            this.panel_XSLT_Reference.PerformLayout();
            this.panel_SMIL_Reference.ResumeLayout(false);
            this.panel_SMIL_Reference.PerformLayout();
            this.panel_Align.ResumeLayout(false);
            this.panel_Align.PerformLayout();
            this.panel_Left_Preview.ResumeLayout(false);
            this.panel_Left_Preview.PerformLayout();
            this.panel_LeftHide.ResumeLayout(false);
            this.panel_LeftHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Hide_LeftPanelArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HidePanel_Image_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_HidePanel_Image_Down)).EndInit();
            this.panel_Right.ResumeLayout(false);
            this.panel_Right.PerformLayout();
            this.panel_PorterFTP_Mini.ResumeLayout(false);
            this.panel_PorterFTP_Mini.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_Working)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_updatedYES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PorterFTP_mini_updatedNO)).EndInit();
            this.panel_BrowsersChoice.ResumeLayout(false);
            this.panel_BrowsersChoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoice_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_IE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Firefox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Opera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BrowserChoiceImage_Safari)).EndInit();
            this.panel_Browser.ResumeLayout(false);
            this.panel_Browser.PerformLayout();
            this.panel_BrowserMiddle.ResumeLayout(false);
            this.panel_BrowserMiddle.PerformLayout();
            this.panel_BrowserTop.ResumeLayout(false);
            this.panel_BrowserTop.PerformLayout();
            this.panel_StartUp.ResumeLayout(false);
            this.panel_StartUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Dormeza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BuyPROversion)).EndInit();
            this.panel_Startup_Files.ResumeLayout(false);
            this.panel_Startup_Files.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LastOpenedFiles_5)).EndInit();
            this.panel_FTP_commands.ResumeLayout(false);
            this.panel_FTP_commands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFiles;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFile1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFile2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFile3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFile4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_recentFile5;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indentIncreaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indentDecreaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uncommentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specialCharactersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem favoriteTagsPanelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Hide_Show_LeftPanel;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_CodeReferencesPanel;
        private System.Windows.Forms.ToolStripMenuItem folderBrowserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unzoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoom50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoom150ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoom200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Snippets;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Snippets_Show;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Snippets_Edit;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineValidatorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_HTMLvalidator;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CSSvalidator;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RSSvalidator;
        private System.Windows.Forms.ToolStripMenuItem favoriteProgramsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fTPProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resourcesWorkshopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multifileProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem favoriteProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_externalWindowsExplorer;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czechToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GettingStarted;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_UserGuide;
        private System.Windows.Forms.ToolStripMenuItem codeHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_OnlinetFunctionReference;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_CheckUpdates;
        private System.Windows.Forms.ToolStripMenuItem bugerrorReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_UsersForum;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_buyPROVersion;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_UserButtons;
        private System.Windows.Forms.ToolStripMenuItem setCodeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PHPfunctions;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PHPInsert;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Message;
        private System.Windows.Forms.FlowLayoutPanel panel_Up;
        private System.Windows.Forms.FlowLayoutPanel panel_UndoRedo;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_NEW;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_OPEN;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_SAVE;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_SAVEALL;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Undo;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Redo;
        private System.Windows.Forms.Panel panel_UpSeparator;
        private System.Windows.Forms.FlowLayoutPanel panel_Tools;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_CodeSearch;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_IndentIncrease;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_IndentDecrease;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_InsertComments;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_UninsertComments;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Text;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Image;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Link;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Object;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Div;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Inserts_Span;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Files;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_ColorCode;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_User1;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_User2;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_User3;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_User4;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_ExternalWindowsExplorer;
        private System.Windows.Forms.FlowLayoutPanel panel_Favorites;
        private System.Windows.Forms.Label label_napisFavorite;
        private System.Windows.Forms.FlowLayoutPanel panel_MiddleTop;
        private FENRORIX.WinForms.Controls.FENRORIX_TabButton_ button_doc1;
        private FENRORIX.WinForms.Controls.FENRORIX_TabButton_ button_doc2;
        private FENRORIX.WinForms.Controls.FENRORIX_TabButton_ button_doc3;
        private FENRORIX.WinForms.Controls.FENRORIX_TabButton_ button_doc4;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.TabControl tabControl_KEYWORDS;
        private System.Windows.Forms.TabPage tabPage_XHTML;
        private System.Windows.Forms.TabPage tabPageCSS;
        private System.Windows.Forms.TabPage tabPageJS;
        private System.Windows.Forms.TabPage tabPage_PHP;
        private System.Windows.Forms.TabPage tabPage_SVG;
        private System.Windows.Forms.TabPage tabPage_XSLT;
        private System.Windows.Forms.TabPage tabPage_RSS;
        private System.Windows.Forms.TabPage tabPage_SMIL;
        private System.Windows.Forms.TabPage tabPage_WML;
        private System.Windows.Forms.TabPage tabPage_Others;
        private System.Windows.Forms.TabPage tabPage_Snippets;
        private System.Windows.Forms.Panel panel_XHTML_Reference;
        private System.Windows.Forms.ListBox listBox_XForms_Functions;
        private System.Windows.Forms.ListBox listBox_XML_DOM_Events;
        private System.Windows.Forms.Panel panel_CSS_Reference;
        private System.Windows.Forms.TreeView tree_CSS_keywords;
        private System.Windows.Forms.ListBox listBox_CSS_keywordValues;
        private System.Windows.Forms.Panel panel_JS_Reference;
        private System.Windows.Forms.TreeView treeView_JS_XMLHttpRequestObject;
        private System.Windows.Forms.Panel panel_PHP_Reference;
        private System.Windows.Forms.Panel panel_PHP_functions_Search;
        private System.Windows.Forms.TextBox textBox_PHP_functions_Search;
        private System.Windows.Forms.PictureBox pictureBox_PHP_FunctionSearch_Show;
        private System.Windows.Forms.ListBox listBox_PHP_Functions1;
        private System.Windows.Forms.ListBox listBox_PHP_Functions2;
        private System.Windows.Forms.ListBox listBox_PHP_Functions3;
        private System.Windows.Forms.ListBox listBox_MySQL1;
        private System.Windows.Forms.ListBox listBox_MySQL_PHPfunctions;
        private System.Windows.Forms.ListBox listBox_MySQL_Perl_functions;
        private System.Windows.Forms.Panel panel_SVG_Reference;
        private System.Windows.Forms.ListBox listBox_SVG_Filters;
        private System.Windows.Forms.ListBox listBox_SVG_ObjectsList;
        private System.Windows.Forms.Label label_SVG_ObjectsDescription;
        private System.Windows.Forms.Panel panel_XSLT_Reference;
        private System.Windows.Forms.ListBox listBox_XSLT_functions;
        private System.Windows.Forms.Panel panel_SMIL_Reference;
        private System.Windows.Forms.ListView listView_SMILE_Attributes;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Others_MultiImage;
        private System.Windows.Forms.FlowLayoutPanel panel_Align;
        private System.Windows.Forms.TreeView treeView_Snippets;
        private System.Windows.Forms.Panel panel_Left_Preview;
        private System.Windows.Forms.Label label_LeftPanel_Preview_Tools_Tag;
        private System.Windows.Forms.ListView listView_Left_Preview_Tools_Attributes;
        private System.Windows.Forms.ColumnHeader columnHeader_Attribute;
        private System.Windows.Forms.ColumnHeader columnHeader_Value;
        private System.Windows.Forms.TextBox textBox_Left_LPEC_NewValueText;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_LPECadd;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_LPECminus;
        private System.Windows.Forms.TextBox textBox_Left_LPEC_html;
        private System.Windows.Forms.TextBox textBox_Left_LPEC_title;
        private System.Windows.Forms.TextBox textBox_Left_LPEC_body;
        private System.Windows.Forms.Panel panel_LeftHide;
        private System.Windows.Forms.PictureBox pictureBox_Hide_LeftPanelArrow;
        private System.Windows.Forms.PictureBox pictureBox_HidePanel_Image_Left;
        private System.Windows.Forms.PictureBox pictureBox_HidePanel_Image_Down;
        private System.Windows.Forms.FlowLayoutPanel panel_Right;
        private System.Windows.Forms.Panel panel_PorterFTP_Mini;
        private System.Windows.Forms.Label label__PorterFTP_Mini_ShowHide_Commands;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_PorterFTP_Mini_Update;
        private System.Windows.Forms.PictureBox pictureBox_PorterFTP_mini_Working;
        private System.Windows.Forms.PictureBox pictureBox_PorterFTP_mini_updatedYES;
        private System.Windows.Forms.PictureBox pictureBox_PorterFTP_mini_updatedNO;
        private System.Windows.Forms.LinkLabel linkLabel_PorterFTP_mini_set;
        private System.Windows.Forms.LinkLabel linkLabel_FTP_show_CommandsPanel;
        private System.Windows.Forms.FlowLayoutPanel panel_BrowsersChoice;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoice_1;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoice_2;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoice_3;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoice_4;
        private System.Windows.Forms.LinkLabel linkLabel_BrowsersChoice_set;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoiceImage_Default;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoiceImage_IE;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoiceImage_Firefox;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoiceImage_Opera;
        private System.Windows.Forms.PictureBox pictureBox_BrowserChoiceImage_Safari;
        private System.Windows.Forms.Panel panel_Browser;
        private System.Windows.Forms.Panel panel_BrowserMiddle;
        private System.Windows.Forms.WebBrowser axWebBrowser1;
        private System.Windows.Forms.FlowLayoutPanel panel_BrowserTop;
        private System.Windows.Forms.Label label_Positioner_PreviewPanel;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview_Back;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview_Forward;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview_Refresh;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview_Messure;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Preview_Close;
        private System.Windows.Forms.Panel panel_StartUp;
        private System.Windows.Forms.PictureBox pictureBox_Dormeza;
        private System.Windows.Forms.Label label_StartUp_Title;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Startup_NewFile;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ button_Startup_Open;
        private System.Windows.Forms.LinkLabel linkLabel_BuyPROversion;
        private System.Windows.Forms.PictureBox pictureBox_BuyPROversion;
        private System.Windows.Forms.Panel panel_Startup_Files;
        private System.Windows.Forms.Label label_StartUp_RecentFiles;
        private System.Windows.Forms.PictureBox pictureBox_LastOpenedFiles_1;
        private System.Windows.Forms.LinkLabel linkLabel_StartUp_File1;
        private System.Windows.Forms.PictureBox pictureBox_LastOpenedFiles_2;
        private System.Windows.Forms.LinkLabel linkLabel_StartUp_File2;
        private System.Windows.Forms.PictureBox pictureBox_LastOpenedFiles_3;
        private System.Windows.Forms.LinkLabel linkLabel_StartUp_File3;
        private System.Windows.Forms.PictureBox pictureBox_LastOpenedFiles_4;
        private System.Windows.Forms.LinkLabel linkLabel_StartUp_File4;
        private System.Windows.Forms.PictureBox pictureBox_LastOpenedFiles_5;
        private System.Windows.Forms.LinkLabel linkLabel_StartUp_File5;
        private System.Windows.Forms.LinkLabel linkLabel_ClearRecentFiles;
        private System.Windows.Forms.Panel panel_FTP_commands;
        private System.Windows.Forms.Label label_FTP_commands_Close;
        private System.Windows.Forms.ListBox listBox_PorterFTP_Mini_Commands;
        private FENRORIX.WinForms.Controls.FENRORIX_ToolTip ToolTip_ShowHelpPopup;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer_ShowHelpPopup;
        private System.Windows.Forms.Timer timer_PorterFTP_Mini;
        private System.Windows.Forms.Timer timer_DocumentsButtons;
    }
}
