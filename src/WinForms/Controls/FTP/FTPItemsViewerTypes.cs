namespace FENRORIX.WinForms.Controls.FTP
{
    public delegate void _FTPItemsViewer_DeleteFiles_EventHandler(string[] strFiles);
    public delegate void _FTPItemsViewer_DeleteFolders_EventHandler(string[] strDirectorys);
    public delegate void _FTPItemsViewer_RenameFile_EventHandler(string strOldName, string strNewName);
    public delegate void _FTPItemsViewer_RenameFolder_EventHandler(string strOldName, string strNewName);
    public delegate void _FTPItemsViewer_createNewFolder_EventHandler(string strCurrentDirectoryPath, string strNewFolderName);
    public delegate void _FTPItemsViewer_goUP_EventHandler(string strCurrentDirectoryPath);
    public delegate void _FTPItemsViewer_openFolder_EventHandler(string strCurrentDirectoryPath, string strFolder);

    public enum FtpViewer_ViewType
    {
        Simple_Small_Image = 0,
        Simple_Large_Image,
        FileDetails,
        Email,
        Custom
    }

    public enum FtpViewer_BrowseFileType
    {
        All_files,
        Image_files,
        Web_files,
        Email_files,
        Folders_Only
    }
}
