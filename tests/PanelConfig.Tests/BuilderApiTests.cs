using System.Collections.Generic;
using CommonPanel;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using Xunit;

namespace PanelConfig.Tests
{
    /// <summary>
    /// IxdalinPanelConfig's builder API over a configuration held in memory, with CommonPanel's system settings.
    /// </summary>
    [Collection("Registry")]
    public class BuilderApiTests : IClassFixture<RpsInstallation>
    {
        readonly RpsInstallation _rps;

        public BuilderApiTests(RpsInstallation rps) => _rps = rps;

        /// <summary>A panel type's defaults as a small, complete configuration.</summary>
        class Defaults : ITemplateRepository
        {
            public PanelConfiguration GetTemplate(object templateId) => null;

            public PanelConfiguration GetPanelTypeTemplate(PanelType panelType) => new PanelConfiguration
            {
                PanelType = panelType,
                PanelInfo = new PanelInfo { PanelName = "", SystemLanguages = new List<KeypadLanguages> { KeypadLanguages.English } },
                EthernetConnectionInfo = new EthernetConnectionInfo { Port = 7700 },
                CloudConnectionInfo = new CloudConnectionInfo(),
                CellularConnectionInfo = new CellularConnectionInfo(),
                PhoneConnectionInfo = new PhoneConnectionInfo(),
                AreaInfoCollection = new List<AreaInfo>(),
                PointInfoList = new List<PointInfo>(),
                UserInfoList = new List<UserInfo>(),
                DoorInfoList = new List<DoorInfo>(),
                OutputInfoList = new List<OutputInfo>(),
                AuthorityLevels = new List<AuthorityLevel>(),
                PointIndexList = new List<PointIndexDescription>(),
                KeypadDescriptionList = new List<KeypadDescription>(),
                ReportingInfo = new ReportingInfo
                {
                    AllReports = new AllReportsCollection(), AvailableReceiverSupervisionTimes = new List<ReceiverSupervisionTime>(),
                    PhoneDeviceSettings = new PhoneDeviceSettings(),
                    DeviceGroups = { new DeviceGroup { DestinationDeviceGroup = DestinationDeviceGroups.Phone, Name = "Phone",
                        Devices = { new PhoneDevice { DestinationNumber = 1, PhoneNumber = "5550100", ReceiverNumber = 1 } } } }
                }
            };
        }

        [Fact]
        public void AnEditOfTheReportingSectionAloneMakesTheConfigurationDirty()
        {
            var api = new ConfigurationBuilderFactory(new RpsRepository(_rps.OperatorGuid), new Defaults(), new RPSSystemConfiguration(_rps.OperatorGuid)).MakeFromDefault(PanelType.B5512V3);
            Assert.False(api.IsDirty());

            var reporting = api.ReportingInfoBuilder.Get();
            reporting.AutomationDeviceUsesSdi2Address1 = !reporting.AutomationDeviceUsesSdi2Address1;
            api.ReportingInfoBuilder.Set(reporting);
            Assert.True(api.IsDirty());
        }

        [Fact]
        public void PanelInfosWithoutLanguagesCompareAndEqualOnesHashAlike()
        {
            Assert.Equal(new PanelInfo(), new PanelInfo());
            Assert.Equal(new PanelInfoDto(), new PanelInfoDto());
            var languages = new List<KeypadLanguages> { KeypadLanguages.English };
            Assert.Equal(new PanelInfo { TimeZone = new TimeZoneData("UTC", System.TimeSpan.Zero, DaylightSavingsTimeCalendars.None), SystemLanguages = languages }.GetHashCode(),
                new PanelInfo { TimeZone = new TimeZoneData("UTC", System.TimeSpan.Zero, DaylightSavingsTimeCalendars.None), SystemLanguages = new List<KeypadLanguages>(languages) }.GetHashCode());
            Assert.Equal(new PanelInfoDto { Street = null, SystemLanguages = languages }.GetHashCode(),
                new PanelInfoDto { Street = "", SystemLanguages = new List<KeypadLanguages>(languages) }.GetHashCode());
        }
    }
}
