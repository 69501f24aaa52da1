using System;
using System.Reflection;
using Microsoft.VisualBasic;
using TaskScheduler;

namespace BetterDesktopTool.Utils
{
    /// <summary>
    /// Starts the program at the user's logon through a task of the Task Scheduler service.
    /// </summary>
    public static class Autostart
    {
        private const string TASK_NAME = "BetterDesktopTool";

        /// <summary>
        /// The Task Scheduler service, created by its ProgID and connected to this computer.
        /// </summary>
        private static ITaskService connect()
        {
            ITaskService service = (ITaskService)Interaction.CreateObject("Schedule.Service");
            service.Connect();
            return service;
        }

        /// <summary>
        /// Registers, or replaces, the task that starts this exe when the current user logs on;
        /// it runs on battery too and without a time limit.
        /// </summary>
        public static void addAutoStart()
        {
            ITaskService service = connect();
            ITaskDefinition definition = service.NewTask(0);
            ILogonTrigger trigger = (ILogonTrigger)definition.Triggers.Create(_TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON);
            trigger.UserId = Environment.UserDomainName + "\\" + Environment.UserName;
            IExecAction action = (IExecAction)definition.Actions.Create(_TASK_ACTION_TYPE.TASK_ACTION_EXEC);
            action.Path = Assembly.GetExecutingAssembly().Location;
            definition.Settings.StopIfGoingOnBatteries = false;
            definition.Settings.DisallowStartIfOnBatteries = false;
            definition.Settings.ExecutionTimeLimit = "PT0S";
            service.GetFolder("\\").RegisterTaskDefinition(TASK_NAME, definition, (int)_TASK_CREATION.TASK_CREATE_OR_UPDATE, null, null, _TASK_LOGON_TYPE.TASK_LOGON_INTERACTIVE_TOKEN, "");
        }

        public static void removeAutoStart()
        {
            connect().GetFolder("\\").DeleteTask(TASK_NAME, 0);
        }

        /// <summary>
        /// True while the task is registered; GetTask throws for a missing task.
        /// </summary>
        public static bool isAutoStartEnabled()
        {
            try
            {
                connect().GetFolder("\\").GetTask(TASK_NAME);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
