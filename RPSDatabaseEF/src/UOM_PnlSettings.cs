/*
 * Per-panel settings row keyed by a string GUID, holding an optional action mask, panel ID and
 * zone offset.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class UOM_PnlSettings
    {
        public string GUID { get; set; }
        public Nullable<int> ActionMask { get; set; }
        public Nullable<int> PanelID { get; set; }
        public Nullable<int> ZoneOffset { get; set; }
    }
}
