/*
 * Facade that holds one ILogger chosen from the configured log destination and forwards every call
 * to it. The choice is made in the constructor and again only when SwitchLogger is called. Callers
 * must call SwitchLogger after changing the destination, or writes from the old logger will throw.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System.Collections.Generic;

namespace ELVEZO.IntouchConnect.Core.Loggers
{
    public class Logger
    {
        private IConfigService _configService;
        private ILogger _loggerService;

        public Logger(IConfigService configService)
        {
            _configService = configService;
            SwitchLogger();
        }

        public void SwitchLogger()
        {
            // Only WindowsEventLog selects EventLogger. Any other value, Unknown included, selects
            // FileLogger, whose writes then succeed only when the destination is XmlFile.
            _loggerService = _configService.GetLogDestination() == LogDestination.WindowsEventLog ?
                                                                    new EventLogger(_configService) :
                                                                    (ILogger)new FileLogger(_configService);
        }

        public void LogError(string message, EventCode eventCode)
        {
            _loggerService.LogError(message, eventCode);
        }

        public void LogWarning(string message, EventCode eventCode)
        {
            _loggerService.LogWarning(message, eventCode);
        }

        public void LogInfo(string message, EventCode eventCode)
        {
            _loggerService.LogInfo(message, eventCode);
        }

        public void LogTrace(string message)
        {
            _loggerService.LogTrace(message);
        }

        public LogEntry GetLogEntry(EventType eventType)
        {
            return _loggerService.GetLogEntry(eventType);
        }

        public List<LogEntry> GetLogEntries(EventType eventType, int pageSize)
        {
            return _loggerService.GetLogEntries(eventType, pageSize);
        }
    }
}
