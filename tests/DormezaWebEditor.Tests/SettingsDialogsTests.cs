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
        public void UserButtonDialogGivesTheEditedText()
        {
            UserButtons_SetForm form = new UserButtons_SetForm("<b>");

            Modal.Run(() => form.ShowDialog(), f => Modal.Get<TextBox>(f, "textBox_UserButton1").Text = "<strong>");

            Assert.True(form._changesInUserButtons);
            Assert.Equal("<strong>", form.textBox_UserButton1.Text);
        }
    }
}
