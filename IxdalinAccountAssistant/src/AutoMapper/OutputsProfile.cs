/*
 * Registers AutoMapper maps from output DTOs to output detail view models and back, with members
 * matched by name.
 */
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.AccountAssistant.AutoMapper
{
    public class OutputsProfile : Profile
    {
        public OutputsProfile()
        {
            CreateMap<OutputInfoDto, OutputInfoViewModelDetail>();
            CreateMap<OutputInfoViewModelDetail, OutputInfoDto>();
        }
    }
}
