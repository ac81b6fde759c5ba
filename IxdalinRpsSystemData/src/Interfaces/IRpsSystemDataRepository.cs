using System.Collections.Generic;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;

namespace Ixdalin.RpsSystemData.Interfaces.Interfaces
{
    /// <summary>
    /// Where the system-wide settings are stored; the host hands in its implementation.
    /// </summary>
    public interface IRpsSystemDataRepository
    {
        CbsPortalInfo GetCbsPortalInfo();
        void Save(CbsPortalInfo cbsPortalInfo);
        DealerInfo GetDealerInfo();
        void Save(DealerInfo dealerInfo);
        RpsCallbackInfo GetRpsCallbackInfo();
        void Save(RpsCallbackInfo rpsCallbackInfo);
        WebProxyInfo GetWebProxyInfo();
        void Save(WebProxyInfo webProxyInfo);
        WylessPortalInfo GetWylessPortalInfo();
        void Save(WylessPortalInfo wylessPortalInfo);
        IEnumerable<VpnInfo> GetVpnInfo();
        void Save(IEnumerable<VpnInfo> vpnInfo);
        OperatorPermissions GetCurrentOperatorPermissions();
    }
}
