/*
 * Join row for group membership that pairs a User with a UserGroup through nullable IDs and
 * navigations.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class Users_UserGrp_Relation
    {
        public int Users_UserGrpId { get; set; }
        public Nullable<int> UserGrpId { get; set; }
        public Nullable<int> UserId { get; set; }
    
        public virtual UserGroup UserGroup { get; set; }
        public virtual User User { get; set; }
    }
}
