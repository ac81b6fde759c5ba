/*
 * Links a Temp_UserGrp_PnlActs row to a schedule through the plain integer SkdId, with no Schedule
 * navigation.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Temp_UserGrp_PnlActs_Skd
    {
        public int UsergrpPnlAcctsSkdId { get; set; }
        public Nullable<int> UsergrpPnlAcctsId { get; set; }
        public Nullable<int> SkdId { get; set; }
    
        public virtual Temp_UserGrp_PnlActs Temp_UserGrp_PnlActs { get; set; }
    }
}
