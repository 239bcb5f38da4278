namespace FENRORIX {
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    using FENRORIX.WinForms.WebEditors;

    /// <summary>
    /// Settings of the program (written by _WriteSettingFILE, read at start) and the state the main form keeps.
    /// </summary>
    public partial class Dormeza_Web_Editor_Form : Form {

        #region "Settings"
        public string _Version_ = "1.0.0";
        public string _Language = "en";
        public bool _PRO = false;
        public string _USER = "";
        public string _DormezaAppPath;
        public string _DormezaSettingsPath;
        public string strStartUpFile;
        public string _KeyVerificationURL = "http://127.0.0.1:8765/webeditor/key.php";

        public string _UI_FontName = "Courier New";
        public int _UI_FontSize = 10;
        public string _UI_Background = "Default";
        public int _UI_ButtonsCornerRadius = 5;
        public Color _UI_ButtonsColor = Color.FromArgb(230, 235, 245);
        public Color _UI_DocButtonsSelected_Color = Color.FromArgb(255, 230, 170);
        public SyntaxHighlightColors_Class _UI_syntaxColors = new SyntaxHighlightColors_Class();

        public bool _EncodingOfFile_Unicode = true;
        public bool _AutoWordSelection = false;
        public bool _WordWrap = false;
        public bool _DragAndDrop = true;
        public bool _AutoComplete = true;
        public bool _blnShowButtonDescr = true;
        public bool _CSSautocomplete = true;
        public bool _HTML_autocomplete = true;
        public bool _HTML_autocomplete_SHOWalsoDepreciated = false;
        public bool _HTML_AutoIndent = true;
        public bool _HTMLpairTagAutocomplete = true;
        public bool _DocumentColoring = true;
        public bool _ShowImageLinkViewer = true;
        public bool _ShowFileLinkViewer = true;
        public bool _Warning_TagTyping = true;
        public bool _LinesNumbering = true;
        public bool _LeftPanelHide = false;
        public bool _Show_MainPanel = true;
        public bool _Show_FavoriteTagsPanel = true;
        public bool _PHPformating = true;
        public bool _PHPvariablesPicker = true;
        public bool _PHPfunctionAutocomplete = true;
        public bool _JSformating = true;
        public bool _CSSformating = true;
        public bool _Rubyformating = true;
        public bool _ASPformating = true;
        public bool _Highlite_PairTags = true;
        public bool _Highlite_PairBrackets = true;
        public bool _Document_CurrentLine_Highlighting = true;
        public bool _LPEC_enabled = true;
        public bool _ShortcutsAllowed = true;
        public string _BIUtags_replacement = "strong,em,u";
        public bool _Panel_BookmarksAndCodeTree_Show = false;
        public bool _CodingStyle_BracketInLine = true;
        public bool _Editor_BackGroundImage = false;
        public bool _CodeSearch_All = true;
        public bool _CodeSearch_MatchCase = false;
        public Color _CodeSearch_Color = Color.Yellow;
        public bool _PrintInColor = true;

        public int _timesRunedSinceUpdateAsk = 0;
        public string _DateOfUpdateCheck = DateTime.Now.ToShortDateString();
        public int _PanelBrowser_Height = 300;
        public string _FileDialogPath = "";
        public ArrayList mFavoritesArray = new ArrayList();
        public RecentlyOpenedFiles_ArrayList _RecentlyOpenedFiles_Array = new RecentlyOpenedFiles_ArrayList();
        public ArrayList _BrowsersChoice_Array = new ArrayList(new string[] { "default", "default", "default", "default" });
        public string[,] _SnippetsArray;

        public string _FTPpath = "";
        public string _AddressBookPath = "";
        public string _CalculatorPath = "";
        public string _ResourceWorkshopPath = "";
        public string _FavoriteProgramPath = "";
        public string _MultifileProgramPath = "";
        public string _NewDocument_FromTemplatePath = "";

        public string _UserButton_TEXT1 = "";
        public string _UserButton_TEXT2 = "";
        public string _UserButton_TEXT3 = "";
        public string _UserButton_TEXT4 = "";

        public string _PorterFTP_Mini_Server;
        public string _PorterFTP_Mini_Username;
        public string _PorterFTP_Mini_Password;
        public string _PorterFTP_Mini_Subdirectory;
        #endregion "Settings"

        #region "State"
        private bool mTestingShowErrorMessages = false;
        private bool _LeftPanelHiding = false;
        private bool _blnInPreview = false;
        private bool _blnFilesShow = false;
        private bool _Allow_PreviewWindowDrag = false;
        private int _PanelBrowser_Y = 0;
        private int _Zoom_ = 100;
        private bool _LPEC_can_show = false;
        private string _LPEC_current_value_toBeAdjusted = "";
        private bool _PorterFTP_Mini_Working = false;
        private bool _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = false;
        private bool _blnUpdateDelay_DocumentsButtons_HighliteAndReference = false;

        private bool _insertBold_ = false;
        private bool _insertItalic_ = false;
        private bool _insertUnderline_ = false;
        private int _insertFontSize_ = 14;
        private string _insertFont_ = "Arial";

        private Font _font_BrowserMessure;
        private SolidBrush _brush_BrowserMessure;
        private Pen _pen_BrowserMessure;
        private SolidBrush _Tab_brush;
        private SolidBrush _Tab_brushHighlite;
        private SolidBrush _Tab_brushText;
        #endregion "State"
    }

    /// <summary>
    /// Recently opened files: the newest on the top.
    /// </summary>
    public class RecentlyOpenedFiles_ArrayList : ArrayList {
        public void MoveOnTop(int index) {
            object objItem = this[index];
            RemoveAt(index);
            Insert(0, objItem);
        }
    }
}
