/*
 * Checks a value against a rule string whose prefix picks the check: a list of inclusive integer
 * ranges, a regular expression, or a host-name type. Validate classifies the rule with
 * ParseDataType and hands it to one private validator. Each validator takes its payload from
 * between the braces after the tag using ExtractActualString. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace PIFParameter.Validators
{
    public class ParameterTypeValidation
    {
        /// <summary>
        /// A null or whitespace rule parses as None and passes.
        /// </summary>
        public bool Validate(string strData, object value)
        {
            ValidatorConstants.DataType strDataType = ParseDataType(strData);
            ParameterTypeValidation validator = new ParameterTypeValidation();
            switch (strDataType)
            {
                case ValidatorConstants.DataType.Range:
                    return validator.ValidateRangeExpression(strData, value);
                case ValidatorConstants.DataType.Regular_Expression:
                    return validator.ValidateRegularExpression(strData, value);
                case ValidatorConstants.DataType.Network:
                    return validator.ValidateNetworkExpression(strData, value);
                default:
                    return true;
            }
        }

        private bool ValidateRangeExpression(string strData, object value)
        {
            // For "Rg{[1-10]|[20-30]}" the payload is "[1-10]|[20-30]", which gives the ranges
            // 1–10 and 20–30.
            strData = ExtractActualString(strData, ValidatorConstants.RangeType_Tag);
            string[] ranges = strData.Split('|');
            List<Tuple<int, int>> validateRanges = new List<Tuple<int, int>>();
            if (ranges != null && ranges.Length > 0)
            {
                foreach (string range in ranges)
                {
                    // Each piece must look like "[min-max]". The first character of min and the
                    // last character of max are dropped as brackets, so a piece without brackets
                    // loses a digit. A negative bound adds another '-', and the piece is skipped.
                    string[] rangeMinMax = range.Split('-');
                    if (rangeMinMax != null && rangeMinMax.Length == 2)
                    {
                        int intRangeMin = Convert.ToInt32(rangeMinMax[0].Substring(1));
                        int intRangeMax = Convert.ToInt32(rangeMinMax[1].Substring(0, rangeMinMax[1].Length -1));
                        validateRanges.Add(new Tuple<int, int>(intRangeMin, intRangeMax));
                    }
                }
            }
            if(validateRanges != null && validateRanges.Count > 0)
            {
                foreach(Tuple<int, int> range in validateRanges)
                {
                    // Bounds are inclusive, so 10 passes [1-10]. A value that is not numeric
                    // throws instead of returning false. If no range was parsed, the method
                    // returns false.
                    if(Convert.ToInt32(value) >= range.Item1 && Convert.ToInt32(value) <= range.Item2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool ValidateRegularExpression(string strData, object value)
        {
            string regexTag = GetRegularExpressionTag(strData);
            // A rule with no tag is used whole as the pattern. The match is unanchored, so the
            // pattern needs ^ and $ to test the whole value.
            if (strData.StartsWith(regexTag)) strData = ExtractActualString(strData, regexTag);
            Regex regex = new Regex(strData);
            return regex.Match(value.ToString()).Success;
        }

        /// <summary>
        /// "Rx" is tested first and also matches "Rx1" and "Rx2". Extraction still works because it
        /// skips to the first "{", which drops the digit. An untagged rule gets "Rx2", which then
        /// fails the caller's StartsWith check.
        /// </summary>
        private string GetRegularExpressionTag(string strdata)
        {
            if (strdata.StartsWith(ValidatorConstants.RegexType_Tag))
            {
                return ValidatorConstants.RegexType_Tag;
            }
            else if (strdata.StartsWith(ValidatorConstants.RegexType_Tag_1))
            {
                return ValidatorConstants.RegexType_Tag_1;
            }
            else
            {
                return ValidatorConstants.RegexType_Tag_2;
            }
        }

        private bool ValidateNetworkAddress(UriHostNameType addType, string strIPAddress)
        {
            if (Uri.CheckHostName(strIPAddress) == addType)
            {
                return true;
            }
            else
                return false;
        }

        private bool ValidateNetworkExpression(string strData, object value)
        {
            // "Nt{1}" tests for IPv4, "Nt{2}" for IPv6 and "Nt{3}" for a DNS name. Any other
            // payload fails.
            strData = ExtractActualString(strData, ValidatorConstants.NetworkType_Tag);

            switch (strData)
            {
                case "1":
                    return ValidateNetworkAddress(UriHostNameType.IPv4, value.ToString());
                case "2":
                    return ValidateNetworkAddress(UriHostNameType.IPv6, value.ToString());
                case "3":
                    return ValidateNetworkAddress(UriHostNameType.Dns, value.ToString());
                default:
                    return false;
            }
        }

        /// <summary>
        /// Keeps the text after the first occurrence of the tag, then the text after the next "{".
        /// It then drops one trailing character, assuming the rule ends in "}".
        /// </summary>
        private string ExtractActualString(string strData, string tag)
        {
            string tempstr = strData.Substring(strData.IndexOf(tag) + tag.Length);
            tempstr = tempstr.Substring(tempstr.IndexOf(ValidatorConstants.Start_Tag) + ValidatorConstants.Start_Tag.Length);
            tempstr = tempstr.Substring(0, tempstr.Length - ValidatorConstants.End_Tag.Length);
            return tempstr;
        }

        /// <summary>
        /// "Rg" and "Nt" are tested before the regex tags. Any other non-blank rule falls back to
        /// Regular_Expression, so a misspelled tag is treated as a pattern.
        /// </summary>
        public ValidatorConstants.DataType ParseDataType(string strdata)
        {
            ValidatorConstants.DataType dataType = ValidatorConstants.DataType.None;
            if(!string.IsNullOrWhiteSpace(strdata))
            {
                if(strdata.StartsWith(ValidatorConstants.RangeType_Tag))
                {
                    dataType = ValidatorConstants.DataType.Range;
                }
                else if(strdata.StartsWith(ValidatorConstants.NetworkType_Tag))
                {
                    dataType = ValidatorConstants.DataType.Network;
                }
                else if (strdata.StartsWith(ValidatorConstants.RegexType_Tag) || strdata.StartsWith(ValidatorConstants.RegexType_Tag_1)
                    || strdata.StartsWith(ValidatorConstants.RegexType_Tag_2))
                {
                    dataType = ValidatorConstants.DataType.Regular_Expression;
                }
                else //default regular
                {
                    dataType = ValidatorConstants.DataType.Regular_Expression;
                }
            }
            return dataType;
        }
    }
}
