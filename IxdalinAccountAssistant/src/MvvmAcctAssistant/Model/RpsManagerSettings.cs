namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Model
{
    /// <summary>
    /// The dealer's settings from the host that choose between the service portal and the legacy
    /// cellular and cloud paths.
    /// </summary>
    public class RpsManagerSettings
    {
        public bool ServicePortalOnboarded { get; set; }
        public bool UseDeviceConnectionService { get; set; }
        public bool AllowCBSAuthCloudPanelConnections { get; set; }
        public bool CiamEnabled { get; set; }
    }
}
