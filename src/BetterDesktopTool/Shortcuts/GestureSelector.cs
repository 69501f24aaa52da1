using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of touch gestures; raises SelectedGestureRaised for the chosen gesture and
    /// CounterGestureRaised for its counter gesture.
    /// </summary>
    public class GestureSelector : ComboBox, ITouchGesture
    {
        public delegate void GestureRaisedHandler(int iVirtualGestureCode);
        public event GestureRaisedHandler SelectedGestureRaised;
        public event GestureRaisedHandler CounterGestureRaised;

        private int m_iCounterGesture = 0;

        public bool DisableShortcut { get; set; }

        /// <summary>
        /// Item i is the gesture of virtual gesture code i, so item 0 is none.
        /// </summary>
        public GestureSelector()
        {
            Items.AddRange(VirtualKeys.GestureNames);
            VirtualKeys.Instance.RegisterTouchGesture(this);
        }

        /// <summary>
        /// The counter gesture, once assigned, wins over the chosen one; an action started by the
        /// chosen gesture takes the counter gesture.
        /// </summary>
        public void onGestureRaised(int iVirtualGestureCode)
        {
            if (m_iCounterGesture != 0 && iVirtualGestureCode == m_iCounterGesture)
            {
                m_iCounterGesture = 0;
                if (CounterGestureRaised != null)
                {
                    CounterGestureRaised(iVirtualGestureCode);
                }
            }
            else if (!DisableShortcut && SelectedIndex > 0 && iVirtualGestureCode == SelectedIndex)
            {
                if (SelectedGestureRaised != null)
                {
                    SelectedGestureRaised(iVirtualGestureCode);
                }
                VirtualKeys.Instance.AssignCounterGesture(this);
            }
        }

        public List<int> getVirtualKeyCodes()
        {
            List<int> codes = new List<int>();
            if (SelectedIndex > 0)
            {
                codes.Add(SelectedIndex);
            }
            return codes;
        }

        public int getCurrentCounterGestureVirtualKeyCode()
        {
            return m_iCounterGesture;
        }

        public void resetCounterGesture()
        {
            m_iCounterGesture = 0;
        }

        public void assignCounterGesture()
        {
            m_iCounterGesture = VirtualKeys.getCounterGestureCode(SelectedIndex);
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
