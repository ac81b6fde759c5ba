/*
 * Adapts a CbsPortalService to ICbsServiceClient. The portal details and proxy settings given at
 * construction are passed into every portal call, so callers supply only per-panel values such as
 * the cloud id. CloudIdIsFound turns the outcome of a status request into a three-way DeviceState
 * instead of letting errors escape.
 */
using System.Threading.Tasks;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices.Interfaces;
using ServiceStack;
using System;

namespace RpsConfigurationServices
{
    public class BasicAuthCbsServiceClient : ICbsServiceClient
    {
        private readonly CbsPortalInfo _portalInfo;
        private readonly WebProxyInfo _webProxyInfo;
        private readonly CbsPortalService _restClient;

        public BasicAuthCbsServiceClient(ICertificateAuthorityProvider certificateAuthorityProvider, CbsPortalInfo portalInfo, WebProxyInfo webProxyInfo)
        {
            _restClient = new CbsPortalService(certificateAuthorityProvider);
            _portalInfo = portalInfo;
            _webProxyInfo = webProxyInfo;
        }

        public async Task<Ixdalin.PanelConfig.Interfaces.Enumeration.PortalLoginResults> VerifyCredentials()
        {
            return await _restClient.VerifyCredentials(_portalInfo, _webProxyInfo);
        }

        public async Task ActivatePanel(string cloudId, string friendlyName, string accountNumber, string destination)
        {
            await _restClient.ActivatePanel(_portalInfo, cloudId, friendlyName, accountNumber, destination, _webProxyInfo);
        }

        public async Task<Ixdalin.PanelConfig.Interfaces.Model.PanelCloudStatus> GetStatus(string cloudId)
        {
            return await _restClient.GetPanelCloudStatus(_portalInfo, cloudId, _webProxyInfo);
        }


        /// <summary>
        /// The status body is discarded; only whether the call succeeds matters. An HTTP 404 from
        /// the portal gives NotFound and any other status code gives Error. Other exceptions are
        /// written to the console and also reported as Error, so request failures do not throw from
        /// here.
        /// </summary>
        public async Task<Enumerations.DeviceState> CloudIdIsFound(string cloudId)
        {
            try
            {
                await _restClient.GetPanelCloudStatus(_portalInfo, cloudId, _webProxyInfo);
                return Enumerations.DeviceState.Found;
            }
            catch (WebServiceException ex)
            {
                return ex.StatusCode == 404 ? Enumerations.DeviceState.NotFound : Enumerations.DeviceState.Error;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return Enumerations.DeviceState.Error;
            }
        }
    }
}
