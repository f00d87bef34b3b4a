/*
 * Starts the Windows Forms app: after setting up visual styles it runs a silent update check, then
 * the main form's message loop. Any exception from these steps reaches one handler, which tries to
 * show a crash dialog with the version and error details, then always shows a fatal-error box and
 * exits.
 */
using System;
using System.Windows.Forms;
using BugReporter;
using System.Reflection;

namespace BImageStudio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try {
                Application.EnableVisualStyles();
			    // Must run before any window is created, so it comes before the update check and
			    // the main form.
			    Application.SetCompatibleTextRenderingDefault(false);
               
                checkUpdate();
                  
                Application.Run(new MainForm());

            }
            catch (Exception e) {
                try
                {
                    // An error while building or showing the crash dialog is swallowed, so the
                    // fatal-error box is still shown and nothing further is thrown.
                    try
                    {
                        int major = Assembly.GetExecutingAssembly().GetName().Version.Major;
                        int minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                        int build = Assembly.GetExecutingAssembly().GetName().Version.Build;

                        CrashForm cr = new CrashForm("Application Crash", "http://www.imagestudio-dev.example/bugreporter/postbug.php", "BImageStudio", major + "." + minor + "." + build, e.Message, e.StackTrace);
                        cr.ShowDialog();
                    }
                    catch (Exception) { }
                }
                finally
                {
                    MessageBox.Show("A fatal error has occured, the application will now be terminated", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }

        }

        /// <summary>
        /// Passes the four version parts of the running assembly to the updater's silent check;
        /// because Main calls it inside its try, an exception here takes the crash path.
        /// </summary>
        private static void checkUpdate() {

            int major = Assembly.GetExecutingAssembly().GetName().Version.Major;
            int minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
            int build = Assembly.GetExecutingAssembly().GetName().Version.Build;
            int revision = Assembly.GetExecutingAssembly().GetName().Version.Revision;
            AppUpdater.Updater up = new AppUpdater.Updater("http://www.imagestudio-dev.example/BImageStudio/pad_file.xml", "http://www.imagestudio-dev.example/BImageStudio", "http://www.imagestudio-dev.example/BImageStudio/changelog.html");
            up.checkSilent(major, minor, build, revision);

        }
    }
}
