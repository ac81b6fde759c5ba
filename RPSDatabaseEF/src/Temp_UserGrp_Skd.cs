/*
 * Pairs a user group ID with a schedule ID through nullable integers and has no navigation
 * properties.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Temp_UserGrp_Skd
    {
        public int UserGrp_SkdId { get; set; }
        public Nullable<int> UserGrpId { get; set; }
        public Nullable<int> SkdId { get; set; }
    }
}
