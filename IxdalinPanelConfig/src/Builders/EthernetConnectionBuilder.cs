/*
 * Holds the editable Ethernet connection settings of a panel as a DTO and guards changes to it.
 * The constructor maps the model into the stored DTO; Get hands out copies, and Set only replaces
 * the stored DTO when the validator accepts it. Validation and connection tests work on the model,
 * so every incoming DTO is first mapped back to an EthernetConnectionInfo. Validate reports
 * problems without throwing, while Set throws them as a ValidationException.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;
using FluentValidation;
using ServiceStack;
using ValidationException = Ixdalin.PanelConfig.Validation.ValidationException;

namespace Ixdalin.PanelConfig.Builders
{
    public class EthernetConnectionBuilder : IEthernetConnectionBuilder
    {
        private EthernetConnectionInfoDto _connectionInfoDto;
        private readonly PanelType _panelType;
        private readonly IMapper _mapper;
        private readonly IValidator<EthernetConnectionInfo> _validator;
        private readonly IConnectionTester _connectionTester;

        public EthernetConnectionBuilder(EthernetConnectionInfo connectionInfo, PanelType panelType, IMapper mapper, IValidator<EthernetConnectionInfo> validator, IConnectionTester connectionTester)
        {
            _panelType = panelType;
            _mapper = mapper;
            _validator = validator;
            _connectionTester = connectionTester;
            _connectionInfoDto = mapper.Map<EthernetConnectionInfoDto>(connectionInfo);
        }

        public EthernetConnectionInfoDto Get()
        {
            // The JSON round trip creates a separate object graph, so a caller editing the
            // returned DTO cannot change the stored one without going through Set.
            return _connectionInfoDto.ToJson().FromJson<EthernetConnectionInfoDto>(); //deep copy to ensure immutabiligty of the DTO
        }

        public void Set(EthernetConnectionInfoDto connectionInfoDto)
        {
            // Validation rules are written for the model, so the DTO is mapped first; on failure
            // the stored DTO stays as it was.
            var validationResult = _validator.Validate(_mapper.Map<EthernetConnectionInfo>(connectionInfoDto));

            if (!validationResult.IsValid)
            {
                throw new ValidationException(_mapper.Map<ValidationResultDto>(validationResult));
            }

            // Stores a copy rather than the caller's object, so later edits by the caller do not
            // bypass validation.
            _connectionInfoDto = connectionInfoDto.ToJson().FromJson<EthernetConnectionInfoDto>();
        }

        public ValidationResultDto Validate(EthernetConnectionInfoDto connectionInfoDto)
        {
            var validationResultDto = new ValidationResultDto();
            var validationResult = _validator.Validate(_mapper.Map<EthernetConnectionInfo>(connectionInfoDto));
            if (!validationResult.IsValid)
            {
                // Errors is only assigned when validation fails.
                validationResultDto.Errors = _mapper.Map<List<ValidationErrorDto>>(validationResult.Errors);
            }
            return validationResultDto;
        }

        public async Task<ConnectionTestResult> CheckConnection()
        {
            return await CheckConnection(_connectionInfoDto);
        }

        public async Task<ConnectionTestResult> CheckConnection(EthernetConnectionInfoDto connectionInfoDto)
        {
            // The tester runs on a thread pool thread, with the mapping done inside the lambda.
            // The parameterless overload passes the DTO stored at call time, so a Set during the
            // test does not change what is being tested.
            return await Task.Run(() => _connectionTester.CheckConnection(_mapper.Map<EthernetConnectionInfo>(connectionInfoDto)));
        }
    }
}
