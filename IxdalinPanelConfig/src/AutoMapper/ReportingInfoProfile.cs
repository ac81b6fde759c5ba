/*
 * Defines the two-way maps between the reporting model (devices, destinations, device groups,
 * route groups) and their DTOs. Most maps copy by convention; three resolvers fill members that
 * have no direct counterpart. Route groups are the subtle part: the model keeps a flat list of
 * assigned reports, while the DTO describes each report group as routed fully, not at all, or
 * partly. The two route group resolvers convert between these forms against a shared collection of
 * every known report. The resolvers take constructor arguments, so the mapper must be configured
 * with a way to build them.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class ReportingInfoProfile : Profile
    {
        public ReportingInfoProfile()
        {
            // Mapping through the IDevice interface picks the derived map from the runtime type,
            // so a list of mixed devices maps each element to its matching DTO type; each included
            // pair also needs its own CreateMap below.
            CreateMap<IDevice, IDeviceDto>()
                .Include<CellularDevice, CellularDeviceDto>()
                .Include<EthernetDevice, EthernetDeviceDto>()
                .Include<PhoneDevice, PhoneDeviceDto>()
                .Include<Sdi2Device, Sdi2DeviceDto>()
                .Include<NoDevice, NoDeviceDto>();
                    
            CreateMap<IDeviceDto, IDevice>()
                .Include<CellularDeviceDto, CellularDevice>()
                .Include<EthernetDeviceDto, EthernetDevice>()
                .Include<PhoneDeviceDto, PhoneDevice>()
                .Include<Sdi2DeviceDto, Sdi2Device>()
                .Include<NoDeviceDto, NoDevice>();

            CreateMap<CellularDevice, CellularDeviceDto>();
            CreateMap<CellularDeviceDto, CellularDevice>();

            // The DTO's list of selectable supervision times comes from the resolver rather than
            // from a member of the device itself.
            CreateMap<EthernetDevice, EthernetDeviceDto>()
                .ForMember(x => x.AvailableReceiverSupervisionTimes, opt => opt.MapFrom<AvailableReceiverSupervisionTimesResolver>());
            CreateMap<EthernetDeviceDto, EthernetDevice>();
            CreateMap<PhoneDevice, PhoneDeviceDto>();
            CreateMap<PhoneDeviceDto, PhoneDevice>();
            CreateMap<Sdi2Device, Sdi2DeviceDto>();
            CreateMap<Sdi2DeviceDto, Sdi2Device>();
            CreateMap<NoDevice, NoDeviceDto>();
            CreateMap<NoDeviceDto, NoDevice>();
            CreateMap<PhoneDeviceSettings, PhoneDeviceSettingsDto>();
            CreateMap<PhoneDeviceSettingsDto, PhoneDeviceSettings>();

            CreateMap<ReportDestination, ReportDestinationDto>();
            CreateMap<ReportDestinationDto, ReportDestination>();
            CreateMap<DeviceGroup, DeviceGroupDto>();
            CreateMap<DeviceGroupDto, DeviceGroup>();

            // Model to DTO turns the flat report list into per-group assignments; DTO to model at
            // 132 turns them back into a flat list.
            CreateMap<RouteGroup, RouteGroupDto>()
                .ForMember(target => target.ReportGroupAssignments, opt => opt.MapFrom<ReportGroupRoutingResolver>());
            CreateMap<RouteGroupDto, RouteGroup>()
                .ForMember(target => target.AssignedReports, opt => opt.MapFrom<AssignedReportsResolver>());

            CreateMap<ReportingInfo, ReportingInfoDto>();
            CreateMap<ReportingInfoDto, ReportingInfo>();
        }
    }

    /// <summary>
    /// Builds the supervision time choices for an Ethernet device: the injected standard times,
    /// plus a "Custom" entry when the device uses an id that none of them has.
    /// </summary>
    public class AvailableReceiverSupervisionTimesResolver : IValueResolver<EthernetDevice, EthernetDeviceDto, IEnumerable<ReceiverSupervisionTime>>
    {
        private readonly IEnumerable<ReceiverSupervisionTime> _receiverSupervisionTimes;

        public AvailableReceiverSupervisionTimesResolver(IEnumerable<ReceiverSupervisionTime> receiverSupervisionTimes)
        {
            _receiverSupervisionTimes = receiverSupervisionTimes;
        }

        public IEnumerable<ReceiverSupervisionTime> Resolve(EthernetDevice source, EthernetDeviceDto destination, IEnumerable<ReceiverSupervisionTime> destMember, ResolutionContext context)
        {
            // Copies the injected list so that adding the custom entry never changes the shared
            // collection used by later mappings.
            var receiverSupervisionTimes = new List<ReceiverSupervisionTime>(_receiverSupervisionTimes);
            // With an empty injected list this is always true, so the result is just the custom
            // entry. The custom entry keeps the device's own id, poll rate, ack wait and retry
            // count, so the device's current setting stays selectable.
            if (receiverSupervisionTimes.All(x => x.Id != source.ReceiverSupervisionTimeId))
            {
                receiverSupervisionTimes.Add(new ReceiverSupervisionTime(source.ReceiverSupervisionTimeId, "Custom",
                    source.PollRateSeconds, source.AckWaitSeconds, source.RetryCount));    
            }
            return receiverSupervisionTimes;
        }
    }

    /// <summary>
    /// Expands per-group routing choices from a DTO back into the flat list of reports assigned to
    /// the route group.
    /// </summary>
    class AssignedReportsResolver : IValueResolver<RouteGroupDto, RouteGroup, IEnumerable<Report>>
    {
        private readonly AllReportsCollection _allReports;

        public AssignedReportsResolver(AllReportsCollection allReports)
        {
            _allReports = allReports;
        }

        public IEnumerable<Report> Resolve(RouteGroupDto source, RouteGroup destination, IEnumerable<Report> destMember, ResolutionContext context)
        {
            var reports = new List<Report>();
            foreach (var x in source.ReportGroupAssignments)
            {
                // RouteReports is three-valued: true routes every report of the group, taken from
                // the full collection; false adds none; null means a partial choice, so only the
                // reports listed in AssignedReports are used.
                if (x.RouteReports != null)
                {
                    if (x.RouteReports == true)
                    {
                        reports.AddRange(_allReports.Where(r => r.GroupName == x.ReportGroupName));
                    }
                }
                else
                {
                    reports.AddRange(x.AssignedReports);
                }
            }
            return reports;
        }
    }

    /// <summary>
    /// Summarises which reports a route group receives as one assignment per report group found in
    /// the full collection.
    /// </summary>
    class ReportGroupRoutingResolver : IValueResolver<RouteGroup, RouteGroupDto, IEnumerable<ReportGroupAssignmentsDto>>
    {
        private readonly AllReportsCollection _allReports;

        public ReportGroupRoutingResolver(AllReportsCollection allReports)
        {
            _allReports = allReports;
        }

        public IEnumerable<ReportGroupAssignmentsDto> Resolve(RouteGroup source, RouteGroupDto destination, IEnumerable<ReportGroupAssignmentsDto> destMember, ResolutionContext context)
        {
            var dtos = new List<ReportGroupAssignmentsDto>();
            // Groups come from the full collection, so a group with no assigned reports still gets
            // an entry, and assigned reports whose group name matches no report in the collection
            // produce none.
            foreach (var reportGroup in _allReports.GroupBy(x => x.GroupName).Select(x => new { ReportGroupName = x.Key, Count = x.Count() }))
            {
                var knownInGroup = source.AssignedReports.Where(x => x.GroupName == reportGroup.ReportGroupName).ToList();

                bool? rceGroup;
                // Every group from GroupBy has at least one report, so the "all" and "none" cases
                // cannot both hold. Example: a group of 3 reports gives true when 3 are assigned,
                // false for 0, and null for 1 or 2.
                if (knownInGroup.Count == reportGroup.Count)
                {
                    rceGroup = true;
                }
                else if (knownInGroup.Count == 0)
                {
                    rceGroup = false;
                }
                else
                {
                    rceGroup = null;
                }

                // AssignedReports is filled in all three cases, so in the null case it lists
                // exactly the reports that AssignedReportsResolver will add back.
                dtos.Add(new ReportGroupAssignmentsDto()
                {
                    ReportGroupName = reportGroup.ReportGroupName,
                    RouteReports = rceGroup,
                    AssignedReports = knownInGroup
                });
            }
            return dtos;
        }
    }
}
