/*
 * Checks a door's name, its number and its door source; the permitted sources are a list the
 * caller supplies at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsDoorInfoValidator : AbstractValidator<DoorInfo>
    {
        private readonly IEnumerable<DoorSources> _valiDoorSources;

        public RpsDoorInfoValidator(IEnumerable<DoorSources> valiDoorSources)
        {
            _valiDoorSources = valiDoorSources;

            RuleFor(x => x.Name).NotEmpty().WithErrorCode("DoorNameRequired").WithMessage(PanelConfigResources.DoorNameRequired);
            RuleFor(x => x.Number).GreaterThan(0).WithErrorCode("InvalidDoorNumber").WithMessage(PanelConfigResources.InvalidDoorNumber);
            // The stored list is searched each time a door is validated, so an empty list makes
            // every door fail this rule.
            RuleFor(x => x.DoorSource).Must(BeInValidList).WithErrorCode("InvalidDoorSource").WithMessage(PanelConfigResources.InvalidDoorSource);
        }

        private bool BeInValidList(DoorSources arg)
        {
            return _valiDoorSources.Contains(arg);
        }
    }
}
