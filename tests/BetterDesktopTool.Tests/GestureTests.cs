using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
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
        /// Performs the gestures on a test double and lets VirtualKeys read them as its timer does.
        /// </summary>
        private static void perform(params string[] gestures)
        {
            TouchDeviceDouble device = new TouchDeviceDouble();
            foreach (string strGesture in gestures)
            {
                device.Gestures.Enqueue(strGesture);
            }
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(VirtualKeys).GetField("m_touchDevice", flags).SetValue(VirtualKeys.Instance, device);
            VirtualKeys.Instance.Enabled = true;
            typeof(VirtualKeys).GetMethod("timer_ReadGestures", flags).Invoke(VirtualKeys.Instance, new object[] { null, null });
        }

        [Fact]
        public void ChosenGestureRaisesItsActionThenItsCounterGestureUntilCleared()
        {
            using (GestureSelector expose = new GestureSelector())
            {
                List<string> raised = new List<string>();
                expose.SelectedGestureRaised += iCode => raised.Add("selected " + iCode);
                expose.CounterGestureRaised += iCode => raised.Add("counter " + iCode);
                expose.SelectedIndex = 1;

                perform("3-finger swipe up", "3-finger swipe down", "3-finger swipe down", "3-finger swipe up");
                VirtualKeys.Instance.AssignCounterGesture(null);
                perform("3-finger swipe down");

                Assert.Equal(new[] { "selected 1", "counter 2", "selected 1" }, raised);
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

                Label label = (Label)typeof(MultitouchGesture).GetField("lbl_lastGesture", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                Assert.Equal("3-finger swipe up", label.Text);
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
                typeof(VirtualKeys).GetMethod("raiseGesture", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(VirtualKeys.Instance, new object[] { 6 });
                VirtualKeys.Instance.Enabled = true;

                Assert.Equal(0, iRaised);
            }
        }
    }
}
