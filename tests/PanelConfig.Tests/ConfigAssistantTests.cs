using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CloudPortal;
using CommonPanel;
using GalaSoft.MvvmLight.Command;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices;
using ServiceStack;
using Xunit;

namespace PanelConfig.Tests
{
    /// <summary>
    /// The configuration assistant's section view models (those that load without WPF) against the
    /// local cloud portal and carrier servers, saving through IxdalinRpsSystemData's API over CommonPanel's repository. The
    /// dealer section's view model holds a WPF BitmapSource (PresentationCore), which Mono lacks.
    /// </summary>
    [Collection("Registry")]
    public class ConfigAssistantTests : IClassFixture<RpsInstallation>
    {
        readonly RpsInstallation _rps;

        public ConfigAssistantTests(RpsInstallation rps) => _rps = rps;

        RpsSystemDataApi MakeApi() => new RpsSystemDataApiFactory(new RPSSystemConfiguration(_rps.OperatorGuid)).Make();

        /// <summary>Runs a section's test button and waits for its result.</summary>
        static TestStates Run(RelayCommand command, Func<TestStates> state)
        {
            command.Execute(null);
            var clock = Stopwatch.StartNew();
            while (state() == TestStates.Testing && clock.Elapsed.TotalSeconds < 30)
                Thread.Sleep(20);
            return state();
        }

        /// <summary>The cloud section with the service client that ConfigurationBootstrapper makes from the saved settings.</summary>
        CloudWizardViewModel CloudSection(RpsSystemDataApi api) => new CloudWizardViewModel(api, new BasicAuthCbsServiceClient(new CertificateAuthorityProvider(),
            api.GetCbsPortalInfoDto().ConvertTo<CbsPortalInfo>(), api.GetWebProxyInfoDto().ConvertTo<WebProxyInfo>()));

        [Fact]
        public void CloudSectionSavesTheAccountAndTestsTheSavedOneAgainstThePortal()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var state = new PortalState();
            state.Accounts["dealer@north.example"] = "portal-pass";
            using (var portal = new PortalServer(port, state))
            {
                portal.Start();
                _rps.Execute("UPDATE WebServices SET URL = 'http://127.0.0.1:" + port + "' WHERE ID = 2");

                var section = CloudSection(MakeApi());
                section.Email = "dealer@north.example";
                section.Password = "wrong";
                Assert.True(section.IsDirty());
                section.Replace();
                Assert.Equal(TestStates.Failed, Run(section.OnTestCloudButton, () => section.TestState));

                section = CloudSection(MakeApi());
                Assert.Equal("dealer@north.example", section.Email);
                section.Password = "portal-pass";
                Assert.Equal(TestStates.Unknown, section.TestState);
                section.Replace();
                section = CloudSection(MakeApi());
                Assert.Equal("portal-pass", section.Password);
                Assert.Equal(TestStates.Succeeded, Run(section.OnTestCloudButton, () => section.TestState));
                Assert.False(section.TestInProgress);
            }
        }

        [Fact]
        public void CellularSectionTestsTheEnteredAccountAgainstTheCarrierAndSavesIt()
        {
            using (var server = new StandInProcess("CarrierSoap.exe", port => port + " \"" + CarrierState.Write() + "\""))
            {
                _rps.Execute("UPDATE WebServices SET URL = 'http://127.0.0.1:" + server.Port + "/PorthosWSF2.asmx' WHERE ID = 1");
                var section = new CellularWizardViewModel(MakeApi(), new WylessPortalService());
                section.Username = "dealer";
                section.Password = "wrong";
                section.PartnerId = "42";
                Assert.Equal(TestStates.Failed, Run(section.OnTestCellularButton, () => section.TestState));
                Assert.NotEmpty(section.TestResults);

                section.Password = "secret";
                Assert.Equal(TestStates.Succeeded, Run(section.OnTestCellularButton, () => section.TestState));
                Assert.Equal("", section.TestResults);
                section.Replace();

                var again = new CellularWizardViewModel(MakeApi(), new WylessPortalService());
                Assert.Equal(new[] { "dealer", "secret", "42" }, new[] { again.Username, again.Password, again.PartnerId });
                Assert.False(again.IsDirty());
            }
        }

        [Fact]
        public void CallbackSectionRefusesAPortOutOfRangeAndSavesTheAddress()
        {
            var section = new CallbackWizardViewModel(MakeApi());
            section.CallbackHostAddress = "rps.north.example";
            section.CallbackPort = 70000;
            Assert.Equal("Port must be between 0 and 65535.", section["CallbackPort"]);
            Assert.False(section.CanGoNextPage);
            section.CallbackPort = 7750;
            Assert.Null(section["CallbackPort"]);
            Assert.True(section.CanGoNextPage);
            section.Replace();

            var again = new CallbackWizardViewModel(MakeApi());
            Assert.Equal("rps.north.example", again.CallbackHostAddress);
            Assert.Equal(7750, again.CallbackPort);
        }
        [Fact]
        public void SectionsSeeEditsMadeAfterASave()
        {
            var callback = new CallbackWizardViewModel(MakeApi());
            callback.CallbackHostAddress = "rps.north.example";
            callback.Replace();
            callback.CallbackPort = 7751;
            Assert.True(callback.IsDirty());

            var cellular = new CellularWizardViewModel(MakeApi(), new WylessPortalService());
            cellular.Username = "dealer";
            cellular.Replace();
            cellular.Username = "office";
            Assert.True(cellular.IsDirty());

            var cloud = CloudSection(MakeApi());
            cloud.Email = "dealer@north.example";
            cloud.Replace();
            cloud.Email = "office@north.example";
            Assert.True(cloud.IsDirty());

            var vpn = new VpnWizardViewModel(MakeApi());
            vpn.VpnName = "vpn.north.example";
            vpn.Replace();
            vpn.Username = "vpnuser";
            Assert.True(vpn.IsDirty());

            var proxy = new WebProxyWizardViewModel(MakeApi(), new WebProxyService());
            proxy.ProxyUri = "http://127.0.0.1";
            proxy.Replace();
            proxy.ProxyPort = 3128;
            Assert.True(proxy.IsDirty());
        }
    }
}
