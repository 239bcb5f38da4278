using System;
using System.Windows.Forms;

namespace Fenrorix
{
    /// <summary>
    /// Splash shown while Dormeza Web Editor starts: ShowSplashScreen() before the main window is made,
    /// CloseForm() when the main window is shown.
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen mSplashForm;

        public SplashScreen()
        {
            InitializeComponent();
        }

        public static void ShowSplashScreen()
        {
            if (mSplashForm != null) return;
            mSplashForm = new SplashScreen();
            mSplashForm.Show();
            mSplashForm.Refresh();
        }

        public static void CloseForm()
        {
            if (mSplashForm == null) return;
            mSplashForm.Close();
            mSplashForm = null;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_Title.Location = new System.Drawing.Point(8, 40);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(344, 40);
            this.label_Title.Text = "Dormeza Web Editor";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Loading
            // 
            this.label_Loading.Location = new System.Drawing.Point(8, 100);
            this.label_Loading.Name = "label_Loading";
            this.label_Loading.Size = new System.Drawing.Size(344, 20);
            this.label_Loading.Text = "Loading ...";
            this.label_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Loading;
    }
}
