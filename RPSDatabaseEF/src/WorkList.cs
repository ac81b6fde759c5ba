/*
 * Entity for one work item on a panel. The panel and the time window are each referenced twice, by
 * a GUID string and by an optional integer ID. The row also holds an optional process date,
 * priority, action mask, status, state and a VPN ID.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class WorkList
    {
        public string GUID { get; set; }
        public Nullable<int> ID { get; set; }
        public string PanelGUID { get; set; }
        public Nullable<int> PanelID { get; set; }
        public string TimeWindowGUID { get; set; }
        public Nullable<int> TimeWindowID { get; set; }
        public Nullable<System.DateTime> ProcessDate { get; set; }
        public Nullable<short> Priority { get; set; }
        public Nullable<int> ActionMask { get; set; }
        public Nullable<short> Status { get; set; }
        public Nullable<short> State { get; set; }
        public string VPNID { get; set; }
    }
}
