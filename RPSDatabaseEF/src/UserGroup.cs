/*
 * Entity for a user group in one enterprise, with an optional authority value. It links to
 * panel-account entries, schedules and member users, each through its own relation entity and not
 * directly. The constructor creates all three sets empty, so links can be added to a new group at
 * once.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class UserGroup
    {
        public UserGroup()
        {
            this.UserGrp_PnlActs_Relation = new HashSet<UserGrp_PnlActs_Relation>();
            this.UserGrp_Skd_Relation = new HashSet<UserGrp_Skd_Relation>();
            this.Users_UserGrp_Relation = new HashSet<Users_UserGrp_Relation>();
        }
    
        public int UserGrpId { get; set; }
        public string Name { get; set; }
        public Nullable<int> Authority { get; set; }
        public string Description { get; set; }
        public int EntId { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
        public virtual ICollection<UserGrp_PnlActs_Relation> UserGrp_PnlActs_Relation { get; set; }
        public virtual ICollection<UserGrp_Skd_Relation> UserGrp_Skd_Relation { get; set; }
        public virtual ICollection<Users_UserGrp_Relation> Users_UserGrp_Relation { get; set; }
    }
}
