/*
 * Gathers a panel's reporting setup: device groups, route groups, phone settings, available
 * supervision times and the full report collection.
 */
using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class ReportingInfo
    {
        /// <summary>
        /// Both collections start as empty lists so callers can add to them at once.
        /// PhoneDeviceSettings, AllReports and AvailableReceiverSupervisionTimes start null.
        /// </summary>
        public ReportingInfo()
        {
            DeviceGroups = new List<DeviceGroup>();
            RouteGroups = new List<RouteGroup>();
        }

        public ICollection<DeviceGroup> DeviceGroups { get; set; }

        public ICollection<RouteGroup> RouteGroups { get; set; }

        public PhoneDeviceSettings PhoneDeviceSettings { get; set; }

        public IEnumerable<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes { get; set; }
        
        public AllReportsCollection AllReports { get; set; }

        public bool AutomationDeviceUsesSdi2Address1 { get; set; }
    }
}
