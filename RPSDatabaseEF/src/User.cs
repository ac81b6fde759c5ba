/*
 * Entity for a user in one enterprise, with a required EntId, a name, a description, a passcode,
 * access card data and a checksum string. Group membership goes through Users_UserGrp_Relation
 * rows, which the constructor starts as an empty HashSet.
 */
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class User
    {
        public User()
        {
            this.Users_UserGrp_Relation = new HashSet<Users_UserGrp_Relation>();
        }
    
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int EntId { get; set; }
        public string PassCode { get; set; }
        public string AccessCardData { get; set; }
        public string CheckSum { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
        public virtual ICollection<Users_UserGrp_Relation> Users_UserGrp_Relation { get; set; }
    }
}
