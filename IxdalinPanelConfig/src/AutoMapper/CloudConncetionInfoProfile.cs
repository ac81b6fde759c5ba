/*
 * Registers two-way AutoMapper maps between the cloud connection model and its DTO, so either
 * converts into the other.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class CloudConncetionInfoProfile : Profile
    {
        public CloudConncetionInfoProfile()
        {
            CreateMap<CloudConnectionInfo, CloudConnectionInfoDto>();
            CreateMap<CloudConnectionInfoDto, CloudConnectionInfo>();
        }
    }
}
