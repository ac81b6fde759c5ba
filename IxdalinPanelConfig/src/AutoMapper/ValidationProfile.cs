/*
 * AutoMapper profile that turns FluentValidation failures and results into the DTO types. These
 * maps go one way only.
 */
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using FluentValidation.Results;

namespace Ixdalin.PanelConfig.AutoMapper
{
    public class ValidationProfile : Profile
    {
        public ValidationProfile()
        {
            CreateMap<ValidationFailure, ValidationErrorDto>();
            CreateMap<ValidationResult, ValidationResultDto>();
        }
    }
}
