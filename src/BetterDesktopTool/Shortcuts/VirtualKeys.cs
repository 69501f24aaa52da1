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
