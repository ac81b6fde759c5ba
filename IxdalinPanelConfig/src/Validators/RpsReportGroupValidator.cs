/*
 * Checks a route group's report destinations: a backup needs a primary, and the backup must not
 * repeat the primary.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsReportGroupValidator : AbstractValidator<RouteGroup>
    {        
        public RpsReportGroupValidator()
        {
            RuleFor(x => x.PrimaryReportDestination).Must(HavePrimaryWhenBackupSpecified);
            RuleFor(x => x.BackupReportDestination).Must(BeNoDeviceOrDifferentThanPrimary)
                .WithErrorCode("SamePrimaryAndBackupDestinations")
                .WithMessage(PanelConfigResources.BackupAndPrimaryDestinationsSame);
        }

        /// <summary>
        /// A backup of None always passes. Otherwise the backup fails only when its device group
        /// and destination number both match the primary, so primary Phone 1 with backup Phone 1
        /// fails, while backup Phone 2 or Cellular 1 passes.
        /// </summary>
        private bool BeNoDeviceOrDifferentThanPrimary(RouteGroup routeGroup, ReportDestination backupDestination)
        {
            var primaryDestination = routeGroup.PrimaryReportDestination;

            return backupDestination.DeviceGroup == DestinationDeviceGroups.None ||
              !(backupDestination.DeviceGroup == primaryDestination.DeviceGroup &&
                backupDestination.DestinationNumber == primaryDestination.DestinationNumber);
        }

        /// <summary>
        /// Reads both destinations from the group and ignores the passed value. It fails only when
        /// the primary's device group is None and the backup's is not, and it uses the default code
        /// and message.
        /// </summary>
        private bool HavePrimaryWhenBackupSpecified(RouteGroup reportGroup, ReportDestination reportDestination)
        {
            return reportGroup.PrimaryReportDestination.DeviceGroup != DestinationDeviceGroups.None
                   || reportGroup.BackupReportDestination.DeviceGroup == DestinationDeviceGroups.None;
        }
    }
}
