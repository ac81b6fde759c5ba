/*
 * Requires a panel name; FluentValidation's NotEmpty rejects null, empty and whitespace-only
 * strings with the PanelNameRequired code.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class DefaultPanelInfoValidator : AbstractValidator<PanelInfo>
    {
        public DefaultPanelInfoValidator()
        {
            RuleFor(x => x.PanelName).NotEmpty().WithErrorCode("PanelNameRequired").WithMessage(PanelConfigResources.PanelNameRequired);
        }
    }
}
