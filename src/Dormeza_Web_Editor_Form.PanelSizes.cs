using System;
using System.Windows.Forms;


namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        ////////////
        //USER INTERFACE (UI) - SAFE EVENTS
        //UI MINOR EVENTS

        /// <summary>
        /// TabPage "tabPage5" SizeChanged
        /// </summary>
        private void tabPage5_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// TabPage "tabPage4" (CSS) SizeChanged
        /// </summary>
        private void tabPage4_SizeChanged(object sender, EventArgs e)
        {
            // The list grows or shrinks by as much as the tab differs from a height of 487, so a
            // 587-pixel tab gives a 400-pixel list.
            int heightDifference = tabPageCSS.Height - 487;
            listBox_CSS_keywordValues.Height = 300 + heightDifference;
            // The tree always matches the list's height.
            tree_CSS_keywords.Height = listBox_CSS_keywordValues.Height;
        }

        /// <summary>
        /// TabPage "tabPage9" (SVG) SizeChanged
        /// </summary>
        private void tabPage9_SizeChanged(object sender, EventArgs e)
        {
            int heightDifference = tabPage_SVG.Height - 481;
            listBox_SVG_ObjectsList.Height = 158 + heightDifference;
            // ClientSize leaves out the list's border, so the label matches its inner height.
            label_SVG_ObjectsDescription.Height = listBox_SVG_ObjectsList.ClientSize.Height;
        }

        /// <summary>
        /// TabPage "tabPage1" SizeChanged
        /// </summary>
        private void tabPage1_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Panel "panel_Up" SizeChanged
        /// </summary>
        private void panel_Up_SizeChanged(object sender, EventArgs e)
        {
            // The separator takes whatever width is left after the undo/redo panel's right edge,
            // the tools panel, the explorer button and their margins, less one extra pixel.
            panel_UpSeparator.Width = panel_Up.Width - panel_UndoRedo.Right - panel_Tools.Width - button_ExternalWindowsExplorer.Width - panel_Tools.Margin.Left - panel_Tools.Margin.Right - panel_UndoRedo.Margin.Right - button_ExternalWindowsExplorer.Margin.Left - button_ExternalWindowsExplorer.Margin.Right-1;
        }

        /// <summary>
        /// Panel "panel_MiddleTop" MouseUp
        /// </summary>
        private void panel_MiddleTop_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
        }
        
    }//end class
}//end namespace
