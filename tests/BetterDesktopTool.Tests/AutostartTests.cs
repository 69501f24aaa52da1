using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using BetterDesktopTool.Utils;
using Xunit;

namespace BetterDesktopTool.Tests
{
    /// <summary>
    /// Autostart through the Task Scheduler stand-in beside the tests, which keeps each
    /// registered task as a file under $HOME.
    /// </summary>
    public class AutostartTests
    {
        private static readonly string m_strTaskFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "BetterDesktopTool.xml");

        [Fact]
        public void TickingAutostartRegistersALogonTaskForTheExeAndUntickingDeletesIt()
        {
            using (SettingsWindow window = new SettingsWindow())
            {
                Reflect.Get<CheckBox>(window, "chk_autoStart").Checked = true;
                XElement task = XElement.Load(m_strTaskFile);
                Assert.NotNull(task.Element("Triggers").Element("LogonTrigger"));
                Assert.Equal(typeof(SettingsWindow).Assembly.Location, (string)task.Element("Actions").Element("Exec").Element("Command"));
                // At the user's own logon, on battery too and without a time limit.
                Assert.Equal(Environment.UserDomainName + "\\" + Environment.UserName, (string)task.Element("Triggers").Element("LogonTrigger").Element("UserId"));
                XElement settings = task.Element("Settings");
                Assert.Equal("PT0S", (string)settings.Element("ExecutionTimeLimit"));
                Assert.False((bool)settings.Element("DisallowStartIfOnBatteries"));
                Assert.False((bool)settings.Element("StopIfGoingOnBatteries"));
                Assert.Equal("TASK_LOGON_INTERACTIVE_TOKEN", (string)task.Element("Principals").Element("Principal").Element("LogonType"));

                Reflect.Get<CheckBox>(window, "chk_autoStart").Checked = false;
                Assert.False(File.Exists(m_strTaskFile));
            }
        }

        [Fact]
        public void AfterARestartTheBoxShowsWhetherTheTaskIsRegistered()
        {
            Autostart.addAutoStart();
            using (SettingsWindow window = new SettingsWindow())
            {
                Assert.True(Reflect.Get<CheckBox>(window, "chk_autoStart").Checked);
            }
            Autostart.removeAutoStart();
            using (SettingsWindow window = new SettingsWindow())
            {
                Assert.False(Reflect.Get<CheckBox>(window, "chk_autoStart").Checked);
            }
        }
    }
}
