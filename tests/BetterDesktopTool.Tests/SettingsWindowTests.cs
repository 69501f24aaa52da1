using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;
using BetterDesktopTool.Properties;
using BetterDesktopTool.Shortcuts;
using Xunit;

namespace BetterDesktopTool.Tests
{
    public class SettingsWindowTests : IDisposable
    {
        private readonly SettingsWindow m_window;

        public SettingsWindowTests()
        {
            Settings.Default.Reset();
            Settings.Default.AnimtationSpeed = 4;
            Settings.Default.ShowTopLevelWindowsOnly = true;
            Settings.Default.EnabledVirtualDesktops = true;
            m_window = new SettingsWindow();
        }

        public void Dispose()
        {
            m_window.Dispose();
        }

        /// <summary>
        /// Ends the server the program launched, so the next one hears only what comes after.
        /// </summary>
        private static void killServer()
        {
            Process server = (Process)typeof(DesktopInterface).GetField("m_interactionServer", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            server.Kill();
            server.WaitForExit();
        }

        [Fact]
        public void StartConnectsAndPushesTheStoredSettings()
        {
            killServer();
            using (new SettingsWindow())
            {
                Assert.Equal(4, DesktopInterface.expose_getAnimationSpeedFactor());
                Assert.True(DesktopInterface.expose_getShowTopLevelWindowsOnly());
            }
        }

        [Fact]
        public void KeepAliveRelaunchesADeadServerAndPushesAgain()
        {
            killServer();
            // A relaunched server that cannot open its display never shows its window: the wait ends.
            string strDisplay = Environment.GetEnvironmentVariable("DISPLAY");
            Environment.SetEnvironmentVariable("DISPLAY", ":999");
            Task keepAlive = Task.Run(() => Reflect.CallStatic(typeof(DesktopInterface), "keepAlive"));
            bool bReturned = keepAlive.Wait(30000);
            Environment.SetEnvironmentVariable("DISPLAY", strDisplay);
            Assert.True(bReturned);
            Reflect.CallStatic(typeof(DesktopInterface), "keepAlive");
            Assert.Equal(4, DesktopInterface.expose_getAnimationSpeedFactor());
        }

        [Fact]
        public void OptionIsStoredAndPushed()
        {
            CheckBox arrange = Reflect.Get<CheckBox>(m_window, "chk_showTopLevelOnly");
            arrange.Checked = false;
            Assert.False(Settings.Default.ShowTopLevelWindowsOnly);
            Assert.False(DesktopInterface.expose_getShowTopLevelWindowsOnly());
        }

        [Fact]
        public void TrayShowAllWindowsTogglesTheOverview()
        {
            DesktopInterface.leaveAll(true);
            Reflect.Get<ToolStripMenuItem>(m_window, "exposeToolStripMenuItem").PerformClick();
            Assert.True(DesktopInterface.isActive());
            Reflect.Get<ToolStripMenuItem>(m_window, "exposeToolStripMenuItem").PerformClick();
            Assert.False(DesktopInterface.isActive());
        }

        [Fact]
        public void TrayPauseDisablesShortcutsUntilResumed()
        {
            DesktopInterface.leaveAll(true);
            ToolStripMenuItem pause = Reflect.Get<ToolStripMenuItem>(m_window, "disableAllShortcutsToolStripMenuItem");
            pause.PerformClick();
            Assert.False(VirtualKeys.Instance.Enabled);
            pause.PerformClick();
            Assert.True(VirtualKeys.Instance.Enabled);

            // Paused while an overview is shown, a shortcut still leaves it; then none acts.
            Reflect.Get<InputSelector>(m_window, "keyInput_Expose").SelectedIndex = 17;
            ShortcutTests.press(Keys.LControlKey, Keys.F5);
            pause.PerformClick();
            ShortcutTests.press(Keys.LControlKey, Keys.F5);
            Assert.False(DesktopInterface.isActive());
            Assert.False(VirtualKeys.Instance.Enabled);
            ShortcutTests.press(Keys.LControlKey, Keys.F5);
            Assert.False(DesktopInterface.isActive());
            pause.PerformClick();
            ShortcutTests.press(Keys.LControlKey, Keys.F5);
            Assert.True(DesktopInterface.isActive());
            DesktopInterface.leaveAll(true);
        }

        [Fact]
        public void FocusedFullScreenWindowPausesShortcutsAndHeldEscapeLeavesEveryOverview()
        {
            DesktopInterface.leaveAll(true);
            Reflect.Get<CheckBox>(m_window, "chk_disableWhen3DFullScreen").Checked = true;
            Reflect.Get<InputSelector>(m_window, "keyInput_Expose").SelectedIndex = 17;
            ToolStripMenuItem pause = Reflect.Get<ToolStripMenuItem>(m_window, "disableAllShortcutsToolStripMenuItem");
            using (Form fullScreen = new Form())
            {
                fullScreen.FormBorderStyle = FormBorderStyle.None;
                fullScreen.StartPosition = FormStartPosition.Manual;
                fullScreen.Bounds = Screen.PrimaryScreen.Bounds;
                fullScreen.Show();
                Application.DoEvents();
                // Xvfb runs no window manager to give it the focus.
                Process.Start("xdotool", "windowfocus --sync " + fullScreen.Handle).WaitForExit();
                Reflect.Call(m_window, "timer_CheckDisableFullscreen", null, EventArgs.Empty);
                Assert.True(pause.Checked);
                ShortcutTests.press(Keys.LControlKey, Keys.F5);
                Assert.False(DesktopInterface.isActive());
            }
            Application.DoEvents();
            Reflect.Call(m_window, "timer_CheckDisableFullscreen", null, EventArgs.Empty);
            Assert.False(pause.Checked);
            ShortcutTests.press(Keys.LControlKey, Keys.F5);
            Assert.True(DesktopInterface.isActive());

            DesktopInterface.desktopexpose_toggle();
            Process.Start("xdotool", "keydown Escape").WaitForExit();
            Reflect.Call(m_window, "timer_CheckESC", null, EventArgs.Empty);
            Process.Start("xdotool", "keyup Escape").WaitForExit();
            Assert.False(DesktopInterface.isActive());
        }

        [Fact]
        public void WithoutLicenceVirtualDesktopsStayOff()
        {
            Assert.False(Reflect.Get<CheckBox>(m_window, "chk_enableVirtualDesktop").Checked);
            Assert.False(Settings.Default.EnabledVirtualDesktops);
            Assert.False(DesktopInterface.virtualdesktop_getEnabled());
        }

        [Fact]
        public void GridFollowsTheTwoNumbers()
        {
            Reflect.Get<NumericUpDown>(m_window, "num_VirtualDesktopsHorizontal").Value = 3;
            Reflect.Get<NumericUpDown>(m_window, "num_VirtualDesktopsVertical").Value = 2;
            Assert.Equal(3, DesktopInterface.virtualdesktop_getHorizontalCount());
            Assert.Equal(2, DesktopInterface.virtualdesktop_getVerticalCount());
            Assert.Equal(3, Reflect.Get<VirtualDesktopConfig>(m_window, "virtualDesktopConfig1").VirtualDesktopHorizontal);
        }

        [Fact]
        public void UserCloseHidesAndExitEndsTheFirstStart()
        {
            m_window.Show();
            FormClosingEventArgs userClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Reflect.Call(m_window, "Settings_FormClosing", m_window, userClose);
            Assert.True(userClose.Cancel);
            Assert.False(m_window.Visible);
            Assert.True(Settings.Default.FirstStart);
            Reflect.Call(m_window, "Settings_FormClosing", m_window, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
            Assert.False(Settings.Default.FirstStart);
        }
    }
}
