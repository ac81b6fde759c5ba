/*
 * Entity for a named time window keyed by a string GUID, with required start and stop DateTimes
 * and an optional type, status and day of week.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class TimeWindow
    {
        public string GUID { get; set; }
        public Nullable<int> ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime StartTime { get; set; }
        public System.DateTime StopTime { get; set; }
        public Nullable<short> Type { get; set; }
        public Nullable<short> Status { get; set; }
        public Nullable<byte> DayOfWeek { get; set; }
    }
}
