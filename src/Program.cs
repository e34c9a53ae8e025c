/*
 * Checks the OS version, handles the freeware EULA and requests an update check before showing
 * Form1.
 */
using System;
using System.Windows.Forms;
using WinaeroControls.Classes;

namespace CloseThreshold
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // An exception anywhere in this block is swallowed, and the program still goes on to
            // run Form1.
            try
            {
                // On any Windows version other than 8.1, a message is shown and Main returns
                // without opening a window.
                if (AppManager.OSVersion() != AppManager.WindowsVersion.Windows81)
                {                    
                    MessageBox.Show(Translator.TranslateMessage("only81", "This application is designed to work only in Windows 8.1"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!Euals.isFreewareEULAAccepted())
                {
                    // If the EULA is declined, the program exits; if it is accepted, the
                    // acceptance is recorded so the EULA is not shown again.
                    if (!Euals.ShowFreewareEULA())
                    {
                        Application.Exit();
                        return;
                    }
                    else
                        Euals.AcceptFreewareEULA();
                }

                AppManager.CheckForUpdates("http://updates.example/updates/tc81.txt", "http://updates.example/comment.php?comment.news.218");
            }
            catch {
            }

            Application.Run(new Form1());
        }        
    }
}
