/*
 * Contract shared by the event-log and XML-file loggers. It writes entries at three severities
 * plus trace lines, and reads back the newest entry or a page of entries filtered by type.
 */
using ELVEZO.IntouchConnect.Core.Models;
using System.Collections.Generic;

namespace ELVEZO.IntouchConnect.Core.Interfaces
{
    public interface ILogger
    {
        void LogError(string message, EventCode eventCode);

        void LogWarning(string message, EventCode eventCode);

        void LogInfo(string message, EventCode eventCode);

        void LogTrace(string message);

        LogEntry GetLogEntry(EventType eventType);

        List<LogEntry> GetLogEntries(EventType eventType, int pageSize);
    }
}
