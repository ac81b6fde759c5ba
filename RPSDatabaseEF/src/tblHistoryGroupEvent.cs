/*
 * Pairs a group ID with an event ID and a description.
 */
namespace RPSDatabase.EF
{
    public partial class tblHistoryGroupEvent
    {
        public int GroupID { get; set; }
        public int EventID { get; set; }
        public string Description { get; set; }
    }
}
