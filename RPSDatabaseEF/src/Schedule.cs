/*
 * Entity for a named weekly schedule with an optional enterprise ID, a nullable start and end time
 * for each day of the week, a DayOfWeek byte and a required SingleSlot flag. The constructor fills
 * all three relation collections with empty HashSets, so holiday, user-group and user-group
 * panel-account links can be added to a new Schedule without null checks. The navigations are
 * virtual so that Entity Framework can override them.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class Schedule
    {
        public Schedule()
        {
            // A HashSet ignores the same entity instance added twice, because the entity types do
            // not override Equals here.
            this.Holiday_Skd_Relation = new HashSet<Holiday_Skd_Relation>();
            this.UserGrp_PnlActs_Skd_Relation = new HashSet<UserGrp_PnlActs_Skd_Relation>();
            this.UserGrp_Skd_Relation = new HashSet<UserGrp_Skd_Relation>();
        }

        public int SkdId { get; set; }
        public Nullable<int> EntId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Each day has its own nullable start and end pair, so a day can hold no times at all, or
        /// only a start or only an end.
        /// </summary>
        public Nullable<System.DateTime> MondayStartTime { get; set; }
        public Nullable<System.DateTime> MondayEndTime { get; set; }
        public Nullable<System.DateTime> TuesdayStartTime { get; set; }
        public Nullable<System.DateTime> TuesdayEndTime { get; set; }
        public Nullable<System.DateTime> WednesdayStartTime { get; set; }
        public Nullable<System.DateTime> WednesdayEndTime { get; set; }
        public Nullable<System.DateTime> ThursdayStartTime { get; set; }
        public Nullable<System.DateTime> ThursdayEndTime { get; set; }
        public Nullable<System.DateTime> FridayStartTime { get; set; }
        public Nullable<System.DateTime> FridayEndTime { get; set; }
        public Nullable<System.DateTime> SaturdayStartTime { get; set; }
        public Nullable<System.DateTime> SaturdayEndTime { get; set; }
        public Nullable<System.DateTime> SundayStartTime { get; set; }
        public Nullable<System.DateTime> SundayEndTime { get; set; }
        public Nullable<byte> DayOfWeek { get; set; }
        public bool SingleSlot { get; set; }
    
        public virtual Enterprise Enterprise { get; set; }
        public virtual ICollection<Holiday_Skd_Relation> Holiday_Skd_Relation { get; set; }
        public virtual ICollection<UserGrp_PnlActs_Skd_Relation> UserGrp_PnlActs_Skd_Relation { get; set; }
        public virtual ICollection<UserGrp_Skd_Relation> UserGrp_Skd_Relation { get; set; }
    }
}
