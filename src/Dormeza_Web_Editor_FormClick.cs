/*
 * Click, double-click and key handlers of the main editor form that insert RSS and SMIL markup,
 * keep the recently opened file list and start an external SMIL module. Most insertion handlers
 * check _ActiveDocument first and ignore the click when no document is open. They then pass either
 * one finished tag string to FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus or an
 * opening and closing tag pair to its _surround variant, always with the active document's
 * _TextArea as the target. Attribute and keyword handlers skip that helper and write
 * SelectionColor and then SelectedText themselves, so the inserted text takes a syntax colour.
 * When a document opens, its path is merged into _RecentlyOpenedFiles_Array, and five link labels,
 * five menu items and five picture boxes are redrawn from the first five entries; the link labels
 * lead back into OpenFile.
 */
using System;
using System.IO;
using System.Media;
using System.Diagnostics;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        #region -------------- –ù–ï–ê–ö–¢–ò–í–ù–ò –ú–ï–ù–Æ –ò –†–ê–ú–ö–ò ---------------------

        /// <summary>
        /// The null check on _ActiveDocument guards each snippet handler, so with no open document
        /// the click does nothing and shows no message. The channel title is sent as two strings,
        /// the opening and the closing tag, rather than as one finished element.
        /// </summary>
        private void fenroRix_Button_RSS_title_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<title>";
                String strData2 = "</title>";

                // Both tag halves go to the helper together with the target _TextArea; this
                // handler does no colouring or cursor placement of its own.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Same pattern as the channel title: the tag pair goes to the surround helper, and no body
        /// text is supplied here.
        /// </summary>
        private void fenroRix_Button_RSS_ttl_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<ttl>";
                String strData2 = "</ttl>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// A whole element, placeholder address included, goes through the single-string helper
        /// instead of the surround one; the underscores mark the domain part to be replaced by
        /// hand.
        /// </summary>
        private void fenroRix_Button_RSS_webMaster_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<webMaster>webmaster@_____.com</webMaster>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Like the webMaster button, a complete element with a placeholder address goes through
        /// the single-string helper.
        /// </summary>
        private void fenroRix_Button_RSS_author_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<author>author@_____.com</author>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Item-level category sent as an opening and closing pair, with no domain attribute.
        /// </summary>
        private void fenroRix_Button_RSS_category_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<category>";
                String strData2 = "</category>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_comments_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<comments>";
                String strData2 = "</comments>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_description_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<description>";
                String strData2 = "</description>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// The enclosure element is self-closing and already carries all three attributes with
        /// sample values, a placeholder address, a length of 78645 and a video type, so the
        /// inserted text is complete markup that only needs its values edited.
        /// </summary>
        private void fenroRix_Button_RSS_enclosure_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<enclosure url=\"http://www._____.com/media/video.wmv\" length=\"78645\" type=\"video/wmv\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_guid_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<guid>";
                String strData2 = "</guid>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_link_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<link>";
                String strData2 = "</link>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_pubDate_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The "r" format gives the RFC 1123 pattern ddd, dd MMM yyyy HH:mm:ss GMT in the
                // invariant culture. The specifier itself does not convert time zones, so taking
                // UtcNow rather than Now is what makes the GMT suffix correct. The stamp is read
                // at click time, so each click inserts the current moment.
                String strData = "<pubDate>" + DateTime.UtcNow.ToString("r") + "</pubDate>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_RSS_source_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Only the opening half carries the url attribute, and the closing half is a plain
                // end tag, so the attribute travels inside the first argument to the surround
                // helper.
                String strData1 = "<source url=\"http://www.____.com\">";
                String strData2 = "</source>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Sends the same title pair as the channel-level title handler, through the same helper.
        /// </summary>
        private void fenroRix_Button_RSS_title_item_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<title>";
                String strData2 = "</title>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// SMIL document sections use the same pair-based insertion as the RSS tags above.
        /// </summary>
        private void fenroRix_Button_SMIL_body_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<body>";
                String strData2 = "</body>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_head_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<head>";
                String strData2 = "</head>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// The root smil element as an opening and closing pair; nothing here checks whether the
        /// document already has one.
        /// </summary>
        private void fenroRix_Button_SMIL_smil_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<smil>";
                String strData2 = "</smil>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// excl is a SMIL time container whose children play one at a time; its opening tag is sent
        /// with a space before the closing bracket.
        /// </summary>
        private void fenroRix_Button_SMIL_excl_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<excl >";
                String strData2 = "</excl>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// par is the SMIL container whose children play at the same time, inserted as a pair like
        /// excl and seq.
        /// </summary>
        private void fenroRix_Button_SMIL_par_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<par >";
                String strData2 = "</par>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// seq is the SMIL container whose children play one after another.
        /// </summary>
        private void fenroRix_Button_SMIL_seq_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<seq >";
                String strData2 = "</seq>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_priorityClass_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The opening tag already sets peers to stop, so the inserted container starts
                // with a concrete attribute value rather than an empty one.
                String strData1 = "<priorityClass peers=\"stop\">";
                String strData2 = "</priorityClass>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_a_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The link opening tag carries empty href, alt and target attributes for the user
                // to fill in, while the closing tag stays plain.
                String strData1 = "<a href=\"\" alt=\"\" target=\"\">";
                String strData2 = "</a>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_anchor_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<area href=\"\" shape=\"\" coords=\"\" alt=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_animate_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The values attribute is a semicolon-separated list, so 40;100;40 moves the width
                // from 40 up to 100 and back to 40.
                String strData = "<animate attributeName=\"width\" values=\"40;100;40\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_animateColor_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<animateColor attributeName=\"\" values=\"sRGB\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_animation_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<animation src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_animateMotion_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // from and to carry literal x,y placeholders; the double space between the
                // attributes is part of the inserted text.
                String strData = "<animateMotion from=\"x,y\"  to=\"x,y\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_area_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<area href=\"\" shape=\"\" coords=\"\" alt=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_audio_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<audio src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_brush_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The brush element is inserted with its colour already set to Black.
                String strData = "<brush color=\"Black\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_img_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<img src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_customAttributes_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<customAttributes>";
                String strData2 = "</customAttributes>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_customTest_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // customTest is inserted with defaultState false and override visible already
                // filled, leaving only the id empty.
                String strData = "<customTest id=\"\" defaultState=\"false\" override=\"visible\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_layout_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The layout opening tag already names its type, so only the child regions need to
                // go between the two halves.
                String strData1 = "<layout type=\"text/smil-basic-layout\">";
                String strData2 = "</layout>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_meta_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<meta name=\"\" content=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_metadata_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<metadata>";
                String strData2 = "</metadata>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// param is inserted as one self-closing element with name, value and valuetype left empty.
        /// </summary>
        private void fenroRix_Button_SMIL_param_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<param name=\"\" value=\"\" valuetype=\"\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// paramGroup is a pair, so the param elements it groups go between the opening and closing
        /// tag.
        /// </summary>
        private void fenroRix_Button_SMIL_paramGroup_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<paramGroup id=\"\">";
                String strData2 = "</paramGroup>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_prefetch_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The prefetch opening tag lists mediaSize, mediaTime and bandwidth as empty
                // attributes.
                String strData1 = "<prefetch mediaSize=\"\" mediaTime=\"\" bandwidth=\"\">";
                String strData2 = "</prefetch>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_ref_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<ref src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_region_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<region id=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_regPoint_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<regPoint top=\"\"  left=\"\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_root_layout_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<root_layout width=\"\" height=\"\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_set_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<set attributeName=\"\" to=\"\">";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_switch_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData1 = "<switch>";
                String strData2 = "</switch>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_text_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<text src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_video_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<video src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_textstream_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<textstream src=\"\" type=\"\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_topLayout_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // topLayout is sent as a pair with empty width and height on the opening tag.
                String strData1 = "<topLayout width=\"\" height=\"\">";
                String strData2 = "</topLayout>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_transition_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The transition opening tag carries empty id, type and subtype attributes, and
                // the closing tag is sent separately.
                String strData1 = "<transition id=\"\" type=\"\" subtype=\"\" >";
                String strData2 = "</transition>";

                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(strData1, strData2, _ActiveDocument._TextArea);
            }
        }

        private void fenroRix_Button_SMIL_transitionFilter_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "<transitionFilter type=\"\" subtype=\"\">";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strData, _ActiveDocument._TextArea);
            }
        }

        #endregion

        #region --------- –ù–ï–ê–ö–¢–ò–í–ù–ò –°–™–°–¢–û–Ø–ù–ò–Ø ------------

        /// <summary>
        /// Attribute buttons do not use the insertor helper: setting SelectionColor before
        /// SelectedText gives the inserted text the attribute colour. The current selection is not
        /// collapsed first, so any selected text is replaced by begin="5s". The MySQL list handlers
        /// below call Select(start, 0) first and do not replace the selection.
        /// </summary>
        private void fenroRix_Button_SMIL_begin_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "begin=\"5s\"";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = strData;
            }
        }

        /// <summary>
        /// Same direct colour-then-insert path as begin, with a fixed duration of 10s.
        /// </summary>
        private void fenroRix_Button_SMIL_dur_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "dur=\"10s\"";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = strData;
            }
        }

        /// <summary>
        /// Same direct insertion, with a fixed repeatCount of 3.
        /// </summary>
        private void fenroRix_Button_SMIL_repeatCount_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                String strData = "repeatCount=\"3\"";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = strData;
            }
        }

        /// <summary>
        /// Builds name=" " from the first selected item's text, so an item dur becomes dur=" " with
        /// one space between the quotes. If an item is selected but no document is open, nothing
        /// happens and no warning appears; the warning is shown only when the list has no
        /// selection.
        /// </summary>
        private void listView_SMILE_Attributes_DoubleClick(object sender, EventArgs e)
        {
            if (listView_SMILE_Attributes.SelectedItems != null && listView_SMILE_Attributes.SelectedItems.Count > 0)
            {
                if (_ActiveDocument != null)
                {
                    String strData = listView_SMILE_Attributes.SelectedItems[0].Text + "=\" \"";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                    _ActiveDocument._TextArea.SelectedText = strData;
                }
            }
            else
                MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Enter arrives as the carriage-return character, and the handler forwards null sender and
        /// arguments, which the double-click handler never reads, so keyboard and mouse share one
        /// insertion path.
        /// </summary>
        private void listView_SMILE_Attributes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                listView_SMILE_Attributes_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Looks for the module executable under modules beneath _DormezaAppPath and starts it if
        /// the file exists. The active document's path is passed as the argument only when a
        /// document is open and its _Path is set; otherwise the module starts with no argument.
        /// </summary>
        private void fenroRix_Button_SMIL_Visual_Editor_Click(object sender, EventArgs e)
        {
            if (File.Exists(_DormezaAppPath + "/modules/SMIL_VisualEditor.exe"))
            {
                // Uri.EscapeUriString percent-encodes spaces, so a file named a b.smil is passed
                // as a%20b.smil and the path reaches the module as one unquoted argument.
                if (_ActiveDocument != null && _ActiveDocument._Path != null)
                    Process.Start(_DormezaAppPath + "/modules/SMIL_VisualEditor.exe", Uri.EscapeUriString(_ActiveDocument._Path));
                else
                    Process.Start(_DormezaAppPath + "/modules/SMIL_VisualEditor.exe");
            }
            else
            {
                // When the executable is missing, a _Language of cz picks the localized prompt and
                // any other value picks the English one. Both branches open the same page through
                // Help.ShowHelpIndex, and only when the user answers OK.
                if (_Language == "cz")
                {
                    if (MessageBox.Show("Tento modul není ješťe k dispozici.\n Zkontrolovat dostupnost na intenetové stránce?", "DormezaWE externí modul", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        Help.ShowHelpIndex(this, "http://www.editor-modules.example/software/DormezaWE/modules");
                    }
                }
                else
                {
                    if (MessageBox.Show("This module is not available yet.\n Check website for availability?", "DormezaWE external module", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        Help.ShowHelpIndex(this, "http://www.editor-modules.example/software/DormezaWE/modules");
                    }
                }
            }
        }

        #endregion

        #region --------- –°–™–ë–ò–¢–ò–Ø ------------

        /// <summary>
        /// A startup link holds either a file path or the single-space placeholder written by
        /// _UI_Update_RecentlyOpenedFiles. File.Exists returns false for that placeholder, so
        /// clicking an empty slot does nothing, and a listed file that has since been removed is
        /// also ignored without a message.
        /// </summary>
        private void linkLabel_StartUp_File1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel_StartUp_File1.Text != null)
            {
                if (File.Exists(linkLabel_StartUp_File1.Text))
                {
                    OpenFile(linkLabel_StartUp_File1.Text);
                }
            }
        }

        /// <summary>
        /// Same check and open as the first slot, for the second recent entry.
        /// </summary>
        private void linkLabel_StartUp_File2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel_StartUp_File2.Text != null)
            {
                if (File.Exists(linkLabel_StartUp_File2.Text))
                {
                    OpenFile(linkLabel_StartUp_File2.Text);
                }
            }
        }

        /// <summary>
        /// Third slot, same File.Exists check before OpenFile.
        /// </summary>
        private void linkLabel_StartUp_File3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel_StartUp_File3.Text != null)
            {
                if (File.Exists(linkLabel_StartUp_File3.Text))
                {
                    OpenFile(linkLabel_StartUp_File3.Text);
                }
            }
        }

        /// <summary>
        /// Fourth slot, same behaviour.
        /// </summary>
        private void linkLabel_StartUp_File4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel_StartUp_File4.Text != null)
            {
                if (File.Exists(linkLabel_StartUp_File4.Text))
                {
                    OpenFile(linkLabel_StartUp_File4.Text);
                }
            }
        }

        /// <summary>
        /// Fifth slot, the last one the recent list shows.
        /// </summary>
        private void linkLabel_StartUp_File5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel_StartUp_File5.Text != null)
            {
                if (File.Exists(linkLabel_StartUp_File5.Text))
                {
                    OpenFile(linkLabel_StartUp_File5.Text);
                }
            }
        }

        /// <summary>
        /// Runs when a document is opened. It updates the recent list, hides the startup panel and
        /// colours the first document button. The recent list is changed only when it already holds
        /// at least five entries; with fewer, neither the list nor the labels change here.
        /// </summary>
        private void objDocumentForm__e_DormezaWE_OpenDocument(String strFilePath)
        {
            if (_RecentlyOpenedFiles_Array.Count >= 5)
            {
                bool blnFound = false;
                // Only the first five positions are compared, which matches the five visible
                // slots. A match passes the index from IndexOf to MoveOnTop and sets blnFound, so
                // the path is not appended a second time.
                for (int i = 0; i < 5; i++)
                {
                    if (_RecentlyOpenedFiles_Array[i].ToString() == strFilePath)
                    {
                        _RecentlyOpenedFiles_Array.MoveOnTop(_RecentlyOpenedFiles_Array.IndexOf(strFilePath));
                        blnFound = true;
                    }
                }

                // A path not found among the first five is appended, and the index IndexOf returns
                // for it is passed to MoveOnTop.
                if (!blnFound)
                {
                    _RecentlyOpenedFiles_Array.Add(strFilePath);
                    _RecentlyOpenedFiles_Array.MoveOnTop(_RecentlyOpenedFiles_Array.IndexOf(strFilePath));
                }

                // Redraws the labels and menu items right after the list changes, so they show the
                // new order.
                _UI_Update_RecentlyOpenedFiles();
            }

            // The startup panel stays hidden once any document has been opened through this path.
            if (panel_StartUp.Visible)
            {
                panel_StartUp.Visible = false;
            }

            // When exactly one MDI child is open, button_doc1 is painted with the
            // selected-document colour.
            if (this.MdiChildren.Length == 1)
            {
                button_doc1._BodyColor = _UI_DocButtonsSelected_Color;
            }

            // зарежда текста и бута при отваряне на документ
            _blnUpdateDelay_DocumentsButtons_TexttAndVisibility = true;
        }

        /// <summary>
        /// Rebuilds all three views of the recent list in two passes: each slot is hidden and set
        /// to a single space, then the first five entries fill their slots. Resetting first means a
        /// slot whose entry is now null or blank does not keep stale text from an earlier call.
        /// </summary>
        private void _UI_Update_RecentlyOpenedFiles()
        {
            // –ü–û–ö–ê–ó–í–ê–ù–ï/–ü–õ–™–ó–ì–ê–ù–ï. –ù–ê –ü–ê–ù–ï–õ–ê –ó–ê –°–¢–ê–†–¢–ò–†–ê–ù–ï ------------
            pictureBox_LastOpenedFiles_1.Visible = false;
            pictureBox_LastOpenedFiles_2.Visible = false;
            pictureBox_LastOpenedFiles_3.Visible = false;
            pictureBox_LastOpenedFiles_4.Visible = false;
            pictureBox_LastOpenedFiles_5.Visible = false;

            // –ò–ó–ß–ò–°–¢–í–ê–ù–ï –ù–ê –í–°–ò–ß–ö–ò –ª–∏–Ω–∫–æ–≤–µ. –ù–ê –°–¢–ê–†–¢–û–í–ò–Ø –ï–ö–†–ê–ù ---------
            linkLabel_StartUp_File1.Text = " ";
            // The single space written here is the same value the fill pass below treats as an
            // empty entry, and it is what the link click handlers reject through File.Exists.
            linkLabel_StartUp_File2.Text = " ";
            linkLabel_StartUp_File3.Text = " ";
            linkLabel_StartUp_File4.Text = " ";
            linkLabel_StartUp_File5.Text = " ";

            // –ò–ó–ß–ò–°–¢–í–ê–ù–ï –ù–ê –í–°–ò–ß–ö–ò –É—ë–ª–ª—Å–ó–ì–ê–ú–´. –ù–ê –ú–ï–ù–Ç–¢–û ---------
            MenuItem_recentFile1.Text = " ";
            MenuItem_recentFile2.Text = " ";
            MenuItem_recentFile3.Text = " ";
            MenuItem_recentFile4.Text = " ";
            MenuItem_recentFile5.Text = " ";


            // –ü–û–ö–ê–ó–í–ê–ù–ï –ù–ê –ü–û–°–õ–ï–î–ù–ò–¢–ï –û–¢–í–û–†–ï–ù–ò –î–û–ö–£–ú–ï–ù–¢–ò.  –ù–ê –°–¢–ê–†–¢–û–í–ò–Ø –ï–ö–†–ê–ù -----
            if (_RecentlyOpenedFiles_Array != null && _RecentlyOpenedFiles_Array.Count >= 5)
            {
                // A slot is filled only when its entry is non-null and is not the single-space
                // placeholder; index 0 feeds slot 1, and so on up to index 4. With fewer than five
                // entries the outer check skips the fill completely, and all five slots stay
                // hidden and blank.
                if (_RecentlyOpenedFiles_Array[0] != null && _RecentlyOpenedFiles_Array[0].ToString() != " ")
                {
                    linkLabel_StartUp_File1.Text = _RecentlyOpenedFiles_Array[0].ToString();
                    MenuItem_recentFile1.Text = _RecentlyOpenedFiles_Array[0].ToString();

                    pictureBox_LastOpenedFiles_1.Visible = true;
                }
                if (_RecentlyOpenedFiles_Array[1] != null && _RecentlyOpenedFiles_Array[1].ToString() != " ")
                {
                    linkLabel_StartUp_File2.Text = _RecentlyOpenedFiles_Array[1].ToString();
                    MenuItem_recentFile2.Text = _RecentlyOpenedFiles_Array[1].ToString();

                    pictureBox_LastOpenedFiles_2.Visible = true;
                }
                if (_RecentlyOpenedFiles_Array[2] != null && _RecentlyOpenedFiles_Array[2].ToString() != " ")
                {
                    linkLabel_StartUp_File3.Text = _RecentlyOpenedFiles_Array[2].ToString();
                    MenuItem_recentFile3.Text = _RecentlyOpenedFiles_Array[2].ToString();

                    pictureBox_LastOpenedFiles_3.Visible = true;
                }
                if (_RecentlyOpenedFiles_Array[3] != null && _RecentlyOpenedFiles_Array[3].ToString() != " ")
                {
                    linkLabel_StartUp_File4.Text = _RecentlyOpenedFiles_Array[3].ToString();
                    MenuItem_recentFile4.Text = _RecentlyOpenedFiles_Array[3].ToString();

                    pictureBox_LastOpenedFiles_4.Visible = true;
                }
                if (_RecentlyOpenedFiles_Array[4] != null && _RecentlyOpenedFiles_Array[4].ToString() != " ")
                {
                    linkLabel_StartUp_File5.Text = _RecentlyOpenedFiles_Array[4].ToString();
                    MenuItem_recentFile5.Text = _RecentlyOpenedFiles_Array[4].ToString();

                    pictureBox_LastOpenedFiles_5.Visible = true;
                }

            }// if (_RecentlyOpenedFiles_Array != null && _RecentlyOpenedFiles_Array.Count >= 5)
        } // private void _UI_Update_RecentlyOpenedFiles()



        /// <summary>
        /// Inserts the selected MySQL keyword at the caret in the PHP default text colour. A
        /// double-click with no selected item shows a warning instead, and with no open document
        /// nothing happens.
        /// </summary>
        private void listBox_MySQL1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_MySQL1.SelectedItem != null)
            {
                if (_ActiveDocument != null)
                {
                    int intData1 = _ActiveDocument._TextArea.SelectionStart;
                    // Collapsing the selection to its start means selected text is not
                    // overwritten, and SelectionColor set on that empty selection colours whatever
                    // SelectedText writes next. For example, if characters 10 to 14 are selected,
                    // the keyword goes in at 10 and the old characters follow it.
                    _ActiveDocument._TextArea.Select(intData1, 0);
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                    _ActiveDocument._TextArea.SelectedText = listBox_MySQL1.SelectedItem.ToString();
                }
            }
            else
                MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Same caret-only insertion as the keyword list, with the same PHP default colour, for the
        /// PHP MySQL function names.
        /// </summary>
        private void listBox_MySQL_PHPfunctions_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_MySQL_PHPfunctions.SelectedItem != null)
            {
                if (_ActiveDocument != null)
                {
                    int intData1 = _ActiveDocument._TextArea.SelectionStart;
                    _ActiveDocument._TextArea.Select(intData1, 0);
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                    _ActiveDocument._TextArea.SelectedText = listBox_MySQL_PHPfunctions.SelectedItem.ToString();
                }
            }
            else
                MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Reads listBox_MySQL_Perl_functions and inserts its selected entry with the same
        /// collapse-colour-insert sequence as the two handlers above.
        /// </summary>
        private void listBox_MySQL_PEARLfunctions_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_MySQL_Perl_functions.SelectedItem != null)
            {
                if (_ActiveDocument != null)
                {
                    int intData1 = _ActiveDocument._TextArea.SelectionStart;
                    _ActiveDocument._TextArea.Select(intData1, 0);
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                    _ActiveDocument._TextArea.SelectedText = listBox_MySQL_Perl_functions.SelectedItem.ToString();
                }
            }
            else
                MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region -------------- –°–™–ë–ò–¢–ò–Ø ------------

        /// <summary>
        /// Letter links jump within the PHP function list by assigning the letter string to
        /// SelectedItem. The ListBox looks that string up among its items by equality, so a jump
        /// depends on an entry whose value is exactly the letter, such as A.
        /// </summary>
        private void linkLabel_PHPfunctions_a_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "A";
        }

        /// <summary>
        /// Same letter jump, to the entry B.
        /// </summary>
        private void linkLabel_PHPfunctions_b_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "B";
        }

        /// <summary>
        /// Jump to C.
        /// </summary>
        private void linkLabel_PHPfunctions_c_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "C";
        }

        /// <summary>
        /// Jump to D.
        /// </summary>
        private void linkLabel_PHPfunctions_d_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "D";
        }

        /// <summary>
        /// Jump to E.
        /// </summary>
        private void linkLabel_PHPfunctions_e_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "E";
        }

        /// <summary>
        /// Jump to F.
        /// </summary>
        private void linkLabel_PHPfunctions_f_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "F";
        }

        /// <summary>
        /// Jump to G.
        /// </summary>
        private void linkLabel_PHPfunctions_g_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "G";
        }

        /// <summary>
        /// Jump to H.
        /// </summary>
        private void linkLabel_PHPfunctions_h_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "H";
        }

        /// <summary>
        /// Jump to I, the last letter link handled in this region.
        /// </summary>
        private void linkLabel_PHPfunctions_i_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listBox_PHP_Functions1.SelectedItem = "I";
        }

        #endregion

        #endregion
    }
}
