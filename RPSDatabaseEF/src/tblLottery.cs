/*
 * Row with a required OperatorID and one optional integer for each kind of record: panels,
 * templates, groups, history, accounts, activities, links, files, time windows, work lists, work
 * actions, enterprises, users, holidays, schedules, user groups and user-group panel accounts.
 * Every column except OperatorID is nullable, so a row can hold values for some kinds and null for
 * the rest.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class tblLottery
    {
        public int OperatorID { get; set; }
        public Nullable<int> PanelID { get; set; }
        public Nullable<int> TemplateID { get; set; }
        public Nullable<int> GroupID { get; set; }
        public Nullable<int> HistoryID { get; set; }
        public Nullable<int> AccountID { get; set; }
        public Nullable<int> ActivityID { get; set; }
        public Nullable<int> LinkID { get; set; }
        public Nullable<int> FileID { get; set; }
        public Nullable<int> TimeWindowID { get; set; }
        public Nullable<int> WorkListID { get; set; }
        public Nullable<int> WorkActionID { get; set; }
        public Nullable<int> EntID { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> HolidayID { get; set; }
        public Nullable<int> ScheduleID { get; set; }
        public Nullable<int> UserGrpID { get; set; }
        public Nullable<int> UserGrpPnlAcctsId { get; set; }
    }
}
