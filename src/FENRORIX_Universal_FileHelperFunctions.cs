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
    }
}
