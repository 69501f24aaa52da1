using System.Collections.Generic;
using Microsoft.Win32;

namespace BetterDesktopTool.WindowClassification
{
    /// <summary>
    /// The window lists the server keeps under HKCU: each window is a subkey whose values name
    /// its program (Process) and its window class (Class).
    /// </summary>
    public class WindowClassifierList
    {
        public const string WindowIgnoreClassifierPath = "Software\\BetterDesktopTool\\IgnoredWindows";
        public const string WindowGlobalClassifierPath = "Software\\BetterDesktopTool\\GlobalWindows";

        /// <summary>
        /// Each entry under strPath: its subkey name and the text "program (window class)".
        /// </summary>
        public static List<KeyValuePair<string, string>> getEntries(string strPath)
        {
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strPath))
            {
                foreach (string strName in key.GetSubKeyNames())
                {
                    using (RegistryKey entry = key.OpenSubKey(strName))
                    {
                        entries.Add(new KeyValuePair<string, string>(strName, entry.GetValue("Process") + " (" + entry.GetValue("Class") + ")"));
                    }
                }
            }
            return entries;
        }
    }
}
