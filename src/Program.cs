/*
 * Starts the Windows Forms application. It exits at once if AppRules reports write protection,
 * then hooks assembly resolution, applies post-update changes from the command-line arguments,
 * sets the culture from the saved Lang setting, deletes obsolete files and runs the main window.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Tools.Forms;
using Tools.Services;

namespace Tools
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            if (AppRules.IsSDWriteProtected())
            {
                ToolsMessageBox.Show("I/O Error. Remove write protection. Application will now exit...");
                // Kill ends the process outright, so nothing after it runs.
                Process.GetCurrentProcess().Kill();
            }

            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolve.CurrentDomain_AssemblyResolve;
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppRules.MakeChangesAfterUpdate(Environment.GetCommandLineArgs());
            Splash.ShowSplash();
            string langCode = Properties.Settings.Default.Lang;
            // Set before the main window is built, so the window's text uses the chosen culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(langCode);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(langCode);
            AppRules.DeleteObsoleteFiles();
            Application.Run(new OknoProgramu());
        }

        public static class Splash
        {
            public static void ShowSplash()
            {
            }
        }
    }
}
