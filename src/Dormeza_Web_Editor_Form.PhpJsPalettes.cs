/*
 * Event handlers for the editor form's side palettes: letter links scroll the PHP function lists,
 * recent-file menu items reopen files, and HTML, JavaScript and PHP buttons and links write code
 * snippets into the active document's text area, at the caret or around the selection. Most
 * snippet handlers check that a document is open, set the selection colour from the shared syntax
 * colour scheme, write the text, then give focus back to the text area; HTML snippets go through
 * the shared auto-colourising inserter instead. Braced snippets follow the bracket-in-line style
 * flag. The browser-choice code keeps a list of browser paths, fills it from Program Files when it
 * has fewer than four, shows one icon per slot and opens the saved document in the chosen browser.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Resources;
using System.Diagnostics;

namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        /// <summary>
        /// The PHP function letters are split across three list boxes: J to L go to the first list,
        /// M to R to the second and S to Z to the third, so a new letter link must target the list
        /// that holds that letter.
        /// </summary>
        private void linkLabel_PHPfunctions_j_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "J";
        }

        private void linkLabel_PHPfunctions_k_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "K";
        }

        private void linkLabel_PHPfunctions_l_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "L";
        }

        private void linkLabel_PHPfunctions_m_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // From M onward the letters live in the second list box, not the first.
            listBox_PHP_Functions2.SelectedItem = "M";
        }

        private void linkLabel_PHPfunctions_n_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions2.SelectedItem = "N";
        }

        private void linkLabel_PHPfunctions_o_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions2.SelectedItem = "O";
        }

        private void linkLabel_PHPfunctions_p_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions2.SelectedItem = "P";
        }

        private void linkLabel_PHPfunctions_q_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions2.SelectedItem = "Q";
        }

        private void linkLabel_PHPfunctions_r_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions2.SelectedItem = "R";
        }

        private void linkLabel_PHPfunctions_s_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // From S onward the letters live in the third list box.
            listBox_PHP_Functions3.SelectedItem = "S";
        }

        private void linkLabel_PHPfunctions_t_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "T";
        }

        private void linkLabel_PHPfunctions_u_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "U";
        }

        private void linkLabel_PHPfunctions_v_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "V";
        }

        private void linkLabel_PHPfunctions_w_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "W";
        }

        private void linkLabel_PHPfunctions_x_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "X";
        }

        private void linkLabel_PHPfunctions_y_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "Y";
        }

        private void linkLabel_PHPfunctions_z_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions3.SelectedItem = "Z";
        }

        /// <summary>
        /// Each recent-file item stores the full file path in its Text, so the path is read
        /// straight from the menu item; a missing or moved file is ignored without any message.
        /// </summary>
        private void MenuItem_recentFile1_Click(object sender, System.EventArgs e)
        {
            // The null check comes before File.Exists, and a path that no longer exists on disk
            // falls through both ifs, so nothing opens and the menu entry stays as it is.
            if (MenuItem_recentFile1.Text != null) 
                if (File.Exists(MenuItem_recentFile1.Text))
                {
                    OpenFile(MenuItem_recentFile1.Text);
                }
        }

        /// <summary>
        /// Same path check as the first recent-file item, applied to the second slot.
        /// </summary>
        private void MenuItem_recentFile2_Click(object sender, System.EventArgs e)
        {
            if (MenuItem_recentFile2.Text != null)
                if (File.Exists(MenuItem_recentFile2.Text))
                {
                    OpenFile(MenuItem_recentFile2.Text);
                }
        }

        /// <summary>
        /// Same path check as the first recent-file item, applied to the third slot.
        /// </summary>
        private void MenuItem_recentFile3_Click(object sender, System.EventArgs e)
        {
            if (MenuItem_recentFile3.Text != null)
                if (File.Exists(MenuItem_recentFile3.Text))
                {
                    OpenFile(MenuItem_recentFile3.Text);
                }
        }

        /// <summary>
        /// Same path check as the first recent-file item, applied to the fourth slot.
        /// </summary>
        private void MenuItem_recentFile4_Click(object sender, System.EventArgs e)
        {
            if (MenuItem_recentFile4.Text != null)
                if (File.Exists(MenuItem_recentFile4.Text))
                {
                    OpenFile(MenuItem_recentFile4.Text);
                }
        }

        /// <summary>
        /// Same path check as the first recent-file item, applied to the fifth slot.
        /// </summary>
        private void MenuItem_recentFile5_Click(object sender, System.EventArgs e)
        {
            if (MenuItem_recentFile5.Text != null)
                if (File.Exists(MenuItem_recentFile5.Text))
                {
                    OpenFile(MenuItem_recentFile5.Text);
                }
        }

        private void fenroRix_Button_Align_PositionX_Y_Click(object sender, System.EventArgs e)
        {
            // The surround inserter puts BeforeText ahead of the selection and AfterText after it,
            // so any selected markup ends up inside an absolutely positioned div anchored at the
            // top left, ready for the left and top values to be edited.
            string BeforeText = "<div style=\" position:absolute; left:0px; top:0px;\">";
            string AfterText = "</div>";
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(BeforeText, AfterText, _ActiveDocument._TextArea);
            // The align panel is hidden even when no document is open, so clicking the button
            // always closes the panel.
            panel_Align.Visible = false;
        }

        private void fenroRix_Button_MenuWizard_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // The wizard dialog is given the live text area, the UI language, the colour
                // scheme and the document's folder, so it can write its menu markup straight into
                // the document and presumably resolve paths relative to that folder; ShowDialog
                // blocks until the wizard closes.
                Menu_Wizard_Form window = new Menu_Wizard_Form(_ActiveDocument._TextArea,_Language,_UI_syntaxColors,_ActiveDocument._DirectoryPath);
                window.ShowDialog();
            }
        }

        private void fenroRix_Button_HTML_FileField_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // The name and id attributes hold a single space as a placeholder for the user to
                // replace; the size of 30 sets the visible width of the file field.
                string myTEXT = "<input name=\" \" id=\" \" type=\"file\" size=\"30\">";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(myTEXT, _ActiveDocument._TextArea);
            }
        }

        public void fenroRix_Button_HTML_Label_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // Wraps the current selection in a label element; with no selection the result is
                // an empty label pair at the caret.
                string BeforeText = "<label>";
                string AfterText = "</label>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(BeforeText, AfterText, _ActiveDocument._TextArea);
            }
        }

        public void fenroRix_Button_HTML_li_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                string BeforeText = "<li>";
                string AfterText = "</li>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(BeforeText, AfterText, _ActiveDocument._TextArea);
            }
        }

        public void fenroRix_Button_HTML_navigationList_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // BeforeText ends inside the first li, so the selected text becomes the first list
                // entry and the other two empty entries come after it.
                string BeforeText = "<nl>\n <label>navigation list</label>\n <li href=\"\">";
                string AfterText = "</li>\n <li href=\"\"></li>\n <li href=\"\"></li>\n</nl>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(BeforeText, AfterText, _ActiveDocument._TextArea);
            }
        }

        public void fenroRix_Button_HTML_nl_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // Wraps the selection in nl tags, the same container the navigation-list snippet
                // builds.
                string BeforeText = "<nl>";
                string AfterText = "</nl>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(BeforeText, AfterText, _ActiveDocument._TextArea);
            }
        }

        public void fenroRix_Button_HTML_Date_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            { 
                // ToLongDateString formats with the current culture, so the inserted text depends
                // on the machine's regional settings; it is plain text with no markup around it.
                string myText = System.DateTime.Now.ToLongDateString();
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(myText, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_Javascript_Window_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The colour is set before the text is written so the inserted snippet carries the
                // script default colour; focus goes back to the text area so typing can continue
                // at the caret.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "window.open()";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void button_IndentIncrease_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // A single space is passed as the indent unit, so each press shifts the selected
                // lines by one space.
                _ActiveDocument._IndentIncrease(" ");
            }
        }

        private void button_IndentDecrease_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The document object works out which lines to unindent; this handler only
                // forwards the click.
                _ActiveDocument._IndentDecrease();
            }
        }

        private void linkLabel_JS_window_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Writes the bare word window in the script default colour at the caret, replacing
                // any selection.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "window";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_document_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Writes the bare word document in the script default colour, replacing any
                // selection.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "document";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_style_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Writes the bare word style in the script default colour, replacing any
                // selection.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "style";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_function_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Two writes in a row: the keyword goes in the keyword colour, then the colour is
                // switched so the name and braces that follow are written in the default colour;
                // each write leaves the caret after its text, so the second write follows the
                // first.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "\nfunction ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                // Bracket-in-line puts the opening brace on the signature line; otherwise it goes
                // on its own line.
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "MyFunction() {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "MyFunction()\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_var_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                // The value after the equals sign is left empty for the user to fill in.
                _ActiveDocument._TextArea.SelectedText = "var myVariable = ;";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_ifelse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The whole if/else block, braces included, is written in the keyword colour;
                // unlike the function snippet there is no switch back to the default colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_Keywords_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "if() {\n\n}\nelse {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "if()\n{\n\n}\nelse\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_for_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The loop counter, bound and braces are all written in the keyword colour in a
                // single write.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_Keywords_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "for(i = 0; i < 10; i++) {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "for(i = 0; i < 10; i++)\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_while_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The whole while block is written in the keyword colour; the condition is
                // placeholder text.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_Keywords_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "while(MyVariable != 10) {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "while(MyVariable != 10)\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_switch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The snippet starts with a newline so the switch begins on a fresh line; it is
                // written in the keyword colour as one block with two cases and a default.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_Keywords_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "\nswitch(variable) {\n case 1 :  ; break;\n case 2 :  ; break;\n default :  ; break;\n}";
                else _ActiveDocument._TextArea.SelectedText = "\nswitch(variable)\n{\n case 1 :  ; break;\n case 2 :  ; break;\n default :  ; break;\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_GetElementById_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                // The id argument is a single-space placeholder between the quotes.
                _ActiveDocument._TextArea.SelectedText = "document.getElementById(\" \");";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_getElementsByName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                // The name argument is a single-space placeholder between the quotes.
                _ActiveDocument._TextArea.SelectedText = "document.getElementsByName(\" \");";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_JS_getElementsByTagName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                // The tag name argument is a single-space placeholder between the quotes.
                _ActiveDocument._TextArea.SelectedText = "document.getElementsByTagName(\" \");";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void button_InsertComments_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The document object decides how comment markers are added to the selection; this
                // handler only forwards the click.
                _ActiveDocument._CommentInsert();
            }
        }

        private void button_UninsertComments_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The matching removal, also handled by the document object.
                _ActiveDocument._CommentUninsert();
            }
        }

        private void fenroRix_Button_RSS_AutodiscoveryLink_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Inserts an RSS autodiscovery link element; the title and href are placeholder
                // values to be edited.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus("<link rel=\"alternate\" type=\"application/rss+xml\" title=\"My RSS\" href=\"url/to/rss2/file\">", _ActiveDocument._TextArea);
            }
        }

        private void tabPage6_Click(object sender, System.EventArgs e)
        {

        }

        private void fenroRix_Button_PHP_Tag_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Writes an open and a close PHP tag with blank lines between them, all in the PHP
                // tag colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<?php\n\n\n?>";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void fenroRix_Button_PHP_comments_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Both ends are captured before any text changes, because each insertion moves the
                // text that follows it.
                int SelectionStart = _ActiveDocument._TextArea.SelectionStart;
                int SelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;
                // The closing marker is inserted at the end first, so the saved start offset is
                // still correct for the second insertion; inserting the opening marker first would
                // push the end two characters out of place.
                _ActiveDocument._TextArea.Select(SelectionEnd, 0);
                _ActiveDocument._TextArea.SelectedText = "*/";
                _ActiveDocument._TextArea.Select(SelectionStart, 0);
                _ActiveDocument._TextArea.SelectedText = "/*";
                // Reselects the commented span so it can be recoloured. Example: selection start
                // 5, length 3, so end 8; after writing the closing marker at 8 and the opening
                // marker at 5, the span is 5 to 12, length 3 plus 4 = 7, which covers both markers
                // and the original text.
                _ActiveDocument._TextArea.Select(SelectionStart, SelectionEnd - SelectionStart + 4);
                // Recolours the whole reselected span, markers included, in the PHP comment
                // colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Comments_Color;
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void fenroRix_Button_PHP_brackets_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Like the comment handler, the end offset is worked out before any edit.
                int SelectionStart = _ActiveDocument._TextArea.SelectionStart;
                int SelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;
                // The closing brace goes in at the end first so the start offset stays valid when
                // the opening brace is inserted.
                _ActiveDocument._TextArea.Select(SelectionEnd, 0);
                // The colour is set on each empty selection before writing, so each brace takes
                // the separator colour; the text between keeps its own colours and is not
                // reselected.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Separators_Color;
                _ActiveDocument._TextArea.SelectedText = "}";
                _ActiveDocument._TextArea.Select(SelectionStart, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Separators_Color;
                _ActiveDocument._TextArea.SelectedText = "{";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_function_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The keyword is written in the keyword colour, then the colour switches so the
                // name, the two placeholder arguments and the braces are written in the default
                // colour after it.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "function ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "MyFunction($argument1, $argument2) {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "MyFunction($argument1, $argument2)\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_ifelse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The whole if/else block is written in the keyword colour, laid out by the
                // bracket style flag.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "if() {\n\n}\nelse {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "if()\n{\n\n}\nelse\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_questionmark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Writes a ternary expression template in the default colour; the parts are
                // placeholder words to be replaced.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "(expression) ? returned_if_expression_is_true : returned_if_expression_is_false;";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_for_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Only the keyword is in the keyword colour; the loop header with its $i counter
                // and the braces follow in the default colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "for";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "($i = 0; $i < 10; $i++) {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "($i = 0; $i < 10; $i++)\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_foreach_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Keyword first, then the array-as-item header and braces in the default colour;
                // the blank line inside holds a single space.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "foreach";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "( $array as $temp ) {\n \n}";
                else _ActiveDocument._TextArea.SelectedText = "( $array as $temp )\n{\n \n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_while_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Keyword first, then a placeholder condition variable and braces in the default
                // colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "while";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "($MyVariable) {\n\n}";
                else _ActiveDocument._TextArea.SelectedText = "($MyVariable)\n{\n\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        private void linkLabel_PHP_switch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // A leading newline starts the switch on a fresh line; the keyword goes in the
                // keyword colour, then the body with two cases and a default in the default
                // colour.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_Keywords_Color;
                _ActiveDocument._TextArea.SelectedText = "\nswitch";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                if (_CodingStyle_BracketInLine)
                    _ActiveDocument._TextArea.SelectedText = "($variable) {\n case 1 :  ; break;\n case 2 :  ; break;\n default :  ; break;\n}";
                else _ActiveDocument._TextArea.SelectedText = "($variable)\n{\n case 1 :  ; break;\n case 2 :  ; break;\n default :  ; break;\n}";
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Two paths: with four or more stored entries it draws an icon and tooltip for each of the
        /// first four slots; with fewer it looks for installed browsers, pads the list to four and
        /// calls itself once to draw them.
        /// </summary>
        public void _Update_BrowsersChoice()
        {
            if (_BrowsersChoice_Array.Count >= 4)
            {
                // The loop walks every entry, but only indices 0 to 3 have a picture box, so a
                // fifth or later entry is read and then ignored.
                for (int i = 0; i < _BrowsersChoice_Array.Count; i++)
                {
                    string currentBrowserPath = _BrowsersChoice_Array[i].ToString();
                    // The browser is recognised by the lower-cased end of its path. Type 0 means
                    // not recognised, and that includes the "default" filler entries, which get
                    // the default icon; codes run 1, 2, 3 and 5, and the branches below match
                    // those same values.
                    int BrowserType = 0;
                    if (currentBrowserPath.ToLower().EndsWith("iexplore.exe")) BrowserType = 1;
                    else if (currentBrowserPath.ToLower().EndsWith("firefox.exe")) BrowserType = 2;
                    else if (currentBrowserPath.ToLower().EndsWith("opera.exe")) BrowserType = 3;
                    else if (currentBrowserPath.ToLower().EndsWith("safari.exe")) BrowserType = 5;

                    // Each index maps to one picture box; the four branches are the same apart
                    // from the box they set.
                    if (i == 0)
                    {
                        if (BrowserType == 1)
                            pictureBox_BrowserChoice_1.Image = pictureBox_BrowserChoiceImage_IE.Image;
                        else if (BrowserType == 2)
                            pictureBox_BrowserChoice_1.Image = pictureBox_BrowserChoiceImage_Firefox.Image;
                        else if (BrowserType == 3)
                            pictureBox_BrowserChoice_1.Image = pictureBox_BrowserChoiceImage_Opera.Image;
                        else if (BrowserType == 5)
                            pictureBox_BrowserChoice_1.Image = pictureBox_BrowserChoiceImage_Safari.Image;
                        else pictureBox_BrowserChoice_1.Image = pictureBox_BrowserChoiceImage_Default.Image;
                    }
                    else if (i == 1)
                    {
                        if (BrowserType == 1)
                            pictureBox_BrowserChoice_2.Image = pictureBox_BrowserChoiceImage_IE.Image;
                        else if (BrowserType == 2)
                            pictureBox_BrowserChoice_2.Image = pictureBox_BrowserChoiceImage_Firefox.Image;
                        else if (BrowserType == 3)
                            pictureBox_BrowserChoice_2.Image = pictureBox_BrowserChoiceImage_Opera.Image;
                        else if (BrowserType == 5)
                            pictureBox_BrowserChoice_2.Image = pictureBox_BrowserChoiceImage_Safari.Image;
                        else pictureBox_BrowserChoice_2.Image = pictureBox_BrowserChoiceImage_Default.Image;
                    }
                    else if (i == 2)
                    {
                        if (BrowserType == 1)
                            pictureBox_BrowserChoice_3.Image = pictureBox_BrowserChoiceImage_IE.Image;
                        else if (BrowserType == 2)
                            pictureBox_BrowserChoice_3.Image = pictureBox_BrowserChoiceImage_Firefox.Image;
                        else if (BrowserType == 3)
                            pictureBox_BrowserChoice_3.Image = pictureBox_BrowserChoiceImage_Opera.Image;
                        else if (BrowserType == 5)
                            pictureBox_BrowserChoice_3.Image = pictureBox_BrowserChoiceImage_Safari.Image;
                        else pictureBox_BrowserChoice_3.Image = pictureBox_BrowserChoiceImage_Default.Image;
                    }
                    else if (i == 3)
                    {
                        if (BrowserType == 1)
                            pictureBox_BrowserChoice_4.Image = pictureBox_BrowserChoiceImage_IE.Image;
                        else if (BrowserType == 2)
                            pictureBox_BrowserChoice_4.Image = pictureBox_BrowserChoiceImage_Firefox.Image;
                        else if (BrowserType == 3)
                            pictureBox_BrowserChoice_4.Image = pictureBox_BrowserChoiceImage_Opera.Image;
                        else if (BrowserType == 5)
                            pictureBox_BrowserChoice_4.Image = pictureBox_BrowserChoiceImage_Safari.Image;
                        else pictureBox_BrowserChoice_4.Image = pictureBox_BrowserChoiceImage_Default.Image;
                    }
                }
                // Tooltips show the full stored path, or the word default for a filler slot; these
                // four lookups rely on the count check above, which guarantees indices 0 to 3
                // exist.
                toolTip1.SetToolTip(pictureBox_BrowserChoice_1, _BrowsersChoice_Array[0].ToString());
                toolTip1.SetToolTip(pictureBox_BrowserChoice_2, _BrowsersChoice_Array[1].ToString());
                toolTip1.SetToolTip(pictureBox_BrowserChoice_3, _BrowsersChoice_Array[2].ToString());
                toolTip1.SetToolTip(pictureBox_BrowserChoice_4, _BrowsersChoice_Array[3].ToString());
            }
            else
            {
                // Fallback when the list has fewer than four entries: look for each browser under
                // Program Files in a fixed order and append the ones that exist after any entries
                // already in the list.
                string PF_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
                if (Directory.Exists(PF_path))
                {
                    if (File.Exists(PF_path + "/Internet Explorer/iexplore.exe"))
                    {
                        _BrowsersChoice_Array.Add(PF_path + "/Internet Explorer/iexplore.exe");
                    }
                    if (File.Exists(PF_path + "/Mozilla Firefox/firefox.exe"))
                    {
                        _BrowsersChoice_Array.Add(PF_path + "/Mozilla Firefox/firefox.exe");
                    }
                    // The existence check uses Opera.exe while the stored path uses opera.exe; the
                    // lower-cased suffix match above recognises either spelling.
                    if (File.Exists(PF_path + "/Opera/Opera.exe"))
                    {
                        _BrowsersChoice_Array.Add(PF_path + "/Opera/opera.exe");
                    }
                    if (File.Exists(PF_path + "/Safari/Safari.exe"))
                    {
                        _BrowsersChoice_Array.Add(PF_path + "/Safari/Safari.exe");
                    }
                    // Pads up to four entries with the word default. Example: an empty list where
                    // only Firefox is installed becomes the Firefox path followed by three default
                    // entries.
                    for (int i = _BrowsersChoice_Array.Count; i < 4; i++)
                    {
                        _BrowsersChoice_Array.Add("default");
                    }
                }
                // The recursive call only happens after padding has brought the count to four, so
                // it runs at most once. If the Program Files folder does not exist, nothing is
                // added, the call is skipped, and icons and tooltips stay as they were.
                if (_BrowsersChoice_Array.Count >= 4) _Update_BrowsersChoice();
            }
        }

        private void label_BrowsersList_Show_Click(object sender, System.EventArgs e)
        {
            // Opens the browser choice panel; the icon clicks and a click on the panel itself
            // close it again.
            panel_BrowsersChoice.Visible = true;
        }

        private void panel_BrowsersChoice_MouseLeave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A document that has never been saved has no path and cannot be opened in a browser, so
        /// nothing is launched in that case.
        /// </summary>
        private void pictureBox_BrowserChoice_1_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null && _ActiveDocument._Path != null)
            {
                // A default filler entry is not an executable path, so File.Exists is normally
                // false and the click does nothing except close the panel.
                if (File.Exists(_BrowsersChoice_Array[0].ToString()))
                {
                    Process.Start(_BrowsersChoice_Array[0].ToString(), "file://localhost/" +
                        _ActiveDocument._Path.Replace(" ","%20").Replace("\\", "/"));
                }
            }
            // Closes the choice panel whether or not a browser was launched.
            panel_BrowsersChoice_Click(null, null);
        }

        /// <summary>
        /// Same launch path as the first icon, using slot 1 of the browser list.
        /// </summary>
        private void pictureBox_BrowserChoice_2_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null && _ActiveDocument._Path != null)
            {
                // This indexing relies on the list holding at least two entries, which the update
                // routine tries to guarantee by padding to four.
                if (File.Exists(_BrowsersChoice_Array[1].ToString()))
                {
                    Process.Start(_BrowsersChoice_Array[1].ToString(), "file://localhost/" +
                        _ActiveDocument._Path.Replace(" ", "%20").Replace("\\", "/"));
                }
            }
            panel_BrowsersChoice_Click(null, null);
        }

        /// <summary>
        /// Same launch path as the first icon, using slot 2 of the browser list.
        /// </summary>
        private void pictureBox_BrowserChoice_3_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null && _ActiveDocument._Path != null)
            {
                if (File.Exists(_BrowsersChoice_Array[2].ToString()))
                {
                    Process.Start(_BrowsersChoice_Array[2].ToString(), "file://localhost/" +
                        _ActiveDocument._Path.Replace(" ", "%20").Replace("\\", "/"));
                }
            }
            panel_BrowsersChoice_Click(null, null);
        }

        /// <summary>
        /// Same launch path as the first icon, using slot 3 of the browser list.
        /// </summary>
        private void pictureBox_BrowserChoice_4_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null && _ActiveDocument._Path != null)
            {
                if (File.Exists(_BrowsersChoice_Array[3].ToString()))
                {
                    Process.Start(_BrowsersChoice_Array[3].ToString(), "file://localhost/" +
                        _ActiveDocument._Path.Replace(" ", "%20").Replace("\\", "/"));
                }
            }
            panel_BrowsersChoice_Click(null, null);
        }

        private void linkLabel_BrowsersChoice_set_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The list is passed by ref so the dialog can change the stored browser paths; once
            // the dialog closes, the icons and tooltips are rebuilt from the new list, padded
            // again if it holds fewer than four entries.
            BrowsersChoice_Set_Form window = new BrowsersChoice_Set_Form(ref _BrowsersChoice_Array);
            window.ShowDialog();
            _Update_BrowsersChoice();
        }

        private void panel_BrowsersChoice_Click(object sender, System.EventArgs e)
        {
            // Only hides the panel; the icon handlers also call this with null arguments, which is
            // fine because sender and e are not read.
            if (panel_BrowsersChoice.Visible) { panel_BrowsersChoice.Visible = false; }
        }

        private void pictureBox_PanelLeftHide_Click(object sender, System.EventArgs e)
        {
            // Flips the left panel between hidden and shown by passing the opposite of the current
            // flag to the setter.
            if (_LeftPanelHide)
                _Set_LeftPanelHide(false);
            else _Set_LeftPanelHide(true);
        }

        /// <summary>
        /// A second control with the same toggle, so either one can show or hide the left panel.
        /// </summary>
        private void pictureBox_Hide_LeftPanelArrow2_Click(object sender, System.EventArgs e)
        {
            if (_LeftPanelHide)
                _Set_LeftPanelHide(false);
            else _Set_LeftPanelHide(true);
        }

        private void pictureBox_Inserts_Text_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The insert-text dialog writes into the live text area and is placed at the
                // screen position of the embedded browser, converted from the middle panel's
                // coordinates.
                Inserts_InsertText_Form window = new Inserts_InsertText_Form(_Language, _ActiveDocument._TextArea,
                    _UI_syntaxColors,panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));
                window.ShowDialog();
                // After the modal dialog closes, the browser preview is refreshed so the inserted
                // text shows up.
                button_BrowserRefresh_Click(null, null);
            }
        }

        private void pictureBox_Inserts_Link_Click(object sender, System.EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Same setup as the insert-text dialog: it writes into the active text area and
                // opens at the browser control's screen position.
                Inserts_InsertLink_Form window = new Inserts_InsertLink_Form(_Language, _ActiveDocument._TextArea,
                    _UI_syntaxColors, panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));
                window.ShowDialog();
                // Refreshes the preview after the link dialog closes, even if nothing was
                // inserted.
                button_BrowserRefresh_Click(null, null);
            }
        }
    }
}
