/*
 * Declares two-way AutoMapper maps between six stored model types and their DTOs. The API uses
 * them to turn repository results into DTOs and incoming DTOs back into models. AutoMapperModule
 * picks up this profile by scanning the assembly.
 */
using AutoMapper;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;

namespace Ixdalin.RpsSystemData.AutoMapperProfiles
{
    public class SystemDataProfile : Profile
    {
        public SystemDataProfile()
        {
            CreateMap<CbsPortalInfo, CbsPortalInfoDto>();
            CreateMap<CbsPortalInfoDto, CbsPortalInfo>();

            CreateMap<DealerInfo, DealerInfoDto>();
            CreateMap<DealerInfoDto, DealerInfo>();

            CreateMap<RpsCallbackInfo, RpsCallbackInfoDto>();
            CreateMap<RpsCallbackInfoDto, RpsCallbackInfo>();

            // WebProxyInfo here is the ConnectorService type brought in by the alias above, not a
            // type from the model namespace.
            CreateMap<WebProxyInfo, WebProxyInfoDto>();
            CreateMap<WebProxyInfoDto, WebProxyInfo>();

            CreateMap<WylessPortalInfo, WylessPortalInfoDto>();
            CreateMap<WylessPortalInfoDto, WylessPortalInfo>();

            CreateMap<VpnInfo, VpnInfoDto>();
            CreateMap<VpnInfoDto, VpnInfo>();
        }
    }
}
