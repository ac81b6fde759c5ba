/*
 * Links a work item, by its GUID and optional integer ID, to an optional action ID.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class WorkAction
    {
        public string GUID { get; set; }
        public Nullable<int> ID { get; set; }
        public string WorkGUID { get; set; }
        public Nullable<int> WorkID { get; set; }
        public Nullable<int> ActionID { get; set; }
    }
}
