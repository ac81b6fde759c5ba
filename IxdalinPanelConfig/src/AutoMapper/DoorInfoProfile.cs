/*
 * Registers two-way AutoMapper maps between the door model and its DTO, so either converts into
 * the other.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class DoorInfoProfile : Profile
    {
        public DoorInfoProfile()
        {
            CreateMap<DoorInfo, DoorInfoDto>();
            CreateMap<DoorInfoDto, DoorInfo>();
        }
    }
}
