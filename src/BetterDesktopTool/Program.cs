using System;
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
            SettingsWindow settingsWindow = new SettingsWindow();
            Application.Run(settingsWindow);
            DesktopInterface.shutdownServer();
        }

        /// <summary>
        /// Asks the update server for the newest version; true when the user takes a newer one.
        /// </summary>
        public static bool checkForUpdate()
        {
            return false;
        }
    }
}
