// Stands in for the Windows Task Scheduler service (ProgID "Schedule.Service", taskschd.dll), a
// host program that the program creates by ProgID through Interaction.CreateObject. Each task
// registered in the root folder "\" is kept as <name>.xml in $HOME/.local/share/TaskScheduler
// (subfolders as directories) and deleted on request; tasks are only kept, never run.
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using TaskScheduler;

namespace TaskSchedulerStandIn
{
    [ComVisible(true), ProgId("Schedule.Service")]
    public class TaskService : ITaskService
    {
        public ITaskFolder GetFolder(string strPath)
        {
            // Any path gives a folder in this stub, while the service throws for a folder that
            // does not exist.
            return new TaskFolder(strPath);
        }

        public object GetRunningTasks(int iFlags)
        {
            // This stub throws, while the service returns the collection of running tasks.
            throw new NotImplementedException();
        }

        public ITaskDefinition NewTask(uint iFlags)
        {
            return new TaskDefinition();
        }

        /// <summary>
        /// This stub does nothing, while the service connects to the Task Scheduler on the given or
        /// local computer and its other calls fail until it has.
        /// </summary>
        public void Connect(object serverName, object user, object domain, object password)
        {
        }
    }

    public class TaskFolder : ITaskFolder
    {
        private string m_strDirectory;

        public TaskFolder(string strPath)
        {
            Path = strPath;
            m_strDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler", strPath.Trim('\\'));
        }

        public string Name { get { return System.IO.Path.GetFileName(m_strDirectory); } }
        public string Path { get; private set; }

        private string taskFile(string strName)
        {
            return System.IO.Path.Combine(m_strDirectory, strName.Trim('\\') + ".xml");
        }

        public ITaskFolder GetFolder(string strPath)
        {
            return new TaskFolder(Path.TrimEnd('\\') + "\\" + strPath.Trim('\\'));
        }

        public object GetFolders(int iFlags)
        {
            throw new NotImplementedException();
        }

        public ITaskFolder CreateFolder(string strName, object sddl)
        {
            throw new NotImplementedException();
        }

        public void DeleteFolder(string strName, int iFlags)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Like the service, throws FileNotFoundException for a task that is not registered.
        /// </summary>
        public IRegisteredTask GetTask(string strPath)
        {
            if (!File.Exists(taskFile(strPath)))
            {
                throw new FileNotFoundException("The system cannot find the file specified.", taskFile(strPath));
            }
            return new RegisteredTask();
        }

        public object GetTasks(int iFlags)
        {
            throw new NotImplementedException();
        }

        public void DeleteTask(string strName, int iFlags)
        {
            GetTask(strName);
            File.Delete(taskFile(strName));
            Console.WriteLine("TaskScheduler: deleted " + taskFile(strName));
        }

        public IRegisteredTask RegisterTask(string strPath, string strXml, int iFlags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes the task's logon triggers, settings, program and logon type to its file,
        /// replacing a task of the same name.
        /// </summary>
        public IRegisteredTask RegisterTaskDefinition(string strPath, ITaskDefinition definition, int iFlags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl)
        {
            // This stub ignores flags, user, password and security descriptor, and always replaces
            // a file of the same name; the service honours them, so for instance TASK_CREATE alone
            // fails when the task already exists.
            XElement triggers = new XElement("Triggers");
            foreach (ILogonTrigger trigger in definition.Triggers)
            {
                triggers.Add(new XElement("LogonTrigger", new XElement("UserId", trigger.UserId)));
            }
            XElement actions = new XElement("Actions");
            foreach (IExecAction action in definition.Actions)
            {
                actions.Add(new XElement("Exec", new XElement("Command", action.Path)));
            }
            ITaskSettings settings = definition.Settings;
            XElement task = new XElement("Task", triggers,
                new XElement("Settings",
                    new XElement("DisallowStartIfOnBatteries", settings.DisallowStartIfOnBatteries),
                    new XElement("StopIfGoingOnBatteries", settings.StopIfGoingOnBatteries),
                    new XElement("ExecutionTimeLimit", settings.ExecutionTimeLimit)),
                actions,
                new XElement("Principals", new XElement("Principal", new XElement("LogonType", logonType))));
            Directory.CreateDirectory(m_strDirectory);
            task.Save(taskFile(strPath));
            Console.WriteLine("TaskScheduler: registered " + taskFile(strPath));
            return new RegisteredTask();
        }
    }

    public class RegisteredTask : IRegisteredTask
    {
    }

    public class TaskDefinition : ITaskDefinition
    {
        public object RegistrationInfo { get; set; }
        public ITriggerCollection Triggers { get; set; } = new TriggerCollection();
        public ITaskSettings Settings { get; set; } = new TaskSettings();
        public string Data { get; set; }
        public object Principal { get; set; }
        public IActionCollection Actions { get; } = new ActionCollection();
    }

    /// <summary>
    /// The service's defaults: stopped on battery and after 72 hours.
    /// </summary>
    public class TaskSettings : ITaskSettings
    {
        public bool AllowDemandStart { get; set; } = true;
        public string RestartInterval { get; set; }
        public int RestartCount { get; set; }
        public int MultipleInstances { get; set; }
        public bool StopIfGoingOnBatteries { get; set; } = true;
        public bool DisallowStartIfOnBatteries { get; set; } = true;
        public bool AllowHardTerminate { get; set; } = true;
        public bool StartWhenAvailable { get; set; }
        public string XmlText { get; set; }
        public bool RunOnlyIfNetworkAvailable { get; set; }
        public string ExecutionTimeLimit { get; set; } = "PT72H";
    }

    /// <summary>
    /// Items are counted from 1, as in the service.
    /// </summary>
    public class TriggerCollection : ITriggerCollection
    {
        private ArrayList m_triggers = new ArrayList();

        public int Count { get { return m_triggers.Count; } }
        
        public ITrigger Item(int iIndex)
        {
            return (ITrigger)m_triggers[iIndex - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return m_triggers.GetEnumerator();
        }

        public ITrigger Create(_TASK_TRIGGER_TYPE2 type)
        {
            // This stub always makes a logon trigger whatever type is asked for, while the service
            // creates a trigger of the requested type.
            LogonTrigger trigger = new LogonTrigger();
            m_triggers.Add(trigger);
            return trigger;
        }
    }

    public class LogonTrigger : ILogonTrigger
    {
        public _TASK_TRIGGER_TYPE2 Type { get { return _TASK_TRIGGER_TYPE2.TASK_TRIGGER_LOGON; } }
        public string Id { get; set; }
        public object Repetition { get; set; }
        public string ExecutionTimeLimit { get; set; }
        public string StartBoundary { get; set; }
        public string EndBoundary { get; set; }
        public bool Enabled { get; set; } = true;
        public string Delay { get; set; }
        public string UserId { get; set; }
    }

    public class ActionCollection : IActionCollection
    {
        private ArrayList m_actions = new ArrayList();

        public int Count { get { return m_actions.Count; } }
        public string XmlText { get; set; }

        public IAction Item(int iIndex)
        {
            return (IAction)m_actions[iIndex - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return m_actions.GetEnumerator();
        }

        public IAction Create(_TASK_ACTION_TYPE type)
        {
            // Only exec actions exist in this stub, while the service also creates the other
            // action types.
            if (type != _TASK_ACTION_TYPE.TASK_ACTION_EXEC)
            {
                throw new NotImplementedException();
            }
            ExecAction action = new ExecAction();
            m_actions.Add(action);
            return action;
        }
    }

    public class ExecAction : IExecAction
    {
        public string Id { get; set; }
        public _TASK_ACTION_TYPE Type { get { return _TASK_ACTION_TYPE.TASK_ACTION_EXEC; } }
        public string Path { get; set; }
    }
}
