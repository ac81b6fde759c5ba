/*
 * Holds the general panel settings as a DTO and guards changes to it, following the same get,
 * validate and set pattern as the other builders. The constructor maps the model into the stored
 * DTO; Get returns a deep copy, and Set validates the mapped model and throws a
 * ValidationException before storing anything invalid. It also serves as the current system
 * languages provider, reading languages from whatever DTO is stored at the time of the call, and
 * exposes the valid keypad languages and time zone data it was given.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;
using FluentValidation;
using ServiceStack;
using ValidationException = Ixdalin.PanelConfig.Validation.ValidationException;

namespace Ixdalin.PanelConfig.Builders
{
    public class PanelInfoBuilder : IPanelInfoBuilder, ICurrentSystemLanguagesProvider
	{
        private PanelInfoDto _panelInfoDto;
        private readonly PanelType _panelType;
        private readonly IValidator<PanelInfo> _validator;
		private readonly IMapper _mapper;
        private readonly IEnumerable<KeypadLanguages> _validKeypadLanguages;

        public PanelInfoBuilder(PanelInfo panelInfo, PanelType panelType, IValidator<PanelInfo> validator, IMapper mapper, ITimeZoneDataProvider timeZoneDataProvider, IEnumerable<KeypadLanguages> validKeypadLanguages)
        {
            TimeZoneDataProvider = timeZoneDataProvider;
		    _panelType = panelType;
		    _validator = validator;
            _mapper = mapper;
            _validKeypadLanguages = validKeypadLanguages;
			_panelInfoDto = mapper.Map<PanelInfoDto>(panelInfo);
		}

	    public PanelInfoDto Get()
	    {
            // The JSON round trip yields an independent copy, so callers must use Set to change
            // the stored settings.
            return _panelInfoDto.ToJson().FromJson<PanelInfoDto>(); //deep copy to ensure immutabiligty of the DTO
	    }

	    public void Set(PanelInfoDto panelInfoDto)
        {
            var validationResult = _validator.Validate(_mapper.Map<PanelInfo>(panelInfoDto));

            if (!validationResult.IsValid)
            {
                throw new ValidationException(_mapper.Map<ValidationResultDto>(validationResult));
            }

            _panelInfoDto = panelInfoDto.ToJson().FromJson<PanelInfoDto>();  
        }

        public ValidationResultDto Validate(PanelInfoDto panelInfoDto)
        {
            var validationResultDto = new ValidationResultDto();
            var validationResult = _validator.Validate(_mapper.Map<PanelInfo>(panelInfoDto));
            if (!validationResult.IsValid)
            {
                validationResultDto.Errors = _mapper.Map<List<ValidationErrorDto>>(validationResult.Errors);
            }
            return validationResultDto;
        }

        #region ICurrentSystemLanguagesProvider

        public IReadOnlyCollection<KeypadLanguages> GetCurrentSystemLanguages()
        {
            // The collection wraps the stored DTO's list rather than copying it; after a Set
            // replaces the DTO, a wrapper obtained earlier still shows the old languages. A null
            // list makes the ReadOnlyCollection constructor throw.
            return new ReadOnlyCollection<KeypadLanguages>(_panelInfoDto.SystemLanguages);
        }

        #endregion

        /// <summary>
        /// Returns the sequence passed to the constructor unchanged.
        /// </summary>
        public IEnumerable<KeypadLanguages> ValidKeypadLanguages => _validKeypadLanguages;

        public ITimeZoneDataProvider TimeZoneDataProvider { get; private set; }
    }
}
