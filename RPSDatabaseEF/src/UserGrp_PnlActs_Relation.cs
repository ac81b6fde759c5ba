/*
 * Marks one panel account and area as enabled or disabled for a user group, and Enable is a
 * required bool. Schedules attach through UserGrp_PnlActs_Skd_Relation rows, and the constructor
 * creates that set empty.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class UserGrp_PnlActs_Relation
    {
        public UserGrp_PnlActs_Relation()
        {
            this.UserGrp_PnlActs_Skd_Relation = new HashSet<UserGrp_PnlActs_Skd_Relation>();
        }
    
        public int UsergrpPnlAcctsId { get; set; }
        public Nullable<int> UserGrpId { get; set; }
        public string PanelID { get; set; }
        public string AreaNumber { get; set; }
        public bool Enable { get; set; }
    
        public virtual UserGroup UserGroup { get; set; }
        public virtual ICollection<UserGrp_PnlActs_Skd_Relation> UserGrp_PnlActs_Skd_Relation { get; set; }
    }
}
