using System;
using System.Text;

namespace FENRORIX
{
    public class FENRORIX_String_Class
    {
        private static Random mRandom = new Random();

        /// <summary>
        /// Random string of letters and numbers (and of other signs when blnOtherSigns).
        /// </summary>
        public static string CalculateRandomString(int intLength, bool blnOtherSigns)
        {
            string strChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            if (blnOtherSigns) strChars += "!#$%&*+-=?@_";

            StringBuilder str = new StringBuilder(intLength);
            for (int i = 0; i < intLength; i++) str.Append(strChars[mRandom.Next(strChars.Length)]);
            return str.ToString();
        }

        public static bool _StringArray_Contains(string[] strArray, string strValue)
        {
            return strArray != null && Array.IndexOf(strArray, strValue) != -1;
        }
    }
}
