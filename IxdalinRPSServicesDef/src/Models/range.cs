/*
 * Parses a two-part, comma-separated text into a date range or an account-number range, where
 * either bound may be missing. Each TryParse succeeds when at least one bound parses and leaves
 * any bound that fails as null. The one exception is the account range's end, which falls back to
 * UInt64.MaxValue.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Ixdalin.RPS.ServicesDef.Models {
	[TypeConverter(typeof(DateRangeConverter))]
	public class DateRange {
		static public bool TryParse(string s, out DateRange result) {
			result = null;
			string[] range = s.Split(',');
			if (range.Length == 0) return false;
			DateTime startDate;
			DateTime endDate;
			DateTime? start = null;
			DateTime? end = null;
			bool ret = false;
			if (DateTime.TryParse(range[0], out startDate)) {
				start = startDate;
				ret = true;
			} else if (DateTime.TryParseExact(range[0].Split('-')[0], "yyyy", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out startDate)) {
				start = startDate;
				ret = true;
			}
			if (range.Length > 1) {
				if (DateTime.TryParse(range[1], out endDate)) {
					end = endDate;
					ret = true;
				} else if (DateTime.TryParseExact(range[1].Split('-')[0], "yyyy", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out endDate)) {
					end = endDate;
					ret = true;
				}
			}
			if (ret == false) result =  null;
			else result = new DateRange()
			{
				StartDate = start,
				EndDate = end
			};
			return ret;
		}
		public DateTime? StartDate;
		public DateTime? EndDate;
	}

	[TypeConverter(typeof(AcctRangeConverter))]
	public class AccountRange {
		static public bool TryParse(string s, out AccountRange result) {
			result = null;
			string[] range = s.Split(',');
			if (range.Length == 0) return false;
			ulong start;
			ulong end;
			ulong? startRange = null;
			ulong? endRange = null;
			bool ret = false;
			// Each bound is read as hex first, so "10" yields 16 and "1A,20" yields 26 to 32; text
			// that fails as hex is tried as given.
			if (UInt64.TryParse(TryConvertHexToInt(range[0]), out start)) {
				startRange = start;
				ret = true;
			}
			if (range.Length > 1) {
				if (UInt64.TryParse(TryConvertHexToInt(range[1]), out end)) {
					endRange = end;
					ret = true;
				}
			}
			// An end that is missing or cannot be read becomes the largest ulong.
			if (endRange == null) {
				endRange = UInt64.MaxValue;
			}
			if (ret == false) result = null;
			else result = new AccountRange()
			{
				Start = startRange,
				End = endRange
			};
			return ret;
		}

		public static string TryConvertHexToInt(string s) {
			ulong value;
			if (!UInt64.TryParse(s, NumberStyles.HexNumber, null, out value))
				return s;
			return value.ToString();
		}
		public ulong? Start;
		public ulong? End;
	}
}
