using System;

namespace FENRORIX.WinForms.Controls
{
    /// <summary>
    /// Image button: FENRORIX_Button5_ with the highlite to switch off, clicks of the right mouse button to refuse and six variables for the caller.
    /// The image and text stand where _ImageLocation and _TextLocation say (_Content_SizeAndLocationMode.UserDefined).
    /// </summary>
    public class FENRORIX_Button4_ : FENRORIX_Button5_
    {
        private bool _blnAllowRightClick = true;

        public _Content_SizeAndLocationMode _Content_SizeAndLocationMode { get; set; }
        public bool _Variable1 { get; set; }
        public bool _Variable2 { get; set; }
        public bool _Variable3 { get; set; }
        public string _Variable4 { get; set; }
        public int _Variable5 { get; set; }
        public int _Variable6 { get; set; }

        public bool _AutoResize
        {
            get { return this._AutosizeMode != _AutosizeMode.None; }
            set { this._AutosizeMode = value ? _AutosizeMode.GrowAndShrink : _AutosizeMode.None; }
        }

        public bool _Highlite
        {
            get { return this._blnHighlite; }
            set
            {
                this._blnHighlite = value;
                this.Refresh();
            }
        }

        public bool AllowRightClick
        {
            get { return this._blnAllowRightClick; }
            set { this._blnAllowRightClick = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (this._blnAllowRightClick || this._Clicked_WithButton != "right")
                base.OnClick(e);
        }
    }
}
