/*
 * Join row that ties a user group's panel-account entry to a Schedule, carrying both nullable IDs
 * and both navigations.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class UserGrp_PnlActs_Skd_Relation
    {
        public int UsergrpPnlAcctsSkdId { get; set; }
        public Nullable<int> UsergrpPnlAcctsId { get; set; }
        public Nullable<int> SkdId { get; set; }
    
        public virtual Schedule Schedule { get; set; }
        public virtual UserGrp_PnlActs_Relation UserGrp_PnlActs_Relation { get; set; }
    }
}
