using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Dtos.Reporting
{
    /// <summary>
    /// The reporting section as its editor shows it: destination devices by group, route groups
    /// and the phone settings.
    /// </summary>
    public class ReportingInfoDto
    {
        public ReportingInfoDto()
        {
            DeviceGroups = new List<DeviceGroupDto>();
            RouteGroups = new List<RouteGroupDto>();
        }

        public List<DeviceGroupDto> DeviceGroups { get; set; }
        public List<RouteGroupDto> RouteGroups { get; set; }
        public PhoneDeviceSettingsDto PhoneDeviceSettings { get; set; }
        public IEnumerable<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes { get; set; }
        public AllReportsCollection AllReports { get; set; }
        public bool AutomationDeviceUsesSdi2Address1 { get; set; }
    }

    public class DeviceGroupDto
    {
        public DeviceGroupDto()
        {
            Devices = new List<IDeviceDto>();
        }

        public DestinationDeviceGroups DestinationDeviceGroup { get; set; }
        public string Name { get; set; }
        public List<IDeviceDto> Devices { get; set; }
    }

    public class ReportDestinationDto
    {
        public DestinationDeviceGroups DeviceGroup { get; set; }
        public int DestinationNumber { get; set; }
    }

    public class RouteGroupDto
    {
        public int Number { get; set; }
        public ReportDestinationDto PrimaryReportDestination { get; set; }
        public ReportDestinationDto BackupReportDestination { get; set; }
        public ReportDestinationDto SecondaryBackupReportDestination { get; set; }
        public ReportDestinationDto TertiaryBackupReportDestination { get; set; }
        public bool RgSameNetworkReceiver { get; set; }
        public bool TimeSynchronization { get; set; }
        public IEnumerable<ReportGroupAssignmentsDto> ReportGroupAssignments { get; set; }
    }

    public class PhoneDeviceSettingsDto
    {
        public bool DtmfDialing { get; set; }
        public bool AlarmOnFile { get; set; }
        public bool BuzzOnFail { get; set; }
        public bool ExpandTestReport { get; set; }
        public int PanelSupervisionTime { get; set; }
        public PstnCompatibilities PstnCompatibility { get; set; }
    }
}
