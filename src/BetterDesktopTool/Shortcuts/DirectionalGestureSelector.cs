using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// Owner-drawn list of families of four swipes; raises one event per direction.
    /// </summary>
    public class DirectionalGestureSelector : ComboBox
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

        public bool DisableShortcut { get; set; }
        public DirectionDimensionType DirectionDimension { get; set; }
    }
}
