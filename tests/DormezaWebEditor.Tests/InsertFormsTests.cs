using System;
using System.Drawing;
using System.Windows.Forms;
using FENRORIX;
using Xunit;

namespace DormezaWebEditor.Tests
{
    // the text, inline object, div, span and XFrames insert dialogs and the LPEC attribute dialog (InsertDialogsTests' Insert and editor)
    public partial class InsertDialogsTests
    {
        [Theory]
        [InlineData(typeof(Inserts_InsertText_Form), "Hi")]
        [InlineData(typeof(Inserts_InsertIObject_Form), "<iframe src=\"a1\" style=\"width: 320px; height: 240px;\">Hi</iframe>")]
        [InlineData(typeof(Inserts_InsertDiv_Form), "<div id=\"a1\" style=\"width: 200px; height: 100px;\">Hi</div>")]
        [InlineData(typeof(Inserts_InsertSpan_Form), "<span id=\"a1\" style=\"\">Hi</span>")]
        public void ElementDialogsInsertTheirElementWhereTheyWereDragged(Type dialog, string element)
        {
            Form form = (Form)Activator.CreateInstance(dialog, "en", _Box, C, new Point(10, 20));

            string code = Insert(form, "button_Insert", f =>
            {
                f.Location = new Point(60, 70);
                Modal.Call(f, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Modal.Call(f, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
                Modal.Get<TextBox>(f, "textBox_TEXT").Text = "Hi";
                Modal.Get<TextBox>(f, "textBox_ATTRIBUTE1").Text = "a1";
            });

            Assert.Equal("\n<span style=\"position:absolute; left: 70px; top: 60px;\">\n" + element + "\n</span>\n", code);
        }

        [Fact]
        public void XFramesDialogInsertsAFramesetOfTheSourcesGiven()
        {
            string frames = Insert(new Insert_XFrames_Form(_Box), "button_Insert", f =>
            {
                Modal.Get<TextBox>(f, "textBox_Title").Text = "Site";
                Modal.Get<ComboBox>(f, "comboBox_Layout").SelectedItem = "column";
                Modal.Get<TextBox>(f, "textBox_Sources").Text = "a.html\r\n\r\nb.html\r\n";
            });

            Assert.Equal("<frames title=\"Site\">\n<head>\n  <title>Site</title>\n</head>\n<column id=\"column1\">\n" +
                         "  <frame id=\"frame1\" source=\"a.html\"></frame>\n  <frame id=\"frame2\" source=\"b.html\"></frame>\n</column>\n</frames>\n", frames);
        }

        [Theory]
        [InlineData("button_OK", "title", "Home", "title", "Home")]
        [InlineData("button_Cancel", "title", "Home", null, null)]
        [InlineData("button_OK", "", "", "", "")]
        public void LpecDialogGivesBackTheAttributeTypedOnlyOnOk(string button, string attribute, string value, string givenAttribute, string givenValue)
        {
            AddLPECproperty_Form form = new AddLPECproperty_Form();
            Modal.Run(() => form.ShowDialog(), f =>
            {
                Modal.Get<TextBox>(f, "textBox_Attribute").Text = attribute;
                Modal.Get<TextBox>(f, "textBox_Value").Text = value;
                ControlsAndDialogsTests.Click(f, button);
            });

            Assert.Equal(givenAttribute, form.strAttribute);
            Assert.Equal(givenValue, form.strValue);
        }
    }
}
