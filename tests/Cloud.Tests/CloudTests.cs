using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CloudPortal;
using CommonPlatformClient;
using Newtonsoft.Json.Linq;
using RPSCloud;
using RPSCloud.Enums;
using RPSCloud.Exceptions;
using Xunit;

namespace Cloud.Tests
{
    /// <summary>
    /// The cloud clients against the portal stand-in, started for each test on a free loopback port.
    /// </summary>
    public class CloudTests : IDisposable
    {
        private const string Dealer = "dealer@example.com";
        private const string DealerPassword = "secret";
        private const string PanelId = "CLOUD-0001";

        private readonly PortalServer _server;
        private readonly string _baseUrl;

        public CloudTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var state = new PortalState { FreeLicenses = 1 };
            state.Accounts[Dealer] = DealerPassword;
            state.Clients["rps-api"] = "rps-secret";
            state.Panels[PanelId] = new CloudPanel { CloudId = PanelId };
            _server = new PortalServer(port, state);
            _server.Start();
            _baseUrl = "http://127.0.0.1:" + port;
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        private CloudRestfulService CloudService(string password)
        {
            var info = new WSStateInfo();
            info.LoadWSParameters(_baseUrl, Dealer, password, Dealer, false, "", "", false, "", "", "");
            return new CloudRestfulService(info);
        }

        [Fact]
        public void RegisterCloudService_ClaimsPanelTakesLicenceAndReadsDetailsBack()
        {
            CloudRestfulService service = CloudService(DealerPassword);

            var registered = service.RegisterCloudService(PanelId, "Shop", "1234", "dest-1", true);

            Assert.Equal("Shop", registered.friendlyName);
            Assert.Equal("True", registered.hasValidLicense);
            Assert.True(registered.serviceStates[0].autoRenew);
            Assert.Equal(0, _server.State.FreeLicenses);
            Assert.Equal(Dealer, _server.State.Panels[PanelId].Owner);
            var details = service.GetCloudPanelDetails(PanelId);
            Assert.Equal("1234", details.accountNumber);
            string message = null;
            Assert.Equal(CloudRestfulService.CloudConnectionStatus.OK, service.GetPanelCloudConnectionStatus(PanelId, ref message));
        }

        [Fact]
        public void AuthenticationToken_IsCreatedOnceAndRevoked()
        {
            CloudRestfulService service = CloudService(DealerPassword);

            var token = service.GetAuthenticationToken(PanelId);
            Assert.False(string.IsNullOrEmpty(token.token));
            Assert.Equal(token.token, _server.State.Panels[PanelId].Token);

            var conflict = Assert.Throws<CBSRestException>(() => service.GetAuthenticationToken(PanelId));
            Assert.Equal(CBSEnums.ConnectionStatus.TokenAlreadyAssigned, conflict.ConnectionStatus);

            Assert.Equal(HttpStatusCode.NoContent, service.RevokeAuthenticationToken(PanelId));
            Assert.Null(_server.State.Panels[PanelId].Token);
        }

        [Fact]
        public void CloudConnection_WrongPasswordIsInvalidCredentials_AndClaimedPanelIsClosedToOthers()
        {
            string message = null;
            var status = CloudRestfulService.CloudConnectionStatus.UN_KNOWN;
            CloudService("wrong").TestCloudConnection(ref message, ref status);
            Assert.Equal(CloudRestfulService.CloudConnectionStatus.INVALID_CREDENTIALS, status);

            _server.State.Accounts["other@example.com"] = "pw";
            _server.State.Panels[PanelId].Owner = "other@example.com";
            var rest = new CBSRESTful();
            rest.Version = "v1";
            rest.SetupWebService(_baseUrl, Dealer, DealerPassword, false);
            var refused = Assert.Throws<CBSRestException>(() => rest.GetPanelDetail(PanelId));
            Assert.Equal(CBSEnums.ConnectionStatus.PanelAssigendToOtherCompany, refused.ConnectionStatus);
        }

        [Fact]
        public void CallbackAddress_WrittenEncryptedIntoIni_IsReadBack()
        {
            string ini = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllText(ini, "[Other]\nGlobal_IP=x\n");
                var crypt = new BRATEZA.Encryption.CCrypt();
                var writer = new WSStateInfo { INIFilePath = ini };
                writer.WriteSettingsIntoINI("Global Exposed Address", "Global_IP", crypt.EncryptString("203.0.113.5"));
                writer.WriteSettingsIntoINI("Global Exposed Address", "Global_Port", crypt.EncryptString("7700"));
                writer.WriteSettingsIntoINI("Global Exposed Address", "Global_Port", crypt.EncryptString("7701"));

                var reader = new WSStateInfo { INIFilePath = ini };
                reader.ReadSettingsFromINI();

                Assert.Equal("203.0.113.5", reader.GlobalIP);
                Assert.Equal("7701", reader.GlobalPort);
            }
            finally
            {
                System.IO.File.Delete(ini);
            }
        }

        private CredentialClient Credentials(string clientSecret)
        {
            var client = new CredentialClient(NLog.LogManager.CreateNullLogger());
            client.ConfigureAuthorization(_baseUrl + "/oauth/token", "rps-api", clientSecret, _baseUrl);
            return client;
        }

        [Fact]
        public void ProxyTest_GoesThroughTheGivenProxy()
        {
            // A proxy that answers every request with 200 OK.
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            Task.Run(() =>
            {
                using (var client = proxy.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    stream.Read(new byte[4096], 0, 4096);
                    var ok = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    stream.Write(ok, 0, ok.Length);
                }
            });
            IWebProxy saved = WebRequest.DefaultWebProxy;
            try
            {
                string port = ((IPEndPoint)proxy.LocalEndpoint).Port.ToString();
                Assert.Equal(WebProxyTest.ProxyConnectionStatus.OK, CloudService(DealerPassword).TestProxyConnection(true, "127.0.0.1", port, false, "user", "pass", ""));
            }
            finally
            {
                WebRequest.DefaultWebProxy = saved;
                proxy.Stop();
            }
        }

        [Fact]
        public async Task CredentialClient_GetsAccessTokenAndReadsCustomerToken()
        {
            string customerToken = _server.IssueCustomerToken(new JObject { ["clientId"] = "customer-7" }, DateTime.UtcNow.AddDays(1));

            CredentialResult result = await Credentials("rps-secret").ReadAsync(new JwtSecurityToken(customerToken));

            Assert.True(result.Success);
            Assert.Equal("customer-7", (string)result.Payload["clientId"]);
            Assert.True(result.Expires > DateTime.UtcNow);
        }

        [Fact]
        public async Task CredentialClient_ExpiredTokenIsNoSuccess_AndWrongSecretGetsNoAccessToken()
        {
            string expired = _server.IssueCustomerToken(new JObject(), DateTime.UtcNow.AddDays(-1));
            string valid = _server.IssueCustomerToken(new JObject(), DateTime.UtcNow.AddDays(1));

            Assert.False((await Credentials("rps-secret").ReadAsync(new JwtSecurityToken(expired))).Success);
            await Assert.ThrowsAsync<Exception>(() => Credentials("wrong").ReadAsync(new JwtSecurityToken(valid)));
        }

        [Fact]
        public async Task CredentialClient_FailedReadKeepsCustomerTokenOutOfTheError()
        {
            string token = _server.IssueCustomerToken(new JObject(), DateTime.UtcNow.AddDays(1));
            _server.State.SimpleTokens.Remove(token);

            Exception ex = await Assert.ThrowsAsync<Exception>(() => Credentials("rps-secret").ReadAsync(new JwtSecurityToken(token)));
            Assert.DoesNotContain(token, ex.ToString());
        }
    }
}
