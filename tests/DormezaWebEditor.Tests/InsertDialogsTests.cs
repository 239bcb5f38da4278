using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    // the insert and search dialogs on the editor control, driven through their own controls
    public partial class InsertDialogsTests : IDisposable
    {
        private static readonly SyntaxHighlightColors_Class C = new SyntaxHighlightColors_Class();
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_inserts_" + Guid.NewGuid().ToString("N"));
        private readonly SyntaxHighlightingTextBox _Box = EditorInsertTests.Box("<html><head></head><body>\n</body></html>", 26);

        public InsertDialogsTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        // opens the dialog, lets set tell it what to do, clicks its (label) insert button and says what the editor then
        // holds between the body tags; file is the path chosen in a file dialog the dialog opens as it loads
        private string Insert(Form form, string button, Action<Form> set, string file = null)
        {
            bool closed = false;
            Modal.Run(() => form.ShowDialog(), f =>
            {
                if (f != form)
                {
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    return;
                }
                set(f);
                Modal.Call(Modal.Get<Control>(f, button), "OnClick", EventArgs.Empty);
                closed = !f.Visible;
            });
            Assert.True(closed);
            string text = _Box.Text;
            int body = text.IndexOf("<body>\n") + 7;
            return text.Substring(body, text.IndexOf("</body>") - body);
        }

        [Fact]
        public void SearchFindsAndReplacesAllAndListsWhereItDid()
        {
            SyntaxHighlightingTextBox box = EditorInsertTests.Box("Cat sat\non a cat", 0);
            Search_Advanced_Form form = new Search_Advanced_Form("en", box);
            form.Show();
            Modal.Get<TextBox>(form, "textBox_CodeSearch").Text = "cat";
            Modal.Get<TextBox>(form, "textBox_CodeSearch_ReplaceWith").Text = "dog";
            string[] found = { "Line:0  Char:0 Cat sat", "Line:1  Char:13 on a cat" };

            Assert.Empty(Modal.Run(() => Modal.Call(Modal.Get<Control>(form, "button_CodeSearch_Find"), "OnClick", EventArgs.Empty)));
            Assert.Equal(found, Modal.Get<ListBox>(form, "listBox_Result").Items.Cast<string>());

            Assert.Empty(Modal.Run(() => Modal.Call(form.button_CodeSearch_ReplaceAll, "OnClick", EventArgs.Empty)));
            Assert.Equal("dog sat\non a dog", box.Text);
            Assert.Equal(found, Modal.Get<ListBox>(form, "listBox_Result").Items.Cast<string>());

            // a whole word at a line's end and at the document's end
            box.Text = "cat\ncats cat";
            Modal.Get<TextBox>(form, "textBox_CodeSearch").Text = "cat";
            Modal.Get<CheckBox>(form, "checkBox_MatchWholeWord").Checked = true;
            Assert.Empty(Modal.Run(() => Modal.Call(Modal.Get<Control>(form, "button_CodeSearch_Find"), "OnClick", EventArgs.Empty)));
            Assert.Equal(new[] { "Line:0  Char:0 cat", "Line:1  Char:9 cats cat" }, Modal.Get<ListBox>(form, "listBox_Result").Items.Cast<string>());
            Assert.Empty(Modal.Run(() => Modal.Call(form.button_CodeSearch_ReplaceAll, "OnClick", EventArgs.Empty)));
            Assert.Equal("dog\ncats dog", box.Text);
            form.Close();
        }

        [Fact]
        public void ReplaceAllWithMatchCaseGoesOnAfterAReplacementHoldingTheText()
        {
            SyntaxHighlightingTextBox box = EditorInsertTests.Box("a b A a", 0);
            Search_Advanced_Form form = new Search_Advanced_Form("en", box);
            form.Show();
            Modal.Get<TextBox>(form, "textBox_CodeSearch").Text = "a";
            Modal.Get<TextBox>(form, "textBox_CodeSearch_ReplaceWith").Text = "aa";
            Modal.Get<CheckBox>(form, "checkBox_CodeSearch_MatchCase").Checked = true;

            Modal.Run(() => Modal.Call(form.button_CodeSearch_ReplaceAll, "OnClick", EventArgs.Empty));

            Assert.Equal("aa b A aa", box.Text);
            form.Close();
        }

        [Fact]
        public void ListDialogInsertsAnOrderedListOfTheChosenTypeAndStart()
        {
            string list = Insert(new InsertListForm(_Box, C, "ordered", null), "compartD_Button_Insert", f =>
            {
                Modal.Get<RadioButton>(f, "radioButton_I").Checked = true;
                Modal.Get<NumericUpDown>(f, "numericUpDown_Value").Value = 3;
            });

            Assert.Equal("\n <ol type=\"I\" start=\"3\">\n    <li> </li>\n    <li> </li>\n    <li> </li>\n </ol>", list);

            // a selection stays behind the opening tag, for both kinds of list
            _Box.Text = "<html><head></head><body>\nhello</body></html>";
            _Box.Select(26, 5);
            list = Insert(new InsertListForm(_Box, C, "unordered", null), "compartD_Button_Insert", f => Modal.Get<RadioButton>(f, "radioButton_Square").Checked = true);
            Assert.Equal("\n <ul type=\"square\">hello\n    <li> </li>\n    <li> </li>\n    <li> </li>\n </ul>", list);
            _Box.Select(_Box.Text.IndexOf("hello"), 5);
            list = Insert(new InsertListForm(_Box, C, "ordered", null), "compartD_Button_Insert", f => { });
            Assert.Contains(" start=\"0\">hello\n    <li>", list);
        }

        [Fact]
        public void AlinkDialogInsertsTheCheckedLinkRules()
        {
            string css = Insert(new Insert_CSS_code_Alink_Form("en", _Box, C, _Dir), "Button_INSERT", f =>
            {
                Modal.Get<CheckBox>(f, "checkBox_A_Link").Checked = true;
                Modal.Get<CheckBox>(f, "checkBox_A_Hover").Checked = true;
            });

            Assert.Equal("\n a:link{color: White ;}\n a:hover{color: White ;}", css);
        }

        [Theory]
        [InlineData("song.mp3", "<object src=\"song.mp3\"  style=\"visibility: hidden;\" srctype=\"audio/mpeg\"")]
        [InlineData("photo.png", "<img src=\"photo.png\" name=\"My image\" id=\"My image\" ></img>")]
        [InlineData("data.xyz", "<object src=\"data.xyz\" srctype=\"\" style=\"width: 320px; height: 240px; \"")]
        public void MultimediaDialogInsertsCodeForTheFileType(string file, string code)
        {
            string media = Insert(new Insert_Multimedia_Form("en", _Box, C, _Dir), "Button_INSERT", f => Modal.Get<TextBox>(f, "textBox_FilePath").Text = file);

            Assert.StartsWith(code, media);
            Assert.Equal(media.StartsWith("<img") ? "</img>" : "</object>", media.Substring(media.LastIndexOf("</")));
        }

        [Fact]
        public void TableDialogInsertsATableWithHeadersAndItsCssRuleInTheHead()
        {
            string table = Insert(new Insert_XHTML_Table_Form(_Box, C, _Dir), "button_INSERT", f =>
            {
                Modal.Get<RadioButton>(f, "radioButton_CSS_rule").Checked = true;
                Modal.Get<NumericUpDown>(f, "numericUpDown_NumberOfRows").Value = 3;
                Modal.Get<NumericUpDown>(f, "numericUpDown_Cells_Border").Value = 1;
                Modal.Get<TextBox>(f, "textBox_Caption").Text = "Prices";
            });

            string th = "\n  <th scope=\"col\" class=\"tc01\" >&nbsp;&nbsp;</th>", td = "\n  <td class=\"tc01\" >&nbsp;&nbsp;</td>";
            Assert.Equal("<table class=\"tbl01\" >\n <caption style=\"caption-side:top; \">\n  Prices\n </caption> " +
                         "\n <tr>" + th + th + "\n </tr>\n <tr>" + td + td + "\n </tr>\n <tr>" + td + td + "\n </tr>\n</table>", table);
            Assert.StartsWith("<html><head>\n<style type=\"text/css\">\ntable.tbl01 {width: 100px; }\ntd.tc01,th.tc01{border: black solid 1px; }\n</style>\n</head>", _Box.Text);
        }

        [Fact]
        public void ImageDialogInsertsTheChosenImageWhereItWasPlaced()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "img"));
            using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(Path.Combine(_Dir, "img", "pic.png"), ImageFormat.Png);
            Inserts_InsertImage_Form form = new Inserts_InsertImage_Form("en", _Box, C, new Point(10, 20), _Dir);

            string image = Insert(form, "button_INSERT", f => f.Location = new Point(60, 70), Path.Combine(_Dir, "img", "pic.png"));

            Assert.Equal("\n<span style=\"position:absolute; left: 50px; top: 50px;\">\n<img src=\"img/pic.png\" id=\"img_1\" name=\"img_1\" style=\"width: 40px; height:30px;\" ></img>\n</span>\n", image);
        }

        [Fact]
        public void ImageDialogOnANewDocumentWithoutBodyAddsTheBodyAfterTheText()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "img"));
            using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(Path.Combine(_Dir, "img", "pic.png"), ImageFormat.Png);
            _Box.Text = "<p>abc</p>";
            Inserts_InsertImage_Form form = new Inserts_InsertImage_Form("en", _Box, C, new Point(10, 20), null);    // a document never saved has no folder
            // with no folder Mono's file dialog opens the one it showed last, which an earlier test may have deleted (it hangs then)
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", _Dir });

            string image = Insert(form, "button_INSERT", f => f.Location = new Point(60, 70), Path.Combine(_Dir, "img", "pic.png"));

            Assert.StartsWith("<p>abc</p><body>\n", _Box.Text);
            Assert.Contains("<img src=\"pic.png\" id=\"img_1\"", image);
        }

        [Fact]
        public void LinkDialogInsertsTheLinkWhereItWasPlaced()
        {
            string link = Insert(new Inserts_InsertLink_Form("en", _Box, C, new Point(10, 20)), "button_Insert", f =>
            {
                f.Location = new Point(60, 70);
                Modal.Get<TextBox>(f, "textBox_TEXT").Text = "Home";
                Modal.Get<TextBox>(f, "textBox_SRC").Text = "index.html";
                Modal.Get<TextBox>(f, "textBox_TARGET").Text = "_self";
            });

            Assert.Equal("\n<span style=\"position:absolute; left: 50px; top: 50px;\">\n<a href=\"index.html\" target=\"_self\" >Home</a>\n</span>\n", link);
        }
    }
}
