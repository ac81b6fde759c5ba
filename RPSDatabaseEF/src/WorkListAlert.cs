/*
 * Pairs an Alert flag with an integer GUID value.
 */
namespace RPSDatabase.EF
{
    public partial class WorkListAlert
    {
        public bool Alert { get; set; }
        public int GUID { get; set; }
    }
}
