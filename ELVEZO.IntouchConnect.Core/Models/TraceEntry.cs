/*
 * Pairs a message with an optional timestamp; both start null.
 */
using System;

namespace ELVEZO.IntouchConnect.Core.Models
{
    public class TraceEntry
    {
        public DateTime? Timestamp { get; set; }
        public string Message { get; set; }
    }
}
