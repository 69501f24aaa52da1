using System.Windows.Forms;

namespace BetterDesktopTool.Shortcuts
{
    public class UserKeyboardShortcuts : Form
    {
    }
}
