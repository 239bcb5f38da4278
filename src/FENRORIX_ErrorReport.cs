using System;
using System.Windows.Forms;

namespace FENRORIX
{
    public class FENRORIX_ErrorReport
    {
        public static void _ShowErrorReport(string _Language, string strProduct, string strReport)
        {
            if (_Language == "cz") MessageBox.Show("V programu nastala chyba. Zpráva o chybě:\n\n" + strReport, strProduct + " - zpráva o chybě", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else MessageBox.Show("An error occurred in the program. Error report:\n\n" + strReport, strProduct + " - error report", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
