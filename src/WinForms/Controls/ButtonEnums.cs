namespace FENRORIX.WinForms.Controls
{
    public enum _AutosizeMode
    {
        None = 0,
        GrowAndShrink
    }

    public enum _Content_SizeAndLocationMode
    {
        UserDefined = 0,
        ControlDefault,
        AutoLeft,
        AutoTop,
        CenteredText,
        CenteredImage
    }
}
