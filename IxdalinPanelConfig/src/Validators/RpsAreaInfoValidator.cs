/*
 * Validates an area's account number format and its exit delay, which must lie between 0 and 600
 * seconds and be a multiple of 5.
 */
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsAreaInfoValidator : AbstractValidator<AreaInfo>
    {
        public RpsAreaInfoValidator()
        {
            RuleFor(x => x.AccountNumber)
                .Must(BeAValidAccountNumber)
                .WithErrorCode("AccountNumberInvalid")
                .WithMessage(PanelConfigResources.InvalidAccountNumber);

            // Range and divisibility are separate rules, so 603 reports two failures while -5
            // fails only the range.
            RuleFor(x => x.ExitDelaySeconds).InclusiveBetween(0, 600);

            RuleFor(x => x.ExitDelaySeconds)
                .Must(BeDivisibleBy5)
                .WithErrorCode("ExitDelayNotDivisibleByFive")
                .WithMessage(PanelConfigResources.InvalidExitDelay);
        }

        private bool BeDivisibleBy5(int arg)
        {
            return arg%5 == 0;
        }

        private bool BeAValidAccountNumber(string arg)
        {
            // A null account number fails the rule.
            if (arg == null || (arg.Length != 4 && arg.Length != 10))
            {
                return false;
            }

            // Every character must be a digit or an uppercase letter B through F: "12B4" passes,
            // "12A4" fails on 'A', and "12345" already failed on length.
            return arg.ToCharArray().Select(c => (c >= '0' && c <= '9')|| (c >= 'B' && c <= 'F')).All(isValid => isValid);
        }
    }
}
