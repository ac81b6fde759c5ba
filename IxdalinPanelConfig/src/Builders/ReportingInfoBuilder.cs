using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using FluentValidation;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    /// <summary>
    /// Editor of the reporting section. Both the section rules and each route group's rules must
    /// pass before Set keeps a change.
    /// </summary>
    public class ReportingInfoBuilder : SectionBuilder<ReportingInfo, ReportingInfoDto>, IReportingInfoBuilder
    {
        private readonly IReportingProvider _reportingProvider;

        public ReportingInfoBuilder(ReportingInfo reportingInfo, IMapper mapper, IValidator<ReportingInfo> validator,
            ICollectionValidator<RouteGroup> routeGroupValidator, IReportingProvider reportingProvider)
            : base(reportingInfo, mapper, new ReportingValidator(validator, routeGroupValidator))
        {
            _reportingProvider = reportingProvider;
        }

        public IEnumerable<ReportingFormats> AvailableReportFormats => _reportingProvider.AvailableReportingFormats;

        public IEnumerable<int> AvailableReceiverNumbers => _reportingProvider.AvailableReceiverNumbers;

        /// <summary>
        /// The section rules followed by the rules of every route group.
        /// </summary>
        private class ReportingValidator : AbstractValidator<ReportingInfo>
        {
            private readonly IValidator<ReportingInfo> _validator;
            private readonly ICollectionValidator<RouteGroup> _routeGroupValidator;

            public ReportingValidator(IValidator<ReportingInfo> validator, ICollectionValidator<RouteGroup> routeGroupValidator)
            {
                _validator = validator;
                _routeGroupValidator = routeGroupValidator;
            }

            public override FluentValidation.Results.ValidationResult Validate(ValidationContext<ReportingInfo> context)
            {
                var failures = _validator.Validate(context.InstanceToValidate).Errors
                    .Concat(_routeGroupValidator.Validate(context.InstanceToValidate.RouteGroups ?? new List<RouteGroup>()).Errors);
                return new FluentValidation.Results.ValidationResult(failures);
            }
        }
    }
}
