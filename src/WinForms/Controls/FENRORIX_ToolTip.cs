using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENRORIX.WinForms.Controls
{
    /// <summary>
    /// Description panel of the FENRORIX buttons: a label with a frame, hidden until a button shows it on mouse hover.
    /// </summary>
    public class FENRORIX_ToolTip : Label
    {
        public FENRORIX_ToolTip()
        {
            this.AutoSize = true;
            this.Visible = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.Visible) this.BringToFront();
            base.OnVisibleChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Info, 0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.DrawRectangle(SystemPens.InfoText, 0, 0, this.Width - 1, this.Height - 1);
            base.OnPaint(e);
        }
    }
}
