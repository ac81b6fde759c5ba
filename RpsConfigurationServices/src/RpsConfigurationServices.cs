/*
 * Connects to outside endpoints and reports what it finds. One client calls a cloud REST API
 * through an OAuth refresh handler and an optional proxy. Another exchanges one command with a
 * panel over TLS on raw TCP and reads the panel's product id and protocol version from the reply.
 * Other classes check a SOAP portal login and probe a proxy. WebProxyBuilder turns proxy settings
 * into a WebProxy, or null, and OAuthCbsServiceClient hands that to its HttpClientHandler; the
 * SOAP check builds its own proxy address instead. The rest are fixed lookups: reporting formats,
 * receiver numbers and data-plan short codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ixdalin.Core;
using Ixdalin.Core.Enumerations;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using RpsConfigurationServices.Exceptions;
using RpsConfigurationServices.Interfaces;
using RpsConfigurationServices.WylessAdmin;
using ServiceStack;
using HttpMethods = ServiceStack.HttpMethods;

namespace RpsConfigurationServices
{
    /// <summary>
    /// Answers cloud questions about panels over HTTP. Each call goes out through the one
    /// HttpClient built in the constructor, so all calls share its handler chain, its token state
    /// and its base address.
    /// </summary>
    public class OAuthCbsServiceClient : ICbsServiceClient
    {
        private readonly ICertificateAuthorityProvider _certificateAuthorityProvider;
        private readonly OAuthInfo _oAuthInfo;
        private readonly WebProxyInfo _webProxyInfo;
        /// <summary>
        /// Relative paths such as "/rest/intrusion/v1/panels/{id}" resolve against the base URI
        /// given to the constructor.
        /// </summary>
        private readonly System.Net.Http.HttpClient _apiClient;

        public OAuthCbsServiceClient(ICertificateAuthorityProvider certificateAuthorityProvider, string baseUri, OAuthInfo oAuthInfo, WebProxyInfo webProxyInfo)
        {
            _certificateAuthorityProvider = certificateAuthorityProvider;
            _oAuthInfo = oAuthInfo;
            _webProxyInfo = webProxyInfo;

            // BuildProxy returns null when UseProxy is false, so the inner handler then gets both
            // UseProxy false and no proxy.
            var webProxyBuilder = new WebProxyBuilder();
            
            // Requests pass through LoggingHandler first, then the refresh handler, then the
            // proxy-aware HttpClientHandler that sends them.
            var loggingHandler = new LoggingHandler()
            {
                // The OIDC client refreshes with its own token endpoint, client secret and
                // backchannel settings.
                InnerHandler = new RefreshTokenDelegatingHandler(_oAuthInfo.OidcClient,
                _oAuthInfo.LoginResult.AccessToken,
                _oAuthInfo.LoginResult.RefreshToken,
                new System.Net.Http.HttpClientHandler()
                    {UseProxy = webProxyInfo.UseProxy, Proxy = webProxyBuilder.BuildProxy(webProxyInfo)})
            };

            _apiClient = new System.Net.Http.HttpClient(loggingHandler)
            {
                BaseAddress = new Uri(baseUri)
            };

            // The default headers are cleared before the JSON Accept header is added, so every
            // request carries only that Accept value plus whatever the handlers add.
            _apiClient.DefaultRequestHeaders.Clear();
            _apiClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Probes a fixed endpoint and maps the outcome: any 2xx gives Successful, 401 gives
        /// UserNotFound, 403 gives Forbidden, 424 gives ProxyAuthenticationFailed and any other
        /// status gives Unknown. Transport failures are not caught here and reach the caller as
        /// exceptions from GetAsync.
        /// </summary>
        public async Task<PortalLoginResults> VerifyCredentials()
        {
            var test = await _apiClient.GetAsync("/rest/intrusion/v1/user_evaluator");

            if (test.IsSuccessStatusCode)
            {
                return PortalLoginResults.Successful;
            }
            switch (test.StatusCode)
            {
                case System.Net.HttpStatusCode.Unauthorized:
                    {
                        return PortalLoginResults.UserNotFound;
                    }
                case System.Net.HttpStatusCode.Forbidden:
                    {
                        return PortalLoginResults.Forbidden;
                    }
            }

            // The switch above has no case for this status, so it is tested separately after the
            // switch falls through.
            if (test.StatusCode == (System.Net.HttpStatusCode) 424)
            {
                return PortalLoginResults.ProxyAuthenticationFailed;
            }

            return PortalLoginResults.Unknown;
        }

        /// <summary>
        /// Always throws NotSupportedException, so callers holding this client must not route
        /// activation through it.
        /// </summary>
        public Task ActivatePanel(string cloudId, string friendlyName, string accountNumber, string destination)
        {
            throw new NotSupportedException("Activation is done via the portal.");
        }

        /// <summary>
        /// On a 2xx reply the JSON body is deserialized into PanelCloudStatus. Any other status
        /// throws a WebServiceException that carries the numeric status code, so callers can tell,
        /// for example, a 404 from a 500.
        /// </summary>
        public async Task<PanelCloudStatus> GetStatus(string cloudId)
        {
            Console.WriteLine($"Get status for {cloudId}. {_apiClient.BaseAddress}");
            var response = await _apiClient.GetAsync($"/rest/intrusion/v1/panels/{cloudId}");
            if (response.IsSuccessStatusCode)
            {
                var panelCloudStatus = await response.Content.ReadAsAsync<PanelCloudStatus>();
                return panelCloudStatus;
            }

            throw new WebServiceException(response.ReasonPhrase) {StatusCode = (int) response.StatusCode};
        }

        /// <summary>
        /// Uses the same endpoint as GetStatus but reads only the status code: 2xx gives Found, 404
        /// gives NotFound and anything else gives Error. Exceptions from GetAsync still propagate.
        /// </summary>
        public async Task<Enumerations.DeviceState> CloudIdIsFound(string cloudId)
        {
            var test = await _apiClient.GetAsync($"/rest/intrusion/v1/panels/{cloudId}");
            if (test.IsSuccessStatusCode)
            {
                return Enumerations.DeviceState.Found;
            }
            if (test.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return Enumerations.DeviceState.NotFound;
            }
            return Enumerations.DeviceState.Error;
        }
    }
    public class PanelIdentifierService : IConnectionTester
    {
        private readonly IRpsSystemDataRepository _systemDataRepository;

        public PanelIdentifierService(IRpsSystemDataRepository systemDataRepository)
        {
            _systemDataRepository = systemDataRepository;
        }

        /// <summary>
        /// Opens the connection with a 10000 ms timeout. The constructor reports failure through
        /// IsConnected instead of throwing, so the check here turns that failure into
        /// ConnectToPanelException. The using block disposes the connection as soon as
        /// TestConnection returns, which works only because TestConnection does all its I/O before
        /// it hands back a completed task.
        /// </summary>
        public Task<ConnectionTestResult> CheckConnection(EthernetConnectionInfo connectionInfo)
        {
            using (IOneStepConnection connection = new TcpSslConnection(connectionInfo.HostAddress,
                connectionInfo.Port, 10000))
            {
                return connection.IsConnected
                    ? TestConnection(connection)
                    : throw new ConnectToPanelException(
                        $"Unable to connect to panel at {connectionInfo.HostAddress}:{connectionInfo.Port}");
            }
        }
        
        /// <summary>
        /// Sends one fixed three-byte command and fills a result from the reply, or throws when the
        /// reply does not have the expected shape.
        /// </summary>
        private static Task<ConnectionTestResult> TestConnection(IOneStepConnection connection)
        {
            var results = new ConnectionTestResult();

            byte[] responseArray = connection.ClearSendAndReceive(new byte[3] { 1, 1, 1 });
            // A reply is accepted only when it is exactly 17 bytes long and holds 254 at index 2.
            // A reply of any other length or marker throws, even when it is a complete frame.
            if (responseArray.Length == 17 && responseArray[2] == 254)
            {
                results.ProductId = (ProductIds)responseArray[3];
                // Bytes at indexes 8 to 11 carry the version, and the product id comes from index
                // 3.
                results.Mode2ProtocolVersion = GetVersionFromBytes(responseArray.Skip(8).Take(4).ToArray());
            }
            else
            {
                throw new ConnectToPanelException("Did not receive expected response from panel");
            }

            return Task.FromResult(results);

        }

        /// <summary>
        /// The first two bytes become the first two version parts, and the last two form a
        /// little-endian 16-bit third part. For example, bytes 3, 2, 16, 1 give parts 3, 2 and
        /// 1*256+16 = 272.
        /// </summary>
        private static IxdalinVersion GetVersionFromBytes(byte[] versionBytes)
        {
            if (versionBytes.Length != 4)
            {
                throw new ArgumentException("Version should be 4 bytes", nameof(versionBytes));
            }
            return new IxdalinVersion(versionBytes[0], versionBytes[1], versionBytes[3] * 256 + versionBytes[2]);
        }
    }
    public class RpsReportingProvider : IReportingProvider
    {
        private readonly List<ReportingFormats> _availableReportFormats;
        private readonly List<int> _availableReceiverNumbers;

        public RpsReportingProvider()
        {
            // Every value defined in ReportingFormats is offered, so adding an enum member makes
            // it available here with no other change.
            _availableReportFormats = Enum.GetValues(typeof(ReportingFormats)).Cast<ReportingFormats>().ToList();
            // Receiver numbers are the fixed set 0 to 4.
            _availableReceiverNumbers = new List<int> { 0, 1, 2, 3, 4 };
        }
        public IEnumerable<ReportingFormats> AvailableReportingFormats => _availableReportFormats;
        public IEnumerable<int> AvailableReceiverNumbers => _availableReceiverNumbers;
    }
    public class StaticDataPlanNameMapper : IDataPlanNameMapper
    {
        /// <summary>
        /// Matches the short code exactly and is case-sensitive. An unknown code or null falls to
        /// the default branch and returns string.Empty rather than throwing.
        /// </summary>
        public string GetFullName(string shortName)
        {
            switch (shortName)
            {
                case "ROGW":
                    return "Rogers Wyless";
                case "TMUS":
                    return "T-Mobile US";
                case "WGNU":
                    return "Wyless Global Network-US";
                case "WYGN":
                    return "Wyless Global Network-NL";
                case "VZST":
                    return "Verizon";
                case "TELF":
                    return "Telefonica";
                default:
                    return string.Empty;
            }
        }
    }
    /// <summary>
    /// A synchronous request/response channel to a panel over TLS on TCP. It either finishes
    /// connecting in the constructor or is left closed with IsConnected false.
    /// </summary>
    internal class TcpSslConnection : IOneStepConnection
    {
        /// <summary>
        /// Thumbprints are compared with an ordinal string equality against
        /// X509Certificate2.Thumbprint, so each entry must be uppercase hex with no separators.
        /// </summary>
        private readonly List<string> _thumbprints = new List<string>()
            {"EE1C3DD90AAE7DAA3C83672C5F7D1E18F2C4BA3F"};

        private readonly System.Net.Sockets.TcpClient _tcpClient;
        private readonly System.Net.Sockets.NetworkStream _networkStream;
        private readonly System.Net.Security.SslStream _sslStream;
        private int _timeoutMilliseconds;

        /// <summary>
        /// Connect, TLS wrap, timeouts and TLS handshake run in that order inside one try block.
        /// Any exception, including the timeout exception thrown just below, is caught and leads to
        /// Terminate, so IsConnected stays false and the partly built objects are released.
        /// </summary>
        public TcpSslConnection(string address, int port, int millisecondsTimeout)
        {
            PanelAddress = address;
            IsConnected = false;
            try
            {
                _tcpClient = new System.Net.Sockets.TcpClient
                {
                    SendTimeout = millisecondsTimeout,
                    ReceiveTimeout = millisecondsTimeout
                };
                var result = _tcpClient.BeginConnect(address, port, null, null);
                // BeginConnect has no timeout of its own, so the wait handle bounds the connect
                // time to millisecondsTimeout.
                if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(millisecondsTimeout)))
                {
                    // Timed out
                    throw new ConnectionTimeoutException(
                        $"Tcp Client timed out after {millisecondsTimeout}ms waiting for {address}:{port}");
                }

                _tcpClient.EndConnect(result);
                _networkStream = _tcpClient.GetStream();
                // Passing false means disposing the SslStream also closes the NetworkStream
                // beneath it.
                _sslStream = new System.Net.Security.SslStream(_networkStream, false,
                    ValidateSslAsSender,
                    null);
                // This is set only after _sslStream exists, because the setter writes timeouts
                // onto both the TcpClient and the SslStream.
                TimeoutMilliseconds = millisecondsTimeout;
                _sslStream.AuthenticateAsClient("Ixdalin.com");
                IsConnected = true;
            }
            catch (System.Security.Authentication.AuthenticationException)
            {
                Terminate();
            }
            catch (System.Net.Sockets.SocketException)
            {
                Terminate();
            }
            catch (Exception)
            {
                Terminate();
            }
        }
        public string PanelAddress { get; private set; }
        /// <summary>
        /// Each field is null-checked, so Terminate also works on an object whose constructor
        /// failed partway, for example after a connect timeout when no stream exists yet.
        /// </summary>
        public void Terminate()
        {
            if (_sslStream != null)
            {
                _sslStream.Dispose();
            }

            if (_networkStream != null)
            {
                _networkStream.Dispose();
            }

            _tcpClient?.Close();
        }
        public int TimeoutMilliseconds
        {
            get => _timeoutMilliseconds;
            // Requires a finished connection: on an instance whose handshake never got as far as
            // creating the SslStream, _sslStream is null and this setter throws.
            set
            {
                _timeoutMilliseconds = value;
                _tcpClient.SendTimeout = value;
                _tcpClient.ReceiveTimeout = value;
                _sslStream.WriteTimeout = value;
                _sslStream.ReadTimeout = value;
            }
        }

        public Enumerations.ConnectionTypes ConnectionType => Enumerations.ConnectionTypes.Tcp;
        public int OperationTryCount => 1;
        public bool IsConnected { get; private set; }
        public int CommandIntervalSeconds => 5;
        public void Dispose()
        {
            Terminate();
        }
        /// <summary>
        /// Any certificate the platform's chain and name checks pass is accepted. When those checks
        /// report errors, a certificate is still accepted if its thumbprint is in _thumbprints, and
        /// a missing certificate is rejected.
        /// </summary>
        public bool ValidateSslAsSender(object sender, System.Security.Cryptography.X509Certificates.X509Certificate serverCertificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                return true;
            }

            var valid = false;

            if (serverCertificate != null)
            {
                var cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(serverCertificate);
                valid = _thumbprints.Exists(t => t == cert2.Thumbprint);
            }

            return valid;
        }
        /// <summary>
        /// Writes the whole command and flushes before reading, so the reply read next belongs to
        /// this command.
        /// </summary>
        public byte[] ClearSendAndReceive(byte[] command)
        {
            _sslStream.Write(command, 0, command.Length);
            _sslStream.Flush();
            return ClearReceive();
        }
        private byte[] ClearReceive()
        {
            // A reply is the protocol byte, a count of the bytes after it and those bytes, so
            // reads go on until that many have come or the panel closes the stream.
            var buffer = new byte[_tcpClient.ReceiveBufferSize];

            try
            {
                var receivedSize = _sslStream.Read(buffer, 0, _tcpClient.ReceiveBufferSize);
                // The loop ends once at least buffer[1] + 2 bytes have arrived, or when a read
                // returns 0. For example, if buffer[1] is 15 and the first read returns 5 bytes, a
                // further read of 12 brings receivedSize to 17 and ends the loop. A first read of
                // 0 yields an empty array.
                for (var read = receivedSize; read > 0 && (receivedSize < 2 || receivedSize < buffer[1] + 2); receivedSize += read)
                {
                    read = _sslStream.Read(buffer, receivedSize, buffer.Length - receivedSize);
                }
                return buffer.Take(receivedSize).ToArray();
            }
            catch (Exception ex)
            {
                // Every read failure, including a read timeout from the SslStream, surfaces as
                // ConnectionTimeoutException with the cause kept as the inner exception.
                throw new ConnectionTimeoutException("Connection Timed Out", ex);
            }
        }
    }
    public class WebProxyBuilder : IWebProxyBuilder
    {
        /// <summary>
        /// Returns null when no proxy is wanted, and callers pass that null straight to
        /// HttpClientHandler.Proxy.
        /// </summary>
        public System.Net.WebProxy BuildProxy(WebProxyInfo webProxyInfo)
        {
            if (!webProxyInfo.UseProxy)
            {
                return null;
            }

            // A missing port is passed as 0.
            System.Net.WebProxy webProxy = new System.Net.WebProxy(webProxyInfo.ProxyUri, webProxyInfo.ProxyPort ?? 0);

            // Uses either the process's default credentials or an explicit NetworkCredential built
            // from the operator-specific domain, user name and password, never both.
            if (webProxyInfo.UseProxyDefaultCredentials)
            {
                webProxy.UseDefaultCredentials = true;
            }
            else
            {
                webProxy.UseDefaultCredentials = false;
                webProxy.Credentials = new System.Net.NetworkCredential()
                {
                    Domain = webProxyInfo.OperatorSpecificDomain,
                    Password = webProxyInfo.OperatorSpecificPassword,
                    UserName = webProxyInfo.OperatorSpecificUsername
                };
            }
            
            return webProxy;
        }
    }
    public class WebProxyService : IWebProxyService
    {
        /// <summary>
        /// Sends one GET through the caller's client so the request has to pass whatever proxy that
        /// client is set up with. Only a 200 counts as success; any other status gives Unknown.
        /// </summary>
        public async Task<ProxyVerificationResults> VerifyProxy(IHttpClient httpClient)
        {
            // Make a call to exercise the proxy
            var webUri = "http://www.google.com";

            try
            {
                var response = await httpClient.GetAsync(webUri);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return ProxyVerificationResults.Successful;
                }

                return ProxyVerificationResults.Unknown;
            }
            catch (System.Net.WebException webEx)
            {
                // Connect failures mean no proxy could be reached. DNS, closed-connection and
                // proxy-name failures point to bad settings, and a protocol error is read as
                // rejected proxy credentials.
                switch (webEx.Status)
                {
                    case System.Net.WebExceptionStatus.ConnectFailure:
                        return ProxyVerificationResults.ProxyNotFound;
                    case System.Net.WebExceptionStatus.NameResolutionFailure:
                    case System.Net.WebExceptionStatus.ConnectionClosed:
                    case System.Net.WebExceptionStatus.ProxyNameResolutionFailure:
                        return ProxyVerificationResults.ProxyConfigurationFailed;
                    case System.Net.WebExceptionStatus.ProtocolError:
                        return ProxyVerificationResults.ProxyAuthenticationFailed;
                    default:
                        return ProxyVerificationResults.Unknown;
                }
            }
            catch (OperationCanceledException)
            {
                // TaskCanceledException, which an HttpClient timeout produces, derives from
                // OperationCanceledException and so is caught here as a configuration failure.
                return ProxyVerificationResults.ProxyConfigurationFailed;
            }
            catch (System.Net.Http.HttpRequestException)
            {
                // Exceptions of any other type are not caught and propagate to the caller.
                return ProxyVerificationResults.ProxyNotFound;
            }
        }
    }
    /// <summary>
    /// Plain data holder with no behaviour of its own. The property names are used exactly as
    /// spelled.
    /// </summary>
    public class WylessNetworkTechnology
    {
        public string OrignalMeid { get; set; }
        public string NormalizedMeid { get; set; }
        public NetworkTechnologies NetworkTechnologiy { get; set; }
    }
    public class WylessPortalService : IWylessPortalService
    {
        private PorthosWSF2SoapClient _soapClient;
        private Credential _credential;

        /// <summary>
        /// Builds a new credential and SOAP client on each call and keeps both in fields, replacing
        /// those from any earlier call. The result depends only on whether Authenticate returns a
        /// session key, and exceptions from the SOAP call propagate.
        /// </summary>
        public async Task<PortalLoginResults> VerifyCredentials(WylessPortalInfo wylessPortalInfo, WebProxyInfo webProxyInfo)
        {
            _credential = new Credential()
            {
                Login = wylessPortalInfo.Username,
                Password = wylessPortalInfo.Password,
                PartnerId = wylessPortalInfo.PartnerId
            };
            
            // Transport security is switched on only when the API base URI uses the https scheme;
            // any other scheme sends without transport security.
            var binding = new System.ServiceModel.BasicHttpBinding(new Uri(wylessPortalInfo.ApiBaseUri).Scheme == Uri.UriSchemeHttps
                ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None)
            {
                Name = "DeviceCommunicationWebServiceSoap",
            };
            
            if (webProxyInfo.UseProxy)
            {
                // The proxy port overrides the port in ProxyUri only when one is given.
                // UseDefaultWebProxy is turned off so the binding uses this explicit address
                // instead of the system proxy.
                var proxyUriBuilder = new System.UriBuilder(webProxyInfo.ProxyUri);
                if (webProxyInfo.ProxyPort.HasValue)
                {
                    proxyUriBuilder.Port = webProxyInfo.ProxyPort.Value;
                }
                binding.ProxyAddress = proxyUriBuilder.Uri;
                binding.UseDefaultWebProxy = false;
            }
            
            var endpointAddress = new System.ServiceModel.EndpointAddress(wylessPortalInfo.ApiBaseUri);
            _soapClient = new PorthosWSF2SoapClient(binding, endpointAddress);

            // Execute authentication
            var sessionKey = await Task.Run(() => _soapClient.Authenticate(_credential));
            
            // Authenticate is synchronous and runs via Task.Run to avoid blocking the caller. A
            // null or empty session key gives UserNotFound, and any other key gives Successful.
            return string.IsNullOrEmpty(sessionKey) ? PortalLoginResults.UserNotFound : PortalLoginResults.Successful;
        }
    }
}
