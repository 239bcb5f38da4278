namespace Zenmero.Html.Document
{
    public static class Strings_Class
    {
        /// <summary>
        /// True when the text is a whole number (digits, an optional leading minus).
        /// </summary>
        public static bool isIntegerNumber(string strText)
        {
            if (string.IsNullOrEmpty(strText)) return false;

            int i = (strText[0] == '-' && strText.Length > 1) ? 1 : 0;
            for (; i < strText.Length; i++)
                if (strText[i] < '0' || strText[i] > '9') return false;
            return true;
        }
    }
}
