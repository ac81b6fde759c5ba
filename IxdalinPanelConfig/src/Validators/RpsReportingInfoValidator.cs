/*
 * Rejects reporting settings whose route groups, taken together, send reports to both phone and
 * cellular destinations.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsReportingInfoValidator : AbstractValidator<ReportingInfo>
    {
        public RpsReportingInfoValidator()
        {
            RuleFor(x => x.RouteGroups).Must(this.HaveConsistentDestinations).WithErrorCode("InvalidDestinationCombination").WithMessage(PanelConfigResources.MixedDestinations);
        }

        private bool HaveConsistentDestinations(ReportingInfo reportingInfo, IEnumerable<RouteGroup> routeGroups)
        {
            // The groups become an array once, because the code below scans them four times.
            var routeGroupsArray = routeGroups as RouteGroup[] ?? routeGroups.ToArray();
            // Primary and backup slots in all groups count alike: group A with a Phone primary and
            // group B with a Cellular backup fail the rule, as do both kinds inside one group.
            bool phone = routeGroupsArray.Any(x => x.PrimaryReportDestination.DeviceGroup == DestinationDeviceGroups.Phone) ||
                            routeGroupsArray.Any(x => x.BackupReportDestination.DeviceGroup == DestinationDeviceGroups.Phone);

            bool cellular = routeGroupsArray.Any(x => x.PrimaryReportDestination.DeviceGroup == DestinationDeviceGroups.Cellular) ||
                            routeGroupsArray.Any(x => x.BackupReportDestination.DeviceGroup == DestinationDeviceGroups.Cellular);

            // return true if we aren't using both cellular and phone, or if we don't have any destination devices
            return !cellular || !phone;
        }
    }
}
