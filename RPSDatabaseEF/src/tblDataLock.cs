/*
 * Row with an integer ID, an optional short Type, and a string Value and Name.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tblDataLock
    {
        public int ID { get; set; }
        public Nullable<short> Type { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
