/*
 * Accepts a blank passcode, or a passcode of 3 to 6 characters that int.TryParse can read.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsUserInfoValidator : AbstractValidator<UserInfo>
    {
        public RpsUserInfoValidator()
        {
            RuleFor(x => x.Passcode).Must(BeAValidPasscode)
                                    .WithErrorCode("InvalidPasscode")
                                    .WithMessage(PanelConfigResources.InvalidPasscode);
        }

        private bool BeAValidPasscode(string passcode)
        {
            if (string.IsNullOrWhiteSpace(passcode))
            {
                return true;
            }

            if (passcode.Length < 3 || passcode.Length > 6)
            {
                return false;
            }

            int n;
            // With default styles, TryParse also accepts a leading sign or surrounding spaces, so
            // "-12" passes while "12a" fails.
            return int.TryParse(passcode, out n);
        }
    }
}
