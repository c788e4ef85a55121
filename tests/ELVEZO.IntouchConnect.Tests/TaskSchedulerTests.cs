/*
 * Tests for the task scheduler service, resolved from FactoryConfig's Autofac container over a
 * store on a fresh folder. One test takes a task through create, find, list, run and delete. The
 * other checks that CreateTask refuses an incomplete task.
 */
using Autofac;
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.IO;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    public class TaskSchedulerTests
    {
        /// <summary>
        /// Each call builds a new store and container, so the tests share no settings.
        /// </summary>
        private static ITaskSchedulerService Resolve()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            return FactoryConfig.Configure(configService, new Logger(configService)).Resolve<ITaskSchedulerService>();
        }

        [Fact]
        public void CreatedTask_IsFoundListedRunAndDeleted()
        {
            var scheduler = Resolve();
            string folder = TestEnvironment.NewFolder();
            string script = TestEnvironment.MarkerScript(folder, "ran");
            // The GUID suffix keeps this name from matching any other task the scheduler may hold.
            string name = "ITC " + Guid.NewGuid().ToString("N");
            // The start is yesterday at 06:00 with a 3-day interval, so the next run expected
            // below is two days from today at 06:00.
            DateTime start = DateTime.Today.AddDays(-1).AddHours(6);

            scheduler.CreateTask(new ScheduleTask { Name = name, Action = script, StartTimestamp = start, DaysInterval = 3, Creator = "tests" });

            ScheduleTask found = scheduler.FindByName(name);
            Assert.Equal(start.AddDays(3), found.NextRun);
            ScheduleTask listed = scheduler.FindAll().Find(x => x.Name == name);
            // A task set up with DaysInterval is listed with the type "Daily".
            Assert.Equal("Daily", listed.Type);
            Assert.Equal("tests", listed.Creator);

            // The marker file shows that the script really ran, and LastRun must then be set.
            Assert.True(scheduler.RunTask(name));
            Assert.True(File.Exists(Path.Combine(folder, "ran")));
            Assert.NotNull(scheduler.FindByName(name).LastRun);

            Assert.True(scheduler.DeleteTask(name));
            Assert.Null(scheduler.FindByName(name));
            // Deleting or running a task that is gone returns false and does not throw.
            Assert.False(scheduler.DeleteTask(name));
            Assert.False(scheduler.RunTask(name));
        }

        [Fact]
        public void CreateTask_RefusesMissingNameActionStartOrInterval()
        {
            var scheduler = Resolve();
            // A factory gives each round a new valid task, so every spoil breaks just one field.
            Func<ScheduleTask> valid = () => new ScheduleTask { Name = "Task", Action = "/bin/true", StartTimestamp = DateTime.Now, DaysInterval = 1 };

            Assert.Throws<ArgumentNullException>(() => scheduler.CreateTask(null));
            // A blank name and a zero interval count as missing, just like null values.
            foreach (Action<ScheduleTask> spoil in new Action<ScheduleTask>[] { x => x.Name = " ", x => x.Action = null, x => x.StartTimestamp = null, x => x.DaysInterval = 0 })
            {
                ScheduleTask task = valid();
                spoil(task);
                Assert.Throws<ArgumentNullException>(() => scheduler.CreateTask(task));
            }
            // None of the refused calls may have created the task.
            Assert.Null(scheduler.FindByName("Task"));
        }
    }
}
