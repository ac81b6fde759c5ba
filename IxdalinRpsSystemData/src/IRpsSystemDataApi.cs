/*
 * Contract for reading and overwriting each stored system data section as DTOs. It has one getter
 * and one Replace method per section, plus a read of the current operator's permissions.
 * RpsSystemDataApi implements it over a repository.
 */
using System.Collections.Generic;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces;

namespace Ixdalin.RpsSystemData
{
    public interface IRpsSystemDataApi
    {
        CbsPortalInfoDto GetCbsPortalInfoDto();
        DealerInfoDto GetDealerInfoDto();
        RpsCallbackInfoDto GetRpsCallbackInfoDto();
        WebProxyInfoDto GetWebProxyInfoDto();
        WylessPortalInfoDto GetWylessPortalInfoDto();
        /// <summary>
        /// VPN entries come as a collection, unlike the other sections, which are single objects.
        /// </summary>
        IEnumerable<VpnInfoDto> GetVpnInfoDto();

        void ReplaceVpnInfo(IEnumerable<VpnInfoDto> vpnInfo);
        void ReplaceCbsPortalInfo(CbsPortalInfoDto cbsPortalInfoDto);
        void ReplaceDealerInfo(DealerInfoDto dealerInfoDto);
        void ReplaceRpsCallbackInfo(RpsCallbackInfoDto rpsCallbackInfoDto);
        void ReplaceWebProxyInfo(WebProxyInfoDto webProxyInfoDto);
        void ReplaceWylessPortalInfo(WylessPortalInfoDto wylessPortalInfoDto);
        OperatorPermissions GetCurrentOperatorPermissions();
    }
}
