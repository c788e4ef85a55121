/*
 * Contract for creating, finding, running and deleting scheduled tasks by name; run and delete
 * report success as a boolean.
 */
using ELVEZO.IntouchConnect.Core.Models;
using System.Collections.Generic;

namespace ELVEZO.IntouchConnect.Core.Interfaces
{
    public interface ITaskSchedulerService
    {
        void CreateTask(ScheduleTask task);

        ScheduleTask FindByName(string name);

        List<ScheduleTask> FindAll();

        bool RunTask(string name);

        bool DeleteTask(string name);
    }
}
