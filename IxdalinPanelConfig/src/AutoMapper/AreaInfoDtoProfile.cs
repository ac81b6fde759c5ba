/*
 * AutoMapper profile that maps AreaInfo to AreaInfoDto and back, pairing members by AutoMapper's
 * naming conventions.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class AreaInfoDtoProfile : Profile
    {
        public AreaInfoDtoProfile()
        {
            CreateMap<AreaInfo, AreaInfoDto>();
            CreateMap<AreaInfoDto, AreaInfo>();
        }
    }
}
