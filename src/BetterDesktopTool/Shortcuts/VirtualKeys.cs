using System.Collections.Generic;

namespace BetterDesktopTool.Shortcuts
{
    public interface IVirtualKeys
    {
        /// <summary>
        /// Each modifier is its own flag, so one callback covers every modifier combination for
        /// iKey.
        /// </summary>
        void onVirtualKeyCombinationRaised(bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, bool bWindowsModifier, int iKey);
    }

    public interface ITouchGesture
    {
        void onGestureRaised(int iVirtualGestureCode);
        List<int> getVirtualKeyCodes();
        int getCurrentCounterGestureVirtualKeyCode();
        void resetCounterGesture();
        void assignCounterGesture();
    }

    public interface IEdge
    {
        VirtualKeys.EdgeAction onEdgePrepare(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge);
        void onEdgeRaised(bool bLeftMouseButtonPressed, bool bAltModifier, bool bCtrlModifier, bool bShiftModifier, VirtualKeys.Edge edge);
    }
}

namespace BetterDesktopTool.Shortcuts
{
    /// <summary>
    /// The shortcut engine: watches keyboard, mouse, screen corners and edges and touch gestures,
    /// and tells the registered selectors.
    /// </summary>
    public partial class VirtualKeys
    {
        public enum Edge
        {
            Left,
            Top,
            Right,
            Bottom
        }

        public enum EdgeAction
        {
            None,
            Switch
        }

        private static VirtualKeys m_instance = new VirtualKeys();

        public static VirtualKeys Instance
        {
            get
            {
                return m_instance;
            }
        }

        public bool Enabled { get; set; }
        public bool SupressKeyAndMouse { get; set; }
        public uint CornerDelay { get; set; }
        public bool DisableCornersOnMetro { get; set; }
    }
}
