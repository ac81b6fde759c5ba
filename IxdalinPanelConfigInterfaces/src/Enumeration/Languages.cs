/*
 * Wraps each keypad language as an Enumeration whose id is the KeypadLanguages number and whose
 * name is that enum's text, plus a flag for languages whose text needs multibyte handling. The
 * static fields are the ready-made instances, and only Chinese, Greek and Polish set IsMultibyte.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public class Languages : Enumerations.Enumeration
    {
        public static Languages English = new Languages(KeypadLanguages.English);
        public static Languages French = new Languages(KeypadLanguages.French);
        public static Languages Hungarian = new Languages(KeypadLanguages.Hungarian);
        public static Languages Italian = new Languages(KeypadLanguages.Italian);
        public static Languages Portuguese = new Languages(KeypadLanguages.Portuguese);
        public static Languages Spanish = new Languages(KeypadLanguages.Spanish);
        public static Languages Chinese = new Languages(KeypadLanguages.Chinese) {IsMultibyte = true};
        public static Languages Greek = new Languages(KeypadLanguages.Greek) {IsMultibyte = true};
        public static Languages Polish = new Languages(KeypadLanguages.Polish) {IsMultibyte = true};
        public static Languages German = new Languages(KeypadLanguages.German);
        public static Languages Dutch = new Languages(KeypadLanguages.Dutch);
        public static Languages Swedish = new Languages(KeypadLanguages.Swedish);

        /// <summary>
        /// The parameterless and id/name constructors leave KeypadLanguage at its default 0, which
        /// is English, and IsMultibyte false.
        /// </summary>
        public Languages()
        {
        }

        public Languages(int id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// The id is the enum's integer and the name is its ToString. For value 3 both Portuguese
        /// and Portugese exist, and which of the two ToString returns is not fixed.
        /// </summary>
        public Languages(KeypadLanguages keypadLanguage)
            : base((int) keypadLanguage, keypadLanguage.ToString())
        {
            KeypadLanguage = keypadLanguage;
        }

        public KeypadLanguages KeypadLanguage { get; internal set; }

        public bool IsMultibyte { get; internal set; }
    }
}
