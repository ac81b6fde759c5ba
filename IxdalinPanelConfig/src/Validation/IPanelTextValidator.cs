/*
 * Validates panel text against primary and secondary keypad languages, and reports the initial and
 * calculated text encodings.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Validation
{
    public interface IPanelTextValidator
    {
        PanelTextEncoding InitialTextEncoding { get; }
        PanelTextEncoding CalculatedTextEncoding { get; }
        void SetPrimaryLanguage(KeypadLanguages keypadLanguage);
        void SetSecondaryLanguage(KeypadLanguages keypadLanguage);
        PanelTextValidatorResult Validate(string text);
    }
}
