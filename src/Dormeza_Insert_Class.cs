/*
 * Static helpers that write ready-made HTML, CSS and WML snippets into a
 * SyntaxHighlightingTextBox, either wrapping the current selection in opening and closing tags or
 * placing a standalone element in front of it. Most methods record the selection bounds, insert
 * any closing text at the selection end first, then insert the opening pieces one by one at the
 * start offset in reverse order, so each piece pushes the earlier ones right. Before each piece
 * they set SelectionColor from the caller's Color[] palette. Each method then moves the caret to a
 * spot located with Find or a fixed length. No state is kept between calls.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FENRORIX
{
   /// <summary>
   /// Declares no fields. Every member except the empty constructor is static, so callers pass the
   /// target box and the colour palette on each call, and the palette index a method reads sets the
   /// minimum array length it needs.
   /// </summary>
   public class Dormeza_Insert_Class
    {
        public Dormeza_Insert_Class()
        {
        }
///////////////////////////////////////////////
//////////  Insert Font settings  /////////////
///////////////////////////////////////////////
        /// <summary>
        /// Insert Fonts/Colors Settings 
        /// Browser Supported: IE,Netscape,Opera,FireFox
        /// </summary>
        public static void insert_HTML_Font(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors, string FontName, string FontSize, string ColorName, bool _bold, bool _italic, bool _underline)
        {
            // Wraps the selection in a span whose inline style is built from the arguments. A
            // single space in FontName, FontSize or ColorName means leave that property out, and
            // the three flags add bold, italic and underline. Slots 0, 1 and 3 of the palette are
            // read, so it needs at least four entries.
            if (_TextArea != null)
            {
                string _text1t = "<span ";
                string _text2t = "style=";
                string _text3t;
                // _text4t gathers the quoted style value. Example: FontName "Arial", FontSize
                // "12", ColorName "red" and only bold set give "font-family: Arial; font-size:
                // 12px;color:red;font-weight: bold;" wrapped in double quotes. With every option
                // off it stays as two quote marks, so the tag becomes <span style="">.
                string _text4t = "\"";
                if (FontName != " ") _text4t += "font-family: " + FontName + ';';
                // FontSize is expected as a bare number, because "px" is appended here.
                if (FontSize != " ") _text4t += " font-size: " + FontSize + "px" + ';';
                if (ColorName != " ")
                {
                    // An eight-character value that starts with "ff", such as "ff336699", is
                    // rewritten as "#" plus its last six characters, "#336699". Any other value,
                    // like "red", is written unchanged. ColorName needs at least two characters
                    // for this test, and eight when it starts with "ff", otherwise Substring
                    // throws.
                    if (ColorName.Substring(0, 2) == "ff")
                        ColorName = "#" + ColorName.Substring(2, 6);
                    _text4t += "color:" + ColorName + ';';
                }
                if (_bold) _text4t += "font-weight: bold" + ';';
                if (_italic) _text4t += "font-style: italic" + ';';
                if (_underline) _text4t += "text-decoration: underline" + ';';

                _text4t += "\"";
                _text3t = ">";

                string _text5t = "</span>";
                if (_TextArea != null)
                {
                    // Both ends of the selection are read before any edit. The closing tag goes in
                    // at the end first, so that insertion cannot shift the start offset that every
                    // later insertion relies on.
                    int start = _TextArea.SelectionStart;
                    int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    // Select with length zero collapses the selection to a caret. Assigning
                    // SelectedText then inserts text instead of replacing it, and the colour set
                    // just before applies to the inserted text.
                    _TextArea.Select(endpos, 0);
                    _TextArea.SelectionColor = _UI_DocColors[0];
                    _TextArea.SelectedText = _text5t;

                    // The opening tag is built back to front at one offset: '>' first, then the
                    // style value, then 'style=', then '<span '. Each lands in front of the
                    // previous piece, so the final text reads <span style="...">.
                    _TextArea.Select(start, 0);
                    _TextArea.SelectionColor = _UI_DocColors[0];
                    _TextArea.SelectedText = _text3t;

                    _TextArea.Select(start, 0);
                    // Only the quoted style value is drawn in palette slot 3. 'style=' uses slot
                    // 1, and the tag text uses slot 0.
                    _TextArea.SelectionColor = _UI_DocColors[3];
                    _TextArea.SelectedText = _text4t;

                    _TextArea.Select(start, 0);
                    _TextArea.SelectionColor = _UI_DocColors[1];
                    _TextArea.SelectedText = _text2t;

                    _TextArea.Select(start, 0);
                    _TextArea.SelectionColor = _UI_DocColors[0];
                    _TextArea.SelectedText = _text1t;
                    // Searching for '<' from start + 1 skips the opening tag's own '<'. When the
                    // wrapped text holds no markup, the next '<' belongs to </span>, so the caret
                    // ends up between the tags. Example: with an empty selection at 20, '<span
                    // style="">' fills 20..34 and the caret lands at 35.
                    _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                    _TextArea.Focus();
                }
            }
        }

        /// <summary>
        /// Wraps the selection in a span that sets only the CSS color. It uses the same "ff"
        /// rewrite, back-to-front insertion and caret search as insert_HTML_Font, and reads palette
        /// slots 0, 1 and 3.
        /// </summary>
        public static void insert_HTML_COLOR(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors, string _color)
        {
            if (_TextArea != null)
            {
                // This test runs before anything is inserted. _color must have at least two
                // characters here, and eight when it starts with "ff", or Substring throws and the
                // text stays unchanged.
                if (_color.Substring(0, 2) == "ff")
                {
                    _color = "#" + _color.Substring(2, 6);
                }

                string _text1t = "<span ";
                string _text2t = "style=";
                string _text3t;
                // The whole style value is one piece. For "#336699" it becomes "color:#336699;"
                // inside double quotes, and this piece is later coloured with slot 3.
                string _text4t = "\"color:" + _color + ';' + "\"";
                _text3t = ">";

                string _text5t = "</span>";
                // endpos is taken before the first insertion. The </span> added there therefore
                // sits right after the original selection, and the start offset is still correct
                // for the four opening pieces that follow.
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = _text5t;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = _text3t;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = _text4t;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = _text2t;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = _text1t;

                // The caret lands on the first '<' after the opening tag. That is the '<' of
                // </span> unless the wrapped text itself contains one.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Turns the selection into an HTML comment. '--&gt;' goes after the selection and
        /// '&lt;!--' before it, both in palette slot 2, and the enclosed text is then recoloured to
        /// slot 2 as well.
        /// </summary>
        public static void insert_Comments(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[2];
                _TextArea.SelectedText = "-->";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[2];
                _TextArea.SelectedText = "<!--";

                // After both insertions the original text runs from start + 4 to endpos + 4.
                // Selecting endpos - start + 4 characters from start therefore covers '<!--' plus
                // that text; '-->' was coloured when it was inserted. Example: a selection at
                // 10..15 becomes the range 10..19.
                _TextArea.Select(start, endpos - start + 4);

                _TextArea.SelectionColor = _UI_DocColors[2];
                // The colour is applied to the range selected above. The caret is then collapsed
                // to start + 4, directly after '<!--', at the first character of the commented
                // text.
                _TextArea.Select(start + 4, 0);
               _TextArea.Focus();
            }
        }
        public static void insert_JS_Comments(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[2];
                _TextArea.SelectedText = "*/";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[2];
                _TextArea.SelectedText = "/*";

                _TextArea.Select(start, endpos - start + 2);

                _TextArea.SelectionColor = _UI_DocColors[2];
                _TextArea.Select(start + 2, 0);
                _TextArea.Focus();
            }
        }
///////////////////////////////////////////////
//////////  Insert Basic HTML tags  ///////////
///////////////////////////////////////////////
        public static void insert_HTML_l(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing <l /> in slot 0. The selection is collapsed to its start
            // first, so the tag goes in front of any selected text, and that text stays in the
            // document.
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<l />";
                // The first '>' at or after start + 1 is the tag's own. Adding 1 puts the caret
                // right after it, at start + 5 for '<l />'.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Wraps the selection in &lt;big&gt; and &lt;/big&gt;, both in slot 0. The closing tag is
        /// inserted at the end first, so start stays valid for the opening tag.
        /// </summary>
        public static void insert_HTML_big(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</big>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<big>";
                // Example: with no selection at 40, '<big>' takes 40..44 and '</big>' starts at
                // 45, so the caret lands at 45 between the tags. If the wrapped text contains '<',
                // the caret stops at that character instead.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        /// <summary>
        /// Same wrapping as insert_HTML_big, using &lt;small&gt;. The caret again goes to the first
        /// '&lt;' after the opening tag's own '&lt;'.
        /// </summary>
        public static void insert_HTML_small(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</small>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<small>";
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        /// <summary>
        /// Wraps the selection in &lt;strong&gt; and &lt;/strong&gt; in slot 0. For an empty
        /// selection at position p, the caret ends at p + 8, between the tags.
        /// </summary>
        public static void insert_HTML_strong(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</strong>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<strong>";
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Puts &lt;br /&gt; in front of the selection in slot 0. The caret ends at start + 6, just
        /// past the tag's '&gt;', and any selected text follows it.
        /// </summary>
        public static void insert_HTML_br(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<br />";
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Inserts the caller's strCode text in front of the selection, coloured Color.DarkGray
        /// instead of a palette colour. No caret search or Focus call follows the insertion.
        /// </summary>
        public static void insert_SpecChars(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors, string strCode)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.SelectionStart = endpos;
                // Collapsing to start means strCode goes before the selected text rather than
                // replacing it.
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = Color.DarkGray;
                _TextArea.SelectedText = strCode;
            }
        }
        /// <summary>
        /// Wraps the selection in &lt;title&gt; and &lt;/title&gt;, both in slot 0, using the same
        /// end-first order and caret search as the other wrapping helpers.
        /// </summary>
        public static void insert_HTML_title(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                string str1 = "<title>";
                string str2 = "</title>";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // For an empty selection at p, '<title>' takes seven characters, so the caret
                // lands at p + 7, in front of </title>.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
///////////////////////////////////////////////
//////////  Advanced HTML tags  ///////////////
///////////////////////////////////////////////
        public static void insert_advHTML_col(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Builds '<col width="" align="" char="" />' in front of the selection from three
            // pieces inserted back to front: '/>' in slot 0, the attribute text in slot 1, then
            // '<col ' in slot 0.
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "/>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = "width=\"\" align=\"\" char=\"\" ";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<col ";
                // The first '>' after start + 1 closes the element, so the caret lands right after
                // it, at start + 33, the full length of the inserted tag.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
        /// <summary>
        /// Wraps the selection in &lt;caption&gt; and &lt;/caption&gt; in slot 0. The caret goes to
        /// the first '&lt;' after the opening tag, which is &lt;/caption&gt; when the selection had
        /// no markup.
        /// </summary>
        public static void insert_advHTML_caption(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</caption>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "<caption>";
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        /// <summary>
        /// Wraps the selection in a th cell whose opening string begins with a newline, so the cell
        /// starts on a fresh line. The closing &lt;/th&gt; is added without a newline.
        /// </summary>
        public static void insert_advHTML_th(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</th>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "\n<th>";
                // The '<' of '<th>' sits at start + 1, and the search begins at that index. The
                // caret therefore lands just after the newline, in front of <th>, rather than
                // between the tags.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
       /// <summary>
       /// Wraps the selection in a table row, with the opening '&lt;tr&gt;' placed on a new line
       /// through the leading newline and '&lt;/tr&gt;' appended directly after the selected text.
       /// </summary>
       public static void insert_advHTML_tr(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</tr>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "\n<tr>";
                // Because the opening string is '\n<tr>', the first '<' at or after start + 1 is
                // the row tag's own. The caret ends before <tr>, at the beginning of its line.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
       /// <summary>
       /// Wraps the selection in a table cell on a new line. The end-first insertion and the
       /// newline-led opening tag match insert_advHTML_th.
       /// </summary>
       public static void insert_advHTML_td(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            if (_TextArea != null)
            {
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</td>";
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "\n<td>";
                // As with th and tr, the search finds the '<' of the newly inserted '<td>' at
                // start + 1, so the caret rests at the start of that line.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

 //////////////////////////////////////////
//      Advanced HTML Form Tags          //
///////////////////////////////////////////
        public static void insert_advHTML_Form_Button(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="submit" value="submit" />' in front of the selection. The
            // pieces str1..str5 are written last to first at start, so str5 ends up rightmost.
            // Only the value word in str3 uses slot 3, the attribute text uses slot 1, and the tag
            // text uses slot 0.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"submit\" value=\"";
                string str3 = "submit";
                string str4 = "\"";
                string str5 = " />";
                // No end position is read. The selection is collapsed to its start, and the
                // selected text remains after the new element.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The first '>' after start + 1 ends ' />'. Adding 1 places the caret at start +
                // 38, right after the element.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
  
        public static void insert_advHTML_Form_ImageButton(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="image" src="a.gif" />' before the selection. The file name in
            // str3 is the one slot-3 piece, and the caret goes right after the closing '/>'.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"image\" src=\"";
                string str3 = "a.gif";
                string str4 = "\"";
                string str5 = " />";
                // Five pieces are inserted at this same offset, so the order of the statements
                // below is the reverse of the order in the text.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_advHTML_Form_TextBox(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="text" size="10" maxlength="30" id="" />' before the selection.
            // The two numbers, str3 and str5, are drawn in slot 3, and the quoted attribute text
            // between them in slot 1.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"text\" size=\"";
                string str3 = "10";
                string str4 = "\" maxlength=\"";
                string str5 = "30";
                string str6 = "\" id=\"\"";
                string str7 = " />";
                // Seven pieces go in from str7 down to str1. Each insertion at start shifts the
                // earlier ones right by its own length.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The caret ends just past the element's '>'. With seven pieces totalling 51
                // characters, that is start + 51.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_advHTML_Form_PasswordBox(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Same seven-piece layout as the text box, with type="password", producing '<input
            // type="password" size="10" maxlength="30" id="" />'.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"password\" size=\"";
                string str3 = "10";
                string str4 = "\" maxlength=\"";
                string str5 = "30";
                string str6 = "\" id=\"\"";
                string str7 = " />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The only '>' in the new element is its last character, so the caret lands right
                // after the inserted text.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_advHTML_Form_CheckBox(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="checkbox" checked="checked" id="" />' before the selection.
            // The word checked inside the quotes, str3, is the slot-3 piece.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"checkbox\" checked=\"";
                string str3 = "checked";
                string str4 = "\" id=\"\"";
                string str5 = " />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The caret goes after the element's closing '>', leaving any previously selected
                // text directly to its right.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_advHTML_Form_RadioButton(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="radio" id="" value="" checked="checked" />' before the
            // selection. The empty id and value attributes travel inside the slot-1 string str2.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"radio\" id=\"\" value=\"\" checked=\"";
                string str3 = "checked";
                string str4 = "\"";
                string str5 = " />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The first '>' after start + 1 is the element's own, so the caret ends right
                // after it.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_advHTML_Form_ScrollingList(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a multi-line select list in front of the selection: '\n<select size="5"
            // multiple="multiple" id="" >', three option lines with the first marked selected, and
            // '\n</select>'. The 21 pieces go in from str21 down to str1, each at start, so they
            // read in numeric order.
            if (_TextArea != null)
            {

                string str1 = "\n<select";
                string str2 = " size=\"";
                string str3 = "5";
                string str4 = "\" multiple=\"";
                string str5 = "multiple";
                string str6 = "\" id=\"\"";
                string str7 = " >";
                string str8 = "\n <option";
                string str9 = " selected=\"";
                string str10 = "selected";
                string str11 = "\"";
                string str12 = " >";
                string str13 = "item 1";
                string str14 = "</option>";
                string str15 = "\n <option>";
                string str16 = "item 2";
                string str17 = "</option>";
                string str18 = "\n <option>";
                string str19 = "item 2";
                string str20 = "</option>";
                string str21 = "\n</select>";

                // Here the closing pieces are also inserted at start, not at the selection end.
                // The whole list therefore lands ahead of any selected text.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str21;

                // Each option line is built from its closing tag, its slot-3 label and its opening
                // tag, in that reverse order. The groups below run from the last option to the
                // first.
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str20;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str19;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str18;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str17;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str16;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str15;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str14;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str13;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str12;

                // The selected attribute of the first option is split so that only its value word
                // uses slot 3. The select tag's size and multiple values are split the same way
                // further down.
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str11;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str10;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str9;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str8;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The first '>' after start + 1 ends the opening '<select ... >' tag. The caret
                // goes right after it, at the end of the list's first line.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_advHTML_Form_PullDownList   (FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Same construction as the scrolling list, but with size 1 and no multiple attribute.
            // Its 19 pieces run from str19 down to str1 and are inserted before the selection.
            if (_TextArea != null)
            {
                string str1 = "\n<select";
                string str2 = " size=\"";
                string str3 = "1";
                string str4 = "\" id=\"\"";
                string str5 = " >";
                string str6 = "\n <option";
                string str7 = " selected=\"";
                string str8 = "selected";
                string str9 = "\"";
                string str10 = " >";
                string str11 = "item 1";
                string str12 = "</option>";
                string str13 = "\n <option>";
                string str14 = "item 2";
                string str15 = "</option>";
                string str16 = "\n <option>";
                string str17 = "item 2";
                string str18 = "</option>";
                string str19 = "\n</select>";

                // All pieces use the same start offset, so the order of the statements below is
                // the reverse of the order in the text.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str19;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str18;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str17;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str16;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str15;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str14;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str13;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str12;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str11;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str10;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str9;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str8;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The caret stops right after the ' >' that closes the opening select tag, at the
                // end of its line.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_advHTML_Form_TextArea(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '\n<textarea id="" rows="2" cols="2" >', a placeholder text line and
            // '\n</textarea>' in front of the selection. The rows and cols numbers and the
            // placeholder line use slot 3.
            if (_TextArea != null)
            {
                string str1 = "\n<textarea";
                string str2 = " id=\"\" rows=\"";
                string str3 = "2";
                string str4 = "\" cols=\"";
                string str5 = "2";
                string str6 = "\"";
                string str7 = " >";
                string str8 = "\n some text,..";
                string str9 = "\n</textarea>";

                // Nine pieces are inserted back to front at start, beginning with the closing tag
                // str9.
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str9;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str8;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The search hits the '>' of the opening textarea tag first, so the caret ends at
                // the end of that line, before the placeholder text.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_advHTML_Form_Reset(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<input type="reset" value="reset form" />' before the selection. Only the
            // label "reset form" is drawn in slot 3.
            if (_TextArea != null)
            {
                string str1 = "<input";
                string str2 = " type=\"reset\" value=\"";
                string str3 = "reset form";
                string str4 = "\"";
                string str5 = " />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The element contains a single '>', at its end, so the caret is placed directly
                // after the inserted text.
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                _TextArea.Focus();
            }
        }
//////////////////////////////////////////
//////////  CSS Tags /////////////////////
/////////////////////////////////////////
        public static void insert_CSS_link(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts '<link rel="stylesheet" type="text/css" href=".css" />' before the
            // selection, with 'stylesheet' and 'text/css' in slot 3 and the quoted attribute text
            // in slot 1.
            if (_TextArea != null)
            {
                string str1 = "<link ";
                string str2 = "rel=\"";
                string str3 = "stylesheet";
                string str4 = "\" type=\"";
                string str5 = "text/css";
                string str6 = "\" href=\".css\" ";
                string str7 = "/>";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // Unlike the other void tags, the caret is set two characters before the closing
                // '>'. That position is the space ahead of '/>', so the caret rests just after the
                // closing quote of href=".css".
                _TextArea.Select(_TextArea.Find(">", start + 1, RichTextBoxFinds.NoHighlight) - 2, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_CSS_style(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<style type="text/css">' and '</style>', colouring every
            // piece with slot 5. The palette must therefore hold at least six colours.
            if (_TextArea != null)
            {
                string str1 = "<style ";
                string str2 = "type=\"";
                string str3 = "text/css";
                string str4 = "\"";
                string str6 = ">";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                // '</style>' is added at the selection end before anything is inserted at start,
                // which keeps both offsets valid.
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = "</style>";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str6;


                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // With no markup inside the wrapped text, the caret stops before '</style>',
                // between the opening and closing tags.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_CSS_TAGclass(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<div class="">' and '</div>'. The tag text uses slot 0 and
            // the class attribute uses slot 1.
            if (_TextArea != null)
            {
                string str1 = "<div";
                string str2 = " class=\"\"";
                string str3 = ">";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</div>";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The first '<' after the opening div is that of '</div>' when nothing in between
                // has one, so the caret lands inside the div.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_CSS_TAGspanclass(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea)
        {
            // The only method here without a palette parameter. It wraps the selection in '<span
            // class="">' and '</span>' without setting SelectionColor, then calls SyntaxRecolorize
            // on the box.
            if (_TextArea != null)
            {
                string str1 = "<span";
                string str2 = " class=\"\"";
                string str3 = ">";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                // The end-first order matches the other wrappers: '</span>' goes after the
                // selection, and then the three opening pieces go in at start in reverse.
                _TextArea.Select(endpos, 0);
                _TextArea.SelectedText = "</span>";

                _TextArea.Select(start, 0);
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectedText = str1;
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.SyntaxRecolorize();
                _TextArea.Focus();
            }
        }

        public static void insert_CSS_TAGdiv(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<div id="">' and '</div>'. The id attribute is drawn in slot
            // 1 and the tag text in slot 0.
            if (_TextArea != null)
            {
                string str1 = "<div";
                string str2 = " id=\"\"";
                string str3 = ">";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</div>";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // The caret goes to the '<' of the closing '</div>' for a selection without
                // markup, that is, just inside the div.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_CSS_TAGAlignPosition(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<div style=" position:absolute; left:0px; top:0px;">' and
            // '</div>'. The values absolute, 0px and 0px are slot-3 pieces, and the property names
            // are slot 1.
            if (_TextArea != null)
            {
                string str1 = "<div ";
                string str2 = "style=\" position:";
                string str3 = "absolute;";
                string str4 = " left:";
                string str5 = "0px;";
                string str6 = " top:";
                string str7 = "0px;";
                string str8 = "\"";
                string str9 = ">";

                // Both offsets are read before any edit. All nine opening pieces are then inserted
                // at start, from str9 back to str1.
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = "</div>";

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str9;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str8;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;
                // Example: for an empty selection at p, the 51-character opening tag fills p..p+50
                // and the caret lands at p + 51, before '</div>'.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_CSS_body(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a multi-line body rule in slot 5 ahead of the selection. The string starts
            // with a newline, so the rule begins on its own line.
            if (_TextArea != null)
            {
                string str1 = "\n";
                str1 += "body{ font-size: 14pt;";
                str1 += "\n    font-family: \"Arial\";";
                str1 += "\n\tcolor: black;";
                str1 += "\n\tbackground-color: white;";
                str1 += "\n\tbackground: url( .jpg);";
                str1 += "\n\tline-height: 18pt;";
                str1 += "\n\tmargin-left: 10pt;";
                str1 += "\n\tmargin-right: 10pt; }";


                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // The first '}' after start + 1 is the one closing the rule. The caret ends just
                // before it, after 'margin-right: 10pt; '.
                _TextArea.Select(_TextArea.Find("}", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_CSS_alink(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts three link-state rules (link, visited, active) with identical declarations,
            // each starting on a new line, as one slot-5 string before the selection.
            if (_TextArea != null)
            {
                string str1 = "";

                str1 += "\n a:link{ color:white; font-family:Arial;font-size:14pt;font-weight:bold;font-style:italic;}";
                str1 += "\n a:visited{ color:white; font-family:Arial;font-size:14pt;font-weight:bold;font-style:italic;}";
                str1 += "\n a:active{ color:white; font-family:Arial;font-size:14pt;font-weight:bold;font-style:italic;}";


                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // Only the first '}' is sought, so the caret stops before the brace of the a:link
                // rule, not at the end of all three rules.
                _TextArea.Select(_TextArea.Find("}", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }


        public static void insert_CSS_font(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a run of five font-related declarations as one slot-5 string in front of the
            // selection, with no selector or braces.
            if (_TextArea != null)
            {
                string str1 = "";

                str1 += "font-family:Arial;font-size:14pt;font-weight:bold;font-style:italic;text-decoration:underline;";


                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // 10 is the length of 'underline;'. Adding it puts the caret right after the last
                // declaration, which is the end of the inserted text.
                _TextArea.Select(_TextArea.Find("underline;", start + 1, RichTextBoxFinds.NoHighlight) + 10, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_CSS_image(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a single img.ONE rule with absolute positioning and a z-index, as one slot-5
            // string in front of the selection.
            if (_TextArea != null)
            {
                string str1 = "";

                str1 += "img.ONE{position:absolute; left: 0px ; top: 0px; z-index:1;}";


                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // The caret is placed on the rule's closing '}', so typing adds declarations
                // inside the braces.
                _TextArea.Select(_TextArea.Find("}", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_CSS_border(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts three border declarations as one slot-5 string, with no selector, in front
            // of the selection.
            if (_TextArea != null)
            {
                string str1 = "";

                str1 += "border-width:2px; border-color:black; border-style:solid;";


                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[5];
                _TextArea.SelectedText = str1;
                // 6 is the length of 'solid;', so the caret lands just past the inserted
                // declarations.
                _TextArea.Select(_TextArea.Find("solid;", start + 1, RichTextBoxFinds.NoHighlight) + 6, 0);
                _TextArea.Focus();
            }
        }

        //Wml Insert
        /// <summary>
        /// Insert Document Structure tags
        /// Browser Supported: wap
        /// </summary>
        public static void insert_WML_Card(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<card id="" title="">' and '\n\n</card>', all in slot 0. The
            // closing string leaves a blank line before the end tag.
            if (_TextArea != null)
            {

                string str1 = "<card id=\"\" title=\"\">";
                string str2 = "\n\n</card>";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // When the selection holds no markup, the next '<' after start + 1 is that of
                // </card>, which follows the two newlines. The caret lands at the start of the
                // line holding the closing tag.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_head(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<head>' and '\n</head>' in slot 0, putting the closing tag
            // on its own line.
            if (_TextArea != null)
            {

                string str1 = "<head>";
                string str2 = "\n</head>";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // For an empty selection the caret lands before '</head>', at the start of the
                // second line.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_access(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing access element in front of the selection. Its attributes hold
            // single spaces as placeholders.
            if (_TextArea != null)
            {
                string str1 = "<access domain=\" \" path=\" \" id=\" \" class=\" \"/>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // No search is used here. The caret goes to start + str1.Length, directly after
                // the inserted element.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_meta(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing meta element with empty name and content, in slot 0, before
            // the selection.
            if (_TextArea != null)
            {
                string str1 = "<meta name=\"\" content=\"\"/>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // start + str1.Length is the offset just past the element, since nothing else was
                // inserted.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_template(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a template element with empty do and onevent children, each on its own line,
            // in front of the selection.
            if (_TextArea != null)
            {
                string str1 = "<template>\n<do></do>\n<onevent></onevent>\n</template>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The search from start + 1 skips '<template>' and stops at the '<' of '<do>'. The
                // caret ends at the start of the second line.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_comment(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<!--' and '-->' like insert_Comments, but colours both
            // markers with slot 0 and does not recolour the enclosed text.
            if (_TextArea != null)
            {
                string str1 = "<!--";
                string str2 = "-->";

                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // start + 4 is just after '<!--', the first character of the commented text.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Insert Text Structure tags
        /// Browser Supported: wap
        /// </summary>
        public static void insert_WML_Tables(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a three-column table with one row of three placeholder cells, as a single
            // slot-0 string before the selection.
            if (_TextArea != null)
            {
                string str1 = "<table columns=\"3\">\n <tr>\n <td>Cell 1</td>\n <td>Cell 2</td>\n <td>Cell 3</td>\n </tr>\n</table>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The first '<' after the table tag is that of '<tr>' on the second line, so the
                // caret lands in front of it.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_picture(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing img element with placeholder source and title and fixed 120
            // by 120 size, in slot 0, before the selection.
            if (_TextArea != null)
            {
                string str1 = "<img src=\" .wbmp\" title=\" \" width=\"120\" height=\"120\" align=\"middle\" />";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret is moved past the whole element by adding its length to start.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }
/// <summary>
/// Insert Form tags
/// Browser Supported: wap
/// </summary>
        public static void insert_WML_PasswordInput(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing password input whose name and value hold single spaces, as
            // one slot-0 string before the selection.
            if (_TextArea != null)
            {
                string str1 = "<input name=\" \" size=\"10\" format=\"*M\" maxlength=\"10\" type=\"password\" value=\" \" />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret ends right after the element, at start plus its length.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_TextInput(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Identical to the password input except for type="text". The caret again ends at
            // start + str1.Length.
            if (_TextArea != null)
            {
                string str1 = "<input name=\" \" size=\"10\" format=\"*M\" maxlength=\"10\" type=\"text\" value=\" \" />";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_CheckBox(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Builds a select with multiple="true" and two empty options. The opening tag and both
            // options go before the selection and '\n</select>' after it, so the selected text
            // becomes the last content of the list.
            if (_TextArea != null)
            {
                string str1 = "<select value=\"default value\" name=\" \" multiple=\"true\" >\n <option value=\"1\">   </option>\n <option value=\"2\">   </option>";
                string str2 = "\n</select>";
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                // The closing string is inserted at endpos first, so the long opening string can
                // still be placed at the unshifted start.
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The next '<' after start + 1 is the first '<option' on the second line, so the
                // caret goes there.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_Radio(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Same layout as insert_WML_CheckBox, with multiple="false" in the select tag.
            if (_TextArea != null)
            {
                string str1 = "<select value=\"default value\" name=\" \" multiple=\"false\" >\n <option value=\"1\">   </option>\n <option value=\"2\">   </option>";
                string str2 = "\n</select>";
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret lands before the first option line, just as in insert_WML_CheckBox.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_FieldSet(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<fieldset title=" ">' and '\n</fieldset>' in slot 0.
            if (_TextArea != null)
            {
                string str1 = "<fieldset title=\" \">";
                string str2 = "\n</fieldset>";
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // For a selection without markup, the caret ends before '</fieldset>' at the start
                // of its line.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_optgroup(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in '<optgroup>' and '\n</optgroup>' in slot 0, with the closing
            // tag on a new line.
            if (_TextArea != null)
            {
                string str1 = "<optgroup>";
                string str2 = "\n</optgroup>";
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret lands in front of '</optgroup>' unless the wrapped text contains a '<'
                // first.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Insert Navigation tags
        /// Browser Supported: wap
        /// </summary>
        public static void insert_WML_go(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Wraps the selection in a go element whose opening string also carries a setvar
            // child. The selected text follows the setvar line and is closed by '\n</go>'.
            if (_TextArea != null)
            {
                string str1 = "<go href=\"a.wml\">\n <setvar name=\"x\" value=\"30\"/>";
                string str2 = "\n</go>";
                int start = _TextArea.SelectionStart;
                int endpos = _TextArea.SelectionStart + _TextArea.SelectionLength;
                _TextArea.Select(endpos, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str2;

                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The first '<' after start + 1 is that of '<setvar' on the second line, so the
                // caret goes there rather than to the closing tag.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_prev(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts an empty '<prev/>' element in slot 0 in front of the selection.
            if (_TextArea != null)
            {
                string str1 = "<prev/>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret moves to start + 7, just after '<prev/>'.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_refresh(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a complete refresh element containing one setvar child, as one slot-0 string
            // before the selection.
            if (_TextArea != null)
            {
                string str1 = "<refresh>\n <setvar name=\"x\" value=\"30\"/>\n</refresh>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The search stops at the '<' of '<setvar' on the second line, placing the caret
                // before that child.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }

        }

        public static void insert_WML_noop(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts an empty '<noop/>' element in slot 0 ahead of the selection.
            if (_TextArea != null)
            {
                string str1 = "<noop/>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // start + 7 is the offset just past '<noop/>'.
                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();

            }
        }
        /// <summary>
        /// Insert Variables tags
        /// </summary>
        public static void insert_WML_timer(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing timer element with value 30 in slot 0 ahead of the selection,
            // then puts the caret after it.
            if (_TextArea != null)
            {
                string str1 = "<timer value=\"30\" />";
                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }
        public static void insert_WML_setvar(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing setvar with sample name and value in slot 0, then moves the
            // caret past it by its length.
            if (_TextArea != null)
            {
                string str1 = "<setvar name=\"x\" value=\"10\" />";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }
        /// <summary>
        /// Insert Events tags
        /// Browser Supported: wap
        /// </summary>
        public static void insert_WML_do(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a do element labelled Back that wraps a prev/ child, followed by a trailing
            // space, as one slot-0 string.
            if (_TextArea != null)
            {
                string str1 = "<do name=\"back\" type=\"prev\" label=\"Back\" >\n <prev/>\n</do> ";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The caret stops before '<prev/>' on the second line, the first '<' after the
                // opening tag.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_onevent(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts an onevent element of type onpick whose body is a placeholder line.
            if (_TextArea != null)
            {
                string str1 = "<onevent type=\"onpick\">\n..code..\n</onevent>";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // The first '<' after the opening tag is that of '</onevent>', so the caret lands
                // at the start of the third line, after the placeholder.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

        public static void insert_WML_postfield(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a self-closing postfield with sample name and value ahead of the selection,
            // leaving the caret just after it.
            if (_TextArea != null)
            {
                string str1 = "<postfield name=\"x\" value=\"1\" />";

                int start = _TextArea.SelectionStart;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                _TextArea.Select(start + str1.Length, 0);
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Insert Effects tags
        /// Browser Supported: IE,Netscape,Opera,FireFox,wap
        /// </summary>
        public static void insert_EFFECTS_httpequiv(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _TextArea, Color[] _UI_DocColors)
        {
            // Inserts a refresh meta element inside the document head rather than at the caret.
            // The whole text is searched for '<head>' and the element is placed right after it; if
            // no head exists, a new head holding the element is written at the very top of the
            // text.
            if (_TextArea != null)
            {
                string str1 = "\n <meta ";
                string str2 = "http-equiv=\"";
                string str3 = "refresh";
                string str4 = "\"";
                string str5 = " content=\"";
                string str6 = "5;";
                string str7 = "url= .html";
                string str8 = "\"";
                string str9 = "/>";

                // Find with only NoHighlight searches the entire text and ignores case, so
                // '<HEAD>' also matches. It returns -1 when nothing is found.
                int start = _TextArea.Find("<head>", RichTextBoxFinds.NoHighlight);
                if (start == -1)
                {
                    // In the fallback the first and last pieces are replaced, so the same nine
                    // insertions produce '\n<head>\n <meta ... />\n</head>' at offset 0.
                    str1 = "\n<head>\n <meta ";
                    str9 = "/>\n</head>";
                    start = 0;
                }
                else start += 6;
                // From here the pieces go in back to front. With an existing head the result reads
                // '\n <meta http-equiv="refresh" content="5;url= .html"/>', and the current
                // selection plays no part.
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str9;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str8;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str7;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str6;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str5;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str4;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[3];
                _TextArea.SelectedText = str3;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[1];
                _TextArea.SelectedText = str2;
                _TextArea.Select(start, 0);
                _TextArea.SelectionColor = _UI_DocColors[0];
                _TextArea.SelectedText = str1;

                // With an existing head, the '<' of '<meta' sits at start + 2, after the newline
                // and space, so the caret lands in front of <meta. In the fallback start is 0 and
                // the '<' of the new '<head>' is at 1, so the caret lands before that tag.
                _TextArea.Select(_TextArea.Find("<", start + 1, RichTextBoxFinds.NoHighlight), 0);
                _TextArea.Focus();
            }
        }

    }
}
