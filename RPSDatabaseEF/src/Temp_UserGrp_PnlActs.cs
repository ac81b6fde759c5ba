/*
 * Entity with the same scalar fields as UserGrp_PnlActs_Relation but with no UserGroup navigation.
 * The constructor starts its schedule links as an empty set, so children can be added right away.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class Temp_UserGrp_PnlActs
    {
        public Temp_UserGrp_PnlActs()
        {
            this.Temp_UserGrp_PnlActs_Skd = new HashSet<Temp_UserGrp_PnlActs_Skd>();
        }

        public int UsergrpPnlAcctsId { get; set; }
        public Nullable<int> UserGrpId { get; set; }
        public string PanelID { get; set; }
        public string AreaNumber { get; set; }
        public bool Enable { get; set; }
    
        public virtual ICollection<Temp_UserGrp_PnlActs_Skd> Temp_UserGrp_PnlActs_Skd { get; set; }
    }
}
