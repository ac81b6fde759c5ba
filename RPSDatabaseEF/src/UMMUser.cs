using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class UMMUser
    {
        public UMMUser()
        {
            this.UserMappings = new HashSet<UserMapping>();
        }

        public string UserID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public string Description { get; set; }

        public virtual ICollection<UserMapping> UserMappings { get; set; }
    }
}
