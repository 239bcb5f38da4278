namespace FENRORIX {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Text;
    using System.IO;
    using System.Net;
    using System.Resources;

    using FENRORIX.WinForms.Controls;
    using FENRORIX.WinForms.WebEditors;


    public partial class Dormeza_Web_Editor_Form : Form {

        /// <summary>
        /// Handles the answer of the key verification. If the key was denied, the user is told so and the PRO mode is switched off.
        /// </summary>
        /// <param name="sender">Object sending event - downloading something from http via web client</param>
        /// <param name="e">Event is for downloading of string via web client</param>
        private void objWebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
              
            try
            {
                // Only a PRO session can be downgraded; a denial that arrives while already in
                // light mode changes nothing. The answer counts as a denial if "authorized=0"
                // appears anywhere in it.
                if (_PRO)
                {
                    // e.Result throws when the download failed or was cancelled; the empty catch
                    // swallows that, so PRO mode stays as it was.
                    if (e.Result.Contains("authorized=0"))
                    {
                        if (_Language == "cz")
                        {
                            MessageBox.Show("Odemykaci klic ktery byl pouzit pro tuto verzi byl zamitnut.\n Pokud jste pravoplatnym majitelem klice, prosime kontaktujte nas na emailu support@vendor.example");
                        }
                        else
                        {
                            MessageBox.Show("Unlocking key used for this version was denied.\n If you are a owner of this key, please contact us via email support@vendor.example");
                        }

                        _PRO = false;
                        _PRO_ChangeUItoPRO();
                    }
                }
            }
            catch { }
        }

        #region "Settings"
        /// <summary>
        /// Writes settings file "DormezaOptionsSetting.rod" and language file "DormezaLanguageSet.rod" after closing program (so before we must close all forms)
        /// </summary>
        private void Dormeza_Web_Editor_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Form item in MdiChildren)
            {
                item.Close();
            }
            // The window is hidden before the disposal and file writing, so the form is not
            // visible during shutdown.
            this.Visible = false;

            // Dispose .. all
            if (_ActiveDocument != null) _ActiveDocument.Dispose();
            if (objDocumentForm != null) objDocumentForm.Dispose();
            if (objOptions != null) objOptions.Dispose();
            // This must run before the favorites list is cleared and nulled below, because the
            // settings writer reads mFavoritesArray and panel_Favorites.
            _WriteSettingFILE();
            if (_font_BrowserMessure != null) _font_BrowserMessure.Dispose();
            if (_brush_BrowserMessure != null) _brush_BrowserMessure.Dispose();
            if (_pen_BrowserMessure != null) _pen_BrowserMessure.Dispose();
            foreach (FENRORIX_FavoriteButton4_ item in mFavoritesButtonsArray)
            {
                if (item != null) item.Dispose();
            }
            mFavoritesButtonsArray = null;
            mFavoritesArray.Clear();
            mFavoritesArray = null;
            // Disconnect only when a connection is open; cleanup runs whenever the FTP object
            // exists.
            if (_ftp_class != null && _ftp_class._Connected) _ftp_class._Disconnect();
            if (_ftp_class != null) _ftp_class._Cleanup();
            if (_Tab_brush != null) _Tab_brush.Dispose();
            if (_Tab_brushHighlite != null) _Tab_brushHighlite.Dispose();
            if (_Tab_brushText != null) _Tab_brushText.Dispose();

        }

        private void _WriteSettingFILE() {
            try {
                if (!Directory.Exists(_DormezaSettingsPath + "/data/settings")) {
                    Directory.CreateDirectory(_DormezaSettingsPath + "/data/settings");
                }

                //Variables - the settings are wrote into DormezaOptions file
                string[] arrString = new string[200];
                // Settings are identified only by their index in this array, so an existing
                // setting must keep its slot. Unused slots still get the filler "a", which
                // _ConvertToBool reads as true.
                for (int i = 0; i < 200; i++) {
                    arrString[i] = "a";
                }
                arrString[0] = _Version_;
                arrString[1] = _Language;
                arrString[2] = _UI_FontName;
                arrString[3] = _UI_FontSize.ToString();
                arrString[5] = _UI_Background;
                arrString[6] = _UI_ButtonsCornerRadius.ToString();
                // The button color is stored as "R,G,B" without alpha, e.g. (10, 20, 30) gives
                // "10,20,30".
                arrString[10] = _UI_ButtonsColor.R + "," + _UI_ButtonsColor.G + "," + _UI_ButtonsColor.B;
                // _UI_syntax_Colors HTML
                arrString[11] = _UI_syntaxColors.HTML_Tag_Color.ToArgb().ToString();
                arrString[12] = _UI_syntaxColors.HTML_Attribute_Color.ToArgb().ToString();
                arrString[13] = _UI_syntaxColors.HTML_Value_Color.ToArgb().ToString();
                arrString[14] = _UI_syntaxColors.HTML_SpecChars_Color.ToArgb().ToString();
                arrString[15] = _UI_syntaxColors.HTML_Comment_Color.ToArgb().ToString();
                arrString[16] = _UI_syntaxColors.HTML_DefaultText_Color.ToArgb().ToString();
                // CSS
                arrString[21] = _UI_syntaxColors.CSS_Tag_Color.ToArgb().ToString();
                arrString[22] = _UI_syntaxColors.CSS_Selector_Color.ToArgb().ToString();
                arrString[23] = _UI_syntaxColors.CSS_Property_Color.ToArgb().ToString();
                arrString[24] = _UI_syntaxColors.CSS_Value_Color.ToArgb().ToString();
                arrString[25] = _UI_syntaxColors.CSS_StringValue_Color.ToArgb().ToString();
                arrString[26] = _UI_syntaxColors.CSS_Keywords_Color.ToArgb().ToString();
                arrString[27] = _UI_syntaxColors.CSS_Comments_Color.ToArgb().ToString();
                // SCRIPT
                arrString[31] = _UI_syntaxColors.SCRIPT_Tag_Color.ToArgb().ToString();
                arrString[32] = _UI_syntaxColors.SCRIPT_Keywords_Color.ToArgb().ToString();
                arrString[33] = _UI_syntaxColors.SCRIPT_StringValue_Color.ToArgb().ToString();
                arrString[34] = _UI_syntaxColors.SCRIPT_Separators_Color.ToArgb().ToString();
                arrString[35] = _UI_syntaxColors.SCRIPT_Numbers_Color.ToArgb().ToString();
                arrString[36] = _UI_syntaxColors.SCRIPT_Comments_Color.ToArgb().ToString();
                arrString[37] = _UI_syntaxColors.SCRIPT_DefaultText_Color.ToArgb().ToString();
                // PHP
                arrString[41] = _UI_syntaxColors.PHP_Tag_Color.ToArgb().ToString();
                arrString[42] = _UI_syntaxColors.PHP_Keywords_Color.ToArgb().ToString();
                arrString[43] = _UI_syntaxColors.PHP_StringValue_Color.ToArgb().ToString();
                arrString[44] = _UI_syntaxColors.PHP_Separators_Color.ToArgb().ToString();
                arrString[45] = _UI_syntaxColors.PHP_Comments_Color.ToArgb().ToString();
                arrString[46] = _UI_syntaxColors.PHP_DefaultText_Color.ToArgb().ToString();
                // RUBY
                arrString[51] = _UI_syntaxColors.Ruby_Tag_Color.ToArgb().ToString();
                arrString[52] = _UI_syntaxColors.Ruby_Keywords_Color.ToArgb().ToString();
                arrString[53] = _UI_syntaxColors.Ruby_StringValue_Color.ToArgb().ToString();
                arrString[54] = _UI_syntaxColors.Ruby_Separators_Color.ToArgb().ToString();
                arrString[55] = _UI_syntaxColors.Ruby_Comments_Color.ToArgb().ToString();
                arrString[56] = _UI_syntaxColors.Ruby_DefaultText_Color.ToArgb().ToString();
                // ASP
                arrString[61] = _UI_syntaxColors.ASP_Tag_Color.ToArgb().ToString();
                arrString[62] = _UI_syntaxColors.ASP_Keywords_Color.ToArgb().ToString();
                arrString[63] = _UI_syntaxColors.ASP_StringValue_Color.ToArgb().ToString();
                arrString[64] = _UI_syntaxColors.ASP_Separators_Color.ToArgb().ToString();
                arrString[65] = _UI_syntaxColors.ASP_Comments_Color.ToArgb().ToString();
                arrString[66] = _UI_syntaxColors.ASP_DefaultText_Color.ToArgb().ToString();
                // XSLT
                arrString[71] = _UI_syntaxColors.XSLT_Tag_Color.ToArgb().ToString();
                arrString[72] = _UI_syntaxColors.XSLT_DefaultText_Color.ToArgb().ToString();
                // SVG
                arrString[81] = _UI_syntaxColors.SVG_Tag_Color.ToArgb().ToString();
                arrString[82] = _UI_syntaxColors.SVG_DefaultText_Color.ToArgb().ToString();
                // Colors are stored as signed ARGB integers with alpha included. Opaque red,
                // 0xFFFF0000, is written as -65536; _AssignColorFromString reverses this.
                arrString[98] = _UI_syntaxColors.CurrentLine_BackColor.ToArgb().ToString();
                arrString[99] = _UI_syntaxColors.Document_BackColor.ToArgb().ToString();
                //
                arrString[103] = _EncodingOfFile_Unicode.ToString();
                arrString[104] = _AutoWordSelection.ToString();
                arrString[105] = _WordWrap.ToString();
                arrString[106] = _DragAndDrop.ToString();

                arrString[107] = _AutoComplete.ToString();
                arrString[108] = _blnShowButtonDescr.ToString();

                arrString[109] = _CSSautocomplete.ToString();

                arrString[121] = _timesRunedSinceUpdateAsk.ToString();
                arrString[122] = _DateOfUpdateCheck;
                arrString[123] = _PanelBrowser_Height.ToString();
                arrString[124] = _FileDialogPath;
                string strFavoriteTags = null;
                // Slot 125 holds "Default" while the placeholder label is shown, and a single
                // space when there are no favorites. Otherwise it holds the non-empty entries,
                // each followed by a comma, e.g. "b,i,".
                if (panel_Favorites.Controls.Contains(label_napisFavorite)) {
                    strFavoriteTags = "Default";
                }
                else if (mFavoritesArray == null || mFavoritesArray.Count == 0) { // placeholder space
                    strFavoriteTags = " ";
                }
                else
                {
                    if (mFavoritesArray != null)
                        for (int counter = 0; counter < mFavoritesArray.Count; counter++)
                        {
                            if (mFavoritesArray[counter].ToString() != "")
                                strFavoriteTags = strFavoriteTags + mFavoritesArray[counter].ToString() + ",";
                        }
                }
                arrString[125] = strFavoriteTags;

                // A null list is stored as a single space. Otherwise each path is followed by "*",
                // e.g. "a.htm*b.css*", and an empty list gives "".
                string recentlyOpened = " ";
                if (_RecentlyOpenedFiles_Array != null) {
                    recentlyOpened = String.Empty;
                    for (int counter = 0; counter < _RecentlyOpenedFiles_Array.Count; counter++) {
                        recentlyOpened = recentlyOpened + _RecentlyOpenedFiles_Array[counter].ToString() + "*";
                    }
                }
                arrString[126] = recentlyOpened;
                arrString[127] = _Editor_BackGroundImage.ToString();
                arrString[128] = _CodeSearch_All.ToString();
                arrString[129] = _CodeSearch_MatchCase.ToString();

                arrString[132] = _FTPpath;
                arrString[133] = _AddressBookPath;
                arrString[134] = _CalculatorPath;
                arrString[135] = _ResourceWorkshopPath;
                arrString[136] = _FavoriteProgramPath;
                arrString[137] = _MultifileProgramPath;
                arrString[138] = _NewDocument_FromTemplatePath;

                arrString[140] = _HTML_autocomplete.ToString();
                arrString[141] = _DocumentColoring.ToString();
                arrString[142] = _ShowImageLinkViewer.ToString();

                arrString[143] = _Warning_TagTyping.ToString();
                // LinesNumbering

                arrString[144] = _LinesNumbering.ToString();

                arrString[145] = _LeftPanelHide.ToString();
                arrString[146] = _Show_MainPanel.ToString();
                arrString[147] = _Show_FavoriteTagsPanel.ToString();
                arrString[148] = _LeftPanelHide.ToString();
                arrString[149] = _PHPformating.ToString();
                arrString[150] = _PHPvariablesPicker.ToString();
                arrString[151] = _PHPfunctionAutocomplete.ToString();
                arrString[152] = _JSformating.ToString();
                arrString[153] = _Highlite_PairTags.ToString();
                //
                arrString[155] = "";
                // Each entry is followed by "|", e.g. "x|y|". An empty list stores the word
                // "default" instead.
                if (_BrowsersChoice_Array.Count > 0) {
                    foreach (string item in _BrowsersChoice_Array.ToArray()) {
                        arrString[155] += item + "|";
                    }
                }
                else arrString[155] = "default";


                arrString[156] = _ShortcutsAllowed.ToString();
                arrString[157] = _BIUtags_replacement;
                arrString[158] = _HTML_autocomplete_SHOWalsoDepreciated.ToString();
                arrString[159] = _HTML_AutoIndent.ToString();
                arrString[160] = _Panel_BookmarksAndCodeTree_Show.ToString();
                arrString[161] = _CodingStyle_BracketInLine.ToString();
                arrString[162] = _Highlite_PairBrackets.ToString();
                arrString[163] = _Document_CurrentLine_Highlighting.ToString();
                arrString[164] = _HTMLpairTagAutocomplete.ToString();
                arrString[165] = _LPEC_enabled.ToString();
                //
                arrString[175] = _CSSformating.ToString();
                arrString[176] = _Rubyformating.ToString();
                arrString[177] = _ASPformating.ToString();

                arrString[181] = _ShowFileLinkViewer.ToString();
                arrString[190] = _KeyVerificationURL;


                //start writting
                String oneFileName = _DormezaSettingsPath + "/data/settings/DormezaOptionsSetting.rod";
                // write settings
                FENRORIX_IO_Class._Write(oneFileName, arrString);
                // write language
                String oneFileName1 = _DormezaSettingsPath + "/data/settings/DormezaLanguageSet.rod";
                FENRORIX_IO_Class._Write(oneFileName1, _Language);

                //write snippets
                if (_SnippetsArray != null && _SnippetsArray.GetLength(1) == 3 && _SnippetsArray.GetLength(0) > 0) {
                    FENRORIX_IO_Class._Write_multiline(_DormezaSettingsPath + "/data/settings/DormezaSnippets.rod", _SnippetsArray);
                }

            }
            catch (Exception ex) {
                // Errors are sorted by searching the text of ex.ToString(), which includes the
                // type name and stack trace. Text that does not match falls through to the generic
                // error report.
                if (ex.ToString().Contains("System.UnauthorizedAccessException:")) {
                    if (_Language == "cz") MessageBox.Show("Zápis do souboru nastavení bylo neůspěšné.\nPřístup do adresáře byl zamítnut.\n Prosím zmněnte přístupové nastavení adresářů.", "System (Windows) message");
                    else MessageBox.Show("Writing settings failed.\nAccess to the path denied.\n Please change access permissions of this folder to be able to access it.", "System (Windows) message");
                }
                else if (ex.ToString().Contains("System.IO.FileStream.Init(String path, FileMode mode,")) {
                    if (_Language == "cz") MessageBox.Show("Zápis do souboru nastavení bylo neůspěšné.\n Prosíme zkontrolujte přístupová práva souboru, nebo zda jiný program tento soubor nepoužívá.", "System (Windows) message");
                    else MessageBox.Show("Writing settings failed.\nAccess to the path denied.\n Please check access permissions of this file, or that no other program uses this file.", "System (Windows) message");
                }
                else 
                    FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE" + _Version_, ex.ToString());
            }
            }

        /// <summary>
        /// Load start-up file. If is any and is accessible.
        /// </summary>
        public void _LoadStartUpFile() {
            try {
                if (File.Exists(strStartUpFile)) {
                    //load startup file
                    clsDocumentForm theNewDoc = new clsDocumentForm(this);

                    theNewDoc._Path = strStartUpFile;
                    theNewDoc.MdiParent = this;
                    theNewDoc._LoadFile(strStartUpFile);
                    theNewDoc.Show();

                    _ActiveDocument = theNewDoc;

                    // The dialog folder is taken from the start-up file only if that file still
                    // exists after loading.
                    if (File.Exists(strStartUpFile)) _FileDialogPath = Path.GetDirectoryName(strStartUpFile);

                    _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = true;
                    _blnUpdateDelay_DocumentsButtons_HighliteAndReference = true;
                    panel_StartUp.Hide();
                }
            }
            catch (Exception theError) {
                MessageBox.Show("Error in loading StartUp file", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE" + _Version_, theError.ToString());
            }
        }

        /// <summary>
        /// To covert from string (true or anything else) to bool - TRUE IF IN TEXT IS NOT FALSE!!! (writed not "false")
        /// </summary>
        /// <param name="strValue">true or false value</param>
        /// <returns>bool</returns>
        public bool _ConvertToBool(string strValue) {
            // Anything except "false", in any letter case, is true, including "" and the filler
            // "a". A null value throws.
            if (strValue.ToLower() == "false") return false;
            else return true;
        }
        /// <summary>
        /// Convert from string to the ARGB number, and sets the color with this number
        /// </summary>
        /// <param name="clr">ByRef Color</param>
        /// <param name="strValue">Text to be converted to the number, which is after change assigned to the color</param>
        public void _AssignColorFromString(ref Color clr, string strValue) {
            // Text that cannot be parsed leaves the color unchanged. A null string converts to 0,
            // which is transparent black.
            try {clr =Color.FromArgb(Convert.ToInt32(strValue));
            } catch (Exception ex) {
                if (mTestingShowErrorMessages) MessageBox.Show(ex.ToString());
            }

        }
        //

        //Validate PRO key
        private bool _PRO_CheckKey(string sKey) {
            if (sKey == null) return false;
            // The key must be exactly 10 characters. Only the five characters at positions 2 to 6
            // are compared; the rest are not checked.
            if (sKey.Length != 10) return false;

            string serial = sKey.Substring(2, 5);
            if (serial == "20980") return true;
            return false;

        }
        //end

        //Change UI according to _PRO
        private void _PRO_ChangeUItoPRO() {
            try {
                if (_PRO) {

                    tabPage_Snippets.Visible = true;
                    // The snippets tab is re-added only if it is missing, so the page is never
                    // duplicated.
                    if (!tabControl_KEYWORDS.TabPages.Contains(tabPage_Snippets)) tabControl_KEYWORDS.TabPages.Add(tabPage_Snippets);
                    MenuItem_Snippets.Visible = true;

                    fenroRix_Button_Others_MultiImage.Visible = true;
                    onlineValidatorsToolStripMenuItem.Visible = true;

                    pictureBox_Dormeza.Visible = false;
                    // Only the text before the first '.' of the version is shown, e.g. "3.1.2"
                    // gives "3".
                    this.Text = "Dormeza Web Editor " + _Version_.Split('.')[0] + " PRO";

                    MenuItem_buyPROVersion.Visible = false;
                    linkLabel_BuyPROversion.Visible = false;
                    pictureBox_BuyPROversion.Visible = false;
                }
                else {
                    onlineValidatorsToolStripMenuItem.Visible = false;
                    MenuItem_UsersForum.Visible = false;

                    // The page is removed because setting TabPage.Visible alone does not hide a
                    // tab header.
                    if (tabControl_KEYWORDS.TabPages.Contains(tabPage_Snippets)) tabControl_KEYWORDS.TabPages.Remove(tabPage_Snippets);
                    MenuItem_Snippets.Visible = false;

                    pictureBox_Dormeza.Visible = true;
                    fenroRix_Button_Others_MultiImage.Visible = false;
                    this.Text = "Dormeza Web Editor " + _Version_.Split('.')[0] + " light";

                    // Light mode also turns this viewer off, and since settings are saved on
                    // close, the false is persisted in slot 181.
                    _ShowFileLinkViewer = false;

                    MenuItem_buyPROVersion.Visible = true;
                    linkLabel_BuyPROversion.Visible = true;
                    pictureBox_BuyPROversion.Visible = true;
                }
            }
            catch (Exception ex) {
                if (mTestingShowErrorMessages) MessageBox.Show(ex.ToString());
            }
        }
        //end
        #endregion "settings"

        /// <summary>
        /// If is child mdi activated - it may be only document (clsDocumentForm) - parent Form1
        /// </summary>
        private void Dormeza_Web_Editor_Form_MdiChildActivate(object sender, EventArgs e) {
            // This is null when no child is active or the active child is not a document; the
            // start-up panel is shown in that case.
            _ActiveDocument = ActiveMdiChild as clsDocumentForm;

            // Insert formatting is reset on every child switch: bold, italic and underline off,
            // size 14, Arial.
            _insertBold_ = false;
            _insertItalic_ = false;
            _insertUnderline_ = false;
            _insertFontSize_ = 14;
            _insertFont_ = "Arial";

            if (_ActiveDocument != null)
            {
                _FileDialogPath = _ActiveDocument._DirectoryPath;

                //when preview is opened and choose is go to another tab - ussualy the preview show other document...
                if (_blnInPreview) button_BrowserRefresh_Click(null, EventArgs.Empty);

                // Zoom is reset to 100 every time a document is activated.
                _ActiveDocument._Zoom(100);

                //if files are showed, this will show files from the _FileDialogPath which is updated ....
                if (_blnFilesShow)
                {
                    // If the document's directory cannot be opened, the browser falls back to the
                    // root of the application's drive, e.g. "C:\".
                    try { _FileBrowser._GoToDirectory(_FileDialogPath); }
                    catch { _FileBrowser._GoToDirectory(Path.GetPathRoot(Application.StartupPath)); }
                }
                if (panel_StartUp.Visible) panel_StartUp.Visible = false;

                //special chars update..
                try { if (specCf != null && !specCf.IsDisposed && !specCf.Disposing) { specCf._txtArea = _ActiveDocument._TextArea; } }
                catch { }
            }
            else
            {
                //show start up if it is not already visible
                if (!panel_StartUp.Visible) panel_StartUp.Visible = true;
                panel_Left_Preview.Visible = false;
                tabControl_KEYWORDS.Visible = true;
            }
        }

        private void Dormeza_Web_Editor_Form_SizeChanged(object sender, System.EventArgs e) {
        }
    

        /// <summary>
        /// Close splash form after show of RWE 
        /// </summary>
        private void Dormeza_Web_Editor_Form_Shown(object sender, EventArgs e)
        {
            //Close Stplash
           Fenrorix.SplashScreen.CloseForm();
        }

        // Ask for update
        /// <summary>
        /// Query whether user wants to check for updates.
        /// </summary>
        private void _AskToCheckForUpdates()
        {
            bool ask = false;
            // The run counter grows on every call but is reset only in the fallback below.
            _timesRunedSinceUpdateAsk = _timesRunedSinceUpdateAsk + 1;
            try
            {
                // Parse uses the current culture, as does ToShortDateString when the date is
                // stored. A date that no longer parses sends control to the run-counter path
                // below.
                DateTime asked = DateTime.Parse(_DateOfUpdateCheck); // Reads the time of when was the last check.
                // Adding one month clamps to the month's end: a check on 31 Jan is due again after
                // 28 or 29 Feb.
                asked = asked.AddMonths(1); // Adds a month to the time of last check - set to ask once a month.
                if (DateTime.Compare(asked, DateTime.Now) < 0) { // if the new time is smaller than the actual time - will ask for update
                    ask = true;
                    // The date is stored before the user answers, so choosing "No" still postpones
                    // the next question by a month.
                    _DateOfUpdateCheck = DateTime.Now.ToShortDateString(); // store the current date of last check.
                }
            }
            catch
            {
                // The counter is used only when the stored date cannot be read; the question comes
                // on the 41st counted run.
                if (_timesRunedSinceUpdateAsk > 40)
                { // if program remind user 40 times - will ask for update
                    ask = true;
                    _timesRunedSinceUpdateAsk = 0;
                }
            }
            if (ask)
            {
                if (_Language == "cz")
                {
                    if (MessageBox.Show(this, "Chcete zkontrolovat jestli je aktualizace nebo nová verze k dizpozici?", "Dormeza Web Editor updates", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MenuItem_CheckUpdates_Click(null, null);
                    }
                }
                else
                {
                    if (MessageBox.Show(this, "Would you like to check for updates or new versions?", "Dormeza Web Editor - check for updates", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MenuItem_CheckUpdates_Click(null, null);
                    }
                }
            }

        }

        // Update system fast for up tab buttons of asynchron documents
        /// <summary>
        /// If document is opening somewhere from another thread update will be written a little bit later than opened not from another thread..
        /// </summary>
        public void _UI_Update_DocumentsButtons_TextAndVisibility() {
            // This only raises the delay flag; calling it again while the flag is set has no
            // further effect.
            if (!_blnUpdateDelay_DocumentsButtons_TexttAndVisibility) {
                _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = true;
            }
        }
    }



}
