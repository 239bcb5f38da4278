/*
 * Draws a Label-based WinForms control as a tab or rounded button: a vertical gradient body, a
 * border, a translucent highlight band, an optional image and text, and a small cross in the
 * top-right corner. The mouse overrides track whether the control is pressed, which button was
 * pressed and whether a left press landed on the cross, then call Refresh so OnPaint redraws with
 * pressed offsets. OnPaint rebuilds its cached geometry only while _loaded is false, and property
 * setters, text changes, size changes and control creation reset that flag. On hover, a
 * description is picked by a language code read from the form's AccessibleDescription and shown in
 * an attached tooltip beside the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace FENRORIX.WinForms.Controls
{
    public class FENRORIX_TabButton_:Label
    {
        #region Vars
        /// <summary>
        /// True between a left mouse-down and the next mouse-up; while set, OnPaint shifts image,
        /// text and cross down a pixel and draws the lower highlight band.
        /// </summary>
        private bool _push;
        /// <summary>
        /// While false, the next OnPaint recomputes the body rectangle, paths, gradient brush,
        /// default locations and autosize width, then sets this true.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Two-letter code, rewritten on each hover that reaches the tooltip code; used only to
        /// choose a description text.
        /// </summary>
        public string _language;
        /// <summary>
        /// Set true only by a left press inside the cross area; cleared by mouse-up, mouse-leave
        /// and any non-left press.
        /// </summary>
        public bool _closeButtonClicked;
        /// <summary>
        /// Per-language descriptions; _rClickTxt is the default and English one (exposed as
        /// _descriptionText), and a single space means there is no description.
        /// </summary>
        private string _rClickTxt, _rClickTxtCZ, _rClickTxtIT, _rClickTxtDE, _rClickTxtES, _rClickTxtPL, _rClickTxtFR, _rClickTxtGR;
        /// <summary>
        /// Description chosen for the current language during the last hover.
        /// </summary>
        private string strDescriptionText;
        private int _intCornerRadius;
        private bool _blnShowDescrP;
        private bool _blnDescriptionMultiline;
        /// <summary>
        /// Built in OnPaint by TabRoundedRectangle: the body outline, the upper highlight band and
        /// the lower band used while pressed.
        /// </summary>
        private GraphicsPath _PathRoundedRectangle, _PathRoundedHighlite, _PathRoundedHighlitePush;
        /// <summary>
        /// "left" or "right", set on every mouse-down; any button other than left is recorded as
        /// "right".
        /// </summary>
        private string _ClickedWithButton;
        /// <summary>
        /// Added to the tooltip position computed in OnMouseHover.
        /// </summary>
        private System.Drawing.Point _DescrPanel_locationOffset;
        /// <summary>
        /// Text origin; (0,0) means "use the default" and is replaced by (6, vertically centred) in
        /// the setter, OnSizeChanged and OnPaint.
        /// </summary>
        private Point _textLocation;
        /// <summary>
        /// Image origin; a (0,0) value is replaced by a centred default only in OnPaint, and only
        /// when an image is set.
        /// </summary>
        private Point _imageLocation;
        /// <summary>
        /// Size the image is drawn at, independent of the image's own size.
        /// </summary>
        private Size _imageSize;
        /// <summary>
        /// Client rectangle inset by one pixel; shared by the paths, gradient, cross drawing and
        /// the close hit test in OnMouseDown.
        /// </summary>
        private Rectangle _rectBody;
        private Pen _penNormal;
        /// <summary>
        /// Set only through _BodyColor, which also seeds both gradient stops.
        /// </summary>
        private Color _colorBody;
        private Color _colorBody_Top;
        private Color _colorBody_Bottom;
        /// <summary>
        /// Holds the border colour with its alpha forced to 125 by the setter.
        /// </summary>
        private Color _colorBorder;
        private Color _closeButtonColor;
        /// <summary>
        /// Created from ForeColor when _InitializeREST runs, so it reflects ForeColor as of that
        /// call.
        /// </summary>
        private Brush _textBrush;
        private Pen _closePen;
        /// <summary>
        /// Any value other than None makes OnPaint set the width from the measured text.
        /// </summary>
        private _AutosizeMode _autosizemode;
        // Graphic Objects OutSourced To Reduce Runtime GDI+ Memory
        private LinearGradientBrush _brushBody;
        /// <summary>
        /// Brush used for the upper highlight; mouse enter and leave point it at the enter or
        /// normal brush.
        /// </summary>
        private SolidBrush _brushHighlite;
        /// <summary>
        /// White at alpha 80, filled over the lower band while pressed.
        /// </summary>
        private SolidBrush _brushHighlitePush;
        /// <summary>
        /// White at alpha 100, the resting highlight.
        /// </summary>
        private SolidBrush _brushHighliteNormal;
        /// <summary>
        /// White at alpha 130, the brighter highlight while the mouse is over the control.
        /// </summary>
        private SolidBrush _brushHighliteEnter;
        /// <summary>
        /// When null, hovering shows no description.
        /// </summary>
        public FENRORIX_ToolTip _ToolTip;
        /// <summary>
        /// Read by OnPaint before drawing the cross and by TabRoundedRectangle when shaping the top
        /// edge.
        /// </summary>
        protected bool _blnTabShape = true;   // false: a button (FENRORIX_Button5_), all corners rounded and no close "X"
        /// <summary>
        /// When false, neither highlight band is drawn.
        /// </summary>
        protected bool _blnHighlite = true;
        #endregion

        #region Constructor

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Sets defaults, then creates drawing objects; any exception is reported in a message box
        /// instead of propagating, so the control is still created.
        /// </summary>
        public FENRORIX_TabButton_()
        {
            try
            {
                // Define New Uber-Cool Features
                this._autosizemode = _AutosizeMode.None;
                _language = "en";
                strDescriptionText = " ";
                this._closeButtonClicked = false;
                // The _BorderColor setter already builds _penNormal here; the _BodyColor setter
                // sets both gradient stops and calls _InitializeREST and Refresh before any handle
                // exists.
                this._BorderColor = Color.Black;
                this._BodyColor = Color.Gray;
                this._intCornerRadius = 6;
                this._textLocation = new Point(0, 0);
                this._imageLocation = new Point(0, 0);
                // Default drawn image size is 15 by 15.
                this._imageSize = new Size(15, 15);
                this.AutoSize = false;

                // Define Initial States
                this._push = false;
                this._loaded = false;
                this._blnShowDescrP = false;

                // General Configuration
                this._AutosizeMode = _AutosizeMode.None;
                _DescrPanel_locationOffset.X = 0;
                _DescrPanel_locationOffset.Y = 0;
                _blnDescriptionMultiline = true;
                // ResizeRedraw repaints on every resize, and SupportsTransparentBackColor lets
                // InitializeComponent set a transparent BackColor.
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);

                // Every description starts as a single space, which OnMouseHover treats as "no
                // description".
                _descriptionText = " ";
                _rClickTxtCZ = " ";
                _rClickTxtIT = " ";
                _rClickTxtDE = " ";
                _rClickTxtES = " ";
                _rClickTxtPL = " ";
                _rClickTxtFR = " ";
                _rClickTxtGR = " ";

                // Do Work
                InitializeComponent();
                // Must run after InitializeComponent so the highlight brushes, text brush and
                // border pen exist before the first paint.
                _InitializeREST();
            }

            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString(), "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// GDI+ objects are released only when disposing is true, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Dispose Created Graphic Objects
                if (_brushBody != null)
                    _brushBody.Dispose();

                if (_brushHighlite != null)
                    _brushHighlite.Dispose();

                if (_brushHighlitePush != null)
                    _brushHighlitePush.Dispose();

                if (_brushHighliteNormal != null)
                    _brushHighliteNormal.Dispose();

                if (_brushHighliteEnter != null)
                    _brushHighliteEnter.Dispose();

                if (_PathRoundedRectangle != null)
                    _PathRoundedRectangle.Dispose();

                if (_PathRoundedHighlite != null)
                    _PathRoundedHighlite.Dispose();

                if (_PathRoundedHighlitePush != null)
                    _PathRoundedHighlitePush.Dispose();

                if (_textBrush != null)
                    _textBrush.Dispose();

                if (_closePen != null)
                    _closePen.Dispose();

                if (_penNormal != null)
                    _penNormal.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes the background transparent and creates the close pen in black.
        /// </summary>
        private void InitializeComponent()
        {
            this.BackColor = Color.Transparent;
            this._closePen = new Pen(Color.Black);
        }

        /// <summary>
        /// Creates the highlight brushes, the text brush from the current ForeColor and a 2-pixel
        /// border pen from the current border colour, which already carries alpha 125; it also
        /// resets _brushHighlite to the resting alpha.
        /// </summary>
        private void _InitializeREST()
        {
            this._brushHighlite =
                new SolidBrush(Color.FromArgb(100, 255, 255, 255));

            this._brushHighliteNormal =
                new SolidBrush(Color.FromArgb(100, 255, 255, 255));

            this._brushHighliteEnter =
                new SolidBrush(Color.FromArgb(130, 255, 255, 255));

            this._brushHighlitePush =
                new SolidBrush(Color.FromArgb(80, 255, 255, 255));

            this._textBrush =
                new SolidBrush(this.ForeColor);

            // The _BorderColor setter makes a 1-pixel pen, so the border width depends on which of
            // the two ran last.
            this._penNormal = new Pen(this._BorderColor, 2F);
        }

        /// <summary>
        /// After the handle exists, rebuilds brushes so a ForeColor set after construction reaches
        /// the text brush, and clears _loaded so the repaint rebuilds geometry at the real size.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.SuspendLayout();
            base.OnCreateControl();
            this._InitializeREST();

            this._loaded = false;
            this.Refresh();

            this.ResumeLayout();
        }

        #endregion

        #region Public Properties

        public _AutosizeMode _AutosizeMode
        {
            get { return this._autosizemode; }
            set { this._autosizemode = value; }
        }
        /// <summary>
        /// The setter forces alpha to 255 and creates a new close pen.
        /// </summary>
        public Color _CloseButtonColor
        {
            get { return this._closeButtonColor; }
            set
            {
                this._closeButtonColor = Color.FromArgb(255, value);
                this._closePen = new Pen(this._closeButtonColor);
            }
        }

        /// <summary>
        /// The setter forces alpha to 125, so Color.Red becomes ARGB(125, 255, 0, 0), and replaces
        /// the border pen with a 1-pixel one.
        /// </summary>
        public Color _BorderColor
        {
            get { return this._colorBorder; }
            set
            {
                this._colorBorder = Color.FromArgb(125, value);
                this._penNormal = new Pen(this._colorBorder);
            }
        }

        /// <summary>
        /// Changing a gradient stop recreates the brushes, clears _loaded so the gradient brush is
        /// rebuilt, and repaints.
        /// </summary>
        public Color _BodyColor_Top
        {
            get { return this._colorBody_Top; }
            set
            {
                this._colorBody_Top = value;
                this._loaded = false;
                this._InitializeREST();
                this.Refresh();
            }
        }
        /// <summary>
        /// Sets the body colour and both gradient stops, so set _BodyColor_Top or _BodyColor_Bottom
        /// after this to override them.
        /// </summary>
        public Color _BodyColor
        {
            get { return this._colorBody; }
            set
            {
                this._colorBody = value;
                this._colorBody_Top = value;
                // The lower stop comes from the helper applied with 130.
                this._colorBody_Bottom = FENRORIX.WinForms.Drawing.Colors._GetValidColor(value, 130);
                this._loaded = false;
                this._InitializeREST();
                this.Refresh();
            }
        }
        public Color _BodyColor_Bottom
        {
            get { return this._colorBody_Bottom; }
            set
            {
                this._colorBody_Bottom = value;
                this._loaded = false;
                this._InitializeREST();
                this.Refresh();
            }
        }
        /// <summary>
        /// Must be true, together with a non-null tooltip, for OnMouseHover to show anything.
        /// </summary>
        public bool _DescrPanelShow
        {
            get { return _blnShowDescrP; }
            set { _blnShowDescrP = value; }
        }
        public Point _DescrPanel_LocationOffset
        {
            get { return _DescrPanel_locationOffset; }
            set { _DescrPanel_locationOffset = value; }
        }
        /// <summary>
        /// When true the tooltip is limited to 120 by 800 pixels, which wraps the text; when false
        /// it is limited to 1000 by 16, a single line.
        /// </summary>
        public bool _DescrPanel_Multiline
        {
            get { return _blnDescriptionMultiline; }
            set { _blnDescriptionMultiline = value; }
        }

        /// <summary>
        /// The setter maps (0,0) to the default; for example Height 24 and Font.Height 15 give 24/2
        /// - 15/2 - 1 = 12 - 7 - 1 = 4 in integer maths, so (6, 4).
        /// </summary>
        public Point _TextLocation
        {
            get { return this._textLocation; }
            set
            {
                this._textLocation = value;
                if (this._textLocation.X == 0 && this._textLocation.Y == 0)
                {
                    this._textLocation = new Point(6, (this.Height / 2) - (this.Font.Height / 2) - 1);
                }
                this.Refresh();
            }
        }
        /// <summary>
        /// A (0,0) value is replaced only at the next geometry rebuild in OnPaint.
        /// </summary>
        public Point _ImageLocation
        {
            get { return this._imageLocation; }
            set
            {
                this._imageLocation = value;
                this.Refresh();
            }
        }
        public Size _ImageSize
        {
            get { return this._imageSize; }
            set
            {
                this._imageSize = value;
                this.Refresh();
            }
        }
        /// <summary>
        /// Neither sets _loaded nor repaints, so a new radius shows only after something else
        /// triggers a rebuild, such as a text, size or colour change.
        /// </summary>
        public int _CornerRadius
        {
            get { return this._intCornerRadius; }
            set { this._intCornerRadius = value; }
        }
        /// <summary>
        /// Default and English description, stored in _rClickTxt.
        /// </summary>
        public string _descriptionText
        {
            get { return this._rClickTxt; }
            set { this._rClickTxt = value; }
        }
        public string _descriptionTextCZ
        {
            get { return this._rClickTxtCZ; }
            set { this._rClickTxtCZ = value; }
        }
        public string _descriptionTextIT
        {
            get { return this._rClickTxtIT; }
            set { this._rClickTxtIT = value; }
        }
        public string _descriptionTextFR
        {
            get { return this._rClickTxtFR; }
            set { this._rClickTxtFR = value; }
        }
        public string _descriptionTextDE
        {
            get { return this._rClickTxtDE; }
            set { this._rClickTxtDE = value; }
        }
        public string _descriptionTextES
        {
            get { return this._rClickTxtES; }
            set { this._rClickTxtES = value; }
        }
        public string _descriptionTextGR
        {
            get { return this._rClickTxtGR; }
            set { this._rClickTxtGR = value; }
        }
        public string _descriptionTextPL
        {
            get { return this._rClickTxtPL; }
            set { this._rClickTxtPL = value; }
        }
        public string _Clicked_WithButton
        {
            get { return this._ClickedWithButton; }
            set { this._ClickedWithButton = value; }
        }
        public FENRORIX.WinForms.Controls.FENRORIX_ToolTip ToolTip_FENRORIX
        {
            get { return this._ToolTip; }
            set { this._ToolTip = value; }
        }
        #endregion

        #region Control Behavior
        /// <summary>
        /// Invalidates the cached geometry so autosize and layout are recomputed for the new text.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            this._loaded = false;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Switches to the brighter highlight and repaints at once.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this._brushHighlite = this._brushHighliteEnter;
            this.Refresh();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Builds the position from the control's width minus 6, less the form's desktop location,
        /// plus _DescrPanel_LocationOffset, then converts it with PointToScreen; e.g. Width 80 with
        /// the form at (100, 50) gives (-26, -50) before the offset.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (this._blnShowDescrP)
            {
                if (this._ToolTip != null)
                {
                    int form_locationXOffset, form_locationYOffset;
                    form_locationXOffset = this.FindForm().DesktopLocation.X;
                    form_locationYOffset = this.FindForm().DesktopLocation.Y;

                    Point ToolTipNewLocation = new Point(0, 0);
                    ToolTipNewLocation.Offset(this.Width - 6 - form_locationXOffset, 0 - form_locationYOffset);
                    ToolTipNewLocation.Offset(this._DescrPanel_locationOffset);

                    // The code is the two characters starting three from the end; for "lang:de."
                    // (length 8) Substring(5, 2) yields "de".
                    if (this.FindForm().AccessibleDescription != null)
                    {
                        _language = this.FindForm().AccessibleDescription.Substring(this.FindForm().AccessibleDescription.Length - 3, 2);
                    }
                    else
                        _language = "en";

                    // Any code not listed falls back to the default text in _rClickTxt.
                    switch (_language)
                    {
                        case "en":
                            strDescriptionText = this._rClickTxt;
                            break;
                        case "cz":
                            strDescriptionText = this._rClickTxtCZ;
                            break;
                        case "it":
                            strDescriptionText = this._rClickTxtIT;
                            break;
                        case "de":
                            strDescriptionText = this._rClickTxtDE;
                            break;
                        case "fr":
                            strDescriptionText = this._rClickTxtFR;
                            break;
                        case "gr":
                            strDescriptionText = this._rClickTxtGR;
                            break;
                        case "es":
                            strDescriptionText = this._rClickTxtES;
                            break;
                        case "pl":
                            strDescriptionText = this._rClickTxtPL;
                            break;
                        default:
                            strDescriptionText = this._rClickTxt;
                            break;
                    }

                    // Only a single space suppresses the tooltip; an empty string is still shown.
                    if (strDescriptionText != " ")
                    {

                        _ToolTip.Text = strDescriptionText;

                        if (this._blnDescriptionMultiline)
                        {
                            // Assigned only when the height differs, so repeated hovers don't
                            // reset the size.
                            if (_ToolTip.MaximumSize.Height != 800)
                            {
                                _ToolTip.MaximumSize = new Size(120, 800);
                            }
                        }
                        else
                        {
                            if (this._ToolTip.MaximumSize.Height != 16)
                            {
                                this._ToolTip.MaximumSize = new Size(1000, 16);
                            }
                        }

                        // Moved and made visible only after its text and size limits are set.
                        _ToolTip.Location = this.PointToScreen(ToolTipNewLocation);
                        _ToolTip.Visible = true;
                    }
                }
            }
            base.OnMouseHover(e);
        }


        /// <summary>
        /// Clears the close flag, restores the resting highlight and hides the tooltip.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this._closeButtonClicked = false;
            this._brushHighlite = this._brushHighliteNormal;
            this.Refresh();

            if (this._ToolTip != null)
                this._ToolTip.Visible = false;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// A left press sets the pressed state and repaints. The close hit test takes X strictly
        /// between _rectBody.Right - 7 and Right, and Y from 1 to 4; with Width 80, Right is 78, so
        /// X is 72 to 77.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {


            if (e.Button == MouseButtons.Left)
            {
                this._push = true;
                this.Refresh();
                this._ClickedWithButton = "left";
                if (e.X > this._rectBody.Right - 7 && e.X < this._rectBody.Right && e.Y > 0 && e.Y < 5)
                    this._closeButtonClicked = true;
            }
            else
            {
                // A non-left press never counts as a close click.
                this._closeButtonClicked = false;
                this._ClickedWithButton = "right";
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Both flags are cleared before base.OnMouseUp, so MouseUp handlers see them false.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Do Work
            this._push = false;
            this._closeButtonClicked = false;
            this.Refresh();
            base.OnMouseUp(e);
        }
        #endregion

        #region Main Rendering
        /// <summary>
        /// First rebuilds cached geometry if _loaded is false, then draws in order: body, image,
        /// text, highlight and, for tabs, the cross.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Setup For First Paint Sequence
            if (this._loaded == false)
            {
                this._loaded = true;

                // Compensate For Text
                if (this._textLocation.X == 0 && this._textLocation.Y == 0)
                {
                    this._textLocation = new Point(6, (this.Height / 2) - (this.Font.Height / 2) - 1);
                }

                // Autosize
                if (this._autosizemode != _AutosizeMode.None)
                {
                    // Width is the measured width of Text plus "x", truncated, plus 12, so 50.7
                    // gives 62. A width change raises OnSizeChanged, which clears _loaded again,
                    // so the next paint rebuilds once more at the new size.
                    if (this.Text != null)
                    {
                        SizeF textSz = pe.Graphics.MeasureString(this.Text + "x", this.Font);
                        Int32 Len = (Int32)textSz.Width;
                        this.Width = Len + 12;
                    }
                    else
                        this.Width = 12;
                }

                // Define Body
                Rectangle r2 = this.ClientRectangle;
                // Client 80x24 becomes 79x23 here, giving a body of (1, 1, 77, 21).
                r2.Height -= 1;
                r2.Width -= 1;
                this._rectBody = new Rectangle(r2.X + 1, r2.Y + 1, r2.Width - 2, r2.Height - 2);

                // Define Paths
                this._PathRoundedRectangle = TabRoundedRectangle(this._rectBody, this._intCornerRadius);
                // The upper band is inset 3 pixels and (Height - 6) / 2.5 tall; a 21-pixel body
                // gives 6.
                this._PathRoundedHighlite = TabRoundedRectangle(
                    new RectangleF(
                        this._rectBody.Left + 3,
                        this._rectBody.Top + 3,
                        this._rectBody.Width - 6,
                        (this._rectBody.Height - 6) / 2.5F
                    ),
                    this._intCornerRadius
                );

                // The pressed band is Height / 6 tall in integer maths and sits 3 pixels above the
                // bottom; a 21-pixel body gives a height of 3 at top 16.
                this._PathRoundedHighlitePush = TabRoundedRectangle(
                    new RectangleF(
                        this._rectBody.Left + 3,
                        this._rectBody.Top + this._rectBody.Height - 3 - (this._rectBody.Height / 6),
                        this._rectBody.Width - 6,
                        (this._rectBody.Height / 6)
                    ),
                    this._intCornerRadius
                );

                // Gradient Brush
                this._brushBody = new LinearGradientBrush(
                    this._rectBody,
                    this._colorBody_Top,
                    this._colorBody_Bottom,
                    LinearGradientMode.Vertical
                );

                // Setup Image
                if (this.Image != null)
                {
                    // The default is centred on the image's own height, not on _imageSize.
                    if (this._imageLocation.X == 0 && this._imageLocation.Y == 0)
                    {
                        this._imageLocation = new Point(6, (this.Height / 2) - (this.Image.Height / 2) - 1);
                    }
                }
            }


            // Gdi+ Rendering Setup
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Draw Body
            if (this._push == true)
            {
                pe.Graphics.FillPath(this._brushBody, this._PathRoundedRectangle);
                pe.Graphics.DrawPath(_penNormal, this._PathRoundedRectangle);
            }
            else
            {
                pe.Graphics.FillPath(this._brushBody, this._PathRoundedRectangle);
                pe.Graphics.DrawPath(_penNormal, this._PathRoundedRectangle);
            }

            // Draw Image
            if (this.Image != null)
            {
                // When pressed, the image is drawn 1 pixel lower and 2 pixels shorter.
                if (this._push == true)
                    pe.Graphics.DrawImage(
                        this.Image,
                        this._imageLocation.X,
                        this._imageLocation.Y + 1,
                        this._imageSize.Width,
                        this._imageSize.Height - 2
                    );
                else
                    pe.Graphics.DrawImage(
                        this.Image,
                        this._imageLocation.X,
                        this._imageLocation.Y,
                        this._imageSize.Width,
                        this._imageSize.Height
                    );
            }

            // Draw Text
            if (this.Text != null)
            {
                // When pressed, the text is drawn 1 pixel lower.
                if (this._push == true)
                    pe.Graphics.DrawString(this.Text, this.Font, this._textBrush, new Point(this._textLocation.X, this._textLocation.Y + 1));
                else
                    pe.Graphics.DrawString(this.Text, this.Font, this._textBrush, this._textLocation);
            }
            // Draw Highlite
            if (this._push == true && this._blnHighlite)
            {
                // Pressed shows the lower band; otherwise the upper band uses whichever highlight
                // brush enter or leave last chose.
                pe.Graphics.FillPath(this._brushHighlitePush, this._PathRoundedHighlitePush);
            }
            else if (this._blnHighlite)
            {
                pe.Graphics.FillPath(this._brushHighlite, this._PathRoundedHighlite);
            }

            // Draw Cross
            if (!this._blnTabShape) return;
            // Covers a 7x7 square at the body's top-right with the gradient and draws two black
            // diagonals as an X; with Right 78 the square spans x 70 to 76 and the lines run from
            // x 72 to 76, one pixel lower when pressed.
            if (_push)
            {
                pe.Graphics.FillRectangle(this._brushBody, (this._rectBody.Right - 8), this._rectBody.Y + 1, 7, 7);
                pe.Graphics.DrawLine(Pens.Black, this._rectBody.Right - 6, this._rectBody.Y + 3, this._rectBody.Right - 2, this._rectBody.Y + 6);
                pe.Graphics.DrawLine(Pens.Black, this._rectBody.Right - 6, this._rectBody.Y + 6, this._rectBody.Right - 2, this._rectBody.Y + 3);
            }
            else
            {
                pe.Graphics.FillRectangle(this._brushBody, (this._rectBody.Right - 8), this._rectBody.Y, 7, 7);
                pe.Graphics.DrawLine(Pens.Black, this._rectBody.Right - 6, this._rectBody.Y + 2, this._rectBody.Right - 2, this._rectBody.Y + 5);
                pe.Graphics.DrawLine(Pens.Black, this._rectBody.Right - 6, this._rectBody.Y + 5, this._rectBody.Right - 2, this._rectBody.Y + 2);
            }
        }
        #endregion

        #region Friend Methods
        /// <summary>
        /// Clamps the radius to half the smaller side, then doubles it because AddArc takes the
        /// arc's bounding-box size. For 77x21 and radius 6, the radius stays 6 and the box is 12;
        /// for a 71x6 band, it clamps to 3, giving a box of 6.
        /// </summary>
        private GraphicsPath TabRoundedRectangle(RectangleF bounds, Single radius)
        {
            #region Reduce Radius
            {
                Single tMin =
                    Math.Min(bounds.Width,
                    bounds.Height);

                if (radius * 2F > tMin)
                {
                    radius = tMin / 2F;
                }

                radius *= 2F;
            }
            #endregion

            #region Create Points
            // tR and tB are the left and top edges of the right-hand and bottom arc boxes.
            Single tR =
                (bounds.Right - radius);

            Single tB =
                (bounds.Bottom - radius);
            #endregion

            #region Generate Path
            GraphicsPath tPath = new GraphicsPath();
            // Tabs get a straight top edge; otherwise the top corners are arcs too. GraphicsPath
            // joins consecutive arcs with lines, and CloseFigure adds the left edge.
            if (this._blnTabShape) tPath.AddLine(bounds.Left, bounds.Top, bounds.Right, bounds.Top);
            else { tPath.AddArc(bounds.Left, bounds.Top, radius, radius, 180F, 90F); tPath.AddArc(tR, bounds.Top, radius, radius, 270F, 90F); }
            tPath.AddArc(tR, tB, radius, radius, 0F, 90F);
            tPath.AddArc(bounds.Left, tB, radius, radius, 90F, 90F);
            tPath.CloseFigure();
            return tPath;
            #endregion
        }
        #endregion

        /// <summary>
        /// Goes through the _TextLocation setter, which applies the default and repaints, then
        /// clears _loaded so the next paint rebuilds geometry for the new size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (this._TextLocation.X == 0 && this._TextLocation.Y == 0)
            {
                this._TextLocation = new Point(6, (this.Height / 2) - (this.Font.Height / 2) - 1);
            }
            this._loaded = false;
            base.OnSizeChanged(e);
        }
    }
}
