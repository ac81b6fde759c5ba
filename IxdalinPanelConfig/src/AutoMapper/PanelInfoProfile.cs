/*
 * AutoMapper profile that maps PanelInfo to PanelInfoDto and back, pairing members by AutoMapper's
 * naming conventions.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class PanelInfoProfile : Profile
    {

        public PanelInfoProfile()
        {

            CreateMap<PanelInfo, PanelInfoDto>();
            CreateMap<PanelInfoDto, PanelInfo>();
        }
    }
}
