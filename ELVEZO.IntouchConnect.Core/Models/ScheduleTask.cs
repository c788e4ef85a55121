/*
 * Plain property bag for a scheduled task; start, next and last run times are nullable so unset
 * times stay null, while DaysInterval and LastResult default to zero.
 */
using System;

namespace ELVEZO.IntouchConnect.Core.Models
{
    public class ScheduleTask
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public DateTime? StartTimestamp { get; set; }
        public short DaysInterval { get; set; }
        public DateTime? NextRun { get; set; }
        public DateTime? LastRun { get; set; }
        public string Status { get; set; }
        public int LastResult { get; set; }
        public string Creator { get; set; }
    }
}
