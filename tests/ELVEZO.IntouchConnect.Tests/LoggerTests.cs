/*
 * Checks the logging layer for both destinations. Logger writes to the XML file and reads entries
 * back by page size and type, and FileLogger checks its arguments and the configured destination.
 * Under Mono, event-log writes obey the level switches, the factory picks a logger from the
 * destination, and the trace file is tested too. Each test uses its own settings folder and sets
 * the destination through the config service before it constructs a logger.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void FileLogger_ReadsBackNewestFirst_CutToPageSize_AndByType()
        {
            TestEnvironment.NewAppFolder();
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            configService.SetLogDestination(LogDestination.XmlFile);
            var logger = new Logger(configService);
            string marker = Guid.NewGuid().ToString();

            logger.LogError("error " + marker, EventCode.Outbound);
            // The log keeps whole seconds, so the next entry is written a second later.
            Thread.Sleep(1100);
            logger.LogInfo("info " + marker, EventCode.Inbound);

            // Entries come back newest first, so a page size of 1 gives only the info entry
            // written last.
            var latest = logger.GetLogEntries(EventType.All, 1);
            Assert.Single(latest);
            Assert.Equal("info " + marker, latest[0].Message);
            Assert.Equal("Inbound", latest[0].EventCategory);
            Assert.Equal("error " + marker, logger.GetLogEntries(EventType.All, 2)[1].Message);
            // A page size of 0 returns every entry, here the two written by this test.
            Assert.Equal(2, logger.GetLogEntries(EventType.All, 0).Count);
            Assert.Equal("info " + marker, logger.GetLogEntry(EventType.All).Message);

            var error = logger.GetLogEntry(EventType.Error);
            Assert.Equal("error " + marker, error.Message);
            // An error logged with EventCode.Outbound reads back with code 5001 and type Error.
            Assert.Equal(5001, error.EventCode);
            Assert.Equal("Error", error.EventType);
        }

        [Fact]
        public void FileLogger_RefusesWrongDestinationEmptyMessageAndUnknownCode()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            configService.SetLogDestination(LogDestination.XmlFile);
            var fileLogger = new FileLogger(configService);

            // A message of only whitespace counts as missing, and both Unknown values are refused.
            Assert.Throws<ArgumentNullException>(() => fileLogger.LogInfo(" ", EventCode.Application));
            Assert.Throws<Exception>(() => fileLogger.LogInfo("message", EventCode.Unknown));
            Assert.Throws<ArgumentNullException>(() => fileLogger.GetLogEntries(EventType.Unknown, 10));

            // The destination is read again on each call, so switching it after the FileLogger was
            // built makes the next write throw.
            configService.SetLogDestination(LogDestination.WindowsEventLog);
            var ex = Assert.Throws<Exception>(() => fileLogger.LogInfo("message", EventCode.Application));
            Assert.Equal("Invalid log destination.", ex.Message);
        }

        [Fact]
        public void EventLogger_WritesTheEntryWhenItsLevelIsOn()
        {
            // Mono keeps the event log as files in this folder.
            string eventLogFolder = TestEnvironment.NewFolder();
            // The variable is set before any logger exists, so Mono writes the entries as files
            // into eventLogFolder.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + eventLogFolder);
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            GlobalSetting global = configService.GetGlobalSetting();
            // Warnings are switched off and errors are left on, so only the error should reach the
            // files.
            global.LogWarnings = false;
            configService.UpdateGlobalSetting(global);
            var logger = new Logger(configService);

            logger.LogError("event error", EventCode.Application);
            logger.LogWarning("event warning", EventCode.Application);

            // Every file under the folder is read, searching all subfolders, so the test assumes
            // nothing about how Mono lays out the log.
            string written = string.Concat(Directory.GetFiles(eventLogFolder, "*", SearchOption.AllDirectories).Select(File.ReadAllText));
            Assert.Contains("event error", written);
            Assert.DoesNotContain("event warning", written);
        }

        [Fact]
        public void GetLoggerService_PicksTheLoggerOfTheDestination()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            // With no destination set, the default gives an EventLogger.
            Assert.IsType<EventLogger>(FactoryConfig.GetLoggerService(configService));

            configService.SetLogDestination(LogDestination.XmlFile);
            Assert.IsType<FileLogger>(FactoryConfig.GetLoggerService(configService));
        }

        [Fact]
        public void LogTrace_WritesOnlyWhenOn_AndNeedsAnExistingFolder()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            var logger = new Logger(configService);
            string traceFolder = TestEnvironment.NewFolder();
            string traceFile = Path.Combine(traceFolder, "ITCTrace.log");

            // With trace off, no file is created at all.
            configService.SetTrace(false, traceFolder);
            logger.LogTrace("not written");
            Assert.False(File.Exists(traceFile));

            configService.SetTrace(true, traceFolder);
            logger.LogTrace("written");
            // Only the end of the line is fixed: whatever comes before the " : " separator isn't
            // checked.
            Assert.EndsWith(" : written", File.ReadAllText(traceFile).Trim());

            // Trace is enabled with a folder that doesn't exist, and LogTrace throws instead of
            // creating that folder.
            configService.SetTrace(true, Path.Combine(traceFolder, "missing"));
            Assert.Throws<Exception>(() => logger.LogTrace("lost"));
        }
    }
}
