using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of families of four swipes; raises one event per direction.
    /// </summary>
    public class DirectionalGestureSelector : ComboBox, ITouchGesture
    {
        public enum DirectionDimensionType
        {
            None
        }

        public delegate void GestureRaisedHandler(int iVirtualGestureCode);
        public delegate bool GesturePrepareCapture();
        public event GestureRaisedHandler UpGestureRaised;
        public event GestureRaisedHandler DownGestureRaised;
        public event GestureRaisedHandler LeftGestureRaised;
        public event GestureRaisedHandler RightGestureRaised;
        public event GesturePrepareCapture CaptureGesture;

        private int m_iLastIndex = 0;

        public bool DisableShortcut { get; set; }
        public DirectionDimensionType DirectionDimension { get; set; }

        /// <summary>
        /// Item i (from 1) is the family of the gestures 4i-3 to 4i: up, down, left, right.
        /// </summary>
        public DirectionalGestureSelector()
        {
            Items.AddRange(new object[] { "None", "3-finger swipes", "4-finger swipes" });
            VirtualKeys.Instance.RegisterTouchGesture(this);
        }

        public void onGestureRaised(int iVirtualGestureCode)
        {
            if (DisableShortcut || !getVirtualKeyCodes().Contains(iVirtualGestureCode))
            {
                return;
            }
            GestureRaisedHandler[] handlers = new GestureRaisedHandler[] { UpGestureRaised, DownGestureRaised, LeftGestureRaised, RightGestureRaised };
            GestureRaisedHandler handler = handlers[(iVirtualGestureCode - 1) % 4];
            if (handler != null)
            {
                handler(iVirtualGestureCode);
            }
        }

        public List<int> getVirtualKeyCodes()
        {
            List<int> codes = new List<int>();
            for (int i = 1; SelectedIndex > 0 && i <= 4; i++)
            {
                codes.Add(4 * (SelectedIndex - 1) + i);
            }
            return codes;
        }

        public int getCurrentCounterGestureVirtualKeyCode()
        {
            return 0;
        }

        public void resetCounterGesture()
        {
        }

        public void assignCounterGesture()
        {
        }

        /// <summary>
        /// Swipes the user chooses here that other selectors use are taken from them (set to none)
        /// when CaptureGesture agrees; otherwise the choice goes back to the previous one. Choices
        /// restored while the window is hidden are not asked about.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            List<ITouchGesture> users = VirtualKeys.Instance.getTouchGesturesUsing(getVirtualKeyCodes(), this);
            if (Visible && users.Count > 0)
            {
                if (CaptureGesture == null || !CaptureGesture())
                {
                    SelectedIndex = m_iLastIndex;
                    return;
                }
                foreach (ITouchGesture gesture in users)
                {
                    ((ComboBox)gesture).SelectedIndex = 0;
                }
            }
            m_iLastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            InputSelector.drawItemText(this, e);
            base.OnDrawItem(e);
        }

        protected override void Dispose(bool disposing)
        {
            VirtualKeys.Instance.UnregisterTouchGesture(this);
            base.Dispose(disposing);
        }
    }
}
