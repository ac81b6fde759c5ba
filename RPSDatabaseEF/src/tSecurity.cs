/*
 * Names a setting and stores an optional MinLevel for it.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tSecurity
    {
        public int ID { get; set; }
        public string SettingName { get; set; }
        public Nullable<short> MinLevel { get; set; }
    }
}
