namespace FENRORIX.WinForms.WebEditors
{
    public enum DescriptorRecognition  
    {
        WholeWord = 0,
        StartsWith,
        Contains,
        IsSeparator
    }

    public enum DescriptorType
    {
        Word = 0,
        ToEOL,
        ToCloseToken,
        ToCloseTokenOrEOL
    }

}
