using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// A touch device (Logitech T650 / T620, Microsoft Touch Mouse) with its gesture recognition,
    /// created by its ProgID.
    /// </summary>
    public interface ITouchDevice
    {
        /// <summary>
        /// The next gesture the device recognised, by its name in VirtualKeys.GestureNames; null
        /// while none is waiting.
        /// </summary>
        string getRecognizedGesture();
    }

    public partial class VirtualKeys
    {
        public const string TOUCH_DEVICE_PROGID = "BetterDesktopTool.TouchDevice";

        /// <summary>
        /// The virtual gesture code of a gesture is its index here; 0 is none. Each family of four
        /// swipes runs up, down, left, right, so a swipe's counter gesture is its neighbour.
        /// </summary>
        public static readonly string[] GestureNames = new string[] {
            "None",
            "3-finger swipe up",
            "3-finger swipe down",
            "3-finger swipe left",
            "3-finger swipe right",
            "4-finger swipe up",
            "4-finger swipe down",
            "4-finger swipe left",
            "4-finger swipe right"};

        public delegate void GestureRecognizedHandler(int iVirtualGestureCode);
        /// <summary>
        /// Every gesture the device reports, also while shortcuts are disabled.
        /// </summary>
        public event GestureRecognizedHandler GestureRecognized;

        private bool m_bMultitouchEnabled = false;
        private ITouchDevice m_touchDevice = null;
        private System.Windows.Forms.Timer m_gestureTimer = null;
        private List<ITouchGesture> m_touchGestures = new List<ITouchGesture>();
        private ITouchGesture m_counterGesture = null;

        /// <summary>
        /// Turning it on creates the touch device once and polls it on the UI thread; without a
        /// device no gesture ever arrives.
        /// </summary>
        public bool MultitouchEnabled
        {
            get
            {
                return m_bMultitouchEnabled;
            }
            set
            {
                m_bMultitouchEnabled = value;
                if (value && m_touchDevice == null)
                {
                    try
                    {
                        m_touchDevice = (ITouchDevice)Interaction.CreateObject(TOUCH_DEVICE_PROGID);
                    }
                    catch (Exception)
                    {
                        // no touch device: gestures simply never arrive
                    }
                }
                if (m_gestureTimer == null)
                {
                    m_gestureTimer = new System.Windows.Forms.Timer();
                    m_gestureTimer.Interval = 50;
                    m_gestureTimer.Tick += new EventHandler(timer_ReadGestures);
                }
                m_gestureTimer.Enabled = value && m_touchDevice != null;
            }
        }

        public static int getCounterGestureCode(int iVirtualGestureCode)
        {
            return iVirtualGestureCode <= 0 ? 0 : ((iVirtualGestureCode - 1) ^ 1) + 1;
        }

        public void RegisterTouchGesture(ITouchGesture gesture)
        {
            m_touchGestures.Add(gesture);
        }

        public void UnregisterTouchGesture(ITouchGesture gesture)
        {
            m_touchGestures.Remove(gesture);
            if (m_counterGesture == gesture)
            {
                m_counterGesture = null;
            }
        }

        /// <summary>
        /// The registered selectors other than exclude that want one of the codes.
        /// </summary>
        public List<ITouchGesture> getTouchGesturesUsing(List<int> codes, ITouchGesture exclude)
        {
            return m_touchGestures.FindAll(gesture => gesture != exclude && gesture.getVirtualKeyCodes().Exists(iCode => codes.Contains(iCode)));
        }

        /// <summary>
        /// Gives gesture the pending counter gesture, taking it from the one that held it; null only
        /// clears it.
        /// </summary>
        public void AssignCounterGesture(ITouchGesture gesture)
        {
            if (m_counterGesture != null)
            {
                m_counterGesture.resetCounterGesture();
            }
            m_counterGesture = gesture;
            if (gesture != null)
            {
                gesture.assignCounterGesture();
            }
        }

        private void timer_ReadGestures(object sender, EventArgs e)
        {
            string strGesture;
            while (m_touchDevice != null && (strGesture = m_touchDevice.getRecognizedGesture()) != null)
            {
                int iVirtualGestureCode = Array.IndexOf(GestureNames, strGesture);
                if (iVirtualGestureCode > 0)
                {
                    raiseGesture(iVirtualGestureCode);
                }
            }
        }

        /// <summary>
        /// A pending counter gesture goes only to its holder (and is used up); any other gesture
        /// goes to every selector that wants it.
        /// </summary>
        private void raiseGesture(int iVirtualGestureCode)
        {
            if (GestureRecognized != null)
            {
                GestureRecognized(iVirtualGestureCode);
            }
            if (!Enabled || !mayRaise())
            {
                return;
            }
            if (m_counterGesture != null && m_counterGesture.getCurrentCounterGestureVirtualKeyCode() == iVirtualGestureCode)
            {
                m_counterGesture.onGestureRaised(iVirtualGestureCode);
                AssignCounterGesture(null);
                return;
            }
            foreach (ITouchGesture gesture in m_touchGestures.ToArray())
            {
                if (gesture.getVirtualKeyCodes().Contains(iVirtualGestureCode))
                {
                    gesture.onGestureRaised(iVirtualGestureCode);
                }
            }
        }
    }
}
