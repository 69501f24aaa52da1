using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of key combinations, mouse buttons or screen corners; raises
    /// SelectedKeyCombinationPressed when the chosen one is pressed.
    /// </summary>
    public class InputSelector : ComboBox
    {
        public delegate void SelectedKeyCombinationPressedHandler(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey);
        public event SelectedKeyCombinationPressedHandler SelectedKeyCombinationPressed;

        public string Description { get; set; }
        public bool DisableShortcut { get; set; }
        public bool ShowCorner { get; set; }
        public bool ShowKeyboard { get; set; }
        public bool ShowKeyboardDirectional { get; set; }
        public bool ShowKeyboardNumerical { get; set; }
        public bool ShowMouse { get; set; }

        public void UpdateShortcutList()
        {
        }
    }
}
