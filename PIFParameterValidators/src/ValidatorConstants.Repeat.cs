using System;

namespace PIFParameter.Validators
{
    /// <summary>
    /// Constants Class with list of string literals used for validation.
    /// </summary>
    public class ValidatorConstants
    {
        /// <summary>Range Start String value.</summary>
        public const string Range_Start_String = "[";

        /// <summary>Range End String value.</summary>
        public const string Range_End_String = "]";

        /// <summary>Range To String value.</summary>
        public const string Range_To_String = "-";

        /// <summary>Group Start String value.</summary>
        public const string Group_Start_String = "(";

        /// <summary>Group End String value.</summary>
        public const string Group_End_String = ")";

        /// <summary>Validator Start String value.</summary>
        public const string Start_String = "^";

        /// <summary>Validator End String value.</summary>
        public const string End_String = "$";

        /// <summary>OR String value.</summary>
        public const string Or_String = "|";

        /// <summary>One Or More String value.</summary>
        public const string Oneor_More_String = "+";

        /// <summary>Zero Or More String value.</summary>
        public const string Zeroor_More_String = "*";

        /// <summary>Minimum Length String tag.</summary>
        public const string Min_Length_String = "{";

        /// <summary>Maximum Length String tag.</summary>
        public const string Max_Length_String = "}";

        /// <summary>Included Start String.</summary>
        public const string Include_Start_String = "+<";

        /// <summary>Include End String.</summary>
        public const string Include_End_String = ">";

        /// <summary>Exclude Start String.</summary>
        public const string Exclude_Start_String = "-<";

        /// <summary>Exclude End String.</summary>
        public const string Excludee_End_String = ">";

        /// <summary>Range Type Tag.</summary>
        public const string RangeType_Tag = "Rg";

        /// <summary>Regex Type Tag.</summary>
        public const string RegexType_Tag = "Rx";

        /// <summary>Regex Type 1 Tag.</summary>
        public const string RegexType_Tag_1 = "Rx1";

        /// <summary>Regex Type 2 Tag.</summary>
        public const string RegexType_Tag_2 = "Rx2";

        /// <summary>Network Type Tag.</summary>
        public const string NetworkType_Tag = "Nt";

        /// <summary>Start Tag.</summary>
        public const string Start_Tag = "{";

        /// <summary>End Tag.</summary>
        public const string End_Tag = "}";

        /// <summary>
        /// Enum for allowed data types of the XmlType Parameter.
        /// </summary>
        public enum DataType
        {
            /// <summary>
            /// None is the default value and comes only from a blank rule, which Validate accepts
            /// without any check.
            /// </summary>
            None,

            /// <summary>
            /// Range rules are split on a literal "|" and "-" inside ValidateRangeExpression, not
            /// on the string constants above, so editing those constants does not change range
            /// parsing.
            /// </summary>
            Range,
            /// <summary>
            /// Network rules carry a single code, 1, 2 or 3, mapped to IPv4, IPv6 and host name
            /// checks.
            /// </summary>
            Network,
            /// <summary>
            /// This also covers every non-blank rule that starts with neither the range nor the
            /// network tag.
            /// </summary>
            Regular_Expression
        }
    }
}
