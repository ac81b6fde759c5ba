using System;
using System.Collections.Generic;
using System.Linq;
using PIFParameter.Validators;

namespace PIFParameter.Validators
{
    /// <summary>
    /// This class validates Parameter value based on its type(range, network and regextypes).
    /// </summary>
    public class ParameterTypeValidation
    {
        /// <summary>
        /// This function is a static function to validate the value with the specified expression type
        /// </summary>
        /// <param name="strData">Validator String Data</param>
        /// <param name="value">Value to be tested</param>
        /// <returns>returns true is validation conditions are met else returns false.</returns>
        public static bool Validate(string strData, object value)
        {
            // A null, empty or all-blank rule parses as None and reaches the default branch, so a
            // value with no rule always passes.
            switch (ParseDataType(strData))
            {
                case ValidatorConstants.DataType.Range:
                    return ValidateRangeExpression(strData, value);
                case ValidatorConstants.DataType.Regular_Expression:
                    return ValidateRegularExpression(strData, value);
                case ValidatorConstants.DataType.Network:
                    return ValidateNetworkExpression(strData, value);
                default:
                    return true;

            }
        }

        /// <summary>
        /// Validator function for Range Type expressions.
        /// </summary>
        /// <param name="strData">Strdata tag</param>
        /// <param name="value">value to validate expression</param>
        /// <returns>returns true is validation conditions are met else returns false.</returns>
        private static bool ValidateRangeExpression(string strData, object value)
        {
            // The expected form is "Rg{[min-max]|[min-max]}". For "Rg{[1-10]|[20-30]}" this leaves
            // "[1-10]|[20-30]".
            strData = ExtractActualString(strData, ValidatorConstants.RangeType_Tag);
            var ranges = strData.Split('|');
            List<Tuple<int, int>> strRanges = new List<Tuple<int, int>>();

            if (ranges != null && ranges.Length != 0)
            {
                foreach (var range in ranges)
                {
                    // A piece with a minus sign in a bound splits into more than two parts and is
                    // skipped, so negative bounds are never read.
                    var strMinMax = range.Split('-');
                    if (strMinMax != null && strMinMax.Length == 2)
                    {
                        // Substring(1) drops the leading "[" and the next line drops the trailing
                        // "]": "[1" gives 1 and "10]" gives 10. A bound that is not an integer
                        // throws FormatException.
                        int min = Convert.ToInt32(strMinMax[0].Substring(1));
                        int max = Convert.ToInt32(strMinMax[1].Substring(0, strMinMax[1].Length - 1));

                        strRanges.Add(new Tuple<int, int>(min, max));
                    }
                }
            }

            if (strRanges != null && strRanges.Count > 0)
            {
                foreach (var str in strRanges)
                {
                    // Both bounds are inclusive and the first matching range wins. A non-numeric
                    // value throws instead of returning false, and a null value converts to 0.
                    if (Convert.ToInt32(value) >= str.Item1 && Convert.ToInt32(value) <= str.Item2)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Validator function for Regular Expression based validations..
        /// </summary>
        /// <param name="strData">Strdata tag</param>
        /// <param name="value">value to validate expression</param>
        /// <returns>returns true is validation conditions are met else returns false.</returns>
        private static bool ValidateRegularExpression(string strData, object value)
        {
            if (strData.StartsWith(ValidatorConstants.RegexType_Tag) || strData.StartsWith(ValidatorConstants.RegexType_Tag_1) || strData.StartsWith(ValidatorConstants.RegexType_Tag_2))
                strData = ExtractActualString(strData, GetRegularExpressionTag(strData));
            // Match is not anchored, so the pattern must carry "^" and "$" to test the whole
            // value. A null value throws here.
            return System.Text.RegularExpressions.Regex.Match(value.ToString(), strData).Success;
        }

        /// <summary>
        /// This function is to get regular Expression tag either Rx or Rx1 or Rx2.
        /// </summary>
        private static string GetRegularExpressionTag(string strdata)
        {
            // "Rx1" and "Rx2" also start with "Rx", so this test catches them too. Extraction then
            // skips to the first "{", so the result is the same.
            if (strdata.StartsWith(ValidatorConstants.RegexType_Tag))
                return ValidatorConstants.RegexType_Tag;
            if (strdata.StartsWith(ValidatorConstants.RegexType_Tag_1))
                return ValidatorConstants.RegexType_Tag_1;
            else
                return ValidatorConstants.RegexType_Tag_2;
        }

        /// <summary>
        /// checks if the type of the passed IP address matches with specified type, returns true if the match is successful.
        /// </summary>
        /// <param name="addType">type of the IP to validate</param>
        /// <param name="strIPAddress">IP in the string format</param>
        /// <returns>returns true if the CheckHostName is successful.</returns>
        private static bool ValidateNetworkAddress(UriHostNameType addType, string strIPAddress)
        {
            if (Uri.CheckHostName(strIPAddress) == addType)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validator function for Network expressions.
        /// </summary>
        /// <param name="strData">Strdata tag</param>
        /// <param name="value">value to validate expression</param>
        /// <returns>returns true is validation conditions for network type are met else returns false.</returns>
        private static bool ValidateNetworkExpression(string strData, object value)
        {
            strData = ExtractActualString(strData, ValidatorConstants.NetworkType_Tag);
            // This is the code after the tag, as in "Nt{1}": 1 is IPv4, 2 is IPv6 and 3 is a host
            // name. Any other code fails.
            switch (strData)
            {
                case "1":
                    return ValidateNetworkAddress(UriHostNameType.IPv4, value.ToString());
                case "2":
                    return ValidateNetworkAddress(UriHostNameType.IPv6, value.ToString());
                case "3":
                    // CheckHostName reports an IP literal as IPv4 or IPv6, not Dns, so code 3
                    // rejects addresses.
                    return ValidateNetworkAddress(UriHostNameType.Dns, value.ToString());
            }
            return false;

        }


        /// <summary>
        /// This function is to get actual data from the Strdata tag attribute.
        /// </summary>
        /// <param name="strData">Attribute StrData Value</param>
        /// <param name="tag">Defined Tag in the validator attribute strData</param>
        /// <returns>returns extracted actual data.</returns>
        private static string ExtractActualString(string strData, string tag)
        {
            var sttrdata = strData.Substring(strData.IndexOf(tag) + tag.Length);
            sttrdata = sttrdata.Substring(sttrdata.IndexOf(ValidatorConstants.Start_Tag) + ValidatorConstants.Start_Tag.Length);
            // This always drops the last character on the assumption that the rule ends in "}". A
            // remainder shorter than that throws.
            sttrdata = sttrdata.Substring(0, sttrdata.Length - ValidatorConstants.End_Tag.Length);
            return sttrdata;
        }

        /// <summary>
        /// This function is to get nature of the strData tag and returns one of the four types of expressions(range, regextype -Rx, Rx1,Rx2 , network)
        /// </summary>
        /// <param name="strData">Attribute StrData Value</param>
        /// <returns>returns extracted data type.</returns>
        public static ValidatorConstants.DataType ParseDataType(string strdata)
        {
            ValidatorConstants.DataType dataType = ValidatorConstants.DataType.None;
            if (!string.IsNullOrWhiteSpace(strdata))
            {
                // Range and network tags are tested first, case-sensitively. Any other non-blank
                // rule, tagged or not, becomes a pattern.
                if (strdata.StartsWith(ValidatorConstants.RangeType_Tag))
                    dataType = ValidatorConstants.DataType.Range;
                else if (strdata.StartsWith(ValidatorConstants.NetworkType_Tag))
                    dataType = ValidatorConstants.DataType.Network;
                else if (strdata.StartsWith(ValidatorConstants.RegexType_Tag) || strdata.StartsWith(ValidatorConstants.RegexType_Tag_1) || strdata.StartsWith(ValidatorConstants.RegexType_Tag_2))
                    dataType = ValidatorConstants.DataType.Regular_Expression;
                else
                    dataType = ValidatorConstants.DataType.Regular_Expression;
            }

            return dataType;

        }
    }
}
