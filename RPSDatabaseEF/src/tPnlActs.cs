/*
 * Associates an account ID and a required area number with a panel, given by an optional ID and a
 * GUID.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tPnlActs
    {
        public Nullable<int> PanelID { get; set; }
        public string AccountID { get; set; }
        public short AreaNumber { get; set; }
        public string PanelGUID { get; set; }
    }
}
