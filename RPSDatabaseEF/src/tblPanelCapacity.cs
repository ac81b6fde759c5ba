/*
 * Gives the optional maximum count of a named feature for a panel ID and links to a PanelTypes
 * row.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tblPanelCapacity
    {
        public int PanelID { get; set; }
        public string FeatureName { get; set; }
        public Nullable<int> MaxCount { get; set; }
    
        public virtual PanelTypes PanelType { get; set; }
    }
}
