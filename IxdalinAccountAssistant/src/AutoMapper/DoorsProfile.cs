/*
 * Registers AutoMapper maps between door DTOs and door view models in both directions, and from
 * point DTOs to door point view models.
 */
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.AccountAssistant.AutoMapper
{
    public class DoorsProfile : Profile
    {
        public DoorsProfile()
        {
            // Error is ignored, so this map never sets it.
            CreateMap<DoorInfoDto, DoorInfoViewModel>()
                .ForMember(x => x.Error, opt => opt.Ignore());

            CreateMap<DoorInfoViewModel, DoorInfoDto>();

            CreateMap<PointInfoDto, DoorPointInfoViewModel>();
        }
    }
}
