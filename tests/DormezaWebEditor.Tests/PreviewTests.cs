using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class PreviewTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_preview_" + Guid.NewGuid().ToString("N"));
        private readonly Dormeza_Web_Editor_Form _Form;
        private readonly clsDocumentForm _Doc;

        public PreviewTests()
        {
            Directory.CreateDirectory(_Dir);
            _Form = MainFormTests.Start(_Dir);
            string file = Path.Combine(_Dir, "page.html");
            File.WriteAllText(file, "<html><head><title>Old</title></head><body>\n<p id=\"a\" class=\"x\">t</p>\n<p id=\"b\">u</p><p id=\"b\">v</p>\n</body></html>");
            _Form.OpenFile(file);
            _Doc = _Form._ActiveDocument;
        }

        public void Dispose()
        {
            _Form.Close();
            _Form.Dispose();
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        [Fact]
        public void RefreshSavesTheDocumentBeforeShowingIt()
        {
            _Doc._TextArea.Text = _Doc._TextArea.Text.Replace("Old", "New");

            Modal.Call(_Form, "button_BrowserRefresh_Click", null, EventArgs.Empty);

            Assert.Contains("<title>New</title>", File.ReadAllText(_Doc._Path));
            Assert.True(Modal.Get<Panel>(_Form, "panel_Browser").Visible);
            Assert.Equal("New", Modal.Get<TextBox>(_Form, "textBox_Left_LPEC_title").Text);
            Assert.Equal("<body>", Modal.Get<TextBox>(_Form, "textBox_Left_LPEC_body").Text);
        }

        [Fact]
        public void PreviewSavesTheChangedDocumentWhenItGetsTheFocus()
        {
            _Doc._TextArea.Text = _Doc._TextArea.Text.Replace("Old", "New");

            Modal.Call(Modal.Get<WebBrowser>(_Form, "axWebBrowser1"), "OnGotFocus", EventArgs.Empty);

            Assert.Contains("<title>New</title>", File.ReadAllText(_Doc._Path));
        }

        [Fact]
        public void LiveEditingChangesAddsAndRemovesAnAttributeOfTheTagWithThatId()
        {
            _Form._LPEC_ChangeValueOfTag("p", "a", "class", "y", false);
            _Form._LPEC_ChangeValueOfTag("p", "\"a\"", "title", "z", true);
            Assert.Contains("<p id=\"a\" class=\"y\" title=\"z\" >t</p>", _Doc._TextArea.Text);

            _Form._LPEC_ChangeValueOfTag("p", "a", "class", null, false);
            Assert.Contains("\n<p id=\"a\"  title=\"z\" >t</p>\n<p id=\"b\">", _Doc._TextArea.Text);
        }

        [Theory]
        [InlineData("b", "2 or more of such tags exists")]
        [InlineData("c", "No tag with ID attribute 'id=\"c\"'")]
        public void LiveEditingRefusesAnIdThatIsMissingOrNotUnique(string id, string message)
        {
            Modal.Call(_Form, "button_BrowserRefresh_Click", null, EventArgs.Empty);
            ListView attributes = Modal.Get<ListView>(_Form, "listView_Left_Preview_Tools_Attributes");
            attributes.Items.Add("id", "id", 0).SubItems.Add(id);
            string text = _Doc._TextArea.Text;

            string shown = Modal.Run(() => Modal.Call(_Form, "button_LPECadd_Click", null, EventArgs.Empty)).Single();

            Assert.Contains(message, shown);
            Assert.Equal(text, _Doc._TextArea.Text);
        }

        [Fact]
        public void FileBrowserMenuOpensOnAFileAndInsertsItsName()
        {
            _Doc._TextArea.Select(0, 0);
            Modal.Call(_Form, "button_Files_Click", null, EventArgs.Empty);
            FENRORIX_FileBrowser_Control browser = Modal.Get<FENRORIX_FileBrowser_Control>(_Form, "_FileBrowser");
            ListView files = Modal.Get<ListView>(browser, "listView_Files");
            files.Items.Cast<ListViewItem>().Single(i => i.Text == "page.html").Selected = true;

            files.ContextMenuStrip.Show(files, 5, 5);
            Assert.True(files.ContextMenuStrip.Visible);
            Modal.Get<ToolStripMenuItem>(browser, "menuItem_InsertFileName").PerformClick();

            Assert.StartsWith("page.html<html>", _Doc._TextArea.Text);
        }

        [Fact]
        public void ColorCodeInsertsTheChosenColour()
        {
            _Doc._TextArea.Select(0, 0);
            Color chosen = Color.Empty;

            Modal.Run(() => Modal.Call(_Form, "button_ColorCode_Click", null, EventArgs.Empty), f =>
            {
                Control color = f.Controls.Cast<Control>().Single(c => c.GetType().Name == "BaseColorControl").Controls[9];
                chosen = Modal.Get<Color>(color, "internalcolor");
                Modal.Call(color, "OnClick", EventArgs.Empty);
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });

            Assert.StartsWith("#" + chosen.R.ToString("X2") + chosen.G.ToString("X2") + chosen.B.ToString("X2") + "<html>", _Doc._TextArea.Text);
        }
    }
}
