using System;
using System.Linq;
using CommonPanel;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using Xunit;

namespace PanelConfig.Tests
{
    /// <summary>
    /// IxdalinRpsSystemData's API over CommonPanel's database repository, as the configuration assistant uses them.
    /// </summary>
    [Collection("Registry")]
    public class SystemDataTests : IClassFixture<RpsInstallation>
    {
        readonly RpsInstallation _rps;

        public SystemDataTests(RpsInstallation rps) => _rps = rps;

        RpsSystemDataApi MakeApi() => new RpsSystemDataApiFactory(new RPSSystemConfiguration(_rps.OperatorGuid)).Make();

        [Fact]
        public void ReplacedSettingsAreReadBackByANewSession()
        {
            var api = MakeApi();
            var vpnId = Guid.NewGuid();
            api.ReplaceDealerInfo(new DealerInfoDto { DealerName = "North Alarms", ContactName = "Ann", Address = "1 Main St", Email = "ann@north.example", PhoneNumber = "555-0100", Website = "north.example", LogoBytes = new byte[] { 1, 2, 3 } });
            api.ReplaceWebProxyInfo(new WebProxyInfoDto { UseProxy = true, ProxyUri = "http://127.0.0.1", ProxyPort = 3128, OperatorSpecificUsername = "proxyuser", OperatorSpecificPassword = "proxypass", OperatorSpecificDomain = "corp" });
            api.ReplaceCbsPortalInfo(new CbsPortalInfoDto { ApiBaseUri = "http://127.0.0.1:1", Email = "dealer@north.example", Password = "portal-pass" });
            api.ReplaceRpsCallbackInfo(new RpsCallbackInfoDto { CallbackHostAddress = "rps.north.example", CallbackPort = 7750 });
            api.ReplaceVpnInfo(new[] { new VpnInfoDto { Id = vpnId, ConnectionName = "Office", VpnName = "vpn.north.example", Username = "vpnuser", Password = "vpnpass" } });

            var again = MakeApi();
            var dealer = again.GetDealerInfoDto();
            Assert.Equal(new[] { "North Alarms", "Ann", "1 Main St", "ann@north.example", "555-0100", "north.example" },
                new[] { dealer.DealerName, dealer.ContactName, dealer.Address, dealer.Email, dealer.PhoneNumber, dealer.Website });
            Assert.Equal(new byte[] { 1, 2, 3 }, dealer.LogoBytes);
            var proxy = again.GetWebProxyInfoDto();
            Assert.True(proxy.UseProxy);
            Assert.Equal(new object[] { "http://127.0.0.1", 3128, "proxyuser", "proxypass", "corp" },
                new object[] { proxy.ProxyUri, proxy.ProxyPort, proxy.OperatorSpecificUsername, proxy.OperatorSpecificPassword, proxy.OperatorSpecificDomain });
            var cloud = again.GetCbsPortalInfoDto();
            Assert.Equal(new[] { "dealer@north.example", "portal-pass" }, new[] { cloud.Email, cloud.Password });
            var callback = again.GetRpsCallbackInfoDto();
            Assert.Equal("rps.north.example", callback.CallbackHostAddress);
            Assert.Equal(7750, callback.CallbackPort);
            var vpn = again.GetVpnInfoDto().Single();
            Assert.Equal(new object[] { vpnId, "Office", "vpn.north.example", "vpnuser", "vpnpass" },
                new object[] { vpn.Id, vpn.ConnectionName, vpn.VpnName, vpn.Username, vpn.Password });

            // Replacing the VPN list replaces it whole.
            again.ReplaceVpnInfo(new VpnInfoDto[0]);
            Assert.Empty(MakeApi().GetVpnInfoDto());
        }

        [Fact]
        public void AnUnknownOperatorIsRefused()
        {
            Assert.Throws<ArgumentException>(() => new RPSSystemConfiguration(Guid.NewGuid().ToString()));
        }
        [Fact]
        public void SettingsThatAreEqualHashAlike()
        {
            var pairs = new object[][] {
                new object[] { new CbsPortalInfoDto { Email = "" }, new CbsPortalInfoDto() },
                new object[] { new DealerInfoDto { DealerName = "", LogoBytes = null }, new DealerInfoDto() },
                new object[] { new RpsCallbackInfoDto { CallbackHostAddress = "", CallbackPort = 7750 }, new RpsCallbackInfoDto { CallbackPort = 7750 } },
                new object[] { new VpnInfoDto { VpnName = "" }, new VpnInfoDto() },
                new object[] { new WebProxyInfoDto { ProxyUri = "" }, new WebProxyInfoDto() },
                new object[] { new WylessPortalInfoDto { Username = "" }, new WylessPortalInfoDto() } };
            foreach (var pair in pairs)
            {
                Assert.Equal(pair[0], pair[1]);
                Assert.Equal(pair[0].GetHashCode(), pair[1].GetHashCode());
            }
        }

        [Fact]
        public void PortalSettingsTextLeavesOutThePassword()
        {
            var text = new CbsPortalInfoDto { ApiBaseUri = "http://127.0.0.1:1", Email = "dealer@north.example", Password = "portal-pass" }.ToString();
            Assert.Contains("dealer@north.example", text);
            Assert.DoesNotContain("portal-pass", text);
        }
    }
}
