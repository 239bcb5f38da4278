namespace FENRORIX.WinForms.Controls
{
    /// <summary>
    /// Button drawn as FENRORIX_TabButton_ (body colours, image, text, description panel), but with all corners rounded and no close "X".
    /// </summary>
    public class FENRORIX_Button5_ : FENRORIX_TabButton_
    {
        public FENRORIX_Button5_()
        {
            this._blnTabShape = false;
        }
    }
}
