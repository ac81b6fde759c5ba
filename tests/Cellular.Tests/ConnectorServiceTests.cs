using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Ixdalin.ConnectorService;
using Ixdalin.ConnectorService.Exceptions;
using Xunit;

public class ConnectorServiceTests
{
    private class BearerHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", "token");
            return base.SendAsync(request, cancellationToken);
        }
    }

    [Fact]
    public async Task ReadsASimsMobileConnectionAndReportsAnUnknownSim()
    {
        string data = Path.GetTempFileName();
        File.WriteAllText(data, "[{\"ConnectionId\":\"8f5b2c1e-3f7a-4a52-9d3e-0c6f1b2a7d10\",\"SimId\":\"8901260000000000001\",\"PhoneNumber\":\"5550100\","
            + "\"IpAddress\":\"10.20.30.40\",\"Apns\":[\"apn.example\"],\"MVNO\":\"Wyless\",\"MNO\":\"Carrier\",\"VpnUserName\":\"vpnuser\",\"VpnPassword\":\"secret\",\"status\":\"Activated\"}]");
        using (var server = new StandInProcess("ConnectorServer.exe", port => port + " \"" + data + "\""))
        {
            var service = new ConnectorService(new BearerHandler(), new Uri("http://127.0.0.1:" + server.Port), new WebProxyInfo());
            var info = await service.GetCellularInfoBySimIdAsync("8901260000000000001");
            Assert.Equal("10.20.30.40", info.IpAddress);
            Assert.Equal("vpnuser", info.VpnUser);
            Assert.Equal("Activated", info.ActiveState);
            Assert.True(info.IsWyless);
            var missing = await Assert.ThrowsAsync<ApiException>(() => service.GetCellularInfoBySimIdAsync("0000"));
            Assert.Equal(404, missing.StatusCode);
        }
    }
}
