/*
 * Entity for one sub-report row keyed by SR_ID, with an optional MR_ID, a required integer
 * PAGE_ID, a string OLD_PAGE_ID, and optional index and position values.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Sub_Report
    {
        public int SR_ID { get; set; }
        public Nullable<int> MR_ID { get; set; }
        public int PAGE_ID { get; set; }
        public string OLD_PAGE_ID { get; set; }
        public string SC_ID { get; set; }
        public Nullable<int> SR_INDEX { get; set; }
        public string SR_POSITION { get; set; }
        public string DSR_ID { get; set; }
    }
}
