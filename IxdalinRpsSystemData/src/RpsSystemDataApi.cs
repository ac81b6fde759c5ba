/*
 * Implements IRpsSystemDataApi by pairing each repository call with an AutoMapper conversion.
 * Getters read a model from the repository and map it to a DTO. Replace methods map the DTO to a
 * model and hand it to the repository's Save. The repository and mapper are injected once and kept
 * for the instance's life. Proxy settings are also logged on both paths, through a copy whose
 * password is masked.
 */
using System.Collections.Generic;
using System.Reflection;
using AutoMapper;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace Ixdalin.RpsSystemData
{
    public class RpsSystemDataApi : IRpsSystemDataApi
    {
        /// <summary>
        /// One logger per class, named from the declaring type found when the type is initialized.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;
        private readonly IMapper _mapper;

        public RpsSystemDataApi(IRpsSystemDataRepository rpsSystemDataRepository, IMapper mapper)
        {
            _rpsSystemDataRepository = rpsSystemDataRepository;
            _mapper = mapper;
        }

        public CbsPortalInfoDto GetCbsPortalInfoDto()
        {
            var cbsPortalInfo = _rpsSystemDataRepository.GetCbsPortalInfo();

            // With AutoMapper's default settings, a null source maps to null, so a missing section
            // reaches the caller as null.
            return _mapper.Map<CbsPortalInfoDto>(cbsPortalInfo);
        }

        public void ReplaceVpnInfo(IEnumerable<VpnInfoDto> vpnInfo)
        {
            // Mapping to IEnumerable<VpnInfo> converts each DTO through the element map. The whole
            // set then goes to the repository in a single Save call.
            var vpnInfoModels = _mapper.Map<IEnumerable<VpnInfo>>(vpnInfo);

            _rpsSystemDataRepository.Save(vpnInfoModels);
        }

        public void ReplaceCbsPortalInfo(CbsPortalInfoDto cbsPortalInfoDto)
        {
            var portalInfo = _mapper.Map<CbsPortalInfo>(cbsPortalInfoDto);

            // The Save that runs is picked by the compile-time type of the mapped model, so each
            // section reaches its own Save.
            _rpsSystemDataRepository.Save(portalInfo);
        }

        public DealerInfoDto GetDealerInfoDto()
        {
            var dealerInfo = _rpsSystemDataRepository.GetDealerInfo();

            return _mapper.Map<DealerInfoDto>(dealerInfo);
        }

        public void ReplaceDealerInfo(DealerInfoDto dealerInfoDto)
        {
            var dealerInfo = _mapper.Map<DealerInfo>(dealerInfoDto);

            _rpsSystemDataRepository.Save(dealerInfo);
        }

        public RpsCallbackInfoDto GetRpsCallbackInfoDto()
        {
            var rpsCallbackInfo = _rpsSystemDataRepository.GetRpsCallbackInfo();

            return _mapper.Map<RpsCallbackInfoDto>(rpsCallbackInfo);
        }

        public void ReplaceRpsCallbackInfo(RpsCallbackInfoDto rpsCallbackInfoDto)
        {
            var rpsCallbackInfo = _mapper.Map<RpsCallbackInfo>(rpsCallbackInfoDto);

            _rpsSystemDataRepository.Save(rpsCallbackInfo);
        }

        public WebProxyInfoDto GetWebProxyInfoDto()
        {
            var webProxyInfo = _rpsSystemDataRepository.GetWebProxyInfo();
            // Maps the model once just for this log entry. The DTO that is returned comes from the
            // separate map below.
            Log.Info($"GET proxy info: {DumpWithoutPassword(_mapper.Map<WebProxyInfoDto>(webProxyInfo))}");

            var webProxyInfoDto = _mapper.Map<WebProxyInfoDto>(webProxyInfo);
            Log.Info($"GET proxy info dto: {DumpWithoutPassword(webProxyInfoDto)}");

            return webProxyInfoDto;
        }

        public void ReplaceWebProxyInfo(WebProxyInfoDto webProxyInfoDto)
        {
            Log.Info($"REPLACE proxy info dto: {DumpWithoutPassword(webProxyInfoDto)}");

            var webProxyInfo = _mapper.Map<WebProxyInfo>(webProxyInfoDto);
            Log.Info($"REPLACE proxy info: {DumpWithoutPassword(webProxyInfoDto)}");

            _rpsSystemDataRepository.Save(webProxyInfo);
        }

        public WylessPortalInfoDto GetWylessPortalInfoDto()
        {
            var wylessPortalInfo = _rpsSystemDataRepository.GetWylessPortalInfo();

            return _mapper.Map<WylessPortalInfoDto>(wylessPortalInfo);
        }

        public IEnumerable<VpnInfoDto> GetVpnInfoDto()
        {
            var vpnInfo = _rpsSystemDataRepository.GetVpnInfo();

            // Each element goes through the VpnInfo-to-VpnInfoDto map. With default settings, a
            // null source collection becomes an empty one rather than null.
            return _mapper.Map<IEnumerable<VpnInfoDto>>(vpnInfo);
        }

        public void ReplaceWylessPortalInfo(WylessPortalInfoDto wylessPortalInfoDto)
        {
            var portalInfo = _mapper.Map<WylessPortalInfo>(wylessPortalInfoDto);

            _rpsSystemDataRepository.Save(portalInfo);
        }

        public OperatorPermissions GetCurrentOperatorPermissions() 
        {
            // Permissions pass straight through from the repository with no mapping.
            return _rpsSystemDataRepository.GetCurrentOperatorPermissions();
        }

        /// <summary>
        /// Builds a copy of the DTO with a set password replaced by *** and serializes it with
        /// ServiceStack's Dump, leaving the caller's object untouched. Null or empty passwords are
        /// copied as they are, so the log shows whether one was set. Null input gives null, which
        /// an interpolated log string prints as empty.
        /// </summary>
        private static string DumpWithoutPassword(WebProxyInfoDto webProxyInfoDto)
        {
            if (webProxyInfoDto == null) return null;

            return new WebProxyInfoDto
            {
                UseProxy = webProxyInfoDto.UseProxy,
                ProxyUri = webProxyInfoDto.ProxyUri,
                ProxyPort = webProxyInfoDto.ProxyPort,
                UseProxyDefaultCredentials = webProxyInfoDto.UseProxyDefaultCredentials,
                OperatorSpecificUsername = webProxyInfoDto.OperatorSpecificUsername,
                OperatorSpecificPassword = string.IsNullOrEmpty(webProxyInfoDto.OperatorSpecificPassword) ? webProxyInfoDto.OperatorSpecificPassword : "***",
                OperatorSpecificDomain = webProxyInfoDto.OperatorSpecificDomain
            }.Dump();
        }
    }
}
