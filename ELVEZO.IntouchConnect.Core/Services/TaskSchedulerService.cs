/*
 * Wraps the Windows Task Scheduler through the Microsoft.Win32.TaskScheduler library to create,
 * look up, list, run and delete tasks by name, mapping them to ScheduleTask objects. Each method
 * opens and disposes its own TaskService connection. Name lookups search all folders, while
 * CreateTask registers in the root folder and FindAll lists only the root folder.
 */
using Microsoft.Win32.TaskScheduler;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public class TaskSchedulerService : ITaskSchedulerService
    {
        /// <summary>
        /// This only supports creating a 'once' time, daily recurrent task.
        /// For 'once' time task, set DaysInterval to 1. For daily recurrent
        /// task, set DaysInterval to number of days.
        /// </summary>
        public void CreateTask(ScheduleTask scheduleTask)
        {
            // Every validation failure, a non-positive interval included, is raised as
            // ArgumentNullException with the offending member as parameter name.
            if (scheduleTask == null)
                throw new ArgumentNullException("task", "Invalid schedule task object.");

            if (String.IsNullOrWhiteSpace(scheduleTask.Name))
                throw new ArgumentNullException("task.Name", "Schedule task name is either null or empty.");

            if (String.IsNullOrWhiteSpace(scheduleTask.Action))
                throw new ArgumentNullException("task.Action", "Schedule task action is either null or empty.");

            if (!scheduleTask.StartTimestamp.HasValue)
                throw new ArgumentNullException("task.StartTimestamp", "Invalid schedule task start timestamp.");

            if (scheduleTask.DaysInterval <= 0) //only recurring task is supported now.
                throw new ArgumentNullException("task.DaysInterval", "Schedule task day interval has to be at least 1.");

            using (var taskService = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                // If a task with this name exists in any folder, nothing changes and no exception
                // is raised, so this call cannot edit an existing schedule.
                if (FindByName(scheduleTask.Name) == null)
                {
                    TaskDefinition taskDefinition = taskService.NewTask();
                    // Highest run level registers the task to run with elevated rights where the
                    // account has them.
                    taskDefinition.Principal.RunLevel = TaskRunLevel.Highest;
                    taskDefinition.RegistrationInfo.Description = scheduleTask.Description;
                    taskDefinition.RegistrationInfo.Author = scheduleTask.Creator;
                    // only this type is supported now
                    taskDefinition.Triggers.Add(new DailyTrigger(1)
                    { //trigger every n day(s)
                        DaysInterval = scheduleTask.DaysInterval,
                        StartBoundary = scheduleTask.StartTimestamp.Value
                    });
                    // The action runs the program with no arguments or working directory; the
                    // trigger's initializer replaces the constructor's interval of 1 with
                    // DaysInterval, so 3 runs every third day from StartTimestamp.
                    taskDefinition.Actions.Add(new ExecAction(scheduleTask.Action, null, null));
                    taskService.RootFolder.RegisterTaskDefinition(scheduleTask.Name, taskDefinition);
                }
            }
        }

        /// <summary>
        /// Returns a partial snapshot of name, run times, last result and state as text; Type and
        /// Creator stay unset here, unlike FindAll. Returns null when no folder holds the name.
        /// </summary>
        public ScheduleTask FindByName(string name)
        {
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name", "Invalid task name.");

            using (var taskService = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.Task t = taskService.FindTask(name, true);
                if (t != null)
                {
                    return new ScheduleTask()
                    {
                        Name = t.Name,
                        LastRun = t.LastRunTime,
                        NextRun = t.NextRunTime,
                        LastResult = t.LastTaskResult,
                        Status = t.State.ToString()
                    };
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null only when AllTasks is null; otherwise a list, possibly empty, of
        /// root-folder tasks with subfolders left out.
        /// </summary>
        public List<ScheduleTask> FindAll()
        {
            List<ScheduleTask> list = null;
            using (var taskService = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                if (taskService.AllTasks != null)
                {
                    list = new List<ScheduleTask>();
                    foreach (var t in taskService.GetFolder("\\").GetTasks())
                    {
                        // Type is the first trigger's type name, with Logon triggers shown as
                        // "Multiple Schedule Times" and no trigger giving an empty string.
                        list.Add(new ScheduleTask()
                        {
                            Name = t.Name,
                            LastRun = t.LastRunTime,
                            NextRun = t.NextRunTime,
                            LastResult = t.LastTaskResult,
                            Status = t.State.ToString(),
                            Type = t.Definition.Triggers.Count > 0
                                   ? t.Definition.Triggers[0].TriggerType == TaskTriggerType.Logon ? "Multiple Schedule Times" : t.Definition.Triggers[0].TriggerType.ToString()
                                   : String.Empty,
                            Creator = t.Definition.RegistrationInfo.Author
                        });
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Starts the task at once, outside its schedule, and returns true; false means no task
        /// with that name was found.
        /// </summary>
        public bool RunTask(string name)
        {
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name", "Invalid task name.");

            using (var taskService = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.Task t = taskService.FindTask(name, true);
                if (t != null)
                {
                    t.Run();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes from the task's own folder, since lookup spans all folders; true means the task
        /// was found, even if its folder could not be opened.
        /// </summary>
        public bool DeleteTask(string name)
        {
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name", "Invalid task name.");

            using (var taskService = new Microsoft.Win32.TaskScheduler.TaskService())
            {
                Microsoft.Win32.TaskScheduler.Task t = taskService.FindTask(name, true);
                if (t != null)
                {
                    TaskFolder folder = taskService.GetFolder(t.Folder.Path);
                    if (folder != null)
                    {
                        folder.DeleteTask(name, true);
                    }

                    return true;
                }
            }

            return false;
        }
    }
}
