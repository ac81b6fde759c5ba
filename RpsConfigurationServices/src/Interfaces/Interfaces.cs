using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;

namespace RpsConfigurationServices.Interfaces
{
    /// <summary>
    /// One cloud portal account, reached with basic auth or with the operator's OAuth login.
    /// </summary>
    public interface ICbsServiceClient
    {
        Task<PortalLoginResults> VerifyCredentials();

        Task ActivatePanel(string cloudId, string friendlyName, string accountNumber, string destination);

        Task<PanelCloudStatus> GetStatus(string cloudId);

        Task<Enumerations.DeviceState> CloudIdIsFound(string cloudId);
    }

    public interface ICbsPortalService
    {
        Task<PortalLoginResults> VerifyCredentials(CbsPortalInfo cloudPortalLoginInfo, WebProxyInfo webProxyInfo = null);

        Task<string> GetAuthenticationToken(CbsPortalInfo cloudPortalLoginInfo, string cloudId, WebProxyInfo webProxyInfo = null);

        Task ActivatePanel(CbsPortalInfo cloudPortalLoginInfo, string cloudId, string friendlyName, string accountNumber,
            string destination, WebProxyInfo webProxyInfo = null);

        Task<PanelCloudStatus> GetPanelCloudStatus(CbsPortalInfo cloudPortalLoginInfo, string cloudId, WebProxyInfo webProxyInfo = null);
    }

    /// <summary>
    /// The certificate (DER bytes) of the authority that signs the cloud portal's certificate.
    /// </summary>
    public interface ICertificateAuthorityProvider
    {
        byte[] GetCertificateAuthority();
    }

    public interface IHttpClient
    {
        Task<HttpResponseMessage> GetAsync(string uri);
    }

    public interface IWebProxyBuilder
    {
        System.Net.WebProxy BuildProxy(WebProxyInfo webProxyInfo);
    }

    public interface IWebProxyService
    {
        Task<ProxyVerificationResults> VerifyProxy(IHttpClient httpClient);
    }

    public interface IWylessPortalService
    {
        Task<PortalLoginResults> VerifyCredentials(WylessPortalInfo wylessPortalInfo, WebProxyInfo webProxyInfo);
    }

    /// <summary>
    /// A connection that sends one command and reads its reply.
    /// </summary>
    public interface IOneStepConnection : IDisposable
    {
        bool IsConnected { get; }

        byte[] ClearSendAndReceive(byte[] command);
    }
}
