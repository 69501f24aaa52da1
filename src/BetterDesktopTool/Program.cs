using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;

namespace BetterDesktopTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the settings window and the tray icon run the message loop; when
        /// it ends, the server is shut down.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A taken update ends the program before the window and the server start.
            if (Properties.Settings.Default.CheckForUpdates && checkForUpdate())
            {
                return;
            }
            SettingsWindow settingsWindow = new SettingsWindow();
            Application.Run(settingsWindow);
            DesktopInterface.shutdownServer();
        }

        /// <summary>
        /// Asks the update server for the newest version; true when the user takes a newer one.
        /// An unreachable server gives false.
        /// </summary>
        public static bool checkForUpdate()
        {
            string strNewest;
            try
            {
                using (WebClient client = new WebClient())
                {
                    strNewest = client.DownloadString(Properties.Settings.Default.UpdateUrl).Trim();
                }
            }
            catch (WebException)
            {
                return false;
            }

            if (isNewerVersion(strNewest) && MessageBox.Show("BetterDesktopTool " + strNewest + " is available. Open its download now?", "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Process.Start(Properties.Settings.Default.DownloadUrl);
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when strVersion is newer than this program's assembly version.
        /// </summary>
        internal static bool isNewerVersion(string strVersion)
        {
            Version newest;
            return Version.TryParse(strVersion, out newest) && newest > Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
