using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of key combinations, mouse buttons or screen corners; raises
    /// SelectedKeyCombinationPressed when the chosen one is pressed.
    /// </summary>
    public class InputSelector : ComboBox, IVirtualKeys
    {
        /// <summary>
        /// Modifier flags added to a virtual-key code to give an item's code; the directional and
        /// numerical items hold the modifiers only.
        /// </summary>
        public const int MOD_ALT = 0x10000;
        public const int MOD_CTRL = 0x20000;
        public const int MOD_SHIFT = 0x40000;
        public const int MOD_WINDOWS = 0x80000;

        private static readonly int[] m_vKeyboardModifiers = { 0, MOD_CTRL, MOD_ALT, MOD_SHIFT, MOD_WINDOWS, MOD_CTRL | MOD_ALT };
        private static readonly int[] m_vMouseModifiers = { 0, MOD_CTRL, MOD_ALT, MOD_SHIFT };
        private static readonly Keys[] m_vMouseButtons = { Keys.MButton, Keys.XButton1, Keys.XButton2, Keys.RButton };
        private static readonly int[] m_vDirectionalModifiers = { MOD_CTRL | MOD_ALT, MOD_CTRL | MOD_SHIFT, MOD_ALT | MOD_SHIFT, MOD_CTRL | MOD_WINDOWS, MOD_ALT | MOD_WINDOWS, MOD_SHIFT | MOD_WINDOWS, MOD_CTRL | MOD_ALT | MOD_SHIFT, MOD_WINDOWS, MOD_CTRL, MOD_ALT };
        private static readonly string[] m_vCornerNames = { "Top Left Corner", "Top Right Corner", "Bottom Left Corner", "Bottom Right Corner" };

        public delegate void SelectedKeyCombinationPressedHandler(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey);
        public event SelectedKeyCombinationPressedHandler SelectedKeyCombinationPressed;

        private bool m_bShowCorner = false;
        private bool m_bShowKeyboard = false;
        private bool m_bShowKeyboardDirectional = false;
        private bool m_bShowKeyboardNumerical = false;
        private bool m_bShowMouse = false;
        private List<int> m_vCodes = new List<int>();
        // Read by the hook thread, so it does not touch the control.
        private int m_iSelectedCode = 0;

        public InputSelector()
        {
            VirtualKeys.Instance.Register(this);
        }

        public string Description { get; set; }
        public bool DisableShortcut { get; set; }

        public bool ShowCorner
        {
            get
            {
                return m_bShowCorner;
            }
            set
            {
                m_bShowCorner = value;
                fillItems();
            }
        }

        public bool ShowKeyboard
        {
            get
            {
                return m_bShowKeyboard;
            }
            set
            {
                m_bShowKeyboard = value;
                fillItems();
            }
        }

        public bool ShowKeyboardDirectional
        {
            get
            {
                return m_bShowKeyboardDirectional;
            }
            set
            {
                m_bShowKeyboardDirectional = value;
                fillItems();
            }
        }

        public bool ShowKeyboardNumerical
        {
            get
            {
                return m_bShowKeyboardNumerical;
            }
            set
            {
                m_bShowKeyboardNumerical = value;
                fillItems();
            }
        }

        public bool ShowMouse
        {
            get
            {
                return m_bShowMouse;
            }
            set
            {
                m_bShowMouse = value;
                fillItems();
            }
        }

        /// <summary>
        /// Rebuilds the items with the user's current key combinations; the selected one stays
        /// selected, or none when it is gone.
        /// </summary>
        public void UpdateShortcutList()
        {
            fillItems();
        }

        /// <summary>
        /// Item 0 is none; the fixed items come first so that each keeps its stored index, the
        /// user's own key combinations follow.
        /// </summary>
        private void fillItems()
        {
            int iSelectedCode = m_iSelectedCode;
            List<int> vCodes = new List<int>();
            vCodes.Add(0);
            if (m_bShowKeyboard)
            {
                foreach (int iModifier in m_vKeyboardModifiers)
                {
                    for (int iKey = (int)Keys.F1; iKey <= (int)Keys.F12; iKey++)
                    {
                        vCodes.Add(iModifier | iKey);
                    }
                }
                vCodes.AddRange(UserKeyboardShortcuts.getShortcuts());
            }
            if (m_bShowMouse)
            {
                foreach (int iModifier in m_vMouseModifiers)
                {
                    foreach (Keys button in m_vMouseButtons)
                    {
                        // The right button alone stays the context menu's.
                        if (iModifier != 0 || button != Keys.RButton)
                        {
                            vCodes.Add(iModifier | (int)button);
                        }
                    }
                }
            }
            if (m_bShowKeyboardDirectional || m_bShowKeyboardNumerical)
            {
                vCodes.AddRange(m_vDirectionalModifiers);
            }
            if (m_bShowCorner)
            {
                for (int iCorner = VirtualKeys.VK_CORNER_TOPLEFT; iCorner <= VirtualKeys.VK_CORNER_BOTTOMRIGHT; iCorner++)
                {
                    vCodes.Add(iCorner);
                }
            }

            BeginUpdate();
            m_vCodes = vCodes;
            Items.Clear();
            foreach (int iCode in vCodes)
            {
                Items.Add(getText(iCode));
            }
            EndUpdate();
            SelectedIndex = Math.Max(0, vCodes.IndexOf(iSelectedCode));
        }

        private string getText(int iCode)
        {
            if (iCode == 0)
            {
                return "None";
            }
            if (iCode >= VirtualKeys.VK_CORNER_TOPLEFT && iCode <= VirtualKeys.VK_CORNER_BOTTOMRIGHT)
            {
                return m_vCornerNames[iCode - VirtualKeys.VK_CORNER_TOPLEFT];
            }
            if (m_bShowKeyboardDirectional)
            {
                return getKeyCombinationText(iCode) + "Arrow Keys";
            }
            if (m_bShowKeyboardNumerical)
            {
                return getKeyCombinationText(iCode) + "1..9";
            }
            return getKeyCombinationText(iCode);
        }

        public static int getKeyCombinationCode(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            return (bAlt ? MOD_ALT : 0) | (bCtrl ? MOD_CTRL : 0) | (bShift ? MOD_SHIFT : 0) | (bWindows ? MOD_WINDOWS : 0) | iKey;
        }

        /// <summary>
        /// E.g. "Ctrl + Alt + F5"; a code of modifiers only ends in "+ ".
        /// </summary>
        public static string getKeyCombinationText(int iCode)
        {
            string strText = ((iCode & MOD_CTRL) != 0 ? "Ctrl + " : "") + ((iCode & MOD_ALT) != 0 ? "Alt + " : "")
                + ((iCode & MOD_SHIFT) != 0 ? "Shift + " : "") + ((iCode & MOD_WINDOWS) != 0 ? "Windows + " : "");
            switch ((Keys)(iCode & 0xFFFF))
            {
                case Keys.None:
                    return strText;
                case Keys.RButton:
                    return strText + "Right Mouse Button";
                case Keys.MButton:
                    return strText + "Middle Mouse Button";
                case Keys.XButton1:
                    return strText + "Mouse Button 4";
                case Keys.XButton2:
                    return strText + "Mouse Button 5";
            }
            return strText + ((Keys)(iCode & 0xFFFF)).ToString();
        }

        /// <summary>
        /// Whether the selected item is this combination; the directional and numerical kinds
        /// take their modifiers with any arrow key or any digit 1 to 9. Safe on the hook thread.
        /// </summary>
        public bool usesKeyCombination(bool bAlt, bool bCtrl, bool bShift, bool bWindows, int iKey)
        {
            int iCode = m_iSelectedCode;
            if (DisableShortcut || iCode == 0)
            {
                return false;
            }
            int iModifiers = getKeyCombinationCode(bAlt, bCtrl, bShift, bWindows, 0);
            if (m_bShowKeyboardDirectional)
            {
                return iCode == iModifiers && iKey >= (int)Keys.Left && iKey <= (int)Keys.Down;
            }
            if (m_bShowKeyboardNumerical)
            {
                return iCode == iModifiers && iKey >= (int)Keys.D1 && iKey <= (int)Keys.D9;
            }
            return iCode == (iModifiers | iKey);
        }

        public void onVirtualKeyCombinationRaised(bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, bool bWindowsModifier, int iKey)
        {
            if (usesKeyCombination(bAltModifier, bCtrlModifier, bShiftModifier, bWindowsModifier, iKey) && SelectedKeyCombinationPressed != null)
            {
                SelectedKeyCombinationPressed(bAltModifier, bCtrlModifier, bShiftModifier, bWindowsModifier, iKey);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            m_iSelectedCode = SelectedIndex > 0 && SelectedIndex < m_vCodes.Count ? m_vCodes[SelectedIndex] : 0;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            drawItemText(this, e);
            base.OnDrawItem(e);
        }

        /// <summary>
        /// The owner draw of every selector list: the item's text on its background.
        /// </summary>
        internal static void drawItemText(ComboBox box, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, box.Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
        }

        protected override void Dispose(bool disposing)
        {
            VirtualKeys.Instance.Unregister(this);
            base.Dispose(disposing);
        }
    }
}
