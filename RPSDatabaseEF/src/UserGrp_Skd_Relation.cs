/*
 * Join row that links a UserGroup to a Schedule, with a nullable ID and a matching navigation for
 * each side.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class UserGrp_Skd_Relation
    {
        public int UserGrp_SkdId { get; set; }
        public Nullable<int> UserGrpId { get; set; }
        public Nullable<int> SkdId { get; set; }
    
        public virtual Schedule Schedule { get; set; }
        public virtual UserGroup UserGroup { get; set; }
    }
}
