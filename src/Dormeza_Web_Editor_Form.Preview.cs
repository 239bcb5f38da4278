namespace FENRORIX {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using FENRORIX.WinForms.Controls;

    /// <summary>
    /// Preview of the active document, its measure, the file browser and the colour code.
    /// </summary>
    public partial class Dormeza_Web_Editor_Form : Form {

        /// <summary>
        /// Saves the active document and shows it in the preview; for HTML the live editing tools (LPEC) are shown.
        /// </summary>
        private void button_BrowserRefresh_Click(object sender, EventArgs e) {
            if (_ActiveDocument == null) return;
            if (_ActiveDocument._Path == null) button_SAVE_AS_Click(null, null);
            if (_ActiveDocument._Path == null) return;
            _ActiveDocument._SaveFile();

            _blnInPreview = true;
            _Allow_PreviewWindowDrag = true;
            panel_Browser.Visible = true;
            string strExtension = _ActiveDocument._DocumentExtension.ToLower().TrimStart('.');
            _LPEC_can_show = strExtension == "htm" || strExtension == "html" || strExtension == "xhtml";
            if (_LPEC_enabled && _LPEC_can_show) {
                string strHTML = FENRORIX_Web_Editors.Document_ReturnHTMLcode(_ActiveDocument._TextArea.Text, false);
                textBox_Left_LPEC_html.Text = _GetTag(strHTML, "<html");
                textBox_Left_LPEC_body.Text = _GetTag(strHTML, "<body");
                int intTitle = strHTML.IndexOf("<title>");
                int intTitleEnd = strHTML.IndexOf("</title>");
                textBox_Left_LPEC_title.Text = (intTitle != -1 && intTitleEnd > intTitle) ? _ActiveDocument._TextArea.Text.Substring(intTitle + 7, intTitleEnd - intTitle - 7) : "";
                listView_Left_Preview_Tools_Attributes.Items.Clear();
                tabControl_KEYWORDS.Visible = false;
                panel_Left_Preview.Visible = true;
            }
            try {
                axWebBrowser1.AllowNavigation = true;
                axWebBrowser1.Navigate(_ActiveDocument._Path);
            }
            catch (Exception ex) {
                if (mTestingShowErrorMessages) MessageBox.Show(ex.ToString());
                closePreview();
                if (_Language == "cz")
                    showStatusBarMessage("Náhled nebyl mozný. Vyskytl se problém s Internet Explorerem.");
                else
                    showStatusBarMessage("Preview was not possible. Problem with Internet Explorer has ocurred");
            }
        }

        private static string _GetTag(string strHTML, string strTagStart) {
            int intStart = strHTML.IndexOf(strTagStart);
            int intEnd = intStart == -1 ? -1 : strHTML.IndexOf(">", intStart);
            return intEnd == -1 ? "" : strHTML.Substring(intStart, intEnd - intStart + 1);
        }

        private void closePreview() {
            _blnInPreview = false;
            _Allow_PreviewWindowDrag = false;
            _LPEC_can_show = false;
            panel_Browser.Visible = false;
            panel_Left_Preview.Visible = false;
            tabControl_KEYWORDS.Visible = true;
        }

        private void button_Preview_Close_Click(object sender, EventArgs e) {
            closePreview();
        }

        private void button_BrowserBack_Click(object sender, EventArgs e) {
            button_Preview_Back_Click(sender, e);
        }

        private void button_BrowserForward_Click(object sender, EventArgs e) {
            button_Preview_Forward_Click(sender, e);
        }

        /// <summary>
        /// Draws a measure (pixels) along the top and the left side of the preview.
        /// </summary>
        private void button_Messure_Click(object sender, EventArgs e) {
            if (!_blnInPreview) return;
            if (_font_BrowserMessure == null) {
                _font_BrowserMessure = new Font("Arial", 7F);
                _brush_BrowserMessure = new SolidBrush(Color.Red);
                _pen_BrowserMessure = new Pen(Color.Red);
            }
            using (Graphics g = axWebBrowser1.CreateGraphics()) {
                for (int i = 0; i < Math.Max(axWebBrowser1.Width, axWebBrowser1.Height); i += 10) {
                    int intLength = (i % 100 == 0) ? 12 : ((i % 50 == 0) ? 8 : 4);
                    g.DrawLine(_pen_BrowserMessure, i, 0, i, intLength);
                    g.DrawLine(_pen_BrowserMessure, 0, i, intLength, i);
                    if (i % 100 == 0 && i > 0) {
                        g.DrawString(i.ToString(), _font_BrowserMessure, _brush_BrowserMessure, i + 2, 12);
                        g.DrawString(i.ToString(), _font_BrowserMessure, _brush_BrowserMessure, 12, i + 2);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the file browser in the left panel, in the folder of the active document.
        /// </summary>
        private void button_Files_Click(object sender, EventArgs e) {
            if (_FileBrowser == null) {
                _FileBrowser = new FENRORIX_FileBrowser_Control();
                _FileBrowser.Dock = DockStyle.Fill;
                _FileBrowser._e_InsertFileName += new FENRORIX.WinForms.EventHandlers.FileBrowser._InsertFileName_EventHandler(_FileBrowser__e_InsertFileName);
                panel_Left.Controls.Add(_FileBrowser);
            }
            _blnFilesShow = !_blnFilesShow;
            _FileBrowser.Visible = _blnFilesShow;
            if (_blnFilesShow) {
                _FileBrowser.BringToFront();
                try { _FileBrowser._GoToDirectory(_FileDialogPath); }
                catch { _FileBrowser._GoToDirectory(Path.GetPathRoot(Application.StartupPath)); }
            }
        }

        /// <summary>
        /// Inserts the chosen colour (#RRGGBB) into the active document.
        /// </summary>
        private void button_ColorCode_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                ColorDialog objColorDialog = new ColorDialog();
                if (objColorDialog.ShowDialog(this) == DialogResult.OK) {
                    Color clr = objColorDialog.Color;
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.HTML_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "#" + clr.R.ToString("X2") + clr.G.ToString("X2") + clr.B.ToString("X2");
                }
                objColorDialog.Dispose();
            }
        }
    }
}
