/*
 * Works out whether panel text needs UTF-8 and checks text against the matching range of character
 * codes. Both keypad languages must be set through the setters before Validate runs, and each
 * setter stores the looked-up language and a flag. DetermineCharacterSetReasons merges the initial
 * encoding and the two languages into flags that CalculatedTextEncoding and Validate both use.
 * Reasons that still equal NotUtf8 mean Latin1 and codes 20 through 255; anything else means Utf8
 * and codes 20 through 126.
 */
using System;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Enumerations;

namespace Ixdalin.PanelConfig.Validation
{
    public class PanelTextValidator : IPanelTextValidator
    {
        private Languages _primaryLanguage;
        private Languages _secondaryLanguage;
        /// <summary>
        /// The flags, not the language fields, record whether each setter has run.
        /// </summary>
        private bool      _primaryLanguageSet;
        private bool      _secondaryLanguageSet;

        public PanelTextValidator(PanelTextEncoding initialPanelTextEncoding)
        {
            InitialTextEncoding = initialPanelTextEncoding;
        }

        public PanelTextEncoding InitialTextEncoding { get; }

        public PanelTextEncoding CalculatedTextEncoding
        {
            get
            {
                var reasons = DetermineCharacterSetReasons();
                return (reasons == CharacterSetReasons.NotUtf8
                        ? PanelTextEncoding.Latin1
                        : PanelTextEncoding.Utf8);
            }
        }

        public void SetPrimaryLanguage(KeypadLanguages keypadLanguage)
        {
            // Matches the keypad language to the Languages entry with the same numeric value.
            _primaryLanguage    = Enumeration.FindByValue<Languages>((int)keypadLanguage);
            _primaryLanguageSet = true;
        }

        public void SetSecondaryLanguage(KeypadLanguages keypadLanguage)
        {
            _secondaryLanguage    = Enumeration.FindByValue<Languages>((int)keypadLanguage);
            _secondaryLanguageSet = true;
        }

        public PanelTextValidatorResult Validate(string text)
        {
            // Validation is refused with a plain Exception until each setter has been called at
            // least once.
            if (!_primaryLanguageSet || !_secondaryLanguageSet)
            {
                throw new Exception("'SetPrimaryLanguage' and 'SetSecondaryLanguage' must be called before using this method");
            }


            PanelTextValidatorResult validatorResult = new PanelTextValidatorResult {CharacterSetReasons = DetermineCharacterSetReasons()};
            // For example, 'é' (code 233) passes when no UTF-8 reason applies and fails once any
            // reason does.
            validatorResult.IsValid = (validatorResult.CharacterSetReasons == CharacterSetReasons.NotUtf8
                                           ? StringExtensions.ContainsOnlyPrintableExtendedAsciiCharacters(text)
                                           : StringExtensions.ContainsOnlyPrintableStandardAsciiCharacters(text));

            return validatorResult;
        }

        private CharacterSetReasons DetermineCharacterSetReasons()
        {
            // Starts from NotUtf8 and ORs in one flag for each condition that leads to Utf8. A
            // Utf8 initial encoding together with a multibyte primary language therefore gives two
            // flags at once.
            CharacterSetReasons characterSetReasons = CharacterSetReasons.NotUtf8;
            
            if (InitialTextEncoding == PanelTextEncoding.Utf8)
            {
                characterSetReasons |= CharacterSetReasons.Utf8EnforcedAlready;
            }

            if (_primaryLanguage.IsMultibyte)
            {
                characterSetReasons |= CharacterSetReasons.PrimaryLanguageIsMultibyte;
            }

            if (_secondaryLanguage.IsMultibyte)
            {
                characterSetReasons |= CharacterSetReasons.SecondaryLanguageIsMulitbyte;
            }

            return characterSetReasons;
        }
    }

    public class PanelTextValidatorResult
    {
        public bool IsValid { get; set; }

        public CharacterSetReasons CharacterSetReasons { get; set; }


        public override string ToString()
        {
            return string.Format("{0}: {1}, {2}: {3}", "IsValid", this.IsValid, "CharacterSetReasons", this.CharacterSetReasons);
        }

        /// <summary>
        /// Two results are equal when IsValid and CharacterSetReasons both match; the object
        /// overload also requires the exact same runtime type.
        /// </summary>
        protected bool Equals(PanelTextValidatorResult other)
        {
            return this.IsValid == other.IsValid && this.CharacterSetReasons == other.CharacterSetReasons;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((PanelTextValidatorResult)obj);
        }

        /// <summary>
        /// Combines the hash of IsValid, multiplied by 397, with the integer value of the reasons
        /// by XOR.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (this.IsValid.GetHashCode() * 397) ^ (int)this.CharacterSetReasons;
            }
        }
    }
}
