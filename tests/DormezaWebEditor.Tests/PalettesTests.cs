using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class PalettesTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_palettes_" + Guid.NewGuid().ToString("N"));
        private readonly Dormeza_Web_Editor_Form _Form;

        public PalettesTests()
        {
            Directory.CreateDirectory(_Dir);
            _Form = MainFormTests.Start(_Dir);
        }

        public void Dispose()
        {
            _Form.Close();
            _Form.Dispose();
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        // opens a document of the language (extension) in the main window, the caret at the end
        private clsDocumentForm Open(string extension, string text = "")
        {
            string file = Path.Combine(_Dir, "doc." + extension);
            File.WriteAllText(file, text);
            _Form.OpenFile(file);
            _Form._ActiveDocument._TextArea.Select(text.Length, 0);
            return _Form._ActiveDocument;
        }

        [Theory]
        [InlineData("wml", "compartD_Button_WML_meta_Click", "<meta name=", "HTML_Tag_Color")]
        [InlineData("svg", "fenroRix_Button_SVG_circle_Click", "<circle cx=", "HTML_Tag_Color")]
        [InlineData("xsl", "fenroRix_Button_XSLT_Definition_Click", "<xsl:stylesheet", "HTML_Tag_Color")]
        [InlineData("xml", "fenroRix_Button_RSS_title_Click", "<title>", "HTML_Tag_Color")]
        [InlineData("smil", "fenroRix_Button_SMIL_par_Click", "<par >", "HTML_Tag_Color")]
        [InlineData("html", "fenroRix_Button_XHTML_section_Click", "<section>", "HTML_Tag_Color")]
        [InlineData("html", "fenroRix_Button_HTML_li_Click", "<li>", "HTML_Tag_Color")]
        [InlineData("js", "linkLabel_JS_for_LinkClicked", "for(i = 0;", "SCRIPT_Keywords_Color")]
        [InlineData("php", "fenroRix_Button_PHP_Tag_Click", "<?php", "PHP_Tag_Color")]
        [InlineData("css", "linkLabel_CSSbackground_LinkClicked", "background:", "CSS_Property_Color")]
        public void EachPaletteInsertsItsTagInItsColour(string extension, string handler, string tag, string color)
        {
            clsDocumentForm doc = Open(extension, extension == "css" ? "p {\n" : "");

            Modal.Call(_Form, handler, null, null);

            int index = doc._TextArea.Text.IndexOf(tag);
            Assert.True(index >= 0, doc._TextArea.Text);
            Color expected = (Color)typeof(SyntaxHighlightColors_Class).GetField(color).GetValue(_Form._UI_syntaxColors);
            Assert.Equal(expected.ToArgb(), SyntaxHighlightingTests.ColorAt(doc._TextArea, index + 1).ToArgb());
        }

        [Theory]
        [InlineData("js", "fenroRix_Button_Javascript_Window_Click", "window.open()")]
        [InlineData("js", "linkLabel_JS_function_LinkClicked", "\nfunction MyFunction()")]
        [InlineData("html", "fenroRix_Button_XHTML2_XForms_filename_Click", "<filename ref=\"\"></filename>")]
        [InlineData("svg", "fenroRix_Button_SVG_RadialGradient_Click", " r=\"50%\" fx=\"50%\" ")]
        [InlineData("html", "fenroRix_Button_HTML_navigationList_Click", "<li href=\"\"></li>\n <li href=\"\"></li>\n <li href=\"\"></li>\n</nl>")]
        public void PaletteButtonsInsertTheirCode(string extension, string handler, string code)
        {
            clsDocumentForm doc = Open(extension);

            Modal.Call(_Form, handler, null, null);

            Assert.Contains(code, doc._TextArea.Text);
        }

        [Fact]
        public void InsertsAtTheEndOfALineClickedPast()
        {
            clsDocumentForm doc = Open("html", "<html>\n<body>\n</body>");
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, doc._TextArea.Width - 20, doc._TextArea.GetPositionFromCharIndex(7).Y + 3, 0);
            Modal.Call(doc._TextArea, "OnMouseDown", click);
            Modal.Call(doc._TextArea, "OnMouseUp", click);

            Modal.Run(() => Modal.Call(_Form, "button_ColorCode_Click", null, EventArgs.Empty),
                f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());

            Assert.Equal("<html>\n<body>#000000\n</body>", doc._TextArea.Text);
            Assert.Equal(_Form._UI_syntaxColors.HTML_Value_Color.ToArgb(), SyntaxHighlightingTests.ColorAt(doc._TextArea, 15).ToArgb());
        }

        [Fact]
        public void InsertsATagOfSeveralLinesInItsColours()
        {
            clsDocumentForm doc = Open("wml", "<card>\n</card>");
            doc._TextArea.Select(6, 0);

            Modal.Call(_Form, "compartD_Button_WML_Tables_Click", null, null);

            string text = doc._TextArea.Text;
            Assert.Equal("<card><table columns=\"3\" >\n <tr>\n <td>Cell 1</td>\n <td>Cell 2</td>\n <td>Cell 3</td>\n </tr>\n</table>\n</card>", text);
            foreach (var expected in new[] { Tuple.Create("columns", _Form._UI_syntaxColors.HTML_Attribute_Color), Tuple.Create("\"3\"", _Form._UI_syntaxColors.HTML_Value_Color),
                                             Tuple.Create("Cell 1", _Form._UI_syntaxColors.HTML_DefaultText_Color), Tuple.Create("</table>", _Form._UI_syntaxColors.HTML_Tag_Color) })
                Assert.True(expected.Item2.ToArgb() == SyntaxHighlightingTests.ColorAt(doc._TextArea, text.IndexOf(expected.Item1) + 1).ToArgb(), expected.Item1);
        }

        [Theory]
        [InlineData("listBox_MySQL1", "SELECT", "listBox_MySQL1_DoubleClick")]
        [InlineData("listBox_XML_DOM_Events", "click", "listBox_XML_DOM_Events_DoubleClick")]
        public void ReferenceListsInsertTheirEntry(string list, string entry, string handler)
        {
            clsDocumentForm doc = Open("php");
            Modal.Get<ListBox>(_Form, list).SelectedItem = entry;

            Modal.Call(_Form, handler, null, EventArgs.Empty);

            Assert.Equal(entry, doc._TextArea.Text);
        }

        [Fact]
        public void PhpSearchSelectsTheFunctionInItsListAndShowsItsHelp()
        {
            Modal.Get<TextBox>(_Form, "textBox_PHP_functions_Search").Text = "strlen";

            Assert.Equal("strlen()", Modal.Get<ListBox>(_Form, "listBox_PHP_Functions3").SelectedItem);
            FENRORIX_ToolTip popup = Modal.Get<FENRORIX_ToolTip>(_Form, "ToolTip_ShowHelpPopup");
            Assert.True(popup.Visible);
            Assert.Equal(PHP_Code_Class._PHP_Get_Function_Info("strlen()"), popup.Text);
            Assert.StartsWith("strlen(string)", popup.Text);
        }

        [Fact]
        public void FavouriteAndUserButtonsInsertTheirCode()
        {
            clsDocumentForm doc = Open("html");
            _Form.mFavoritesArray.Add("em");
            Modal.Call(_Form, "_UI_Update_Favorites");
            _Form._UserButton_TEXT2 = "<hr />";

            Modal.Call(Modal.Get<Control>(_Form, "panel_Favorites").Controls.OfType<FENRORIX_FavoriteButton4_>().Single(), "OnClick", EventArgs.Empty);
            Modal.Call(_Form, "fenroRix_Button_User_Click", Modal.Get<Control>(_Form, "fenroRix_Button_User2"), EventArgs.Empty);

            Assert.Equal("<em><hr /></em>", doc._TextArea.Text);
        }

        [Theory]
        [InlineData("hrToolStripMenuItem_Click", "compartD_Button_INSERT", "<hr")]
        [InlineData("orderedListToolStripMenuItem_Click", "compartD_Button_Insert", "<ol")]
        [InlineData("unorderedListToolStripMenuItem_Click", "compartD_Button_Insert", "<ul")]
        [InlineData("definitionListToolStripMenuItem_Click", "compartD_Button_Insert", "<dl")]
        [InlineData("tableToolStripMenuItem_Click", "button_INSERT", "<table")]
        [InlineData("multimediaToolStripMenuItem_Click", "Button_INSERT", "<object src=\"clip.avi\"")]
        [InlineData("linkColorsToolStripMenuItem_Click", "Button_INSERT", "a:link")]
        public void InsertMenuOpensEachDialogThatInserts(string entry, string button, string code)
        {
            clsDocumentForm doc = Open("html");
            doc._TextArea.Text = "<html><head></head><body>\n</body></html>";

            Modal.Run(() => Modal.Call(_Form, entry, null, EventArgs.Empty), f =>
            {
                if (f is Insert_CSS_code_Alink_Form) Modal.Get<CheckBox>(f, "checkBox_A_Link").Checked = true;
                if (f is Insert_Multimedia_Form) Modal.Get<TextBox>(f, "textBox_FilePath").Text = "clip.avi";
                Modal.Call(Modal.Get<Control>(f, button), "OnClick", EventArgs.Empty);
            });

            Assert.Contains(code, doc._TextArea.Text);
        }
    }
}
