/*
 * Holds the main window's handlers for the XHTML 2, XForms, XFrames and Ruby palettes, the XForms
 * function and DOM event lists, the preview pane and the insert dialogs. Most palette buttons
 * check that a document is open, then pass either one complete tag or an opening and closing tag
 * pair, with the active document's text area, to the FENRORIX_Web_Editors insert helpers. The
 * XForms function list uses _GetXFormsFunctionDescription twice: selecting an entry shows its
 * signature in a help popup, and double-clicking inserts the call at the caret. Clicking in the
 * preview browser parses the clicked element's opening tag into attribute name and value pairs for
 * a list view. The insert dialogs edit the text area modally and then refresh the preview.
 */
using System;
using System.Xml.XPath;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Xml.Serialization;

using FENRORIX.WinForms.WebEditors;

namespace FENRORIX
{
    #region Dormeza_Web_Editor_Form CLASS



    //###########################################################################################
    //         CLASS  -  Dormeza_Web_Editor_Form            CLASS  -  Dormeza_Web_Editor_Form           
    //###########################################################################################
    //         CLASS  -  Dormeza_Web_Editor_Form            CLASS  -  Dormeza_Web_Editor_Form           
    //###########################################################################################
    //         CLASS  -  Dormeza_Web_Editor_Form            CLASS  -  Dormeza_Web_Editor_Form           
    //###########################################################################################
    //         CLASS  -  Dormeza_Web_Editor_Form            CLASS  -  Dormeza_Web_Editor_Form           
     
    /// <summary>
    /// Représente la fenêtre principale du programme Dormeza Web Editor
    /// </summary>
    public partial class Dormeza_Web_Editor_Form : Form
    {


        #region DOCUMENTS KeyButtons Events






        private void fenroRix_Button_XHTML2_section_Click(object sender, EventArgs e)
        {
            // Each palette handler does nothing while no document is open, because _ActiveDocument
            // is the only route to a text area; a click with no document open is silently ignored.
            if (_ActiveDocument != null)
            {
                // The surround helper takes the opening tag first and the closing tag second,
                // followed by the target text area; swapping the two strings would reverse the
                // emitted pair.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<section>",
                  "</section>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_separator_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Empty elements such as this one go through the single-string helper instead of
                // the surround helper, because there is no closing tag to pair with.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(
                      "<separator />",
                      _ActiveDocument._TextArea);
            }
        }

    

        private void fenroRix_Button_XHTML2_h_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<h>",
                  "</h>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_listener_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The listener is emitted with fixed sample values for event, observer and
                // handler; the user edits them after insertion.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(
                      "<listener event=\"click\" observer=\"button1\" handler=\"#clicked\"/>",
                      _ActiveDocument._TextArea);
            }
        }





    
        private void fenroRix_Button_XHTML2_XForms_model_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The model element opens the XForms declarative part; instance, bind and
                // submission from the buttons below are meant to be placed inside it.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<model>",
                  "</model>",
                    _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_instance_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<instance>",
                  "</instance>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_bind_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Bind is a self-closing element, so it uses the single-string helper; nodeset and
                // id are left empty for the user to fill in.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(
                      "<bind nodeset=\"\" id=\"\"/>",
                      _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_submission_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The submission element comes with a preset action and a get method, and only the
                // id is left empty.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(
                      "<submission id=\"\" action=\"submit.php\" method=\"get\"/>",
                      _ActiveDocument._TextArea);
            }
        }





      

        private void fenroRix_Button_XHTML_XForms_data_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The empty xmlns attribute on data resets the default namespace for the instance
                // data written inside it.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<data xmlns=\"\">",
                  "</data>",
                  _ActiveDocument._TextArea);
            }
        }


        private void fenroRix_Button_XHTML2_XForms_input_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Form controls such as input, textarea, secret and select are emitted with an
                // empty ref attribute for the bound node's path.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<input ref=\"\">",
                  "</input>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_submit_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<submit submission=\"\">",
                  "</submit>",
                  _ActiveDocument._TextArea);
            }

        }

        private void fenroRix_Button_XHTML2_XForms_textarea_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<textarea ref=\"\">",
                  "</textarea>",
                  _ActiveDocument._TextArea);
            }

        }

        private void fenroRix_Button_XHTML2_XForms_label_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<label>",
                  "</label>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_upload_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Upload carries both ref and mediatype, each empty, in its opening tag.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<upload ref=\"\" mediatype=\"\">",
                  "</upload>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_secret_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<secret ref=\"\">",
                  "</secret>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_group_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<group ref=\"\">",
                  "</group>",
                  _ActiveDocument._TextArea);
            }
        }


        private void fenroRix_Button_XHTML2_XForms_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<item>",
                  "</item>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_select_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<select ref=\"\">",
                  "</select>",
                  _ActiveDocument._TextArea);
            }

        }

        private void fenroRix_Button_XHTML2_XForms_select1_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<select1 ref=\"\">",
                  "</select1>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_choices_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<choices>",
                  "</choices>",
                  _ActiveDocument._TextArea);
            }
        }




        private void fenroRix_Button_XHTML2_XForms_trigger_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<trigger ref=\"\">",
                  "</trigger>",
                  _ActiveDocument._TextArea);
            }
        }


        private void fenroRix_Button_XHTML2_XForms_filename_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<filename ref=\"\">",
                  "</filename>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_output_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<output ref=\"\" mediatype=\"\">",
                  "</output>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_range_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<range ref=\"\" start=\"-2.0\" end=\"2.0\" step=\"0.5\">",
                  "</range>",
                  _ActiveDocument._TextArea);
            }
        }







        private void fenroRix_Button_XHTML2_XForms_switch_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Switch and case are inserted as separate bare pairs; the case id and the toggle
                // that targets it are added by hand.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<switch>",
                  "</switch>",
                  _ActiveDocument._TextArea);
            }

        }

        private void fenroRix_Button_XHTML2_XForms_case_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<case>",
                  "</case>",
                  _ActiveDocument._TextArea);
            }

        }











        private void fenroRix_Button_XHTML2_XForms_alert_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<alert>",
                  "</alert>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_help_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<help>",
                  "</help>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_hint_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<hint>",
                  "</hint>",
                  _ActiveDocument._TextArea);
            }
        }




        private void fenroRix_Button_XHTML2_XForms_action_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Action, reset and prompt use the ev: prefix, so the document must bind that
                // prefix to a namespace for the inserted markup to be namespace-well-formed XML.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<action ev:event=\"\">",
                  "</action>",
                  _ActiveDocument._TextArea);
            }
        }







        private void fenroRix_Button_XHTML2_XForms_reset_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Reset is the only action element here that goes through the single-string
                // helper, as a self-closing tag.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(
                      "<reset ev:event=\"\"/>",
                      _ActiveDocument._TextArea);
            }
        }



        private void fenroRix_Button_XHTML2_XForms_load_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<load>",
                  "</load>",
                  _ActiveDocument._TextArea);
            }
        }






        private void fenroRix_Button_XHTML2_XForms_send_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<send submission=\"\">",
                  "</send>",
                  _ActiveDocument._TextArea);
            }
        }
















        private void fenroRix_Button_XHTML2_XForms_insert_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<insert nodeset=\"\" position=\"after\" at=\"\">",
                  "</insert>",
                  _ActiveDocument._TextArea);
            }
        }





        private void fenroRix_Button_XHTML2_XForms_delete_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<delete nodeset=\"\" at=\"\">",
                  "</delete>",
                  _ActiveDocument._TextArea);
            }
        }





        private void fenroRix_Button_XHTML2_XForms_copy_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<copy ref=\"\">",
                  "</copy>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_toggle_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<toggle case=\"\">",
                  "</toggle>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_message_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Message defaults to the modal level in its opening tag.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<message level=\"modal\">",
                  "</message>",
                  _ActiveDocument._TextArea);
            }
        }




        private void fenroRix_Button_XHTML2_XForms_setfocus_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<setfocus control=\"\">",
                  "</setfocus>",
                  _ActiveDocument._TextArea);
            }
        }


        private void fenroRix_Button_XHTML2_XForms_setindex_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<setindex index=\"\">",
                  "</setindex>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_setvalue_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<setvalue bind=\"\">",
                  "</setvalue>",
                  _ActiveDocument._TextArea);
            }
        }
        private void fenroRix_Button_XHTML2_XForms_itemset_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<itemset nodeset=\"\">",
                  "</itemset>",
                  _ActiveDocument._TextArea);
            }
        }



        private void fenroRix_Button_XHTML2_XForms_value_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<value>",
                  "</value>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_dispatch_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<dispatch target=\"\">",
                  "</dispatch>",
                  _ActiveDocument._TextArea);
            }
        }
        private void fenroRix_Button_XHTML2_XForms_rebuild_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rebuild>",
                  "</rebuild>",
                  _ActiveDocument._TextArea);
            }
        }



        private void fenroRix_Button_XHTML2_XForms_recalculate_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<recalculate>",
                  "</recalculate>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_repeat_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<repeat nodeset=\"\" id=\"\">",
                  "</repeat>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_revalidate_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<revalidate>",
                  "</revalidate>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_refresh_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<refresh>",
                  "</refresh>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_prompt_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<prompt ev:event=\"\">",
                  "</prompt>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML2_XForms_extension_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<extension>",
                  "</extension>",
                  _ActiveDocument._TextArea);
            }
        }



        private void fenroRix_Button_XHTML2_XForms_mediatype_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<mediatype type=\"\">",
                  "</mediatype>",
                  _ActiveDocument._TextArea);
            }
        }

        #endregion





        #region DOCUMENTS KeyButtons_ALL Events






        /// <summary>
        /// Inserts the selected XForms function at the caret. The signature from
        /// _GetXFormsFunctionDescription is cut after its first space to drop the return type, and
        /// the caret is then placed just before the closing parenthesis. For "number avg(node-set)"
        /// the space is at index 6, Remove(0, 7) leaves "avg(node-set)" (13 characters), and the
        /// caret ends at start + 12, before the ")". An entry whose description is null, or a
        /// non-if signature without a space, inserts nothing.
        /// </summary>
        private void listBox_XForms_Functions_DoubleClick(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                string strInsert = null;
                if (listBox_XForms_Functions.SelectedItem != null)
                {
                    strInsert = _GetXFormsFunctionDescription(listBox_XForms_Functions.SelectedItem.ToString());
                    if (strInsert != null)
                    {
                        int iPos;
                        int iSelection;

                        // The if() description has no return type in front, so its first space
                        // falls inside the argument list. Stripping up to that space would leave
                        // "string, string)", so this entry is inserted whole.
                        if (!strInsert.StartsWith("if("))
                        {
                            if (strInsert.Contains(" "))
                            {
                                iPos = strInsert.IndexOf(' ');
                                if (iPos != -1)
                                {
                                    strInsert = strInsert.Remove(0, iPos + 1);
                                    iSelection = _ActiveDocument._TextArea.SelectionStart;
                                    // Collapsing the selection to zero length makes the
                                    // SelectedText assignment below insert at the caret instead of
                                    // replacing any text the user had selected.
                                    _ActiveDocument._TextArea.Select(iSelection, 0);
                                    // The color is set on the empty selection before the text goes
                                    // in, so the inserted function name takes the default HTML
                                    // text color instead of the color of the neighbouring markup.
                                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                                    _ActiveDocument._TextArea.SelectedText = strInsert;
                                    // Subtracting 1 from the inserted length leaves the caret
                                    // inside the final parenthesis. For "now()" that is between
                                    // "(" and ")", ready for arguments.
                                    _ActiveDocument._TextArea.Select(iSelection + strInsert.Length - 1, 0);
                                    _ActiveDocument._TextArea.Focus();
                                }
                            }
                        }
                        else
                        {
                            // Same insertion sequence as the branch above, but with the unstripped
                            // if(...) text. For "if(boolean, string, string)" (27 characters) the
                            // caret lands at start + 26, before the closing ")".
                            iSelection = _ActiveDocument._TextArea.SelectionStart;
                            _ActiveDocument._TextArea.Select(iSelection, 0);
                            _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                            _ActiveDocument._TextArea.SelectedText = strInsert;
                            _ActiveDocument._TextArea.Select(iSelection + strInsert.Length - 1, 0);
                            _ActiveDocument._TextArea.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the selected DOM event name verbatim at the caret in the default text color.
        /// Unlike the function list, nothing is stripped and the caret is not repositioned after
        /// the insertion.
        /// </summary>
        private void listBox_XML_DOM_Events_DoubleClick(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                string strInsert = null;
                if (listBox_XML_DOM_Events.SelectedItem != null)
                {
                    strInsert = listBox_XML_DOM_Events.SelectedItem.ToString();
                    if (strInsert != null)
                    {
                        int iSelection = _ActiveDocument._TextArea.SelectionStart;
                        _ActiveDocument._TextArea.Select(iSelection, 0);
                        _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                        _ActiveDocument._TextArea.SelectedText = strInsert;
                        _ActiveDocument._TextArea.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the selected function's signature in a popup whenever the list selection changes.
        /// Entries without a description in _GetXFormsFunctionDescription show nothing.
        /// </summary>
        private void listBox_XForms_Functions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_XForms_Functions.SelectedItem != null)
            {
                string strInfos = _GetXFormsFunctionDescription(listBox_XForms_Functions.SelectedItem.ToString());
                if (strInfos != null)
                {
                    // The popup position adds the list's offset inside its container to
                    // panel_Left's location. The vertical coordinate also adds the XHTML tab
                    // page's top, so the popup lines up with the list's top-left corner in form
                    // coordinates.
                    _ShowHelpPopup(
                      strInfos,
                      listBox_XForms_Functions.Left + panel_Left.Location.X,
                      listBox_XForms_Functions.Top + panel_Left.Location.Y + tabPage_XHTML.Top);
                }
            }
        }


      

        #endregion Evenements concernants tous les documents ouverts

        #region DOCUMENTS KeyButtons_ALL Methods

        /// <summary>
        /// Maps a list entry, written as the function name followed by "()", to a signature string
        /// laid out as "return-type name(arguments)", with "?" marking optional arguments. Matching
        /// is exact and case-sensitive. The double-click handler depends on the single space
        /// between the return type and the name, and on if() being the only entry without a return
        /// type.
        /// </summary>
        public string _GetXFormsFunctionDescription(string strFunction)
        {
            string strReturn = null;

            switch (strFunction)
            {
                case "boolean-from-string()":
                    strReturn = "boolean boolean-from-string(string)";
                    break;
                // This is the only signature without a leading return type, and
                // listBox_XForms_Functions_DoubleClick checks for the "if(" prefix because of it.
                case "if()":
                    strReturn = "if(boolean, string, string)";
                    break;
                case "avg()":
                    strReturn = "number avg(node-set)";
                    break;
                case "min()":
                    strReturn = "number min(node-set)";
                    break;
                case "max()":
                    strReturn = "number max(node-set)";
                    break;

                case "count-non-empty()":
                    strReturn = "number count-non-empty(node-set)";
                    break;
                case "index()":
                    strReturn = "number index(string)";
                    break;
                case "power()":
                    strReturn = "number power(number, number)";
                    break;
                case "luhn()":
                    strReturn = "boolean luhn(string?)";
                    break;
                case "random()":
                    strReturn = "number random(boolean?)";
                    break;

                case "property()":
                    strReturn = "string property(string)";
                    break;
                case "encode()":
                    strReturn = "string encode(string, string?)";
                    break;
                case "decode()":
                    strReturn = "string decode(string, string?)";
                    break;
                case "digest()":
                    strReturn = "string digest(string, string, string?)";
                    break;
                case "hmac()":
                    strReturn = "string hmac(string, string, string, string?)";
                    break;
                // Zero-argument functions keep their empty parentheses, so the double-click caret
                // rule puts the caret between them.
                case "now()":
                    strReturn = "string now()";
                    break;
                case "days-from-date()":
                    strReturn = "number days-from-date(string)";
                    break;

                case "days-to-date()":
                    strReturn = "string days-to-date(number)";
                    break;
                case "seconds-from-dateTime()":
                    strReturn = "number seconds-from-dateTime(string)";
                    break;
                case "seconds-to-dateTime()":
                    strReturn = "string seconds-to-dateTime(number)";
                    break;
                case "local-date()":
                    strReturn = "string local-date()";
                    break;
                case "local-dateTime()":
                    strReturn = "string local-dateTime()";
                    break;
                case "seconds()":
                    strReturn = "number seconds(string)";
                    break;
                case "months()":
                    strReturn = "number months(string)";
                    break;

                case "instance()":
                    strReturn = "node-set instance(string?)";
                    break;
                case "current()":
                    strReturn = "node-set current()";
                    break;
                case "choose()":
                    strReturn = "object choose(boolean, object, object)";
                    break;
                case "id()":
                    strReturn = "node-set id(object, node-set?)";
                    break;
                case "event()":
                    strReturn = "object event(string)";
                    break;
                // Unknown names return null, and both list handlers test for null and then skip
                // the popup or the insertion.
                default:
                    strReturn = null;
                    break;
            }
            return strReturn;
        }




        


        #endregion



        #region Keys events


       

        #endregion



        #region FORMS KeyButtons Events

        /// <summary>
        /// Opens the XFrames wizard on the active document's text area as a modal dialog. Forms
        /// shown with ShowDialog are not disposed when they close, so the wizard is disposed
        /// explicitly once ShowDialog returns.
        /// </summary>
        private void fenroRix_Button_XFrames_Wizard_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                Insert_XFrames_Form Insert_Template = new Insert_XFrames_Form(_ActiveDocument._TextArea);



                Insert_Template.ShowDialog();
                if (Insert_Template != null) Insert_Template.Dispose();
            }
        }

        private void fenroRix_Button_XForms_frames_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The frames root is emitted with an empty title attribute; head, title, style,
                // row, column and frame follow as separate buttons.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<frames title=\"\">",
                  "</frames>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_head_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<head>",
                  "</head>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_title_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<title>",
                  "</title>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_style_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<style>",
                  "</style>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_row_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<row id=\"\">",
                  "</row>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_column_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<column id=\"\">",
                  "</column>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XForms_frame_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // A frame gets an empty id and an empty source in its opening tag.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<frame id=\"\" source=\"\">",
                  "</frame>",
                  _ActiveDocument._TextArea);
            }
        }



        private void fenroRix_Button_XHTML_Ruby_ruby_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The ruby buttons emit bare pairs: ruby as the container, rbc and rtc as base and
                // text containers, and rb, rt and rp inside them.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<ruby>",
                  "</ruby>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_Ruby_rbc_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rbc>",
                  "</rbc>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_Ruby_rtc_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rtc>",
                  "</rtc>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_Ruby_rb_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rb>",
                  "</rb>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_Ruby_rt_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rt>",
                  "</rt>",
                  _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_XHTML_Ruby_rp_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(
                  "<rp>",
                  "</rp>",
                  _ActiveDocument._TextArea);
            }
        }




        #endregion

        #region FORMS KeyButtons_ALL Events

        private void panel_BrowsersChoice_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reuses the main color-code button's handler, passing null for sender and event args, so
        /// the favorites palette and the main button behave the same.
        /// </summary>
        private void fenroRix_Button_Favorites_ColorPicker_Click(object sender, EventArgs e)
        {
            button_ColorCode_Click(null, null);
        }

        /// <summary>
        /// The favorites li button forwards to the main HTML li handler with null arguments.
        /// </summary>
        private void fenroRix_Button_Favorite_li_Click(object sender, EventArgs e)
        {
            fenroRix_Button_HTML_li_Click(null, null);
        }

        private void panel_BrowserMiddle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the preview attribute list for the element clicked in the preview browser. Only
        /// the text up to the first "&gt;" of the element's OuterHtml is used. The tag name is
        /// dropped, a style attribute is pulled out first, and the rest is split into name=value
        /// pieces. For &lt;DIV id="a" style="color:red" class=box&gt; the list gets style →
        /// "color:red", id → "a" and class → box, with quotes kept in the values.
        /// </summary>
        private void axWebBrowser1_Document_Click(object sender, HtmlElementEventArgs e)
        {
            // The left panel is hidden on any preview click when _LeftPanelHide is set, even if no
            // document is open.
            if (_LeftPanelHide) _Hide_LeftPanel();

            if (_ActiveDocument != null)
            {
                // Attribute inspection runs only while both _LPEC_enabled and _LPEC_can_show are
                // true.
                if (_LPEC_enabled && _LPEC_can_show)
                {
                    // The mouse position from HtmlElementEventArgs is in the document's client
                    // coordinates, which is what GetElementFromPoint takes.
                    HtmlElement hel_Current = axWebBrowser1.Document.GetElementFromPoint(e.MousePosition);
                    // The list is cleared first, so an element without attributes leaves it empty
                    // instead of showing the previous element's values.
                    listView_Left_Preview_Tools_Attributes.Items.Clear();

                    string strId = hel_Current.Id;
                    bool hadOneValue = false;

                    ArrayList aryLines = new ArrayList();
                    string line;
                    string elementName;

                    // The tag label is set before any parsing, so it shows the tag name even when
                    // the element has no attributes.
                    label_LeftPanel_Preview_Tools_Tag.Text = "<" + hel_Current.TagName + ">";

                    int iPos = -1;
                    int iPos2 = -1;
                    aryLines = new ArrayList();
                    line = null;
                    elementName = null;
                    string test = hel_Current.OuterHtml; 
                    // Cutting at the first ">" keeps only the opening tag. Child elements and text
                    // in OuterHtml would otherwise be parsed as attributes.
                    if (test.Contains(">"))
                    {
                    	test=test.Substring(0,test.IndexOf(">"));
                    }
                    // A self-closing tag ends in "/" after the cut; removing it keeps the slash
                    // out of the last attribute's value.
                    if (test.EndsWith("/")) {
                    	test = test.Substring(0, test.Length - 1).TrimEnd();
                    }
                    // An opening tag without a space has no attributes, so nothing else happens
                    // and the list stays empty. Otherwise everything up to and including the first
                    // space, which is the tag name, is removed.
                    if (test.StartsWith("<") && test.Contains(" ")) {
                    	iPos = -1;
                    	iPos2 = -1;
                        iPos = test.IndexOf(" ");
                        test = test.Remove(0, iPos + 1);
                        if (test != null)
                        {
                            if (test.Contains("style=\""))
                            {
                                // The value search starts at iPos + 7, the length of `style="`, so
                                // the opening quote is skipped and iPos2 finds the closing quote.
                                // The whole `style="..."` slice, quotes included, is stored and
                                // removed from the text. If no closing quote is found, the style
                                // text is left for the general loop below.
                                iPos = test.IndexOf("style=\"");
                                iPos2 = test.IndexOf("\"", iPos + 7);
                                if (iPos2 != -1 && iPos != -1)
                                {
                                    aryLines.Add(test.Substring(iPos, (iPos2 - iPos) + 1));
                                    test = test.Remove(iPos, (iPos2 - iPos) + 1);
                                }
                            }
                            if (test != null)
                            {
                                if (test.Contains("="))
                                {
                                    while (test != null)
                                    {
                                        // Each pass splits off one attribute from the front of the
                                        // remaining text. With `id="a"  class=box`, the first pass
                                        // finds "=" at 2 and the closing quote at 5, keeps
                                        // `id="a"` and leaves `  class=box`.
                                        iPos = test.IndexOf("=");
                                        // The loop stops when no "=" remains or when "=" is the
                                        // last character, since a name with nothing after its "="
                                        // has no value to read.
                                        if (iPos == -1 || iPos == test.Length - 1)
                                        {
                                            break;
                                        }
                                        // A quoted value ends at the next quote, and an unquoted
                                        // value ends at the next space. The iPos + 2 guard keeps
                                        // the quote search start inside the string; a lone quote
                                        // at the very end falls back to the space search.
                                        if (test[iPos + 1] == '"' && iPos + 2 < test.Length)
                                            iPos2 = test.IndexOf('"', iPos + 2);
                                        else
                                            iPos2 = test.IndexOf(" ", iPos + 1);

                                        // With no terminator found, the rest of the text is taken
                                        // as the last attribute. In the example, `  class=box` has
                                        // "=" at 7 and no later space, so "class=box" is added and
                                        // the loop ends.
                                        if (iPos2 == -1)
                                        {
                                            aryLines.Add(test.TrimEnd().TrimStart());
                                            break;
                                        }
                                        // The slice includes the terminator at iPos2: the closing
                                        // quote stays in a quoted value, and the trailing space of
                                        // an unquoted one is trimmed off.
                                        line = test.Substring(0, iPos2 + 1).TrimEnd().TrimStart();
                                        aryLines.Add(line);
                                        test = test.Remove(0, iPos2 + 1);
                                    }
                                }
                            }
                        }
                        if (aryLines.Count > 0)
                        {
                            // Every stored piece contains "=": the style slice starts with
                            // `style=`, and the loop only stores text in which it has just found
                            // "=". So IndexOf("=") below never returns -1.
                            foreach (string elements in aryLines.ToArray())
                            {
                                elementName = elements.Substring(0, elements.IndexOf("=")).TrimEnd();
                                string elementValue = elements.Remove(0, elements.IndexOf("=") + 1).TrimStart();
                                // The attribute name serves as both the item key and its text,
                                // with image index 0. The key is then used to look the item up
                                // again and attach the value as its second column.
                                listView_Left_Preview_Tools_Attributes.Items.Add(elementName, elementName, 0);
                                listView_Left_Preview_Tools_Attributes.Items[elementName].SubItems.Add(elementValue);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The multi-image dialog takes only the interface language and the last file-dialog path,
        /// so unlike the insert dialogs it opens even when no document is open.
        /// </summary>
        private void fenroRix_Button_Others_MultiImage_Click(object sender, EventArgs e)
        {
            MultiImage_Form frmMultiImage = new MultiImage_Form(_Language, _FileDialogPath);
            frmMultiImage.ShowDialog();
        }


        /// <summary>
        /// Opens the text insertion dialog modally on the active document's text area, passing the
        /// syntax colors and the browser's screen position. PointToScreen converts the browser's
        /// location inside panel_BrowserMiddle to screen coordinates. After the dialog closes, the
        /// preview is refreshed so it reflects any inserted markup.
        /// </summary>
        private void button_Inserts_Text_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                Inserts_InsertText_Form Insert_Template = new Inserts_InsertText_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                Insert_Template.ShowDialog();

                // The refresh runs after every close of the dialog, whether or not anything was
                // inserted.
                button_BrowserRefresh_Click(null, null);
            }
        }

        private void button_Inserts_Object_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Same sequence as the text dialog, with the object insertion form: modal dialog
                // on the text area, then a preview refresh.
                Inserts_InsertIObject_Form Insert_Template = new Inserts_InsertIObject_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                Insert_Template.ShowDialog();

                button_BrowserRefresh_Click(null, null);
            }
        }

        private void button_Inserts_Link_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                Inserts_InsertLink_Form Insert_Template = new Inserts_InsertLink_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                Insert_Template.ShowDialog();

                button_BrowserRefresh_Click(null, null);
            }
        }


        private void button_Inserts_Div_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The div and span dialogs follow the same pattern and refresh the preview once
                // they close.
                Inserts_InsertDiv_Form Insert_Template = new Inserts_InsertDiv_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                Insert_Template.ShowDialog();

                button_BrowserRefresh_Click(null, null);
            }
        }

        private void button_Inserts_Span_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                Inserts_InsertSpan_Form Insert_Template = new Inserts_InsertSpan_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                Insert_Template.ShowDialog();

                button_BrowserRefresh_Click(null, null);
            }
        }

        private void button_Inserts_Image_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The image dialog also receives the document's directory path, in addition to the
                // arguments the other insert dialogs take.
                Inserts_InsertImage_Form Insert_Template = new Inserts_InsertImage_Form(
                  _Language,
                  _ActiveDocument._TextArea,
                  _UI_syntaxColors,
                  panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location),
                  _ActiveDocument._DirectoryPath);

                Insert_Template.ShowDialog();

                button_BrowserRefresh_Click(null, null);
            }
        }



     

        private void pictureBox_PHP_FunctionSearch_Show_Click(object sender, EventArgs e)
        {
            // Each click flips the PHP function search panel between shown and hidden.
            if (panel_PHP_functions_Search.Visible) panel_PHP_functions_Search.Visible = false; else panel_PHP_functions_Search.Visible = true;
        }





        #endregion

        #region DORMEZA_HTML_COLORIZATION Events

       

        #endregion
    }
    #endregion
}
