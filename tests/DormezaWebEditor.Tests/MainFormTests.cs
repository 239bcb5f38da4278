using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.WebEditors.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "dwe_main_" + Guid.NewGuid().ToString("N"));

        public MainFormTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
            if (Directory.Exists(_Dir)) Directory.Delete(_Dir, true);
        }

        // starts the program's main window on the settings in _Dir; the activation dialog (no key file) is answered with authButton
        internal static Dormeza_Web_Editor_Form Start(string dir, string authButton = "button_Try")
        {
            Dormeza_Web_Editor_Form form = new Dormeza_Web_Editor_Form();
            form._DormezaSettingsPath = dir;
            Modal.Run(() => form.Show(), f =>
            {
                if (f is Aut_Form) Modal.Call(f, authButton + "_Click", null, EventArgs.Empty);
            });
            return form;
        }

        // File > New with the dialog's html and its first layout
        private static void NewHtmlDocument(Dormeza_Web_Editor_Form form)
        {
            Modal.Run(() => Modal.Call(form, "button_NEW_Click", null, EventArgs.Empty), f =>
            {
                ControlsAndDialogsTests.Click(f, "button_OK");     // first OK shows the layouts
                ControlsAndDialogsTests.Click(f, "button_OK");
            });
        }

        // answers a file dialog with a path
        private static void AnswerFileDialog(Form f, string path, string button)
        {
            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        [Fact]
        public void StartWithoutKeyIsTheLightEditionAfterTryOutAndEndsOnCancel()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);

            Assert.True(form.Visible);
            Assert.False(form._PRO);
            Assert.EndsWith(" light", form.Text);
            Assert.False(Modal.Get<TabControl>(form, "tabControl_KEYWORDS").TabPages.Contains(Modal.Get<TabPage>(form, "tabPage_Snippets")));
            form.Close();

            Dormeza_Web_Editor_Form cancelled = Start(_Dir, "button_Cancel");
            Application.DoEvents();
            Assert.True(cancelled.IsDisposed);
        }

        [Fact]
        public void TheSplashIsClosedWhenTheActivationDialogShows()
        {
            Fenrorix.SplashScreen.ShowSplashScreen();
            Dormeza_Web_Editor_Form form = new Dormeza_Web_Editor_Form();
            form._DormezaSettingsPath = _Dir;
            bool splashShown = true;

            Modal.Run(() => form.Show(), f =>
            {
                if (!(f is Aut_Form)) return;
                splashShown = Application.OpenForms.OfType<Fenrorix.SplashScreen>().Any();
                Modal.Call(f, "button_Try_Click", null, EventArgs.Empty);
            });

            Assert.False(splashShown);
        }

        [Fact]
        public void BrowsersPanelShowsAgainAndItsButtonStartsTheBrowserEachTime()
        {
            string page = Path.Combine(_Dir, "page.html"), browser = Path.Combine(_Dir, "browser"), log = Path.Combine(_Dir, "browser.log");
            File.WriteAllText(page, "<p>page</p>");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form.OpenFile(page);
            form._BrowsersChoice_Array[0] = browser;
            Control panel = Modal.Get<Control>(form, "panel_BrowsersChoice");

            for (int i = 0; i < 2; i++)
            {
                Modal.Call(Modal.Get<Control>(form, "label_BrowsersList_Show"), "OnClick", EventArgs.Empty);
                Assert.True(panel.Visible);
                Modal.Call(Modal.Get<Control>(form, "pictureBox_BrowserChoice_1"), "OnClick", EventArgs.Empty);
                Assert.False(panel.Visible);
            }

            // a document never saved has no file to show: nothing starts
            NewHtmlDocument(form);
            Modal.Call(Modal.Get<Control>(form, "pictureBox_BrowserChoice_1"), "OnClick", EventArgs.Empty);

            for (DateTime end = DateTime.Now.AddSeconds(10); (!File.Exists(log) || File.ReadAllLines(log).Length < 2) && DateTime.Now < end; ) Thread.Sleep(100);
            Thread.Sleep(500);
            Assert.Equal(2, File.ReadAllLines(log).Length);
            Assert.Equal(2, File.ReadAllLines(log).Count(l => l.EndsWith(page)));
        }

        [Fact]
        public void NewSaveAsOpenTwoSaveAllAndRecentFilesAfterRestart()
        {
            string one = Path.Combine(_Dir, "one.html"), two = Path.Combine(_Dir, "two.css");
            File.WriteAllText(two, "body { color: red; }");
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form._FileDialogPath = _Dir;      // the file dialogs start there (Mono's default folder may not exist)

            NewHtmlDocument(form);
            Assert.Contains("<html lang=\"en\">", form._ActiveDocument._TextArea.Text);
            Modal.Run(() => Modal.Call(form, "button_SAVE_AS_Click", null, EventArgs.Empty), f => AnswerFileDialog(f, one, "Save"));
            Assert.Equal(form._ActiveDocument._TextArea.Text, File.ReadAllText(one));

            form._ActiveDocument.Close();
            Modal.Run(() => Modal.Call(form, "button_OPEN_Click", null, EventArgs.Empty), f => AnswerFileDialog(f, "\"one.html\" \"two.css\"", "Open"));
            Assert.Equal(2, form.MdiChildren.Length);
            foreach (clsDocumentForm doc in form.MdiChildren) doc._TextArea.Text += "\n/* saved */";
            Modal.Call(form, "button_SAVEALL_Click", null, EventArgs.Empty);
            Assert.EndsWith("/* saved */", File.ReadAllText(one));
            Assert.EndsWith("/* saved */", File.ReadAllText(two));
            form.Close();

            form = Start(_Dir);
            Assert.Equal(new[] { two, one }, new[] { "linkLabel_StartUp_File1", "linkLabel_StartUp_File2" }.Select(n => Modal.Get<LinkLabel>(form, n).Text));
        }

        [Fact]
        public void NewDocumentFromATemplateTakesItsTypeAndInCzechWithoutOneIsEmpty()
        {
            string template = Path.Combine(_Dir, "mine.css");
            File.WriteAllText(template, "p { margin: 0; }");
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form._NewDocument_FromTemplatePath = template;
            Action fromTemplate = () => Modal.Run(() => Modal.Call(form, "button_NEW_Click", null, EventArgs.Empty), f =>
            {
                Modal.Get<RadioButton>(f, "radioButton_FromTemplate").Checked = true;
                ControlsAndDialogsTests.Click(f, "button_OK");
            });

            fromTemplate();
            Assert.Equal("p { margin: 0; }", form._ActiveDocument._TextArea.Text);
            Assert.Equal("css", form._ActiveDocument._DocumentExtension);
            Assert.Equal("css", form._ActiveDocument._TextArea.SyntaxLanguage);

            Modal.Call(form, "czechToolStripMenuItem_Click", null, EventArgs.Empty);
            form._NewDocument_FromTemplatePath = Path.Combine(_Dir, "gone.html");
            fromTemplate();
            Assert.Equal(2, form.MdiChildren.Length);
            Assert.Equal("", form._ActiveDocument._TextArea.Text);
        }

        [Fact]
        public void SaveIntoAFolderThatIsGoneSaysSoAndKeepsTheChanges()
        {
            string folder = Path.Combine(_Dir, "gone"), file = Path.Combine(folder, "page.html");
            Directory.CreateDirectory(folder);
            File.WriteAllText(file, "<p>page</p>");
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form.OpenFile(file);
            form._ActiveDocument._TextArea.Text += "<p>more</p>";
            Directory.Delete(folder, true);

            string message = Modal.Run(() => Modal.Call(form, "button_SAVE_Click", null, EventArgs.Empty)).Single();

            Assert.StartsWith("Saving the file failed.", message);
            Assert.True(form._ActiveDocument._ChangesMade);
        }

        // types the keys into the editor as the keyboard does
        private static void Type(Control box, string keys)
        {
            foreach (char key in keys) Modal.Call(box, "WndProc", Message.Create(box.Handle, 0x102 /* WM_CHAR */, (IntPtr)key, IntPtr.Zero));
        }

        [Fact]
        public void UndoGivesBackTheTextBeforeACutAndRedoTheTypedBraces()
        {
            string txt = Path.Combine(_Dir, "notes.txt"), css = Path.Combine(_Dir, "style.css");
            File.WriteAllText(txt, "one two\nthree");
            File.WriteAllText(css, "p {}\n");
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form.OpenFile(txt);
            SyntaxHighlightingTextBox box = form._ActiveDocument._TextArea;
            box.Select(box.TextLength, 0);
            Type(box, "abc");
            box.Select(0, 4);

            Modal.Call(form, "cutToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("two\nthreeabc", box.Text);
            Modal.Call(form, "undoToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("one two\nthreeabc", box.Text);

            form.OpenFile(css);
            box = form._ActiveDocument._TextArea;
            box.Select(box.TextLength, 0);
            Type(box, "b { }");
            Modal.Call(form, "undoToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("p {}\nb { ", box.Text);
            Modal.Call(form, "redoToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("p {}\nb { }", box.Text);
        }

        [Fact]
        public void NewDocumentWithFilesShownSaveAllSkipsItAndClosingTheLastShowsTheStartPage()
        {
            string one = Path.Combine(_Dir, "one.html");
            File.WriteAllText(one, "<p>one</p>");
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form.OpenFile(one);
            Modal.Call(form, "button_Files_Click", null, EventArgs.Empty);

            NewHtmlDocument(form);
            foreach (clsDocumentForm doc in form.MdiChildren) doc._TextArea.Text += "<!-- saved -->";
            Modal.Call(form, "button_SAVEALL_Click", null, EventArgs.Empty);
            Assert.Equal("<p>one</p><!-- saved -->", File.ReadAllText(one));

            foreach (Form doc in form.MdiChildren) doc.Close();
            Assert.Null(form._ActiveDocument);
            Assert.True(Modal.Get<Panel>(form, "panel_StartUp").Visible);
            Assert.Empty(Modal.Run(() => Modal.Call(form, "button_SAVE_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void TheLeftPanelHiddenAndShownAgainLaysOutTheFileBrowser()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);
            Modal.Call(form, "menuItem_Hide_Show_LeftPanel_Click", null, EventArgs.Empty);
            Modal.Call(form, "menuItem_Hide_Show_LeftPanel_Click", null, EventArgs.Empty);

            Modal.Call(form, "button_Files_Click", null, EventArgs.Empty);

            Panel left = Modal.Get<Panel>(form, "panel_Left");
            Assert.Equal(left.ClientSize, Modal.Get<Control>(form, "_FileBrowser").Size);
        }

        [Fact]
        public void SettingsWrittenOnCloseAreReadOnTheNextStart()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form._UI_syntaxColors.HTML_Tag_Color = Color.FromArgb(12, 34, 56);
            form._WordWrap = !form._WordWrap;
            bool wordWrap = form._WordWrap;
            form.Close();

            form = Start(_Dir);

            Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), form._UI_syntaxColors.HTML_Tag_Color.ToArgb());
            Assert.Equal(wordWrap, form._WordWrap);
        }

        [Fact]
        public void LanguageSwitchToCzechChangesTheMenus()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);
            Assert.Equal("File", Modal.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);

            Modal.Call(form, "czechToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal("Soubor", Modal.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
        }

        [Fact]
        public void OneSnippetAddedInTheProEditionIsListedUnderItsCategory()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form._PRO = true;
            Modal.Call(form, "_PRO_ChangeUItoPRO");

            Modal.Run(() => Modal.Call(form, "MenuItem_Snippets_Edit_Click", null, EventArgs.Empty), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Name").Text = "link";
                Modal.Get<ComboBox>(f, "comboBox_Category").SelectedItem = "HTML";
                Modal.Get<TextBox>(f, "textBox_Code").Text = "<a href=\"\"></a>";
                ControlsAndDialogsTests.Click(f, "button_Add");
            });

            Assert.Equal(new[] { "link" }, Modal.Get<TreeView>(form, "treeView_Snippets").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void TheVerificationServersAnswerSwitchesProOff()
        {
            Dormeza_Web_Editor_Form form = Start(_Dir);
            form._KeyVerificationURL = "http://127.0.0.1:" + (40000 + new Random().Next(20000)) + "/key/";
            HttpListener server = KeyVerificationServer.Start(form._KeyVerificationURL);
            try
            {
                form._PRO = true;
                Modal.Call(form, "_PRO_ChangeUItoPRO");     // as the start does with a key
                DateTime end = DateTime.Now.AddSeconds(20);
                System.Collections.Generic.List<string> messages = Modal.Run(() =>
                {
                    Modal.Call(form, "_PRO_VerifyKey", "key");
                    while (form._PRO && DateTime.Now < end) Application.DoEvents();
                });

                Assert.False(form._PRO);
                Assert.Contains("denied", messages.Single());
                Assert.EndsWith(" light", form.Text);
                Assert.False(Modal.Get<TabControl>(form, "tabControl_KEYWORDS").TabPages.Contains(Modal.Get<TabPage>(form, "tabPage_Snippets")));
            }
            finally { server.Stop(); }
        }
    }
}
