namespace FENRORIX.WinForms.Controls
{
    public enum FileBrowser_ViewType
    {
        Simple_Small_Image = 0,
        Simple_Large_Image,
        FileDetails,
        Email,
        Custom
    }

    public enum FileBrowser_BrowseFileType
    {
        All_files,
        Image_files,
        Web_files,
        Email_files,
        Folders_Only
    }
}
