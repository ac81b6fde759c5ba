using System;
using System.ComponentModel;
using System.Globalization;

namespace Ixdalin.RPS.ServicesDef.Models {
	/// <summary>
	/// Lets a query-string value such as "2020-01-01,2020-12-31" bind to a DateRange; text that
	/// DateRange.TryParse refuses is not converted.
	/// </summary>
	public class DateRangeConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			DateRange range;
			if (value is string s && DateRange.TryParse(s, out range)) return range;
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Lets a query-string value such as "100,1FF" bind to an AccountRange.
	/// </summary>
	public class AcctRangeConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			AccountRange range;
			if (value is string s && AccountRange.TryParse(s, out range)) return range;
			return base.ConvertFrom(context, culture, value);
		}
	}
}
