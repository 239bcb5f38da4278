using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class ControlsAndDialogsTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_dialogs_" + Guid.NewGuid().ToString("N"));

        public ControlsAndDialogsTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        // the FENRORIX buttons are labels: a click goes through their OnClick
        internal static void Click(object owner, string button)
        {
            Modal.Call(Modal.Get<Control>(owner, button), "OnClick", EventArgs.Empty);
        }

        [Theory]
        [InlineData("button_Yes", "yes")]
        [InlineData("button_No", "no")]
        [InlineData("button_YesAll", "yesall")]
        [InlineData("button_NoAll", "noall")]
        public void OverwriteFormReturnsTheClickedAnswer(string button, string answer)
        {
            OverwriteForm form = new OverwriteForm("index.html", "en");
            form._result = null;

            Modal.Run(() => form.ShowDialog(), f => Click(f, button));

            Assert.Equal(answer, form._result);
        }

        [Fact]
        public void NewDocumentGivesTheChosenTypeWithTheChosenLayout()
        {
            Fenrorix.NewDocument_Form form = new Fenrorix.NewDocument_Form(_Dir, "", "en");
            DialogResult result = DialogResult.None;

            Modal.Run(() => result = form.ShowDialog(), f =>
            {
                Modal.Get<RadioButton>(f, "radioButton_XHTML").Checked = true;
                Click(f, "button_OK");      // first OK shows the layouts
                Modal.Get<RadioButton>(f, "radioButton_Layout3").Checked = true;
                Click(f, "button_OK");
            });

            string head = FENRORIX.Properties.Resources.Template_xhtml;
            head = head.Substring(0, head.IndexOf("</head>"));
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(head + FENRORIX.Properties.Resources.Layout_Style3, form._NewDocumentText);
        }

        [Fact]
        public void NewXmlAfterRssChosenIsTheXmlTemplate()
        {
            Fenrorix.NewDocument_Form form = new Fenrorix.NewDocument_Form(_Dir, "", "en");

            Modal.Run(() => form.ShowDialog(), f =>
            {
                Modal.Get<RadioButton>(f, "radioButton_RSS").Checked = true;
                Modal.Get<RadioButton>(f, "radioButton_XML").Checked = true;
                Click(f, "button_OK");
            });

            Assert.Equal(FENRORIX.Properties.Resources.Template_XML, form._NewDocumentText);
        }

        [Fact]
        public void ActivationIsRefusedAndWritesNoKey()
        {
            string keyPath = Path.Combine(_Dir, "key.rod");
            Aut_Form form = new Aut_Form(keyPath, "en", "3.2");
            form.Show();
            Modal.Get<TextBox>(form, "textBox_Username").Text = "someuser";
            Modal.Get<TextBox>(form, "textBox_Code").Text = "ABCD EFGH IJKL MNOP";
            Modal.Get<CheckBox>(form, "checkBox_Agreement").Checked = true;

            var messages = Modal.Run(() => Modal.Get<Button>(form, "button_OK").PerformClick());
            form.Close();

            Assert.StartsWith("Wrong Username or Code!", Assert.Single(messages));
            Assert.Equal("not authorized", form._Result);
            Assert.False(File.Exists(keyPath));
        }

        private void Image(string name, int width, int height, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(width, height)) bitmap.Save(Path.Combine(_Dir, name), format);
        }

        [Fact]
        public void FileBrowserListsFoldersAndOnlyImagesWhenSoFiltered()
        {
            Image("a.png", 4, 4, ImageFormat.Png);
            Image("c.JPG", 4, 4, ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(_Dir, "b.txt"), "text");
            Directory.CreateDirectory(Path.Combine(_Dir, "sub"));
            FENRORIX_FileBrowser_Control browser = new FENRORIX_FileBrowser_Control();

            browser._FileBrowser_BrowseFileType = FileBrowser_BrowseFileType.Image_files;
            browser._CurrentDirectory = _Dir;

            var names = Modal.Get<ListView>(browser, "listView_Files").Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            Assert.True(names.Remove(".."));    // where ".." sorts depends on the culture
            Assert.Equal(new[] { "sub", "a.png", "c.JPG" }, names);
        }

        [Fact]
        public void MultiImageResizesTheSelectedImagesToTheLongestSideKeepingOriginals()
        {
            Image("wide.png", 200, 100, ImageFormat.Png);
            Image("tall.png", 50, 120, ImageFormat.Png);
            MultiImage_Form form = new MultiImage_Form("en", _Dir);
            form.Show();
            Modal.Get<NumericUpDown>(form, "numericUpDown_LongestSize").Value = 60;
            Modal.Get<CheckBox>(form, "checkBox_KeepOriginals").Checked = true;
            foreach (ListViewItem item in Modal.Get<ListView>(Modal.Get<Control>(form, "_FileBrowser_Control"), "listView_Files").Items)
                item.Selected = true;

            var messages = Modal.Run(() => Click(form, "button_OK"));
            form.Close();

            Assert.Equal(new[] { "Number of resized images = 2/2" }, messages);
            using (Image wide = System.Drawing.Image.FromFile(Path.Combine(_Dir, "Resized_wide.png")))
            using (Image tall = System.Drawing.Image.FromFile(Path.Combine(_Dir, "Resized_tall.png")))
            using (Image original = System.Drawing.Image.FromFile(Path.Combine(_Dir, "wide.png")))
            {
                Assert.Equal(new Size(60, 30), wide.Size);
                Assert.Equal(new Size(25, 60), tall.Size);
                Assert.Equal(new Size(200, 100), original.Size);
            }
        }
    }
}
