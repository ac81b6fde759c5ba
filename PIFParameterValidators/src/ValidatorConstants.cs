/*
 * Holds the rule-type enum and the string tokens that mark and wrap validation rules;
 * ParameterTypeValidation reads the type tags and the brace markers.
 */
using System;

namespace PIFParameter.Validators
{
    public class ValidatorConstants
    {
        /// <summary>
        /// None comes from a blank rule and makes Validate pass without checking the value.
        /// </summary>
        public enum DataType
        {
            None,
            Range,
            Network,
            Regular_Expression
        }

        #region Regular Expression Range Tags
        public const string Range_Start_String = "[";
        public const string Range_End_String = "]";

        public const string Range_To_String = "-";

        public const string Group_Start_String = "(";
        public const string Group_End_String = ")";

        public const string Start_String = "^";
        public const string End_String = "$";

        public const string Or_String = "|";

        public const string Oneor_More_String = "+";
        public const string Zeroor_More_String = "*";

        public const string Min_Length_String = "{";
        public const string Max_Length_String = "}";

        public const string Include_Start_String = "+<";
        public const string Include_End_String = ">";

        public const string Exclude_Start_String = "-<";
        public const string Excludee_End_String = ">";



        /// <summary>
        /// Tags are matched as prefixes, so "Rx" also covers rules starting "Rx1" or "Rx2".
        /// </summary>
        public const string RangeType_Tag = "Rg";
        public const string RegexType_Tag = "Rx";
        public const string RegexType_Tag_1 = "Rx1";
        public const string RegexType_Tag_2 = "Rx2";
        public const string NetworkType_Tag = "Nt";
        #endregion Regular Expression Range Tags

        /// <summary>
        /// Only Start_Tag is searched for. End_Tag is used just for its length, which is trimmed
        /// from the end of the rule.
        /// </summary>
        public const string Start_Tag = "{";
        public const string End_Tag = "}";
    }
}
