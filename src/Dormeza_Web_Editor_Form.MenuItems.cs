/*
 * Handles the editor form's menu and toolbar clicks. Most menu items either forward to a toolbar
 * button handler with null sender and event data, or call one method on _ActiveDocument behind a
 * null check, so they do nothing when no document is open. The left panel's auto-hide uses two
 * flags that must stay in step: _LeftPanelHide records that auto-hide is wanted, and
 * _LeftPanelHiding records that the panel is collapsed right now. The settings item reads a
 * positional string array from the options dialog, copies its values into form fields, and then
 * has every open document reload its settings.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        //UI (User interface) CLICK BUTTONS
        //MAIN BUTTONS
        /// <summary>
        /// Button "button_CodeSearch" click.
        /// </summary>
        public void button_CodeSearch_Click(object sender, EventArgs e)
        {
            // With no active document the search button does nothing, because both search forms
            // need the document's text area.
            if (_ActiveDocument != null)
            {
                // _PRO chooses the advanced search form; otherwise the simple form gets the
                // current highlight colour and the match-case and search-all options, which the
                // settings dialog updates at 464-465.
                if (_PRO)
                {
                    Search_Advanced_Form openSearcher = new Search_Advanced_Form(_Language, _ActiveDocument._TextArea);
                    // Show is modeless, so each click opens another search window while the editor
                    // stays usable.
                    openSearcher.Show();
                }
                else 
                {
                    SearchText_Form managerSearch = new SearchText_Form(_ActiveDocument._TextArea, _CodeSearch_Color, _CodeSearch_MatchCase, _CodeSearch_All, _Language);
                    managerSearch.Show();
                }
            }
        }
        
        /// <summary>
        /// On "pictureBox_LeftPanelHide" MouseEnter.
        /// </summary>
        private void pictureBox_LeftPanelHide_MouseEnter(object sender, EventArgs e)
        {
            // The panel expands only when auto-hide is on and it is collapsed at that moment; in
            // every other state, entering the arrow does nothing, so repeated mouse entries cause
            // no relayout.
            if (_LeftPanelHide)
            {
                if (_LeftPanelHiding)
                {
                        panel_Left.Visible = true;
                        // Suspending layout lets the width changes reflow the panel once; after
                        // the two assignments the panel ends at 282 wide.
                        panel_Left.SuspendLayout();
                        panel_Left.Width = 140;
                        panel_Left.Width = 282;
                        // The strip stays 9 wide here, the width it had while collapsed, whereas
                        // turning auto-hide off at 68 widens it to 12; the arrow picture at 48 is
                        // given the same width as the strip.
                        panel_LeftHide.Width = 9;
                        // Clearing the flag lets _Hide_LeftPanel collapse the panel again later.
                        _LeftPanelHiding = false;
                        panel_Left.ResumeLayout();
                        pictureBox_Hide_LeftPanelArrow.Width = 9;
                }
            }
        }

        /// <summary>
        /// Set hide panel.
        /// </summary>
        public void _Set_LeftPanelHide(bool hide)
        {
            // hide false turns auto-hide off, shows the down-arrow image and reopens the panel if
            // it is collapsed; hide true shows the left-arrow image and collapses the panel at
            // once.
            if (!hide)
            {
                pictureBox_Hide_LeftPanelArrow.Image = pictureBox_HidePanel_Image_Down.Image;
                _LeftPanelHide = false;
                if (_LeftPanelHiding)
                {
                    // The panel is made visible before it is resized, in case it was hidden while
                    // collapsed.
                    panel_Left.Visible = true;
                    panel_Left.SuspendLayout();
                    panel_Left.Width = 140;
                    panel_Left.Width = 282;
                    panel_LeftHide.Width = 12;
                    _LeftPanelHiding = false;
                    pictureBox_Hide_LeftPanelArrow.Width = 12;
                    panel_Left.ResumeLayout();
                }
            }
            else
            {
                pictureBox_Hide_LeftPanelArrow.Image = pictureBox_HidePanel_Image_Left.Image;
                // This flag must be set before 78, because _Hide_LeftPanel returns without acting
                // unless _LeftPanelHide is true.
                _LeftPanelHide = true;
                _Hide_LeftPanel();
            }
        }

        /// <summary>
        /// Hide panel.
        /// </summary>
        public void _Hide_LeftPanel()
        {
            // This collapses the panel only when auto-hide is on and the panel is not already
            // collapsed, so repeated calls do nothing. Width 0 removes the panel, while the 9-wide
            // strip and arrow stay visible for the mouse-enter handler to reopen it.
            if (_LeftPanelHide)
            {
                if (!_LeftPanelHiding)
                {
                    panel_Left.SuspendLayout();
                    panel_Left.Width = 0;
                    panel_LeftHide.Width = 9;
                    pictureBox_Hide_LeftPanelArrow.Width = 9;
                    // Setting this flag is what lets pictureBox_LeftPanelHide_MouseEnter and
                    // _Set_LeftPanelHide(false) expand the panel again.
                    _LeftPanelHiding = true;
                    panel_Left.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Label "label_MovePicture" - Click.
        /// </summary>
        private void label_MovePicture_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MenuItem "backToolStripMenuItem" Click.
        /// </summary>
        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Back, Forward, Refresh, Messure, New, Open, Save, Save As and folder-browser
            // menu items reuse their toolbar handlers and pass null for both arguments, so those
            // handlers run with no sender or event data.
            button_BrowserBack_Click(null, null);
        }

        /// <summary>
        /// MenuItem "forwardToolStripMenuItem" Click.
        /// </summary>
        private void forwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_BrowserForward_Click(null, null);
        }

        /// <summary>
        /// MenuItem "refreshToolStripMenuItem" Click.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_BrowserRefresh_Click(null, null);
        }

        /// <summary>
        /// MenuItem "messureToolStripMenuItem" Click.
        /// </summary>
        private void messureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_Messure_Click(null, null);
        }

        /// <summary>
        /// MenuItem "newToolStripMenuItem" Click.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_NEW_Click(null, null);
        }

        /// <summary>
        /// MenuItem "openToolStripMenuItem" Click.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_OPEN_Click(null, null);
        }
        
        /// <summary>
        /// MenuItem "saveToolStripMenuItem" Click.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_SAVE_Click(null, null);
        }

        /// <summary>
        /// MenuItem "saveAsToolStripMenuItem" Click.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_SAVE_AS_Click(null, null);
        }

        /// <summary>
        /// MenuItem "renameToolStripMenuItem" Click.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Renaming needs an open document, because the dialog starts from that document's
            // path.
            if (_ActiveDocument != null)
            {
                try
                {
                    // The RenameFile dialog gets the current full path; after OK, its
                    // textBox_Rename text is used as the complete destination path, not just as a
                    // file name.
                    Fenrorix.RenameFile renamer = new Fenrorix.RenameFile(_ActiveDocument._Path);
                    if (renamer.ShowDialog() == DialogResult.OK)
                    {
                        string oldName = _ActiveDocument._Path;
                        string newName = renamer.textBox_Rename.Text;
                        // The file is moved on disk before _Path changes. If File.Move throws (for
                        // example, the source is missing or the target already exists), _Path and
                        // the document buttons stay as they were and control goes to the catch.
                        File.Move(oldName, newName);
                        _ActiveDocument._Path = newName;
                        // This refreshes the document buttons so they show the new name.
                        _UI_Update_DocumentsButtons_TextAndVisibility();
                    }
                    renamer.Close();
                }
                catch (Exception ex)
                {
                    // With mTestingShowErrorMessages set, the exception is shown twice: first as
                    // raw text, then inside the warning box below.
                    if (mTestingShowErrorMessages) MessageBox.Show(ex.ToString());
                    MessageBox.Show("Error in renaming file \n" + ex.ToString(), "!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// MenuItem "printToolStripMenuItem" Click.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The colour choice comes from _PrintInColor, which the settings dialog sets from slot
            // 29.
            if (_ActiveDocument != null) _ActiveDocument._Print(_PrintInColor);
        }

        /// <summary>
        /// MenuItem "cutToolStripMenuItem" Click.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._Cut();
        }

        /// <summary>
        /// MenuItem "copyToolStripMenuItem" Click.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._Copy();
        }

        /// <summary>
        /// MenuItem "pasteToolStripMenuItem" Click.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._Paste();
        }

        /// <summary>
        /// MenuItem "undoToolStripMenuItem" Click.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._Undo();
        }

        /// <summary>
        /// MenuItem "redoToolStripMenuItem" Click.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._Redo();
        }

        /// <summary>
        /// MenuItem "selectAllToolStripMenuItem" Click.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null) _ActiveDocument._SelectAll();
        }

        /// <summary>
        /// MenuItem "unzoomToolStripMenuItem" Click.
        /// </summary>
        private void unzoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // _Zoom_ is set before the null check, so a zoom chosen with no document open is still
            // stored on the form; only the active document is rescaled, not the other open ones.
            _Zoom_ = 100;
            if (_ActiveDocument != null) _ActiveDocument._Zoom(_Zoom_);
        }

        /// <summary>
        /// MenuItem "zoom50ToolStripMenuItem" Click.
        /// </summary>
        private void zoom50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Zoom_ = 50;
            if (_ActiveDocument != null) _ActiveDocument._Zoom(_Zoom_);
        }

        /// <summary>
        /// MenuItem "zoom150ToolStripMenuItem" Click.
        /// </summary>
        private void zoom150ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Zoom_ = 150;
            if (_ActiveDocument != null) _ActiveDocument._Zoom(_Zoom_);
        }

        /// <summary>
        /// MenuItem "zoom200ToolStripMenuItem" Click.
        /// </summary>
        private void zoom200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Zoom_ = 200;
            if (_ActiveDocument != null) _ActiveDocument._Zoom(_Zoom_);
        }

        /// <summary>
        /// MenuItem "favoriteTagsPanelToolStripMenuItem" Click.
        /// </summary>
        private void favoriteTagsPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Panel toggles are ignored while _blnInPreview is set. Otherwise the menu check mark
            // is flipped, panel visibility follows it, and the new state is stored in
            // _Show_FavoriteTagsPanel.
            if (!_blnInPreview)
            {
                if (favoriteTagsPanelToolStripMenuItem.Checked)
                {
                    favoriteTagsPanelToolStripMenuItem.Checked = false;
                    panel_Favorites.Visible = false;
                }
                else
                {
                    favoriteTagsPanelToolStripMenuItem.Checked = true;
                    panel_Favorites.Visible = true;
                }
                _Show_FavoriteTagsPanel = favoriteTagsPanelToolStripMenuItem.Checked;
            }
        }

        /// <summary>
        /// MenuItem "mainPanelToolStripMenuItem" Click.
        /// </summary>
        private void mainPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This works the same way as the favourites toggle, but for panel_Up, and the state is
            // kept in _Show_MainPanel.
            if (!_blnInPreview)
            {
                if (mainPanelToolStripMenuItem.Checked)
                {
                    mainPanelToolStripMenuItem.Checked = false;
                    panel_Up.Visible = false;
                }
                else
                {
                    mainPanelToolStripMenuItem.Checked = true;
                    panel_Up.Visible = true;
                }
                _Show_MainPanel = mainPanelToolStripMenuItem.Checked;
            }
        }


        /// <summary>
        /// panel "panel_Align" VisibleChanged.
        /// </summary>
        private void panel_Align_VisibleChanged(object sender, EventArgs e)
        {
        }


        //FAVORITES:

        /// <summary>
        /// Menu item "fTPProgramToolStripMenuItem" click.
        /// </summary>
        private void fTPProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each favourite-program item launches its configured path only if a file exists
            // there; a missing or unset path makes the click do nothing, with no message.
            if (File.Exists(_FTPpath))
                System.Diagnostics.Process.Start(_FTPpath);
        }

        /// <summary>
        /// Menu item "calculatorToolStripMenuItem" click.
        /// </summary>
        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(_CalculatorPath))
                System.Diagnostics.Process.Start(_CalculatorPath);
        }

        /// <summary>
        /// Menu item "addressBookToolStripMenuItem" click.
        /// </summary>
        private void addressBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(_AddressBookPath))
                System.Diagnostics.Process.Start(_AddressBookPath);
        }

        /// <summary>
        /// Menu item "resourcesWorkshopToolStripMenuItem" click.
        /// </summary>
        private void resourcesWorkshopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(_ResourceWorkshopPath))
                System.Diagnostics.Process.Start(_ResourceWorkshopPath);
        }

        /// <summary>
        /// Menu item "multifileProgramToolStripMenuItem" click.
        /// </summary>
        private void multifileProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(_MultifileProgramPath))
                System.Diagnostics.Process.Start(_MultifileProgramPath);
        }

        /// <summary>
        /// Menu item "favoriteProgramToolStripMenuItem" click.
        /// </summary>
        private void favoriteProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(_FavoriteProgramPath))
                System.Diagnostics.Process.Start(_FavoriteProgramPath);
        }

        /// <summary>
        /// Windows "folderBrowserToolStripMenuItem" Click.
        /// </summary>
        private void folderBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_Files_Click(null, null);
        }

        /// <summary>
        /// Panel "panel_MiddleTop" SizeChanged.
        /// </summary>
        private void panel_MiddleTop_SizeChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Menu item "MenuItem_externalWindowsExplorer" Click.
        /// </summary>
        private void MenuItem_externalWindowsExplorer_Click(object sender, EventArgs e)
        {
            // Explorer opens at the active document's folder. The path is wrapped in quotes so
            // that a folder with spaces stays one argument. With no document, or if that folder no
            // longer exists, Explorer is started without a path.
            if (_ActiveDocument != null)
            {
                if (System.IO.Directory.Exists(_ActiveDocument._DirectoryPath))
                    System.Diagnostics.Process.Start("explorer", "\"" + _ActiveDocument._DirectoryPath + "\"");
                else
                    System.Diagnostics.Process.Start("explorer");
            }
            else
            {
                System.Diagnostics.Process.Start("explorer");
            }
        }

        /// <summary>
        /// Menu item "settingsToolStripMenuItem" Click.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new options form is built on each click and given this form; the call blocks until
            // the dialog closes. A null result means nothing is applied, and the dialog is still
            // disposed at 488.
            objOptions = new Options_Form1(this);
            string[] arrayString = objOptions._ShowDialog_and_returnChanges();

            // The array is positional: 1 font name, 2 font size, 7 auto-complete, 8 button
            // descriptions, 20 back colour, 24-25 PHP options, 27-28 search options, 29 colour
            // printing, 42-45 user button texts. A slot that Convert cannot parse throws a
            // FormatException here.
            if (arrayString != null)
            {
                if (objOptions._changesInColors)
                {
                    // The dialog's syntax colour set is taken whole, and then its document
                    // background is replaced by the value from slot 20.
                    _UI_syntaxColors = objOptions._UI_syntaxColors;
                    // Slot 20 holds a signed ARGB integer; for example, "-1" is 0xFFFFFFFF, which
                    // is opaque white.
                    _UI_syntaxColors.Document_BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(arrayString[20]));
                    _UpdateUI("DocumentsColors", " ");
                }
                if (objOptions._changesInFont)
                {
                    _UI_FontName = arrayString[1];
                    _UI_FontSize = Convert.ToInt32(arrayString[2]); 
                    _UpdateUI("DocumentsFont", " ");
                }

                // Unlike the colour, font, button-description and user-button groups, these
                // options are copied every time the dialog returns a result, whether or not they
                // changed.
                _AutoComplete = Convert.ToBoolean(arrayString[7]);
                if (objOptions._changesInShowButtonDescr)
                {
                    _blnShowButtonDescr = Convert.ToBoolean(arrayString[8]);
                    _UpdateUI("ShowButtonDescrUpdate", " ");
                }
                _PHPvariablesPicker = Convert.ToBoolean(arrayString[24]);
                _PHPformating = Convert.ToBoolean(arrayString[25]);
                _CodeSearch_All = Convert.ToBoolean(arrayString[27]);
                _CodeSearch_MatchCase = Convert.ToBoolean(arrayString[28]);
                _PrintInColor = Convert.ToBoolean(arrayString[29]);
                if (objOptions._changesInUserButtons)
                {
                    _UserButton_TEXT1 = arrayString[42];
                    _UserButton_TEXT2 = arrayString[43];
                    _UserButton_TEXT3 = arrayString[44];
                    _UserButton_TEXT4 = arrayString[45];
                    _UI_Update_USERButtonsText();
                }

                // The foreach casts each MDI child to clsDocumentForm, so a child of any other
                // type would throw InvalidCastException. Every document reloads its settings after
                // the form fields above have been updated.
                if (this.MdiChildren.Length > 0)
                {
                    clsDocumentForm olddoc;
                    foreach (clsDocumentForm doc in this.MdiChildren)
                    {
                        olddoc = doc;
                        olddoc._Update_Settings();
                    }
                }
            }

            // The dialog is disposed only after all its values and flags have been read.
            if (objOptions != null)
                objOptions.Dispose();
        }

        /// <summary>
        /// MenuItem "englishToolStripMenuItem" Click
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each language item writes its language code into the form's AccessibleDescription,
            // stores that code in _Language and calls _LanguageChange; only the English item also
            // shows a message that the change needs a restart.
            this.AccessibleDescription = "Dormeza Web Editor [en]";
            _Language = "en";
            MessageBox.Show("Setting the language to English will take effect after restart");
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "czechToolStripMenuItem" Click
        /// </summary>
        private void czechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [cz]";
            _Language = "cz";
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "polishToolStripMenuItem" Click
        /// </summary>
        private void polishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [pl]";
            _Language = "pl";
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "italianToolStripMenuItem" Click
        /// </summary>
        private void italianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [it]";
            _Language = "it";
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "frenchToolStripMenuItem" Click
        /// </summary>
        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [fr]";
            _Language = "fr";
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "spanishToolStripMenuItem" Click
        /// </summary>
        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [es]";
            _Language = "es";
            _LanguageChange();
        }

        /// <summary>
        /// MenuItem "germanToolStripMenuItem" Click
        /// </summary>
        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AccessibleDescription = "Dormeza Web Editor [de]";
            _Language = "de";
            _LanguageChange();
        }
    }//end class
}//end namespace
