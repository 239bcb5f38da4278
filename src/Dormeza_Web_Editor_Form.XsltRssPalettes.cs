/*
 * Event handlers for the editor's main form. The Help menu items open web pages through
 * Help.ShowHelpIndex, and most of them pass the form's language, version, PRO flag and user values
 * in the query string. The user-button context menu edits one of four stored snippets and then
 * refreshes the button captions. The XSLT and RSS palette buttons insert fixed markup into the
 * active document's text area through FENRORIX_Web_Editors helpers, passing either one string or
 * an opening and closing tag pair. Almost every insertion first checks _ActiveDocument, so with no
 * open document a click does nothing, and _Language picks between the cz and default pages and
 * messages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENRORIX.WinForms.WebEditors;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenrorix;

namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        #region Help - Menu Items
        /// <summary>
        /// Opens the update page. Its query string carries _Language, _Version_, _PRO and _USER;
        /// since _PRO is a bool, string concatenation writes it as True or False.
        /// </summary>
        private void MenuItem_CheckUpdates_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, "http://software.example/webeditor/update/update.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        /// <summary>
        /// Uses the same four query values as the update page; only the page path differs.
        /// </summary>
        private void bugerrorReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, "http://software.example/webeditor/ErrorReport/index.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        /// <summary>
        /// The help, user guide and getting-started items below build their URLs the same way, so a
        /// change to the query format has to be repeated in each of them.
        /// </summary>
        private void codeHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, "http://software.example/webeditor/help/codehelp.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        private void ToolStripMenuItem_UserGuide_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, "http://software.example/webeditor/userguide/index.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        private void ToolStripMenuItem_GettingStarted_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this, "http://software.example/webeditor/userguide/howto.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        /// <summary>
        /// The forum page opens only when _PRO is true; otherwise the click does nothing and shows
        /// no message.
        /// </summary>
        private void MenuItem_UsersForum_Click(object sender, EventArgs e)
        {
            if (_PRO == true)
                Help.ShowHelpIndex(this, "http://software.example/webeditor/forum/login.php?language=" + _Language + "&version=" + _Version_ + "&pro=" + _PRO + "&user=" + _USER);
        }
        /// <summary>
        /// Any _Language value other than "cz", including null (string == null is false), opens the
        /// default page.
        /// </summary>
        private void MenuItem_buyPROVersion_Click(object sender, EventArgs e)
        {
            if (_Language == "cz")
                Help.ShowHelpIndex(this, "http://software.example/webeditor/cz/homePRO.html");
            else
                Help.ShowHelpIndex(this, "http://software.example/webeditor/homePRO.html");
        }
        /// <summary>
        /// Same branch as MenuItem_buyPROVersion_Click, so the link label and the menu item open
        /// the same page; change both together.
        /// </summary>
        private void linkLabel_BuyPROversion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_Language == "cz")
                Help.ShowHelpIndex(this, "http://software.example/webeditor/cz/homePRO.html");
            else
                Help.ShowHelpIndex(this, "http://software.example/webeditor/homePRO.html");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About dialog gets the same version, PRO, user and language values that the help
            // URLs carry.
            Fenrorix.About_Advanced AboutBox = new Fenrorix.About_Advanced(_Version_, _PRO, _USER, _Language);
            // ShowDialog blocks until the user dismisses the box, so Close runs only after that.
            AboutBox.ShowDialog();
            AboutBox.Close();
        }
        #endregion


        /// <summary>
        /// Edits the snippet behind whichever of the four user buttons opened the shared context
        /// menu, writes the result back to the matching field and refreshes the captions.
        /// </summary>
        private void setCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control that opened the menu. Its Text must be exactly "user1"
            // to "user4" to select a field; any other text leaves UserButton_full_text null, and
            // the dialog is opened with null.
            string sourceInfo = this.contextMenuStrip_UserButtons.SourceControl.Text;
            string UserButton_full_text = null;
            switch (sourceInfo)
            {
                case "user1":
                    UserButton_full_text = _UserButton_TEXT1;
                    break;
                case "user2":
                    UserButton_full_text = _UserButton_TEXT2;
                    break;
                case "user3":
                    UserButton_full_text = _UserButton_TEXT3;
                    break;
                case "user4":
                    UserButton_full_text = _UserButton_TEXT4;
                    break;
            }

            // The dialog is seeded with the current snippet so the user edits the existing text
            // rather than starting from blank.
            UserButtons_SetForm UserButtons_Set_FormObj = new UserButtons_SetForm(UserButton_full_text);
            UserButtons_Set_FormObj.ShowDialog(this);
            // The result is copied back only when the dialog reports a change; closing it without
            // changes keeps the old snippet.
            if (UserButtons_Set_FormObj._changesInUserButtons == true)
            {
                // A WinForms TextBox returns an empty string rather than null, so clearing the box
                // stores an empty snippet instead of skipping the write.
                UserButton_full_text = UserButtons_Set_FormObj.textBox_UserButton1.Text;
                if (UserButton_full_text != null)
                {
                    // Uses the sourceInfo read before the dialog opened, so the text goes back to
                    // the same button that opened the menu, even if focus moved while the dialog
                    // was up.
                    switch (sourceInfo)
                    {
                        case "user1":
                            _UserButton_TEXT1 = UserButton_full_text;
                            break;
                        case "user2":
                            _UserButton_TEXT2 = UserButton_full_text;
                            break;
                        case "user3":
                            _UserButton_TEXT3 = UserButton_full_text;
                            break;
                        case "user4":
                            _UserButton_TEXT4 = UserButton_full_text;
                            break;
                    }
                }
            }
            UserButtons_Set_FormObj = null;
            // Runs whether or not anything changed, so the captions always match the four stored
            // fields after the menu is used.
            _UI_Update_USERButtonsText();
        }



        /// <summary>
        /// Inserts an xml-stylesheet processing instruction in which the href value *.xsl is
        /// literal placeholder text. Like every palette handler here, it does nothing when no
        /// document is open.
        /// </summary>
        private void fenroRix_Button_XSLT_ExternalXSL_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<?xml-stylesheet type=\"text/xsl\" href=\"*.xsl\" ?>";
                // Single, self-contained strings go through the plain insertor. Paired tags
                // further down use the _surround variant instead.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Inserts only an opening xsl:stylesheet tag with version 1.0 and the XSLT namespace. No
        /// closing tag is added, unlike fenroRix_Button_XSLT_stylesheet_Click, which passes a pair.
        /// </summary>
        private void fenroRix_Button_XSLT_Definition_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_applyImports_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:apply-imports/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Paired elements pass their opening and closing tags separately to
        /// Document_AutoColorizeInsertor_XSLT_surround. Here the select and mode attributes are
        /// left empty for the user to fill in.
        /// </summary>
        private void fenroRix_Button_XSLT_applyTemplates_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:apply-templates select=\"\" mode=\"\">";
                string insertstr2 = "</xsl:apply-templates>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// The attribute values name the kind of value expected (attributename, uri). They are
        /// inserted literally and are meant to be overwritten.
        /// </summary>
        private void fenroRix_Button_XSLT_attribute_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:attribute name=\"attributename\" namespace=\"uri\">";
                string insertstr2 = "</xsl:attribute>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_attributeSet_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:attribute-set name=\"name\" use-attribute-sets=\"name-list\">";
                string insertstr2 = "</xsl:attribute-set>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_callTemplate_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:call-template name=\"templatename\">";
                string insertstr2 = "</xsl:call-template>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_choose_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:choose>";
                string insertstr2 = "</xsl:choose>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_comment_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:comment>";
                string insertstr2 = "</xsl:comment>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_copy_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:copy use-attribute-sets=\"name-list\">";
                string insertstr2 = "</xsl:copy>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Empty, self-closing elements such as copy-of go through the single-string insertor,
        /// because there is no closing tag to pass.
        /// </summary>
        private void fenroRix_Button_XSLT_copyOf_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:copy-of select=\"expression\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_decimalFormat_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Every attribute of decimal-format is listed with a type word (char, string) as
                // its value. The double spaces inside the literal are inserted as they stand.
                string insertstr = "<xsl:decimal-format name=\"name\" decimal-separator=\"char\"  grouping-separator=\"char\"  infinity=\"string\" minus-sign=\"char\" NaN=\"string\" percent=\"char\" per-mille=\"char\" zero-digit=\"char\" digit=\"char\" pattern-separator=\"char\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_element_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:element name=\"name\" namespace=\"URI\" use-attribute-sets=\"namelist\">";
                string insertstr2 = "</xsl:element>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_fallback_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:fallback>";
                string insertstr2 = "</xsl:fallback>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_forEach_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:for-each select=\"expression\">";
                string insertstr2 = "</xsl:for-each>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_if_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:if test=\"expression\">";
                string insertstr2 = "</xsl:if>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// import and include are self-closing and carry only an href placeholder, so both use the
        /// single-string insertor.
        /// </summary>
        private void fenroRix_Button_XSLT_import_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:import href=\"URI\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_include_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:include href=\"URI\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_key_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:key name=\"name\" match=\"pattern\" use=\"expression\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_message_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Values written as alternatives, such as yes|no, are inserted literally; the user
                // keeps one choice and deletes the rest.
                string insertstr1 = "<xsl:message terminate=\"yes|no\">";
                string insertstr2 = "</xsl:message>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_namespaceAlias_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:namespace-alias stylesheet-prefix=\"prefix|#default\" result-prefix=\"prefix|#default\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_number_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // A long self-closing template listing every number attribute with placeholder
                // values. The user removes the attributes they don't need.
                string insertstr = "<xsl:number count=\"expression\" level=\"single|multiple|any\" from=\"expression\" value=\"expression\" format=\"formatstring\" lang=\"languagecode\" letter-value=\"alphabetic|traditional\" grouping-separator=\"character\" grouping-size=\"number\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_otherwise_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:otherwise>";
                string insertstr2 = "</xsl:otherwise>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_output_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // The literal is split with + only for length. All parts are constants, so the
                // result is one string ending in a self-closing tag.
                string insertstr = "<xsl:output method=\"xml|html|text|name\" version=\"string\" encoding=\"string\" omit-xml-declaration=\"yes|no\" standalone=\"yes|no\" doctype-public=\"string\" doctype-system=\"string\" cdata-section-elements=\"namelist\" indent=\"yes|no\"" + " media-type=\"string\"" + "/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_param_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:param name=\"name\" select=\"expression\">";
                string insertstr2 = "</xsl:param>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_preserveSpace_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:preserve-space elements=\"list-of-element-names\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_processingInstruction_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // The process-name placeholder becomes the processing instruction's name once the
                // user edits it.
                string insertstr1 = "<xsl:processing-instruction name=\"process-name\">";
                string insertstr2 = "</xsl:processing-instruction>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_sort_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:sort select=\"expression\" lang=\"language-code\" data-type=\"text|number|qname\" order=\"ascending|descending\" case-order=\"upper-first|lower-first\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_stripSpace_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<xsl:strip-space elements=\"list-of-element-names\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_stylesheet_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Unlike the definition button, this inserts a full opening and closing pair with
                // the optional attributes as placeholders.
                string insertstr1 = "<xsl:stylesheet id=\"name\" version=\"version\" extension-element-prefixes=\"list\" exclude-result-prefixes=\"list\">";
                string insertstr2 = "</xsl:stylesheet>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_template_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:template name=\"name\" match=\"pattern\" mode=\"mode\" priority=\"number\">";
                string insertstr2 = "</xsl:template>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_text_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:text disable-output-escaping=\"yes|no\">";
                string insertstr2 = "</xsl:text>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_transform_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Uses the same attribute list as the stylesheet button, but with transform as the
                // element name.
                string insertstr1 = "<xsl:transform id=\"name\" version=\"version\" extension-element-prefixes=\"list\" exclude-result-prefixes=\"list\">";
                string insertstr2 = "</xsl:transform>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_valueOf_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // value-of is self-closing, so it goes through the single-string insertor like
                // copy-of and sort.
                string insertstr = "<xsl:value-of select=\"expression\" disable-output-escaping=\"yes|no\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_variable_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:variable name=\"name\" select=\"expression\">";
                string insertstr2 = "</xsl:variable>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }

        }

        private void fenroRix_Button_XSLT_when_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // The test placeholder reads boolean-expression here, while the if button uses
                // expression.
                string insertstr1 = "<xsl:when test=\"boolean-expression\">";
                string insertstr2 = "</xsl:when>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XSLT_withParam_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<xsl:with-param name=\"name\" select=\"expression\">";
                string insertstr2 = "</xsl:with-param>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        //XSLT Functions
        private void listBox_XSLT_functions_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts the text of the double-clicked function-list entry at the caret, cut back to the
        /// signature when the entry contains a closing parenthesis.
        /// </summary>
        private void listBox_XSLT_functions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string insertstr = null;
            // When no item is selected (for example, a double-click on empty list space),
            // insertstr stays null and nothing is inserted.
            if (listBox_XSLT_functions.SelectedItem != null)
            {
                insertstr = listBox_XSLT_functions.SelectedItem.ToString();
            }

            if (insertstr != null)
            {
                // Keeps everything up to and including the last ") ". For an entry such as
                // "count(x) returns a number", ") " starts at index 7, so Substring(0, 9) gives
                // "count(x) " with its trailing space. If there is a ")" but no ") ", searchpos is
                // -1 and only the first character is kept.
                if (insertstr.Contains(")") == true)
                {
                    int searchpos = insertstr.LastIndexOf(") ");
                    string cut = insertstr.Substring(0, searchpos + 2);
                    insertstr = cut;
                }

                if (this._ActiveDocument != null && insertstr != null)
                {
                    int cursorpos = this._ActiveDocument._TextArea.SelectionStart;
                    // Collapsing the selection to zero length at the caret makes the insert add
                    // text rather than replace whatever was selected.
                    this._ActiveDocument._TextArea.Select(cursorpos, 0);
                    // The color is set on the empty selection before the text is assigned, so the
                    // inserted function name takes the XSLT default text color from
                    // _UI_syntaxColors.
                    this._ActiveDocument._TextArea.SelectionColor = this._UI_syntaxColors.XSLT_DefaultText_Color;
                    this._ActiveDocument._TextArea.SelectedText = insertstr;
                }
            }
        }

        /// <summary>
        /// Opens the slideshow dialog modally. It receives the active text area, the color scheme,
        /// the document's directory and the language, so it needs an open document.
        /// </summary>
        private void fenroRix_Button_SlideShow_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                ImageSlideshow_Form ImageSlideshow_FormObject = new ImageSlideshow_Form(_ActiveDocument._TextArea, _UI_syntaxColors, _ActiveDocument._DirectoryPath, _Language);
                ImageSlideshow_FormObject.ShowDialog();
            }
        }

        private void timer_MiniPreview_Tick(object sender, EventArgs e)
        {

        }

        private void panel_MiniPreview_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_Browser_SizeChanged(object sender, EventArgs e)
        {

        }

        private void axWebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Navigation is turned off after each load. Because every completed load creates a new
            // Document object, the click handler is attached again for that document.
            axWebBrowser1.AllowNavigation = false;
            axWebBrowser1.Document.Click += new HtmlElementEventHandler(axWebBrowser1_Document_Click);
        }

        private void pictureBox_Minipreview_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Handler for a file-name insert request. Assigning SelectedText replaces the current
        /// selection or inserts at the caret, and a null name is ignored.
        /// </summary>
        private void _FileBrowser__e_InsertFileName(string strFileName)
        {
            if (this._ActiveDocument != null)
            {
                if (strFileName != null)
                {
                    this._ActiveDocument._TextArea.SelectedText = strFileName;
                }
            }
        }


        private void button_doc1_MouseHover(object sender, EventArgs e)
        {

        }

        private void button_doc2_MouseHover(object sender, EventArgs e)
        {

        }

        private void button_doc3_MouseHover(object sender, EventArgs e)
        {

        }

        private void button_doc4_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Steps the preview browser back through its history.
        /// </summary>
        private void button_Preview_Back_Click(object sender, EventArgs e)
        {
            try
            {
                axWebBrowser1.GoBack();
            }
            catch (Exception ex)
            {
                // Only exceptions whose text contains "HRESULT " or "IWebBrowser2.Navigate2" close
                // the preview and show a status message. Any other exception is caught and ignored
                // without feedback.
                if (ex.ToString().Contains("HRESULT ") == true || ex.ToString().Contains("IWebBrowser2.Navigate2") == true)
                {
                    closePreview();
                    // The status message is chosen by _Language, in the same way as the help
                    // pages.
                    if (_Language == "cz")
                        showStatusBarMessage("Náhled nebyl mozný. Vyskytl se problém s Internet Explorerem.");
                    else
                        showStatusBarMessage("Preview was not possible. Problem with Internet Explorer has ocurred");
                }
            }
        }

        /// <summary>
        /// Same error handling as the Back button, but stepping forward.
        /// </summary>
        private void button_Preview_Forward_Click(object sender, EventArgs e)
        {
            try
            {
                axWebBrowser1.GoForward();
            }
            catch (Exception ex)
            {
                if (ex.ToString().Contains("HRESULT ") == true || ex.ToString().Contains("IWebBrowser2.Navigate2") == true)
                {
                    closePreview();
                    if (_Language == "cz")
                        showStatusBarMessage("Náhled nebyl mozný. Vyskytl se problém s Internet Explorerem.");
                    else
                        showStatusBarMessage("Preview was not possible. Problem with Internet Explorer has ocurred");
                }
            }
        }

        /// <summary>
        /// Reuses the menu item's handler so the button and the menu behave the same; sender and e
        /// are passed as null.
        /// </summary>
        private void button_ExternalWindowsExplorer_Click(object sender, EventArgs e)
        {
            MenuItem_externalWindowsExplorer_Click(null, null);
        }

        //RSS FEED buttons
        private void fenroRix_Button_RSS_WIZARD_Click(object sender, EventArgs e)
        {
            // Opens the RSS wizard modally with the language, the active text area and the color
            // scheme; nothing opens without a document.
            if (this._ActiveDocument != null)
            {
                RSS_Wizard_Form RSS_Wizard_FormObject = new RSS_Wizard_Form(_Language, _ActiveDocument._TextArea, _UI_syntaxColors);
                RSS_Wizard_FormObject.ShowDialog();
            }
        }

        /// <summary>
        /// The RSS buttons use the HTMLplus insertors rather than the XSLT ones, in the same
        /// single-string and surround forms. This one wraps content in an rss element with version
        /// 2.0.
        /// </summary>
        private void fenroRix_Button_RSS_rss_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<rss version=\"2.0\">";
                string insertstr2 = "</rss>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_channel_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<channel>";
                string insertstr2 = "</channel>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_item_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<item>";
                string insertstr2 = "</item>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_category_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<category>";
                string insertstr2 = "</category>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_cloud_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // cloud is self-closing with all five attributes empty, so it goes through the
                // single-string insertor.
                string insertstr = "<cloud domain=\"\" port=\"\" path=\"\" registerProcedure=\"\" protocol=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);

            }
        }

        private void fenroRix_Button_RSS_copyright_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<copyright>";
                string insertstr2 = "</copyright>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_description_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<description>";
                string insertstr2 = "</description>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_docs_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<docs>";
                string insertstr2 = "</docs>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_generator_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<generator>";
                string insertstr2 = "</generator>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_image_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // A ready-made image block whose lines are separated by \n and indented by one
                // space. The underscores are placeholders for the site's own values.
                string insertstr = "<image>\n <url>http://www._____.com/images/logo.gif</url>\n <title>_____.com</title>\n <link>http://www._____.com</link>\n</image>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_language_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<language>";
                string insertstr2 = "</language>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_lastBuildDate_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // The "r" format writes the RFC 1123 pattern and labels the time GMT without
                // converting it, so UtcNow is needed to make that label true.
                string insertstr = "<lastBuildDate>" + DateTime.UtcNow.ToString("r") + "</lastBuildDate>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_link_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr1 = "<link>";
                string insertstr2 = "</link>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(insertstr1, insertstr2, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_managingEdit_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                string insertstr = "<managingEditor>editor@_____.com</managingEditor>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_pubDate_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Same timestamp rule as lastBuildDate: format "r" on UtcNow, inserted as one
                // complete element.
                string insertstr = "<pubDate>" + DateTime.UtcNow.ToString("r") + "</pubDate>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_skipDays_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Inserts a complete element with a fixed sample value for the user to edit.
                string insertstr = "<skipDays>Saturday</skipDays>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_skipHours_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // Also a fixed sample value, inserted as one complete element.
                string insertstr = "<skipHours>17</skipHours>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_textInput_Click(object sender, EventArgs e)
        {
            if (this._ActiveDocument != null)
            {
                // A multi-line textinput block with all four child elements pre-filled, using the
                // same \n and one-space indent layout as the image block.
                string insertstr = "<textinput>\n <description>Search</description>\n <title>Search</title>\n <link>http://www.google.com/search?</link>\n <name>s</name>\n</textinput>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(insertstr, this._ActiveDocument._TextArea);
            }

        }
    }
}
