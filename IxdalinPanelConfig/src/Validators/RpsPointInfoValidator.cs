/*
 * Validates a point's source, Radion RF ID and number. Whether a source is allowed depends on the
 * point's number, so that check goes to the injected point-source provider. The input-function
 * provider is used only by a helper that compares a list of input functions with the ones returned
 * for the point's device type.
 */
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using FluentValidation;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Validators
{
    public class RpsPointInfoValidator : AbstractValidator<PointInfo>
    {
        private readonly IRadionInputFunctionProvider _radionInputFunctionProvider;
        private readonly IValidPointSourceProvider _validPointSourceProvider;

        public RpsPointInfoValidator(IRadionInputFunctionProvider radionInputFunctionProvider, IValidPointSourceProvider validPointSourceProvider)
        {
            _radionInputFunctionProvider = radionInputFunctionProvider;
            _validPointSourceProvider = validPointSourceProvider;

            // This Must overload receives the whole PointInfo along with the source, which lets
            // the provider see the point number.
            RuleFor(x => x.PointSource).Must(BeAValidPointSourceForPoint).WithErrorCode("PointSourceInvalid").WithMessage(PanelConfigResources.InvalidPointSource);

            RuleFor(x => x.RadionRfid).Must(BeValidRfId).WithErrorCode("RadionRfidMustBeValid").WithMessage(PanelConfigResources.RadionRfidMustBeValid);
            // No error code or message is set here, so FluentValidation's defaults apply.
            RuleFor(x => x.Number).GreaterThan(0);
        }

        private bool BeValidRfId(int arg)
        {
            // Zero passes, as do values 11 through 167772156 inclusive; for example, 5 and
            // 167772157 both fail.
            return arg == 0 || (arg >= 11 && arg <= 167772156);
        }

        private bool BeAValidPointSourceForPoint(PointInfo pointInfo, PointSources pointSource)
        {
            return _validPointSourceProvider.IsValidPointSourceForPoint(pointInfo.Number, pointSource);
        }

        /// <summary>
        /// True when every function in inputFunctions appears in the provider's list for the
        /// point's device type, so an empty inputFunctions list gives true.
        /// </summary>
        private bool BeAssociatedWithSelectedRadionDeviceType(PointInfo pointInfo, IEnumerable<RadionInputFunction> inputFunctions)
        {
            IEnumerable<RadionInputFunction> functionsForDeviceType = _radionInputFunctionProvider.GetInputFunctions(pointInfo.RadionDeviceType);
            return inputFunctions.All(radionInputFunction => functionsForDeviceType.Contains(radionInputFunction));
        }

        private bool BeNoneWhenNotWirelessSource(RadionDeviceTypes radionDeviceType)
        {
            // True only for RadionDeviceTypes.None.
            return radionDeviceType == RadionDeviceTypes.None; 
        }
    }
}
