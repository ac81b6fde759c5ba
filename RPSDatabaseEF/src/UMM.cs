/*
 * Entity holding two strings: a UMM version and a minimum security level.
 */
namespace RPSDatabase.EF
{
    public partial class UMM
    {
        public string UMMVersion { get; set; }
        public string MinimumSecurityLevel { get; set; }
    }
}
