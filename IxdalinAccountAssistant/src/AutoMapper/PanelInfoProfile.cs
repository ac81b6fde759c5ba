/*
 * Defines the two-way mapping between the panel info DTO and the account chapter's view model. The
 * container adds this profile to the shared MapperConfiguration.
 */
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.AutoMapper
{
    public class PanelInfoProfile : Profile
    {
        public PanelInfoProfile()
        {
            // The time zone sits under a different member name on each side, so it is mapped
            // explicitly. The ignored view model members are never written by this map.
            CreateMap<PanelInfoDto, DataPanelInfoViewModel>().ForMember(x => x.SelectedTimeZoneData, opt => opt.MapFrom(src => src.TimeZone))
                                                             .ForMember(x => x.Error, opt => opt.Ignore()) // Don't need for now.
                                                             .ForMember(x => x.FirstLanguage, opt => opt.Ignore())
                                                             .ForMember(x => x.SecondLanguage, opt => opt.Ignore())
                                                             .ForMember(x => x.SystemLanguagesSourceList, opt => opt.Ignore());

            // The reverse map sends SelectedTimeZoneData back to TimeZone and never sets the two
            // ignored DTO flags.
            CreateMap<DataPanelInfoViewModel, PanelInfoDto>().ForMember(x => x.TimeZone, opt => opt.MapFrom(src => src.SelectedTimeZoneData))
                                                             .ForMember(x => x.OperatorCanViewUserPasscodes, opt => opt.Ignore())
                                                             .ForMember(x => x.Utf8EncodingEnforced, opt => opt.Ignore());
        }
    }
}
