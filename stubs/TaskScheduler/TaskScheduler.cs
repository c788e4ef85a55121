// STAND-IN: a plain replacement for the members of the TaskScheduler package
// (Microsoft.Win32.TaskScheduler) that TaskSchedulerService calls, for machines without the
// Windows Task Scheduler. It is not the real scheduler: registered tasks are kept in memory while
// the process runs, nothing runs on its own, and Run starts the task's program at once.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskRunLevel
    {
        LUA,
        Highest
    }

    public enum TaskTriggerType
    {
        Event,
        Time,
        Daily,
        Weekly,
        Monthly,
        MonthlyDOW,
        Idle,
        Registration,
        Boot,
        Logon
    }

    public enum TaskState
    {
        Unknown,
        Disabled,
        Queued,
        Ready,
        Running
    }

    public class TaskService : IDisposable
    {
        /// <summary>
        /// Registered tasks live in this static folder only while the process runs and are shared
        /// by every TaskService; the real library reads them from the Windows Task Scheduler.
        /// </summary>
        private static readonly TaskFolder Root = new TaskFolder("\\");

        public TaskFolder RootFolder { get { return Root; } }

        public IEnumerable<Task> AllTasks { get { return Root.GetTasks(); } }

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        /// <summary>
        /// searchAllFolders is ignored and only the root folder is searched, whereas the real
        /// FindTask also looks in subfolders when it is true.
        /// </summary>
        public Task FindTask(string name, bool searchAllFolders)
        {
            return Root.GetTasks().FirstOrDefault(x => x.Name == name);
        }

        public TaskFolder GetFolder(string path)
        {
            return path == Root.Path ? Root : null;
        }

        public void Dispose()
        {
        }
    }

    public class TaskFolder
    {
        private readonly List<Task> _tasks = new List<Task>();

        internal TaskFolder(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            lock (_tasks)
            {
                _tasks.RemoveAll(x => x.Name == path);
                var task = new Task(path, definition, this);
                _tasks.Add(task);
                return task;
            }
        }

        public IEnumerable<Task> GetTasks()
        {
            lock (_tasks)
                return _tasks.ToList();
        }

        public void DeleteTask(string name, bool exceptionOnNotExists)
        {
            lock (_tasks)
            {
                if (_tasks.RemoveAll(x => x.Name == name) == 0 && exceptionOnNotExists)
                    throw new System.IO.FileNotFoundException("No task named " + name);
            }
        }
    }

    public class Task
    {
        internal Task(string name, TaskDefinition definition, TaskFolder folder)
        {
            Name = name;
            Definition = definition;
            Folder = folder;
            State = TaskState.Ready;
        }

        public string Name { get; private set; }
        public TaskDefinition Definition { get; private set; }
        public TaskFolder Folder { get; private set; }
        public TaskState State { get; private set; }
        public DateTime LastRunTime { get; private set; }
        public int LastTaskResult { get; private set; }

        /// <summary>
        /// The next start that the first daily trigger gives after now; DateTime.MinValue when
        /// there is none.
        /// </summary>
        public DateTime NextRunTime
        {
            get
            {
                var trigger = Definition.Triggers.OfType<DailyTrigger>().FirstOrDefault();
                if (trigger == null) return DateTime.MinValue;
                DateTime next = trigger.StartBoundary;
                while (next <= DateTime.Now)
                    next = next.AddDays(trigger.DaysInterval);
                return next;
            }
        }

        /// <summary>
        /// Runs each action's program, waits for it and records the run and its exit code.
        /// </summary>
        public void Run()
        {
            State = TaskState.Running;
            LastRunTime = DateTime.Now;
            foreach (ExecAction action in Definition.Actions)
            {
                var start = new System.Diagnostics.ProcessStartInfo(action.Path, action.Arguments ?? string.Empty)
                {
                    UseShellExecute = false,
                    WorkingDirectory = action.WorkingDirectory ?? string.Empty
                };
                using (var process = System.Diagnostics.Process.Start(start))
                {
                    process.WaitForExit();
                    LastTaskResult = process.ExitCode;
                }
            }
            State = TaskState.Ready;
        }
    }

    public class TaskDefinition
    {
        public TaskDefinition()
        {
            Principal = new TaskPrincipal();
            RegistrationInfo = new TaskRegistrationInfo();
            Triggers = new List<Trigger>();
            Actions = new List<ExecAction>();
        }

        public TaskPrincipal Principal { get; private set; }
        public TaskRegistrationInfo RegistrationInfo { get; private set; }
        public List<Trigger> Triggers { get; private set; }
        public List<ExecAction> Actions { get; private set; }
    }

    public class TaskPrincipal
    {
        public TaskRunLevel RunLevel { get; set; }
    }

    public class TaskRegistrationInfo
    {
        public string Description { get; set; }
        public string Author { get; set; }
    }

    public abstract class Trigger
    {
        protected Trigger(TaskTriggerType triggerType)
        {
            TriggerType = triggerType;
        }

        public TaskTriggerType TriggerType { get; private set; }
        public DateTime StartBoundary { get; set; }
    }

    public class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval) : base(TaskTriggerType.Daily)
        {
            DaysInterval = daysInterval;
        }

        public short DaysInterval { get; set; }
    }

    public class ExecAction
    {
        public ExecAction(string path, string arguments, string workingDirectory)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
