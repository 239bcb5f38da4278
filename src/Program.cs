using System;
using System.Windows.Forms;

namespace FENRORIX
{
    static class Program
    {
        /// <summary>
        /// Start: splash screen, then the main window; a file given on the command line is opened at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Fenrorix.SplashScreen.ShowSplashScreen();

            Dormeza_Web_Editor_Form objMainForm = new Dormeza_Web_Editor_Form();
            if (args.Length > 0) objMainForm.strStartUpFile = args[0];
            Application.Run(objMainForm);
        }
    }
}
