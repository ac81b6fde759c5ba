using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices;
using RpsConfigurationServices.Interfaces;
using Xunit;

public class DataPlanServiceTests
{
    private static string Url(StandInProcess server) => "http://127.0.0.1:" + server.Port + "/PorthosWSF2.asmx";

    [Fact]
    public void ListsPlansAndSegmentsThenActivatesAndChangesThePlanOfASimAndACdmaRadio()
    {
        using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + CarrierState.Write() + "\""))
        {
            var service = new DataPlanService("dealer", "secret", 42, Url(server));

            var plans = service.GetDataPlans(101).ToList();
            Assert.Equal(new[] { "5 MB", "25 MB" }, plans.Select(p => p.Name));
            Assert.Equal(5, plans[0].AllowedDataKb);
            Assert.Equal(NetworkTechnologies.Gsm, plans[0].NetworkTechnology);
            var segment = Assert.Single(service.GetIpSegments(101));
            Assert.Equal("10.64.0.0", segment.Segment);

            service.ActivateRadio(CarrierState.Iccid, segment.Segment, 101, "Account 1", "Panel 1");
            var sim = service.GetCellularDataForMeid(CarrierState.Iccid);
            Assert.Equal("10.64.0.1", sim.HostAddress);
            Assert.Equal("15550100001", sim.CellNumber);
            service.SetPlan(CarrierState.Iccid, 102);
            Assert.Equal(102, service.GetCellularDataForMeid(CarrierState.Iccid).DataPlanId);
            Assert.Throws<System.InvalidOperationException>(() => service.SetPlan(CarrierState.Iccid, 999));

            service.ActivateRadio(CarrierState.CdmaMeidHex, "10.72.0.0", 201, "Account 2", "Panel 2");
            service.SetPlan(CarrierState.CdmaMeidHex, 101);
            var radio = service.GetCellularDataForMeid(CarrierState.CdmaMeidHex);
            Assert.Equal(new object[] { "15550100002", "10.72.0.1", 101 }, new object[] { radio.CellNumber, radio.HostAddress, radio.DataPlanId });
        }
    }

    [Fact]
    public async Task AWrongCredentialIsRefusedAndProxySettingsApplyOnlyWhenOn()
    {
        using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + CarrierState.Write() + "\""))
        {
            var portal = new WylessPortalService();
            var noProxy = new WebProxyInfo();
            Assert.Equal(PortalLoginResults.Successful, await portal.VerifyCredentials(
                new WylessPortalInfo { ApiBaseUri = Url(server), Username = "dealer", Password = "secret", PartnerId = 42 }, noProxy));
            Assert.Equal(PortalLoginResults.UserNotFound, await portal.VerifyCredentials(
                new WylessPortalInfo { ApiBaseUri = Url(server), Username = "dealer", Password = "wrong", PartnerId = 42 }, noProxy));
            Assert.ThrowsAny<System.Exception>(() => new DataPlanService("dealer", "wrong", 42, Url(server)).GetDataPlans());
            // The carrier checks the session key each call carries: the one Authenticate issued passes, another is refused.
            var client = new RpsConfigurationServices.WylessAdmin.PorthosWSF2SoapClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(Url(server)));
            var credential = new RpsConfigurationServices.WylessAdmin.Credential { Login = "dealer", Password = "secret", PartnerId = 42 };
            credential.SessionKey = client.Authenticate(credential);
            Assert.Equal("7", client.echoInt(credential, 7));
            credential.SessionKey = System.Guid.NewGuid().ToString();
            Assert.ThrowsAny<System.ServiceModel.FaultException>(() => client.echoInt(credential, 7));

            Assert.Equal(System.Net.HttpStatusCode.OK, (await new IxdalinHttpClient(noProxy).GetAsync(Url(server))).StatusCode);
            var proxy = new WebProxyBuilder().BuildProxy(new WebProxyInfo { UseProxy = true, ProxyUri = "http://127.0.0.1", ProxyPort = 3128,
                OperatorSpecificUsername = "operator", OperatorSpecificPassword = "pass", OperatorSpecificDomain = "corp" });
            Assert.Equal("operator", proxy.Credentials.GetCredential(new System.Uri("http://127.0.0.1:3128"), "Basic").UserName);
        }
    }

    private class NoAuthority : ICertificateAuthorityProvider
    {
        public byte[] GetCertificateAuthority() => null;
    }

    [Fact]
    public async Task ActivatingACloudPanelLeavesThePanelIdOutOfThePutBody()
    {
        int port = StandInProcess.FreePort();
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string putBody = null;
            var serving = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var ctx = listener.GetContext();
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                        if (ctx.Request.HttpMethod == "PUT") putBody = reader.ReadToEnd();
                    var reply = Encoding.UTF8.GetBytes("{}");
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            });

            await new CbsPortalService(new NoAuthority()).ActivatePanel(new CbsPortalInfo
                { ApiBaseUri = "http://127.0.0.1:" + port, Email = "dealer@example.com", Password = "secret" }, "CLOUD-1", "Shop", "1234", "dest");
            await serving;
            Assert.DoesNotContain("panelId", putBody);
            Assert.Contains("\"friendlyName\":\"Shop\"", putBody);
        }
    }
}
