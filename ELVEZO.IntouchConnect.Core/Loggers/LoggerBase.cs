/*
 * Base class for both loggers that holds the configuration and provides the trace file writer and
 * the mapping from event id to category name that they share.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using System;
using System.IO;

namespace ELVEZO.IntouchConnect.Core.Loggers
{
    public abstract class LoggerBase
    {
        protected IConfigService _configService;

        private readonly string TRACE_FILE = "ITCTrace.log";

        public LoggerBase(IConfigService configService)
        {
            _configService = configService;
        }

        /// <summary>
        /// When tracing is off the call returns at once, even for an empty message. When tracing is
        /// on, the configured folder must already exist because it is not created here. Each line
        /// is appended to ITCTrace.log as a yyyy-MM-dd HH:mm:ss timestamp, a colon and the message.
        /// </summary>
        public void LogTrace(string message)
        {
            if (_configService == null) throw new ArgumentNullException("configService");

            if (_configService.IsTraceEnabled())
            {
                if (string.IsNullOrWhiteSpace(message)) throw new ArgumentNullException("message");

                string traceLocation = _configService.GetTraceLocation();
                if (string.IsNullOrWhiteSpace(traceLocation) || !Directory.Exists(traceLocation))
                    throw new Exception("Trace location is invalid or doesn't exists.");

                using (StreamWriter sw = File.AppendText(Path.Combine(traceLocation, TRACE_FILE)))
                {
                    sw.WriteLine(string.Format("{0} : {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), message));
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// For example, 5003 gives Communication, 0 gives Unknown, and an undefined id such as 42
        /// gives an empty string.
        /// </summary>
        public string GetEventCategory(int eventId)
        {
            EventCode eventCode;
            // Enum.TryParse also succeeds for numbers that are not defined, so those are checked
            // with IsDefined.
            return Enum.TryParse<EventCode>(eventId.ToString(), out eventCode) && Enum.IsDefined(typeof(EventCode), eventCode) ? eventCode.ToString() : string.Empty;
        }
    }
}
