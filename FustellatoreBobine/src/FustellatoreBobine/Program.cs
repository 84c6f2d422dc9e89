using System;
using System.Windows.Forms;

namespace FustellatoreBobine
{
    internal static class Program
    {
        /// <summary>
        /// Shows the splash screen while the main window builds, then runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashForm splash = new SplashForm();
            splash.Show();
            Application.DoEvents();
            MainForm main = new MainForm();
            main.objSplashForm = splash;
            splash.Close();
            Application.Run(main);
        }
    }
}
