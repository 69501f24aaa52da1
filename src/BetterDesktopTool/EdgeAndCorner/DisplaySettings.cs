using System.Windows.Forms;

namespace BetterDesktopTool.EdgeAndCorner
{
    /// <summary>
    /// Draws the screens and, with ShowEdges, the action set for each corner.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        public bool ShowEdges { get; set; }
    }
}
