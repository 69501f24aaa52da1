using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;
using BetterDesktopTool.Shortcuts;
using Xunit;

namespace BetterDesktopTool.Tests
{
    /// <summary>
    /// Drives VirtualKeys through its hook procedures with the structures the hooks get, then
    /// lets the UI thread (this one) run what they raised.
    /// </summary>
    public class ShortcutTests : IDisposable
    {
        private List<int> m_vPressed = new List<int>();
        private List<InputSelector> m_vSelectors = new List<InputSelector>();

        public ShortcutTests()
        {
            Properties.Settings.Default.UserKeyboardShortcuts = "";
            VirtualKeys.Instance.Enabled = true;
            VirtualKeys.Instance.SupressKeyAndMouse = true;
            mouse(Win32.WM_MOUSEMOVE, 200, 200);
        }

        public void Dispose()
        {
            foreach (InputSelector selector in m_vSelectors)
            {
                selector.Dispose();
            }
            VirtualKeys.Instance.RegisterEdge(null);
        }

        private InputSelector selector(string strKind, int iIndex)
        {
            InputSelector selector = new InputSelector();
            typeof(InputSelector).GetProperty(strKind).SetValue(selector, true);
            selector.SelectedIndex = iIndex;
            selector.SelectedKeyCombinationPressed += (bAlt, bCtrl, bShift, bWindows, iKey) => m_vPressed.Add(InputSelector.getKeyCombinationCode(bAlt, bCtrl, bShift, bWindows, iKey));
            m_vSelectors.Add(selector);
            return selector;
        }

        private static bool key(int iMessage, Keys key)
        {
            Win32.KBDLLHOOKSTRUCT data = new Win32.KBDLLHOOKSTRUCT();
            data.vkCode = (uint)key;
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, lParam, false);
            IntPtr result = VirtualKeys.Instance.keyboardHookProc(0, (IntPtr)iMessage, lParam);
            Marshal.FreeHGlobal(lParam);
            Application.DoEvents();
            return result != IntPtr.Zero;
        }

        private static bool mouse(int iMessage, int iX, int iY, uint mouseData = 0)
        {
            Win32.MSLLHOOKSTRUCT data = new Win32.MSLLHOOKSTRUCT();
            data.pt.X = iX;
            data.pt.Y = iY;
            data.mouseData = mouseData;
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, lParam, false);
            IntPtr result = VirtualKeys.Instance.mouseHookProc(0, (IntPtr)iMessage, lParam);
            Marshal.FreeHGlobal(lParam);
            Application.DoEvents();
            return result != IntPtr.Zero;
        }

        internal static bool press(Keys modifier, Keys pressed)
        {
            key(Win32.WM_KEYDOWN, modifier);
            bool bSwallowed = key(Win32.WM_KEYDOWN, pressed);
            key(Win32.WM_KEYUP, pressed);
            key(Win32.WM_KEYUP, modifier);
            return bSwallowed;
        }

        [Fact]
        public void KeyCombinationRaisesItsSelectorAndIsSwallowed()
        {
            // Items: none, F1..F12, Ctrl + F1..F12, ...; 17 is Ctrl + F5.
            InputSelector keys = selector("ShowKeyboard", 17);
            Assert.Equal("Ctrl + F5", keys.Text);

            Assert.True(press(Keys.LControlKey, Keys.F5));
            Assert.False(press(Keys.LMenu, Keys.F5));
            Assert.Equal(new List<int> { InputSelector.MOD_CTRL | (int)Keys.F5 }, m_vPressed);

            // A disabled selector does not raise; paused shortcuts are not swallowed.
            keys.DisableShortcut = true;
            press(Keys.LControlKey, Keys.F5);
            Assert.Single(m_vPressed);
            keys.DisableShortcut = false;
            VirtualKeys.Instance.SupressKeyAndMouse = false;
            Assert.False(press(Keys.LControlKey, Keys.F5));
        }

        [Fact]
        public void HeldKeyRaisesOnce()
        {
            selector("ShowKeyboard", 5);
            key(Win32.WM_KEYDOWN, Keys.F5);
            Assert.True(key(Win32.WM_KEYDOWN, Keys.F5));
            key(Win32.WM_KEYUP, Keys.F5);
            Assert.Single(m_vPressed);
        }

        [Fact]
        public void MouseButtonsRaiseAsTheirKeyCodes()
        {
            // Middle, X1, X2 follow none.
            selector("ShowMouse", 3);
            Assert.False(mouse(Win32.WM_MBUTTONDOWN, 200, 200));
            Assert.True(mouse(Win32.WM_XBUTTONDOWN, 200, 200, 2 << 16));
            Assert.Equal(new List<int> { (int)Keys.XButton2 }, m_vPressed);
        }

        [Fact]
        public void DirectionalAndNumericalKindsRaiseWithTheArrowOrDigit()
        {
            // Item 1 is Ctrl + Alt for both.
            selector("ShowKeyboardDirectional", 1);
            selector("ShowKeyboardNumerical", 1);
            key(Win32.WM_KEYDOWN, Keys.LControlKey);
            key(Win32.WM_KEYDOWN, Keys.RMenu);
            key(Win32.WM_KEYDOWN, Keys.Left);
            key(Win32.WM_KEYDOWN, Keys.D3);
            key(Win32.WM_KEYDOWN, Keys.D0);
            key(Win32.WM_KEYUP, Keys.RMenu);
            key(Win32.WM_KEYUP, Keys.LControlKey);
            key(Win32.WM_KEYDOWN, Keys.Right);
            int iModifiers = InputSelector.MOD_CTRL | InputSelector.MOD_ALT;
            Assert.Equal(new List<int> { iModifiers | (int)Keys.Left, iModifiers | (int)Keys.D3 }, m_vPressed);
        }

        [Fact]
        public void KeyCombinationTogglesShowAllWindowsOnTheServer()
        {
            using (SettingsWindow window = new SettingsWindow())
            {
                DesktopInterface.leaveAll(true);
                Reflect.Get<InputSelector>(window, "keyInput_Expose").SelectedIndex = 17;
                press(Keys.LControlKey, Keys.F5);
                Assert.Equal(DesktopInterface.EXPOSE_STATE_WINDOWS_OVERVIEW, DesktopInterface.expose_getState() & 0x0F);
                Assert.Equal(17, Properties.Settings.Default.KeyboardExposeAll);
            }
        }

        [Fact]
        public void CornerTogglesShowDesktopAfterTheDelayOnly()
        {
            Properties.Settings.Default.CornerDelay = 300;
            using (SettingsWindow window = new SettingsWindow())
            {
                DesktopInterface.leaveAll(true);
                Reflect.Get<InputSelector>(window, "edgeInput_ExposeDesktop").SelectedIndex = 1;
                mouse(Win32.WM_MOUSEMOVE, 0, 0);
                Thread.Sleep(150);
                Application.DoEvents();
                Assert.Equal(DesktopInterface.EXPOSE_STATE_DESKTOP_NONE, DesktopInterface.desktopexpose_getState());
                Thread.Sleep(300);
                Application.DoEvents();
                Assert.Equal(DesktopInterface.EXPOSE_STATE_DESKTOP_OVERVIEW, DesktopInterface.desktopexpose_getState());

                // Leaving before the delay raises nothing.
                mouse(Win32.WM_MOUSEMOVE, 200, 200);
                mouse(Win32.WM_MOUSEMOVE, 0, 0);
                mouse(Win32.WM_MOUSEMOVE, 200, 200);
                Thread.Sleep(400);
                Application.DoEvents();
                Assert.Equal(DesktopInterface.EXPOSE_STATE_DESKTOP_OVERVIEW, DesktopInterface.desktopexpose_getState());
            }
        }

        [Fact]
        public void EdgeSwitchesNothingWithoutLicence()
        {
            using (SettingsWindow window = new SettingsWindow())
            {
                Reflect.Get<CheckBox>(window, "chk_switchborder").Checked = true;
                Reflect.Get<CheckBox>(window, "chk_showRedIndicatorArrow").Checked = true;
                DesktopInterface.virtualdesktop_setEnabled(true);
                DesktopInterface.virtualdesktop_switchToDesktop(1, 0);
                mouse(Win32.WM_MOUSEMOVE, 0, 300);
                Assert.Equal(VirtualKeys.EdgeAction.None, window.onEdgePrepare(false, false, false, false, VirtualKeys.Edge.Left));
                Assert.False(Reflect.Get<Form>(window, "m_edgeIndicatorArrow").Visible);
                Assert.Equal(1, DesktopInterface.virtualdesktop_getHorizontalIndex());
            }
        }

        [Fact]
        public void OwnKeyCombinationJoinsTheKeyboardListsUntilRemoved()
        {
            using (SettingsWindow window = new SettingsWindow())
            {
                InputSelector keys = Reflect.Get<InputSelector>(window, "keyInput_Expose");
                int iFixedItems = keys.Items.Count;
                // Its buttons sit on a tab page not shown, so the click handler is called.
                Reflect.Call(window, "btn_userKeyboardShortcuts1_Click", null, EventArgs.Empty);
                UserKeyboardShortcuts shortcuts = Reflect.Get<UserKeyboardShortcuts>(window, "m_userKeyboardShorcuts");
                Reflect.Get<TextBox>(shortcuts, "txt_record").Focus();
                Application.DoEvents();
                press(Keys.LControlKey, Keys.K);
                Reflect.Get<Button>(shortcuts, "btn_add").PerformClick();
                keys.SelectedIndex = iFixedItems;
                Assert.Equal("Ctrl + K", keys.Text);
                Assert.Equal(iFixedItems, Properties.Settings.Default.KeyboardExposeAll);

                Reflect.Get<ListBox>(shortcuts, "lb_shortcuts").SelectedIndex = 0;
                Reflect.Get<Button>(shortcuts, "btn_remove").PerformClick();
                Assert.Equal("", Properties.Settings.Default.UserKeyboardShortcuts);
                Assert.Equal(iFixedItems, keys.Items.Count);
                Assert.Equal(0, Properties.Settings.Default.KeyboardExposeAll);
            }
        }

        private class EdgeListener : IEdge
        {
            public VirtualKeys.EdgeAction m_action;
            public List<string> m_vCalls = new List<string>();

            public VirtualKeys.EdgeAction onEdgePrepare(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge)
            {
                m_vCalls.Add("prepare " + edge);
                return edge == VirtualKeys.Edge.None ? VirtualKeys.EdgeAction.None : m_action;
            }

            public void onEdgeRaised(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge)
            {
                m_vCalls.Add("raised " + edge + (bLeftMouseButtonPressed ? " left" : ""));
            }
        }

        [Fact]
        public void EdgesArePreparedAndRaisedAtOnceOrOnAClick()
        {
            EdgeListener listener = new EdgeListener();
            VirtualKeys.Instance.RegisterEdge(listener);
            listener.m_action = VirtualKeys.EdgeAction.Switch;
            mouse(Win32.WM_MOUSEMOVE, 0, 300);
            mouse(Win32.WM_MOUSEMOVE, 0, 310);
            listener.m_action = VirtualKeys.EdgeAction.SwitchOnClick;
            mouse(Win32.WM_MOUSEMOVE, 300, Screen.PrimaryScreen.Bounds.Bottom - 1);
            // No desktop lies beyond after the click's switch: the edge, asked again, takes no
            // further click.
            listener.m_action = VirtualKeys.EdgeAction.None;
            Assert.True(mouse(Win32.WM_LBUTTONDOWN, 300, Screen.PrimaryScreen.Bounds.Bottom - 1));
            mouse(Win32.WM_LBUTTONUP, 300, Screen.PrimaryScreen.Bounds.Bottom - 1);
            Assert.False(mouse(Win32.WM_LBUTTONDOWN, 300, Screen.PrimaryScreen.Bounds.Bottom - 1));
            mouse(Win32.WM_MOUSEMOVE, 300, 300);
            Assert.False(mouse(Win32.WM_LBUTTONDOWN, 300, 300));
            Assert.Equal(new List<string> { "prepare Left", "raised Left", "prepare Bottom", "raised Bottom left", "prepare Bottom", "prepare None" }, listener.m_vCalls);
        }
    }
}
