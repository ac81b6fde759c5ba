namespace Ixdalin.AccountAssistant.Model
{
    /// <summary>
    /// What the account assistant hands back to its host when it closes.
    /// </summary>
    public class AccountAssistantResult
    {
        public object ConfigurationId { get; set; }
        public ExitActions ActionOnExit { get; set; }
        public bool HideIntroPages { get; set; }
        public bool LaunchPortals { get; set; }
        public CellularPortalMetadata CellularPortalMetadata { get; set; }
        public CloudPortalMetadata CloudPortalMetadata { get; set; }
    }

    /// <summary>
    /// The cellular module the host's carrier portal opens at.
    /// </summary>
    public class CellularPortalMetadata
    {
        public CellularPortalMetadata(string meid)
        {
            Meid = meid;
        }

        public string Meid { get; }
    }

    /// <summary>
    /// The panel the host's cloud portal opens at.
    /// </summary>
    public class CloudPortalMetadata
    {
        public CloudPortalMetadata(string cloudId)
        {
            CloudId = cloudId;
        }

        public string CloudId { get; }
    }
}
