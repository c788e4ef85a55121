/*
 * Writes log entries as XML fragments to a Logs folder under the application's special path and
 * reads them back newest first. The first write creates Log.xml, a small document whose DTD
 * declares Log-Events.log as an external entity placed inside the root element. Each later write
 * only appends one Event element to Log-Events.log. Reading parses Log.xml with DTD processing so
 * the entity expands into one document holding every appended event, which is then filtered by
 * Type and sorted by Time.
 */
using ELVEZO.IntouchConnect.Core.FactoryModules;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ELVEZO.IntouchConnect.Core.Loggers
{
    public class FileLogger : LoggerBase, ILogger
    {
        private readonly string LOG_FILE = "Log.xml";
        private readonly string LOG_EVENTS_FILE = "Log-Events.log";

        public FileLogger(IConfigService configService) : base(configService)
        {
        }

        /// <summary>
        /// Unlike EventLogger, the error, warning and information methods here do not consult the
        /// configuration's level switches; every call goes to Log.
        /// </summary>
        public void LogError(string message, EventCode eventCode)
        {
            Log(message, EventType.Error, eventCode);
        }

        public void LogWarning(string message, EventCode eventCode)
        {
            Log(message, EventType.Warning, eventCode);
        }

        public void LogInfo(string message, EventCode eventCode)
        {
            Log(message, EventType.Information, eventCode);
        }

        /// <summary>
        /// Takes the first element of the newest-first query, which is the latest event of the
        /// requested type, or of any type for All. A missing Logs folder, a missing Log.xml or no
        /// match gives null.
        /// </summary>
        public LogEntry GetLogEntry(EventType eventType)
        {
            if (eventType == EventType.Unknown) throw new ArgumentNullException("eventType");

            string appLogPath = GetAppLogPath();
            if (!Directory.Exists(appLogPath)) return null;

            XElement element = (eventType == EventType.All ?
                                        GetXmlQuery(appLogPath) :
                                        GetXmlQuery(appLogPath, "Type", eventType.ToString()))
                                        ?.FirstOrDefault();
            if (element != null) return ToLogEntry(element);

            return null;
        }

        public List<LogEntry> GetLogEntries(EventType eventType, int pageSize)
        {
            if (eventType == EventType.Unknown) throw new ArgumentNullException("eventType");

            string appLogPath = GetAppLogPath();
            // A missing Logs folder returns null, while a folder without Log.xml returns an empty
            // list.
            if (!Directory.Exists(appLogPath)) return null;

            List<LogEntry> logEntries = new List<LogEntry>();

            // All skips the Type filter. Both queries return null when Log.xml is absent.
            IEnumerable<XElement> elements = eventType == EventType.All ?
                                                            GetXmlQuery(appLogPath) :
                                                            GetXmlQuery(appLogPath, "Type", eventType.ToString());
            if (elements != null && elements.Count() > 0)
            {
                // Take applies after the newest-first sort. For example, a pageSize of 10 on 25
                // events returns the 10 most recent. A pageSize of 0 or less returns them all.
                if (pageSize > 0) elements = elements.Take(pageSize);
                foreach (XElement element in elements)
                {
                    if (element != null) logEntries.Add(ToLogEntry(element));
                }
            }

            return logEntries;
        }

        private void Log(string message, EventType eventType, EventCode eventCode)
        {
            if (_configService == null) throw new ArgumentNullException("configService");

            // The destination is rechecked on every write, so once the configuration moves to the
            // Windows event log this logger throws until Logger.SwitchLogger replaces it.
            if (_configService.GetLogDestination() != LogDestination.XmlFile)
                throw new Exception("Invalid log destination.");

            if (string.IsNullOrWhiteSpace(message)) throw new ArgumentNullException("message");

            if (eventCode == EventCode.Unknown) throw new Exception("eventCode");

            try
            {
                string appLogPath = GetAppLogPath();

                if (!Directory.Exists(appLogPath)) Directory.CreateDirectory(appLogPath);

                // The wrapper is written only when Log.xml is missing. Events are never appended
                // to it directly, because text after the closing logfile tag would leave the
                // document malformed, so entries go to the entity file the wrapper pulls in.
                if (!File.Exists(Path.Combine(appLogPath, LOG_FILE)))
                {
                    using (StreamWriter sw = File.AppendText(Path.Combine(appLogPath, LOG_FILE)))
                    {
                        sw.WriteLine("<?xml version=\"1.0\"?>");
                        sw.WriteLine("<!DOCTYPE logfile [");
                        sw.WriteLine("<!ENTITY Events");
                        sw.WriteLine(string.Format(" SYSTEM \"{0}\">", LOG_EVENTS_FILE));
                        sw.WriteLine("]>");
                        sw.WriteLine("<logfile>");
                        sw.WriteLine("&Events;");
                        sw.WriteLine("</logfile>");
                        sw.Close();
                    }
                }

                using (StreamWriter sw = File.AppendText(Path.Combine(appLogPath, LOG_EVENTS_FILE)))
                {
                    // Each event gets a new GUID as its ID and the local time in the current
                    // culture's default format, which the readers parse back with DateTime.Parse.
                    // The element is written as a fragment with no root of its own.
                    XElement element = new XElement("Event");
                    element.Add(new XElement("ID", Guid.NewGuid().ToString()));
                    element.Add(new XElement("Time", DateTime.Now.ToString()));
                    element.Add(new XElement("Code", (int)eventCode));
                    element.Add(new XElement("Type", eventType.ToString()));
                    element.Add(new XElement("Message", message));

                    sw.WriteLine(element.ToString());
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // A failed file write is reported to the Application event log under the
                // InTouchConnect source with the Application event code. The exception is then
                // rethrown to the caller.
                string errorMessage = string.Format("{0}. More Info: {1}", "Unable to write log into XML file", ex.Message);
                if (!EventLog.SourceExists("InTouchConnect"))
                    EventLog.CreateEventSource("InTouchConnect", "Application");

                EventLog.WriteEntry("InTouchConnect", errorMessage, EventLogEntryType.Error, (int)EventCode.Application);
                throw ex;
            }
        }

        private string GetAppLogPath()
        {
            // FactoryConfig supplies the base folder, and both reads and writes use its Logs
            // subfolder.
            return Path.Combine(FactoryConfig.GetAppSpecialPath(), "Logs");
        }

        private IEnumerable<XElement> GetXmlQuery(string appLogPath, string key, string value)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTD parsing together with the URL resolver expands the Events entity, so the
            // contents of Log-Events.log load in place of the entity reference. Without these
            // settings the document would not yield the appended events.
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.ValidationType = ValidationType.None;
            settings.XmlResolver = new XmlUrlResolver();

            string logFilePath = Path.Combine(appLogPath, LOG_FILE);
            if (!File.Exists(logFilePath)) return null;

            using (XmlReader reader = XmlReader.Create(logFilePath, settings))
            {
                // XDocument.Load reads the whole file before the reader is disposed; only the
                // filter and the sort are deferred, and they run again each time the result is
                // enumerated. Events without the key element are skipped, and values are matched
                // by exact string comparison, such as Type equal to Error.
                return XDocument.Load(reader)
                                                .Descendants("Event")
                                                .Where(x => x.Element(key) != null && x.Element(key).Value == value)
                                                .OrderByDescending(x => DateTime.Parse(x.Element("Time").Value));
            }
        }

        private IEnumerable<XElement> GetXmlQuery(string appLogPath)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Parse;
            settings.ValidationType = ValidationType.None;
            settings.XmlResolver = new XmlUrlResolver();

            string logFilePath = Path.Combine(appLogPath, LOG_FILE);
            if (!File.Exists(logFilePath)) return null;

            using (XmlReader reader = XmlReader.Create(logFilePath, settings))
            {
                return XDocument.Load(reader)
                                                .Descendants("Event")
                                                .OrderByDescending(x => DateTime.Parse(x.Element("Time").Value));
            }
        }

        /// <summary>
        /// Missing child elements fall back to defaults instead of failing: empty strings for ID,
        /// type, category and message, null for the timestamp and -1 for the code. A Code of 5001
        /// yields the category Outbound.
        /// </summary>
        private LogEntry ToLogEntry(XElement element)
        {
            return new LogEntry
            {
                ID = element.Element("ID") != null ? element.Element("ID").Value : string.Empty,
                Timestamp = element.Element("Time") != null ? (DateTime?)DateTime.Parse(element.Element("Time").Value) : null,
                EventCode = element.Element("Code") != null ? int.Parse(element.Element("Code").Value) : -1,
                EventType = element.Element("Type") != null ? element.Element("Type").Value : string.Empty,
                EventCategory = element.Element("Code") != null ? GetEventCategory(int.Parse(element.Element("Code").Value)) : string.Empty,
                Message = element.Element("Message") != null ? element.Element("Message").Value : string.Empty
            };
        }
    }
}
