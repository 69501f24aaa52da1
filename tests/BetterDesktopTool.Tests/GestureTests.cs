using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BetterDesktopTool.Interface.DesktopInteraction;
using BetterDesktopTool.Shortcuts;
using Xunit;

namespace BetterDesktopTool.Tests
{
    public class GestureTests
    {
        /// <summary>
        /// A test double of the touch device: reports the given gestures once.
        /// </summary>
        private class TouchDeviceDouble : ITouchDevice
        {
            public Queue<string> Gestures = new Queue<string>();

            public string getRecognizedGesture()
            {
                return Gestures.Count > 0 ? Gestures.Dequeue() : null;
            }
        }

        /// <summary>
        /// Performs the gestures on a test double and lets VirtualKeys, with shortcuts on as at
        /// start, read them as its timer does.
        /// </summary>
        private static void perform(params string[] gestures)
        {
            TouchDeviceDouble device = new TouchDeviceDouble();
            foreach (string strGesture in gestures)
            {
                device.Gestures.Enqueue(strGesture);
            }
            typeof(VirtualKeys).GetField("m_touchDevice", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(VirtualKeys.Instance, device);
            VirtualKeys.Instance.Enabled = true;
            VirtualKeys.Instance.SupressKeyAndMouse = true;
            Reflect.Call(VirtualKeys.Instance, "timer_ReadGestures", null, null);
        }

        [Fact]
        public void GesturesTurnedOnToggleShowAllWindowsAndItsCounterGestureTurnedOffAreReset()
        {
            Properties.Settings.Default.Reset();
            using (SettingsWindow window = new SettingsWindow())
            {
                CheckBox gestures = Reflect.Get<CheckBox>(window, "chk_gesturesEnabled");
                GestureSelector expose = Reflect.Get<GestureSelector>(window, "gestureInput_Expose");
                DesktopInterface.leaveAll(true);
                gestures.Checked = true;
                int iWide = window.Width;
                expose.SelectedIndex = 1;

                perform("3-finger swipe up");
                Assert.Equal(DesktopInterface.EXPOSE_STATE_WINDOWS_OVERVIEW, DesktopInterface.expose_getState() & 0x0F);
                perform("3-finger swipe down");
                Assert.Equal(DesktopInterface.EXPOSE_STATE_WINDOWS_NONE, DesktopInterface.expose_getState() & 0x0F);
                perform("3-finger swipe up");
                VirtualKeys.Instance.AssignCounterGesture(null);
                perform("3-finger swipe down");
                Assert.Equal(DesktopInterface.EXPOSE_STATE_WINDOWS_OVERVIEW, DesktopInterface.expose_getState() & 0x0F);
                // The counter gesture of another window overview leaves it too.
                DesktopInterface.leaveAll(true);
                Reflect.Get<GestureSelector>(window, "gestureInput_ExposeApp").SelectedIndex = 5;
                perform("4-finger swipe up", "4-finger swipe down");
                Assert.Equal(DesktopInterface.EXPOSE_STATE_WINDOWS_NONE, DesktopInterface.expose_getState() & 0x0F);

                gestures.Checked = false;
                Assert.True(window.Width < iWide);
                Assert.Equal(0, expose.SelectedIndex);
                Assert.Equal(new object[] { false, 0 }, new object[] { Properties.Settings.Default.EnableMultitouchGestures, Properties.Settings.Default.GestureExpose });
                DesktopInterface.leaveAll(true);
            }
        }

        [Fact]
        public void DirectionalSwipesUsedElsewhereAreTakenOnlyWhenTheUserAgrees()
        {
            using (GestureSelector expose = new GestureSelector())
            using (DirectionalGestureSelector spaces = new DirectionalGestureSelector())
            {
                int iAsked = 0;
                bool bAgree = false;
                spaces.CaptureGesture += () => { iAsked++; return bAgree; };
                List<int> left = new List<int>();
                spaces.LeftGestureRaised += iCode => left.Add(iCode);
                expose.SelectedIndex = 7;

                spaces.SelectedIndex = 2;
                Assert.Equal(new[] { 0, 7 }, new[] { spaces.SelectedIndex, expose.SelectedIndex });
                bAgree = true;
                spaces.SelectedIndex = 2;
                Assert.Equal(new[] { 2, 0 }, new[] { spaces.SelectedIndex, expose.SelectedIndex });
                Assert.Equal(2, iAsked);

                perform("4-finger swipe left", "3-finger swipe left");
                Assert.Equal(new[] { 7 }, left);
            }
        }

        [Fact]
        public void MultitouchWindowShowsTheLastGestureAndOnlyHidesOnClose()
        {
            using (MultitouchGesture window = new MultitouchGesture())
            {
                window.Show();
                perform("4-finger swipe right", "3-finger swipe up");
                window.Close();

                Assert.Equal("3-finger swipe up", Reflect.Get<Label>(window, "lbl_lastGesture").Text);
                Assert.False(window.Visible);
                Assert.False(window.IsDisposed);
            }
        }

        [Fact]
        public void PendingCounterGestureGoesOnlyToItsHolder()
        {
            using (GestureSelector expose = new GestureSelector())
            using (GestureSelector desktop = new GestureSelector())
            {
                int iDesktop = 0;
                int iCounter = 0;
                desktop.SelectedGestureRaised += iCode => iDesktop++;
                expose.CounterGestureRaised += iCode => iCounter++;
                expose.SelectedIndex = 3;
                desktop.SelectedIndex = 4;

                perform("3-finger swipe left", "3-finger swipe right", "3-finger swipe right");

                Assert.Equal(new[] { 1, 1 }, new[] { iCounter, iDesktop });
            }
        }

        [Fact]
        public void NothingIsRaisedForNoneADisabledSelectorOrDisabledShortcuts()
        {
            using (GestureSelector none = new GestureSelector())
            using (GestureSelector disabled = new GestureSelector())
            using (GestureSelector paused = new GestureSelector())
            {
                int iRaised = 0;
                none.SelectedGestureRaised += iCode => iRaised++;
                disabled.SelectedGestureRaised += iCode => iRaised++;
                paused.SelectedGestureRaised += iCode => iRaised++;
                none.SelectedIndex = 0;
                disabled.SelectedIndex = 5;
                disabled.DisableShortcut = true;
                paused.SelectedIndex = 6;

                perform("None", "4-finger swipe up");
                VirtualKeys.Instance.Enabled = false;
                Reflect.Call(VirtualKeys.Instance, "raiseGesture", 6);
                VirtualKeys.Instance.Enabled = true;

                Assert.Equal(0, iRaised);
            }
        }
    }
}
