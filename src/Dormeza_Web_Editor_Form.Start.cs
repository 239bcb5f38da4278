namespace FENRORIX {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    using FENRORIX.WinForms.Controls;

    /// <summary>
    /// Start of the main form: constructor, Load (settings, licence), opening and saving of documents, UI updates.
    /// </summary>
    public partial class Dormeza_Web_Editor_Form : Form {

        public clsDocumentForm _ActiveDocument;
        private clsDocumentForm objDocumentForm;
        private Options_Form1 objOptions;
        private FENRORIX_FTPClient_Class _ftp_class;
        private FENRORIX_FileBrowser_Control _FileBrowser;
        private FENRORIX_FavoriteButton4_[] mFavoritesButtonsArray = new FENRORIX_FavoriteButton4_[0];
        private SpecialChars_Form specCf;
        private WebClient objWebClient;
        private int mDocumentsButtons_LastCount = -1;

        public Dormeza_Web_Editor_Form() {
            _DormezaAppPath = Application.StartupPath;
            _DormezaSettingsPath = Application.StartupPath;
            InitializeComponent();
            panel_StartUp.BringToFront();
            panel_StartUp_VisibleChanged(null, null);
            // under Mono no MdiChildActivate comes when a document closes (the last one above all)
            foreach (Control objControl in this.Controls)
                if (objControl is MdiClient) objControl.ControlRemoved += new ControlEventHandler(Dormeza_Web_Editor_Form_MdiChildActivate);
        }

        /// <summary>
        /// The start page and the documents' area share the middle: the area of the documents shows when the start page hides.
        /// </summary>
        private void panel_StartUp_VisibleChanged(object sender, EventArgs e) {
            foreach (Control objControl in this.Controls)
                if (objControl is MdiClient) objControl.Visible = !panel_StartUp.Visible;
        }

        private void Dormeza_Web_Editor_Form_Load(object sender, EventArgs e) {
            _ReadSettingFILE();

            // licence: the key file is written by Aut_Form after the activation
            string strKeyFile = _DormezaSettingsPath + "/data/settings/DormezaKey.rod";
            if (!File.Exists(strKeyFile)) {
                Fenrorix.SplashScreen.CloseForm();     // the splash stays on top: it would cover the activation
                Aut_Form objAut_Form = new Aut_Form(strKeyFile, _Language, _Version_);
                objAut_Form.ShowDialog();
                if (objAut_Form._Result != "tryout" && objAut_Form._Result != "authorized") {
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }
            string[] strKey = FENRORIX_Databases_Class.TEXTDatabases._ReadArray(strKeyFile);
            if (strKey != null && strKey.Length > 4) {
                _USER = strKey[0];
                _PRO = _PRO_CheckKey(strKey[4]);
                if (_PRO) _PRO_VerifyKey(strKey[4]);
            }
            else _PRO = false;

            _LanguageChange();
            _PRO_ChangeUItoPRO();
            _Snippets_UpdateViews();
            _UI_Update_RecentlyOpenedFiles();
            _Update_BrowsersChoice();
            _UI_Update_USERButtonsText();
            _UI_Update_Favorites();
            _PorterFTP_Mini_ReadSettings_FromFile(_DormezaSettingsPath + "/data/settings/PorterFTP_Mini.porte");
            _ftp_class = new FENRORIX_FTPClient_Class(_Language);
            _ftp_class._e_Message_Recieved += new FENRORIX_FTPClient_Message_Recieved(_ftp_class__e_Message_Recieved);
            _ftp_class._e_Message_Sended += new FENRORIX_FTPClient_Message_Sended(_ftp_class__e_Message_Sended);
            _ftp_class._e_InternalMessage_recieved += new FENRORIX_FTPClient_InternalMessage_Recieved(_ftp_class__e_InternalMessage_recieved);

            panel_Up.Visible = mainPanelToolStripMenuItem.Checked = _Show_MainPanel;
            panel_Favorites.Visible = favoriteTagsPanelToolStripMenuItem.Checked = _Show_FavoriteTagsPanel;
            MenuItem_CodeReferencesPanel.Checked = _Panel_BookmarksAndCodeTree_Show;
            panel_Browser.Height = _PanelBrowser_Height;
            if (_LeftPanelHide) _Set_LeftPanelHide(true);

            _AskToCheckForUpdates();
            _LoadStartUpFile();
        }

        /// <summary>
        /// Asks the key-verification server (_KeyVerificationURL) about the key; objWebClient_DownloadStringCompleted handles the answer.
        /// </summary>
        private void _PRO_VerifyKey(string strKey) {
            objWebClient = new WebClient();
            objWebClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(objWebClient_DownloadStringCompleted);
            objWebClient.DownloadStringAsync(new Uri(_KeyVerificationURL + "?user=" + Uri.EscapeDataString(_USER) + "&key=" + Uri.EscapeDataString(strKey) + "&version=" + _Version_));
        }

        /// <summary>
        /// Reads the settings written by _WriteSettingFILE; what is not there keeps its default.
        /// </summary>
        private void _ReadSettingFILE() {
            try {
                string[] arrString = FENRORIX_Databases_Class.TEXTDatabases._ReadArray(_DormezaSettingsPath + "/data/settings/DormezaOptionsSetting.rod");
                if (arrString != null && arrString.Length >= 200) {
                    _UI_FontName = arrString[2];
                    _UI_FontSize = Convert.ToInt32(arrString[3]);
                    _UI_Background = arrString[5];
                    _UI_ButtonsCornerRadius = Convert.ToInt32(arrString[6]);
                    string[] strRGB = arrString[10].Split(',');
                    _UI_ButtonsColor = Color.FromArgb(Convert.ToInt32(strRGB[0]), Convert.ToInt32(strRGB[1]), Convert.ToInt32(strRGB[2]));
                    // _UI_syntax_Colors HTML
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_Tag_Color, arrString[11]);
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_Attribute_Color, arrString[12]);
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_Value_Color, arrString[13]);
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_SpecChars_Color, arrString[14]);
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_Comment_Color, arrString[15]);
                    _AssignColorFromString(ref _UI_syntaxColors.HTML_DefaultText_Color, arrString[16]);
                    // CSS
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Tag_Color, arrString[21]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Selector_Color, arrString[22]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Property_Color, arrString[23]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Value_Color, arrString[24]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_StringValue_Color, arrString[25]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Keywords_Color, arrString[26]);
                    _AssignColorFromString(ref _UI_syntaxColors.CSS_Comments_Color, arrString[27]);
                    // SCRIPT
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_Tag_Color, arrString[31]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_Keywords_Color, arrString[32]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_StringValue_Color, arrString[33]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_Separators_Color, arrString[34]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_Numbers_Color, arrString[35]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_Comments_Color, arrString[36]);
                    _AssignColorFromString(ref _UI_syntaxColors.SCRIPT_DefaultText_Color, arrString[37]);
                    // PHP
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_Tag_Color, arrString[41]);
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_Keywords_Color, arrString[42]);
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_StringValue_Color, arrString[43]);
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_Separators_Color, arrString[44]);
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_Comments_Color, arrString[45]);
                    _AssignColorFromString(ref _UI_syntaxColors.PHP_DefaultText_Color, arrString[46]);
                    // RUBY
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_Tag_Color, arrString[51]);
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_Keywords_Color, arrString[52]);
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_StringValue_Color, arrString[53]);
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_Separators_Color, arrString[54]);
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_Comments_Color, arrString[55]);
                    _AssignColorFromString(ref _UI_syntaxColors.Ruby_DefaultText_Color, arrString[56]);
                    // ASP
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_Tag_Color, arrString[61]);
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_Keywords_Color, arrString[62]);
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_StringValue_Color, arrString[63]);
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_Separators_Color, arrString[64]);
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_Comments_Color, arrString[65]);
                    _AssignColorFromString(ref _UI_syntaxColors.ASP_DefaultText_Color, arrString[66]);
                    // XSLT
                    _AssignColorFromString(ref _UI_syntaxColors.XSLT_Tag_Color, arrString[71]);
                    _AssignColorFromString(ref _UI_syntaxColors.XSLT_DefaultText_Color, arrString[72]);
                    // SVG
                    _AssignColorFromString(ref _UI_syntaxColors.SVG_Tag_Color, arrString[81]);
                    _AssignColorFromString(ref _UI_syntaxColors.SVG_DefaultText_Color, arrString[82]);
                    _AssignColorFromString(ref _UI_syntaxColors.CurrentLine_BackColor, arrString[98]);
                    _AssignColorFromString(ref _UI_syntaxColors.Document_BackColor, arrString[99]);
                    //
                    _EncodingOfFile_Unicode = _ConvertToBool(arrString[103]);
                    _AutoWordSelection = _ConvertToBool(arrString[104]);
                    _WordWrap = _ConvertToBool(arrString[105]);
                    _DragAndDrop = _ConvertToBool(arrString[106]);
                    _AutoComplete = _ConvertToBool(arrString[107]);
                    _blnShowButtonDescr = _ConvertToBool(arrString[108]);
                    _CSSautocomplete = _ConvertToBool(arrString[109]);

                    _timesRunedSinceUpdateAsk = Convert.ToInt32(arrString[121]);
                    _DateOfUpdateCheck = arrString[122];
                    _PanelBrowser_Height = Convert.ToInt32(arrString[123]);
                    _FileDialogPath = arrString[124];
                    if (arrString[125] != "Default") {
                        mFavoritesArray.Clear();
                        foreach (string strTag in arrString[125].Split(','))
                            if (strTag.Trim() != "") mFavoritesArray.Add(strTag);
                    }
                    _RecentlyOpenedFiles_Array.Clear();
                    foreach (string strFile in arrString[126].Split('*'))
                        if (strFile != "") _RecentlyOpenedFiles_Array.Add(strFile);
                    _Editor_BackGroundImage = _ConvertToBool(arrString[127]);
                    _CodeSearch_All = _ConvertToBool(arrString[128]);
                    _CodeSearch_MatchCase = _ConvertToBool(arrString[129]);

                    _FTPpath = arrString[132];
                    _AddressBookPath = arrString[133];
                    _CalculatorPath = arrString[134];
                    _ResourceWorkshopPath = arrString[135];
                    _FavoriteProgramPath = arrString[136];
                    _MultifileProgramPath = arrString[137];
                    _NewDocument_FromTemplatePath = arrString[138];

                    _HTML_autocomplete = _ConvertToBool(arrString[140]);
                    _DocumentColoring = _ConvertToBool(arrString[141]);
                    _ShowImageLinkViewer = _ConvertToBool(arrString[142]);
                    _Warning_TagTyping = _ConvertToBool(arrString[143]);
                    _LinesNumbering = _ConvertToBool(arrString[144]);
                    _LeftPanelHide = _ConvertToBool(arrString[145]);
                    _Show_MainPanel = _ConvertToBool(arrString[146]);
                    _Show_FavoriteTagsPanel = _ConvertToBool(arrString[147]);
                    _PHPformating = _ConvertToBool(arrString[149]);
                    _PHPvariablesPicker = _ConvertToBool(arrString[150]);
                    _PHPfunctionAutocomplete = _ConvertToBool(arrString[151]);
                    _JSformating = _ConvertToBool(arrString[152]);
                    _Highlite_PairTags = _ConvertToBool(arrString[153]);
                    if (arrString[155] != "default") {
                        _BrowsersChoice_Array.Clear();
                        foreach (string strBrowser in arrString[155].Split('|'))
                            if (strBrowser != "") _BrowsersChoice_Array.Add(strBrowser);
                    }

                    _ShortcutsAllowed = _ConvertToBool(arrString[156]);
                    _BIUtags_replacement = arrString[157];
                    _HTML_autocomplete_SHOWalsoDepreciated = _ConvertToBool(arrString[158]);
                    _HTML_AutoIndent = _ConvertToBool(arrString[159]);
                    _Panel_BookmarksAndCodeTree_Show = _ConvertToBool(arrString[160]);
                    _CodingStyle_BracketInLine = _ConvertToBool(arrString[161]);
                    _Highlite_PairBrackets = _ConvertToBool(arrString[162]);
                    _Document_CurrentLine_Highlighting = _ConvertToBool(arrString[163]);
                    _HTMLpairTagAutocomplete = _ConvertToBool(arrString[164]);
                    _LPEC_enabled = _ConvertToBool(arrString[165]);
                    //
                    _CSSformating = _ConvertToBool(arrString[175]);
                    _Rubyformating = _ConvertToBool(arrString[176]);
                    _ASPformating = _ConvertToBool(arrString[177]);

                    _ShowFileLinkViewer = _ConvertToBool(arrString[181]);
                    if (arrString[190] != "a") _KeyVerificationURL = arrString[190];
                }
                string strLanguage = FENRORIX_IO_Class._ReadSingle(_DormezaSettingsPath + "/data/settings/DormezaLanguageSet.rod");
                if (strLanguage != null && strLanguage.Trim() != "") _Language = strLanguage.Trim();
                _SnippetsArray = FENRORIX_IO_Class._Read_multiline(_DormezaSettingsPath + "/data/settings/DormezaSnippets.rod");
            }
            catch (Exception ex) {
                if (mTestingShowErrorMessages) MessageBox.Show(ex.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE" + _Version_, ex.ToString());
            }
            while (_RecentlyOpenedFiles_Array.Count < 5) _RecentlyOpenedFiles_Array.Add(" ");
        }

        /// <summary>
        /// Opens a file in a new document window.
        /// </summary>
        public void OpenFile(string strFilePath) {
            try {
                _NewDocumentForm();
                objDocumentForm._LoadFile(strFilePath);
                _ShowDocumentForm();
                _FileDialogPath = Path.GetDirectoryName(strFilePath);
            }
            catch (Exception theError) {
                if (mTestingShowErrorMessages) MessageBox.Show(theError.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE" + _Version_, theError.ToString());
            }
        }

        private void _NewDocumentForm() {
            objDocumentForm = new clsDocumentForm(this);
            objDocumentForm._e_DormezaWE_OpenDocument += new _DormezaWE_OpenDocument_EventHandler(objDocumentForm__e_DormezaWE_OpenDocument);
            objDocumentForm.MdiParent = this;
        }

        private void _ShowDocumentForm() {
            objDocumentForm.Show();
            _ActiveDocument = objDocumentForm;
            _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = true;
            panel_StartUp.Hide();
        }

        private void button_NEW_Click(object sender, EventArgs e) {
            Fenrorix.NewDocument_Form objNewDocument = new Fenrorix.NewDocument_Form(_DormezaSettingsPath, _NewDocument_FromTemplatePath, _Language);
            if (objNewDocument.ShowDialog(this) == DialogResult.OK) {
                _NewDocument_FromTemplatePath = objNewDocument._FromTemplatePath;
                string strExtension = objNewDocument._FileExtention;
                // a document from the user's template is of the template's type
                if (strExtension == "template" && Path.HasExtension(objNewDocument._FromTemplatePath)) strExtension = Path.GetExtension(objNewDocument._FromTemplatePath).Substring(1);
                _NewDocumentForm();
                objDocumentForm._DocumentName = objNewDocument._FileName;
                objDocumentForm._DocumentExtension = strExtension;
                objDocumentForm._TextArea.SyntaxLanguage = strExtension;
                objDocumentForm.Text = objNewDocument._FileName + "." + strExtension;
                objDocumentForm._TextArea.Text = objNewDocument._NewDocumentText;
                _ShowDocumentForm();
            }
            objNewDocument.Dispose();
        }

        private void button_OPEN_Click(object sender, EventArgs e) {
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            objOpenFileDialog.Multiselect = true;
            objOpenFileDialog.Filter = "all web files |*.htm;*.html;*.xhtml;*.css;*.js;*.php;*.asp;*.aspx;*.wml;*.xml;*.xsl;*.rss;*.svg;*.smil;*.rb;*.rhtml;*.txt|all files |*.*";
            if (Directory.Exists(_FileDialogPath)) objOpenFileDialog.InitialDirectory = _FileDialogPath;
            if (objOpenFileDialog.ShowDialog(this) == DialogResult.OK) {
                foreach (string strFile in objOpenFileDialog.FileNames) OpenFile(strFile);
            }
            objOpenFileDialog.Dispose();
        }

        private void button_SAVE_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                if (_ActiveDocument._Path == null) button_SAVE_AS_Click(null, null);
                else _ActiveDocument._SaveFile();
            }
        }

        private void button_SAVE_AS_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                SaveFileDialog objSaveFileDialog = new SaveFileDialog();
                objSaveFileDialog.FileName = _ActiveDocument._DocumentName + "." + _ActiveDocument._DocumentExtension;
                if (Directory.Exists(_FileDialogPath)) objSaveFileDialog.InitialDirectory = _FileDialogPath;
                if (objSaveFileDialog.ShowDialog(this) == DialogResult.OK) {
                    _ActiveDocument._Path = objSaveFileDialog.FileName;
                    _ActiveDocument._SaveFile();
                    _FileDialogPath = _ActiveDocument._DirectoryPath;
                    _UI_Update_DocumentsButtons_TextAndVisibility();
                }
                objSaveFileDialog.Dispose();
            }
        }

        /// <summary>
        /// Texts of the menus and panels in the language of the user (cz, else en).
        /// </summary>
        public void _LanguageChange() {
            if (_Language == "cz") {
                fileToolStripMenuItem.Text = "Soubor";
                newToolStripMenuItem.Text = "Nový...";
                openToolStripMenuItem.Text = "Otevřít...";
                saveToolStripMenuItem.Text = "Uložit";
                saveAsToolStripMenuItem.Text = "Uložit jako...";
                saveAllToolStripMenuItem.Text = "Uložit vše";
                renameToolStripMenuItem.Text = "Přejmenovat...";
                printToolStripMenuItem.Text = "Tisk";
                MenuItem_recentFiles.Text = "Naposledy otevřené";
                editToolStripMenuItem.Text = "Úpravy";
                undoToolStripMenuItem.Text = "Zpět";
                redoToolStripMenuItem.Text = "Znovu";
                cutToolStripMenuItem.Text = "Vyjmout";
                copyToolStripMenuItem.Text = "Kopírovat";
                pasteToolStripMenuItem.Text = "Vložit";
                selectAllToolStripMenuItem.Text = "Vybrat vše";
                findToolStripMenuItem.Text = "Hledat...";
                indentIncreaseToolStripMenuItem.Text = "Odsadit";
                indentDecreaseToolStripMenuItem.Text = "Zrušit odsazení";
                commentToolStripMenuItem.Text = "Zakomentovat";
                uncommentToolStripMenuItem.Text = "Odkomentovat";
                specialCharactersToolStripMenuItem.Text = "Speciální znaky...";
                viewToolStripMenuItem.Text = "Zobrazit";
                mainPanelToolStripMenuItem.Text = "Hlavní panel";
                favoriteTagsPanelToolStripMenuItem.Text = "Panel oblíbených tagů";
                menuItem_Hide_Show_LeftPanel.Text = "Skrýt / zobrazit levý panel";
                MenuItem_CodeReferencesPanel.Text = "Panel záložek a stromu kódu";
                folderBrowserToolStripMenuItem.Text = "Soubory";
                zoomToolStripMenuItem.Text = "Lupa";
                insertToolStripMenuItem.Text = "Vložit";
                hrToolStripMenuItem.Text = "Vodorovná čára <hr>...";
                orderedListToolStripMenuItem.Text = "Číslovaný seznam <ol>...";
                unorderedListToolStripMenuItem.Text = "Nečíslovaný seznam <ul>...";
                definitionListToolStripMenuItem.Text = "Seznam definic <dl>...";
                tableToolStripMenuItem.Text = "Tabulka <table>...";
                multimediaToolStripMenuItem.Text = "Multimédia...";
                linkColorsToolStripMenuItem.Text = "Barvy odkazů (CSS a:link)...";
                previewToolStripMenuItem.Text = "Náhled";
                refreshToolStripMenuItem.Text = "Náhled / obnovit";
                backToolStripMenuItem.Text = "Zpět";
                forwardToolStripMenuItem.Text = "Vpřed";
                messureToolStripMenuItem.Text = "Měřítko";
                MenuItem_Snippets.Text = "Úryvky";
                MenuItem_Snippets_Show.Text = "Zobrazit úryvky";
                MenuItem_Snippets_Edit.Text = "Upravit úryvky...";
                toolsToolStripMenuItem.Text = "Nástroje";
                settingsToolStripMenuItem.Text = "Nastavení...";
                onlineValidatorsToolStripMenuItem.Text = "Online validátory";
                ToolStripMenuItem_HTMLvalidator.Text = "HTML validátor";
                ToolStripMenuItem_CSSvalidator.Text = "CSS validátor";
                ToolStripMenuItem_RSSvalidator.Text = "RSS validátor";
                favoriteProgramsToolStripMenuItem.Text = "Oblíbené programy";
                calculatorToolStripMenuItem.Text = "Kalkulačka";
                addressBookToolStripMenuItem.Text = "Adresář";
                resourcesWorkshopToolStripMenuItem.Text = "Dílna zdrojů";
                multifileProgramToolStripMenuItem.Text = "Program pro více souborů";
                favoriteProgramToolStripMenuItem.Text = "Oblíbený program";
                MenuItem_externalWindowsExplorer.Text = "Otevřít složku dokumentu";
                languageToolStripMenuItem.Text = "Jazyk";
                helpToolStripMenuItem.Text = "Nápověda";
                ToolStripMenuItem_GettingStarted.Text = "Začínáme";
                ToolStripMenuItem_UserGuide.Text = "Uživatelská příručka";
                codeHelpToolStripMenuItem.Text = "Nápověda ke kódu";
                MenuItem_CheckUpdates.Text = "Zkontrolovat aktualizace";
                bugerrorReportToolStripMenuItem.Text = "Nahlásit chybu";
                MenuItem_UsersForum.Text = "Fórum uživatelů";
                MenuItem_buyPROVersion.Text = "Koupit PRO verzi";
                aboutToolStripMenuItem.Text = "O programu";
                setCodeToolStripMenuItem.Text = "Nastavit kód...";
                ToolStripMenuItem_PHPInsert.Text = "Vložit";
                ToolStripMenuItem_OnlinetFunctionReference.Text = "Online reference funkcí";
                button_Startup_NewFile.Text = "Nový dokument";
                button_Startup_Open.Text = "Otevřít dokument";
                label_StartUp_RecentFiles.Text = "Naposledy otevřené soubory:";
                linkLabel_ClearRecentFiles.Text = "Vymazat seznam";
                linkLabel_BuyPROversion.Text = "Koupit PRO verzi";
                label_napisFavorite.Text = "Oblíbené tagy:";
                linkLabel_PorterFTP_mini_set.Text = "Nastavení";
                linkLabel_FTP_show_CommandsPanel.Text = "Příkazy";
                linkLabel_BrowsersChoice_set.Text = "Prohlížeče";
                label_BrowsersList_Show.Text = "Prohlížeče";
                button_CodeSearch.Text = "Hledat";
                button_Preview.Text = "Náhled";
                button_Files.Text = "Soubory";
                button_ColorCode.Text = "Barva";
                button_NEW.Text = "Nový";
                button_OPEN.Text = "Otevřít";
                button_SAVE.Text = "Uložit";
                button_SAVEALL.Text = "Uložit vše";
                button_Undo.Text = "Zpět";
                button_Redo.Text = "Znovu";
            }
            else {
                fileToolStripMenuItem.Text = "File";
                newToolStripMenuItem.Text = "New...";
                openToolStripMenuItem.Text = "Open...";
                saveToolStripMenuItem.Text = "Save";
                saveAsToolStripMenuItem.Text = "Save as...";
                saveAllToolStripMenuItem.Text = "Save all";
                renameToolStripMenuItem.Text = "Rename...";
                printToolStripMenuItem.Text = "Print";
                MenuItem_recentFiles.Text = "Recent files";
                editToolStripMenuItem.Text = "Edit";
                undoToolStripMenuItem.Text = "Undo";
                redoToolStripMenuItem.Text = "Redo";
                cutToolStripMenuItem.Text = "Cut";
                copyToolStripMenuItem.Text = "Copy";
                pasteToolStripMenuItem.Text = "Paste";
                selectAllToolStripMenuItem.Text = "Select all";
                findToolStripMenuItem.Text = "Find...";
                indentIncreaseToolStripMenuItem.Text = "Indent";
                indentDecreaseToolStripMenuItem.Text = "Unindent";
                commentToolStripMenuItem.Text = "Comment";
                uncommentToolStripMenuItem.Text = "Uncomment";
                specialCharactersToolStripMenuItem.Text = "Special characters...";
                viewToolStripMenuItem.Text = "View";
                mainPanelToolStripMenuItem.Text = "Main panel";
                favoriteTagsPanelToolStripMenuItem.Text = "Favorite tags panel";
                menuItem_Hide_Show_LeftPanel.Text = "Hide / show left panel";
                MenuItem_CodeReferencesPanel.Text = "Bookmarks and code tree panel";
                folderBrowserToolStripMenuItem.Text = "Files";
                zoomToolStripMenuItem.Text = "Zoom";
                insertToolStripMenuItem.Text = "Insert";
                hrToolStripMenuItem.Text = "Horizontal line <hr>...";
                orderedListToolStripMenuItem.Text = "Ordered list <ol>...";
                unorderedListToolStripMenuItem.Text = "Unordered list <ul>...";
                definitionListToolStripMenuItem.Text = "Definition list <dl>...";
                tableToolStripMenuItem.Text = "Table <table>...";
                multimediaToolStripMenuItem.Text = "Multimedia...";
                linkColorsToolStripMenuItem.Text = "Link colors (CSS a:link)...";
                previewToolStripMenuItem.Text = "Preview";
                refreshToolStripMenuItem.Text = "Preview / refresh";
                backToolStripMenuItem.Text = "Back";
                forwardToolStripMenuItem.Text = "Forward";
                messureToolStripMenuItem.Text = "Measure";
                MenuItem_Snippets.Text = "Snippets";
                MenuItem_Snippets_Show.Text = "Show snippets";
                MenuItem_Snippets_Edit.Text = "Edit snippets...";
                toolsToolStripMenuItem.Text = "Tools";
                settingsToolStripMenuItem.Text = "Options...";
                onlineValidatorsToolStripMenuItem.Text = "Online validators";
                ToolStripMenuItem_HTMLvalidator.Text = "HTML validator";
                ToolStripMenuItem_CSSvalidator.Text = "CSS validator";
                ToolStripMenuItem_RSSvalidator.Text = "RSS validator";
                favoriteProgramsToolStripMenuItem.Text = "Favorite programs";
                calculatorToolStripMenuItem.Text = "Calculator";
                addressBookToolStripMenuItem.Text = "Address book";
                resourcesWorkshopToolStripMenuItem.Text = "Resources workshop";
                multifileProgramToolStripMenuItem.Text = "Multifile program";
                favoriteProgramToolStripMenuItem.Text = "Favorite program";
                MenuItem_externalWindowsExplorer.Text = "Explore the document's folder";
                languageToolStripMenuItem.Text = "Language";
                helpToolStripMenuItem.Text = "Help";
                ToolStripMenuItem_GettingStarted.Text = "Getting started";
                ToolStripMenuItem_UserGuide.Text = "User guide";
                codeHelpToolStripMenuItem.Text = "Code help";
                MenuItem_CheckUpdates.Text = "Check for updates";
                bugerrorReportToolStripMenuItem.Text = "Bug / error report";
                MenuItem_UsersForum.Text = "Users forum";
                MenuItem_buyPROVersion.Text = "Buy PRO version";
                aboutToolStripMenuItem.Text = "About";
                setCodeToolStripMenuItem.Text = "Set code...";
                ToolStripMenuItem_PHPInsert.Text = "Insert";
                ToolStripMenuItem_OnlinetFunctionReference.Text = "Online function reference";
                button_Startup_NewFile.Text = "New document";
                button_Startup_Open.Text = "Open document";
                label_StartUp_RecentFiles.Text = "Recently opened files:";
                linkLabel_ClearRecentFiles.Text = "Clear the list";
                linkLabel_BuyPROversion.Text = "Buy PRO version";
                label_napisFavorite.Text = "Favorite tags:";
                linkLabel_PorterFTP_mini_set.Text = "Settings";
                linkLabel_FTP_show_CommandsPanel.Text = "Commands";
                linkLabel_BrowsersChoice_set.Text = "Browsers";
                label_BrowsersList_Show.Text = "Browsers";
                button_CodeSearch.Text = "Find";
                button_Preview.Text = "Preview";
                button_Files.Text = "Files";
                button_ColorCode.Text = "Color";
                button_NEW.Text = "New";
                button_OPEN.Text = "Open";
                button_SAVE.Text = "Save";
                button_SAVEALL.Text = "Save all";
                button_Undo.Text = "Undo";
                button_Redo.Text = "Redo";
            }
        }

        /// <summary>
        /// Applies a changed setting to the open documents and the buttons.
        /// </summary>
        public void _UpdateUI(string strWhat, string strValue) {
            if (strWhat == "ShowButtonDescrUpdate") _UI_ShowButtonDescr(this.Controls);
            else {
                foreach (clsDocumentForm doc in this.MdiChildren) doc._Update_Settings();
            }
        }

        private void _UI_ShowButtonDescr(Control.ControlCollection objControls) {
            foreach (Control objControl in objControls) {
                if (objControl is FENRORIX_TabButton_) ((FENRORIX_TabButton_)objControl)._DescrPanelShow = _blnShowButtonDescr;
                _UI_ShowButtonDescr(objControl.Controls);
            }
        }

        /// <summary>
        /// The code of the user buttons shown in their tooltips.
        /// </summary>
        public void _UI_Update_USERButtonsText() {
            toolTip1.SetToolTip(fenroRix_Button_User1, _UserButton_TEXT1);
            toolTip1.SetToolTip(fenroRix_Button_User2, _UserButton_TEXT2);
            toolTip1.SetToolTip(fenroRix_Button_User3, _UserButton_TEXT3);
            toolTip1.SetToolTip(fenroRix_Button_User4, _UserButton_TEXT4);
        }

        public void showStatusBarMessage(string strMessage) {
            toolStripStatusLabel_Message.Text = strMessage;
        }

        /// <summary>
        /// Document buttons: the first four documents, the active one highlighted.
        /// </summary>
        private void timer_DocumentsButtons_Tick(object sender, EventArgs e) {
            Form[] arrDocuments = this.MdiChildren;
            if (!_blnUpdateDelay_DocumentsButtons_TexttAndVisibility && !_blnUpdateDelay_DocumentsButtons_HighliteAndReference && mDocumentsButtons_LastCount == arrDocuments.Length) return;
            FENRORIX_TabButton_[] arrButtons = { button_doc1, button_doc2, button_doc3, button_doc4 };
            for (int i = 0; i < arrButtons.Length; i++) {
                if (i < arrDocuments.Length) {
                    clsDocumentForm doc = (clsDocumentForm)arrDocuments[i];
                    arrButtons[i].Tag = doc;
                    arrButtons[i].Text = doc._DocumentName;
                    arrButtons[i]._BodyColor = (doc == _ActiveDocument) ? _UI_DocButtonsSelected_Color : _UI_ButtonsColor;
                    arrButtons[i].Visible = true;
                }
                else arrButtons[i].Visible = false;
            }
            mDocumentsButtons_LastCount = arrDocuments.Length;
            _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = false;
            _blnUpdateDelay_DocumentsButtons_HighliteAndReference = false;
        }

        private void button_doc_Click(object sender, EventArgs e) {
            FENRORIX_TabButton_ objButton = (FENRORIX_TabButton_)sender;
            clsDocumentForm doc = objButton.Tag as clsDocumentForm;
            if (doc != null) {
                if (objButton._closeButtonClicked) doc.Close();
                else doc.Activate();
            }
            _blnUpdateDelay_DocumentsButtons_HighliteAndReference = true;
        }

        /// <summary>
        /// A user button inserts its code.
        /// </summary>
        private void fenroRix_Button_User_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                string strText = null;
                switch (((Control)sender).Text) {
                    case "user1": strText = _UserButton_TEXT1; break;
                    case "user2": strText = _UserButton_TEXT2; break;
                    case "user3": strText = _UserButton_TEXT3; break;
                    case "user4": strText = _UserButton_TEXT4; break;
                }
                if (strText != null && strText != "") FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strText, _ActiveDocument._TextArea);
            }
        }

        private void specialCharactersToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                if (specCf == null || specCf.IsDisposed) specCf = new SpecialChars_Form(_ActiveDocument._TextArea, _Language);
                specCf._txtArea = _ActiveDocument._TextArea;
                if (specCf.Visible) specCf.Activate();
                else specCf.Show(this);
            }
        }

        /// <summary>
        /// Inserts the double clicked snippet into the active document.
        /// </summary>
        private void treeView_Snippets_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            if (_ActiveDocument != null && _SnippetsArray != null && e.Node.Parent != null) {
                for (int i = 0; i < _SnippetsArray.GetLength(0); i++) {
                    if (_SnippetsArray[i, 0] == e.Node.Text) {
                        FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(_SnippetsArray[i, 2], _ActiveDocument._TextArea);
                        break;
                    }
                }
            }
        }
    }
}
