using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using FENRORIX;
using FENRORIX.WinForms.WebEditors.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    public class SettingsDialogsTests
    {
        // the FENRORIX buttons are labels: a click goes through their OnClick
        private static void Click(object owner, string button)
        {
            Modal.Call(Modal.Get<Control>(owner, button), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void OptionsGiveAChangedColourAndFontAtTheIndicesTheMainWindowReads()
        {
            Dormeza_Web_Editor_Form main = new Dormeza_Web_Editor_Form();
            Options_Form1 options = new Options_Form1(main);
            string[] changes = null;

            Modal.Run(() => changes = options._ShowDialog_and_returnChanges(), f =>
            {
                Modal.Get<ListBox>(f, "listBox_Colors").SelectedItem = "Document_BackColor";
                Modal.Get<Label>(f, "label_Color").BackColor = Color.Navy;   // what the colour dialog sets
                Modal.Get<ComboBox>(f, "comboBox_FontName").Text = "Arial";
                Modal.Get<NumericUpDown>(f, "numericUpDown_FontSize").Value = 14;
                Click(f, "button_OK");
            });

            Assert.True(options._changesInColors && options._changesInFont && !options._changesInShowButtonDescr);
            Assert.Equal(Color.Navy.ToArgb(), Convert.ToInt32(changes[20]));
            Assert.Equal(new[] { "Arial", "14" }, new[] { changes[1], changes[2] });
            Assert.Equal(Color.White, main._UI_syntaxColors.Document_BackColor);
        }

        [Fact]
        public void SimpleSearchFindsTheSecondOccurrenceAfterTheFirst()
        {
            SyntaxHighlightingTextBox box = new SyntaxHighlightingTextBox();
            box.SyntaxLanguage = "htm";
            box.Text = "<p>one</p> <p>one</p>";
            SearchText_Form form = new SearchText_Form(box, Color.Yellow, false, false, "en");
            form.Show();
            Modal.Get<TextBox>(form, "textBox_Find").Text = "one";

            Click(form, "button_Find");
            int first = box.SelectionStart;
            Click(form, "button_FindNext");
            form.Close();

            Assert.Equal(new[] { 3, 14, 3 }, new[] { first, box.SelectionStart, box.SelectionLength });
        }

        [Fact]
        public void FindNextFindsTheMatchAtTheCaretThenTheNextInBothSearchDialogs()
        {
            SyntaxHighlightingTextBox box = new SyntaxHighlightingTextBox();
            box.Text = "one two one";
            SearchText_Form simple = new SearchText_Form(box, Color.Yellow, false, false, "en");
            Search_Advanced_Form advanced = new Search_Advanced_Form("en", box);
            Modal.Get<TextBox>(simple, "textBox_Find").Text = "one";
            Modal.Get<TextBox>(advanced, "textBox_CodeSearch").Text = "one";

            foreach (Form form in new Form[] { simple, advanced })
            {
                string button = form == simple ? "button_FindNext" : "button_CodeSearch_FindNext";
                box.Select(0, 0);
                Modal.Run(() => Click(form, button));
                int first = box.SelectionStart;
                Modal.Run(() => Click(form, button));
                Assert.Equal(new[] { 0, 8, 3 }, new[] { first, box.SelectionStart, box.SelectionLength });
            }
        }

        [Fact]
        public void UserButtonDialogGivesTheEditedText()
        {
            UserButtons_SetForm form = new UserButtons_SetForm("<b>");

            Modal.Run(() => form.ShowDialog(), f => Modal.Get<TextBox>(f, "textBox_UserButton1").Text = "<strong>");

            Assert.True(form._changesInUserButtons);
            Assert.Equal("<strong>", form.textBox_UserButton1.Text);
        }

        [Fact]
        public void SnippetsDialogGivesAnAddedSnippet()
        {
            Snippets_Form form = new Snippets_Form(new string[,] { { "link", "HTML", "<a href=\"\"></a>" } }, "en", "1.0.0");

            Modal.Run(() => form.ShowDialog(), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Name").Text = "echo";
                Modal.Get<ComboBox>(f, "comboBox_Category").SelectedItem = "PHP";
                Modal.Get<TextBox>(f, "textBox_Code").Text = "<?php\r\necho ''; ?>";
                Click(f, "button_Add");
            });

            Assert.Equal(new[,] { { "link", "HTML", "<a href=\"\"></a>" }, { "echo", "PHP", "<?php\necho ''; ?>" } }, form._SnippetsArray);
        }

        [Fact]
        public void BrowsersDialogEditsTheListItWasGiven()
        {
            ArrayList browsers = new ArrayList { "default", "default", "default", "/opt/opera/opera.exe" };

            Modal.Run(() => new BrowsersChoice_Set_Form(ref browsers).ShowDialog(), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Browser2").Text = "/usr/bin/firefox";
                Modal.Get<TextBox>(f, "textBox_Browser4").Text = "";
                Click(f, "button_OK");
            });

            Assert.Equal(new object[] { "default", "/usr/bin/firefox", "default", "default" }, browsers.ToArray());
        }

        [Theory]
        [InlineData("button_OK", true, "ftp.example.org")]
        [InlineData("button_Cancel", false, "old.example.org")]
        public void PorterFtpSettingsGiveTheTypedValuesOnlyOnOk(string button, bool ok, string server)
        {
            PorterFTP_Mini_Settings_Form form = new PorterFTP_Mini_Settings_Form("old.example.org", "user", "pass", "www");
            DialogResult result = DialogResult.None;

            Modal.Run(() => result = form.ShowDialog(), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Server").Text = "ftp.example.org";
                Click(f, button);
            });

            Assert.Equal(ok, result == DialogResult.OK && form._OK);
            Assert.Equal(server, form._Server);
        }
    }
}
