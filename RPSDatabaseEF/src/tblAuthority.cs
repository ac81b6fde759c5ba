/*
 * Stores an optional view level and edit level under a string ID.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tblAuthority
    {
        public string ID { get; set; }
        public Nullable<int> ViewLevel { get; set; }
        public Nullable<int> EditLevel { get; set; }
    }
}
