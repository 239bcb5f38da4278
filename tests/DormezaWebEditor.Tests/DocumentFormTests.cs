using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.WebEditors;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class DocumentFormTests : IDisposable
    {
        private static readonly SyntaxHighlightColors_Class C = new SyntaxHighlightColors_Class();
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_doc_" + Guid.NewGuid().ToString("N"));

        public DocumentFormTests() { Directory.CreateDirectory(_Dir); }

        public void Dispose() { Directory.Delete(_Dir, true); }

        // a file written in the temp folder, opened in a shown document window
        private clsDocumentForm Open(string name, string text)
        {
            File.WriteAllText(Path.Combine(_Dir, name), text);
            clsDocumentForm doc = new clsDocumentForm(new Dormeza_Web_Editor_Form());
            doc.Show();
            doc._LoadFile(Path.Combine(_Dir, name));
            return doc;
        }

        [Fact]
        public void OpenEditSaveReopen()
        {
            string path = Path.Combine(_Dir, "page.htm"), opened = null;
            File.WriteAllText(path, "<p>Tom &amp; Jérôme</p>\r\n<b>x</b>");
            clsDocumentForm doc = new clsDocumentForm(new Dormeza_Web_Editor_Form());
            doc._e_DormezaWE_OpenDocument += p => opened = p;
            doc._LoadFile(path);
            Assert.Equal(path, opened);
            Assert.False(doc._ChangesMade);

            doc._TextArea.Select(3, 0);
            doc._TextArea.SelectedText = "Hi ";
            Assert.True(doc._ChangesMade);
            doc._SaveFile();

            Assert.Equal("<p>Hi Tom &amp; Jérôme</p>\r\n<b>x</b>", File.ReadAllText(path));
            clsDocumentForm reopened = new clsDocumentForm(new Dormeza_Web_Editor_Form());
            reopened._LoadFile(path);
            Assert.Equal("<p>Hi Tom &amp; Jérôme</p>\n<b>x</b>", reopened._TextArea.Text);
        }

        [Fact]
        public void LanguageFollowsExtension()
        {
            clsDocumentForm php = Open("a.php", "<?php $s = \"hello\"; ?>");
            clsDocumentForm css = Open("a.css", "p { color: red; }");
            Assert.Equal(C.PHP_StringValue_Color.ToArgb(), SyntaxHighlightingTests.ColorAt(php._TextArea, php._TextArea.Text.IndexOf("hello")).ToArgb());
            Assert.Equal(C.CSS_Property_Color.ToArgb(), SyntaxHighlightingTests.ColorAt(css._TextArea, css._TextArea.Text.IndexOf("color") + 2).ToArgb());
        }

        [Fact]
        public void UpdateSettingsAppliesTheMainWindowsColoursAndWrap()
        {
            clsDocumentForm css = Open("b.css", "p { color: red; }");
            Dormeza_Web_Editor_Form main = Modal.Get<Dormeza_Web_Editor_Form>(css, "mMainForm");
            main._UI_syntaxColors.CSS_Property_Color = Color.Purple;
            main._WordWrap = !css._TextArea.WordWrap;
            css._Update_Settings();
            Assert.Equal(Color.Purple.ToArgb(), SyntaxHighlightingTests.ColorAt(css._TextArea, css._TextArea.Text.IndexOf("color") + 2).ToArgb());
            Assert.Equal(main._WordWrap, css._TextArea.WordWrap);
        }

        [Fact]
        public void IndentAndCommentTwoSelectedLines()
        {
            clsDocumentForm js = Open("a.js", "var a;\nvar b;\nvar c;");
            js._TextArea.Select(2, 7);
            js._IndentIncrease(" ");
            Assert.Equal(" var a;\n var b;\nvar c;", js._TextArea.Text);
            js._IndentDecrease();
            js._CommentInsert();
            Assert.Equal("//var a;\n//var b;\nvar c;", js._TextArea.Text);
            js._CommentUninsert();
            Assert.Equal("var a;\nvar b;\nvar c;", js._TextArea.Text);
            js._TextArea.Select(0, 14);     // two whole lines, as shift+Down selects them
            js._CommentInsert();
            Assert.Equal("//var a;\n//var b;\nvar c;", js._TextArea.Text);

            clsDocumentForm htm = Open("b.htm", "<p>a</p>\n <p>b</p>\n");
            htm._TextArea.SelectAll();
            htm._CommentInsert();
            Assert.Equal("<!--<p>a</p>-->\n<!-- <p>b</p>-->\n", htm._TextArea.Text);
            htm._CommentUninsert();
            Assert.Equal("<p>a</p>\n <p>b</p>\n", htm._TextArea.Text);
        }

        [Fact]
        public void UndoThenRedo()
        {
            clsDocumentForm doc = Open("u.htm", "<p>hello</p>\n<b>x</b>");
            doc._TextArea.Select(3, 0);
            doc._TextArea.SelectedText = "NEW ";
            doc._Undo();
            Assert.Equal("<p>hello</p>\n<b>x</b>", doc._TextArea.Text);
            doc._Redo();
            Assert.Equal("<p>NEW hello</p>\n<b>x</b>", doc._TextArea.Text);
        }

        [Fact]
        public void InsertHRFormInsertsItsLine()
        {
            clsDocumentForm doc = Open("hr.htm", "<p>a</p>\n");
            doc._TextArea.Select(doc._TextArea.TextLength, 0);
            InsertHRForm hr = new InsertHRForm(doc, null);
            hr.Show();
            Modal.Call(Modal.Get<Control>(hr, "compartD_Button_INSERT"), "OnClick", EventArgs.Empty);
            Assert.Equal("<p>a</p>\n <hr style=\"  width:100%; height:1px; \" />", doc._TextArea.Text);
        }

        [Fact]
        public void JsAutocompleteListsDocumentMembers()
        {
            clsDocumentForm doc = Open("s.js", "var d = document");
            doc._TextArea.Select(doc._TextArea.TextLength, 0);
            Modal.Call(doc._TextArea, "OnKeyPress", new KeyPressEventArgs('.'));
            doc._TextArea.SelectedText = ".";

            ListView list = Modal.Get<ListView>(doc, "listView_Autocomplete");
            string[] items = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            Assert.True(list.Visible);
            Assert.Contains("getElementById", items);
            Assert.DoesNotContain("alert", items);

            list.Items[Array.IndexOf(items, "getElementById")].Selected = true;
            Assert.StartsWith("getElementById(id)", Modal.Get<Label>(doc, "label_FunctionDescription").Text);
        }
    }
}
