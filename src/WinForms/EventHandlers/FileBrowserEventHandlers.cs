namespace FENRORIX.WinForms.EventHandlers{}

namespace FENRORIX.WinForms.EventHandlers.FileBrowser
{
    public delegate void _Folders_Selected_EventHandler(string[] strFoldersPath);
    public delegate void _Files_Selected_EventHandler(string[] strFilesPath);
    public delegate void _Items_Selected_EventHandler(string[] strItemsPath);
    public delegate void _Items_Deselected_EventHandler(string strCurrentDir);
    public delegate void _Item_DoubleClicked_EventHandler(string strItemPath);
    public delegate void _Images_Selected_EventHandler(string[] strImagesPath);
    public delegate void _FileOpenCommand(string strFilePath);
    public delegate void _InsertFileName_EventHandler(string strFileName);
}
