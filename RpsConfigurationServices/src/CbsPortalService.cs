/*
 * Talks to the remote portal's REST API under "/rest/intrusion" to check credentials, fetch a
 * panel's token, activate a panel and read its cloud status. Each public operation builds a fresh
 * client through InitalizeService, which sets basic-auth credentials, per-request address logging
 * and an optional proxy. The client subclass rewrites certain request objects into smaller
 * anonymous bodies before sending. The service constructor sets two process-wide settings:
 * camelCase JSON names and the server-certificate callback, which checks chain errors against the
 * certificate authority supplied by the provider.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices.CbsServiceModel;
using RpsConfigurationServices.Interfaces;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace RpsConfigurationServices
{
    /// <summary>
    /// JSON client that sends basic-auth credentials and swaps selected request objects for
    /// hand-built bodies before each send.
    /// </summary>
    internal class BasicAuthCbsJsonServiceClient : JsonServiceClient
    {
        public BasicAuthCbsJsonServiceClient(string baseUri) : base(baseUri)
        {
            // DtoConverters is already non-null here, because field initializers run before any
            // constructor body.
            SetupRequests();
            // Credentials go out with the first request instead of only after a 401 challenge.
            AlwaysSendBasicAuthHeader = true;
        }

        /// <summary>
        /// Keyed by exact runtime type, so a subclass of a registered request type is sent
        /// unconverted.
        /// </summary>
        public Dictionary<Type, Func<object, object>> DtoConverters = new Dictionary<Type, Func<object, object>>();

        public override TResponse Send<TResponse>(object request)
        {
            return base.Send<TResponse>(ConvertRequest(request));
        }

        public override TResponse Send<TResponse>(string httpMethod, string relativeOrAbsoluteUrl, object request)
        {
            return base.Send<TResponse>(httpMethod, relativeOrAbsoluteUrl, ConvertRequest(request));
        }

        public override Task<TResponse> SendAsync<TResponse>(string httpMethod, string absoluteUrl, object request,
            CancellationToken token = default(CancellationToken))
        {
            return base.SendAsync<TResponse>(httpMethod, absoluteUrl, ConvertRequest(request), token);
        }

        /// <summary>
        /// Null requests and types without a converter pass through unchanged; otherwise the
        /// registered function's result replaces the request.
        /// </summary>
        private object ConvertRequest(object request)
        {
            if (request == null)
            {
                return request;
            }

            var requestType = request.GetType();

            if (!DtoConverters.ContainsKey(requestType))
            {
                return request;
            }

            return DtoConverters[requestType](request);
        }

        private void SetupRequests()
        {
            // The body carries only an "id" field, filled from RelayProtocol.
            DtoConverters.Add(typeof(PanelConnectionGet),
                dto => new {id = ((PanelConnectionGet)dto).RelayProtocol});

            DtoConverters.Add(typeof(PanelActivatePost), dto =>
            {
                var activatePost = (PanelActivatePost) dto;
                
                return new
                {
                    serviceName = activatePost.ServiceName,
                    autoRenew = activatePost.AutoRenew
                };
            });

            // The body holds only the three descriptive fields; PanelId is not among them.
            DtoConverters.Add(typeof(PanelPut), dto =>
            {
                var put = (PanelPut) dto;
                return new
                {
                    friendlyName = put.FriendlyName,
                    accountNumber = put.AccountNumber,
                    destination = put.Destination
                };
            });
        }
    }

    public class CbsPortalService : ICbsPortalService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public CbsPortalService(ICertificateAuthorityProvider certificateAuthorityProvider)
        {
            // Global ServiceStack setting, so it affects every serializer in the process, not only
            // this service.
            JsConfig.EmitCamelCaseNames = true;
            // ServicePointManager is process-wide, so this callback judges every server
            // certificate the process sees.
            ServicePointManager.ServerCertificateValidationCallback =
                (s, certificate, chain, sslPolicyErrors) =>
                {
                    var certificateValid = true;

                    // The chain is rebuilt only when the reported errors are exactly
                    // RemoteCertificateChainErrors.
                    if (sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors)
                    {
                        var extraCertChain = new X509Chain();
                        var authority = new X509Certificate2(certificateAuthorityProvider.GetCertificateAuthority());
                        extraCertChain.ChainPolicy.ExtraStore.Add(authority);
                        // Revocation is not checked, and an unknown root is allowed so the chain
                        // can end at the provider's authority.
                        extraCertChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                        extraCertChain.ChainPolicy.VerificationFlags =
                            X509VerificationFlags.AllowUnknownCertificateAuthority;

                        var receivedCert = certificate as X509Certificate2;
                        // Accepted only if the chain builds and its last element, the root, has
                        // the same thumbprint as the provider's authority, compared
                        // case-insensitively.
                        certificateValid = receivedCert != null && extraCertChain.Build(receivedCert)
                            && extraCertChain.ChainElements.Count > 0
                            && string.Equals(
                                extraCertChain.ChainElements[extraCertChain.ChainElements.Count - 1].Certificate.Thumbprint,
                                authority.Thumbprint, StringComparison.OrdinalIgnoreCase);
                    }

                    return certificateValid;
                };
        }

        private BasicAuthCbsJsonServiceClient InitalizeService(CbsPortalInfo cloudPortalLoginInfo,
            WebProxyInfo webProxyInfo)
        {
            var client = new BasicAuthCbsJsonServiceClient($"{cloudPortalLoginInfo.ApiBaseUri}/rest/intrusion")
            {
                UserName = cloudPortalLoginInfo.Email,
                Password = cloudPortalLoginInfo.Password
            };

            // Logs the address of every request sent through this client.
            client.RequestFilter += request => { Log.Info(request.Address); };

            // A null proxy info, or one with UseProxy false, leaves the client's proxy untouched.
            if (webProxyInfo != null && webProxyInfo.UseProxy)
            {
                Log.Info(
                    $"Using proxy: {webProxyInfo.ProxyUri}:{webProxyInfo.ProxyPort}; Default credentials = {webProxyInfo.UseProxyDefaultCredentials}");

                var proxyBuilder = new WebProxyBuilder();

                client.Proxy = proxyBuilder.BuildProxy(webProxyInfo);
            }

            return client;
        }

        /// <summary>
        /// Any successful GET counts as valid credentials; the response body is ignored.
        /// </summary>
        public async Task<PortalLoginResults> VerifyCredentials(CbsPortalInfo cloudPortalLoginInfo, WebProxyInfo webProxyInfo = null)
        {
            Log.Info($"Verifying credentials for {cloudPortalLoginInfo.Email} at {cloudPortalLoginInfo.ApiBaseUri}");

            var client = InitalizeService(cloudPortalLoginInfo, webProxyInfo);

            var userEvaluatorGet = new UserEvaluatorGet();
            try
            {
                await client.GetAsync(userEvaluatorGet);

                return PortalLoginResults.Success;
            }
            catch (WebServiceException wsex)
            {
                // HTTP errors map to results, e.g. a 401 gives AccessDenied, a 403 gives
                // InvalidAccess, a 424 gives PanelNotFount; any other code gives
                // PortalUnavailable.
                switch (wsex.StatusCode)
                {
                    case (int)HttpStatusCode.Unauthorized:
                        return PortalLoginResults.AccessDenied;
                    case (int)HttpStatusCode.Forbidden:
                        return PortalLoginResults.InvalidAccess;
                    case 424:
                        return PortalLoginResults.PanelNotFount;
                    default:
                        return PortalLoginResults.PortalUnavailable;
                }
            }
            catch (Exception)
            {
                return PortalLoginResults.PortalUnavailable;
            }
        }

        /// <summary>
        /// Nothing is caught here, so HTTP and network errors reach the caller.
        /// </summary>
        public async Task<string> GetAuthenticationToken(CbsPortalInfo cloudPortalLoginInfo, string cloudId,
            WebProxyInfo webProxyInfo = null)
        {
            Log.Info($"Get Auth token for {cloudId}");

            var client = InitalizeService(cloudPortalLoginInfo, webProxyInfo);

            var getAuthenticationTokenRequest = new PanelTokenPost
            {
                PanelId = cloudId
            };

            var response = await client.PostAsync(getAuthenticationTokenRequest);

            return response.Token;
        }

        public async Task ActivatePanel(CbsPortalInfo cloudPortalLoginInfo, string cloudId, string friendlyName,
            string accountNumber, string destination, WebProxyInfo webProxyInfo = null)
        {
            try
            {
                var client = InitalizeService(cloudPortalLoginInfo, webProxyInfo);

                var putPanelRequest = new PanelPut
                {
                    AccountNumber = accountNumber,
                    Destination = destination,
                    PanelId = cloudId,
                    FriendlyName = friendlyName
                };

                // The panel details are written first; if this PUT fails, the activation POST is
                // never sent.
                await client.PutAsync(putPanelRequest);

                var activatePanelRequest = new PanelActivatePost
                {
                    PanelId = cloudId,
                    ServiceName = "REMOTE_CONNECT",
                    AutoRenew = true
                };

                await client.PostAsync(activatePanelRequest);
            }
            catch (Exception ex)
            {
                // Logged, then rethrown with "throw;" so the original stack trace is kept.
                Log.Info(ex);
                throw;
            }
        }

        public async Task<PanelCloudStatus> GetPanelCloudStatus(CbsPortalInfo cloudPortalLoginInfo, string cloudId,
            WebProxyInfo webProxyInfo = null)
        {
            var client = InitalizeService(cloudPortalLoginInfo, webProxyInfo);

            var panelRequest = new PanelGet
            {
                PanelId = cloudId,
            };

            var response = await client.GetAsync(panelRequest);

            // ServiceStack's ConvertTo copies values across by matching property names.
            return response.ConvertTo<PanelCloudStatus>();
        }
    }
}
