/*
 * Handles the side-panel events of the main editor form: PHP function search and help, the startup
 * page, the panel toggles, the live preview attribute editor and the snippets tree. The attribute
 * editor works on the active document's text. The add, remove and in-place edit handlers first
 * require that exactly one id="..." key occurs in the HTML returned by Document_ReturnHTMLcode.
 * They then pass the tag name, id, attribute and value to _LPEC_ChangeValueOfTag, which finds the
 * opening tag by string searches and rewrites it through the text area's selection. In-place
 * editing takes two steps: ItemActivate fills and places a floating text box and records its
 * starting value in _LPEC_current_value_toBeAdjusted, and that box's Leave handler writes back
 * only if the text changed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;

namespace FENRORIX
{
	public partial class Dormeza_Web_Editor_Form : System.Windows.Forms.Form
	{
		#region events
		/// <summary>
		/// Routes the search text to one of three PHP function list boxes by its first character
		/// and selects the first item starting with the typed text. Setting SelectedIndex raises
		/// that list box's SelectedIndexChanged, which then opens the help popup.
		/// </summary>
		private void textBox_PHP_functions_Search_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The length check guards the Text[0] reads below; an empty box does nothing and keeps
			// the current selections.
			if (textBox_PHP_functions_Search.Text != null && textBox_PHP_functions_Search.TextLength > 0){
				int index;
				// Only lowercase a to l pick the first list; the test is case-sensitive, so text
				// starting with a capital letter falls through to the third list.
				if (textBox_PHP_functions_Search.Text[0].ToString().IndexOfAny(new char[]{'a','b','c','d','e','f','g','h','i','j','k','l'}) != -1){
					// FindString does a case-insensitive prefix match from the top and returns -1
					// when nothing matches, in which case the selection is left as it was.
					index = listBox_PHP_Functions1.FindString(textBox_PHP_functions_Search.Text);
					if (index != - 1){
						listBox_PHP_Functions1.SelectedIndex = index;
					}
				}
				else if (textBox_PHP_functions_Search.Text[0].ToString().IndexOfAny(new char[]{'m','n','o','p','q','r'}) != -1){
					// Lowercase m to r use the second list; for example "preg" lands here.
					index = listBox_PHP_Functions2.FindString(textBox_PHP_functions_Search.Text);
					if (index != - 1){
						listBox_PHP_Functions2.SelectedIndex = index;
					}
				}
				else{
					// Every other first character, including uppercase letters, digits, symbols
					// and s to z, searches the third list; typing "str" lands here.
					index = listBox_PHP_Functions3.FindString(textBox_PHP_functions_Search.Text);
					if (index != - 1){
						listBox_PHP_Functions3.SelectedIndex = index;
					}
				}
			}
		}
		/// <summary>
		/// Looks up help text for the chosen name through PHP_Code_Class._PHP_Get_Function_Info
		/// and, when some is returned, shows it in a popup beside the selected row.
		/// </summary>
		private void listBox_PHP_Functions1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// SelectedItem is null when the selection is cleared, so no lookup is made then.
			if (listBox_PHP_Functions1.SelectedItem != null){
				if (listBox_PHP_Functions1.SelectedItem.ToString() != null){
					string str;
					str = PHP_Code_Class._PHP_Get_Function_Info(listBox_PHP_Functions1.SelectedItem.ToString());
					// A null result means no help text for that name, and no popup is shown.
					if (str != null){
						// The popup position adds the selected row's rectangle inside the list box
						// to the offsets of panel_Left, of the list box and of the tab page, so
						// the popup appears next to that row and not at the list box origin.
						this._ShowHelpPopup(str, listBox_PHP_Functions1.GetItemRectangle(listBox_PHP_Functions1.SelectedIndex).Location.X + panel_Left.Location.X + listBox_PHP_Functions1.Left, listBox_PHP_Functions1.GetItemRectangle(listBox_PHP_Functions1.SelectedIndex).Location.Y + panel_Left.Location.Y + listBox_PHP_Functions1.Top + tabPage_PHP.Top);
					}
				}
			}
		}
		/// <summary>
		/// Same lookup and popup as the first list's handler, for the second PHP function list.
		/// </summary>
		private void listBox_PHP_Functions2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (listBox_PHP_Functions2.SelectedItem != null){
				if (listBox_PHP_Functions2.SelectedItem.ToString() != null){
					string str;
					str = PHP_Code_Class._PHP_Get_Function_Info(listBox_PHP_Functions2.SelectedItem.ToString());
					if (str != null){
						// Position is the row rectangle plus panel, list box and tab page offsets,
						// as in the first list's handler.
						this._ShowHelpPopup(str, listBox_PHP_Functions2.GetItemRectangle(listBox_PHP_Functions2.SelectedIndex).Location.X + panel_Left.Location.X + listBox_PHP_Functions1.Left, listBox_PHP_Functions2.GetItemRectangle(listBox_PHP_Functions2.SelectedIndex).Location.Y + panel_Left.Location.Y + listBox_PHP_Functions2.Top + tabPage_PHP.Top);
					}
				}
			}
		}
		/// <summary>
		/// Same lookup and popup for the third PHP function list.
		/// </summary>
		private void listBox_PHP_Functions3_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (listBox_PHP_Functions3.SelectedItem != null){
				if (listBox_PHP_Functions3.SelectedItem.ToString() != null){
					string str;
					str = PHP_Code_Class._PHP_Get_Function_Info(listBox_PHP_Functions3.SelectedItem.ToString());
					if (str != null){
						// Position is built from the same offsets, using this list box's own Left
						// and Top.
						this._ShowHelpPopup(str, listBox_PHP_Functions3.GetItemRectangle(listBox_PHP_Functions3.SelectedIndex).Location.X + panel_Left.Location.X + listBox_PHP_Functions3.Left, listBox_PHP_Functions3.GetItemRectangle(listBox_PHP_Functions3.SelectedIndex).Location.Y + panel_Left.Location.Y + listBox_PHP_Functions3.Top + tabPage_PHP.Top);
					}
				}
			}
		}
		//**************************************** * 
		// * STARTUP PAGE - recently opened files
		// ******************************************
		private void linkLabel_ClearRecentFiles_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Nothing happens when the list is null or already empty.
			if (_RecentlyOpenedFiles_Array != null && _RecentlyOpenedFiles_Array.Count > 0){
				// After the clear, the list is not left empty; the loop below refills it.
				_RecentlyOpenedFiles_Array.Clear();
				_RecentlyOpenedFiles_Array.Capacity = 5;
				// Adds five single-space entries, so after a clear the list holds exactly five
				// blank slots.
				for (int i = 0; i <= 4; i++){
					_RecentlyOpenedFiles_Array.Add(" ");
				}
				// The startup page is then redrawn from those blank slots.
				_UI_Update_RecentlyOpenedFiles();
			}
		}
		private void panel_StartUp_SizeChanged(System.Object sender, System.EventArgs e)
		{
			// The file list is shown only when the startup panel is taller than 370 pixels; at 370
			// or less it is hidden.
			if (panel_StartUp.Height > 370){
				panel_Startup_Files.Visible = true;
			}
			else{
				panel_Startup_Files.Visible = false;
			}
		}
		private void button_Startup_NewFile_Click(System.Object sender, System.EventArgs e)
		{
			// Reuses the toolbar's New handler, passing null for both sender and event args.
			button_NEW_Click(null, null);
		}
		private void button_Startup_Open_Click(System.Object sender, System.EventArgs e)
		{
			// Reuses the toolbar's Open handler, passing null for both sender and event args.
			button_OPEN_Click(null, null);
		}
		//***************************************
		// * REFERENCE PANEL
        private void MenuItem_CodePanel_Click(object sender, System.EventArgs e) {
            // Flips the shared show flag and keeps the menu check mark in step with it.
            if (_Panel_BookmarksAndCodeTree_Show) {
                _Panel_BookmarksAndCodeTree_Show = false;
                MenuItem_CodeReferencesPanel.Checked = false;
            }
            else {
                _Panel_BookmarksAndCodeTree_Show = true;
                MenuItem_CodeReferencesPanel.Checked = true;
            }
            // _Update_Settings is then called on each open document form; every MDI child must be
            // a clsDocumentForm, or the cast throws InvalidCastException.
            if (MdiChildren.Length > 0) {
                clsDocumentForm tmpClsDocumentForm;
                foreach (Form tmpForm in MdiChildren) {
                    tmpClsDocumentForm = (FENRORIX.clsDocumentForm)tmpForm;
                    tmpClsDocumentForm._Update_Settings();
                }
            }
        }
		// ********************************************
		// * EDITORIAL SYSTEM : LPEC - LivePreviewEditorConnection
		// ********************************************
		//***********************************************
		//--- MENU
		//***********************************************
        private void menuItem_Hide_Show_LeftPanel_Click(object sender, System.EventArgs e) {
            // Toggles the left panel by passing the opposite of its current hidden state to
            // _Set_LeftPanelHide.
            if (_LeftPanelHide) _Set_LeftPanelHide(false);else _Set_LeftPanelHide(true);
        }
        /// <summary>
        /// Adds a new attribute to the tag selected in the live preview. It first checks that the
        /// tag has an id occurring exactly once in the document's HTML. It then asks for a name and
        /// value in AddLPECproperty_Form and calls _LPEC_ChangeValueOfTag with blnAddNewAttribute
        /// true.
        /// </summary>
        private void button_LPECadd_Click(object sender, System.EventArgs e) {
            try {
                // When live preview editing is not both allowed and enabled, the click only
                // returns focus to the browser.
                if (_LPEC_can_show && _LPEC_enabled) {
                    bool ID_OK = false;
                    string strID= "";
                    int intID= -1;
                    string strHTML= "";
                    //ziskani ID
                    if (listView_Left_Preview_Tools_Attributes.Items.ContainsKey("id")) {
                        // Builds the search key id="value" from the second column of the list view
                        // row keyed "id"; for id box the key is id="box".
                        strID = "id=\"" + listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text + "\"";
                        strHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                        // A first match at intID and no further match from intID + 1 means the key
                        // occurs exactly once. Two or more matches, or none, block editing with a
                        // message in Czech or English depending on _Language.
                        if (strHTML.IndexOf(strID) != -1) {
                            intID = strHTML.IndexOf(strID);
                            if (strHTML.IndexOf(strID, intID + 1) == -1) {
                                ID_OK = true;
                            }
                            else {
                                if (_Language == "cz") {
                                    MessageBox.Show("Editace nepovolena.\n2 nebo více tagů se stejným ID atributem je v otevřeném dokumentu.\nPro možnost použití této funkce, prosím přidělte tagúm rozdílné \"id\" atributy.");
                                }
                                else {
                                    MessageBox.Show("Editing not allowed.\n2 or more of such tags exists in current document.\nTo be able to use this feature, please specify each tag with unique \"id\" attribute.");
                                }
                            }
                        }
                        else {
                            if (_Language == "cz") {
                                MessageBox.Show("Editace nepovolena.\nŽádný tag s ID atributem '" + strID + "' neexistuje v otevřeném dokumentu.");
                            }
                            else {
                                MessageBox.Show("Editing not allowed.\nNo tag with ID attribute '" + strID + "' exists in current document.");
                            }
                        }
                    }
                    else {
                        if (_Language == "cz") {
                            MessageBox.Show("Editace nepovolena.\nTag nemá specifikován ID atribut (např.: id=\"a\" )");
                        }
                        else {
                            MessageBox.Show("Editing not allowed.\nTag doesn't have a ID attribute specified. (eg.: id=\"a\" )");
                        }
                    }
                    // ID_OK stays false after any of the messages above, so the dialog opens only
                    // for a single matching id.
                    if (ID_OK) {
                        AddLPECproperty_Form x = new AddLPECproperty_Form();
                        x.ShowDialog();
                        string strAttribute = x.strAttribute;
                        string strValue = x.strValue;
                        // Cancelling, or leaving either field empty, adds nothing.
                        if (strAttribute != null && strAttribute != "" && strValue != null && strValue != "") {
                            string strId = listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text;
                            // The tag name is cut from the label by dropping its first and last
                            // characters: for "<div>" of length 5, Remove(0,1) gives "div>" and
                            // Substring(0, 3) gives "div".
                            string strTag = (label_LeftPanel_Preview_Tools_Tag.Text).Remove(0, 1).Substring(0, label_LeftPanel_Preview_Tools_Tag.Text.Length - 2).ToLower();
                            _LPEC_ChangeValueOfTag(strTag, strId, strAttribute, strValue, true);
                        }
                    }
                }
                // Focus returns to the preview browser whether or not anything was added.
                axWebBrowser1.Focus();
            }
            catch (Exception exc) {
                // The full exception is shown only when mTestingShowErrorMessages is set, and it
                // is always passed to the error report with the language and version.
                if (mTestingShowErrorMessages) MessageBox.Show(exc.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE " + _Version_, exc.ToString());
            }
        }
        /// <summary>
        /// Removes the attribute selected in the list view from the tagged element, after the same
        /// single-id check as the add handler and a Yes/No confirmation.
        /// </summary>
        private void button_LPECminus_Click(object sender, System.EventArgs e) {
            try {
                if (_LPEC_can_show && _LPEC_enabled) {
                    bool ID_OK = false;
                    string strID= "";
                    int intID= -1;
                    string strHTML= "";
                    // A selected row with a non-empty name is required; otherwise the user is
                    // asked to select one first, and no id check is made.
                    if (listView_Left_Preview_Tools_Attributes.SelectedItems != null && listView_Left_Preview_Tools_Attributes.SelectedItems.Count > 0 && listView_Left_Preview_Tools_Attributes.SelectedItems[0].Text != "") {
                        // The row's first column holds the name of the attribute to remove.
                        string strAttribute = listView_Left_Preview_Tools_Attributes.SelectedItems[0].Text;
                        //ziskani ID
                        if (listView_Left_Preview_Tools_Attributes.Items.ContainsKey("id")) {
                            strID = "id=\"" + listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text + "\"";
                            strHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                            if (strHTML.IndexOf(strID) != -1) {
                                intID = strHTML.IndexOf(strID);
                                // Exactly one occurrence of the id key is required, as in the add
                                // handler.
                                if (strHTML.IndexOf(strID, intID + 1) == -1) {
                                    //OK tag s takovym ID nalezen
                                    ID_OK = true;
                                }
                                else {
                                    if (_Language == "cz") {
                                        MessageBox.Show("Editace nepovolena.\n2 nebo více tagů se stejným ID atributem je v otevřeném dokumentu.\nPro možnost použití této funkce, prosím přidělte tagúm rozdílné \"id\" atributy.");
                                    }
                                    else {
                                        MessageBox.Show("Editing not allowed.\n2 or more of such tags exists in current document.\nTo be able to use this feature, please specify each tag with unique \"id\" attribute.");
                                    }
                                }
                            }
                            else {
                                if (_Language == "cz") {
                                    MessageBox.Show("Editace nepovolena.\nŽádný tag s ID atributem '" + strID + "' neexistuje v otevřeném dokumentu.");
                                }
                                else {
                                    MessageBox.Show("Editing not allowed.\nNo tag with ID attribute '" + strID + "' exists in current document.");
                                }
                            }
                        }
                        else {
                            if (_Language == "cz") {
                                MessageBox.Show("Editace nepovolena.\nTag nemá specifikován ID atribut (např.: id=\"a\" )");
                            }
                            else {
                                MessageBox.Show("Editing not allowed.\nTag doesn't have a ID attribute specified. (eg.: id=\"a\" )");
                            }
                        }
                        // Confirmation is asked only after the id check passes; answering No
                        // leaves the document untouched.
                        if (ID_OK) {
                            bool delete_OK = false;
                            if (_Language == "cz") {
                                if (MessageBox.Show("Opravdu chcete vymazat tento attribut?", "Vymazat attribut", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    delete_OK = true;
                            }
                            else {
                                if (MessageBox.Show("Do you realy want to delete this attribute?", "Delete attribute", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    delete_OK = true;
                            }
                            if (delete_OK) {
                                string strId = listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text;
                                string strTag = (label_LeftPanel_Preview_Tools_Tag.Text).Remove(0, 1).Substring(0, label_LeftPanel_Preview_Tools_Tag.Text.Length - 2).ToLower();
                                // A null value with blnAddNewAttribute false makes
                                // _LPEC_ChangeValueOfTag take its removal path.
                                _LPEC_ChangeValueOfTag(strTag, strId, strAttribute, null, false);
                            }
                        }
                    }
                    else {
                        if (_Language == "cz") {
                            MessageBox.Show("Prosím nejdříve označte položku kterou chcete vymazat");
                        }
                        else {
                            MessageBox.Show("Please first select the item to be deleted");
                        }
                    }
                }
                // Focus returns to the preview browser in every case.
                axWebBrowser1.Focus();
            }
            catch (Exception exc) {
                if (mTestingShowErrorMessages) MessageBox.Show(exc.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE " + _Version_, exc.ToString());
            }
        }
		/// <summary>
		/// zmeni hodnotu attributu daneho elementu(tagu) na
		/// dane hodnote  , nebo pak prida zadany attribute
		/// s danoiu hodnotou. v pripade zmeny attributu predpoklada
		/// ze najde urcity pocet attributu s odpovidajicma hodnotama/a
		/// </summary>
        public void _LPEC_ChangeValueOfTag(string strTag, string strId, string strAttribute, string strNewValue, bool blnAddNewAttribute) {
            // Finds the first ' id="strId"' in the HTML, walks back to the nearest "<strTag" and
            // forward to the next '>', and edits only that opening tag. If the attribute exists:
            // with blnAddNewAttribute true it only warns, otherwise an empty or null value removes
            // it and a different value replaces the quoted text. If the attribute is missing and
            // blnAddNewAttribute is true, it is inserted before '>' or '/>'. Edits replace a span
            // of the text area through Select and SelectedText, at offsets found in the returned
            // HTML string.
            try {
                //get id
                //eg :  <span style="position:absolute; left:186px; top:115px; width:90px; height:42px; z-index:1; background-color: #FFFF00; border: 1px none #000000;"></span>
                //	 	       1=tag 2=style 3,4,5,6
                string strTMP = null;
                int intPosition = -1;
                int intTmp = -1;
                int intTmp2 = -1;
                int intPosition2 = -1;
                int intPosition3 = -1;
                // The id may arrive wrapped in quotes from the list view, such as "box" with its
                // quotes, and is reduced to box so the search key below matches.
                if (strId.StartsWith("\""))
                    strId = strId.Remove(0, 1);
                if (strId.EndsWith("\""))
                    strId = strId.Substring(0, strId.Length - 1);
                string strHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                // The key starts with a space, so the id attribute must be preceded by a space in
                // the markup; if the key is not found, nothing happens.
                if (strHTML.Contains(" id=\"" + strId + "\"")) {
                    intPosition = strHTML.IndexOf(" id=\"" + strId + "\"");
                    if (intPosition != - 1) {
                        // intTmp is the start of the opening tag, found by searching backwards
                        // from the id for '<' plus the tag name.
                        intTmp = strHTML.LastIndexOf("<" + strTag, intPosition);
                        if (intTmp != - 1) {
                            // intTmp2 is the first '>' after the id, taken as the end of the
                            // opening tag, and strTMP becomes the whole tag from '<' to '>'
                            // inclusive.
                            intTmp2 = strHTML.IndexOf(">", intPosition);
                            if (intTmp2 != - 1) {
                                strTMP = strHTML.Substring(intTmp, intTmp2 - intTmp + 1);
                                // The attribute is looked up as a space plus its name in the
                                // lowercased tag text, and the first such match decides whether
                                // the tag already has it.
                                intPosition2 = strTMP.ToLower().IndexOf(" " + strAttribute);
                                if (intPosition2 != - 1) {
                                    if (blnAddNewAttribute) {
                                        //don't do anything. (don't add additional one)
                                        if (_Language == "cz") {
                                            MessageBox.Show("Tag již tento attribut obsahuje");
                                        }
                                        else {
                                            MessageBox.Show("Tag already contains this attribute");
                                        }
                                    }
                                    else {
                                        //eg.: style="position:absolute; left:186px; top:115px; width:90px; height:42px; z-index:1; background-color: #FFFF00; border: 1px none #000000;"></span>
                                        intPosition2 = strTMP.Trim().IndexOf("=", intPosition2);
                                        if (intPosition2 != - 1) {
                                            // Only a value in double quotes directly after '=' is
                                            // edited; a value without a double quote there leaves
                                            // the tag unchanged. strTMP starts with '<' and ends
                                            // with '>', so Trim does not shift its indexes.
                                            if (strTMP.Trim()[intPosition2 + 1] == '"') {
                                                // The search is repeated on the untrimmed text, and
                                                // intAttribute keeps the index of the space before
                                                // the name, which the removal below keeps.
                                                intPosition2 = strTMP.ToLower().IndexOf(" " + strAttribute);
                                                int intAttribute = intPosition2;
                                                //eg style="....
                                                //kde pozice za len attributu
                                                //      8 9 + len(attribute)
                                                //----------------------------------------
                                                //hledani zacatku editovaneho atributu
                                                intPosition2 = strTMP.IndexOf("=", intPosition2);
                                                // intPosition2 becomes the opening quote after '=';
                                                // intPosition3, searched from the next character, is
                                                // the closing quote.
                                                intPosition2 = strTMP.IndexOf("\"", intPosition2);
                                                //else " je 1 znak
                                                intPosition3 = strTMP.IndexOf("\"", intPosition2 + 1);
                                                //eg. style="....."    [....]
                                                //      i2      i3
                                                if (intPosition3 != - 1) {
                                                    // Removal keeps everything up to and including the
                                                    // space before the name, and drops the name, '=',
                                                    // the value and both quotes. Example: for style in
                                                    // <p id="x" style="a">, intAttribute is 9 and
                                                    // intPosition3 is 18, so Substring(0,10) +
                                                    // Remove(0,19) gives <p id="x" >.
                                                    if (strNewValue == "" || strNewValue == null) {
                                                        strTMP = strTMP.Substring(0, intAttribute + 1) + strTMP.Remove(0, intPosition3 + 1);
                                                        // The whole opening-tag span in the text area, from
                                                        // intTmp through intTmp2, is replaced with the
                                                        // rebuilt tag.
                                                        _ActiveDocument._TextArea.Select(intTmp, intTmp2-intTmp+1);
                                                        _ActiveDocument._TextArea.SelectedText = strTMP;
                                                    }
                                                    else if (strTMP.Substring(intPosition2+1,intPosition3-(intPosition2+1)) != strNewValue) {
                                                        //Remove the value between "     "
                                                        //                       2   3
                                                        //Add new value between
                                                        strTMP = strTMP.Substring(0, intPosition2 + 1) + (string) strNewValue + strTMP.Remove(0, intPosition3);
                                                        // Replacement runs only when the new value differs
                                                        // from the current one, and it keeps both quotes.
                                                        // For the same tag and value b, Substring(0,17) +
                                                        // "b" + Remove(0,18) gives <p id="x" style="b">. The
                                                        // tag span is then replaced as in removal.
                                                        _ActiveDocument._TextArea.Select(intTmp, intTmp2-intTmp+1);
                                                        _ActiveDocument._TextArea.SelectedText = strTMP;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else {
                                    //no such attribute in this tag
                                    if (blnAddNewAttribute) {
                                        //insert before '/'
                                        if (strHTML[intTmp2 - 1] == '/') intTmp2--;
                                        // For a self-closing tag the insertion point steps back
                                        // from '>' to '/'. The new text is name="value" with a
                                        // trailing space, and gets a leading space when the
                                        // preceding character is not a space. For <img id="a"/>
                                        // and alt=x the result is <img id="a" alt="x" />.
                                        string strTmp = strAttribute + "=\"" + strNewValue + "\" ";
                                        if (strHTML[intTmp2 - 1] != ' ') strTmp = " " + strTmp;
                                        // A zero-length selection at intTmp2 makes the
                                        // SelectedText assignment an insertion rather than a
                                        // replacement.
                                        _ActiveDocument._TextArea.Select(intTmp2, 0);
                                        _ActiveDocument._TextArea.SelectedText = strTmp;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc) {
                // Errors are reported the same way as in the click handlers.
                if (mTestingShowErrorMessages) MessageBox.Show(exc.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE " + _Version_, exc.ToString());
            }
        }
        /// <summary>
        /// Starts in-place editing of the activated attribute row. After the single-id check, it
        /// puts the attribute's current value into textBox_Left_LPEC_NewValueText, records it in
        /// _LPEC_current_value_toBeAdjusted and places the box over the row's value column. The
        /// Leave handler of that box completes the edit.
        /// </summary>
        private void listView_Left_Preview_Tools_Attributes_ItemActivate(object sender, System.EventArgs e) {
            try {
                if (_LPEC_can_show && _LPEC_enabled) {
                    bool ID_OK = false;
                    string strID= "";
                    int intID= -1;
                    string strHTML= "";
                    //get id
                    if (listView_Left_Preview_Tools_Attributes.SelectedItems.Count > 0 && listView_Left_Preview_Tools_Attributes.Items.ContainsKey("id")) {
                        strID = "id=\"" + listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text + "\"";
                        strHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                        if (strHTML.IndexOf(strID) != -1) {
                            intID = strHTML.IndexOf(strID);
                            // intID keeps the position of the single id key, and the style branch
                            // below reuses it.
                            if (strHTML.IndexOf(strID, intID + 1) == -1) {
                                //OK tag s takovym ID nalezen
                                ID_OK = true;
                            }
                            else {
                                if (_Language == "cz") {
                                    MessageBox.Show("Editace nepovolena.\n2 nebo více tagů se stejným ID atributem je v otevřeném dokumentu.\nPro možnost použití této funkce, prosím přidělte tagúm rozdílné \"id\" atributy.");
                                }
                                else {
                                    MessageBox.Show("Editing not allowed.\n2 or more of such tags exists in current document.\nTo be able to use this feature, please specify each tag with unique \"id\" attribute.");
                                }
                            }
                        }
                        else {
                            if (_Language == "cz") {
                                MessageBox.Show("Editace nepovolena.\nŽádný tag s ID atributem '" + strID + "' neexistuje v otevřeném dokumentu.");
                            }
                            else {
                                MessageBox.Show("Editing not allowed.\nNo tag with ID attribute '" + strID + "' exists in current document.");
                            }
                        }
                    }
                    else {
                        if (_Language == "cz") {
                            MessageBox.Show("Editace nepovolena.\nTag nemá specifikován ID atribut (např.: id=\"a\" )");
                        }
                        else {
                            MessageBox.Show("Editing not allowed.\nTag doesn't have a ID attribute specified. (eg.: id=\"a\" )");
                        }
                    }
                    if (ID_OK) {
                        // ID_OK is reused to mean that a value was read, so the text box is shown
                        // only when one was.
                        ID_OK = false;
                        if (listView_Left_Preview_Tools_Attributes.SelectedItems[0].SubItems[1] != null) {
                            // The style value is read from the document, not from the list view
                            // row: it is the text between the first pair of double quotes after
                            // "style" in the opening tag around intID.
                            if (listView_Left_Preview_Tools_Attributes.SelectedItems[0].SubItems[0].Text.ToLower() == "style") {
                                //For style attribute, there is some complex situation. In spite of custom user values of document we MUST
                                //1. find opening tag bracket '<'
                                //2. find ending tag bracket '>'
                                //3. take whole tag opening and ending
                                //4. find there the 'style' attribute
                                //5. from 'style=' find next first " - opening value quotes
                                //6. from that find next first " - closing value quotes
                                //7. assign anything between opening and closing quotes to the 'NewValue' textbox.
                                if (intID != - 1) {
                                    //1 - 2
                                    int opening_bracket_position = strHTML.LastIndexOf("<", intID);
                                    // The tag span runs from the last '<' before the id to the
                                    // first '>' after it, and must hold at least one character
                                    // between them.
                                    int closing_bracket_position = strHTML.IndexOf(">", intID);
                                    if (opening_bracket_position != - 1 && closing_bracket_position != - 1 && closing_bracket_position > (opening_bracket_position + 1)) {
                                        // 3
                                        string gettrimed_html = strHTML.Substring(opening_bracket_position, closing_bracket_position - opening_bracket_position);
                                        if (gettrimed_html != "") {
                                            // 4
                                            opening_bracket_position = gettrimed_html.IndexOf("style");
                                            if (opening_bracket_position != - 1) {
                                                // 5
                                                opening_bracket_position = gettrimed_html.IndexOf("\"", opening_bracket_position);
                                                if (opening_bracket_position != - 1) {
                                                    // 6
                                                    closing_bracket_position = gettrimed_html.IndexOf("\"", opening_bracket_position + 1);
                                                    // An empty style value, with adjacent quotes, fails
                                                    // this test, so no editor opens.
                                                    if (closing_bracket_position != - 1 && closing_bracket_position > (opening_bracket_position + 1)) {
                                                        // 7
                                                        string style_value = gettrimed_html.Substring(opening_bracket_position + 1, closing_bracket_position - (opening_bracket_position + 1));
                                                        textBox_Left_LPEC_NewValueText.Text = style_value;
                                                        ID_OK = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else {
                                // For other attributes the list view value is used, with one
                                // leading and one trailing quote removed if present.
                                textBox_Left_LPEC_NewValueText.Text = listView_Left_Preview_Tools_Attributes.SelectedItems[0].SubItems[1].Text;
                                if (textBox_Left_LPEC_NewValueText.Text.StartsWith("\""))
                                    textBox_Left_LPEC_NewValueText.Text = textBox_Left_LPEC_NewValueText.Text.Remove(0, 1);
                                if (textBox_Left_LPEC_NewValueText.Text.EndsWith("\""))
                                    textBox_Left_LPEC_NewValueText.Text = textBox_Left_LPEC_NewValueText.Text.Substring(0, textBox_Left_LPEC_NewValueText.Text.Length - 1);
                                ID_OK = true;
                            }
                            if (ID_OK) {
                                // The starting value is kept so the Leave handler can tell whether
                                // the user changed anything.
                                _LPEC_current_value_toBeAdjusted = textBox_Left_LPEC_NewValueText.Text;
                                // The box starts at the row's first column, moves down by the list
                                // view's Top and right by the first column's width plus 5, and is
                                // made 5 pixels narrower than the second column, so it covers the
                                // value cell.
                                textBox_Left_LPEC_NewValueText.Location = listView_Left_Preview_Tools_Attributes.SelectedItems[0].SubItems[0].Bounds.Location;
                                textBox_Left_LPEC_NewValueText.Top += listView_Left_Preview_Tools_Attributes.Top;
                                textBox_Left_LPEC_NewValueText.Left += listView_Left_Preview_Tools_Attributes.Columns[0].Width + 5;
                                textBox_Left_LPEC_NewValueText.Width = listView_Left_Preview_Tools_Attributes.Columns[1].Width - 5;
                                textBox_Left_LPEC_NewValueText.Visible = true;
                                // Focusing the box lets typing go straight into it; when it later
                                // loses focus, its Leave handler runs.
                                textBox_Left_LPEC_NewValueText.Focus();
                    
                            }
                        }
                    }
                }
            }
            catch (Exception exc) {
                if (mTestingShowErrorMessages) MessageBox.Show(exc.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE " + _Version_, exc.ToString());
            }
        }
        /// <summary>
        /// Commits the in-place edit when the box loses focus. If the text differs from the value
        /// recorded at activation, the attribute of the selected tag is rewritten and the list view
        /// cell updated. The box is hidden either way.
        /// </summary>
        private void textBox_Left_LPEC_NewValueText_Leave(object sender, System.EventArgs e) {
            if (_LPEC_current_value_toBeAdjusted != textBox_Left_LPEC_NewValueText.Text) {
                // Relies on the list view still having an "id" row and a selected row, as set up
                // by ItemActivate.
                string strId = listView_Left_Preview_Tools_Attributes.Items["id"].SubItems[1].Text;
                string strTag = (label_LeftPanel_Preview_Tools_Tag.Text).Remove(0, 1).Substring(0, label_LeftPanel_Preview_Tools_Tag.Text.Length - 2).ToLower();
                string strAttribute = listView_Left_Preview_Tools_Attributes.SelectedItems[0].Text;
                _LPEC_ChangeValueOfTag(strTag, strId, strAttribute, textBox_Left_LPEC_NewValueText.Text, false);
                //update via document object
                listView_Left_Preview_Tools_Attributes.SelectedItems[0].SubItems[1].Text = textBox_Left_LPEC_NewValueText.Text;
            }
            // The box is hidden even when nothing changed, which ends the edit.
            textBox_Left_LPEC_NewValueText.Visible = false;
        }
        private void textBox_Left_LPEC_NewValueText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Enter moves focus to the browser, so the text box loses focus and its Leave handler
            // commits the value.
            if (e.KeyCode == Keys.Return) {
                axWebBrowser1.Focus();
            }
        }
        /// <summary>
        /// On leaving the html box, replaces the document's first "&lt;html" opening tag, through
        /// its first '&gt;', with the box's text.
        /// </summary>
        private void textBox_Left_LPEC_html_Leave(object sender, System.EventArgs e) {
            if (_ActiveDocument != null) {
                // The text must start with "<html" and end with '>'; otherwise only a warning is
                // shown and the document is kept.
                if (textBox_Left_LPEC_html.Text == null || (!textBox_Left_LPEC_html.Text.StartsWith("<html") == true || !textBox_Left_LPEC_html.Text.EndsWith(">") == true)) {
                    if (_Language == "cz")
                        MessageBox.Show("html tag musí začínat '<html' a končit '>' znaky!");
                    else
                        MessageBox.Show("html tag must start with '<html' and end with '>' characters!");
                }
                else {
                    if (_LPEC_enabled && _LPEC_can_show) {
                        int intCO_PrvniRadka = -1;
                        int intune_end_tag = -1;
                        string strOrigHTML =FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text,false);
                        if (strOrigHTML.Contains("<html")) {
                            intCO_PrvniRadka = (strOrigHTML.IndexOf("<html"));
                            if (intCO_PrvniRadka != - 1) {
                                // The span runs from the first "<html" to the next '>' inclusive,
                                // so only the opening tag is replaced, and only when it differs.
                                intune_end_tag = strOrigHTML.IndexOf(">", intCO_PrvniRadka);
                                if (intune_end_tag != - 1) {
                                    if (strOrigHTML.Substring(intCO_PrvniRadka, intune_end_tag-intCO_PrvniRadka+1) != textBox_Left_LPEC_html.Text) {
                                        // Select followed by SelectedText swaps that span in the
                                        // text area, at offsets taken from the string returned by
                                        // Document_ReturnHTMLcode.
                                        _ActiveDocument._TextArea.Select(intCO_PrvniRadka, intune_end_tag - intCO_PrvniRadka + 1);
                                        _ActiveDocument._TextArea.SelectedText = textBox_Left_LPEC_html.Text;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On leaving the title box, writes its text between the document's first &lt;title&gt; and
        /// first &lt;/title&gt;.
        /// </summary>
        private void textBox_Left_LPEC_title_Leave(object sender, System.EventArgs e) {
            if (_ActiveDocument != null) {
                // An empty title is refused with a message and the document is kept.
                if (textBox_Left_LPEC_title.Text == null || textBox_Left_LPEC_title.Text.Length == 0) {
                    if (_Language == "cz")
                        MessageBox.Show("Titulek musí obsahovat nejméně jeden znak!");
                    else
                        MessageBox.Show("Title must contain at least 1 character!");
                }
                else {
                    if (_LPEC_enabled && _LPEC_can_show) {
                        int intPos = -1;
                        int intEnd = -1;
                        string strOrigHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                        if (strOrigHTML.Contains("<title>")) {
                            intPos = (strOrigHTML.IndexOf("<title>"));
                            intEnd = strOrigHTML.IndexOf("</title>");
                            // Both tags must be found, or nothing is written.
                            if (intPos != -1 && intEnd != -1) {
                                //               0123456
                                //<title>asdfasdf</title>
                                if (_ActiveDocument._TextArea.Text.Substring(intPos + 7, (intEnd) - (intPos + 7)) != textBox_Left_LPEC_title.Text) {
                                    // "<title>" is 7 characters, so intPos + 7 is the first
                                    // character of the title text and intEnd - (intPos + 7) is its
                                    // length; for <title>Home</title> at position 0 these are 7
                                    // and 4. Replacement happens only when the current text
                                    // differs.
                                    _ActiveDocument._TextArea.Select(intPos + 7, (intEnd) - (intPos + 7));
                                    _ActiveDocument._TextArea.SelectedText = textBox_Left_LPEC_title.Text;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On leaving the body box, checks that its text starts with "&lt;body" and ends with
        /// '&gt;', then replaces the document's first "&lt;body" opening tag, through its first
        /// '&gt;', with that text.
        /// </summary>
        private void textBox_Left_LPEC_body_Leave(object sender, System.EventArgs e) {
            if (_ActiveDocument != null) {
                if (textBox_Left_LPEC_body.Text == null || (!textBox_Left_LPEC_body.Text.StartsWith("<body") == true || !textBox_Left_LPEC_body.Text.EndsWith(">") == true)) {
                    if (_Language == "cz")
                        MessageBox.Show("body tag musí začínat '<body' a končit '>' znaky !");
                    else
                        MessageBox.Show("body tag must start with '<body' and end with '>' characters !");
                }
                else {
                    if (_LPEC_enabled && _LPEC_can_show) {
                        int intCO_PrvniRadka = -1;
                        int intUkont = -1;
                        string strOrigHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                        if (strOrigHTML.Contains("<body")) {
                            intCO_PrvniRadka = (strOrigHTML.IndexOf("<body"));
                            if (intCO_PrvniRadka != - 1) {
                                intUkont = strOrigHTML.IndexOf(">", intCO_PrvniRadka);
                                if (intUkont != - 1) {
                                    // The opening tag is replaced only when it differs from the
                                    // box's text.
                                    if (strOrigHTML.Substring(intCO_PrvniRadka, intUkont-intCO_PrvniRadka+1) != textBox_Left_LPEC_body.Text) {
                                        _ActiveDocument._TextArea.Select(intCO_PrvniRadka, intUkont - intCO_PrvniRadka + 1);
                                        _ActiveDocument._TextArea.SelectedText = textBox_Left_LPEC_body.Text;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
		//1--- LEFT PANEL - TOOGLE ------------
		private void pictureBox_Hide_LeftPanelArrow_center_Click(System.Object sender, System.EventArgs e)
		{
			// Same toggle as the menu item, flipping the left panel's hidden state.
			if (_LeftPanelHide)
                _Set_LeftPanelHide(false);
			else
				_Set_LeftPanelHide(true);
		}
		//1--- SNIPPETS EDITING ---------------------
		private void MenuItem_Snippets_Show_Click(System.Object sender, System.EventArgs e)
		{
			// Brings the snippets tab to the front of the keyword tab control.
			tabControl_KEYWORDS.SelectedTab = tabPage_Snippets;
		}
		private void MenuItem_Snippets_Edit_Click(System.Object sender, System.EventArgs e)
		{
			// Edits the snippet array in a modal dialog that is given the current array, language
			// and version.
			Snippets_Form CUI_snippets = new Snippets_Form(_SnippetsArray,_Language,_Version_);
			CUI_snippets.ShowDialog();
			// The dialog's array replaces the form's array unconditionally once the dialog closes,
			// and the tree is rebuilt from it.
			_SnippetsArray = CUI_snippets._SnippetsArray;
			_Snippets_UpdateViews();
		}		
		/// <summary>
		/// Rebuilds the snippets tree: clears the children of the twelve fixed category nodes, then
		/// adds one child per snippet row under the node for its category.
		/// </summary>
		public void _Snippets_UpdateViews()
		{
            try
            {
			//reset treeview
			treeView_Snippets.Nodes[0].Nodes.Clear();
			// The tree must already hold at least twelve top-level nodes, indexed 0 to 11, in the
			// category order used below; a missing node throws, and the catch reports it.
			treeView_Snippets.Nodes[1].Nodes.Clear();
			treeView_Snippets.Nodes[2].Nodes.Clear();
			treeView_Snippets.Nodes[3].Nodes.Clear();
			treeView_Snippets.Nodes[4].Nodes.Clear();
			treeView_Snippets.Nodes[5].Nodes.Clear();
			treeView_Snippets.Nodes[6].Nodes.Clear();
			treeView_Snippets.Nodes[7].Nodes.Clear();
			treeView_Snippets.Nodes[8].Nodes.Clear();
			treeView_Snippets.Nodes[9].Nodes.Clear();
			treeView_Snippets.Nodes[10].Nodes.Clear();
			treeView_Snippets.Nodes[11].Nodes.Clear();
				if (_SnippetsArray != null){
                    // Length counts all cells, so this needs only three cells in total. Rows are
                    // then walked with GetLength(0): column 0 holds the snippet name and column 1
                    // its category.
                    if (_SnippetsArray.Length >= 3){
                        for (int i = 0; i < _SnippetsArray.GetLength(0); i++) {
                            // Rows with no name or no category are skipped.
                            if (_SnippetsArray[i,0] != null) {
                                if (_SnippetsArray[i, 1] != null) {
                                    if (_SnippetsArray[i, 1] == "HTML") {
                                        // Each child uses the name as both key and text, with
                                        // image index 1. Category matching is exact and
                                        // case-sensitive, except for ruby.
                                        treeView_Snippets.Nodes[0].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "XHTML") {
                                        treeView_Snippets.Nodes[1].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "CSS") {
                                        treeView_Snippets.Nodes[2].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "JavaScript") {
                                        treeView_Snippets.Nodes[3].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "AJAX") {
                                        treeView_Snippets.Nodes[4].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "PHP") {
                                        treeView_Snippets.Nodes[5].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "RSS") {
                                        treeView_Snippets.Nodes[6].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "XSL") {
                                        // XSL and XSLT snippets share node 7.
                                        treeView_Snippets.Nodes[7].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "XSLT") {
                                        treeView_Snippets.Nodes[7].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "SVG") {
                                        treeView_Snippets.Nodes[8].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1].ToLower() == "ruby") {
                                        // Ruby is matched case-insensitively, so "Ruby" and "RUBY"
                                        // both go under node 9.
                                        treeView_Snippets.Nodes[9].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "mobile") {
                                        treeView_Snippets.Nodes[10].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                    else if (_SnippetsArray[i, 1] == "others") {
                                        // A category matching none of these strings gets no node,
                                        // so that snippet does not appear in the tree.
                                        treeView_Snippets.Nodes[11].Nodes.Add(_SnippetsArray[i, 0], _SnippetsArray[ i, 0], 1);
                                    }
                                }
                            }
                        }
                    }
				}
            }
            catch (Exception exc) {
                // Errors are reported as elsewhere, with the word "version" in the product text.
                if (mTestingShowErrorMessages) MessageBox.Show(exc.ToString());
                FENRORIX_ErrorReport._ShowErrorReport(_Language, "DormezaWE version " + _Version_, exc.ToString());
            }
		}
		#endregion
	}
}
