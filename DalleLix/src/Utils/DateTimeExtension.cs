/*
 * Formats a DateTime with an ISO-8601-like pattern on a cloned current culture, so the shared
 * culture object is never modified.
 */
using System;
using System.Reflection;

namespace DalleLix.Utils
{
    public static class DateTimeExtension
    {
        public static string ToIso8601Format(this DateTime datetime)
        {
            var format = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();

            // ToString without a format uses the general pattern, whose cache this non-public
            // field holds when the runtime has it.
            FieldInfo fieldInfo = typeof(System.Globalization.DateTimeFormatInfo).GetField("generalLongTimePattern", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            if (fieldInfo != null)
            {
                // FFF drops trailing zero digits, so 500 ms prints .5 and 0 ms prints no fraction
                // or dot.
                fieldInfo.SetValue(format.DateTimeFormat, "yyyy-MM-dd'T'HH:mm:ss.FFF");
            }
            else
            {
                // The general pattern joins these parts with a space, so this path prints a space
                // where the other prints T.
                format.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
                format.DateTimeFormat.LongTimePattern = "HH:mm:ss.FFF";
            }

            return datetime.ToString(format);
        }
    }
}
