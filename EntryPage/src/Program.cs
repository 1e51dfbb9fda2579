using System;
using System.Windows.Forms;
using FloatingLicenseApp_CS;

namespace EntryPage
{
    internal static class Program
    {
        /// <summary>
        /// Starts the suite with the licence provider. No licence has been authenticated at the
        /// start, so the suite runs as the trial until a key is accepted.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(new LocalLicenseProvider()));
        }
    }
}
