using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of touch gestures; raises SelectedGestureRaised for the chosen gesture and
    /// CounterGestureRaised for its counter gesture.
    /// </summary>
    public class GestureSelector : ComboBox
    {
        public delegate void GestureRaisedHandler(int iVirtualGestureCode);
        public event GestureRaisedHandler SelectedGestureRaised;
        public event GestureRaisedHandler CounterGestureRaised;

        public bool DisableShortcut { get; set; }
    }
}
