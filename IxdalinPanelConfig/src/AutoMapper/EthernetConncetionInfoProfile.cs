/*
 * AutoMapper profile with two-way maps between EthernetConnectionInfo and its DTO.
 * AutoMapperModule picks it up through its assembly scan for Profile types.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class EthernetConncetionInfoProfile : Profile
    {
        public EthernetConncetionInfoProfile()
        {
            CreateMap<EthernetConnectionInfo, EthernetConnectionInfoDto>();
            CreateMap<EthernetConnectionInfoDto, EthernetConnectionInfo>();
        }
    }
}
