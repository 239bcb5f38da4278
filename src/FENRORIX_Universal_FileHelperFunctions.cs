using System;
using System.IO;

namespace FENRORIX
{
    public class FENRORIX_Universal_FileHelperFunctions
    {
        private static string[] mImageExtensions = { ".jpg", ".jpeg", ".jpe", ".gif", ".png", ".bmp", ".tif", ".tiff", ".ico", ".wbmp" };

        public static bool _IsItImageFile(string strPath)
        {
            return strPath != null && Array.IndexOf(mImageExtensions, Path.GetExtension(strPath).ToLower()) != -1;
        }

        /// <summary>the path of a file as a page in strFromDirectory links to it (with /); the file's name when there is no folder</summary>
        public static string _RelativePath(string strFromDirectory, string strPath)
        {
            if (String.IsNullOrEmpty(strFromDirectory)) return Path.GetFileName(strPath);
            Uri objFrom = new Uri(Path.GetFullPath(strFromDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar);
            return Uri.UnescapeDataString(objFrom.MakeRelativeUri(new Uri(Path.GetFullPath(strPath))).ToString());
        }
    }
}
