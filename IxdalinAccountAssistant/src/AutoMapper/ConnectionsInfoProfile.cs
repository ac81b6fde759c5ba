/*
 * Registers AutoMapper maps between the panel configuration DTOs for Ethernet, cellular, cloud and
 * phone connections and their view models, in both directions, plus IP segment and CBS portal
 * pairs. The constructor only declares maps, and AutoMapper applies them once this profile is
 * added to its configuration. Members marked ignored are never written by the map, and
 * AutoMapper's configuration validation stops reporting them as unmapped. When mapping onto an
 * existing object, ignored members keep whatever value the destination already holds.
 */
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model;
using ConnectorServiceWebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;

namespace Ixdalin.AccountAssistant.AutoMapper
{
  /// <summary>
  /// Adds Connections profiles to AutoMapper.
  /// </summary>
  public class ConnectionsInfoProfile : Profile
  {
    /// <summary>
    /// Adds required mapping rules for <see cref="EthernetConnectionInfoDto"/> -> <see cref="EthernetConnectionInfoViewModel"/>
    /// and vice versa.
    /// </summary>
    public ConnectionsInfoProfile()
    {
      // IsEnabled and Error are skipped, so an existing view model keeps its own values for both
      // when refreshed from a DTO.
      CreateMap<EthernetConnectionInfoDto, EthernetConnectionInfoViewModel>()
        .ForMember(
          x => x.IsEnabled,
          opt =>
          {
            //Ignore due to the fact that we don't want to map this value
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.Error,
          opt =>
          {
            opt.Ignore();
          }
        );

      // This reverse map has no ignores, so every view model member whose name matches a DTO
      // member is copied back.
      CreateMap<EthernetConnectionInfoViewModel, EthernetConnectionInfoDto>();

      // Ten view model members are skipped here, including the data plan and IP segment selections
      // and the clear command, so a refresh from the DTO leaves them unchanged.
      CreateMap<CellularConnectionInfoDto, CellularConnectionInfoViewModel>()
        .ForMember(
          dest => dest.AvailableDataPlans,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.SelectedDataPlan,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.AvailableIpSegmentsViewModel,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.Field1,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.Field2,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.SelectedIpSegment,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.SelectedIpSegmentName,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.IsCellularLookupRequired,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.ClearMeidCommand,
          opt =>
          {
            opt.Ignore();
          })
        .ForMember(
          dest => dest.NotSupported,
          opt =>
          {
            opt.Ignore();
          });

      // Description is not written back, so mapping onto an existing DTO keeps its Description.
      CreateMap<CellularConnectionInfoViewModel, CellularConnectionInfoDto>()
        .ForMember(
          dest => dest.Description,
          opt =>
          {
            //Ignore due to the fact that we don't want to map this value
            opt.Ignore();
          }
        );

      // These two one-way maps give IpSegment and its view model a full round trip by matching
      // member names.
      CreateMap<IpSegment, IpSegmentViewModel>();
      CreateMap<IpSegmentViewModel, IpSegment>();

      // Eight members are skipped, covering connection state, licence details, test results and
      // debug text, so a DTO refresh does not reset them.
      CreateMap<CloudConnectionInfoDto, CloudConnectionInfoViewModel>()
        .ForMember(
          x => x.Error,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.ActivateCloudServiceCommand,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.TestResults,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.Connected,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.ValidLicense,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.LicenseExpiration,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.StatusMethod,
          opt =>
          {
            opt.Ignore();
          }
        )
        .ForMember(
          x => x.DebugText,
          opt =>
          {
            opt.Ignore();
          }
        );

      // AuthenticationToken is not copied from the view model, so an existing DTO keeps its token
      // when edits are mapped back.
      CreateMap<CloudConnectionInfoViewModel, CloudConnectionInfoDto>()
        .ForMember(
          x => x.AuthenticationToken,
          opt => { opt.Ignore(); }
        );

      // The phone and CBS portal pairs map both ways by name, with no members excluded.
      CreateMap<PhoneConnectionInfoDto, PhoneConnectionInfoViewModel>();
      CreateMap<PhoneConnectionInfoViewModel, PhoneConnectionInfoDto>();

      CreateMap<CbsPortalInfo, CbsPortalInfoDto>();
      CreateMap<CbsPortalInfoDto, CbsPortalInfo>();

      // The DTO feeds the connector service's WebProxyInfo, which the system data uses too. It does
      // not map back to the DTO.
      CreateMap<WebProxyInfoDto, ConnectorServiceWebProxyInfo>();
    }
  }
}
