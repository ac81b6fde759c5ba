/*
 * Models a route group with up to four report destinations, each a device group plus a destination
 * number, along with the reports assigned to it.
 */
using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class ReportDestination
    {
        public Enumeration.DestinationDeviceGroups DeviceGroup { get; set; }
        
        public int DestinationNumber { get; set; }

        /// <summary>
        /// DeviceGroup is printed through the enum's ToString. Groups such as Ethernet share their
        /// value with aliases like Ip, so the name shown may be any of those.
        /// </summary>
        public override string ToString()
        {
            return $"DeviceGroup: {DeviceGroup}, " +
                   $"DestinationNumber: {DestinationNumber}";
        }
    }

    public class RouteGroup
    {
        public int Number { get; set; }

        public ReportDestination PrimaryReportDestination { get; set; }

        public ReportDestination BackupReportDestination { get; set; }

        public ReportDestination SecondaryBackupReportDestination { get; set; }

        public ReportDestination TertiaryBackupReportDestination { get; set; }

        public bool RgSameNetworkReceiver { get; set; }

        public bool TimeSynchronization { get; set; }

        public IEnumerable<Report> AssignedReports { get; set; }

        /// <summary>
        /// Prints the number and the primary and backup destinations as Group(number), for example
        /// "Number: 1, Primary: Ethernet(1), Backup: Cellular(2)". Both destinations must be set
        /// before this is called.
        /// </summary>
        public override string ToString()
        {
            return $"Number: {Number}, " +
                   $"Primary: {PrimaryReportDestination.DeviceGroup}({PrimaryReportDestination.DestinationNumber}), " +
                   $"Backup: {BackupReportDestination.DeviceGroup}({BackupReportDestination.DestinationNumber})";
        }
    }
}
