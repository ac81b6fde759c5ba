using System;
using PIFParameter.Validators;

namespace BasePanel.Utils
{
    /// <summary>
    /// This class is abstraction layer for ConsolePIF Validator.
    /// </summary>
    public class PIFValidator
    {
        /// <summary>
        /// Validates an object using PIFParamter.ValidatorAttributes.
        /// </summary>
        /// <param name="strData"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool Validate(String strData, Object value)
        {
                // The result and any exception come straight from ParameterTypeValidation.
                return new ParameterTypeValidation().Validate(strData, value);
        }
    }
}
