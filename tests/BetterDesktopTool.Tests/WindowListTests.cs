/*
 * Tests the ignored and global window lists stored under HKEY_CURRENT_USER, where each entry is a
 * subkey with Process and Class values. The helpers write entries and read back subkey names, and
 * listed reads the dialog's list box text sorted, so comparisons do not depend on list order.
 * Dispose deletes both trees after every test so entries do not leak between tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BetterDesktopTool.WindowClassification;
using Microsoft.Win32;
using Xunit;

namespace BetterDesktopTool.Tests
{
    /// <summary>
    /// The ignored and global window lists, with entries put into the registry as the server
    /// would put them.
    /// </summary>
    public class WindowListTests : IDisposable
    {
        /// <summary>
        /// Paths below HKEY_CURRENT_USER.
        /// </summary>
        private const string IGNORED = WindowClassifierList.WindowIgnoreClassifierPath;
        private const string GLOBAL = WindowClassifierList.WindowGlobalClassifierPath;

        public void Dispose()
        {
            // false: no exception when a test created no entries under that path.
            Registry.CurrentUser.DeleteSubKeyTree(IGNORED, false);
            Registry.CurrentUser.DeleteSubKeyTree(GLOBAL, false);
        }

        private static void addEntry(string strPath, string strName, string strProcess, string strClass)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strPath + "\\" + strName))
            {
                key.SetValue("Process", strProcess);
                key.SetValue("Class", strClass);
            }
        }

        private static string[] entryNames(string strPath)
        {
            // CreateSubKey opens or creates the key, so a deleted list reads as an empty array
            // instead of failing.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strPath))
            {
                return key.GetSubKeyNames();
            }
        }

        private static string[] listed(GlobalApplications dialog)
        {
            ListBox list = Reflect.Get<ListBox>(dialog, "lb_globalWindows");
            // Sorted so the order the dialog lists entries in does not affect the asserts.
            return list.Items.Cast<object>().Select(list.GetItemText).OrderBy(strText => strText).ToArray();
        }

        [Fact]
        public void ResetIgnoredWindowsEmptiesTheIgnoreList()
        {
            addEntry(IGNORED, "1", "notepad.exe", "Notepad");
            addEntry(IGNORED, "2", "calc.exe", "CalcFrame");
            using (SettingsWindow window = new SettingsWindow())
            {
                Reflect.Call(window, "btn_resetIgnored_Click", null, EventArgs.Empty);
            }
            // Checked after the window is disposed: the reset acted on the registry.
            Assert.Empty(entryNames(IGNORED));
        }

        [Fact]
        public void RemovingAGlobalWindowDeletesItsEntry()
        {
            addEntry(GLOBAL, "1", "player.exe", "PlayerFrame");
            addEntry(GLOBAL, "2", "chat.exe", "ChatFrame");
            using (SettingsWindow window = new SettingsWindow())
            {
                Reflect.Call(window, "btn_resetGlobalWindows_Click", null, EventArgs.Empty);
                GlobalApplications dialog = Reflect.Get<GlobalApplications>(window, "m_globalApplications");
                // Each entry is shown as process then class in parentheses.
                Assert.Equal(new[] { "chat.exe (ChatFrame)", "player.exe (PlayerFrame)" }, listed(dialog));

                ListBox list = Reflect.Get<ListBox>(dialog, "lb_globalWindows");
                list.SelectedIndex = list.FindStringExact("player.exe (PlayerFrame)");
                Reflect.Get<Button>(dialog, "btn_remove").PerformClick();
                // Only subkey 2 is left, so removal deletes the selected entry's subkey.
                Assert.Equal(new[] { "2" }, entryNames(GLOBAL));
                Assert.Equal(new[] { "chat.exe (ChatFrame)" }, listed(dialog));
            }
        }

        [Fact]
        public void ClosingTheGlobalWindowsWindowHidesItAndShowingItAgainRereadsTheList()
        {
            using (GlobalApplications dialog = new GlobalApplications())
            {
                dialog.Show();
                dialog.Close();
                // Closing hides the dialog instead of disposing it.
                Assert.False(dialog.IsDisposed);
                Assert.False(dialog.Visible);

                addEntry(GLOBAL, "1", "mail.exe", "MailFrame");
                dialog.Show();
                // Showing it again reads entries added while it was hidden.
                Assert.Equal(new[] { "mail.exe (MailFrame)" }, listed(dialog));
            }
        }
    }
}
