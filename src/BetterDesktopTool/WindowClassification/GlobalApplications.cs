using System.Windows.Forms;

namespace BetterDesktopTool.WindowClassification
{
    public class GlobalApplications : Form
    {
    }
}
