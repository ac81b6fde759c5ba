/*
 * Audit row for a single property change: when it happened and who made it, which panel, item and
 * property were changed (each with an index), and the old and new values as strings.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class UMMChangeLog
    {
        public System.DateTime TimeOfChange { get; set; }
        public string ChangedBy { get; set; }
        public string PanelName { get; set; }
        public string ItemChanged { get; set; }
        public int ItemIndex { get; set; }
        public string PropertyChanged { get; set; }
        public int PropertyIndex { get; set; }
        public string FromValue { get; set; }
        public string ToValue { get; set; }
        public int ID { get; set; }
    }
}
