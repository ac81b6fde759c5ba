/*
 * Limits the port to 0 through 65535 and the timeout to 0 through 15 seconds, each rule with its
 * own error code and message.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsEthernetConnectionInfoValidator : AbstractValidator<EthernetConnectionInfo>
    {
        public RpsEthernetConnectionInfoValidator()
        {
            RuleFor(x => x.Port)
                .InclusiveBetween(0, 65535)
                .WithErrorCode("InvalidPortNumber")
                .WithMessage(PanelConfigResources.InvalidPortRange);

            RuleFor(x => x.TimeoutSeconds)
                .InclusiveBetween(0, 15)
                .WithErrorCode("InvalidEthernetTimeout")
                .WithMessage(PanelConfigResources.EthernetTimeoutInvalid);
        }
    }
}
