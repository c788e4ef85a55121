/*
 * Plain property bag for one logged event; Timestamp is nullable, so an entry without a known time
 * stays representable.
 */
using System;

namespace ELVEZO.IntouchConnect.Core.Models
{
    public class LogEntry
    {
        public string ID { get; set; }
        public DateTime? Timestamp { get; set; }
        public int EventCode { get; set; }
        public string EventType { get; set; }
        public string EventCategory { get; set; }
        public string Message { get; set; }
    }
}
