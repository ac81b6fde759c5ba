/*
 * Accepts an output only when its number is greater than zero and reports InvalidOutputNumber
 * otherwise.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsOutputInfoValidator : AbstractValidator<OutputInfo>
    {
        public RpsOutputInfoValidator()
        {
            RuleFor(x => x.Number).GreaterThan(0).WithErrorCode("InvalidOutputNumber").WithMessage(PanelConfigResources.InvalidOutputNumber);
        }
    }
}
