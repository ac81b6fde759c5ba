using System.Collections.Generic;
using AutoMapper;
using FluentValidation;
using Ixdalin.PanelConfig.Dtos;
using ServiceStack;
using ValidationException = Ixdalin.PanelConfig.Validation.ValidationException;

namespace Ixdalin.PanelConfig.Builders
{
    /// <summary>
    /// Editor of one single section, as EthernetConnectionBuilder and PanelInfoBuilder do it: Get
    /// hands out a deep copy, Set validates the mapped model and keeps the DTO only when it passes.
    /// </summary>
    public abstract class SectionBuilder<TModel, TDto>
    {
        private TDto _dto;
        protected readonly IMapper Mapper;
        private readonly IValidator<TModel> _validator;

        protected SectionBuilder(TModel model, IMapper mapper, IValidator<TModel> validator)
        {
            Mapper = mapper;
            _validator = validator;
            // The initial section is mapped as given and is not validated.
            _dto = mapper.Map<TDto>(model);
        }

        public TDto Get()
        {
            return _dto.ToJson().FromJson<TDto>(); //deep copy to ensure immutability of the DTO
        }

        public void Set(TDto dto)
        {
            var validationResult = _validator.Validate(Mapper.Map<TModel>(dto));

            if (!validationResult.IsValid)
            {
                // The stored section stays unchanged when validation fails.
                throw new ValidationException(Mapper.Map<ValidationResultDto>(validationResult));
            }

            _dto = dto.ToJson().FromJson<TDto>();
        }

        public ValidationResultDto Validate(TDto dto)
        {
            var validationResultDto = new ValidationResultDto();
            var validationResult = _validator.Validate(Mapper.Map<TModel>(dto));
            if (!validationResult.IsValid)
            {
                validationResultDto.Errors = Mapper.Map<List<ValidationErrorDto>>(validationResult.Errors);
            }
            return validationResultDto;
        }
    }
}
