/*
 * Maps a user ID to an area-levels string and links back to that user's UMMUserAttribute row.
 */
namespace RPSDatabase.EF
{
    public partial class UMMUserArealevelmapping
    {
        public int UserArealevelMappingID { get; set; }
        public string UserID { get; set; }
        public string AreaLevels { get; set; }
    
        public virtual UMMUserAttribute UMMUserAttributes { get; set; }
    }
}
