using System;
using System.Windows.Forms;
using App;

namespace CacheXtraktor
{
    static class Program
    {
        /// <summary>
        /// The program ends when the splash closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            AppSettings.LoadSettings();
            Application.Run(new frmSplash());
        }
    }
}
