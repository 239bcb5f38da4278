using System;
using System.IO;
using System.Windows.Forms;
using FENRORIX;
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
        private static void Click(object owner, string button)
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
    }
}
