/*
 * Holds credential attributes for one user ID: a passcode, an optional site code, and card and key
 * data with their types. The constructor sets the area-level mapping collection to an empty
 * HashSet, so mappings can be added before the entity is saved.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class UMMUserAttribute
    {
        public UMMUserAttribute()
        {
            this.UMMUserArealevelmappings = new HashSet<UMMUserArealevelmapping>();
        }

        public string UserID { get; set; }
        public string Passcode { get; set; }
        public Nullable<int> Sitecode { get; set; }
        public string Carddata { get; set; }
        public string CardType { get; set; }
        public string Keydata { get; set; }
        public string KeyType { get; set; }
    
        public virtual ICollection<UMMUserArealevelmapping> UMMUserArealevelmappings { get; set; }
    }
}
