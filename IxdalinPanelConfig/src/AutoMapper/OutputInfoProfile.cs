/*
 * AutoMapper profile that maps OutputInfo to OutputInfoDto and back, pairing members by
 * AutoMapper's naming conventions.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class OutputInfoProfile : Profile
    {
        public OutputInfoProfile()
        {
            CreateMap<OutputInfo, OutputInfoDto>();
            CreateMap<OutputInfoDto, OutputInfo>();
        }
    }
}
