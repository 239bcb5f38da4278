/*
 * Toolbar click handlers on the editor form insert WML and SVG markup into the active document's
 * rich text area, and two more handlers open modal wizards. Every insertion handler first checks
 * _ActiveDocument and does nothing when no document is open. The WML handlers near the top build
 * their tags piece by piece: they set SelectionColor from _UI_syntaxColors and then assign
 * SelectedText, so each piece is drawn in its own tag, attribute, value or text color. Wrapping
 * handlers insert the closing tag at the end of the selection before inserting the opening tag at
 * its start. The form-element and SVG handlers instead pass a complete markup string to static
 * FENRORIX_Web_Editors inserter methods. After a manual insertion, the caret moves just past the
 * first '>' of the new markup and focus returns to the text area.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace FENRORIX
{
/// <summary>
/// FORM
/// </summary>
    public partial class Dormeza_Web_Editor_Form : Form
    {
#region WML
        #region metas
        /// <summary>
        /// Inserts a meta tag with empty name and content values at the selection start. The
        /// selection is collapsed to zero length first, so any selected text is kept and ends up
        /// right after the new tag instead of being replaced by it.
        /// </summary>
        private void compartD_Button_WML_meta_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Selection start, read before any insertion; every later position in this handler
                // is measured from it.
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                // Collapsing to a zero-length selection at the start makes the following
                // SelectedText assignments insert text rather than overwrite the selected text.
                _ActiveDocument._TextArea.Select(initialposition, 0);
                // On an empty selection, SelectionColor sets the color of the text assigned next.
                // Each SelectedText assignment inserts at the caret and leaves the caret after the
                // inserted text, so the consecutive assignments below write the tag from left to
                // right, each piece in its own color.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<meta ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "name";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                // The quoted value is left empty for the user to fill in. A trailing space
                // separates it from the next attribute.
                _ActiveDocument._TextArea.SelectedText = "\"\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "content";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = ">";
                // Find searches from initialposition + 1 for the first '>' without highlighting
                // it, and adding 1 places the caret after that character. Neither empty value
                // contains a '>', so the match is the one that ends the meta tag. Example:
                // inserted at 10, the 26-character tag spans 10..35, its '>' is at 35, and the
                // caret goes to 36.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                // Focus hands keyboard input back to the text area, which the toolbar click took
                // away.
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region templates & events
        /// <summary>
        /// Wraps the selection in a template element and places empty do and onevent children at
        /// the top of its body. The closing tag goes in first, at the end of the selection, because
        /// inserting it there does not move the start position. If the opening text were inserted
        /// first, the end position would shift by its length and the closing tag would land inside
        /// the selection.
        /// </summary>
        private void compartD_Button_WML_template_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                // End of the selection is start plus length. For a selection starting at 5 with
                // length 4 it is 9; with nothing selected it equals initialposition, so both tags
                // meet at the caret.
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                // The leading newline puts the closing tag on a line of its own after the wrapped
                // text.
                _ActiveDocument._TextArea.SelectedText = "\n</template>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<template>";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                // Inserted directly after "<template>", ahead of the wrapped text. That text
                // therefore follows the onevent line.
                _ActiveDocument._TextArea.SelectedText = "\n <do></do>";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "\n <onevent></onevent>";
                // The first '>' found after initialposition + 1 is the one that ends "<template>".
                // The caret therefore lands right after the opening tag, before the newline that
                // starts the do line.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region comment
        /// <summary>
        /// Wraps the selection in an HTML-style comment, closing marker first, for the same index
        /// reason as the other wrappers.
        /// </summary>
        private void compartD_Button_WML_comment_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "-->";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<!--";
                // "<!--" holds no '>', so the search moves past it to the first '>' in the wrapped
                // text if there is one, otherwise to the end of "-->". Example: with no selection
                // at 0, the text "<!---->" is inserted, its '>' is at 6, and the caret goes to 7,
                // just after the whole comment.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region tables
        /// <summary>
        /// Wraps the selection in a three-column table and writes one row of three placeholder
        /// cells right after the opening tag. Any selected text therefore ends up between that row
        /// and the closing tag.
        /// </summary>
        private void compartD_Button_WML_Tables_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                // The closing table tag goes in at the selection end first, which keeps
                // initialposition valid for everything inserted at the start.
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "\n</table>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<table ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "columns";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                // The value 3 matches the three td cells written below. Changing one without the
                // other leaves the table inconsistent.
                _ActiveDocument._TextArea.SelectedText = "\"3\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = ">";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                // Row and cell openers keep the tag color; only the cell contents change color
                // below.
                _ActiveDocument._TextArea.SelectedText = "\n <tr>\n <td>";
                // Placeholder cell text uses the default text color, so it is not shown as markup.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "Cell 1";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</td>\n <td>";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "Cell 2";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</td>\n <td>";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = "Cell 3";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</td>\n </tr>";
                // The first '>' after initialposition + 1 ends the "<table columns=\"3\" >"
                // opener, because the attribute value contains no '>'. The caret sits just before
                // the newline that starts the first row.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        /// <summary>
        /// Wraps the selection in a tr element, inserting the closing tag at the end before the
        /// opening tag at the start.
        /// </summary>
        private void compartD_Button_WML_tr_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</tr>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<tr>";
                // The caret lands after "<tr>", at the first wrapped character, or between the two
                // tags when nothing was selected.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        /// <summary>
        /// Wraps the selection in a td element, following the same order and caret rule as the row
        /// handler.
        /// </summary>
        private void compartD_Button_WML_td_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</td>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<td>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region textcolors
        /// <summary>
        /// Wraps the selection in b tags. Example: for a selection starting at 5 with length 4,
        /// "&lt;/b&gt;" goes in at 9. Then "&lt;b&gt;" at 5 shifts the selected text to 8..11 and
        /// the closing tag to 12..15. Find from 6 hits the '&gt;' at 7, so the caret sits at 8, on
        /// the first wrapped character.
        /// </summary>
        private void compartD_Button_WML_b_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</b>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<b>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in big tags, following the same closing-first order and caret
        /// placement as the b handler.
        /// </summary>
        private void compartD_Button_WML_big_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</big>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<big>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in i tags, closing tag first, with the caret placed after the
        /// opening tag.
        /// </summary>
        private void compartD_Button_WML_i_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</i>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<i>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in u tags, closing tag first, with the caret placed after the
        /// opening tag.
        /// </summary>
        private void compartD_Button_WML_u_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</u>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<u>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in small tags, closing tag first, with the caret placed after the
        /// opening tag.
        /// </summary>
        private void compartD_Button_WML_small_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</small>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<small>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region textstyles
        /// <summary>
        /// Wraps the selection in em tags, closing tag first, with the caret placed after the
        /// opening tag.
        /// </summary>
        private void compartD_Button_WML_em_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</em>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<em>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1,0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in strong tags, closing tag first, with the caret placed after the
        /// opening tag.
        /// </summary>
        private void compartD_Button_WML_strong_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</strong>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<strong>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region style paragraphs
        /// <summary>
        /// Wraps the selection in a p element, closing tag first, with the caret placed after
        /// "&lt;p&gt;".
        /// </summary>
        private void compartD_Button_WML_p_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</p>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<p>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Inserts a self-closing br tag at the selection start without wrapping anything.
        /// Collapsing the selection keeps any selected text after the tag.
        /// </summary>
        private void compartD_Button_WML_br_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<br />";
                // Example: at position 10, "<br />" fills 10..15 and its '>' is at 15, so the
                // caret moves to 16, right after the tag.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region hiperlinks
        /// <summary>
        /// Wraps the selection in an anchor element, closing tag first, with the caret placed after
        /// "&lt;anchor&gt;".
        /// </summary>
        private void compartD_Button_WML_anchor_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</anchor>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<anchor>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in an a element with an empty href value, closing tag first.
        /// </summary>
        private void compartD_Button_WML_ahref_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(actualpositionremeber, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "</a>";
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<a ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "href";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = ">";
                // The empty href value contains no '>', so the search stops at the '>' that ends
                // the opening tag. The caret then rests at the start of the link text.
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region pictures
        /// <summary>
        /// Inserts a self-closing img tag at the selection start with a placeholder src pattern, an
        /// empty title, a 120 by 120 size and middle alignment. Any selected text is kept and ends
        /// up after the tag.
        /// </summary>
        private void compartD_Button_WML_picture_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                int initialposition = (_ActiveDocument._TextArea.SelectionStart);
                int actualpositionremeber = (_ActiveDocument._TextArea.SelectionStart) + (_ActiveDocument._TextArea.SelectionLength);
                _ActiveDocument._TextArea.Select(initialposition, 0);
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "<img ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "src";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                // The src value is a wildcard placeholder for the user to replace with a real file
                // name.
                _ActiveDocument._TextArea.SelectedText = "\"*.wbmp\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "title";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "width";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"120\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "height";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"120\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Attribute_Color;
                _ActiveDocument._TextArea.SelectedText = "align";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                _ActiveDocument._TextArea.SelectedText = "=";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                _ActiveDocument._TextArea.SelectedText = "\"middle\" ";
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Tag_Color;
                // None of the attribute values contains a '>', so the '>' in "/>" is the first one
                // the search finds. The caret lands right after the whole img tag.
                _ActiveDocument._TextArea.SelectedText = "/>";
                _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find(">", initialposition + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _ActiveDocument._TextArea.Focus();
            }
        }
        #endregion
        #region forms
        #region forms - input
        /// <summary>
        /// Builds a text input tag as a single string and hands it, together with the text area, to
        /// Document_AutoColorizeInsertor_HTMLplus. No coloring, selection handling or caret
        /// placement is done in this handler.
        /// </summary>
        private void compartD_Button_WML_InputField_Click(object sender, EventArgs e)
        {
            // The name and value attributes each hold a single space as a blank placeholder.
            string Initial_text = "<input name=\" \" size=\"10\" format=\"*M\" maxlength=\"10\" type=\"text\" value=\" \" />";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        #endregion
        #region forms  - select 2
        /// <summary>
        /// Inserts a select element with multiple="true" and two empty options. The opening part
        /// and the closing part go to the surround inserter as separate strings; the closing string
        /// starts with a newline.
        /// </summary>
        private void compartD_Button_WML_CheckBox_Click(object sender, EventArgs e)
        {
            string Initial_text = "<select value=\"default value\" name=\" \" multiple=\"true\" >\n <option value=\"1\">   </option>\n <option value=\"2\">   </option>";
            string Ending_text = "\n</select>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Same select as the previous handler, except that multiple is "false".
        /// </summary>
        private void compartD_Button_WML_Radio_Click(object sender, EventArgs e)
        {
            string Initial_text = "<select value=\"default value\" name=\" \" multiple=\"false\" >\n <option value=\"1\">   </option>\n <option value=\"2\">   </option>";
            string Ending_text = "\n</select>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts a fieldset with a blank title through the surround inserter. The opening and
        /// closing tags are passed as separate strings.
        /// </summary>
        private void compartD_Button_WML_FieldSet_Click(object sender, EventArgs e)
        {
            string Initial_text = "<fieldset title=\" \">";
            string Ending_text = "\n</fieldset>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts an optgroup element through the surround inserter. The closing tag starts on a
        /// new line.
        /// </summary>
        private void compartD_Button_WML_optgroup_Click(object sender, EventArgs e)
        {
            string Initial_text = "<optgroup>";
            string Ending_text = "\n</optgroup>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }

        #endregion
        #region forms - go & prev 2
        /// <summary>
        /// Inserts a go element pointing to a placeholder page. The setvar child sits in the
        /// opening string, so it comes before anything placed between the two strings.
        /// </summary>
        private void compartD_Button_WML_go_Click(object sender, EventArgs e)
        {
            string Initial_text = "<go href=\"a.wml\">\n <setvar name=\"x\" value=\"30\"/>";
            string Ending_text = "\n</go>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts a prev element through the surround inserter, with its opening and closing tags
        /// passed separately.
        /// </summary>
        private void compartD_Button_WML_prev_Click(object sender, EventArgs e)
        {
            string Initial_text = "<prev>";
            string Ending_text = "\n</prev>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround(Initial_text, Ending_text, _ActiveDocument._TextArea);
        }
        #endregion
        #region forms - refresh & noop 2
        /// <summary>
        /// Inserts a complete refresh element as one string, including its setvar child and closing
        /// tag, through the single-string inserter rather than the surround one.
        /// </summary>
        private void compartD_Button_WML_refresh_Click(object sender, EventArgs e)
        {
            string Initial_text = "<refresh>\n <setvar name=\"x\" value=\"30\"/>\n</refresh>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts a self-closing noop tag through the single-string inserter.
        /// </summary>
        private void compartD_Button_WML_noop_Click(object sender, EventArgs e)
        {
            string Initial_text = "<noop/>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        #endregion
        #region forms - timer & setvar
        /// <summary>
        /// Inserts a self-closing timer tag with value 30 through the single-string inserter.
        /// </summary>
        private void compartD_Button_WML_timer_Click(object sender, EventArgs e)
        {
            string Initial_text = "<timer value=\"30\" />";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts a self-closing setvar tag with name x and value 10 through the single-string
        /// inserter.
        /// </summary>
        private void compartD_Button_WML_setvar_Click(object sender, EventArgs e)
        {
            string Initial_text = "<setvar name=\"x\" value=\"10\" />";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        #endregion
        #region forms - do & event &  postfield
        /// <summary>
        /// Inserts a do element labelled Back whose only child is a prev tag. The string ends with
        /// a trailing space.
        /// </summary>
        private void compartD_Button_WML_do_Click(object sender, EventArgs e)
        {
            string Initial_text = "<do name=\"back\" type=\"prev\" label=\"Back\" >\n <prev/>\n</do> ";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts an onevent element of type onpick with a placeholder line as its body.
        /// </summary>
        private void compartD_Button_WML_onevent_Click(object sender, EventArgs e)
        {
            string Initial_text = "<onevent type=\"onpick\">\n..code..\n</onevent>";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        /// <summary>
        /// Inserts a self-closing postfield tag with name x and value 1.
        /// </summary>
        private void compartD_Button_WML_postfield_Click(object sender, EventArgs e)
        {
            string Initial_text = "<postfield name=\"x\" value=\"1\" />";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        #endregion
        #region forms - password
        /// <summary>
        /// Same input string as the text-field handler, except that type is password.
        /// </summary>
        private void compartD_Button_WML_PasswordInput_Click(object sender, EventArgs e)
        {
            string Initial_text = "<input name=\" \" size=\"10\" format=\"*M\" maxlength=\"10\" type=\"password\" value=\" \" />";
            if (_ActiveDocument != null) FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(Initial_text, _ActiveDocument._TextArea);
        }
        #endregion
        #endregion
#region advanced
        #region picturegalerie presentation
        /// <summary>
        /// Opens the picture gallery wizard for the active document, passing the document's
        /// _DirectoryPath and the form's current _Language. ShowDialog is modal, so this handler
        /// does not return until the wizard closes.
        /// </summary>
        private void compartD_Button_PictureGaleriePresentationWizard_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                PictureGalerieWizard_Form pgw = new PictureGalerieWizard_Form(_ActiveDocument, _ActiveDocument._DirectoryPath,_Language);
                pgw.ShowDialog();
            }
        }
#endregion
        #region login form Wizard
        /// <summary>
        /// Opens the login form wizard for the active document, passing the current BackgroundImage
        /// of panel_Up. ShowDialog keeps the wizard modal until it is closed.
        /// </summary>
        private void fenroRix_Button_Others_LoginFormWizard_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                LoginFormWizard wiz = new LoginFormWizard(_ActiveDocument, panel_Up.BackgroundImage);
                wiz.ShowDialog();
            }

        }
        #endregion
#endregion
#endregion
        #region SVG
        #region SVG - external svg
        /// <summary>
        /// Inserts an object element that embeds an external SVG file. It declares type
        /// image/svg+xml and a 100 by 100 size, and is passed to the SVG-specific inserter instead
        /// of the HTML one.
        /// </summary>
        public void fenroRix_Button_SVG_externalSVG_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
            
                string Initial_text = "<object data=\"*.svg\" width=\"100\" height=\"100\" type=\"image/svg+xml\" > </object>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(Initial_text, _ActiveDocument._TextArea);
            }
        }
        #endregion
        private void tabPage9_Click(object sender, EventArgs e)
        {

        }
        #region SVG - exaples
        /// <summary>
        /// Inserts a sample SVG line from 0,0 to 300,300 with a red stroke of width 2, using the
        /// SVG inserter.
        /// </summary>
        public void  fenroRix_Button_SVG_line_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                string Initial_text = "<line x1=\"0\" y1=\"0\" x2=\"300\" y2=\"300\" style=\"stroke:red;stroke-width:2\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(Initial_text, _ActiveDocument._TextArea);       
            }
        }

        /// <summary>
        /// Inserts a sample SVG rectangle at 20,20 sized 250 by 250. Its style sets a blue fill at
        /// 0.1 opacity and a pink stroke of width 5 at 0.9 opacity.
        /// </summary>
        public void fenroRix_Button_SVG_rectangle_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                string Initial_text = "<rect x=\"20\" y=\"20\" width=\"250\" height=\"250\" style=\"fill:blue;stroke:pink;stroke-width:5;fill-opacity:0.1;stroke-opacity:0.9\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(Initial_text, _ActiveDocument._TextArea);            
            }
        }

       
        #endregion
        #endregion
    }
   
}
