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
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("open(method, url, async)");
            treeNode13.Tag = "open(method, url, async) - Specifies the method, URL and other attributes of a request.";
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("send(content)");
            treeNode14.Tag = "send(content) - Sends the request (content is for POST).";
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("abort()");
            treeNode15.Tag = "abort() - Stops the current request.";
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("setRequestHeader(label, value)");
            treeNode16.Tag = "setRequestHeader(label, value) - Adds a label/value pair to the header to be sent.";
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("getAllResponseHeaders()");
            treeNode17.Tag = "getAllResponseHeaders() - Returns the complete set of HTTP headers as a string.";
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("getResponseHeader(label)");
            treeNode18.Tag = "getResponseHeader(label) - Returns the value of the given HTTP header.";
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("onreadystatechange");
            treeNode19.Tag = "onreadystatechange - An event handler for an event that fires at every state change.";
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("readyState");
            treeNode20.Tag = "readyState - The state of the object: 0 uninitialized, 1 loading, 2 loaded, 3 interactive, 4 complete.";
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("responseText");
            treeNode21.Tag = "responseText - The response as a string.";
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("responseXML");
            treeNode22.Tag = "responseXML - The response as XML (a DOM document).";
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("status");
            treeNode23.Tag = "status - The HTTP status code as a number (404 \"Not Found\", 200 \"OK\").";
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("statusText");
            treeNode24.Tag = "statusText - The HTTP status as a string (\"Not Found\", \"OK\").";
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("XMLHttpRequest", new System.Windows.Forms.TreeNode[] {treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19, treeNode20, treeNode21, treeNode22, treeNode23, treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("background");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("background-color");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("background-image");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("background-repeat");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("background-position");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("background-attachment");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Background", new System.Windows.Forms.TreeNode[] {treeNode26, treeNode27, treeNode28, treeNode29, treeNode30, treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("border");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("border-width");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("border-style");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("border-color");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Border", new System.Windows.Forms.TreeNode[] {treeNode33, treeNode34, treeNode35, treeNode36});
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("margin");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("padding");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("width");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("height");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Box", new System.Windows.Forms.TreeNode[] {treeNode38, treeNode39, treeNode40, treeNode41});
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("font");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("font-family");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("font-size");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("font-style");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("font-weight");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Font", new System.Windows.Forms.TreeNode[] {treeNode43, treeNode44, treeNode45, treeNode46, treeNode47});
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("color");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("text-align");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("text-decoration");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("text-indent");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("line-height");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("letter-spacing");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Text", new System.Windows.Forms.TreeNode[] {treeNode49, treeNode50, treeNode51, treeNode52, treeNode53, treeNode54});
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("position");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("top");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("left");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("right");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("bottom");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("z-index");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("float");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("clear");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("display");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("visibility");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("overflow");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Positioning", new System.Windows.Forms.TreeNode[] {treeNode56, treeNode57, treeNode58, treeNode59, treeNode60, treeNode61, treeNode62, treeNode63, treeNode64, treeNode65, treeNode66});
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
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unorderedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.definitionListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multimediaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.MenuItem_CheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.bugerrorReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_UsersForum = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_buyPROVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_UserButtons = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_PHPfunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_PHPInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_OnlinetFunctionReference = new System.Windows.Forms.ToolStripMenuItem();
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
            this.flowLayoutPanel_XHTML = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_CSS = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_JS = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_PHP = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_SVG = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_XSLT = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_RSS = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_SMIL = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_WML = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_Others = new System.Windows.Forms.FlowLayoutPanel();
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
            this.label_BrowsersList_Show = new System.Windows.Forms.Label();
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
            this.label_Palette_1 = new System.Windows.Forms.Label();
            this.compartD_Button_WML_meta = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_template = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_comment = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_Tables = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_tr = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_td = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_b = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_big = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_i = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_u = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_small = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_em = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_strong = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_p = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_br = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_anchor = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_ahref = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_picture = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_InputField = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_CheckBox = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_Radio = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_FieldSet = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_optgroup = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_go = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_prev = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_refresh = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_noop = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_timer = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_setvar = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_do = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_onevent = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_postfield = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.compartD_Button_WML_PasswordInput = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_2 = new System.Windows.Forms.Label();
            this.compartD_Button_PictureGaleriePresentationWizard = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_Others_LoginFormWizard = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SlideShow = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_MenuWizard = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_3 = new System.Windows.Forms.Label();
            this.fenroRix_Button_SVG_externalSVG = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_line = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_rectangle = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_circle = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_polyline = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_RoundedCornersRectangle = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_ellipse = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_polygon = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_path = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_LinearGradient = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_RadialGradient = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SVG_Filters = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_4 = new System.Windows.Forms.Label();
            this.fenroRix_Button_XSLT_ExternalXSL = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_Definition = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_applyImports = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_applyTemplates = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_attribute = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_attributeSet = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_callTemplate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_choose = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_comment = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_copy = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_copyOf = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_decimalFormat = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_element = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_fallback = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_forEach = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_if = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_import = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_include = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_key = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_message = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_namespaceAlias = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_number = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_otherwise = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_output = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_param = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_preserveSpace = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_processingInstruction = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_sort = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_stripSpace = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_stylesheet = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_template = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_text = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_transform = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_valueOf = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_variable = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_when = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XSLT_withParam = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_5 = new System.Windows.Forms.Label();
            this.fenroRix_Button_RSS_WIZARD = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_rss = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_channel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_category = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_cloud = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_copyright = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_description = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_docs = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_generator = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_image = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_language = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_lastBuildDate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_link = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_managingEdit = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_pubDate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_skipDays = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_skipHours = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_textInput = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_AutodiscoveryLink = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_title = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_ttl = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_webMaster = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_author = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_category_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_comments = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_description_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_enclosure = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_guid = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_link_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_pubDate_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_source = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_RSS_title_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_6 = new System.Windows.Forms.Label();
            this.linkLabel_PHPfunctions_j = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_k = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_l = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_m = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_n = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_o = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_p = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_q = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_r = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_s = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_t = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_u = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_v = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_w = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_x = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_y = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_z = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_a = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_b = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_c = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_d = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_e = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_f = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_g = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_h = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHPfunctions_i = new System.Windows.Forms.LinkLabel();
            this.fenroRix_Button_Align_PositionX_Y = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_7 = new System.Windows.Forms.Label();
            this.fenroRix_Button_HTML_FileField = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_HTML_Label = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_HTML_li = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_HTML_navigationList = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_HTML_nl = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_HTML_Date = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_8 = new System.Windows.Forms.Label();
            this.fenroRix_Button_Javascript_Window = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.linkLabel_JS_window = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_document = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_style = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_function = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_var = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_ifelse = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_for = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_while = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_switch = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_GetElementById = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_getElementsByName = new System.Windows.Forms.LinkLabel();
            this.linkLabel_JS_getElementsByTagName = new System.Windows.Forms.LinkLabel();
            this.fenroRix_Button_JS_GetXmlHttpObject = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_JS_handler = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_9 = new System.Windows.Forms.Label();
            this.fenroRix_Button_PHP_Tag = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_PHP_comments = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_PHP_brackets = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.linkLabel_PHP_function = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_ifelse = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_questionmark = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_for = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_foreach = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_while = new System.Windows.Forms.LinkLabel();
            this.linkLabel_PHP_switch = new System.Windows.Forms.LinkLabel();
            this.label_Palette_10 = new System.Windows.Forms.Label();
            this.fenroRix_Button_XHTML2_section = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_separator = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_h = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_listener = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_model = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_instance = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_bind = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_submission = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_input = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_submit = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_textarea = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_label = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_upload = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_secret = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_group = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_item = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_select = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_select1 = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_choices = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_trigger = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_filename = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_output = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_range = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_switch = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_case = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_alert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_help = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_hint = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_action = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_reset = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_load = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_send = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_insert = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_delete = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_copy = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_toggle = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_message = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_setfocus = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_setindex = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_setvalue = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_itemset = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_value = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_dispatch = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_rebuild = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_recalculate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_repeat = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_revalidate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_refresh = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_prompt = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_extension = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML2_XForms_mediatype = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_h = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_section = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_handler = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_blockcode = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_nl = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_11 = new System.Windows.Forms.Label();
            this.fenroRix_Button_XHTML_XForms_data = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_12 = new System.Windows.Forms.Label();
            this.fenroRix_Button_XFrames_Wizard = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_frames = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_head = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_title = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_style = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_row = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_column = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XForms_frame = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_13 = new System.Windows.Forms.Label();
            this.fenroRix_Button_XHTML_Ruby_ruby = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_Ruby_rbc = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_Ruby_rtc = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_Ruby_rb = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_Ruby_rt = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_XHTML_Ruby_rp = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_Favorites_ColorPicker = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_Favorite_li = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_14 = new System.Windows.Forms.Label();
            this.fenroRix_Button_SMIL_body = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_head = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_smil = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_excl = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_par = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_seq = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_priorityClass = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_a = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_anchor = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_animate = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_animateColor = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_animation = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_animateMotion = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_area = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_audio = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_brush = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_img = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_customAttributes = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_customTest = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_layout = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_meta = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_metadata = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_param = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_paramGroup = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_prefetch = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_ref = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_region = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_regPoint = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_root_layout = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_set = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_switch = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_text = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_video = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_textstream = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_topLayout = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_transition = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_transitionFilter = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_begin = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_dur = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_repeatCount = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.fenroRix_Button_SMIL_Visual_Editor = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.label_Palette_15 = new System.Windows.Forms.Label();
            this.linkLabel_CSS_Position = new System.Windows.Forms.LinkLabel();
            this.linkLabel_CSSwidthheight = new System.Windows.Forms.LinkLabel();
            this.linkLabel_CSSbackground = new System.Windows.Forms.LinkLabel();
            this.linkLabel_CSSmarginpadding = new System.Windows.Forms.LinkLabel();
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
            this.flowLayoutPanel_XHTML.SuspendLayout();
            this.flowLayoutPanel_CSS.SuspendLayout();
            this.flowLayoutPanel_JS.SuspendLayout();
            this.flowLayoutPanel_PHP.SuspendLayout();
            this.flowLayoutPanel_SVG.SuspendLayout();
            this.flowLayoutPanel_XSLT.SuspendLayout();
            this.flowLayoutPanel_RSS.SuspendLayout();
            this.flowLayoutPanel_SMIL.SuspendLayout();
            this.flowLayoutPanel_WML.SuspendLayout();
            this.flowLayoutPanel_Others.SuspendLayout();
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
            this.insertToolStripMenuItem,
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
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hrToolStripMenuItem,
            this.orderedListToolStripMenuItem,
            this.unorderedListToolStripMenuItem,
            this.definitionListToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.multimediaToolStripMenuItem,
            this.linkColorsToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "Insert";
            // 
            // hrToolStripMenuItem
            // 
            this.hrToolStripMenuItem.Name = "hrToolStripMenuItem";
            this.hrToolStripMenuItem.Text = "Horizontal line <hr>...";
            this.hrToolStripMenuItem.Click += new System.EventHandler(this.hrToolStripMenuItem_Click);
            // 
            // orderedListToolStripMenuItem
            // 
            this.orderedListToolStripMenuItem.Name = "orderedListToolStripMenuItem";
            this.orderedListToolStripMenuItem.Text = "Ordered list <ol>...";
            this.orderedListToolStripMenuItem.Click += new System.EventHandler(this.orderedListToolStripMenuItem_Click);
            // 
            // unorderedListToolStripMenuItem
            // 
            this.unorderedListToolStripMenuItem.Name = "unorderedListToolStripMenuItem";
            this.unorderedListToolStripMenuItem.Text = "Unordered list <ul>...";
            this.unorderedListToolStripMenuItem.Click += new System.EventHandler(this.unorderedListToolStripMenuItem_Click);
            // 
            // definitionListToolStripMenuItem
            // 
            this.definitionListToolStripMenuItem.Name = "definitionListToolStripMenuItem";
            this.definitionListToolStripMenuItem.Text = "Definition list <dl>...";
            this.definitionListToolStripMenuItem.Click += new System.EventHandler(this.definitionListToolStripMenuItem_Click);
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.Text = "Table <table>...";
            this.tableToolStripMenuItem.Click += new System.EventHandler(this.tableToolStripMenuItem_Click);
            // 
            // multimediaToolStripMenuItem
            // 
            this.multimediaToolStripMenuItem.Name = "multimediaToolStripMenuItem";
            this.multimediaToolStripMenuItem.Text = "Multimedia...";
            this.multimediaToolStripMenuItem.Click += new System.EventHandler(this.multimediaToolStripMenuItem_Click);
            // 
            // linkColorsToolStripMenuItem
            // 
            this.linkColorsToolStripMenuItem.Name = "linkColorsToolStripMenuItem";
            this.linkColorsToolStripMenuItem.Text = "Link colors (CSS a:link)...";
            this.linkColorsToolStripMenuItem.Click += new System.EventHandler(this.linkColorsToolStripMenuItem_Click);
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
            this.ToolStripMenuItem_PHPInsert,
            this.ToolStripMenuItem_OnlinetFunctionReference});
            this.contextMenuStrip_PHPfunctions.Name = "contextMenuStrip_PHPfunctions";
            // 
            // ToolStripMenuItem_PHPInsert
            // 
            this.ToolStripMenuItem_PHPInsert.Name = "ToolStripMenuItem_PHPInsert";
            this.ToolStripMenuItem_PHPInsert.Text = "Insert";
            this.ToolStripMenuItem_PHPInsert.Click += new System.EventHandler(this.ToolStripMenuItem_PHPInsert_Click);
            // 
            // ToolStripMenuItem_OnlinetFunctionReference
            // 
            this.ToolStripMenuItem_OnlinetFunctionReference.Name = "ToolStripMenuItem_OnlinetFunctionReference";
            this.ToolStripMenuItem_OnlinetFunctionReference.Text = "Online function reference";
            this.ToolStripMenuItem_OnlinetFunctionReference.Click += new System.EventHandler(this.ToolStripMenuItem_OnlinetFunctionReference_Click);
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
            this.panel_Favorites.Controls.Add(this.fenroRix_Button_Favorites_ColorPicker);
            this.panel_Favorites.Controls.Add(this.fenroRix_Button_Favorite_li);
            this.panel_Favorites.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Favorites.AutoSize = true;
            this.panel_Favorites.Size = new System.Drawing.Size(1000, 26);
            this.panel_Favorites.Name = "panel_Favorites";
            // 
            // label_napisFavorite
            // 
            this.label_napisFavorite.AutoSize = true;
            this.label_napisFavorite.Text = "Favorite tags:";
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
            this.tabPage_XHTML.Controls.Add(this.flowLayoutPanel_XHTML);
            this.tabPage_XHTML.Controls.Add(this.panel_XHTML_Reference);
            this.tabPage_XHTML.Controls.Add(this.panel_Align);
            this.tabPage_XHTML.Text = "HTML";
            this.tabPage_XHTML.Name = "tabPage_XHTML";
            this.tabPage_XHTML.SizeChanged += new System.EventHandler(this.tabPage1_SizeChanged);
            // 
            // tabPageCSS
            // 
            this.tabPageCSS.Controls.Add(this.flowLayoutPanel_CSS);
            this.tabPageCSS.Controls.Add(this.panel_CSS_Reference);
            this.tabPageCSS.Text = "CSS";
            this.tabPageCSS.Name = "tabPageCSS";
            this.tabPageCSS.SizeChanged += new System.EventHandler(this.tabPage4_SizeChanged);
            // 
            // tabPageJS
            // 
            this.tabPageJS.Controls.Add(this.flowLayoutPanel_JS);
            this.tabPageJS.Controls.Add(this.panel_JS_Reference);
            this.tabPageJS.Text = "JS";
            this.tabPageJS.Name = "tabPageJS";
            this.tabPageJS.SizeChanged += new System.EventHandler(this.tabPage5_SizeChanged);
            // 
            // tabPage_PHP
            // 
            this.tabPage_PHP.Controls.Add(this.flowLayoutPanel_PHP);
            this.tabPage_PHP.Controls.Add(this.panel_PHP_Reference);
            this.tabPage_PHP.Text = "PHP";
            this.tabPage_PHP.Name = "tabPage_PHP";
            this.tabPage_PHP.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // tabPage_SVG
            // 
            this.tabPage_SVG.Controls.Add(this.flowLayoutPanel_SVG);
            this.tabPage_SVG.Controls.Add(this.panel_SVG_Reference);
            this.tabPage_SVG.Text = "SVG";
            this.tabPage_SVG.Name = "tabPage_SVG";
            this.tabPage_SVG.SizeChanged += new System.EventHandler(this.tabPage9_SizeChanged);
            this.tabPage_SVG.Click += new System.EventHandler(this.tabPage9_Click);
            // 
            // tabPage_XSLT
            // 
            this.tabPage_XSLT.Controls.Add(this.flowLayoutPanel_XSLT);
            this.tabPage_XSLT.Controls.Add(this.panel_XSLT_Reference);
            this.tabPage_XSLT.Text = "XSLT";
            this.tabPage_XSLT.Name = "tabPage_XSLT";
            // 
            // tabPage_RSS
            // 
            this.tabPage_RSS.Controls.Add(this.flowLayoutPanel_RSS);
            this.tabPage_RSS.Text = "RSS";
            this.tabPage_RSS.Name = "tabPage_RSS";
            // 
            // tabPage_SMIL
            // 
            this.tabPage_SMIL.Controls.Add(this.flowLayoutPanel_SMIL);
            this.tabPage_SMIL.Controls.Add(this.panel_SMIL_Reference);
            this.tabPage_SMIL.Text = "SMIL";
            this.tabPage_SMIL.Name = "tabPage_SMIL";
            // 
            // tabPage_WML
            // 
            this.tabPage_WML.Controls.Add(this.flowLayoutPanel_WML);
            this.tabPage_WML.Text = "WML";
            this.tabPage_WML.Name = "tabPage_WML";
            // 
            // tabPage_Others
            // 
            this.tabPage_Others.Controls.Add(this.flowLayoutPanel_Others);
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
            // flowLayoutPanel_XHTML
            // 
            this.flowLayoutPanel_XHTML.Controls.Add(this.label_Palette_7);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_FileField);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_Label);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_li);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_navigationList);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_nl);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_HTML_Date);
            this.flowLayoutPanel_XHTML.Controls.Add(this.label_Palette_10);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_section);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_separator);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_h);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_listener);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_model);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_instance);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_bind);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_submission);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_input);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_submit);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_textarea);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_label);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_upload);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_secret);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_group);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_item);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_select);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_select1);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_choices);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_trigger);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_filename);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_output);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_range);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_switch);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_case);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_alert);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_help);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_hint);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_action);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_reset);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_load);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_send);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_insert);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_delete);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_copy);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_toggle);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_message);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_setfocus);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_setindex);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_setvalue);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_itemset);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_value);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_dispatch);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_rebuild);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_recalculate);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_repeat);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_revalidate);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_refresh);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_prompt);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_extension);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML2_XForms_mediatype);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_h);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_section);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_handler);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_blockcode);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_nl);
            this.flowLayoutPanel_XHTML.Controls.Add(this.label_Palette_11);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_XForms_data);
            this.flowLayoutPanel_XHTML.Controls.Add(this.label_Palette_12);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XFrames_Wizard);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_frames);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_head);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_title);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_style);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_row);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_column);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XForms_frame);
            this.flowLayoutPanel_XHTML.Controls.Add(this.label_Palette_13);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_ruby);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_rbc);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_rtc);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_rb);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_rt);
            this.flowLayoutPanel_XHTML.Controls.Add(this.fenroRix_Button_XHTML_Ruby_rp);
            this.flowLayoutPanel_XHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_XHTML.AutoScroll = true;
            this.flowLayoutPanel_XHTML.Name = "flowLayoutPanel_XHTML";
            // 
            // flowLayoutPanel_CSS
            // 
            this.flowLayoutPanel_CSS.Controls.Add(this.label_Palette_15);
            this.flowLayoutPanel_CSS.Controls.Add(this.linkLabel_CSS_Position);
            this.flowLayoutPanel_CSS.Controls.Add(this.linkLabel_CSSwidthheight);
            this.flowLayoutPanel_CSS.Controls.Add(this.linkLabel_CSSbackground);
            this.flowLayoutPanel_CSS.Controls.Add(this.linkLabel_CSSmarginpadding);
            this.flowLayoutPanel_CSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_CSS.AutoScroll = true;
            this.flowLayoutPanel_CSS.Name = "flowLayoutPanel_CSS";
            // 
            // flowLayoutPanel_JS
            // 
            this.flowLayoutPanel_JS.Controls.Add(this.label_Palette_8);
            this.flowLayoutPanel_JS.Controls.Add(this.fenroRix_Button_Javascript_Window);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_window);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_document);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_style);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_function);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_var);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_ifelse);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_for);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_while);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_switch);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_GetElementById);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_getElementsByName);
            this.flowLayoutPanel_JS.Controls.Add(this.linkLabel_JS_getElementsByTagName);
            this.flowLayoutPanel_JS.Controls.Add(this.fenroRix_Button_JS_GetXmlHttpObject);
            this.flowLayoutPanel_JS.Controls.Add(this.fenroRix_Button_JS_handler);
            this.flowLayoutPanel_JS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_JS.AutoScroll = true;
            this.flowLayoutPanel_JS.Name = "flowLayoutPanel_JS";
            // 
            // flowLayoutPanel_PHP
            // 
            this.flowLayoutPanel_PHP.Controls.Add(this.label_Palette_6);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_a);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_b);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_c);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_d);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_e);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_f);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_g);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_h);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_i);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_j);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_k);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_l);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_m);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_n);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_o);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_p);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_q);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_r);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_s);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_t);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_u);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_v);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_w);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_x);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_y);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHPfunctions_z);
            this.flowLayoutPanel_PHP.Controls.Add(this.label_Palette_9);
            this.flowLayoutPanel_PHP.Controls.Add(this.fenroRix_Button_PHP_Tag);
            this.flowLayoutPanel_PHP.Controls.Add(this.fenroRix_Button_PHP_comments);
            this.flowLayoutPanel_PHP.Controls.Add(this.fenroRix_Button_PHP_brackets);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_function);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_ifelse);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_questionmark);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_for);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_foreach);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_while);
            this.flowLayoutPanel_PHP.Controls.Add(this.linkLabel_PHP_switch);
            this.flowLayoutPanel_PHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_PHP.AutoScroll = true;
            this.flowLayoutPanel_PHP.Name = "flowLayoutPanel_PHP";
            // 
            // flowLayoutPanel_SVG
            // 
            this.flowLayoutPanel_SVG.Controls.Add(this.label_Palette_3);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_externalSVG);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_line);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_rectangle);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_circle);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_polyline);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_RoundedCornersRectangle);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_ellipse);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_polygon);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_path);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_LinearGradient);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_RadialGradient);
            this.flowLayoutPanel_SVG.Controls.Add(this.fenroRix_Button_SVG_Filters);
            this.flowLayoutPanel_SVG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_SVG.AutoScroll = true;
            this.flowLayoutPanel_SVG.Name = "flowLayoutPanel_SVG";
            // 
            // flowLayoutPanel_XSLT
            // 
            this.flowLayoutPanel_XSLT.Controls.Add(this.label_Palette_4);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_ExternalXSL);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_Definition);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_applyImports);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_applyTemplates);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_attribute);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_attributeSet);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_callTemplate);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_choose);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_comment);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_copy);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_copyOf);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_decimalFormat);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_element);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_fallback);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_forEach);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_if);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_import);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_include);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_key);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_message);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_namespaceAlias);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_number);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_otherwise);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_output);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_param);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_preserveSpace);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_processingInstruction);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_sort);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_stripSpace);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_stylesheet);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_template);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_text);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_transform);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_valueOf);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_variable);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_when);
            this.flowLayoutPanel_XSLT.Controls.Add(this.fenroRix_Button_XSLT_withParam);
            this.flowLayoutPanel_XSLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_XSLT.AutoScroll = true;
            this.flowLayoutPanel_XSLT.Name = "flowLayoutPanel_XSLT";
            // 
            // flowLayoutPanel_RSS
            // 
            this.flowLayoutPanel_RSS.Controls.Add(this.label_Palette_5);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_WIZARD);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_rss);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_channel);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_item);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_category);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_cloud);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_copyright);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_description);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_docs);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_generator);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_image);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_language);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_lastBuildDate);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_link);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_managingEdit);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_pubDate);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_skipDays);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_skipHours);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_textInput);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_AutodiscoveryLink);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_title);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_ttl);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_webMaster);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_author);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_category_item);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_comments);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_description_item);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_enclosure);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_guid);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_link_item);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_pubDate_item);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_source);
            this.flowLayoutPanel_RSS.Controls.Add(this.fenroRix_Button_RSS_title_item);
            this.flowLayoutPanel_RSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_RSS.AutoScroll = true;
            this.flowLayoutPanel_RSS.Name = "flowLayoutPanel_RSS";
            // 
            // flowLayoutPanel_SMIL
            // 
            this.flowLayoutPanel_SMIL.Controls.Add(this.label_Palette_14);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_body);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_head);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_smil);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_excl);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_par);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_seq);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_priorityClass);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_a);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_anchor);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_animate);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_animateColor);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_animation);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_animateMotion);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_area);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_audio);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_brush);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_img);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_customAttributes);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_customTest);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_layout);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_meta);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_metadata);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_param);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_paramGroup);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_prefetch);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_ref);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_region);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_regPoint);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_root_layout);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_set);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_switch);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_text);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_video);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_textstream);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_topLayout);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_transition);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_transitionFilter);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_begin);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_dur);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_repeatCount);
            this.flowLayoutPanel_SMIL.Controls.Add(this.fenroRix_Button_SMIL_Visual_Editor);
            this.flowLayoutPanel_SMIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_SMIL.AutoScroll = true;
            this.flowLayoutPanel_SMIL.Name = "flowLayoutPanel_SMIL";
            // 
            // flowLayoutPanel_WML
            // 
            this.flowLayoutPanel_WML.Controls.Add(this.label_Palette_1);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_meta);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_template);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_comment);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_Tables);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_tr);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_td);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_b);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_big);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_i);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_u);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_small);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_em);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_strong);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_p);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_br);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_anchor);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_ahref);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_picture);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_InputField);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_CheckBox);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_Radio);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_FieldSet);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_optgroup);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_go);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_prev);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_refresh);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_noop);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_timer);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_setvar);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_do);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_onevent);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_postfield);
            this.flowLayoutPanel_WML.Controls.Add(this.compartD_Button_WML_PasswordInput);
            this.flowLayoutPanel_WML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_WML.AutoScroll = true;
            this.flowLayoutPanel_WML.Name = "flowLayoutPanel_WML";
            // 
            // flowLayoutPanel_Others
            // 
            this.flowLayoutPanel_Others.Controls.Add(this.label_Palette_2);
            this.flowLayoutPanel_Others.Controls.Add(this.compartD_Button_PictureGaleriePresentationWizard);
            this.flowLayoutPanel_Others.Controls.Add(this.fenroRix_Button_Others_LoginFormWizard);
            this.flowLayoutPanel_Others.Controls.Add(this.fenroRix_Button_SlideShow);
            this.flowLayoutPanel_Others.Controls.Add(this.fenroRix_Button_MenuWizard);
            this.flowLayoutPanel_Others.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Others.AutoScroll = true;
            this.flowLayoutPanel_Others.Name = "flowLayoutPanel_Others";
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
            this.listBox_XForms_Functions.Items.AddRange(new object[] {
            "boolean-from-string()",
            "if()",
            "avg()",
            "min()",
            "max()",
            "count-non-empty()",
            "index()",
            "power()",
            "luhn()",
            "random()",
            "property()",
            "encode()",
            "decode()",
            "digest()",
            "hmac()",
            "now()",
            "days-from-date()",
            "days-to-date()",
            "seconds-from-dateTime()",
            "seconds-to-dateTime()",
            "local-date()",
            "local-dateTime()",
            "seconds()",
            "months()",
            "instance()",
            "current()",
            "choose()",
            "id()",
            "event()"});
            this.listBox_XForms_Functions.Name = "listBox_XForms_Functions";
            this.listBox_XForms_Functions.DoubleClick += new System.EventHandler(this.listBox_XForms_Functions_DoubleClick);
            this.listBox_XForms_Functions.SelectedIndexChanged += new System.EventHandler(this.listBox_XForms_Functions_SelectedIndexChanged);
            // 
            // listBox_XML_DOM_Events
            // 
            this.listBox_XML_DOM_Events.Location = new System.Drawing.Point(138, 0);
            this.listBox_XML_DOM_Events.Size = new System.Drawing.Size(135, 205);
            this.listBox_XML_DOM_Events.Items.AddRange(new object[] {
            "DOMActivate",
            "DOMFocusIn",
            "DOMFocusOut",
            "click",
            "mousedown",
            "mouseup",
            "mouseover",
            "mousemove",
            "mouseout",
            "keydown",
            "keyup",
            "load",
            "unload",
            "abort",
            "error",
            "select",
            "change",
            "submit",
            "reset",
            "focus",
            "blur",
            "resize",
            "scroll",
            "DOMSubtreeModified",
            "DOMNodeInserted",
            "DOMNodeRemoved",
            "DOMNodeRemovedFromDocument",
            "DOMNodeInsertedIntoDocument",
            "DOMAttrModified",
            "DOMCharacterDataModified"});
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
            this.tree_CSS_keywords.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode32, treeNode37, treeNode42, treeNode48, treeNode55, treeNode67});
            this.tree_CSS_keywords.Name = "tree_CSS_keywords";
            // 
            // listBox_CSS_keywordValues
            // 
            this.listBox_CSS_keywordValues.Location = new System.Drawing.Point(138, 0);
            this.listBox_CSS_keywordValues.Size = new System.Drawing.Size(135, 300);
            this.listBox_CSS_keywordValues.Items.AddRange(new object[] {
            "auto",
            "none",
            "inherit",
            "normal",
            "bold",
            "italic",
            "left",
            "right",
            "center",
            "justify",
            "block",
            "inline",
            "inline-block",
            "absolute",
            "relative",
            "fixed",
            "static",
            "hidden",
            "visible",
            "solid",
            "dotted",
            "dashed",
            "px",
            "em",
            "%",
            "transparent"});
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
            this.treeView_JS_XMLHttpRequestObject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode25});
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
            this.listBox_PHP_Functions1.Items.AddRange(new object[] {
            "A",
            "abs()",
            "array_key_exists()",
            "array_merge()",
            "array_push()",
            "array_search()",
            "B",
            "basename()",
            "bin2hex()",
            "C",
            "ceil()",
            "count()",
            "D",
            "date()",
            "define()",
            "die()",
            "E",
            "empty()",
            "explode()",
            "F",
            "file_exists()",
            "file_get_contents()",
            "floor()",
            "fopen()",
            "function_exists()",
            "G",
            "gettype()",
            "H",
            "header()",
            "htmlspecialchars()",
            "I",
            "implode()",
            "in_array()",
            "is_array()",
            "isset()",
            "J",
            "json_encode()",
            "json_decode()",
            "K",
            "key()",
            "krsort()",
            "ksort()",
            "L",
            "list()",
            "log()",
            "ltrim()"});
            this.listBox_PHP_Functions1.Name = "listBox_PHP_Functions1";
            this.listBox_PHP_Functions1.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions1_SelectedIndexChanged);
            // 
            // listBox_PHP_Functions2
            // 
            this.listBox_PHP_Functions2.Location = new System.Drawing.Point(92, 25);
            this.listBox_PHP_Functions2.Size = new System.Drawing.Size(89, 200);
            this.listBox_PHP_Functions2.ContextMenuStrip = this.contextMenuStrip_PHPfunctions;
            this.listBox_PHP_Functions2.Items.AddRange(new object[] {
            "M",
            "mail()",
            "max()",
            "md5()",
            "min()",
            "mktime()",
            "N",
            "nl2br()",
            "number_format()",
            "O",
            "ob_start()",
            "ord()",
            "P",
            "preg_match()",
            "preg_replace()",
            "print_r()",
            "printf()",
            "Q",
            "quotemeta()",
            "R",
            "rand()",
            "range()",
            "round()",
            "rtrim()"});
            this.listBox_PHP_Functions2.Name = "listBox_PHP_Functions2";
            this.listBox_PHP_Functions2.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions2_SelectedIndexChanged);
            // 
            // listBox_PHP_Functions3
            // 
            this.listBox_PHP_Functions3.Location = new System.Drawing.Point(184, 25);
            this.listBox_PHP_Functions3.Size = new System.Drawing.Size(89, 200);
            this.listBox_PHP_Functions3.ContextMenuStrip = this.contextMenuStrip_PHPfunctions;
            this.listBox_PHP_Functions3.Items.AddRange(new object[] {
            "S",
            "session_start()",
            "setcookie()",
            "sort()",
            "sprintf()",
            "str_replace()",
            "strlen()",
            "strpos()",
            "strtolower()",
            "strtoupper()",
            "substr()",
            "T",
            "time()",
            "trim()",
            "U",
            "ucfirst()",
            "unlink()",
            "unset()",
            "urlencode()",
            "V",
            "var_dump()",
            "version_compare()",
            "W",
            "wordwrap()",
            "X",
            "xml_parse()",
            "xml_parser_create()",
            "Y",
            "yaml_parse()",
            "Z",
            "zend_version()",
            "zlib_encode()"});
            this.listBox_PHP_Functions3.Name = "listBox_PHP_Functions3";
            this.listBox_PHP_Functions3.SelectedIndexChanged += new System.EventHandler(this.listBox_PHP_Functions3_SelectedIndexChanged);
            // 
            // listBox_MySQL1
            // 
            this.listBox_MySQL1.Location = new System.Drawing.Point(0, 228);
            this.listBox_MySQL1.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL1.Items.AddRange(new object[] {
            "SELECT",
            "FROM",
            "WHERE",
            "INSERT INTO",
            "VALUES",
            "UPDATE",
            "SET",
            "DELETE FROM",
            "CREATE TABLE",
            "DROP TABLE",
            "ALTER TABLE",
            "ORDER BY",
            "GROUP BY",
            "HAVING",
            "LIMIT",
            "JOIN",
            "LEFT JOIN",
            "INNER JOIN",
            "ON",
            "AND",
            "OR",
            "NOT",
            "NULL",
            "LIKE",
            "IN",
            "BETWEEN",
            "DISTINCT",
            "COUNT()",
            "SUM()",
            "AVG()",
            "MAX()",
            "MIN()"});
            this.listBox_MySQL1.Name = "listBox_MySQL1";
            this.listBox_MySQL1.DoubleClick += new System.EventHandler(this.listBox_MySQL1_DoubleClick);
            // 
            // listBox_MySQL_PHPfunctions
            // 
            this.listBox_MySQL_PHPfunctions.Location = new System.Drawing.Point(92, 228);
            this.listBox_MySQL_PHPfunctions.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL_PHPfunctions.Items.AddRange(new object[] {
            "mysql_connect()",
            "mysql_select_db()",
            "mysql_query()",
            "mysql_fetch_array()",
            "mysql_fetch_assoc()",
            "mysql_fetch_row()",
            "mysql_num_rows()",
            "mysql_affected_rows()",
            "mysql_insert_id()",
            "mysql_real_escape_string()",
            "mysql_error()",
            "mysql_free_result()",
            "mysql_close()"});
            this.listBox_MySQL_PHPfunctions.Name = "listBox_MySQL_PHPfunctions";
            this.listBox_MySQL_PHPfunctions.DoubleClick += new System.EventHandler(this.listBox_MySQL_PHPfunctions_DoubleClick);
            // 
            // listBox_MySQL_Perl_functions
            // 
            this.listBox_MySQL_Perl_functions.Location = new System.Drawing.Point(184, 228);
            this.listBox_MySQL_Perl_functions.Size = new System.Drawing.Size(89, 100);
            this.listBox_MySQL_Perl_functions.Items.AddRange(new object[] {
            "DB::connect()",
            "DB::isError()",
            "$db->query()",
            "$db->getAll()",
            "$db->getOne()",
            "$db->getRow()",
            "$db->getCol()",
            "$res->fetchRow()",
            "$res->numRows()",
            "$db->quoteSmart()",
            "$db->setFetchMode()",
            "$db->disconnect()"});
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
            this.listBox_SVG_Filters.Items.AddRange(new object[] {
            "feBlend",
            "feColorMatrix",
            "feComponentTransfer",
            "feComposite",
            "feConvolveMatrix",
            "feDiffuseLighting",
            "feDisplacementMap",
            "feFlood",
            "feGaussianBlur",
            "feImage",
            "feMerge",
            "feMorphology",
            "feOffset",
            "feSpecularLighting",
            "feTile",
            "feTurbulence"});
            this.listBox_SVG_Filters.Name = "listBox_SVG_Filters";
            // 
            // listBox_SVG_ObjectsList
            // 
            this.listBox_SVG_ObjectsList.Location = new System.Drawing.Point(0, 98);
            this.listBox_SVG_ObjectsList.Size = new System.Drawing.Size(135, 158);
            this.listBox_SVG_ObjectsList.Items.AddRange(new object[] {
            "<a>",
            "<altGlyph>",
            "<altGlyphDef>",
            "<altGlyphItem>",
            "<animate>",
            "<animateColor>",
            "<animateMotion>",
            "<animateTransform>",
            "<circle>",
            "<clipPath>",
            "<color-profile>",
            "<cursor>",
            "<definition-src>",
            "<defs>",
            "<desc>",
            "<ellipse>",
            "<feBlend>",
            "<feColorMatrix>",
            "<feComponentTransfer>",
            "<feComposite>",
            "<feConvolveMatrix>",
            "<feDiffuseLighting>",
            "<feDisplacementMap>",
            "<feDistantLight>",
            "<feFlood>",
            "<feFuncA>",
            "<feFuncB>",
            "<feFuncG>",
            "<feFuncR>",
            "<feGaussianBlur>",
            "<feImage>",
            "<feMerge>",
            "<feMergeNode>",
            "<feMorphology>",
            "<feOffset>",
            "<fePointLight>",
            "<feSpecularLighting>",
            "<feSpotLight>",
            "<feTile>",
            "<feTurbulence>",
            "<filter>",
            "<font>",
            "<font-face>",
            "<font-face-format>",
            "<font-face-name>",
            "<font-face-src>",
            "<font-face-uri>",
            "<foreignObject>",
            "<g>",
            "<glyph>",
            "<glyphRef>",
            "<hkern>",
            "<image>",
            "<line>",
            "<linearGradient>",
            "<marker>",
            "<mask>",
            "<metadata>",
            "<missing-glyph>",
            "<mpath>",
            "<path>",
            "<pattern>",
            "<polygon>",
            "<polyline>",
            "<radialGradient>",
            "<rect>",
            "<script>",
            "<set>",
            "<stop>",
            "<style>",
            "<svg>",
            "<switch>",
            "<symbol>",
            "<text>",
            "<textPath>",
            "<title>",
            "<tref>",
            "<tspan>",
            "<use>",
            "<view>",
            "<vkern>"});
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
            this.listBox_XSLT_functions.Items.AddRange(new object[] {
            "boolean(object) Converts its argument to a boolean",
            "ceiling(number) Returns the smallest integer not less than the number",
            "concat(string, string, ...) Returns the concatenation of its arguments",
            "contains(string, string) Returns true if the first string contains the second",
            "count(node-set) Returns the number of nodes in the node-set",
            "current() Returns the current node",
            "document(object, node-set) Accesses nodes in an external XML document",
            "element-available(string) Tests whether the element is supported by the XSLT processor",
            "false() Returns false",
            "floor(number) Returns the largest integer not greater than the number",
            "format-number(number, string) Converts a number into a string by a pattern",
            "function-available(string) Tests whether the function is supported by the XSLT processor",
            "generate-id(node-set) Returns a string that uniquely identifies a node",
            "id(object) Selects elements by their unique ID",
            "key(string, object) Returns nodes selected by an xsl:key",
            "lang(string) Tests whether the language of the context node is the given one",
            "last() Returns the size of the context",
            "local-name(node-set) Returns the local part of the node's name",
            "name(node-set) Returns the name of the node",
            "namespace-uri(node-set) Returns the namespace URI of the node",
            "normalize-space(string) Strips and collapses white space",
            "not(boolean) Returns the negation of its argument",
            "number(object) Converts its argument to a number",
            "position() Returns the position of the context node",
            "round(number) Returns the integer closest to the number",
            "starts-with(string, string) Returns true if the first string starts with the second",
            "string(object) Converts its argument to a string",
            "string-length(string) Returns the number of characters in the string",
            "substring(string, number, number) Returns part of the string",
            "substring-after(string, string) Returns the part of the first string after the second",
            "substring-before(string, string) Returns the part of the first string before the second",
            "sum(node-set) Returns the sum of the node values",
            "system-property(string) Returns the value of a system property",
            "translate(string, string, string) Replaces characters of the string",
            "true() Returns true",
            "unparsed-entity-uri(string) Returns the URI of an unparsed entity"});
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
            this.listView_SMILE_Attributes.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("id"),
            new System.Windows.Forms.ListViewItem("class"),
            new System.Windows.Forms.ListViewItem("title"),
            new System.Windows.Forms.ListViewItem("alt"),
            new System.Windows.Forms.ListViewItem("longdesc"),
            new System.Windows.Forms.ListViewItem("begin"),
            new System.Windows.Forms.ListViewItem("end"),
            new System.Windows.Forms.ListViewItem("dur"),
            new System.Windows.Forms.ListViewItem("repeatCount"),
            new System.Windows.Forms.ListViewItem("repeatDur"),
            new System.Windows.Forms.ListViewItem("fill"),
            new System.Windows.Forms.ListViewItem("src"),
            new System.Windows.Forms.ListViewItem("type"),
            new System.Windows.Forms.ListViewItem("region"),
            new System.Windows.Forms.ListViewItem("top"),
            new System.Windows.Forms.ListViewItem("left"),
            new System.Windows.Forms.ListViewItem("width"),
            new System.Windows.Forms.ListViewItem("height"),
            new System.Windows.Forms.ListViewItem("z-index"),
            new System.Windows.Forms.ListViewItem("fit"),
            new System.Windows.Forms.ListViewItem("backgroundColor"),
            new System.Windows.Forms.ListViewItem("system-bitrate"),
            new System.Windows.Forms.ListViewItem("system-language")});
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
            this.panel_Align.Controls.Add(this.fenroRix_Button_Align_PositionX_Y);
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
            this.panel_Left_Preview.Controls.Add(this.textBox_Left_LPEC_NewValueText);
            this.panel_Left_Preview.Controls.Add(this.listView_Left_Preview_Tools_Attributes);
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
            this.textBox_Left_LPEC_NewValueText.Visible = false;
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
            this.panel_Right.Controls.Add(this.label_BrowsersList_Show);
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
            // label_BrowsersList_Show
            // 
            this.label_BrowsersList_Show.AutoSize = true;
            this.label_BrowsersList_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_BrowsersList_Show.Text = "Browsers";
            this.label_BrowsersList_Show.Name = "label_BrowsersList_Show";
            this.label_BrowsersList_Show.Click += new System.EventHandler(this.label_BrowsersList_Show_Click);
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
            this.axWebBrowser1.GotFocus += new System.EventHandler(this.axWebBrowser1_GotFocus);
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
            // label_Palette_1
            // 
            this.label_Palette_1.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_1.Text = "WML";
            this.label_Palette_1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_1.Name = "label_Palette_1";
            // 
            // compartD_Button_WML_meta
            // 
            this.compartD_Button_WML_meta.Size = new System.Drawing.Size(56, 22);
            this.compartD_Button_WML_meta.Text = "<meta>";
            this.compartD_Button_WML_meta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_meta._CornerRadius = 3;
            this.compartD_Button_WML_meta.Name = "compartD_Button_WML_meta";
            this.compartD_Button_WML_meta.Click += new System.EventHandler(this.compartD_Button_WML_meta_Click);
            // 
            // compartD_Button_WML_template
            // 
            this.compartD_Button_WML_template.Size = new System.Drawing.Size(84, 22);
            this.compartD_Button_WML_template.Text = "<template>";
            this.compartD_Button_WML_template.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_template._CornerRadius = 3;
            this.compartD_Button_WML_template.Name = "compartD_Button_WML_template";
            this.compartD_Button_WML_template.Click += new System.EventHandler(this.compartD_Button_WML_template_Click);
            // 
            // compartD_Button_WML_comment
            // 
            this.compartD_Button_WML_comment.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_comment.Text = "comment";
            this.compartD_Button_WML_comment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_comment._CornerRadius = 3;
            this.compartD_Button_WML_comment.Name = "compartD_Button_WML_comment";
            this.compartD_Button_WML_comment.Click += new System.EventHandler(this.compartD_Button_WML_comment_Click);
            // 
            // compartD_Button_WML_Tables
            // 
            this.compartD_Button_WML_Tables.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_Tables.Text = "<table>";
            this.compartD_Button_WML_Tables.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_Tables._CornerRadius = 3;
            this.compartD_Button_WML_Tables.Name = "compartD_Button_WML_Tables";
            this.compartD_Button_WML_Tables.Click += new System.EventHandler(this.compartD_Button_WML_Tables_Click);
            // 
            // compartD_Button_WML_tr
            // 
            this.compartD_Button_WML_tr.Size = new System.Drawing.Size(42, 22);
            this.compartD_Button_WML_tr.Text = "<tr>";
            this.compartD_Button_WML_tr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_tr._CornerRadius = 3;
            this.compartD_Button_WML_tr.Name = "compartD_Button_WML_tr";
            this.compartD_Button_WML_tr.Click += new System.EventHandler(this.compartD_Button_WML_tr_Click);
            // 
            // compartD_Button_WML_td
            // 
            this.compartD_Button_WML_td.Size = new System.Drawing.Size(42, 22);
            this.compartD_Button_WML_td.Text = "<td>";
            this.compartD_Button_WML_td.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_td._CornerRadius = 3;
            this.compartD_Button_WML_td.Name = "compartD_Button_WML_td";
            this.compartD_Button_WML_td.Click += new System.EventHandler(this.compartD_Button_WML_td_Click);
            // 
            // compartD_Button_WML_b
            // 
            this.compartD_Button_WML_b.Size = new System.Drawing.Size(35, 22);
            this.compartD_Button_WML_b.Text = "<b>";
            this.compartD_Button_WML_b.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_b._CornerRadius = 3;
            this.compartD_Button_WML_b.Name = "compartD_Button_WML_b";
            this.compartD_Button_WML_b.Click += new System.EventHandler(this.compartD_Button_WML_b_Click);
            // 
            // compartD_Button_WML_big
            // 
            this.compartD_Button_WML_big.Size = new System.Drawing.Size(49, 22);
            this.compartD_Button_WML_big.Text = "<big>";
            this.compartD_Button_WML_big.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_big._CornerRadius = 3;
            this.compartD_Button_WML_big.Name = "compartD_Button_WML_big";
            this.compartD_Button_WML_big.Click += new System.EventHandler(this.compartD_Button_WML_big_Click);
            // 
            // compartD_Button_WML_i
            // 
            this.compartD_Button_WML_i.Size = new System.Drawing.Size(35, 22);
            this.compartD_Button_WML_i.Text = "<i>";
            this.compartD_Button_WML_i.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_i._CornerRadius = 3;
            this.compartD_Button_WML_i.Name = "compartD_Button_WML_i";
            this.compartD_Button_WML_i.Click += new System.EventHandler(this.compartD_Button_WML_i_Click);
            // 
            // compartD_Button_WML_u
            // 
            this.compartD_Button_WML_u.Size = new System.Drawing.Size(35, 22);
            this.compartD_Button_WML_u.Text = "<u>";
            this.compartD_Button_WML_u.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_u._CornerRadius = 3;
            this.compartD_Button_WML_u.Name = "compartD_Button_WML_u";
            this.compartD_Button_WML_u.Click += new System.EventHandler(this.compartD_Button_WML_u_Click);
            // 
            // compartD_Button_WML_small
            // 
            this.compartD_Button_WML_small.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_small.Text = "<small>";
            this.compartD_Button_WML_small.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_small._CornerRadius = 3;
            this.compartD_Button_WML_small.Name = "compartD_Button_WML_small";
            this.compartD_Button_WML_small.Click += new System.EventHandler(this.compartD_Button_WML_small_Click);
            // 
            // compartD_Button_WML_em
            // 
            this.compartD_Button_WML_em.Size = new System.Drawing.Size(42, 22);
            this.compartD_Button_WML_em.Text = "<em>";
            this.compartD_Button_WML_em.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_em._CornerRadius = 3;
            this.compartD_Button_WML_em.Name = "compartD_Button_WML_em";
            this.compartD_Button_WML_em.Click += new System.EventHandler(this.compartD_Button_WML_em_Click);
            // 
            // compartD_Button_WML_strong
            // 
            this.compartD_Button_WML_strong.Size = new System.Drawing.Size(70, 22);
            this.compartD_Button_WML_strong.Text = "<strong>";
            this.compartD_Button_WML_strong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_strong._CornerRadius = 3;
            this.compartD_Button_WML_strong.Name = "compartD_Button_WML_strong";
            this.compartD_Button_WML_strong.Click += new System.EventHandler(this.compartD_Button_WML_strong_Click);
            // 
            // compartD_Button_WML_p
            // 
            this.compartD_Button_WML_p.Size = new System.Drawing.Size(35, 22);
            this.compartD_Button_WML_p.Text = "<p>";
            this.compartD_Button_WML_p.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_p._CornerRadius = 3;
            this.compartD_Button_WML_p.Name = "compartD_Button_WML_p";
            this.compartD_Button_WML_p.Click += new System.EventHandler(this.compartD_Button_WML_p_Click);
            // 
            // compartD_Button_WML_br
            // 
            this.compartD_Button_WML_br.Size = new System.Drawing.Size(30, 22);
            this.compartD_Button_WML_br.Text = "br";
            this.compartD_Button_WML_br.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_br._CornerRadius = 3;
            this.compartD_Button_WML_br.Name = "compartD_Button_WML_br";
            this.compartD_Button_WML_br.Click += new System.EventHandler(this.compartD_Button_WML_br_Click);
            // 
            // compartD_Button_WML_anchor
            // 
            this.compartD_Button_WML_anchor.Size = new System.Drawing.Size(70, 22);
            this.compartD_Button_WML_anchor.Text = "<anchor>";
            this.compartD_Button_WML_anchor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_anchor._CornerRadius = 3;
            this.compartD_Button_WML_anchor.Name = "compartD_Button_WML_anchor";
            this.compartD_Button_WML_anchor.Click += new System.EventHandler(this.compartD_Button_WML_anchor_Click);
            // 
            // compartD_Button_WML_ahref
            // 
            this.compartD_Button_WML_ahref.Size = new System.Drawing.Size(35, 22);
            this.compartD_Button_WML_ahref.Text = "<a>";
            this.compartD_Button_WML_ahref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_ahref._CornerRadius = 3;
            this.compartD_Button_WML_ahref.Name = "compartD_Button_WML_ahref";
            this.compartD_Button_WML_ahref.Click += new System.EventHandler(this.compartD_Button_WML_ahref_Click);
            // 
            // compartD_Button_WML_picture
            // 
            this.compartD_Button_WML_picture.Size = new System.Drawing.Size(49, 22);
            this.compartD_Button_WML_picture.Text = "<img>";
            this.compartD_Button_WML_picture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_picture._CornerRadius = 3;
            this.compartD_Button_WML_picture.Name = "compartD_Button_WML_picture";
            this.compartD_Button_WML_picture.Click += new System.EventHandler(this.compartD_Button_WML_picture_Click);
            // 
            // compartD_Button_WML_InputField
            // 
            this.compartD_Button_WML_InputField.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_InputField.Text = "<input>";
            this.compartD_Button_WML_InputField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_InputField._CornerRadius = 3;
            this.compartD_Button_WML_InputField.Name = "compartD_Button_WML_InputField";
            this.compartD_Button_WML_InputField.Click += new System.EventHandler(this.compartD_Button_WML_InputField_Click);
            // 
            // compartD_Button_WML_CheckBox
            // 
            this.compartD_Button_WML_CheckBox.Size = new System.Drawing.Size(70, 22);
            this.compartD_Button_WML_CheckBox.Text = "<select>";
            this.compartD_Button_WML_CheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_CheckBox._CornerRadius = 3;
            this.compartD_Button_WML_CheckBox.Name = "compartD_Button_WML_CheckBox";
            this.compartD_Button_WML_CheckBox.Click += new System.EventHandler(this.compartD_Button_WML_CheckBox_Click);
            // 
            // compartD_Button_WML_Radio
            // 
            this.compartD_Button_WML_Radio.Size = new System.Drawing.Size(70, 22);
            this.compartD_Button_WML_Radio.Text = "<select>";
            this.compartD_Button_WML_Radio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_Radio._CornerRadius = 3;
            this.compartD_Button_WML_Radio.Name = "compartD_Button_WML_Radio";
            this.compartD_Button_WML_Radio.Click += new System.EventHandler(this.compartD_Button_WML_Radio_Click);
            // 
            // compartD_Button_WML_FieldSet
            // 
            this.compartD_Button_WML_FieldSet.Size = new System.Drawing.Size(84, 22);
            this.compartD_Button_WML_FieldSet.Text = "<fieldset>";
            this.compartD_Button_WML_FieldSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_FieldSet._CornerRadius = 3;
            this.compartD_Button_WML_FieldSet.Name = "compartD_Button_WML_FieldSet";
            this.compartD_Button_WML_FieldSet.Click += new System.EventHandler(this.compartD_Button_WML_FieldSet_Click);
            // 
            // compartD_Button_WML_optgroup
            // 
            this.compartD_Button_WML_optgroup.Size = new System.Drawing.Size(84, 22);
            this.compartD_Button_WML_optgroup.Text = "<optgroup>";
            this.compartD_Button_WML_optgroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_optgroup._CornerRadius = 3;
            this.compartD_Button_WML_optgroup.Name = "compartD_Button_WML_optgroup";
            this.compartD_Button_WML_optgroup.Click += new System.EventHandler(this.compartD_Button_WML_optgroup_Click);
            // 
            // compartD_Button_WML_go
            // 
            this.compartD_Button_WML_go.Size = new System.Drawing.Size(42, 22);
            this.compartD_Button_WML_go.Text = "<go>";
            this.compartD_Button_WML_go.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_go._CornerRadius = 3;
            this.compartD_Button_WML_go.Name = "compartD_Button_WML_go";
            this.compartD_Button_WML_go.Click += new System.EventHandler(this.compartD_Button_WML_go_Click);
            // 
            // compartD_Button_WML_prev
            // 
            this.compartD_Button_WML_prev.Size = new System.Drawing.Size(56, 22);
            this.compartD_Button_WML_prev.Text = "<prev>";
            this.compartD_Button_WML_prev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_prev._CornerRadius = 3;
            this.compartD_Button_WML_prev.Name = "compartD_Button_WML_prev";
            this.compartD_Button_WML_prev.Click += new System.EventHandler(this.compartD_Button_WML_prev_Click);
            // 
            // compartD_Button_WML_refresh
            // 
            this.compartD_Button_WML_refresh.Size = new System.Drawing.Size(77, 22);
            this.compartD_Button_WML_refresh.Text = "<refresh>";
            this.compartD_Button_WML_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_refresh._CornerRadius = 3;
            this.compartD_Button_WML_refresh.Name = "compartD_Button_WML_refresh";
            this.compartD_Button_WML_refresh.Click += new System.EventHandler(this.compartD_Button_WML_refresh_Click);
            // 
            // compartD_Button_WML_noop
            // 
            this.compartD_Button_WML_noop.Size = new System.Drawing.Size(56, 22);
            this.compartD_Button_WML_noop.Text = "<noop>";
            this.compartD_Button_WML_noop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_noop._CornerRadius = 3;
            this.compartD_Button_WML_noop.Name = "compartD_Button_WML_noop";
            this.compartD_Button_WML_noop.Click += new System.EventHandler(this.compartD_Button_WML_noop_Click);
            // 
            // compartD_Button_WML_timer
            // 
            this.compartD_Button_WML_timer.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_timer.Text = "<timer>";
            this.compartD_Button_WML_timer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_timer._CornerRadius = 3;
            this.compartD_Button_WML_timer.Name = "compartD_Button_WML_timer";
            this.compartD_Button_WML_timer.Click += new System.EventHandler(this.compartD_Button_WML_timer_Click);
            // 
            // compartD_Button_WML_setvar
            // 
            this.compartD_Button_WML_setvar.Size = new System.Drawing.Size(70, 22);
            this.compartD_Button_WML_setvar.Text = "<setvar>";
            this.compartD_Button_WML_setvar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_setvar._CornerRadius = 3;
            this.compartD_Button_WML_setvar.Name = "compartD_Button_WML_setvar";
            this.compartD_Button_WML_setvar.Click += new System.EventHandler(this.compartD_Button_WML_setvar_Click);
            // 
            // compartD_Button_WML_do
            // 
            this.compartD_Button_WML_do.Size = new System.Drawing.Size(42, 22);
            this.compartD_Button_WML_do.Text = "<do>";
            this.compartD_Button_WML_do.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_do._CornerRadius = 3;
            this.compartD_Button_WML_do.Name = "compartD_Button_WML_do";
            this.compartD_Button_WML_do.Click += new System.EventHandler(this.compartD_Button_WML_do_Click);
            // 
            // compartD_Button_WML_onevent
            // 
            this.compartD_Button_WML_onevent.Size = new System.Drawing.Size(77, 22);
            this.compartD_Button_WML_onevent.Text = "<onevent>";
            this.compartD_Button_WML_onevent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_onevent._CornerRadius = 3;
            this.compartD_Button_WML_onevent.Name = "compartD_Button_WML_onevent";
            this.compartD_Button_WML_onevent.Click += new System.EventHandler(this.compartD_Button_WML_onevent_Click);
            // 
            // compartD_Button_WML_postfield
            // 
            this.compartD_Button_WML_postfield.Size = new System.Drawing.Size(91, 22);
            this.compartD_Button_WML_postfield.Text = "<postfield>";
            this.compartD_Button_WML_postfield.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_postfield._CornerRadius = 3;
            this.compartD_Button_WML_postfield.Name = "compartD_Button_WML_postfield";
            this.compartD_Button_WML_postfield.Click += new System.EventHandler(this.compartD_Button_WML_postfield_Click);
            // 
            // compartD_Button_WML_PasswordInput
            // 
            this.compartD_Button_WML_PasswordInput.Size = new System.Drawing.Size(63, 22);
            this.compartD_Button_WML_PasswordInput.Text = "<input>";
            this.compartD_Button_WML_PasswordInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_WML_PasswordInput._CornerRadius = 3;
            this.compartD_Button_WML_PasswordInput.Name = "compartD_Button_WML_PasswordInput";
            this.compartD_Button_WML_PasswordInput.Click += new System.EventHandler(this.compartD_Button_WML_PasswordInput_Click);
            // 
            // label_Palette_2
            // 
            this.label_Palette_2.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_2.Text = "Others";
            this.label_Palette_2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_2.Name = "label_Palette_2";
            // 
            // compartD_Button_PictureGaleriePresentationWizard
            // 
            this.compartD_Button_PictureGaleriePresentationWizard.Size = new System.Drawing.Size(168, 22);
            this.compartD_Button_PictureGaleriePresentationWizard.Text = "Picture gallery wizard";
            this.compartD_Button_PictureGaleriePresentationWizard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.compartD_Button_PictureGaleriePresentationWizard._CornerRadius = 3;
            this.compartD_Button_PictureGaleriePresentationWizard.Name = "compartD_Button_PictureGaleriePresentationWizard";
            this.compartD_Button_PictureGaleriePresentationWizard.Click += new System.EventHandler(this.compartD_Button_PictureGaleriePresentationWizard_Click);
            // 
            // fenroRix_Button_Others_LoginFormWizard
            // 
            this.fenroRix_Button_Others_LoginFormWizard.Size = new System.Drawing.Size(133, 22);
            this.fenroRix_Button_Others_LoginFormWizard.Text = "Login form wizard";
            this.fenroRix_Button_Others_LoginFormWizard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Others_LoginFormWizard._CornerRadius = 3;
            this.fenroRix_Button_Others_LoginFormWizard.Name = "fenroRix_Button_Others_LoginFormWizard";
            this.fenroRix_Button_Others_LoginFormWizard.Click += new System.EventHandler(this.fenroRix_Button_Others_LoginFormWizard_Click);
            // 
            // fenroRix_Button_SlideShow
            // 
            this.fenroRix_Button_SlideShow.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_SlideShow.Text = "Image slideshow";
            this.fenroRix_Button_SlideShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SlideShow._CornerRadius = 3;
            this.fenroRix_Button_SlideShow.Name = "fenroRix_Button_SlideShow";
            this.fenroRix_Button_SlideShow.Click += new System.EventHandler(this.fenroRix_Button_SlideShow_Click);
            // 
            // fenroRix_Button_MenuWizard
            // 
            this.fenroRix_Button_MenuWizard.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_MenuWizard.Text = "Menu wizard";
            this.fenroRix_Button_MenuWizard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_MenuWizard._CornerRadius = 3;
            this.fenroRix_Button_MenuWizard.Name = "fenroRix_Button_MenuWizard";
            this.fenroRix_Button_MenuWizard.Click += new System.EventHandler(this.fenroRix_Button_MenuWizard_Click);
            // 
            // label_Palette_3
            // 
            this.label_Palette_3.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_3.Text = "SVG";
            this.label_Palette_3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_3.Name = "label_Palette_3";
            // 
            // fenroRix_Button_SVG_externalSVG
            // 
            this.fenroRix_Button_SVG_externalSVG.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_SVG_externalSVG.Text = "<object>";
            this.fenroRix_Button_SVG_externalSVG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_externalSVG._CornerRadius = 3;
            this.fenroRix_Button_SVG_externalSVG.Name = "fenroRix_Button_SVG_externalSVG";
            this.fenroRix_Button_SVG_externalSVG.Click += new System.EventHandler(this.fenroRix_Button_SVG_externalSVG_Click);
            // 
            // fenroRix_Button_SVG_line
            // 
            this.fenroRix_Button_SVG_line.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_line.Text = "<line>";
            this.fenroRix_Button_SVG_line.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_line._CornerRadius = 3;
            this.fenroRix_Button_SVG_line.Name = "fenroRix_Button_SVG_line";
            this.fenroRix_Button_SVG_line.Click += new System.EventHandler(this.fenroRix_Button_SVG_line_Click);
            // 
            // fenroRix_Button_SVG_rectangle
            // 
            this.fenroRix_Button_SVG_rectangle.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_rectangle.Text = "<rect>";
            this.fenroRix_Button_SVG_rectangle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_rectangle._CornerRadius = 3;
            this.fenroRix_Button_SVG_rectangle.Name = "fenroRix_Button_SVG_rectangle";
            this.fenroRix_Button_SVG_rectangle.Click += new System.EventHandler(this.fenroRix_Button_SVG_rectangle_Click);
            // 
            // fenroRix_Button_SVG_circle
            // 
            this.fenroRix_Button_SVG_circle.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_SVG_circle.Text = "<circle>";
            this.fenroRix_Button_SVG_circle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_circle._CornerRadius = 3;
            this.fenroRix_Button_SVG_circle.Name = "fenroRix_Button_SVG_circle";
            this.fenroRix_Button_SVG_circle.Click += new System.EventHandler(this.fenroRix_Button_SVG_circle_Click);
            // 
            // fenroRix_Button_SVG_polyline
            // 
            this.fenroRix_Button_SVG_polyline.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_SVG_polyline.Text = "<polyline>";
            this.fenroRix_Button_SVG_polyline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_polyline._CornerRadius = 3;
            this.fenroRix_Button_SVG_polyline.Name = "fenroRix_Button_SVG_polyline";
            this.fenroRix_Button_SVG_polyline.Click += new System.EventHandler(this.fenroRix_Button_SVG_polyline_Click);
            // 
            // fenroRix_Button_SVG_RoundedCornersRectangle
            // 
            this.fenroRix_Button_SVG_RoundedCornersRectangle.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_RoundedCornersRectangle.Text = "<rect>";
            this.fenroRix_Button_SVG_RoundedCornersRectangle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_RoundedCornersRectangle._CornerRadius = 3;
            this.fenroRix_Button_SVG_RoundedCornersRectangle.Name = "fenroRix_Button_SVG_RoundedCornersRectangle";
            this.fenroRix_Button_SVG_RoundedCornersRectangle.Click += new System.EventHandler(this.fenroRix_Button_SVG_RoundedCornersRectangle_Click);
            // 
            // fenroRix_Button_SVG_ellipse
            // 
            this.fenroRix_Button_SVG_ellipse.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_SVG_ellipse.Text = "<ellipse>";
            this.fenroRix_Button_SVG_ellipse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_ellipse._CornerRadius = 3;
            this.fenroRix_Button_SVG_ellipse.Name = "fenroRix_Button_SVG_ellipse";
            this.fenroRix_Button_SVG_ellipse.Click += new System.EventHandler(this.fenroRix_Button_SVG_ellipse_Click);
            // 
            // fenroRix_Button_SVG_polygon
            // 
            this.fenroRix_Button_SVG_polygon.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_SVG_polygon.Text = "<polygon>";
            this.fenroRix_Button_SVG_polygon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_polygon._CornerRadius = 3;
            this.fenroRix_Button_SVG_polygon.Name = "fenroRix_Button_SVG_polygon";
            this.fenroRix_Button_SVG_polygon.Click += new System.EventHandler(this.fenroRix_Button_SVG_polygon_Click);
            // 
            // fenroRix_Button_SVG_path
            // 
            this.fenroRix_Button_SVG_path.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_path.Text = "<path>";
            this.fenroRix_Button_SVG_path.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_path._CornerRadius = 3;
            this.fenroRix_Button_SVG_path.Name = "fenroRix_Button_SVG_path";
            this.fenroRix_Button_SVG_path.Click += new System.EventHandler(this.fenroRix_Button_SVG_path_Click);
            // 
            // fenroRix_Button_SVG_LinearGradient
            // 
            this.fenroRix_Button_SVG_LinearGradient.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_LinearGradient.Text = "<defs>";
            this.fenroRix_Button_SVG_LinearGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_LinearGradient._CornerRadius = 3;
            this.fenroRix_Button_SVG_LinearGradient.Name = "fenroRix_Button_SVG_LinearGradient";
            this.fenroRix_Button_SVG_LinearGradient.Click += new System.EventHandler(this.fenroRix_Button_SVG_LinearGradient_Click);
            // 
            // fenroRix_Button_SVG_RadialGradient
            // 
            this.fenroRix_Button_SVG_RadialGradient.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_RadialGradient.Text = "<defs>";
            this.fenroRix_Button_SVG_RadialGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_RadialGradient._CornerRadius = 3;
            this.fenroRix_Button_SVG_RadialGradient.Name = "fenroRix_Button_SVG_RadialGradient";
            this.fenroRix_Button_SVG_RadialGradient.Click += new System.EventHandler(this.fenroRix_Button_SVG_RadialGradient_Click);
            // 
            // fenroRix_Button_SVG_Filters
            // 
            this.fenroRix_Button_SVG_Filters.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SVG_Filters.Text = "<defs>";
            this.fenroRix_Button_SVG_Filters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SVG_Filters._CornerRadius = 3;
            this.fenroRix_Button_SVG_Filters.Name = "fenroRix_Button_SVG_Filters";
            this.fenroRix_Button_SVG_Filters.Click += new System.EventHandler(this.fenroRix_Button_SVG_Filters_Click);
            // 
            // label_Palette_4
            // 
            this.label_Palette_4.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_4.Text = "XSLT";
            this.label_Palette_4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_4.Name = "label_Palette_4";
            // 
            // fenroRix_Button_XSLT_ExternalXSL
            // 
            this.fenroRix_Button_XSLT_ExternalXSL.Size = new System.Drawing.Size(133, 22);
            this.fenroRix_Button_XSLT_ExternalXSL.Text = "<?xml-stylesheet>";
            this.fenroRix_Button_XSLT_ExternalXSL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_ExternalXSL._CornerRadius = 3;
            this.fenroRix_Button_XSLT_ExternalXSL.Name = "fenroRix_Button_XSLT_ExternalXSL";
            this.fenroRix_Button_XSLT_ExternalXSL.Click += new System.EventHandler(this.fenroRix_Button_XSLT_ExternalXSL_Click);
            // 
            // fenroRix_Button_XSLT_Definition
            // 
            this.fenroRix_Button_XSLT_Definition.Size = new System.Drawing.Size(126, 22);
            this.fenroRix_Button_XSLT_Definition.Text = "<xsl:stylesheet>";
            this.fenroRix_Button_XSLT_Definition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_Definition._CornerRadius = 3;
            this.fenroRix_Button_XSLT_Definition.Name = "fenroRix_Button_XSLT_Definition";
            this.fenroRix_Button_XSLT_Definition.Click += new System.EventHandler(this.fenroRix_Button_XSLT_Definition_Click);
            // 
            // fenroRix_Button_XSLT_applyImports
            // 
            this.fenroRix_Button_XSLT_applyImports.Size = new System.Drawing.Size(147, 22);
            this.fenroRix_Button_XSLT_applyImports.Text = "<xsl:apply-imports>";
            this.fenroRix_Button_XSLT_applyImports.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_applyImports._CornerRadius = 3;
            this.fenroRix_Button_XSLT_applyImports.Name = "fenroRix_Button_XSLT_applyImports";
            this.fenroRix_Button_XSLT_applyImports.Click += new System.EventHandler(this.fenroRix_Button_XSLT_applyImports_Click);
            // 
            // fenroRix_Button_XSLT_applyTemplates
            // 
            this.fenroRix_Button_XSLT_applyTemplates.Size = new System.Drawing.Size(161, 22);
            this.fenroRix_Button_XSLT_applyTemplates.Text = "<xsl:apply-templates>";
            this.fenroRix_Button_XSLT_applyTemplates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_applyTemplates._CornerRadius = 3;
            this.fenroRix_Button_XSLT_applyTemplates.Name = "fenroRix_Button_XSLT_applyTemplates";
            this.fenroRix_Button_XSLT_applyTemplates.Click += new System.EventHandler(this.fenroRix_Button_XSLT_applyTemplates_Click);
            // 
            // fenroRix_Button_XSLT_attribute
            // 
            this.fenroRix_Button_XSLT_attribute.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_XSLT_attribute.Text = "<xsl:attribute>";
            this.fenroRix_Button_XSLT_attribute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_attribute._CornerRadius = 3;
            this.fenroRix_Button_XSLT_attribute.Name = "fenroRix_Button_XSLT_attribute";
            this.fenroRix_Button_XSLT_attribute.Click += new System.EventHandler(this.fenroRix_Button_XSLT_attribute_Click);
            // 
            // fenroRix_Button_XSLT_attributeSet
            // 
            this.fenroRix_Button_XSLT_attributeSet.Size = new System.Drawing.Size(147, 22);
            this.fenroRix_Button_XSLT_attributeSet.Text = "<xsl:attribute-set>";
            this.fenroRix_Button_XSLT_attributeSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_attributeSet._CornerRadius = 3;
            this.fenroRix_Button_XSLT_attributeSet.Name = "fenroRix_Button_XSLT_attributeSet";
            this.fenroRix_Button_XSLT_attributeSet.Click += new System.EventHandler(this.fenroRix_Button_XSLT_attributeSet_Click);
            // 
            // fenroRix_Button_XSLT_callTemplate
            // 
            this.fenroRix_Button_XSLT_callTemplate.Size = new System.Drawing.Size(147, 22);
            this.fenroRix_Button_XSLT_callTemplate.Text = "<xsl:call-template>";
            this.fenroRix_Button_XSLT_callTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_callTemplate._CornerRadius = 3;
            this.fenroRix_Button_XSLT_callTemplate.Name = "fenroRix_Button_XSLT_callTemplate";
            this.fenroRix_Button_XSLT_callTemplate.Click += new System.EventHandler(this.fenroRix_Button_XSLT_callTemplate_Click);
            // 
            // fenroRix_Button_XSLT_choose
            // 
            this.fenroRix_Button_XSLT_choose.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XSLT_choose.Text = "<xsl:choose>";
            this.fenroRix_Button_XSLT_choose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_choose._CornerRadius = 3;
            this.fenroRix_Button_XSLT_choose.Name = "fenroRix_Button_XSLT_choose";
            this.fenroRix_Button_XSLT_choose.Click += new System.EventHandler(this.fenroRix_Button_XSLT_choose_Click);
            // 
            // fenroRix_Button_XSLT_comment
            // 
            this.fenroRix_Button_XSLT_comment.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XSLT_comment.Text = "<xsl:comment>";
            this.fenroRix_Button_XSLT_comment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_comment._CornerRadius = 3;
            this.fenroRix_Button_XSLT_comment.Name = "fenroRix_Button_XSLT_comment";
            this.fenroRix_Button_XSLT_comment.Click += new System.EventHandler(this.fenroRix_Button_XSLT_comment_Click);
            // 
            // fenroRix_Button_XSLT_copy
            // 
            this.fenroRix_Button_XSLT_copy.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XSLT_copy.Text = "<xsl:copy>";
            this.fenroRix_Button_XSLT_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_copy._CornerRadius = 3;
            this.fenroRix_Button_XSLT_copy.Name = "fenroRix_Button_XSLT_copy";
            this.fenroRix_Button_XSLT_copy.Click += new System.EventHandler(this.fenroRix_Button_XSLT_copy_Click);
            // 
            // fenroRix_Button_XSLT_copyOf
            // 
            this.fenroRix_Button_XSLT_copyOf.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XSLT_copyOf.Text = "<xsl:copy-of>";
            this.fenroRix_Button_XSLT_copyOf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_copyOf._CornerRadius = 3;
            this.fenroRix_Button_XSLT_copyOf.Name = "fenroRix_Button_XSLT_copyOf";
            this.fenroRix_Button_XSLT_copyOf.Click += new System.EventHandler(this.fenroRix_Button_XSLT_copyOf_Click);
            // 
            // fenroRix_Button_XSLT_decimalFormat
            // 
            this.fenroRix_Button_XSLT_decimalFormat.Size = new System.Drawing.Size(154, 22);
            this.fenroRix_Button_XSLT_decimalFormat.Text = "<xsl:decimal-format>";
            this.fenroRix_Button_XSLT_decimalFormat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_decimalFormat._CornerRadius = 3;
            this.fenroRix_Button_XSLT_decimalFormat.Name = "fenroRix_Button_XSLT_decimalFormat";
            this.fenroRix_Button_XSLT_decimalFormat.Click += new System.EventHandler(this.fenroRix_Button_XSLT_decimalFormat_Click);
            // 
            // fenroRix_Button_XSLT_element
            // 
            this.fenroRix_Button_XSLT_element.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XSLT_element.Text = "<xsl:element>";
            this.fenroRix_Button_XSLT_element.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_element._CornerRadius = 3;
            this.fenroRix_Button_XSLT_element.Name = "fenroRix_Button_XSLT_element";
            this.fenroRix_Button_XSLT_element.Click += new System.EventHandler(this.fenroRix_Button_XSLT_element_Click);
            // 
            // fenroRix_Button_XSLT_fallback
            // 
            this.fenroRix_Button_XSLT_fallback.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XSLT_fallback.Text = "<xsl:fallback>";
            this.fenroRix_Button_XSLT_fallback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_fallback._CornerRadius = 3;
            this.fenroRix_Button_XSLT_fallback.Name = "fenroRix_Button_XSLT_fallback";
            this.fenroRix_Button_XSLT_fallback.Click += new System.EventHandler(this.fenroRix_Button_XSLT_fallback_Click);
            // 
            // fenroRix_Button_XSLT_forEach
            // 
            this.fenroRix_Button_XSLT_forEach.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XSLT_forEach.Text = "<xsl:for-each>";
            this.fenroRix_Button_XSLT_forEach.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_forEach._CornerRadius = 3;
            this.fenroRix_Button_XSLT_forEach.Name = "fenroRix_Button_XSLT_forEach";
            this.fenroRix_Button_XSLT_forEach.Click += new System.EventHandler(this.fenroRix_Button_XSLT_forEach_Click);
            // 
            // fenroRix_Button_XSLT_if
            // 
            this.fenroRix_Button_XSLT_if.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XSLT_if.Text = "<xsl:if>";
            this.fenroRix_Button_XSLT_if.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_if._CornerRadius = 3;
            this.fenroRix_Button_XSLT_if.Name = "fenroRix_Button_XSLT_if";
            this.fenroRix_Button_XSLT_if.Click += new System.EventHandler(this.fenroRix_Button_XSLT_if_Click);
            // 
            // fenroRix_Button_XSLT_import
            // 
            this.fenroRix_Button_XSLT_import.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XSLT_import.Text = "<xsl:import>";
            this.fenroRix_Button_XSLT_import.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_import._CornerRadius = 3;
            this.fenroRix_Button_XSLT_import.Name = "fenroRix_Button_XSLT_import";
            this.fenroRix_Button_XSLT_import.Click += new System.EventHandler(this.fenroRix_Button_XSLT_import_Click);
            // 
            // fenroRix_Button_XSLT_include
            // 
            this.fenroRix_Button_XSLT_include.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XSLT_include.Text = "<xsl:include>";
            this.fenroRix_Button_XSLT_include.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_include._CornerRadius = 3;
            this.fenroRix_Button_XSLT_include.Name = "fenroRix_Button_XSLT_include";
            this.fenroRix_Button_XSLT_include.Click += new System.EventHandler(this.fenroRix_Button_XSLT_include_Click);
            // 
            // fenroRix_Button_XSLT_key
            // 
            this.fenroRix_Button_XSLT_key.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XSLT_key.Text = "<xsl:key>";
            this.fenroRix_Button_XSLT_key.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_key._CornerRadius = 3;
            this.fenroRix_Button_XSLT_key.Name = "fenroRix_Button_XSLT_key";
            this.fenroRix_Button_XSLT_key.Click += new System.EventHandler(this.fenroRix_Button_XSLT_key_Click);
            // 
            // fenroRix_Button_XSLT_message
            // 
            this.fenroRix_Button_XSLT_message.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XSLT_message.Text = "<xsl:message>";
            this.fenroRix_Button_XSLT_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_message._CornerRadius = 3;
            this.fenroRix_Button_XSLT_message.Name = "fenroRix_Button_XSLT_message";
            this.fenroRix_Button_XSLT_message.Click += new System.EventHandler(this.fenroRix_Button_XSLT_message_Click);
            // 
            // fenroRix_Button_XSLT_namespaceAlias
            // 
            this.fenroRix_Button_XSLT_namespaceAlias.Size = new System.Drawing.Size(161, 22);
            this.fenroRix_Button_XSLT_namespaceAlias.Text = "<xsl:namespace-alias>";
            this.fenroRix_Button_XSLT_namespaceAlias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_namespaceAlias._CornerRadius = 3;
            this.fenroRix_Button_XSLT_namespaceAlias.Name = "fenroRix_Button_XSLT_namespaceAlias";
            this.fenroRix_Button_XSLT_namespaceAlias.Click += new System.EventHandler(this.fenroRix_Button_XSLT_namespaceAlias_Click);
            // 
            // fenroRix_Button_XSLT_number
            // 
            this.fenroRix_Button_XSLT_number.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XSLT_number.Text = "<xsl:number>";
            this.fenroRix_Button_XSLT_number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_number._CornerRadius = 3;
            this.fenroRix_Button_XSLT_number.Name = "fenroRix_Button_XSLT_number";
            this.fenroRix_Button_XSLT_number.Click += new System.EventHandler(this.fenroRix_Button_XSLT_number_Click);
            // 
            // fenroRix_Button_XSLT_otherwise
            // 
            this.fenroRix_Button_XSLT_otherwise.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_XSLT_otherwise.Text = "<xsl:otherwise>";
            this.fenroRix_Button_XSLT_otherwise.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_otherwise._CornerRadius = 3;
            this.fenroRix_Button_XSLT_otherwise.Name = "fenroRix_Button_XSLT_otherwise";
            this.fenroRix_Button_XSLT_otherwise.Click += new System.EventHandler(this.fenroRix_Button_XSLT_otherwise_Click);
            // 
            // fenroRix_Button_XSLT_output
            // 
            this.fenroRix_Button_XSLT_output.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XSLT_output.Text = "<xsl:output>";
            this.fenroRix_Button_XSLT_output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_output._CornerRadius = 3;
            this.fenroRix_Button_XSLT_output.Name = "fenroRix_Button_XSLT_output";
            this.fenroRix_Button_XSLT_output.Click += new System.EventHandler(this.fenroRix_Button_XSLT_output_Click);
            // 
            // fenroRix_Button_XSLT_param
            // 
            this.fenroRix_Button_XSLT_param.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_XSLT_param.Text = "<xsl:param>";
            this.fenroRix_Button_XSLT_param.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_param._CornerRadius = 3;
            this.fenroRix_Button_XSLT_param.Name = "fenroRix_Button_XSLT_param";
            this.fenroRix_Button_XSLT_param.Click += new System.EventHandler(this.fenroRix_Button_XSLT_param_Click);
            // 
            // fenroRix_Button_XSLT_preserveSpace
            // 
            this.fenroRix_Button_XSLT_preserveSpace.Size = new System.Drawing.Size(154, 22);
            this.fenroRix_Button_XSLT_preserveSpace.Text = "<xsl:preserve-space>";
            this.fenroRix_Button_XSLT_preserveSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_preserveSpace._CornerRadius = 3;
            this.fenroRix_Button_XSLT_preserveSpace.Name = "fenroRix_Button_XSLT_preserveSpace";
            this.fenroRix_Button_XSLT_preserveSpace.Click += new System.EventHandler(this.fenroRix_Button_XSLT_preserveSpace_Click);
            // 
            // fenroRix_Button_XSLT_processingInstruction
            // 
            this.fenroRix_Button_XSLT_processingInstruction.Size = new System.Drawing.Size(210, 22);
            this.fenroRix_Button_XSLT_processingInstruction.Text = "<xsl:processing-instruction>";
            this.fenroRix_Button_XSLT_processingInstruction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_processingInstruction._CornerRadius = 3;
            this.fenroRix_Button_XSLT_processingInstruction.Name = "fenroRix_Button_XSLT_processingInstruction";
            this.fenroRix_Button_XSLT_processingInstruction.Click += new System.EventHandler(this.fenroRix_Button_XSLT_processingInstruction_Click);
            // 
            // fenroRix_Button_XSLT_sort
            // 
            this.fenroRix_Button_XSLT_sort.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XSLT_sort.Text = "<xsl:sort>";
            this.fenroRix_Button_XSLT_sort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_sort._CornerRadius = 3;
            this.fenroRix_Button_XSLT_sort.Name = "fenroRix_Button_XSLT_sort";
            this.fenroRix_Button_XSLT_sort.Click += new System.EventHandler(this.fenroRix_Button_XSLT_sort_Click);
            // 
            // fenroRix_Button_XSLT_stripSpace
            // 
            this.fenroRix_Button_XSLT_stripSpace.Size = new System.Drawing.Size(133, 22);
            this.fenroRix_Button_XSLT_stripSpace.Text = "<xsl:strip-space>";
            this.fenroRix_Button_XSLT_stripSpace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_stripSpace._CornerRadius = 3;
            this.fenroRix_Button_XSLT_stripSpace.Name = "fenroRix_Button_XSLT_stripSpace";
            this.fenroRix_Button_XSLT_stripSpace.Click += new System.EventHandler(this.fenroRix_Button_XSLT_stripSpace_Click);
            // 
            // fenroRix_Button_XSLT_stylesheet
            // 
            this.fenroRix_Button_XSLT_stylesheet.Size = new System.Drawing.Size(126, 22);
            this.fenroRix_Button_XSLT_stylesheet.Text = "<xsl:stylesheet>";
            this.fenroRix_Button_XSLT_stylesheet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_stylesheet._CornerRadius = 3;
            this.fenroRix_Button_XSLT_stylesheet.Name = "fenroRix_Button_XSLT_stylesheet";
            this.fenroRix_Button_XSLT_stylesheet.Click += new System.EventHandler(this.fenroRix_Button_XSLT_stylesheet_Click);
            // 
            // fenroRix_Button_XSLT_template
            // 
            this.fenroRix_Button_XSLT_template.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XSLT_template.Text = "<xsl:template>";
            this.fenroRix_Button_XSLT_template.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_template._CornerRadius = 3;
            this.fenroRix_Button_XSLT_template.Name = "fenroRix_Button_XSLT_template";
            this.fenroRix_Button_XSLT_template.Click += new System.EventHandler(this.fenroRix_Button_XSLT_template_Click);
            // 
            // fenroRix_Button_XSLT_text
            // 
            this.fenroRix_Button_XSLT_text.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XSLT_text.Text = "<xsl:text>";
            this.fenroRix_Button_XSLT_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_text._CornerRadius = 3;
            this.fenroRix_Button_XSLT_text.Name = "fenroRix_Button_XSLT_text";
            this.fenroRix_Button_XSLT_text.Click += new System.EventHandler(this.fenroRix_Button_XSLT_text_Click);
            // 
            // fenroRix_Button_XSLT_transform
            // 
            this.fenroRix_Button_XSLT_transform.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_XSLT_transform.Text = "<xsl:transform>";
            this.fenroRix_Button_XSLT_transform.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_transform._CornerRadius = 3;
            this.fenroRix_Button_XSLT_transform.Name = "fenroRix_Button_XSLT_transform";
            this.fenroRix_Button_XSLT_transform.Click += new System.EventHandler(this.fenroRix_Button_XSLT_transform_Click);
            // 
            // fenroRix_Button_XSLT_valueOf
            // 
            this.fenroRix_Button_XSLT_valueOf.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XSLT_valueOf.Text = "<xsl:value-of>";
            this.fenroRix_Button_XSLT_valueOf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_valueOf._CornerRadius = 3;
            this.fenroRix_Button_XSLT_valueOf.Name = "fenroRix_Button_XSLT_valueOf";
            this.fenroRix_Button_XSLT_valueOf.Click += new System.EventHandler(this.fenroRix_Button_XSLT_valueOf_Click);
            // 
            // fenroRix_Button_XSLT_variable
            // 
            this.fenroRix_Button_XSLT_variable.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XSLT_variable.Text = "<xsl:variable>";
            this.fenroRix_Button_XSLT_variable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_variable._CornerRadius = 3;
            this.fenroRix_Button_XSLT_variable.Name = "fenroRix_Button_XSLT_variable";
            this.fenroRix_Button_XSLT_variable.Click += new System.EventHandler(this.fenroRix_Button_XSLT_variable_Click);
            // 
            // fenroRix_Button_XSLT_when
            // 
            this.fenroRix_Button_XSLT_when.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XSLT_when.Text = "<xsl:when>";
            this.fenroRix_Button_XSLT_when.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_when._CornerRadius = 3;
            this.fenroRix_Button_XSLT_when.Name = "fenroRix_Button_XSLT_when";
            this.fenroRix_Button_XSLT_when.Click += new System.EventHandler(this.fenroRix_Button_XSLT_when_Click);
            // 
            // fenroRix_Button_XSLT_withParam
            // 
            this.fenroRix_Button_XSLT_withParam.Size = new System.Drawing.Size(126, 22);
            this.fenroRix_Button_XSLT_withParam.Text = "<xsl:with-param>";
            this.fenroRix_Button_XSLT_withParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XSLT_withParam._CornerRadius = 3;
            this.fenroRix_Button_XSLT_withParam.Name = "fenroRix_Button_XSLT_withParam";
            this.fenroRix_Button_XSLT_withParam.Click += new System.EventHandler(this.fenroRix_Button_XSLT_withParam_Click);
            // 
            // label_Palette_5
            // 
            this.label_Palette_5.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_5.Text = "RSS";
            this.label_Palette_5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_5.Name = "label_Palette_5";
            // 
            // fenroRix_Button_RSS_WIZARD
            // 
            this.fenroRix_Button_RSS_WIZARD.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_WIZARD.Text = "RSS wizard";
            this.fenroRix_Button_RSS_WIZARD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_WIZARD._CornerRadius = 3;
            this.fenroRix_Button_RSS_WIZARD.Name = "fenroRix_Button_RSS_WIZARD";
            this.fenroRix_Button_RSS_WIZARD.Click += new System.EventHandler(this.fenroRix_Button_RSS_WIZARD_Click);
            // 
            // fenroRix_Button_RSS_rss
            // 
            this.fenroRix_Button_RSS_rss.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_RSS_rss.Text = "<rss>";
            this.fenroRix_Button_RSS_rss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_rss._CornerRadius = 3;
            this.fenroRix_Button_RSS_rss.Name = "fenroRix_Button_RSS_rss";
            this.fenroRix_Button_RSS_rss.Click += new System.EventHandler(this.fenroRix_Button_RSS_rss_Click);
            // 
            // fenroRix_Button_RSS_channel
            // 
            this.fenroRix_Button_RSS_channel.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_RSS_channel.Text = "<channel>";
            this.fenroRix_Button_RSS_channel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_channel._CornerRadius = 3;
            this.fenroRix_Button_RSS_channel.Name = "fenroRix_Button_RSS_channel";
            this.fenroRix_Button_RSS_channel.Click += new System.EventHandler(this.fenroRix_Button_RSS_channel_Click);
            // 
            // fenroRix_Button_RSS_item
            // 
            this.fenroRix_Button_RSS_item.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_item.Text = "<item>";
            this.fenroRix_Button_RSS_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_item.Name = "fenroRix_Button_RSS_item";
            this.fenroRix_Button_RSS_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_item_Click);
            // 
            // fenroRix_Button_RSS_category
            // 
            this.fenroRix_Button_RSS_category.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_category.Text = "<category>";
            this.fenroRix_Button_RSS_category.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_category._CornerRadius = 3;
            this.fenroRix_Button_RSS_category.Name = "fenroRix_Button_RSS_category";
            this.fenroRix_Button_RSS_category.Click += new System.EventHandler(this.fenroRix_Button_RSS_category_Click);
            // 
            // fenroRix_Button_RSS_cloud
            // 
            this.fenroRix_Button_RSS_cloud.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_RSS_cloud.Text = "<cloud>";
            this.fenroRix_Button_RSS_cloud.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_cloud._CornerRadius = 3;
            this.fenroRix_Button_RSS_cloud.Name = "fenroRix_Button_RSS_cloud";
            this.fenroRix_Button_RSS_cloud.Click += new System.EventHandler(this.fenroRix_Button_RSS_cloud_Click);
            // 
            // fenroRix_Button_RSS_copyright
            // 
            this.fenroRix_Button_RSS_copyright.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_copyright.Text = "<copyright>";
            this.fenroRix_Button_RSS_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_copyright._CornerRadius = 3;
            this.fenroRix_Button_RSS_copyright.Name = "fenroRix_Button_RSS_copyright";
            this.fenroRix_Button_RSS_copyright.Click += new System.EventHandler(this.fenroRix_Button_RSS_copyright_Click);
            // 
            // fenroRix_Button_RSS_description
            // 
            this.fenroRix_Button_RSS_description.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_RSS_description.Text = "<description>";
            this.fenroRix_Button_RSS_description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_description._CornerRadius = 3;
            this.fenroRix_Button_RSS_description.Name = "fenroRix_Button_RSS_description";
            this.fenroRix_Button_RSS_description.Click += new System.EventHandler(this.fenroRix_Button_RSS_description_Click);
            // 
            // fenroRix_Button_RSS_docs
            // 
            this.fenroRix_Button_RSS_docs.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_docs.Text = "<docs>";
            this.fenroRix_Button_RSS_docs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_docs._CornerRadius = 3;
            this.fenroRix_Button_RSS_docs.Name = "fenroRix_Button_RSS_docs";
            this.fenroRix_Button_RSS_docs.Click += new System.EventHandler(this.fenroRix_Button_RSS_docs_Click);
            // 
            // fenroRix_Button_RSS_generator
            // 
            this.fenroRix_Button_RSS_generator.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_generator.Text = "<generator>";
            this.fenroRix_Button_RSS_generator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_generator._CornerRadius = 3;
            this.fenroRix_Button_RSS_generator.Name = "fenroRix_Button_RSS_generator";
            this.fenroRix_Button_RSS_generator.Click += new System.EventHandler(this.fenroRix_Button_RSS_generator_Click);
            // 
            // fenroRix_Button_RSS_image
            // 
            this.fenroRix_Button_RSS_image.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_RSS_image.Text = "<image>";
            this.fenroRix_Button_RSS_image.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_image._CornerRadius = 3;
            this.fenroRix_Button_RSS_image.Name = "fenroRix_Button_RSS_image";
            this.fenroRix_Button_RSS_image.Click += new System.EventHandler(this.fenroRix_Button_RSS_image_Click);
            // 
            // fenroRix_Button_RSS_language
            // 
            this.fenroRix_Button_RSS_language.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_language.Text = "<language>";
            this.fenroRix_Button_RSS_language.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_language._CornerRadius = 3;
            this.fenroRix_Button_RSS_language.Name = "fenroRix_Button_RSS_language";
            this.fenroRix_Button_RSS_language.Click += new System.EventHandler(this.fenroRix_Button_RSS_language_Click);
            // 
            // fenroRix_Button_RSS_lastBuildDate
            // 
            this.fenroRix_Button_RSS_lastBuildDate.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_RSS_lastBuildDate.Text = "<lastBuildDate>";
            this.fenroRix_Button_RSS_lastBuildDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_lastBuildDate._CornerRadius = 3;
            this.fenroRix_Button_RSS_lastBuildDate.Name = "fenroRix_Button_RSS_lastBuildDate";
            this.fenroRix_Button_RSS_lastBuildDate.Click += new System.EventHandler(this.fenroRix_Button_RSS_lastBuildDate_Click);
            // 
            // fenroRix_Button_RSS_link
            // 
            this.fenroRix_Button_RSS_link.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_link.Text = "<link>";
            this.fenroRix_Button_RSS_link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_link._CornerRadius = 3;
            this.fenroRix_Button_RSS_link.Name = "fenroRix_Button_RSS_link";
            this.fenroRix_Button_RSS_link.Click += new System.EventHandler(this.fenroRix_Button_RSS_link_Click);
            // 
            // fenroRix_Button_RSS_managingEdit
            // 
            this.fenroRix_Button_RSS_managingEdit.Size = new System.Drawing.Size(126, 22);
            this.fenroRix_Button_RSS_managingEdit.Text = "<managingEditor>";
            this.fenroRix_Button_RSS_managingEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_managingEdit._CornerRadius = 3;
            this.fenroRix_Button_RSS_managingEdit.Name = "fenroRix_Button_RSS_managingEdit";
            this.fenroRix_Button_RSS_managingEdit.Click += new System.EventHandler(this.fenroRix_Button_RSS_managingEdit_Click);
            // 
            // fenroRix_Button_RSS_pubDate
            // 
            this.fenroRix_Button_RSS_pubDate.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_RSS_pubDate.Text = "<pubDate>";
            this.fenroRix_Button_RSS_pubDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_pubDate._CornerRadius = 3;
            this.fenroRix_Button_RSS_pubDate.Name = "fenroRix_Button_RSS_pubDate";
            this.fenroRix_Button_RSS_pubDate.Click += new System.EventHandler(this.fenroRix_Button_RSS_pubDate_Click);
            // 
            // fenroRix_Button_RSS_skipDays
            // 
            this.fenroRix_Button_RSS_skipDays.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_skipDays.Text = "<skipDays>";
            this.fenroRix_Button_RSS_skipDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_skipDays._CornerRadius = 3;
            this.fenroRix_Button_RSS_skipDays.Name = "fenroRix_Button_RSS_skipDays";
            this.fenroRix_Button_RSS_skipDays.Click += new System.EventHandler(this.fenroRix_Button_RSS_skipDays_Click);
            // 
            // fenroRix_Button_RSS_skipHours
            // 
            this.fenroRix_Button_RSS_skipHours.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_skipHours.Text = "<skipHours>";
            this.fenroRix_Button_RSS_skipHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_skipHours._CornerRadius = 3;
            this.fenroRix_Button_RSS_skipHours.Name = "fenroRix_Button_RSS_skipHours";
            this.fenroRix_Button_RSS_skipHours.Click += new System.EventHandler(this.fenroRix_Button_RSS_skipHours_Click);
            // 
            // fenroRix_Button_RSS_textInput
            // 
            this.fenroRix_Button_RSS_textInput.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_textInput.Text = "<textinput>";
            this.fenroRix_Button_RSS_textInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_textInput._CornerRadius = 3;
            this.fenroRix_Button_RSS_textInput.Name = "fenroRix_Button_RSS_textInput";
            this.fenroRix_Button_RSS_textInput.Click += new System.EventHandler(this.fenroRix_Button_RSS_textInput_Click);
            // 
            // fenroRix_Button_RSS_AutodiscoveryLink
            // 
            this.fenroRix_Button_RSS_AutodiscoveryLink.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_AutodiscoveryLink.Text = "<link>";
            this.fenroRix_Button_RSS_AutodiscoveryLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_AutodiscoveryLink._CornerRadius = 3;
            this.fenroRix_Button_RSS_AutodiscoveryLink.Name = "fenroRix_Button_RSS_AutodiscoveryLink";
            this.fenroRix_Button_RSS_AutodiscoveryLink.Click += new System.EventHandler(this.fenroRix_Button_RSS_AutodiscoveryLink_Click);
            // 
            // fenroRix_Button_RSS_title
            // 
            this.fenroRix_Button_RSS_title.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_RSS_title.Text = "<title>";
            this.fenroRix_Button_RSS_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_title._CornerRadius = 3;
            this.fenroRix_Button_RSS_title.Name = "fenroRix_Button_RSS_title";
            this.fenroRix_Button_RSS_title.Click += new System.EventHandler(this.fenroRix_Button_RSS_title_Click);
            // 
            // fenroRix_Button_RSS_ttl
            // 
            this.fenroRix_Button_RSS_ttl.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_RSS_ttl.Text = "<ttl>";
            this.fenroRix_Button_RSS_ttl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_ttl._CornerRadius = 3;
            this.fenroRix_Button_RSS_ttl.Name = "fenroRix_Button_RSS_ttl";
            this.fenroRix_Button_RSS_ttl.Click += new System.EventHandler(this.fenroRix_Button_RSS_ttl_Click);
            // 
            // fenroRix_Button_RSS_webMaster
            // 
            this.fenroRix_Button_RSS_webMaster.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_webMaster.Text = "<webMaster>";
            this.fenroRix_Button_RSS_webMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_webMaster._CornerRadius = 3;
            this.fenroRix_Button_RSS_webMaster.Name = "fenroRix_Button_RSS_webMaster";
            this.fenroRix_Button_RSS_webMaster.Click += new System.EventHandler(this.fenroRix_Button_RSS_webMaster_Click);
            // 
            // fenroRix_Button_RSS_author
            // 
            this.fenroRix_Button_RSS_author.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_RSS_author.Text = "<author>";
            this.fenroRix_Button_RSS_author.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_author._CornerRadius = 3;
            this.fenroRix_Button_RSS_author.Name = "fenroRix_Button_RSS_author";
            this.fenroRix_Button_RSS_author.Click += new System.EventHandler(this.fenroRix_Button_RSS_author_Click);
            // 
            // fenroRix_Button_RSS_category_item
            // 
            this.fenroRix_Button_RSS_category_item.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_category_item.Text = "<category>";
            this.fenroRix_Button_RSS_category_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_category_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_category_item.Name = "fenroRix_Button_RSS_category_item";
            this.fenroRix_Button_RSS_category_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_category_item_Click);
            // 
            // fenroRix_Button_RSS_comments
            // 
            this.fenroRix_Button_RSS_comments.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_RSS_comments.Text = "<comments>";
            this.fenroRix_Button_RSS_comments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_comments._CornerRadius = 3;
            this.fenroRix_Button_RSS_comments.Name = "fenroRix_Button_RSS_comments";
            this.fenroRix_Button_RSS_comments.Click += new System.EventHandler(this.fenroRix_Button_RSS_comments_Click);
            // 
            // fenroRix_Button_RSS_description_item
            // 
            this.fenroRix_Button_RSS_description_item.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_RSS_description_item.Text = "<description>";
            this.fenroRix_Button_RSS_description_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_description_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_description_item.Name = "fenroRix_Button_RSS_description_item";
            this.fenroRix_Button_RSS_description_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_description_item_Click);
            // 
            // fenroRix_Button_RSS_enclosure
            // 
            this.fenroRix_Button_RSS_enclosure.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_RSS_enclosure.Text = "<enclosure>";
            this.fenroRix_Button_RSS_enclosure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_enclosure._CornerRadius = 3;
            this.fenroRix_Button_RSS_enclosure.Name = "fenroRix_Button_RSS_enclosure";
            this.fenroRix_Button_RSS_enclosure.Click += new System.EventHandler(this.fenroRix_Button_RSS_enclosure_Click);
            // 
            // fenroRix_Button_RSS_guid
            // 
            this.fenroRix_Button_RSS_guid.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_guid.Text = "<guid>";
            this.fenroRix_Button_RSS_guid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_guid._CornerRadius = 3;
            this.fenroRix_Button_RSS_guid.Name = "fenroRix_Button_RSS_guid";
            this.fenroRix_Button_RSS_guid.Click += new System.EventHandler(this.fenroRix_Button_RSS_guid_Click);
            // 
            // fenroRix_Button_RSS_link_item
            // 
            this.fenroRix_Button_RSS_link_item.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_RSS_link_item.Text = "<link>";
            this.fenroRix_Button_RSS_link_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_link_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_link_item.Name = "fenroRix_Button_RSS_link_item";
            this.fenroRix_Button_RSS_link_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_link_item_Click);
            // 
            // fenroRix_Button_RSS_pubDate_item
            // 
            this.fenroRix_Button_RSS_pubDate_item.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_RSS_pubDate_item.Text = "<pubDate>";
            this.fenroRix_Button_RSS_pubDate_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_pubDate_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_pubDate_item.Name = "fenroRix_Button_RSS_pubDate_item";
            this.fenroRix_Button_RSS_pubDate_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_pubDate_item_Click);
            // 
            // fenroRix_Button_RSS_source
            // 
            this.fenroRix_Button_RSS_source.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_RSS_source.Text = "<source>";
            this.fenroRix_Button_RSS_source.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_source._CornerRadius = 3;
            this.fenroRix_Button_RSS_source.Name = "fenroRix_Button_RSS_source";
            this.fenroRix_Button_RSS_source.Click += new System.EventHandler(this.fenroRix_Button_RSS_source_Click);
            // 
            // fenroRix_Button_RSS_title_item
            // 
            this.fenroRix_Button_RSS_title_item.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_RSS_title_item.Text = "<title>";
            this.fenroRix_Button_RSS_title_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_RSS_title_item._CornerRadius = 3;
            this.fenroRix_Button_RSS_title_item.Name = "fenroRix_Button_RSS_title_item";
            this.fenroRix_Button_RSS_title_item.Click += new System.EventHandler(this.fenroRix_Button_RSS_title_item_Click);
            // 
            // label_Palette_6
            // 
            this.label_Palette_6.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_6.Text = "PHP functions";
            this.label_Palette_6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_6.Name = "label_Palette_6";
            // 
            // linkLabel_PHPfunctions_j
            // 
            this.linkLabel_PHPfunctions_j.AutoSize = true;
            this.linkLabel_PHPfunctions_j.Text = "J";
            this.linkLabel_PHPfunctions_j.Name = "linkLabel_PHPfunctions_j";
            this.linkLabel_PHPfunctions_j.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_j_LinkClicked);
            // 
            // linkLabel_PHPfunctions_k
            // 
            this.linkLabel_PHPfunctions_k.AutoSize = true;
            this.linkLabel_PHPfunctions_k.Text = "K";
            this.linkLabel_PHPfunctions_k.Name = "linkLabel_PHPfunctions_k";
            this.linkLabel_PHPfunctions_k.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_k_LinkClicked);
            // 
            // linkLabel_PHPfunctions_l
            // 
            this.linkLabel_PHPfunctions_l.AutoSize = true;
            this.linkLabel_PHPfunctions_l.Text = "L";
            this.linkLabel_PHPfunctions_l.Name = "linkLabel_PHPfunctions_l";
            this.linkLabel_PHPfunctions_l.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_l_LinkClicked);
            // 
            // linkLabel_PHPfunctions_m
            // 
            this.linkLabel_PHPfunctions_m.AutoSize = true;
            this.linkLabel_PHPfunctions_m.Text = "M";
            this.linkLabel_PHPfunctions_m.Name = "linkLabel_PHPfunctions_m";
            this.linkLabel_PHPfunctions_m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_m_LinkClicked);
            // 
            // linkLabel_PHPfunctions_n
            // 
            this.linkLabel_PHPfunctions_n.AutoSize = true;
            this.linkLabel_PHPfunctions_n.Text = "N";
            this.linkLabel_PHPfunctions_n.Name = "linkLabel_PHPfunctions_n";
            this.linkLabel_PHPfunctions_n.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_n_LinkClicked);
            // 
            // linkLabel_PHPfunctions_o
            // 
            this.linkLabel_PHPfunctions_o.AutoSize = true;
            this.linkLabel_PHPfunctions_o.Text = "O";
            this.linkLabel_PHPfunctions_o.Name = "linkLabel_PHPfunctions_o";
            this.linkLabel_PHPfunctions_o.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_o_LinkClicked);
            // 
            // linkLabel_PHPfunctions_p
            // 
            this.linkLabel_PHPfunctions_p.AutoSize = true;
            this.linkLabel_PHPfunctions_p.Text = "P";
            this.linkLabel_PHPfunctions_p.Name = "linkLabel_PHPfunctions_p";
            this.linkLabel_PHPfunctions_p.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_p_LinkClicked);
            // 
            // linkLabel_PHPfunctions_q
            // 
            this.linkLabel_PHPfunctions_q.AutoSize = true;
            this.linkLabel_PHPfunctions_q.Text = "Q";
            this.linkLabel_PHPfunctions_q.Name = "linkLabel_PHPfunctions_q";
            this.linkLabel_PHPfunctions_q.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_q_LinkClicked);
            // 
            // linkLabel_PHPfunctions_r
            // 
            this.linkLabel_PHPfunctions_r.AutoSize = true;
            this.linkLabel_PHPfunctions_r.Text = "R";
            this.linkLabel_PHPfunctions_r.Name = "linkLabel_PHPfunctions_r";
            this.linkLabel_PHPfunctions_r.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_r_LinkClicked);
            // 
            // linkLabel_PHPfunctions_s
            // 
            this.linkLabel_PHPfunctions_s.AutoSize = true;
            this.linkLabel_PHPfunctions_s.Text = "S";
            this.linkLabel_PHPfunctions_s.Name = "linkLabel_PHPfunctions_s";
            this.linkLabel_PHPfunctions_s.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_s_LinkClicked);
            // 
            // linkLabel_PHPfunctions_t
            // 
            this.linkLabel_PHPfunctions_t.AutoSize = true;
            this.linkLabel_PHPfunctions_t.Text = "T";
            this.linkLabel_PHPfunctions_t.Name = "linkLabel_PHPfunctions_t";
            this.linkLabel_PHPfunctions_t.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_t_LinkClicked);
            // 
            // linkLabel_PHPfunctions_u
            // 
            this.linkLabel_PHPfunctions_u.AutoSize = true;
            this.linkLabel_PHPfunctions_u.Text = "U";
            this.linkLabel_PHPfunctions_u.Name = "linkLabel_PHPfunctions_u";
            this.linkLabel_PHPfunctions_u.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_u_LinkClicked);
            // 
            // linkLabel_PHPfunctions_v
            // 
            this.linkLabel_PHPfunctions_v.AutoSize = true;
            this.linkLabel_PHPfunctions_v.Text = "V";
            this.linkLabel_PHPfunctions_v.Name = "linkLabel_PHPfunctions_v";
            this.linkLabel_PHPfunctions_v.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_v_LinkClicked);
            // 
            // linkLabel_PHPfunctions_w
            // 
            this.linkLabel_PHPfunctions_w.AutoSize = true;
            this.linkLabel_PHPfunctions_w.Text = "W";
            this.linkLabel_PHPfunctions_w.Name = "linkLabel_PHPfunctions_w";
            this.linkLabel_PHPfunctions_w.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_w_LinkClicked);
            // 
            // linkLabel_PHPfunctions_x
            // 
            this.linkLabel_PHPfunctions_x.AutoSize = true;
            this.linkLabel_PHPfunctions_x.Text = "X";
            this.linkLabel_PHPfunctions_x.Name = "linkLabel_PHPfunctions_x";
            this.linkLabel_PHPfunctions_x.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_x_LinkClicked);
            // 
            // linkLabel_PHPfunctions_y
            // 
            this.linkLabel_PHPfunctions_y.AutoSize = true;
            this.linkLabel_PHPfunctions_y.Text = "Y";
            this.linkLabel_PHPfunctions_y.Name = "linkLabel_PHPfunctions_y";
            this.linkLabel_PHPfunctions_y.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_y_LinkClicked);
            // 
            // linkLabel_PHPfunctions_z
            // 
            this.linkLabel_PHPfunctions_z.AutoSize = true;
            this.linkLabel_PHPfunctions_z.Text = "Z";
            this.linkLabel_PHPfunctions_z.Name = "linkLabel_PHPfunctions_z";
            this.linkLabel_PHPfunctions_z.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_z_LinkClicked);
            // 
            // linkLabel_PHPfunctions_a
            // 
            this.linkLabel_PHPfunctions_a.AutoSize = true;
            this.linkLabel_PHPfunctions_a.Text = "A";
            this.linkLabel_PHPfunctions_a.Name = "linkLabel_PHPfunctions_a";
            this.linkLabel_PHPfunctions_a.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_a_LinkClicked);
            // 
            // linkLabel_PHPfunctions_b
            // 
            this.linkLabel_PHPfunctions_b.AutoSize = true;
            this.linkLabel_PHPfunctions_b.Text = "B";
            this.linkLabel_PHPfunctions_b.Name = "linkLabel_PHPfunctions_b";
            this.linkLabel_PHPfunctions_b.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_b_LinkClicked);
            // 
            // linkLabel_PHPfunctions_c
            // 
            this.linkLabel_PHPfunctions_c.AutoSize = true;
            this.linkLabel_PHPfunctions_c.Text = "C";
            this.linkLabel_PHPfunctions_c.Name = "linkLabel_PHPfunctions_c";
            this.linkLabel_PHPfunctions_c.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_c_LinkClicked);
            // 
            // linkLabel_PHPfunctions_d
            // 
            this.linkLabel_PHPfunctions_d.AutoSize = true;
            this.linkLabel_PHPfunctions_d.Text = "D";
            this.linkLabel_PHPfunctions_d.Name = "linkLabel_PHPfunctions_d";
            this.linkLabel_PHPfunctions_d.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_d_LinkClicked);
            // 
            // linkLabel_PHPfunctions_e
            // 
            this.linkLabel_PHPfunctions_e.AutoSize = true;
            this.linkLabel_PHPfunctions_e.Text = "E";
            this.linkLabel_PHPfunctions_e.Name = "linkLabel_PHPfunctions_e";
            this.linkLabel_PHPfunctions_e.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_e_LinkClicked);
            // 
            // linkLabel_PHPfunctions_f
            // 
            this.linkLabel_PHPfunctions_f.AutoSize = true;
            this.linkLabel_PHPfunctions_f.Text = "F";
            this.linkLabel_PHPfunctions_f.Name = "linkLabel_PHPfunctions_f";
            this.linkLabel_PHPfunctions_f.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_f_LinkClicked);
            // 
            // linkLabel_PHPfunctions_g
            // 
            this.linkLabel_PHPfunctions_g.AutoSize = true;
            this.linkLabel_PHPfunctions_g.Text = "G";
            this.linkLabel_PHPfunctions_g.Name = "linkLabel_PHPfunctions_g";
            this.linkLabel_PHPfunctions_g.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_g_LinkClicked);
            // 
            // linkLabel_PHPfunctions_h
            // 
            this.linkLabel_PHPfunctions_h.AutoSize = true;
            this.linkLabel_PHPfunctions_h.Text = "H";
            this.linkLabel_PHPfunctions_h.Name = "linkLabel_PHPfunctions_h";
            this.linkLabel_PHPfunctions_h.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_h_LinkClicked);
            // 
            // linkLabel_PHPfunctions_i
            // 
            this.linkLabel_PHPfunctions_i.AutoSize = true;
            this.linkLabel_PHPfunctions_i.Text = "I";
            this.linkLabel_PHPfunctions_i.Name = "linkLabel_PHPfunctions_i";
            this.linkLabel_PHPfunctions_i.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHPfunctions_i_LinkClicked);
            // 
            // fenroRix_Button_Align_PositionX_Y
            // 
            this.fenroRix_Button_Align_PositionX_Y.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_Align_PositionX_Y.Text = "<div> x, y";
            this.fenroRix_Button_Align_PositionX_Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Align_PositionX_Y._CornerRadius = 3;
            this.fenroRix_Button_Align_PositionX_Y.Name = "fenroRix_Button_Align_PositionX_Y";
            this.fenroRix_Button_Align_PositionX_Y.Click += new System.EventHandler(this.fenroRix_Button_Align_PositionX_Y_Click);
            // 
            // label_Palette_7
            // 
            this.label_Palette_7.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_7.Text = "HTML";
            this.label_Palette_7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_7.Name = "label_Palette_7";
            // 
            // fenroRix_Button_HTML_FileField
            // 
            this.fenroRix_Button_HTML_FileField.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_HTML_FileField.Text = "<input>";
            this.fenroRix_Button_HTML_FileField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_FileField._CornerRadius = 3;
            this.fenroRix_Button_HTML_FileField.Name = "fenroRix_Button_HTML_FileField";
            this.fenroRix_Button_HTML_FileField.Click += new System.EventHandler(this.fenroRix_Button_HTML_FileField_Click);
            // 
            // fenroRix_Button_HTML_Label
            // 
            this.fenroRix_Button_HTML_Label.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_HTML_Label.Text = "<label>";
            this.fenroRix_Button_HTML_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_Label._CornerRadius = 3;
            this.fenroRix_Button_HTML_Label.Name = "fenroRix_Button_HTML_Label";
            this.fenroRix_Button_HTML_Label.Click += new System.EventHandler(this.fenroRix_Button_HTML_Label_Click);
            // 
            // fenroRix_Button_HTML_li
            // 
            this.fenroRix_Button_HTML_li.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_HTML_li.Text = "<li>";
            this.fenroRix_Button_HTML_li.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_li._CornerRadius = 3;
            this.fenroRix_Button_HTML_li.Name = "fenroRix_Button_HTML_li";
            this.fenroRix_Button_HTML_li.Click += new System.EventHandler(this.fenroRix_Button_HTML_li_Click);
            // 
            // fenroRix_Button_HTML_navigationList
            // 
            this.fenroRix_Button_HTML_navigationList.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_HTML_navigationList.Text = "<nl>";
            this.fenroRix_Button_HTML_navigationList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_navigationList._CornerRadius = 3;
            this.fenroRix_Button_HTML_navigationList.Name = "fenroRix_Button_HTML_navigationList";
            this.fenroRix_Button_HTML_navigationList.Click += new System.EventHandler(this.fenroRix_Button_HTML_navigationList_Click);
            // 
            // fenroRix_Button_HTML_nl
            // 
            this.fenroRix_Button_HTML_nl.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_HTML_nl.Text = "<nl>";
            this.fenroRix_Button_HTML_nl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_nl._CornerRadius = 3;
            this.fenroRix_Button_HTML_nl.Name = "fenroRix_Button_HTML_nl";
            this.fenroRix_Button_HTML_nl.Click += new System.EventHandler(this.fenroRix_Button_HTML_nl_Click);
            // 
            // fenroRix_Button_HTML_Date
            // 
            this.fenroRix_Button_HTML_Date.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_HTML_Date.Text = "Date";
            this.fenroRix_Button_HTML_Date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_HTML_Date._CornerRadius = 3;
            this.fenroRix_Button_HTML_Date.Name = "fenroRix_Button_HTML_Date";
            this.fenroRix_Button_HTML_Date.Click += new System.EventHandler(this.fenroRix_Button_HTML_Date_Click);
            // 
            // label_Palette_8
            // 
            this.label_Palette_8.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_8.Text = "JavaScript";
            this.label_Palette_8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_8.Name = "label_Palette_8";
            // 
            // fenroRix_Button_Javascript_Window
            // 
            this.fenroRix_Button_Javascript_Window.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_Javascript_Window.Text = "window.open()";
            this.fenroRix_Button_Javascript_Window.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Javascript_Window._CornerRadius = 3;
            this.fenroRix_Button_Javascript_Window.Name = "fenroRix_Button_Javascript_Window";
            this.fenroRix_Button_Javascript_Window.Click += new System.EventHandler(this.fenroRix_Button_Javascript_Window_Click);
            // 
            // linkLabel_JS_window
            // 
            this.linkLabel_JS_window.AutoSize = true;
            this.linkLabel_JS_window.Text = "window";
            this.linkLabel_JS_window.Name = "linkLabel_JS_window";
            this.linkLabel_JS_window.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_window_LinkClicked);
            // 
            // linkLabel_JS_document
            // 
            this.linkLabel_JS_document.AutoSize = true;
            this.linkLabel_JS_document.Text = "document";
            this.linkLabel_JS_document.Name = "linkLabel_JS_document";
            this.linkLabel_JS_document.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_document_LinkClicked);
            // 
            // linkLabel_JS_style
            // 
            this.linkLabel_JS_style.AutoSize = true;
            this.linkLabel_JS_style.Text = "style";
            this.linkLabel_JS_style.Name = "linkLabel_JS_style";
            this.linkLabel_JS_style.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_style_LinkClicked);
            // 
            // linkLabel_JS_function
            // 
            this.linkLabel_JS_function.AutoSize = true;
            this.linkLabel_JS_function.Text = "function";
            this.linkLabel_JS_function.Name = "linkLabel_JS_function";
            this.linkLabel_JS_function.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_function_LinkClicked);
            // 
            // linkLabel_JS_var
            // 
            this.linkLabel_JS_var.AutoSize = true;
            this.linkLabel_JS_var.Text = "var";
            this.linkLabel_JS_var.Name = "linkLabel_JS_var";
            this.linkLabel_JS_var.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_var_LinkClicked);
            // 
            // linkLabel_JS_ifelse
            // 
            this.linkLabel_JS_ifelse.AutoSize = true;
            this.linkLabel_JS_ifelse.Text = "ifelse";
            this.linkLabel_JS_ifelse.Name = "linkLabel_JS_ifelse";
            this.linkLabel_JS_ifelse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_ifelse_LinkClicked);
            // 
            // linkLabel_JS_for
            // 
            this.linkLabel_JS_for.AutoSize = true;
            this.linkLabel_JS_for.Text = "for";
            this.linkLabel_JS_for.Name = "linkLabel_JS_for";
            this.linkLabel_JS_for.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_for_LinkClicked);
            // 
            // linkLabel_JS_while
            // 
            this.linkLabel_JS_while.AutoSize = true;
            this.linkLabel_JS_while.Text = "while";
            this.linkLabel_JS_while.Name = "linkLabel_JS_while";
            this.linkLabel_JS_while.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_while_LinkClicked);
            // 
            // linkLabel_JS_switch
            // 
            this.linkLabel_JS_switch.AutoSize = true;
            this.linkLabel_JS_switch.Text = "switch";
            this.linkLabel_JS_switch.Name = "linkLabel_JS_switch";
            this.linkLabel_JS_switch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_switch_LinkClicked);
            // 
            // linkLabel_JS_GetElementById
            // 
            this.linkLabel_JS_GetElementById.AutoSize = true;
            this.linkLabel_JS_GetElementById.Text = "GetElementById";
            this.linkLabel_JS_GetElementById.Name = "linkLabel_JS_GetElementById";
            this.linkLabel_JS_GetElementById.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_GetElementById_LinkClicked);
            // 
            // linkLabel_JS_getElementsByName
            // 
            this.linkLabel_JS_getElementsByName.AutoSize = true;
            this.linkLabel_JS_getElementsByName.Text = "getElementsByName";
            this.linkLabel_JS_getElementsByName.Name = "linkLabel_JS_getElementsByName";
            this.linkLabel_JS_getElementsByName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_getElementsByName_LinkClicked);
            // 
            // linkLabel_JS_getElementsByTagName
            // 
            this.linkLabel_JS_getElementsByTagName.AutoSize = true;
            this.linkLabel_JS_getElementsByTagName.Text = "getElementsByTagName";
            this.linkLabel_JS_getElementsByTagName.Name = "linkLabel_JS_getElementsByTagName";
            this.linkLabel_JS_getElementsByTagName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_JS_getElementsByTagName_LinkClicked);
            // 
            // fenroRix_Button_JS_GetXmlHttpObject
            // 
            this.fenroRix_Button_JS_GetXmlHttpObject.Size = new System.Drawing.Size(126, 22);
            this.fenroRix_Button_JS_GetXmlHttpObject.Text = "GetXmlHttpObject";
            this.fenroRix_Button_JS_GetXmlHttpObject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_JS_GetXmlHttpObject._CornerRadius = 3;
            this.fenroRix_Button_JS_GetXmlHttpObject.Name = "fenroRix_Button_JS_GetXmlHttpObject";
            this.fenroRix_Button_JS_GetXmlHttpObject.Click += new System.EventHandler(this.fenroRix_Button_JS_GetXmlHttpObject_Click);
            // 
            // fenroRix_Button_JS_handler
            // 
            this.fenroRix_Button_JS_handler.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_JS_handler.Text = "<handler>";
            this.fenroRix_Button_JS_handler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_JS_handler._CornerRadius = 3;
            this.fenroRix_Button_JS_handler.Name = "fenroRix_Button_JS_handler";
            this.fenroRix_Button_JS_handler.Click += new System.EventHandler(this.fenroRix_Button_JS_handler_Click);
            // 
            // label_Palette_9
            // 
            this.label_Palette_9.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_9.Text = "PHP";
            this.label_Palette_9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_9.Name = "label_Palette_9";
            // 
            // fenroRix_Button_PHP_Tag
            // 
            this.fenroRix_Button_PHP_Tag.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_PHP_Tag.Text = "<?php>";
            this.fenroRix_Button_PHP_Tag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_PHP_Tag._CornerRadius = 3;
            this.fenroRix_Button_PHP_Tag.Name = "fenroRix_Button_PHP_Tag";
            this.fenroRix_Button_PHP_Tag.Click += new System.EventHandler(this.fenroRix_Button_PHP_Tag_Click);
            // 
            // fenroRix_Button_PHP_comments
            // 
            this.fenroRix_Button_PHP_comments.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_PHP_comments.Text = "comments";
            this.fenroRix_Button_PHP_comments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_PHP_comments._CornerRadius = 3;
            this.fenroRix_Button_PHP_comments.Name = "fenroRix_Button_PHP_comments";
            this.fenroRix_Button_PHP_comments.Click += new System.EventHandler(this.fenroRix_Button_PHP_comments_Click);
            // 
            // fenroRix_Button_PHP_brackets
            // 
            this.fenroRix_Button_PHP_brackets.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_PHP_brackets.Text = "brackets";
            this.fenroRix_Button_PHP_brackets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_PHP_brackets._CornerRadius = 3;
            this.fenroRix_Button_PHP_brackets.Name = "fenroRix_Button_PHP_brackets";
            this.fenroRix_Button_PHP_brackets.Click += new System.EventHandler(this.fenroRix_Button_PHP_brackets_Click);
            // 
            // linkLabel_PHP_function
            // 
            this.linkLabel_PHP_function.AutoSize = true;
            this.linkLabel_PHP_function.Text = "function";
            this.linkLabel_PHP_function.Name = "linkLabel_PHP_function";
            this.linkLabel_PHP_function.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_function_LinkClicked);
            // 
            // linkLabel_PHP_ifelse
            // 
            this.linkLabel_PHP_ifelse.AutoSize = true;
            this.linkLabel_PHP_ifelse.Text = "ifelse";
            this.linkLabel_PHP_ifelse.Name = "linkLabel_PHP_ifelse";
            this.linkLabel_PHP_ifelse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_ifelse_LinkClicked);
            // 
            // linkLabel_PHP_questionmark
            // 
            this.linkLabel_PHP_questionmark.AutoSize = true;
            this.linkLabel_PHP_questionmark.Text = "questionmark";
            this.linkLabel_PHP_questionmark.Name = "linkLabel_PHP_questionmark";
            this.linkLabel_PHP_questionmark.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_questionmark_LinkClicked);
            // 
            // linkLabel_PHP_for
            // 
            this.linkLabel_PHP_for.AutoSize = true;
            this.linkLabel_PHP_for.Text = "for";
            this.linkLabel_PHP_for.Name = "linkLabel_PHP_for";
            this.linkLabel_PHP_for.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_for_LinkClicked);
            // 
            // linkLabel_PHP_foreach
            // 
            this.linkLabel_PHP_foreach.AutoSize = true;
            this.linkLabel_PHP_foreach.Text = "foreach";
            this.linkLabel_PHP_foreach.Name = "linkLabel_PHP_foreach";
            this.linkLabel_PHP_foreach.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_foreach_LinkClicked);
            // 
            // linkLabel_PHP_while
            // 
            this.linkLabel_PHP_while.AutoSize = true;
            this.linkLabel_PHP_while.Text = "while";
            this.linkLabel_PHP_while.Name = "linkLabel_PHP_while";
            this.linkLabel_PHP_while.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_while_LinkClicked);
            // 
            // linkLabel_PHP_switch
            // 
            this.linkLabel_PHP_switch.AutoSize = true;
            this.linkLabel_PHP_switch.Text = "switch";
            this.linkLabel_PHP_switch.Name = "linkLabel_PHP_switch";
            this.linkLabel_PHP_switch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PHP_switch_LinkClicked);
            // 
            // label_Palette_10
            // 
            this.label_Palette_10.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_10.Text = "XHTML 2";
            this.label_Palette_10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_10.Name = "label_Palette_10";
            // 
            // fenroRix_Button_XHTML2_section
            // 
            this.fenroRix_Button_XHTML2_section.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_section.Text = "<section>";
            this.fenroRix_Button_XHTML2_section.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_section._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_section.Name = "fenroRix_Button_XHTML2_section";
            this.fenroRix_Button_XHTML2_section.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_section_Click);
            // 
            // fenroRix_Button_XHTML_separator
            // 
            this.fenroRix_Button_XHTML_separator.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_XHTML_separator.Text = "<separator>";
            this.fenroRix_Button_XHTML_separator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_separator._CornerRadius = 3;
            this.fenroRix_Button_XHTML_separator.Name = "fenroRix_Button_XHTML_separator";
            this.fenroRix_Button_XHTML_separator.Click += new System.EventHandler(this.fenroRix_Button_XHTML_separator_Click);
            // 
            // fenroRix_Button_XHTML2_h
            // 
            this.fenroRix_Button_XHTML2_h.Size = new System.Drawing.Size(35, 22);
            this.fenroRix_Button_XHTML2_h.Text = "<h>";
            this.fenroRix_Button_XHTML2_h.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_h._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_h.Name = "fenroRix_Button_XHTML2_h";
            this.fenroRix_Button_XHTML2_h.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_h_Click);
            // 
            // fenroRix_Button_XHTML2_listener
            // 
            this.fenroRix_Button_XHTML2_listener.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_listener.Text = "<listener>";
            this.fenroRix_Button_XHTML2_listener.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_listener._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_listener.Name = "fenroRix_Button_XHTML2_listener";
            this.fenroRix_Button_XHTML2_listener.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_listener_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_model
            // 
            this.fenroRix_Button_XHTML2_XForms_model.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_model.Text = "<model>";
            this.fenroRix_Button_XHTML2_XForms_model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_model._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_model.Name = "fenroRix_Button_XHTML2_XForms_model";
            this.fenroRix_Button_XHTML2_XForms_model.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_model_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_instance
            // 
            this.fenroRix_Button_XHTML2_XForms_instance.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_instance.Text = "<instance>";
            this.fenroRix_Button_XHTML2_XForms_instance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_instance._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_instance.Name = "fenroRix_Button_XHTML2_XForms_instance";
            this.fenroRix_Button_XHTML2_XForms_instance.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_instance_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_bind
            // 
            this.fenroRix_Button_XHTML2_XForms_bind.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_bind.Text = "<bind>";
            this.fenroRix_Button_XHTML2_XForms_bind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_bind._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_bind.Name = "fenroRix_Button_XHTML2_XForms_bind";
            this.fenroRix_Button_XHTML2_XForms_bind.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_bind_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_submission
            // 
            this.fenroRix_Button_XHTML2_XForms_submission.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XHTML2_XForms_submission.Text = "<submission>";
            this.fenroRix_Button_XHTML2_XForms_submission.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_submission._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_submission.Name = "fenroRix_Button_XHTML2_XForms_submission";
            this.fenroRix_Button_XHTML2_XForms_submission.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_submission_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_input
            // 
            this.fenroRix_Button_XHTML2_XForms_input.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_input.Text = "<input>";
            this.fenroRix_Button_XHTML2_XForms_input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_input._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_input.Name = "fenroRix_Button_XHTML2_XForms_input";
            this.fenroRix_Button_XHTML2_XForms_input.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_input_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_submit
            // 
            this.fenroRix_Button_XHTML2_XForms_submit.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_submit.Text = "<submit>";
            this.fenroRix_Button_XHTML2_XForms_submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_submit._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_submit.Name = "fenroRix_Button_XHTML2_XForms_submit";
            this.fenroRix_Button_XHTML2_XForms_submit.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_submit_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_textarea
            // 
            this.fenroRix_Button_XHTML2_XForms_textarea.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_textarea.Text = "<textarea>";
            this.fenroRix_Button_XHTML2_XForms_textarea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_textarea._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_textarea.Name = "fenroRix_Button_XHTML2_XForms_textarea";
            this.fenroRix_Button_XHTML2_XForms_textarea.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_textarea_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_label
            // 
            this.fenroRix_Button_XHTML2_XForms_label.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_label.Text = "<label>";
            this.fenroRix_Button_XHTML2_XForms_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_label._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_label.Name = "fenroRix_Button_XHTML2_XForms_label";
            this.fenroRix_Button_XHTML2_XForms_label.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_label_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_upload
            // 
            this.fenroRix_Button_XHTML2_XForms_upload.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_upload.Text = "<upload>";
            this.fenroRix_Button_XHTML2_XForms_upload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_upload._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_upload.Name = "fenroRix_Button_XHTML2_XForms_upload";
            this.fenroRix_Button_XHTML2_XForms_upload.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_upload_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_secret
            // 
            this.fenroRix_Button_XHTML2_XForms_secret.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_secret.Text = "<secret>";
            this.fenroRix_Button_XHTML2_XForms_secret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_secret._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_secret.Name = "fenroRix_Button_XHTML2_XForms_secret";
            this.fenroRix_Button_XHTML2_XForms_secret.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_secret_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_group
            // 
            this.fenroRix_Button_XHTML2_XForms_group.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_group.Text = "<group>";
            this.fenroRix_Button_XHTML2_XForms_group.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_group._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_group.Name = "fenroRix_Button_XHTML2_XForms_group";
            this.fenroRix_Button_XHTML2_XForms_group.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_group_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_item
            // 
            this.fenroRix_Button_XHTML2_XForms_item.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_item.Text = "<item>";
            this.fenroRix_Button_XHTML2_XForms_item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_item._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_item.Name = "fenroRix_Button_XHTML2_XForms_item";
            this.fenroRix_Button_XHTML2_XForms_item.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_item_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_select
            // 
            this.fenroRix_Button_XHTML2_XForms_select.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_select.Text = "<select>";
            this.fenroRix_Button_XHTML2_XForms_select.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_select._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_select.Name = "fenroRix_Button_XHTML2_XForms_select";
            this.fenroRix_Button_XHTML2_XForms_select.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_select_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_select1
            // 
            this.fenroRix_Button_XHTML2_XForms_select1.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_select1.Text = "<select1>";
            this.fenroRix_Button_XHTML2_XForms_select1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_select1._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_select1.Name = "fenroRix_Button_XHTML2_XForms_select1";
            this.fenroRix_Button_XHTML2_XForms_select1.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_select1_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_choices
            // 
            this.fenroRix_Button_XHTML2_XForms_choices.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_choices.Text = "<choices>";
            this.fenroRix_Button_XHTML2_XForms_choices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_choices._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_choices.Name = "fenroRix_Button_XHTML2_XForms_choices";
            this.fenroRix_Button_XHTML2_XForms_choices.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_choices_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_trigger
            // 
            this.fenroRix_Button_XHTML2_XForms_trigger.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_trigger.Text = "<trigger>";
            this.fenroRix_Button_XHTML2_XForms_trigger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_trigger._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_trigger.Name = "fenroRix_Button_XHTML2_XForms_trigger";
            this.fenroRix_Button_XHTML2_XForms_trigger.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_trigger_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_filename
            // 
            this.fenroRix_Button_XHTML2_XForms_filename.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_filename.Text = "<filename>";
            this.fenroRix_Button_XHTML2_XForms_filename.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_filename._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_filename.Name = "fenroRix_Button_XHTML2_XForms_filename";
            this.fenroRix_Button_XHTML2_XForms_filename.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_filename_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_output
            // 
            this.fenroRix_Button_XHTML2_XForms_output.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_output.Text = "<output>";
            this.fenroRix_Button_XHTML2_XForms_output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_output._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_output.Name = "fenroRix_Button_XHTML2_XForms_output";
            this.fenroRix_Button_XHTML2_XForms_output.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_output_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_range
            // 
            this.fenroRix_Button_XHTML2_XForms_range.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_range.Text = "<range>";
            this.fenroRix_Button_XHTML2_XForms_range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_range._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_range.Name = "fenroRix_Button_XHTML2_XForms_range";
            this.fenroRix_Button_XHTML2_XForms_range.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_range_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_switch
            // 
            this.fenroRix_Button_XHTML2_XForms_switch.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_switch.Text = "<switch>";
            this.fenroRix_Button_XHTML2_XForms_switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_switch._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_switch.Name = "fenroRix_Button_XHTML2_XForms_switch";
            this.fenroRix_Button_XHTML2_XForms_switch.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_switch_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_case
            // 
            this.fenroRix_Button_XHTML2_XForms_case.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_case.Text = "<case>";
            this.fenroRix_Button_XHTML2_XForms_case.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_case._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_case.Name = "fenroRix_Button_XHTML2_XForms_case";
            this.fenroRix_Button_XHTML2_XForms_case.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_case_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_alert
            // 
            this.fenroRix_Button_XHTML2_XForms_alert.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_alert.Text = "<alert>";
            this.fenroRix_Button_XHTML2_XForms_alert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_alert._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_alert.Name = "fenroRix_Button_XHTML2_XForms_alert";
            this.fenroRix_Button_XHTML2_XForms_alert.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_alert_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_help
            // 
            this.fenroRix_Button_XHTML2_XForms_help.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_help.Text = "<help>";
            this.fenroRix_Button_XHTML2_XForms_help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_help._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_help.Name = "fenroRix_Button_XHTML2_XForms_help";
            this.fenroRix_Button_XHTML2_XForms_help.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_help_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_hint
            // 
            this.fenroRix_Button_XHTML2_XForms_hint.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_hint.Text = "<hint>";
            this.fenroRix_Button_XHTML2_XForms_hint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_hint._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_hint.Name = "fenroRix_Button_XHTML2_XForms_hint";
            this.fenroRix_Button_XHTML2_XForms_hint.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_hint_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_action
            // 
            this.fenroRix_Button_XHTML2_XForms_action.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_action.Text = "<action>";
            this.fenroRix_Button_XHTML2_XForms_action.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_action._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_action.Name = "fenroRix_Button_XHTML2_XForms_action";
            this.fenroRix_Button_XHTML2_XForms_action.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_action_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_reset
            // 
            this.fenroRix_Button_XHTML2_XForms_reset.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_reset.Text = "<reset>";
            this.fenroRix_Button_XHTML2_XForms_reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_reset._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_reset.Name = "fenroRix_Button_XHTML2_XForms_reset";
            this.fenroRix_Button_XHTML2_XForms_reset.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_reset_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_load
            // 
            this.fenroRix_Button_XHTML2_XForms_load.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_load.Text = "<load>";
            this.fenroRix_Button_XHTML2_XForms_load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_load._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_load.Name = "fenroRix_Button_XHTML2_XForms_load";
            this.fenroRix_Button_XHTML2_XForms_load.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_load_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_send
            // 
            this.fenroRix_Button_XHTML2_XForms_send.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_send.Text = "<send>";
            this.fenroRix_Button_XHTML2_XForms_send.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_send._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_send.Name = "fenroRix_Button_XHTML2_XForms_send";
            this.fenroRix_Button_XHTML2_XForms_send.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_send_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_insert
            // 
            this.fenroRix_Button_XHTML2_XForms_insert.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_insert.Text = "<insert>";
            this.fenroRix_Button_XHTML2_XForms_insert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_insert._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_insert.Name = "fenroRix_Button_XHTML2_XForms_insert";
            this.fenroRix_Button_XHTML2_XForms_insert.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_insert_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_delete
            // 
            this.fenroRix_Button_XHTML2_XForms_delete.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_delete.Text = "<delete>";
            this.fenroRix_Button_XHTML2_XForms_delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_delete._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_delete.Name = "fenroRix_Button_XHTML2_XForms_delete";
            this.fenroRix_Button_XHTML2_XForms_delete.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_delete_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_copy
            // 
            this.fenroRix_Button_XHTML2_XForms_copy.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML2_XForms_copy.Text = "<copy>";
            this.fenroRix_Button_XHTML2_XForms_copy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_copy._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_copy.Name = "fenroRix_Button_XHTML2_XForms_copy";
            this.fenroRix_Button_XHTML2_XForms_copy.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_copy_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_toggle
            // 
            this.fenroRix_Button_XHTML2_XForms_toggle.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_toggle.Text = "<toggle>";
            this.fenroRix_Button_XHTML2_XForms_toggle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_toggle._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_toggle.Name = "fenroRix_Button_XHTML2_XForms_toggle";
            this.fenroRix_Button_XHTML2_XForms_toggle.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_toggle_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_message
            // 
            this.fenroRix_Button_XHTML2_XForms_message.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_message.Text = "<message>";
            this.fenroRix_Button_XHTML2_XForms_message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_message._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_message.Name = "fenroRix_Button_XHTML2_XForms_message";
            this.fenroRix_Button_XHTML2_XForms_message.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_message_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_setfocus
            // 
            this.fenroRix_Button_XHTML2_XForms_setfocus.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_setfocus.Text = "<setfocus>";
            this.fenroRix_Button_XHTML2_XForms_setfocus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_setfocus._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_setfocus.Name = "fenroRix_Button_XHTML2_XForms_setfocus";
            this.fenroRix_Button_XHTML2_XForms_setfocus.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_setfocus_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_setindex
            // 
            this.fenroRix_Button_XHTML2_XForms_setindex.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_setindex.Text = "<setindex>";
            this.fenroRix_Button_XHTML2_XForms_setindex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_setindex._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_setindex.Name = "fenroRix_Button_XHTML2_XForms_setindex";
            this.fenroRix_Button_XHTML2_XForms_setindex.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_setindex_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_setvalue
            // 
            this.fenroRix_Button_XHTML2_XForms_setvalue.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_setvalue.Text = "<setvalue>";
            this.fenroRix_Button_XHTML2_XForms_setvalue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_setvalue._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_setvalue.Name = "fenroRix_Button_XHTML2_XForms_setvalue";
            this.fenroRix_Button_XHTML2_XForms_setvalue.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_setvalue_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_itemset
            // 
            this.fenroRix_Button_XHTML2_XForms_itemset.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_itemset.Text = "<itemset>";
            this.fenroRix_Button_XHTML2_XForms_itemset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_itemset._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_itemset.Name = "fenroRix_Button_XHTML2_XForms_itemset";
            this.fenroRix_Button_XHTML2_XForms_itemset.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_itemset_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_value
            // 
            this.fenroRix_Button_XHTML2_XForms_value.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XHTML2_XForms_value.Text = "<value>";
            this.fenroRix_Button_XHTML2_XForms_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_value._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_value.Name = "fenroRix_Button_XHTML2_XForms_value";
            this.fenroRix_Button_XHTML2_XForms_value.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_value_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_dispatch
            // 
            this.fenroRix_Button_XHTML2_XForms_dispatch.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_XHTML2_XForms_dispatch.Text = "<dispatch>";
            this.fenroRix_Button_XHTML2_XForms_dispatch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_dispatch._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_dispatch.Name = "fenroRix_Button_XHTML2_XForms_dispatch";
            this.fenroRix_Button_XHTML2_XForms_dispatch.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_dispatch_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_rebuild
            // 
            this.fenroRix_Button_XHTML2_XForms_rebuild.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_rebuild.Text = "<rebuild>";
            this.fenroRix_Button_XHTML2_XForms_rebuild.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_rebuild._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_rebuild.Name = "fenroRix_Button_XHTML2_XForms_rebuild";
            this.fenroRix_Button_XHTML2_XForms_rebuild.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_rebuild_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_recalculate
            // 
            this.fenroRix_Button_XHTML2_XForms_recalculate.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_XHTML2_XForms_recalculate.Text = "<recalculate>";
            this.fenroRix_Button_XHTML2_XForms_recalculate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_recalculate._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_recalculate.Name = "fenroRix_Button_XHTML2_XForms_recalculate";
            this.fenroRix_Button_XHTML2_XForms_recalculate.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_recalculate_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_repeat
            // 
            this.fenroRix_Button_XHTML2_XForms_repeat.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_repeat.Text = "<repeat>";
            this.fenroRix_Button_XHTML2_XForms_repeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_repeat._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_repeat.Name = "fenroRix_Button_XHTML2_XForms_repeat";
            this.fenroRix_Button_XHTML2_XForms_repeat.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_repeat_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_revalidate
            // 
            this.fenroRix_Button_XHTML2_XForms_revalidate.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_XHTML2_XForms_revalidate.Text = "<revalidate>";
            this.fenroRix_Button_XHTML2_XForms_revalidate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_revalidate._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_revalidate.Name = "fenroRix_Button_XHTML2_XForms_revalidate";
            this.fenroRix_Button_XHTML2_XForms_revalidate.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_revalidate_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_refresh
            // 
            this.fenroRix_Button_XHTML2_XForms_refresh.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML2_XForms_refresh.Text = "<refresh>";
            this.fenroRix_Button_XHTML2_XForms_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_refresh._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_refresh.Name = "fenroRix_Button_XHTML2_XForms_refresh";
            this.fenroRix_Button_XHTML2_XForms_refresh.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_refresh_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_prompt
            // 
            this.fenroRix_Button_XHTML2_XForms_prompt.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XHTML2_XForms_prompt.Text = "<prompt>";
            this.fenroRix_Button_XHTML2_XForms_prompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_prompt._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_prompt.Name = "fenroRix_Button_XHTML2_XForms_prompt";
            this.fenroRix_Button_XHTML2_XForms_prompt.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_prompt_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_extension
            // 
            this.fenroRix_Button_XHTML2_XForms_extension.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_XHTML2_XForms_extension.Text = "<extension>";
            this.fenroRix_Button_XHTML2_XForms_extension.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_extension._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_extension.Name = "fenroRix_Button_XHTML2_XForms_extension";
            this.fenroRix_Button_XHTML2_XForms_extension.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_extension_Click);
            // 
            // fenroRix_Button_XHTML2_XForms_mediatype
            // 
            this.fenroRix_Button_XHTML2_XForms_mediatype.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_XHTML2_XForms_mediatype.Text = "<mediatype>";
            this.fenroRix_Button_XHTML2_XForms_mediatype.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML2_XForms_mediatype._CornerRadius = 3;
            this.fenroRix_Button_XHTML2_XForms_mediatype.Name = "fenroRix_Button_XHTML2_XForms_mediatype";
            this.fenroRix_Button_XHTML2_XForms_mediatype.Click += new System.EventHandler(this.fenroRix_Button_XHTML2_XForms_mediatype_Click);
            // 
            // fenroRix_Button_XHTML_h
            // 
            this.fenroRix_Button_XHTML_h.Size = new System.Drawing.Size(35, 22);
            this.fenroRix_Button_XHTML_h.Text = "<h>";
            this.fenroRix_Button_XHTML_h.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_h._CornerRadius = 3;
            this.fenroRix_Button_XHTML_h.Name = "fenroRix_Button_XHTML_h";
            this.fenroRix_Button_XHTML_h.Click += new System.EventHandler(this.fenroRix_Button_XHTML_h_Click);
            // 
            // fenroRix_Button_XHTML_section
            // 
            this.fenroRix_Button_XHTML_section.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML_section.Text = "<section>";
            this.fenroRix_Button_XHTML_section.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_section._CornerRadius = 3;
            this.fenroRix_Button_XHTML_section.Name = "fenroRix_Button_XHTML_section";
            this.fenroRix_Button_XHTML_section.Click += new System.EventHandler(this.fenroRix_Button_XHTML_section_Click);
            // 
            // fenroRix_Button_XHTML_handler
            // 
            this.fenroRix_Button_XHTML_handler.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_XHTML_handler.Text = "<handler>";
            this.fenroRix_Button_XHTML_handler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_handler._CornerRadius = 3;
            this.fenroRix_Button_XHTML_handler.Name = "fenroRix_Button_XHTML_handler";
            this.fenroRix_Button_XHTML_handler.Click += new System.EventHandler(this.fenroRix_Button_XHTML_handler_Click);
            // 
            // fenroRix_Button_XHTML_blockcode
            // 
            this.fenroRix_Button_XHTML_blockcode.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_XHTML_blockcode.Text = "<blockcode>";
            this.fenroRix_Button_XHTML_blockcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_blockcode._CornerRadius = 3;
            this.fenroRix_Button_XHTML_blockcode.Name = "fenroRix_Button_XHTML_blockcode";
            this.fenroRix_Button_XHTML_blockcode.Click += new System.EventHandler(this.fenroRix_Button_XHTML_blockcode_Click);
            // 
            // fenroRix_Button_XHTML_nl
            // 
            this.fenroRix_Button_XHTML_nl.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_XHTML_nl.Text = "<nl>";
            this.fenroRix_Button_XHTML_nl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_nl._CornerRadius = 3;
            this.fenroRix_Button_XHTML_nl.Name = "fenroRix_Button_XHTML_nl";
            this.fenroRix_Button_XHTML_nl.Click += new System.EventHandler(this.fenroRix_Button_XHTML_nl_Click);
            // 
            // label_Palette_11
            // 
            this.label_Palette_11.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_11.Text = "XForms";
            this.label_Palette_11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_11.Name = "label_Palette_11";
            // 
            // fenroRix_Button_XHTML_XForms_data
            // 
            this.fenroRix_Button_XHTML_XForms_data.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML_XForms_data.Text = "<data>";
            this.fenroRix_Button_XHTML_XForms_data.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_XForms_data._CornerRadius = 3;
            this.fenroRix_Button_XHTML_XForms_data.Name = "fenroRix_Button_XHTML_XForms_data";
            this.fenroRix_Button_XHTML_XForms_data.Click += new System.EventHandler(this.fenroRix_Button_XHTML_XForms_data_Click);
            // 
            // label_Palette_12
            // 
            this.label_Palette_12.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_12.Text = "XFrames";
            this.label_Palette_12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_12.Name = "label_Palette_12";
            // 
            // fenroRix_Button_XFrames_Wizard
            // 
            this.fenroRix_Button_XFrames_Wizard.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_XFrames_Wizard.Text = "XFrames wizard";
            this.fenroRix_Button_XFrames_Wizard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XFrames_Wizard._CornerRadius = 3;
            this.fenroRix_Button_XFrames_Wizard.Name = "fenroRix_Button_XFrames_Wizard";
            this.fenroRix_Button_XFrames_Wizard.Click += new System.EventHandler(this.fenroRix_Button_XFrames_Wizard_Click);
            // 
            // fenroRix_Button_XForms_frames
            // 
            this.fenroRix_Button_XForms_frames.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XForms_frames.Text = "<frames>";
            this.fenroRix_Button_XForms_frames.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_frames._CornerRadius = 3;
            this.fenroRix_Button_XForms_frames.Name = "fenroRix_Button_XForms_frames";
            this.fenroRix_Button_XForms_frames.Click += new System.EventHandler(this.fenroRix_Button_XForms_frames_Click);
            // 
            // fenroRix_Button_XForms_head
            // 
            this.fenroRix_Button_XForms_head.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XForms_head.Text = "<head>";
            this.fenroRix_Button_XForms_head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_head._CornerRadius = 3;
            this.fenroRix_Button_XForms_head.Name = "fenroRix_Button_XForms_head";
            this.fenroRix_Button_XForms_head.Click += new System.EventHandler(this.fenroRix_Button_XForms_head_Click);
            // 
            // fenroRix_Button_XForms_title
            // 
            this.fenroRix_Button_XForms_title.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XForms_title.Text = "<title>";
            this.fenroRix_Button_XForms_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_title._CornerRadius = 3;
            this.fenroRix_Button_XForms_title.Name = "fenroRix_Button_XForms_title";
            this.fenroRix_Button_XForms_title.Click += new System.EventHandler(this.fenroRix_Button_XForms_title_Click);
            // 
            // fenroRix_Button_XForms_style
            // 
            this.fenroRix_Button_XForms_style.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XForms_style.Text = "<style>";
            this.fenroRix_Button_XForms_style.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_style._CornerRadius = 3;
            this.fenroRix_Button_XForms_style.Name = "fenroRix_Button_XForms_style";
            this.fenroRix_Button_XForms_style.Click += new System.EventHandler(this.fenroRix_Button_XForms_style_Click);
            // 
            // fenroRix_Button_XForms_row
            // 
            this.fenroRix_Button_XForms_row.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_XForms_row.Text = "<row>";
            this.fenroRix_Button_XForms_row.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_row._CornerRadius = 3;
            this.fenroRix_Button_XForms_row.Name = "fenroRix_Button_XForms_row";
            this.fenroRix_Button_XForms_row.Click += new System.EventHandler(this.fenroRix_Button_XForms_row_Click);
            // 
            // fenroRix_Button_XForms_column
            // 
            this.fenroRix_Button_XForms_column.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_XForms_column.Text = "<column>";
            this.fenroRix_Button_XForms_column.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_column._CornerRadius = 3;
            this.fenroRix_Button_XForms_column.Name = "fenroRix_Button_XForms_column";
            this.fenroRix_Button_XForms_column.Click += new System.EventHandler(this.fenroRix_Button_XForms_column_Click);
            // 
            // fenroRix_Button_XForms_frame
            // 
            this.fenroRix_Button_XForms_frame.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_XForms_frame.Text = "<frame>";
            this.fenroRix_Button_XForms_frame.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XForms_frame._CornerRadius = 3;
            this.fenroRix_Button_XForms_frame.Name = "fenroRix_Button_XForms_frame";
            this.fenroRix_Button_XForms_frame.Click += new System.EventHandler(this.fenroRix_Button_XForms_frame_Click);
            // 
            // label_Palette_13
            // 
            this.label_Palette_13.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_13.Text = "Ruby";
            this.label_Palette_13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_13.Name = "label_Palette_13";
            // 
            // fenroRix_Button_XHTML_Ruby_ruby
            // 
            this.fenroRix_Button_XHTML_Ruby_ruby.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_XHTML_Ruby_ruby.Text = "<ruby>";
            this.fenroRix_Button_XHTML_Ruby_ruby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_ruby._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_ruby.Name = "fenroRix_Button_XHTML_Ruby_ruby";
            this.fenroRix_Button_XHTML_Ruby_ruby.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_ruby_Click);
            // 
            // fenroRix_Button_XHTML_Ruby_rbc
            // 
            this.fenroRix_Button_XHTML_Ruby_rbc.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_XHTML_Ruby_rbc.Text = "<rbc>";
            this.fenroRix_Button_XHTML_Ruby_rbc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_rbc._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_rbc.Name = "fenroRix_Button_XHTML_Ruby_rbc";
            this.fenroRix_Button_XHTML_Ruby_rbc.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_rbc_Click);
            // 
            // fenroRix_Button_XHTML_Ruby_rtc
            // 
            this.fenroRix_Button_XHTML_Ruby_rtc.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_XHTML_Ruby_rtc.Text = "<rtc>";
            this.fenroRix_Button_XHTML_Ruby_rtc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_rtc._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_rtc.Name = "fenroRix_Button_XHTML_Ruby_rtc";
            this.fenroRix_Button_XHTML_Ruby_rtc.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_rtc_Click);
            // 
            // fenroRix_Button_XHTML_Ruby_rb
            // 
            this.fenroRix_Button_XHTML_Ruby_rb.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_XHTML_Ruby_rb.Text = "<rb>";
            this.fenroRix_Button_XHTML_Ruby_rb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_rb._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_rb.Name = "fenroRix_Button_XHTML_Ruby_rb";
            this.fenroRix_Button_XHTML_Ruby_rb.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_rb_Click);
            // 
            // fenroRix_Button_XHTML_Ruby_rt
            // 
            this.fenroRix_Button_XHTML_Ruby_rt.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_XHTML_Ruby_rt.Text = "<rt>";
            this.fenroRix_Button_XHTML_Ruby_rt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_rt._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_rt.Name = "fenroRix_Button_XHTML_Ruby_rt";
            this.fenroRix_Button_XHTML_Ruby_rt.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_rt_Click);
            // 
            // fenroRix_Button_XHTML_Ruby_rp
            // 
            this.fenroRix_Button_XHTML_Ruby_rp.Size = new System.Drawing.Size(42, 22);
            this.fenroRix_Button_XHTML_Ruby_rp.Text = "<rp>";
            this.fenroRix_Button_XHTML_Ruby_rp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_XHTML_Ruby_rp._CornerRadius = 3;
            this.fenroRix_Button_XHTML_Ruby_rp.Name = "fenroRix_Button_XHTML_Ruby_rp";
            this.fenroRix_Button_XHTML_Ruby_rp.Click += new System.EventHandler(this.fenroRix_Button_XHTML_Ruby_rp_Click);
            // 
            // fenroRix_Button_Favorites_ColorPicker
            // 
            this.fenroRix_Button_Favorites_ColorPicker.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_Favorites_ColorPicker.Text = "Color";
            this.fenroRix_Button_Favorites_ColorPicker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Favorites_ColorPicker._CornerRadius = 3;
            this.fenroRix_Button_Favorites_ColorPicker.Name = "fenroRix_Button_Favorites_ColorPicker";
            this.fenroRix_Button_Favorites_ColorPicker.Click += new System.EventHandler(this.fenroRix_Button_Favorites_ColorPicker_Click);
            // 
            // fenroRix_Button_Favorite_li
            // 
            this.fenroRix_Button_Favorite_li.Size = new System.Drawing.Size(30, 22);
            this.fenroRix_Button_Favorite_li.Text = "li";
            this.fenroRix_Button_Favorite_li.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_Favorite_li._CornerRadius = 3;
            this.fenroRix_Button_Favorite_li.Name = "fenroRix_Button_Favorite_li";
            this.fenroRix_Button_Favorite_li.Click += new System.EventHandler(this.fenroRix_Button_Favorite_li_Click);
            // 
            // label_Palette_14
            // 
            this.label_Palette_14.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_14.Text = "SMIL";
            this.label_Palette_14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_14.Name = "label_Palette_14";
            // 
            // fenroRix_Button_SMIL_body
            // 
            this.fenroRix_Button_SMIL_body.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_body.Text = "<body>";
            this.fenroRix_Button_SMIL_body.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_body._CornerRadius = 3;
            this.fenroRix_Button_SMIL_body.Name = "fenroRix_Button_SMIL_body";
            this.fenroRix_Button_SMIL_body.Click += new System.EventHandler(this.fenroRix_Button_SMIL_body_Click);
            // 
            // fenroRix_Button_SMIL_head
            // 
            this.fenroRix_Button_SMIL_head.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_head.Text = "<head>";
            this.fenroRix_Button_SMIL_head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_head._CornerRadius = 3;
            this.fenroRix_Button_SMIL_head.Name = "fenroRix_Button_SMIL_head";
            this.fenroRix_Button_SMIL_head.Click += new System.EventHandler(this.fenroRix_Button_SMIL_head_Click);
            // 
            // fenroRix_Button_SMIL_smil
            // 
            this.fenroRix_Button_SMIL_smil.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_smil.Text = "<smil>";
            this.fenroRix_Button_SMIL_smil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_smil._CornerRadius = 3;
            this.fenroRix_Button_SMIL_smil.Name = "fenroRix_Button_SMIL_smil";
            this.fenroRix_Button_SMIL_smil.Click += new System.EventHandler(this.fenroRix_Button_SMIL_smil_Click);
            // 
            // fenroRix_Button_SMIL_excl
            // 
            this.fenroRix_Button_SMIL_excl.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_excl.Text = "<excl>";
            this.fenroRix_Button_SMIL_excl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_excl._CornerRadius = 3;
            this.fenroRix_Button_SMIL_excl.Name = "fenroRix_Button_SMIL_excl";
            this.fenroRix_Button_SMIL_excl.Click += new System.EventHandler(this.fenroRix_Button_SMIL_excl_Click);
            // 
            // fenroRix_Button_SMIL_par
            // 
            this.fenroRix_Button_SMIL_par.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_par.Text = "<par>";
            this.fenroRix_Button_SMIL_par.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_par._CornerRadius = 3;
            this.fenroRix_Button_SMIL_par.Name = "fenroRix_Button_SMIL_par";
            this.fenroRix_Button_SMIL_par.Click += new System.EventHandler(this.fenroRix_Button_SMIL_par_Click);
            // 
            // fenroRix_Button_SMIL_seq
            // 
            this.fenroRix_Button_SMIL_seq.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_seq.Text = "<seq>";
            this.fenroRix_Button_SMIL_seq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_seq._CornerRadius = 3;
            this.fenroRix_Button_SMIL_seq.Name = "fenroRix_Button_SMIL_seq";
            this.fenroRix_Button_SMIL_seq.Click += new System.EventHandler(this.fenroRix_Button_SMIL_seq_Click);
            // 
            // fenroRix_Button_SMIL_priorityClass
            // 
            this.fenroRix_Button_SMIL_priorityClass.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_SMIL_priorityClass.Text = "<priorityClass>";
            this.fenroRix_Button_SMIL_priorityClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_priorityClass._CornerRadius = 3;
            this.fenroRix_Button_SMIL_priorityClass.Name = "fenroRix_Button_SMIL_priorityClass";
            this.fenroRix_Button_SMIL_priorityClass.Click += new System.EventHandler(this.fenroRix_Button_SMIL_priorityClass_Click);
            // 
            // fenroRix_Button_SMIL_a
            // 
            this.fenroRix_Button_SMIL_a.Size = new System.Drawing.Size(35, 22);
            this.fenroRix_Button_SMIL_a.Text = "<a>";
            this.fenroRix_Button_SMIL_a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_a._CornerRadius = 3;
            this.fenroRix_Button_SMIL_a.Name = "fenroRix_Button_SMIL_a";
            this.fenroRix_Button_SMIL_a.Click += new System.EventHandler(this.fenroRix_Button_SMIL_a_Click);
            // 
            // fenroRix_Button_SMIL_anchor
            // 
            this.fenroRix_Button_SMIL_anchor.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_anchor.Text = "<area>";
            this.fenroRix_Button_SMIL_anchor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_anchor._CornerRadius = 3;
            this.fenroRix_Button_SMIL_anchor.Name = "fenroRix_Button_SMIL_anchor";
            this.fenroRix_Button_SMIL_anchor.Click += new System.EventHandler(this.fenroRix_Button_SMIL_anchor_Click);
            // 
            // fenroRix_Button_SMIL_animate
            // 
            this.fenroRix_Button_SMIL_animate.Size = new System.Drawing.Size(77, 22);
            this.fenroRix_Button_SMIL_animate.Text = "<animate>";
            this.fenroRix_Button_SMIL_animate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_animate._CornerRadius = 3;
            this.fenroRix_Button_SMIL_animate.Name = "fenroRix_Button_SMIL_animate";
            this.fenroRix_Button_SMIL_animate.Click += new System.EventHandler(this.fenroRix_Button_SMIL_animate_Click);
            // 
            // fenroRix_Button_SMIL_animateColor
            // 
            this.fenroRix_Button_SMIL_animateColor.Size = new System.Drawing.Size(112, 22);
            this.fenroRix_Button_SMIL_animateColor.Text = "<animateColor>";
            this.fenroRix_Button_SMIL_animateColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_animateColor._CornerRadius = 3;
            this.fenroRix_Button_SMIL_animateColor.Name = "fenroRix_Button_SMIL_animateColor";
            this.fenroRix_Button_SMIL_animateColor.Click += new System.EventHandler(this.fenroRix_Button_SMIL_animateColor_Click);
            // 
            // fenroRix_Button_SMIL_animation
            // 
            this.fenroRix_Button_SMIL_animation.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_SMIL_animation.Text = "<animation>";
            this.fenroRix_Button_SMIL_animation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_animation._CornerRadius = 3;
            this.fenroRix_Button_SMIL_animation.Name = "fenroRix_Button_SMIL_animation";
            this.fenroRix_Button_SMIL_animation.Click += new System.EventHandler(this.fenroRix_Button_SMIL_animation_Click);
            // 
            // fenroRix_Button_SMIL_animateMotion
            // 
            this.fenroRix_Button_SMIL_animateMotion.Size = new System.Drawing.Size(119, 22);
            this.fenroRix_Button_SMIL_animateMotion.Text = "<animateMotion>";
            this.fenroRix_Button_SMIL_animateMotion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_animateMotion._CornerRadius = 3;
            this.fenroRix_Button_SMIL_animateMotion.Name = "fenroRix_Button_SMIL_animateMotion";
            this.fenroRix_Button_SMIL_animateMotion.Click += new System.EventHandler(this.fenroRix_Button_SMIL_animateMotion_Click);
            // 
            // fenroRix_Button_SMIL_area
            // 
            this.fenroRix_Button_SMIL_area.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_area.Text = "<area>";
            this.fenroRix_Button_SMIL_area.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_area._CornerRadius = 3;
            this.fenroRix_Button_SMIL_area.Name = "fenroRix_Button_SMIL_area";
            this.fenroRix_Button_SMIL_area.Click += new System.EventHandler(this.fenroRix_Button_SMIL_area_Click);
            // 
            // fenroRix_Button_SMIL_audio
            // 
            this.fenroRix_Button_SMIL_audio.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_SMIL_audio.Text = "<audio>";
            this.fenroRix_Button_SMIL_audio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_audio._CornerRadius = 3;
            this.fenroRix_Button_SMIL_audio.Name = "fenroRix_Button_SMIL_audio";
            this.fenroRix_Button_SMIL_audio.Click += new System.EventHandler(this.fenroRix_Button_SMIL_audio_Click);
            // 
            // fenroRix_Button_SMIL_brush
            // 
            this.fenroRix_Button_SMIL_brush.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_SMIL_brush.Text = "<brush>";
            this.fenroRix_Button_SMIL_brush.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_brush._CornerRadius = 3;
            this.fenroRix_Button_SMIL_brush.Name = "fenroRix_Button_SMIL_brush";
            this.fenroRix_Button_SMIL_brush.Click += new System.EventHandler(this.fenroRix_Button_SMIL_brush_Click);
            // 
            // fenroRix_Button_SMIL_img
            // 
            this.fenroRix_Button_SMIL_img.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_img.Text = "<img>";
            this.fenroRix_Button_SMIL_img.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_img._CornerRadius = 3;
            this.fenroRix_Button_SMIL_img.Name = "fenroRix_Button_SMIL_img";
            this.fenroRix_Button_SMIL_img.Click += new System.EventHandler(this.fenroRix_Button_SMIL_img_Click);
            // 
            // fenroRix_Button_SMIL_customAttributes
            // 
            this.fenroRix_Button_SMIL_customAttributes.Size = new System.Drawing.Size(140, 22);
            this.fenroRix_Button_SMIL_customAttributes.Text = "<customAttributes>";
            this.fenroRix_Button_SMIL_customAttributes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_customAttributes._CornerRadius = 3;
            this.fenroRix_Button_SMIL_customAttributes.Name = "fenroRix_Button_SMIL_customAttributes";
            this.fenroRix_Button_SMIL_customAttributes.Click += new System.EventHandler(this.fenroRix_Button_SMIL_customAttributes_Click);
            // 
            // fenroRix_Button_SMIL_customTest
            // 
            this.fenroRix_Button_SMIL_customTest.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_SMIL_customTest.Text = "<customTest>";
            this.fenroRix_Button_SMIL_customTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_customTest._CornerRadius = 3;
            this.fenroRix_Button_SMIL_customTest.Name = "fenroRix_Button_SMIL_customTest";
            this.fenroRix_Button_SMIL_customTest.Click += new System.EventHandler(this.fenroRix_Button_SMIL_customTest_Click);
            // 
            // fenroRix_Button_SMIL_layout
            // 
            this.fenroRix_Button_SMIL_layout.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_SMIL_layout.Text = "<layout>";
            this.fenroRix_Button_SMIL_layout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_layout._CornerRadius = 3;
            this.fenroRix_Button_SMIL_layout.Name = "fenroRix_Button_SMIL_layout";
            this.fenroRix_Button_SMIL_layout.Click += new System.EventHandler(this.fenroRix_Button_SMIL_layout_Click);
            // 
            // fenroRix_Button_SMIL_meta
            // 
            this.fenroRix_Button_SMIL_meta.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_meta.Text = "<meta>";
            this.fenroRix_Button_SMIL_meta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_meta._CornerRadius = 3;
            this.fenroRix_Button_SMIL_meta.Name = "fenroRix_Button_SMIL_meta";
            this.fenroRix_Button_SMIL_meta.Click += new System.EventHandler(this.fenroRix_Button_SMIL_meta_Click);
            // 
            // fenroRix_Button_SMIL_metadata
            // 
            this.fenroRix_Button_SMIL_metadata.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_SMIL_metadata.Text = "<metadata>";
            this.fenroRix_Button_SMIL_metadata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_metadata._CornerRadius = 3;
            this.fenroRix_Button_SMIL_metadata.Name = "fenroRix_Button_SMIL_metadata";
            this.fenroRix_Button_SMIL_metadata.Click += new System.EventHandler(this.fenroRix_Button_SMIL_metadata_Click);
            // 
            // fenroRix_Button_SMIL_param
            // 
            this.fenroRix_Button_SMIL_param.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_SMIL_param.Text = "<param>";
            this.fenroRix_Button_SMIL_param.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_param._CornerRadius = 3;
            this.fenroRix_Button_SMIL_param.Name = "fenroRix_Button_SMIL_param";
            this.fenroRix_Button_SMIL_param.Click += new System.EventHandler(this.fenroRix_Button_SMIL_param_Click);
            // 
            // fenroRix_Button_SMIL_paramGroup
            // 
            this.fenroRix_Button_SMIL_paramGroup.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_SMIL_paramGroup.Text = "<paramGroup>";
            this.fenroRix_Button_SMIL_paramGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_paramGroup._CornerRadius = 3;
            this.fenroRix_Button_SMIL_paramGroup.Name = "fenroRix_Button_SMIL_paramGroup";
            this.fenroRix_Button_SMIL_paramGroup.Click += new System.EventHandler(this.fenroRix_Button_SMIL_paramGroup_Click);
            // 
            // fenroRix_Button_SMIL_prefetch
            // 
            this.fenroRix_Button_SMIL_prefetch.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_SMIL_prefetch.Text = "<prefetch>";
            this.fenroRix_Button_SMIL_prefetch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_prefetch._CornerRadius = 3;
            this.fenroRix_Button_SMIL_prefetch.Name = "fenroRix_Button_SMIL_prefetch";
            this.fenroRix_Button_SMIL_prefetch.Click += new System.EventHandler(this.fenroRix_Button_SMIL_prefetch_Click);
            // 
            // fenroRix_Button_SMIL_ref
            // 
            this.fenroRix_Button_SMIL_ref.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_ref.Text = "<ref>";
            this.fenroRix_Button_SMIL_ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_ref._CornerRadius = 3;
            this.fenroRix_Button_SMIL_ref.Name = "fenroRix_Button_SMIL_ref";
            this.fenroRix_Button_SMIL_ref.Click += new System.EventHandler(this.fenroRix_Button_SMIL_ref_Click);
            // 
            // fenroRix_Button_SMIL_region
            // 
            this.fenroRix_Button_SMIL_region.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_SMIL_region.Text = "<region>";
            this.fenroRix_Button_SMIL_region.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_region._CornerRadius = 3;
            this.fenroRix_Button_SMIL_region.Name = "fenroRix_Button_SMIL_region";
            this.fenroRix_Button_SMIL_region.Click += new System.EventHandler(this.fenroRix_Button_SMIL_region_Click);
            // 
            // fenroRix_Button_SMIL_regPoint
            // 
            this.fenroRix_Button_SMIL_regPoint.Size = new System.Drawing.Size(84, 22);
            this.fenroRix_Button_SMIL_regPoint.Text = "<regPoint>";
            this.fenroRix_Button_SMIL_regPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_regPoint._CornerRadius = 3;
            this.fenroRix_Button_SMIL_regPoint.Name = "fenroRix_Button_SMIL_regPoint";
            this.fenroRix_Button_SMIL_regPoint.Click += new System.EventHandler(this.fenroRix_Button_SMIL_regPoint_Click);
            // 
            // fenroRix_Button_SMIL_root_layout
            // 
            this.fenroRix_Button_SMIL_root_layout.Size = new System.Drawing.Size(105, 22);
            this.fenroRix_Button_SMIL_root_layout.Text = "<root_layout>";
            this.fenroRix_Button_SMIL_root_layout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_root_layout._CornerRadius = 3;
            this.fenroRix_Button_SMIL_root_layout.Name = "fenroRix_Button_SMIL_root_layout";
            this.fenroRix_Button_SMIL_root_layout.Click += new System.EventHandler(this.fenroRix_Button_SMIL_root_layout_Click);
            // 
            // fenroRix_Button_SMIL_set
            // 
            this.fenroRix_Button_SMIL_set.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_set.Text = "<set>";
            this.fenroRix_Button_SMIL_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_set._CornerRadius = 3;
            this.fenroRix_Button_SMIL_set.Name = "fenroRix_Button_SMIL_set";
            this.fenroRix_Button_SMIL_set.Click += new System.EventHandler(this.fenroRix_Button_SMIL_set_Click);
            // 
            // fenroRix_Button_SMIL_switch
            // 
            this.fenroRix_Button_SMIL_switch.Size = new System.Drawing.Size(70, 22);
            this.fenroRix_Button_SMIL_switch.Text = "<switch>";
            this.fenroRix_Button_SMIL_switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_switch._CornerRadius = 3;
            this.fenroRix_Button_SMIL_switch.Name = "fenroRix_Button_SMIL_switch";
            this.fenroRix_Button_SMIL_switch.Click += new System.EventHandler(this.fenroRix_Button_SMIL_switch_Click);
            // 
            // fenroRix_Button_SMIL_text
            // 
            this.fenroRix_Button_SMIL_text.Size = new System.Drawing.Size(56, 22);
            this.fenroRix_Button_SMIL_text.Text = "<text>";
            this.fenroRix_Button_SMIL_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_text._CornerRadius = 3;
            this.fenroRix_Button_SMIL_text.Name = "fenroRix_Button_SMIL_text";
            this.fenroRix_Button_SMIL_text.Click += new System.EventHandler(this.fenroRix_Button_SMIL_text_Click);
            // 
            // fenroRix_Button_SMIL_video
            // 
            this.fenroRix_Button_SMIL_video.Size = new System.Drawing.Size(63, 22);
            this.fenroRix_Button_SMIL_video.Text = "<video>";
            this.fenroRix_Button_SMIL_video.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_video._CornerRadius = 3;
            this.fenroRix_Button_SMIL_video.Name = "fenroRix_Button_SMIL_video";
            this.fenroRix_Button_SMIL_video.Click += new System.EventHandler(this.fenroRix_Button_SMIL_video_Click);
            // 
            // fenroRix_Button_SMIL_textstream
            // 
            this.fenroRix_Button_SMIL_textstream.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_SMIL_textstream.Text = "<textstream>";
            this.fenroRix_Button_SMIL_textstream.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_textstream._CornerRadius = 3;
            this.fenroRix_Button_SMIL_textstream.Name = "fenroRix_Button_SMIL_textstream";
            this.fenroRix_Button_SMIL_textstream.Click += new System.EventHandler(this.fenroRix_Button_SMIL_textstream_Click);
            // 
            // fenroRix_Button_SMIL_topLayout
            // 
            this.fenroRix_Button_SMIL_topLayout.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_SMIL_topLayout.Text = "<topLayout>";
            this.fenroRix_Button_SMIL_topLayout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_topLayout._CornerRadius = 3;
            this.fenroRix_Button_SMIL_topLayout.Name = "fenroRix_Button_SMIL_topLayout";
            this.fenroRix_Button_SMIL_topLayout.Click += new System.EventHandler(this.fenroRix_Button_SMIL_topLayout_Click);
            // 
            // fenroRix_Button_SMIL_transition
            // 
            this.fenroRix_Button_SMIL_transition.Size = new System.Drawing.Size(98, 22);
            this.fenroRix_Button_SMIL_transition.Text = "<transition>";
            this.fenroRix_Button_SMIL_transition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_transition._CornerRadius = 3;
            this.fenroRix_Button_SMIL_transition.Name = "fenroRix_Button_SMIL_transition";
            this.fenroRix_Button_SMIL_transition.Click += new System.EventHandler(this.fenroRix_Button_SMIL_transition_Click);
            // 
            // fenroRix_Button_SMIL_transitionFilter
            // 
            this.fenroRix_Button_SMIL_transitionFilter.Size = new System.Drawing.Size(140, 22);
            this.fenroRix_Button_SMIL_transitionFilter.Text = "<transitionFilter>";
            this.fenroRix_Button_SMIL_transitionFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_transitionFilter._CornerRadius = 3;
            this.fenroRix_Button_SMIL_transitionFilter.Name = "fenroRix_Button_SMIL_transitionFilter";
            this.fenroRix_Button_SMIL_transitionFilter.Click += new System.EventHandler(this.fenroRix_Button_SMIL_transitionFilter_Click);
            // 
            // fenroRix_Button_SMIL_begin
            // 
            this.fenroRix_Button_SMIL_begin.Size = new System.Drawing.Size(49, 22);
            this.fenroRix_Button_SMIL_begin.Text = "begin";
            this.fenroRix_Button_SMIL_begin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_begin._CornerRadius = 3;
            this.fenroRix_Button_SMIL_begin.Name = "fenroRix_Button_SMIL_begin";
            this.fenroRix_Button_SMIL_begin.Click += new System.EventHandler(this.fenroRix_Button_SMIL_begin_Click);
            // 
            // fenroRix_Button_SMIL_dur
            // 
            this.fenroRix_Button_SMIL_dur.Size = new System.Drawing.Size(35, 22);
            this.fenroRix_Button_SMIL_dur.Text = "dur";
            this.fenroRix_Button_SMIL_dur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_dur._CornerRadius = 3;
            this.fenroRix_Button_SMIL_dur.Name = "fenroRix_Button_SMIL_dur";
            this.fenroRix_Button_SMIL_dur.Click += new System.EventHandler(this.fenroRix_Button_SMIL_dur_Click);
            // 
            // fenroRix_Button_SMIL_repeatCount
            // 
            this.fenroRix_Button_SMIL_repeatCount.Size = new System.Drawing.Size(91, 22);
            this.fenroRix_Button_SMIL_repeatCount.Text = "repeatCount";
            this.fenroRix_Button_SMIL_repeatCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_repeatCount._CornerRadius = 3;
            this.fenroRix_Button_SMIL_repeatCount.Name = "fenroRix_Button_SMIL_repeatCount";
            this.fenroRix_Button_SMIL_repeatCount.Click += new System.EventHandler(this.fenroRix_Button_SMIL_repeatCount_Click);
            // 
            // fenroRix_Button_SMIL_Visual_Editor
            // 
            this.fenroRix_Button_SMIL_Visual_Editor.Size = new System.Drawing.Size(140, 22);
            this.fenroRix_Button_SMIL_Visual_Editor.Text = "SMIL visual editor";
            this.fenroRix_Button_SMIL_Visual_Editor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fenroRix_Button_SMIL_Visual_Editor._CornerRadius = 3;
            this.fenroRix_Button_SMIL_Visual_Editor.Name = "fenroRix_Button_SMIL_Visual_Editor";
            this.fenroRix_Button_SMIL_Visual_Editor.Click += new System.EventHandler(this.fenroRix_Button_SMIL_Visual_Editor_Click);
            // 
            // label_Palette_15
            // 
            this.label_Palette_15.Size = new System.Drawing.Size(250, 16);
            this.label_Palette_15.Text = "CSS";
            this.label_Palette_15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_Palette_15.Name = "label_Palette_15";
            // 
            // linkLabel_CSS_Position
            // 
            this.linkLabel_CSS_Position.AutoSize = true;
            this.linkLabel_CSS_Position.Text = "Position";
            this.linkLabel_CSS_Position.Name = "linkLabel_CSS_Position";
            this.linkLabel_CSS_Position.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CSS_Position_LinkClicked);
            // 
            // linkLabel_CSSwidthheight
            // 
            this.linkLabel_CSSwidthheight.AutoSize = true;
            this.linkLabel_CSSwidthheight.Text = "Width, height";
            this.linkLabel_CSSwidthheight.Name = "linkLabel_CSSwidthheight";
            this.linkLabel_CSSwidthheight.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CSSwidthheight_LinkClicked);
            // 
            // linkLabel_CSSbackground
            // 
            this.linkLabel_CSSbackground.AutoSize = true;
            this.linkLabel_CSSbackground.Text = "Background";
            this.linkLabel_CSSbackground.Name = "linkLabel_CSSbackground";
            this.linkLabel_CSSbackground.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CSSbackground_LinkClicked);
            // 
            // linkLabel_CSSmarginpadding
            // 
            this.linkLabel_CSSmarginpadding.AutoSize = true;
            this.linkLabel_CSSmarginpadding.Text = "Margin, padding";
            this.linkLabel_CSSmarginpadding.Name = "linkLabel_CSSmarginpadding";
            this.linkLabel_CSSmarginpadding.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CSSmarginpadding_LinkClicked);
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
            this.flowLayoutPanel_XHTML.ResumeLayout(false);
            this.flowLayoutPanel_XHTML.PerformLayout();
            this.flowLayoutPanel_CSS.ResumeLayout(false);
            this.flowLayoutPanel_CSS.PerformLayout();
            this.flowLayoutPanel_JS.ResumeLayout(false);
            this.flowLayoutPanel_JS.PerformLayout();
            this.flowLayoutPanel_PHP.ResumeLayout(false);
            this.flowLayoutPanel_PHP.PerformLayout();
            this.flowLayoutPanel_SVG.ResumeLayout(false);
            this.flowLayoutPanel_SVG.PerformLayout();
            this.flowLayoutPanel_XSLT.ResumeLayout(false);
            this.flowLayoutPanel_XSLT.PerformLayout();
            this.flowLayoutPanel_RSS.ResumeLayout(false);
            this.flowLayoutPanel_RSS.PerformLayout();
            this.flowLayoutPanel_SMIL.ResumeLayout(false);
            this.flowLayoutPanel_SMIL.PerformLayout();
            this.flowLayoutPanel_WML.ResumeLayout(false);
            this.flowLayoutPanel_WML.PerformLayout();
            this.flowLayoutPanel_Others.ResumeLayout(false);
            this.flowLayoutPanel_Others.PerformLayout();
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
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unorderedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem definitionListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multimediaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkColorsToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem MenuItem_CheckUpdates;
        private System.Windows.Forms.ToolStripMenuItem bugerrorReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_UsersForum;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_buyPROVersion;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_UserButtons;
        private System.Windows.Forms.ToolStripMenuItem setCodeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PHPfunctions;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_PHPInsert;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_OnlinetFunctionReference;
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_XHTML;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_CSS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_JS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PHP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_SVG;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_XSLT;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_RSS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_SMIL;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_WML;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Others;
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
        private System.Windows.Forms.Label label_BrowsersList_Show;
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
        private System.Windows.Forms.Label label_Palette_1;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_meta;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_template;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_comment;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_Tables;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_tr;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_td;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_b;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_big;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_i;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_u;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_small;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_em;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_strong;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_p;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_br;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_anchor;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_ahref;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_picture;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_InputField;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_CheckBox;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_Radio;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_FieldSet;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_optgroup;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_go;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_prev;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_refresh;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_noop;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_timer;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_setvar;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_do;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_onevent;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_postfield;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_WML_PasswordInput;
        private System.Windows.Forms.Label label_Palette_2;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ compartD_Button_PictureGaleriePresentationWizard;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Others_LoginFormWizard;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SlideShow;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_MenuWizard;
        private System.Windows.Forms.Label label_Palette_3;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_externalSVG;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_line;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_rectangle;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_circle;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_polyline;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_RoundedCornersRectangle;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_ellipse;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_polygon;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_path;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_LinearGradient;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_RadialGradient;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SVG_Filters;
        private System.Windows.Forms.Label label_Palette_4;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_ExternalXSL;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_Definition;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_applyImports;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_applyTemplates;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_attribute;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_attributeSet;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_callTemplate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_choose;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_comment;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_copy;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_copyOf;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_decimalFormat;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_element;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_fallback;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_forEach;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_if;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_import;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_include;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_key;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_message;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_namespaceAlias;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_number;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_otherwise;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_output;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_param;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_preserveSpace;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_processingInstruction;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_sort;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_stripSpace;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_stylesheet;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_template;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_text;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_transform;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_valueOf;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_variable;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_when;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XSLT_withParam;
        private System.Windows.Forms.Label label_Palette_5;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_WIZARD;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_rss;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_channel;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_category;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_cloud;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_copyright;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_description;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_docs;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_generator;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_image;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_language;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_lastBuildDate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_link;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_managingEdit;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_pubDate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_skipDays;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_skipHours;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_textInput;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_AutodiscoveryLink;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_title;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_ttl;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_webMaster;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_author;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_category_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_comments;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_description_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_enclosure;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_guid;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_link_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_pubDate_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_source;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_RSS_title_item;
        private System.Windows.Forms.Label label_Palette_6;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_j;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_k;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_l;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_m;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_n;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_o;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_p;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_q;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_r;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_s;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_t;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_u;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_v;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_w;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_x;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_y;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_z;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_a;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_b;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_c;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_d;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_e;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_f;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_g;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_h;
        private System.Windows.Forms.LinkLabel linkLabel_PHPfunctions_i;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Align_PositionX_Y;
        private System.Windows.Forms.Label label_Palette_7;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_FileField;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_Label;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_li;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_navigationList;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_nl;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_HTML_Date;
        private System.Windows.Forms.Label label_Palette_8;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Javascript_Window;
        private System.Windows.Forms.LinkLabel linkLabel_JS_window;
        private System.Windows.Forms.LinkLabel linkLabel_JS_document;
        private System.Windows.Forms.LinkLabel linkLabel_JS_style;
        private System.Windows.Forms.LinkLabel linkLabel_JS_function;
        private System.Windows.Forms.LinkLabel linkLabel_JS_var;
        private System.Windows.Forms.LinkLabel linkLabel_JS_ifelse;
        private System.Windows.Forms.LinkLabel linkLabel_JS_for;
        private System.Windows.Forms.LinkLabel linkLabel_JS_while;
        private System.Windows.Forms.LinkLabel linkLabel_JS_switch;
        private System.Windows.Forms.LinkLabel linkLabel_JS_GetElementById;
        private System.Windows.Forms.LinkLabel linkLabel_JS_getElementsByName;
        private System.Windows.Forms.LinkLabel linkLabel_JS_getElementsByTagName;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_JS_GetXmlHttpObject;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_JS_handler;
        private System.Windows.Forms.Label label_Palette_9;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_PHP_Tag;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_PHP_comments;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_PHP_brackets;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_function;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_ifelse;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_questionmark;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_for;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_foreach;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_while;
        private System.Windows.Forms.LinkLabel linkLabel_PHP_switch;
        private System.Windows.Forms.Label label_Palette_10;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_section;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_separator;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_h;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_listener;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_model;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_instance;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_bind;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_submission;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_input;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_submit;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_textarea;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_label;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_upload;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_secret;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_group;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_item;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_select;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_select1;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_choices;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_trigger;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_filename;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_output;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_range;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_switch;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_case;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_alert;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_help;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_hint;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_action;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_reset;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_load;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_send;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_insert;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_delete;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_copy;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_toggle;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_message;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_setfocus;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_setindex;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_setvalue;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_itemset;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_value;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_dispatch;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_rebuild;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_recalculate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_repeat;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_revalidate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_refresh;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_prompt;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_extension;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML2_XForms_mediatype;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_h;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_section;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_handler;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_blockcode;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_nl;
        private System.Windows.Forms.Label label_Palette_11;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_XForms_data;
        private System.Windows.Forms.Label label_Palette_12;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XFrames_Wizard;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_frames;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_head;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_title;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_style;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_row;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_column;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XForms_frame;
        private System.Windows.Forms.Label label_Palette_13;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_ruby;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_rbc;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_rtc;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_rb;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_rt;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_XHTML_Ruby_rp;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Favorites_ColorPicker;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_Favorite_li;
        private System.Windows.Forms.Label label_Palette_14;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_body;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_head;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_smil;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_excl;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_par;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_seq;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_priorityClass;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_a;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_anchor;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_animate;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_animateColor;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_animation;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_animateMotion;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_area;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_audio;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_brush;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_img;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_customAttributes;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_customTest;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_layout;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_meta;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_metadata;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_param;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_paramGroup;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_prefetch;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_ref;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_region;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_regPoint;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_root_layout;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_set;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_switch;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_text;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_video;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_textstream;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_topLayout;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_transition;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_transitionFilter;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_begin;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_dur;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_repeatCount;
        private FENRORIX.WinForms.Controls.FENRORIX_Button5_ fenroRix_Button_SMIL_Visual_Editor;
        private System.Windows.Forms.Label label_Palette_15;
        private System.Windows.Forms.LinkLabel linkLabel_CSS_Position;
        private System.Windows.Forms.LinkLabel linkLabel_CSSwidthheight;
        private System.Windows.Forms.LinkLabel linkLabel_CSSbackground;
        private System.Windows.Forms.LinkLabel linkLabel_CSSmarginpadding;
    }
}
