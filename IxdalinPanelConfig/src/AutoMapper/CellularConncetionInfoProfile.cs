/*
 * Registers two-way AutoMapper maps between the cellular connection model and its DTO, so either
 * converts into the other.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class CellularConncetionInfoProfile : Profile
    {
        public CellularConncetionInfoProfile()
        {
            CreateMap<CellularConnectionInfo, CellularConnectionInfoDto>();
            CreateMap<CellularConnectionInfoDto, CellularConnectionInfo>();
        }
    }
}
