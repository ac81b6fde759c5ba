/*
 * Registers two-way AutoMapper maps between the point model and its DTO, so either converts into
 * the other.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class PointInfoProfile : Profile
    {
        public PointInfoProfile()
        {
            CreateMap<PointInfo, PointInfoDto>();
            CreateMap<PointInfoDto, PointInfo>();
        }
    }
}
