/*
 * Registers two-way AutoMapper maps between the phone connection model and its DTO, so either
 * converts into the other.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class PhoneConncetionInfoProfile : Profile
    {
        public PhoneConncetionInfoProfile()
        {
            CreateMap<PhoneConnectionInfo, PhoneConnectionInfoDto>();
            CreateMap<PhoneConnectionInfoDto, PhoneConnectionInfo>();
        }
    }
}
