/*
 * Writes and reads entries in the Windows Application event log under the InTouchConnect source.
 * Each write passes the configuration's level switch for its severity and then Log, which refuses
 * to write unless the configured destination is still the Windows event log. Reads build an XPath
 * query from the requested EventType and run it newest first through an EventLogReader. Each
 * EventRecord becomes a LogEntry, and the base class maps its event id to a category name.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Threading;

namespace ELVEZO.IntouchConnect.Core.Loggers
{
    public class EventLogger : LoggerBase, ILogger
    {
        private readonly string _providerQuery = "*[System[(Level={0}) and Provider[@Name=\"{1}\"]]]";

        private readonly string _logName = "Application";

        private readonly string _eventSource = "InTouchConnect";

        public EventLogger(IConfigService configService) : base(configService)
        {
        }

        public void LogError(string message, EventCode eventCode)
        {
            // When error logging is switched off the call does nothing at all, not even validating
            // the message.
            if (_configService.IsLogErrorEnabled())
                Log(message, EventLogEntryType.Error, eventCode);
        }

        public void LogWarning(string message, EventCode eventCode)
        {
            if (_configService.IsLogWarningEnabled())
                Log(message, EventLogEntryType.Warning, eventCode);
        }

        public void LogInfo(string message, EventCode eventCode)
        {
            if (_configService.IsLogInfoEnabled())
                Log(message, EventLogEntryType.Information, eventCode);
        }

        /// <summary>
        /// Returns the most recent matching event, because the query reads in reverse order, or
        /// null when nothing matches. Unknown is rejected before any query is built.
        /// </summary>
        public LogEntry GetLogEntry(EventType eventType)
        {
            if (eventType == EventType.Unknown) throw new ArgumentNullException("eventType");

            LogEntry logEntry = null;
            var culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                // The culture is forced to en-US for the read and restored in finally. The level
                // name and formatted message are therefore produced under en-US, and the caller's
                // culture is back in place even if reading throws.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                using (EventLogSession eventLogSession = new EventLogSession())
                using (EventLogReader eventLogReader = new EventLogReader(GetEventLogQuery(eventType, eventLogSession)))
                {
                    EventRecord eventdetail = eventLogReader.ReadEvent();
                    if (eventdetail != null)
                    {
                        logEntry = new LogEntry()
                        {
                            ID = eventdetail.RecordId.ToString(),
                            Timestamp = eventdetail.TimeCreated,
                            EventType = eventdetail.LevelDisplayName,
                            Message = eventdetail.FormatDescription(),
                            EventCode = eventdetail.Id,
                            EventCategory = GetEventCategory(eventdetail.Id)
                        };
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            return logEntry;
        }

        /// <summary>
        /// Reads matching events newest first until pageSize entries are collected. The check runs
        /// only after an add, so a pageSize of 0 or less never matches and every matching event is
        /// read; pageSize 5 with 12 matches returns the 5 newest.
        /// </summary>
        public List<LogEntry> GetLogEntries(EventType eventType, int pageSize)
        {
            if (eventType == EventType.Unknown) throw new ArgumentNullException("eventType");

            List<LogEntry> logEntries = new List<LogEntry>();
            var culture = Thread.CurrentThread.CurrentCulture;

            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                using (EventLogSession eventLogSession = new EventLogSession())
                using (EventLogReader eventLogReader = new EventLogReader(GetEventLogQuery(eventType, eventLogSession)))
                {
                    EventRecord eventdetail = eventLogReader.ReadEvent();
                    while (eventdetail != null)
                    {
                        logEntries.Add(new LogEntry()
                        {
                            Timestamp = eventdetail.TimeCreated,
                            EventType = eventdetail.LevelDisplayName,
                            Message = eventdetail.FormatDescription(),
                            EventCode = eventdetail.Id,
                            EventCategory = GetEventCategory(eventdetail.Id)
                        });

                        if (logEntries.Count == pageSize)
                            break;

                        eventdetail = eventLogReader.ReadEvent();
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            return logEntries.OrderByDescending(x => x.Timestamp).ToList();
        }

        /// <summary>
        /// Shared write path for the three level methods. The destination is rechecked here, so
        /// once the configuration moves to the XML file this logger throws instead of writing until
        /// Logger.SwitchLogger replaces it.
        /// </summary>
        private void Log(string message, EventLogEntryType eventType, EventCode eventCode)
        {
            if (_configService == null) throw new ArgumentNullException("configService");

            if (_configService.GetLogDestination() != LogDestination.WindowsEventLog)
                throw new Exception("Invalid log destination.");

            if (string.IsNullOrWhiteSpace(message)) throw new ArgumentNullException("message");

            if (eventCode == EventCode.Unknown) throw new Exception("eventCode");

            // The source is registered in the Application log on first use. The EventCode value is
            // written as the event id, which GetEventCategory later maps back to a name.
            if (!EventLog.SourceExists(_eventSource))
                EventLog.CreateEventSource(_eventSource, _logName);

            EventLog.WriteEntry(_eventSource, message, eventType, (int)eventCode);
        }

        private EventLogQuery GetEventLogQuery(EventType eventType, EventLogSession eventLogSession)
        {
            EventLogQuery eventLogQuery = new EventLogQuery(_logName, PathType.LogName, GetEventQuery(eventType));
            eventLogQuery.TolerateQueryErrors = true;
            // Reverse direction makes ReadEvent return the newest matching record first, which
            // GetLogEntry relies on to return the latest event.
            eventLogQuery.ReverseDirection = true;
            eventLogQuery.Session = eventLogSession;

            return eventLogQuery;
        }

        private string GetEventQuery(EventType eventType)
        {
            // Each single type filters on its LogLevel number, and 2, 3 and 4 match the Level
            // field of event records for errors, warnings and information; All filters on the
            // source alone. Both callers reject Unknown first, so they never reach the null
            // return.
            if (eventType == EventType.Error) return string.Format(_providerQuery, (int)LogLevel.Errors, _eventSource);
            if (eventType == EventType.Warning) return string.Format(_providerQuery, (int)LogLevel.Warnings, _eventSource);
            if (eventType == EventType.Information) return string.Format(_providerQuery, (int)LogLevel.Information, _eventSource);
            if (eventType == EventType.All) return string.Format("*[System/Provider/@Name=\"{0}\"]", _eventSource);

            return null;
        }
    }
}
