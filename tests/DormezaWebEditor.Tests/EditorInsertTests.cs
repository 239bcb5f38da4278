using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.WebEditors.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    // the classes that insert into, search and print the editor control, called as the palettes and menus call them
    public class EditorInsertTests
    {
        internal static SyntaxHighlightingTextBox Box(string text, int selectionStart = 0, int selectionLength = 0)
        {
            SyntaxHighlightingTextBox box = new SyntaxHighlightingTextBox();
            box.SyntaxLanguage = "htm";
            box.Text = text;
            box.Select(selectionStart, selectionLength);
            return box;
        }

        [Fact]
        public void InsertsATagAtTheCaretAndWrapsTheSelectionInHtmlAndXslt()
        {
            SyntaxHighlightingTextBox box = Box("one two", 3);
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus("<br>", box);
            Assert.Equal("one<br> two", box.Text);

            box.Select(0, 3);
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<b>", "</b>", box);
            Assert.Equal("<b>one</b><br> two", box.Text);

            box.Select(15, 3);
            FENRORIX_Web_Editors.Document_AutoColorizeInsertor_XSLT_surround("<xsl:if test=\"x\">", "</xsl:if>", box);
            Assert.Equal("<b>one</b><br> <xsl:if test=\"x\">two</xsl:if>", box.Text);
        }

        [Fact]
        public void HtmlCodeKeepsTagsAtTheirPositionsAndBlanksTheText()
        {
            string text = "Hi <p class=\"a\">some text</p> <!-- note --> <? echo 1; ?>end";

            Assert.Equal("___<p class=\"a\">_________</p>_<!--______-->_<?_________?>___", FENRORIX_Web_Editors.Document_ReturnHTMLcode(text, true));
            Assert.Equal("___<p class=\"a\">_________</p>_______________<?_________?>___", FENRORIX_Web_Editors.Document_ReturnHTMLcode(text, false));
        }

        [Fact]
        public void JavaScriptFindsIdsAndHelpsWithObjectsAndFunctions()
        {
            Array ids = JavaScript_Code_Class._GetHTML_IDs_JS_Autocomplete("<div id=\"menu\"><!-- <p id=\"old\"> --><img id = \"logo\" src=\"a.png\"><script type=\"x\">s.id=\"no\"</script>");
            Assert.Equal(new object[] { "menu", "logo" }, ids.Cast<object>());

            TreeView tree = new TreeView();
            TreeNode math = tree.Nodes.Add("Math", "Math");
            math.Nodes.Add("abs", "abs");
            math.Nodes.Add("acos", "acos");
            math.Nodes.Add("floor", "floor");
            ListView list = new ListView();
            Assert.True(JavaScript_Code_Class._CheckAndshowJS_Autocomplete("x = Math.a", true, ref list, tree, false));
            Assert.Equal(new[] { "abs", "acos" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            string code = "function move(x, y) {\n}\nvar n = parseInt";
            Assert.Equal("parseInt(string[, radix]) - Parses a string argument and returns an integer.", JavaScript_Code_Class._JSFunctionDescription(code, true));
            Assert.StartsWith("parseInt(string[, radix]) - Rozebere", JavaScript_Code_Class._JSFunctionDescriptionCZ(code, true));
            Assert.Equal("move(x, y)", JavaScript_Code_Class._JSFunctionDescription(code + "(n);\nmove", true));
            Assert.Equal("Math.floor(x) - Returns the largest integer less than or equal to a number.", JavaScript_Code_Class._JSFunctionDescription("Math.floor", false));
        }

        [Fact]
        public void CodeSearchFindsAndReplacesAllFromTheFirstCharacter()
        {
            SyntaxHighlightingTextBox box = Box("aa b aa", 4);

            Assert.Equal(new[] { "Text found 2 times" }, Modal.Run(() => CodeSearch_Class._Search_AllAppearances(box, "aa", Color.Yellow, false)));
            Assert.Equal(4, CodeSearch_Class._Search_ReplaceWith(box, "a", "cc", false, true));
            Assert.Equal("cccc b cccc", box.Text);
        }

        [Fact]
        public void InsertClassCommentsTheSelectionAndAddsATableRowAndAMeta()
        {
            Color[] colors = { Color.Blue, Color.Red, Color.Gray, Color.Green };
            SyntaxHighlightingTextBox box = Box("<td>a</td> keep", 0, 10);

            Dormeza_Insert_Class.insert_advHTML_tr(box, colors);
            Assert.Equal("\n<tr><td>a</td></tr> keep", box.Text);

            box.Select(21, 4);
            Dormeza_Insert_Class.insert_Comments(box, colors);
            Assert.Equal("\n<tr><td>a</td></tr> <!--keep-->", box.Text);

            box = Box("<head></head>", 6);
            Dormeza_Insert_Class.insert_WML_meta(box, colors);
            Assert.Equal("<head><meta name=\"\" content=\"\"/></head>", box.Text);
            Assert.Equal(32, box.SelectionStart);      // after the meta
        }

        [Fact]
        public void RecolorizeColoursTagsAttributesValuesAndComments()
        {
            Color[] colors = { Color.Blue, Color.Red, Color.Gray, Color.Green, Color.Brown, Color.Olive, Color.Purple, Color.Teal, Color.Navy, Color.Maroon,
                               Color.Black, Color.Black, Color.Black, Color.Black, Color.Orange };
            SyntaxHighlightingTextBox box = Box("<p class=\"big\">Tom &amp; Jerry</p>\n<!-- note -->");

            FENRORIX_Web_Editors.DocumentRecolorize_HTMLplus(box, ref colors);

            foreach (var expected in new[] { Tuple.Create("<p", Color.Blue), Tuple.Create("class", Color.Red), Tuple.Create("big", Color.Green),
                                             Tuple.Create("Tom", Color.Green), Tuple.Create("&amp;", Color.Orange), Tuple.Create("note", Color.Gray) })
                Assert.True(expected.Item2.ToArgb() == SyntaxHighlightingTests.ColorAt(box, box.Text.IndexOf(expected.Item1) + 1).ToArgb(), expected.Item1);
        }

        [Fact]
        public void PrintsAllTheLinesAgainWhenTheDocumentIsPrintedASecondTime()
        {
            Fenrorix.clsCompartd_PrintRichTXTClass print = new Fenrorix.clsCompartd_PrintRichTXTClass(Box(string.Join("\n", Enumerable.Range(1, 60))), "print");
            PrintDocument document = Modal.Get<PrintDocument>(print, "objPrintDocument");
            using (Bitmap page = new Bitmap(800, 1000))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                for (int run = 0; run < 2; run++)     // the preview, then its Print button
                {
                    Modal.Call(document, "OnBeginPrint", new PrintEventArgs());
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 600, 600), new Rectangle(0, 0, 800, 1000), new PageSettings());
                    Modal.Call(document, "OnPrintPage", e);
                    Assert.True(e.HasMorePages);        // 51 lines a page
                    Modal.Call(document, "OnPrintPage", e);
                }

                // an empty document is one page
                document = Modal.Get<PrintDocument>(new Fenrorix.clsCompartd_PrintRichTXTClass(Box(""), "print"), "objPrintDocument");
                Modal.Call(document, "OnBeginPrint", new PrintEventArgs());
                PrintPageEventArgs empty = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 600, 600), new Rectangle(0, 0, 800, 1000), new PageSettings());
                Modal.Call(document, "OnPrintPage", empty);
                Assert.False(empty.HasMorePages);
            }
        }

        [Fact]
        public void PrintsTheDocumentOnAsManyPagesAsItsLinesNeed()
        {
            SyntaxHighlightingTextBox box = Box(string.Join("\n", Enumerable.Range(1, 110).Select(i => "line " + i)) + "\n" + new string('x', 170));
            Fenrorix.clsCompartd_PrintRichTXTClass print = new Fenrorix.clsCompartd_PrintRichTXTClass(box, "print");
            int pages = 0;
            int lastInk = 0;
            float lineHeight = 0;
            using (Bitmap page = new Bitmap(800, 1000))
            using (Graphics graphics = Graphics.FromImage(page))
            using (Font font = new Font("Courier New", 10))
            {
                lineHeight = font.GetHeight(graphics);      // the printing font's
                PrintPageEventArgs e;
                do
                {
                    graphics.Clear(Color.White);
                    e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 600, 600), new Rectangle(0, 0, 800, 1000), new PageSettings());
                    Modal.Call(print, "EventHandler_Print", print, e);
                    pages++;
                } while (e.HasMorePages && pages < 10);
                for (int y = 0; y < page.Height; y++)
                    if (Enumerable.Range(100, 60).Any(x => page.GetPixel(x, y).R < 128)) lastInk = y;
            }

            Assert.Equal(3, pages);     // 51 lines a page: 110 lines and 3 for the long one
            Assert.InRange(lastInk, 100 + 9 * 12 + lineHeight, 100 + 10 * 12 + lineHeight);     // lines step 12 pixels: the ink ends in the last page's 11th line
        }
    }
}
