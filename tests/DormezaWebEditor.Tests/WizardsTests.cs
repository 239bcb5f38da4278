using System;
using System.IO;
using System.Windows.Forms;
using FENRORIX;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class WizardsTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_wizards_" + Guid.NewGuid().ToString("N"));
        private readonly clsDocumentForm _Doc = new clsDocumentForm(new Dormeza_Web_Editor_Form());

        public WizardsTests()
        {
            Directory.CreateDirectory(_Dir);
            _Doc.Show();
        }

        public void Dispose()
        {
            _Doc.Close();
            Directory.Delete(_Dir, true);
        }

        // shows the wizard, types the values into its text boxes (a null name clicks Add), then clicks its last button
        private static Form Fill(Form form, params string[] boxesAndValues)
        {
            form.Show();
            for (int i = 0; i < boxesAndValues.Length; i += 2)
            {
                if (boxesAndValues[i] == null) ControlsAndDialogsTests.Click(form, "button_Add");
                else Modal.Get<TextBox>(form, boxesAndValues[i]).Text = boxesAndValues[i + 1];
            }
            return form;
        }

        [Fact]
        public void MenuWizardInsertsAListOfTheItems()
        {
            Form form = Fill(new Menu_Wizard_Form(_Doc._TextArea, "en", _Doc.mSyntaxColors, _Dir),
                "textBox_Text", "Home", "textBox_Link", "index.html", null, null, "textBox_Text", "Contact", null, null);
            ControlsAndDialogsTests.Click(form, "button_Insert");

            Assert.Equal("<ul class=\"menu\">\n  <li><a href=\"index.html\">Home</a></li>\n  <li><a href=\"#\">Contact</a></li>\n</ul>\n", _Doc._TextArea.Text);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RssWizardInsertsAChannelWithTheItems()
        {
            Form form = Fill(new RSS_Wizard_Form("en", _Doc._TextArea, _Doc.mSyntaxColors),
                "textBox_ChannelTitle", "News", "textBox_ChannelLink", "http://a.cz/", "textBox_ChannelDescription", "All",
                "textBox_ItemTitle", "Tom & Jerry", "textBox_ItemLink", "http://a.cz/1", "textBox_ItemDescription", "<b>one</b>", null, null);
            ControlsAndDialogsTests.Click(form, "button_Insert");

            Assert.Equal("<rss version=\"2.0\">\n<channel>\n<title>News</title>\n<link>http://a.cz/</link>\n<description>All</description>\n"
                + "<item>\n<title>Tom &amp; Jerry</title>\n<link>http://a.cz/1</link>\n<description>&lt;b&gt;one&lt;/b&gt;</description>\n</item>\n"
                + "</channel>\n</rss>\n", _Doc._TextArea.Text);
        }

        [Fact]
        public void SlideshowInsertsAScriptShowingTheImagesInTurn()
        {
            Form form = Fill(new ImageSlideshow_Form(_Doc._TextArea, _Doc.mSyntaxColors, _Dir, "en"),
                "textBox_Image", "a.png", null, null, "textBox_Image", "img/b.png", null, null);
            Modal.Get<NumericUpDown>(form, "numericUpDown_Interval").Value = 5;
            ControlsAndDialogsTests.Click(form, "button_Insert");

            string text = _Doc._TextArea.Text;
            Assert.StartsWith("<img id=\"slideshow\" src=\"a.png\" alt=\"\" />\n<script type=\"text/javascript\">\n", text);
            Assert.Contains("var slideshow_Images = [\"a.png\", \"img/b.png\"];", text);
            Assert.Contains("document.getElementById(\"slideshow\").src = slideshow_Images[slideshow_Index];\n}, 5000);\n</script>", text);
        }

        // the caller gives no language: it is the main window's, the document's MDI parent
        [Theory]
        [InlineData("en", "User", "Password", "Log in")]
        [InlineData("cz", "Uživatel", "Heslo", "Přihlásit")]
        public void LoginWizardInsertsAFormWithTheChosenAction(string language, string user, string password, string submit)
        {
            Dormeza_Web_Editor_Form main = new Dormeza_Web_Editor_Form { IsMdiContainer = true, _Language = language };
            clsDocumentForm doc = new clsDocumentForm(main) { MdiParent = main };
            Form form = Fill(new LoginFormWizard(doc, null), "textBox_Action", "check.php", "textBox_UserField", "name");
            Modal.Get<ComboBox>(form, "comboBox_Method").SelectedItem = "get";
            ControlsAndDialogsTests.Click(form, "button_Insert");

            Assert.Equal("<form action=\"check.php\" method=\"get\">\n  <label>" + user + ": <input type=\"text\" name=\"name\" /></label><br />\n  <label>"
                + password + ": <input type=\"password\" name=\"password\" /></label><br />\n  <input type=\"submit\" value=\"" + submit + "\" />\n</form>\n",
                doc._TextArea.Text);
            main.Dispose();
        }

        [Fact]
        public void GalleryWizardWritesATableOfTheFoldersImages()
        {
            foreach (string name in new[] { "c.png", "a.png", "b.PNG", "notes.txt" }) File.WriteAllText(Path.Combine(_Dir, name), "");
            Form form = Fill(new PictureGalerieWizard_Form(_Doc, _Dir, "en"), "textBox_Title", "Trip", "textBox_FileName", "");
            Modal.Get<NumericUpDown>(form, "numericUpDown_Columns").Value = 2;
            Assert.Equal("Enter the gallery file !!", Modal.Run(() => ControlsAndDialogsTests.Click(form, "button_Create"))[0]);
            Modal.Get<TextBox>(form, "textBox_FileName").Text = "trip.html";
            ControlsAndDialogsTests.Click(form, "button_Create");

            string page = File.ReadAllText(Path.Combine(_Dir, "trip.html"));
            Assert.Contains("<title>Trip</title>", page);
            Assert.Contains("<body>\n<h1>Trip</h1>\n<table>\n<tr>\n<td><a href=\"a.png\"><img src=\"a.png\" width=\"150\" alt=\"a.png\"></a></td>\n"
                + "<td><a href=\"b.PNG\"><img src=\"b.PNG\" width=\"150\" alt=\"b.PNG\"></a></td>\n</tr>\n"
                + "<tr>\n<td><a href=\"c.png\"><img src=\"c.png\" width=\"150\" alt=\"c.png\"></a></td>\n</tr>\n</table>\n</body>", page);
        }

        [Fact]
        public void WizardsRefuseAnEmptyList()
        {
            Form[] forms = {
                Fill(new Menu_Wizard_Form(_Doc._TextArea, "en", _Doc.mSyntaxColors, _Dir), "textBox_Text", " ", null, null),
                Fill(new RSS_Wizard_Form("cz", _Doc._TextArea, _Doc.mSyntaxColors)),
                Fill(new ImageSlideshow_Form(_Doc._TextArea, _Doc.mSyntaxColors, _Dir, "en")),
                Fill(new PictureGalerieWizard_Form(_Doc, _Dir, "en")) };
            File.WriteAllText(Path.Combine(_Dir, "notes.txt"), "");

            var messages = Modal.Run(() =>
            {
                foreach (Form form in forms) ControlsAndDialogsTests.Click(form, form is PictureGalerieWizard_Form ? "button_Create" : "button_Insert");
            });

            Assert.Equal(new[] { "Add the menu items first !", "Nejdříve přidejte položky kanálu !", "Select pictures first !!", "There are no pictures in the folder !!" }, messages);
            Assert.Equal("", _Doc._TextArea.Text);
            Assert.Equal(new[] { Path.Combine(_Dir, "notes.txt") }, Directory.GetFiles(_Dir));
            Assert.All(forms, f => Assert.True(f.Visible));
            foreach (Form form in forms) form.Close();
        }
    }
}
