using System;
using System.IO;
using System.Reflection;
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
        private static readonly string s_strTaskFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", "BetterDesktopTool.xml");

        private static CheckBox autoStartBox(SettingsWindow window)
        {
            return (CheckBox)typeof(SettingsWindow).GetField("chk_autoStart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        [Fact]
        public void TickingAutostartRegistersALogonTaskForTheExeAndUntickingDeletesIt()
        {
            using (SettingsWindow window = new SettingsWindow())
            {
                autoStartBox(window).Checked = true;
                XElement task = XElement.Load(s_strTaskFile);
                Assert.NotNull(task.Element("Triggers").Element("LogonTrigger"));
                Assert.Equal(typeof(SettingsWindow).Assembly.Location, (string)task.Element("Actions").Element("Exec").Element("Command"));

                autoStartBox(window).Checked = false;
                Assert.False(File.Exists(s_strTaskFile));
            }
        }

        [Fact]
        public void AfterARestartTheBoxShowsWhetherTheTaskIsRegistered()
        {
            Autostart.addAutoStart();
            using (SettingsWindow window = new SettingsWindow())
            {
                Assert.True(autoStartBox(window).Checked);
            }
            Autostart.removeAutoStart();
            using (SettingsWindow window = new SettingsWindow())
            {
                Assert.False(autoStartBox(window).Checked);
            }
        }

        [Fact]
        public void TheTaskStartsAtTheUsersOwnLogonOnBatteryAndWithoutTimeLimit()
        {
            Autostart.addAutoStart();
            XElement task = XElement.Load(s_strTaskFile);
            Autostart.removeAutoStart();
            Assert.Equal(Environment.UserDomainName + "\\" + Environment.UserName, (string)task.Element("Triggers").Element("LogonTrigger").Element("UserId"));
            XElement settings = task.Element("Settings");
            Assert.Equal("PT0S", (string)settings.Element("ExecutionTimeLimit"));
            Assert.False((bool)settings.Element("DisallowStartIfOnBatteries"));
            Assert.False((bool)settings.Element("StopIfGoingOnBatteries"));
            Assert.Equal("TASK_LOGON_INTERACTIVE_TOKEN", (string)task.Element("Principals").Element("Principal").Element("LogonType"));
        }
    }
}
