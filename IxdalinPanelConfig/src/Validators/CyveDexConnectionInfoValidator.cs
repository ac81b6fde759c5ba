/*
 * Validator for CellularConnectionInfo that declares no rules, so every instance passes.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;

namespace Ixdalin.PanelConfig.Validators
{
    public class CyveDexConnectionInfoValidator : AbstractValidator<CellularConnectionInfo>
    {
        public CyveDexConnectionInfoValidator()
        {
        }
    }
}
