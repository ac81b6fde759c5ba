/*
 * Maps a UMM user ID to a user number on a named panel.
 */
namespace RPSDatabase.EF
{
    public partial class UserMapping
    {
        public string UserID { get; set; }
        public string PanelName { get; set; }
        public int UserNumber { get; set; }
    
        public virtual UMMUser UMMUser { get; set; }
    }
}
