using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Validation;
using ServiceStack;

namespace Ixdalin.PanelConfig.Builders
{
    /// <summary>
    /// Editor of one collection section, in the manner of the single-section builders: Get hands
    /// out a deep copy, Set validates the mapped models and keeps the list only when all pass,
    /// Validate reports without keeping.
    /// </summary>
    public abstract class CollectionBuilder<TModel, TDto>
    {
        private List<TDto> _dtos;
        protected readonly IMapper Mapper;
        private readonly ICollectionValidator<TModel> _validator;

        protected CollectionBuilder(IEnumerable<TModel> models, IMapper mapper, ICollectionValidator<TModel> validator)
        {
            Mapper = mapper;
            _validator = validator;
            // The initial models are mapped as given and are not validated.
            _dtos = mapper.Map<List<TDto>>(models ?? Enumerable.Empty<TModel>());
        }

        public IReadOnlyCollection<TDto> Get()
        {
            return _dtos.ToJson().FromJson<List<TDto>>(); //deep copy to ensure immutability of the DTOs
        }

        public void Set(IReadOnlyCollection<TDto> dtos)
        {
            var validationResult = _validator.Validate(Mapper.Map<List<TModel>>(dtos));

            if (!validationResult.IsValid)
            {
                // The stored list stays unchanged when validation fails.
                throw new ValidationException(Mapper.Map<ValidationResultDto>(validationResult));
            }

            _dtos = dtos.ToJson().FromJson<List<TDto>>();
        }

        public ValidationResultDto Validate(IEnumerable<TDto> dtos)
        {
            var validationResultDto = new ValidationResultDto();
            var validationResult = _validator.Validate(Mapper.Map<List<TModel>>(dtos));
            if (!validationResult.IsValid)
            {
                validationResultDto.Errors = Mapper.Map<List<ValidationErrorDto>>(validationResult.Errors);
            }
            return validationResultDto;
        }
    }
}
