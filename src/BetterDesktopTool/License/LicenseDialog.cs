using System.Windows.Forms;

namespace BetterDesktopTool.License
{
    public class LicenseDialog : Form
    {
    }
}
