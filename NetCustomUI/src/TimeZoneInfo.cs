/*
 * Reads the Windows time-zone database from the registry, picks the zone whose offset from UTC
 * matches a requested bias, and computes the current local time there, including daylight saving.
 * Create and CreateTime both list every zone through EnumZones, sort them with TimeZoneComparer
 * and choose one. They then fill _tzis with that zone's rules under key -1, plus any per-year
 * rules from its Dynamic DST subkey. GetTimeZoneDate reads _tzis, so it needs an instance built by
 * one of these factories, because the public constructor leaves _tzis null. GetAdjustedDate turns
 * a stored transition rule into a concrete date for a given year.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Net_CustomUI
{
    public class TimeZoneInfo
    {
        /// <summary>
        /// Rules of the chosen zone: key -1 holds the zone's base rules, and every other key is a
        /// year read from the Dynamic DST subkey, holding the rules in force that year.
        /// </summary>
        private Dictionary<int, TimeZoneInformation> _tzis;

        /// <summary>
        /// Records the dayLightTime flag the instance was created with.
        /// </summary>
        private bool IsDayLight;

        /// <summary>
        /// Bias-to-name tables used to tell apart zones that share a bias; the constructor builds
        /// them for each instance.
        /// </summary>
        private USDSTTimeZones usDST;
        private USNonDSTTimeZones usNonDST;

        public TimeZoneInfo()
        {
            this.usDST = new USDSTTimeZones();
            this.usNonDST = new USNonDSTTimeZones();
        }

        /// <summary>
        /// Builds an instance for the zone whose Bias equals bias (minutes added to UTC, e.g. -300
        /// for UTC-5) and whose daylight-saving presence equals dayLightTime.
        /// </summary>
        public static TimeZoneInfo Create(int bias, bool dayLightTime)
        {
            TimeZoneInfo timeZone = new TimeZoneInfo();
            timeZone.IsDayLight = dayLightTime;
            var zones = timeZone.EnumZones();
            TimeZoneInformation tzi = new TimeZoneInformation();
            // Sorts by Bias, then by DisplayName in descending order, so the scan below meets
            // equal-bias zones in a fixed order.
            Array.Sort(zones, new TimeZoneComparer());

            if (zones != null && zones.Length > 0)
            {
                for (int index = 0; index < zones.Length; index++)
                {
                    if (zones[index].Bias == bias)
                    {
                        // A zone with no daylight saving stores an all-zero DaylightDate; any
                        // nonzero field means it has a transition rule.
                        bool isDst = true;

                        if (zones[index].DaylightDate.Year == 0 &&
                            zones[index].DaylightDate.Month == 0 &&
                            zones[index].DaylightDate.Day == 0 &&
                            zones[index].DaylightDate.Day == 0 &&
                            zones[index].DaylightDate.Hour == 0 &&
                            zones[index].DaylightDate.Minute == 0 &&
                            zones[index].DaylightDate.Second == 0)
                        {
                            isDst = false;
                        }

                        // Every bias match is remembered, so if none also fits the DST flag, the
                        // last equal-bias zone in sorted order is used. If no zone has this bias
                        // at all, tzi stays the default all-zero value.
                        tzi = zones[index];
                        if (isDst == dayLightTime)
                        {
                            // For US biases with DST, only the zone named in usDST is accepted;
                            // e.g. bias -300 with DST must be the zone keyed "Eastern Standard
                            // Time". The name check ignores case and surrounding spaces, and other
                            // equal-bias zones are skipped while the scan continues.
                            if (isDst && timeZone.usDST.ContainsKey(bias))
                            {
                                if (zones[index].Name.Trim().ToLower() == timeZone.usDST[bias].Trim().ToLower())
                                {
                                    tzi = zones[index];
                                    break;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // For a non-US bias, or when no DST is wanted, the first zone in
                                // sorted order that fits wins.
                                tzi = zones[index];
                                break;
                            }
                        }
                    }                        
                }                
            }            

            timeZone._tzis = new Dictionary<int, TimeZoneInformation>();

            timeZone._tzis.Add(-1, tzi);
            // Reopens the chosen zone's own key by its subkey name, as set in EnumZones, to look
            // for year-specific rules.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\{1}", @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones", tzi.Name), RegistryKeyPermissionCheck.Default))
            {
                using (RegistryKey subKey = key.OpenSubKey("Dynamic DST"))
                {
                    // Zones without a Dynamic DST subkey keep only the -1 entry.
                    if (subKey != null)
                    {
                        int firstEntry;
                        int lastEntry;
                        
                        firstEntry = Convert.ToInt32(subKey.GetValue("FirstEntry"));
                        lastEntry = Convert.ToInt32(subKey.GetValue("LastEntry"));

                        // Adds one entry per year from FirstEntry to LastEntry inclusive. A
                        // missing year value yields null bytes and thus an all-zero rule set, and
                        // these entries have empty Name and DisplayName.
                        for (int index = firstEntry; index <= lastEntry; index++)
                        {
                            timeZone._tzis.Add(index, new TimeZoneInformation(
                                (byte[])subKey.GetValue(index.ToString(), null)));
                        }
                    }
                }
            }
            return timeZone;
        }

        /// <param name="countryNum">Country Number use to get Actual region in Windows</param>
        public static TimeZoneInfo CreateTime(int bias, bool dayLightTime,string countryNum)
        {
            // Works like Create, but among zones with the requested bias it prefers the one whose
            // display name, with the leading offset removed, equals the region configured for
            // countryNum. Here dayLightTime is only stored and plays no part in matching.
            TimeZoneInfo timeZone = new TimeZoneInfo();
            timeZone.IsDayLight = dayLightTime;
            var zones = timeZone.EnumZones();
            TimeZoneInformation tzi = new TimeZoneInformation();
            Array.Sort(zones, new TimeZoneComparer());

            string zoneRegion = string.Empty;
            
            // countryNum is parsed as an int to look up a region name; a non-numeric string makes
            // Convert.ToInt32 throw, and with no entry zoneRegion stays empty.
            if(BRATEZA.GlobalSettings.CGlobalSettings._tzRegions.ContainsKey(Convert.ToInt32(countryNum)))
            {
                zoneRegion = BRATEZA.GlobalSettings.CGlobalSettings._tzRegions[Convert.ToInt32(countryNum)];
            }
            
            if (zones != null && zones.Length > 0)
            {
                for (int index = 0; index < zones.Length; index++)
                {
                    if (zones[index].Bias == bias)
                    {
                        // Every bias match is kept as a fallback, so without a region match the
                        // last equal-bias zone in sorted order is returned.
                        tzi = zones[index];

                        // The pattern finds the first word-bounded run of non-space characters in
                        // the display name.
                        string pattern = @"\b(\S*)\b";
                        var matchGMTString = System.Text.RegularExpressions.Regex.Match(zones[index].DisplayName.ToString(), pattern, System.Text.RegularExpressions.RegexOptions.ExplicitCapture | System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                        // For a display name such as "(UTC-05:00) Eastern Time (US & Canada)", the
                        // match is "UTC-05:00". Removing it leaves "()", which is removed in turn,
                        // and the trimmed rest is "Eastern Time (US & Canada)".
                        string matchedCounty = zones[index].DisplayName.ToString().Replace(matchGMTString.Value,"").ToString().Replace("()","").Trim();

                        // The comparison is exact and case-sensitive, unlike the name check in
                        // Create.
                        if(matchedCounty == zoneRegion)
                        {
                            tzi = zones[index];
                            break;
                        }

                    }
                }
            }

            timeZone._tzis = new Dictionary<int, TimeZoneInformation>();

            // Same year-rule loading as in Create.
            timeZone._tzis.Add(-1, tzi);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\{1}", @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones", tzi.Name), RegistryKeyPermissionCheck.Default))
            {
                using (RegistryKey subKey = key.OpenSubKey("Dynamic DST"))
                {
                    if (subKey != null)
                    {
                        int firstEntry;
                        int lastEntry;

                        firstEntry = Convert.ToInt32(subKey.GetValue("FirstEntry"));
                        lastEntry = Convert.ToInt32(subKey.GetValue("LastEntry"));

                        for (int index = firstEntry; index <= lastEntry; index++)
                        {
                            timeZone._tzis.Add(index, new TimeZoneInformation(
                                (byte[])subKey.GetValue(index.ToString(), null)));
                        }
                    }
                }
            }
            return timeZone;
        }
        /// <summary>
        /// Turns a SYSTEMTIME-style transition rule into a date in the given year. Month and time
        /// of day come from the rule, DayOfWeek is the weekday and Day is which occurrence of it in
        /// the month; the rule's own Year is not used.
        /// </summary>
        private DateTime GetAdjustedDate(int year, SystemTime date)
        {
            // Month 0 means the zone has no such transition, and DateTime.MinValue then compares
            // before any real date.
            if (date.Month == 0)
            {
                return DateTime.MinValue;
            }

            DateTime result =
                new DateTime(year, date.Month, 1, date.Hour, date.Minute, date.Second, date.Milliseconds);
            DayOfWeek day = (DayOfWeek)date.DayOfWeek;

            // Moves forward to the first day in the month with the wanted weekday. Example: for
            // March 2024 with DayOfWeek 0 (Sunday), March 1 is a Friday (5), so 0 + 7 - 5 = 2 days
            // gives March 3.
            if (result.DayOfWeek <= day)
            {
                result = result.AddDays(day - result.DayOfWeek);
            }
            else
            {
                result = result.AddDays(day + 7 - result.DayOfWeek);
            }

            // Adds a week for each further occurrence, but never past the month's end, so Day 5
            // means the last such weekday. Continuing the example with Day 2, one step gives March
            // 10.
            for (int index = 1; index < date.Day; index++)
            {
                DateTime temp = result;
                if (temp.AddDays(7).Month == result.Month)
                {
                    result = result.AddDays(7);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the current wall-clock time in the chosen zone: UTC now plus Bias, then plus
        /// DaylightBias or StandardBias depending on whether that time falls in the daylight
        /// period.
        /// </summary>
        public DateTime GetTimeZoneDate()
        {
            DateTime result = DateTime.UtcNow;

            TimeZoneInformation tzi;
            // Uses the rules for the current UTC year if Dynamic DST listed that year, else the
            // base rules.
            if (!_tzis.TryGetValue(result.Year, out tzi))
            {
                tzi = _tzis[-1];
            }

            // time is local standard time, the same clock the transition dates are expressed in.
            DateTime time = result.AddMinutes(tzi.Bias);
            DateTime daylight = GetAdjustedDate(result.Year, tzi.DaylightDate);
            DateTime standard = GetAdjustedDate(result.Year, tzi.StandardDate);

            bool isDst = false;
            // Here the daylight period starts and ends within one calendar year.
            if (daylight < standard)
            {
                // The hour just before the return to standard time counts as standard time;
                // outside it, DST holds only strictly between the two transitions.
                DateTime dstStart = standard.AddHours(-1);
                if (time >= dstStart && time <= standard)
                {
                    isDst = false;
                }
                else
                {
                    isDst = daylight < time && time < standard;
                }
            }
            else if (daylight > standard)
            {
                // Here the daylight period spans the new year. Before this year's start, the
                // current period began last year, so daylight moves to last year's start using
                // that year's rules. Otherwise the period ends next year, so standard moves to
                // next year's end.
                if (time < daylight)
                {
                    TimeZoneInformation tziPrev;
                    if (!_tzis.TryGetValue(daylight.AddYears(-1).Year, out tziPrev))
                    {
                        tziPrev = _tzis[-1];
                    }
                    daylight = GetAdjustedDate(daylight.AddYears(-1).Year, tziPrev.DaylightDate);
                }
                else
                {
                    TimeZoneInformation tziNext;
                    if (!_tzis.TryGetValue(daylight.AddYears(1).Year, out tziNext))
                    {
                        tziNext = _tzis[-1];
                    }
                    standard = GetAdjustedDate(standard.AddYears(1).Year, tziNext.StandardDate);
                }

                // Same test as above, now with both transitions bracketing the current period.
                DateTime dstStart = standard.AddHours(-1);
                if (time >= dstStart && time <= standard)
                {
                    isDst = false;
                }
                else
                {
                    isDst = daylight < time && time < standard;
                }
            }

            // When both transitions are equal, as when both are MinValue for a zone without DST,
            // isDst stays false. Example: Bias -300 and DaylightBias 60 at 12:00 UTC in July give
            // 07:00 standard time, inside the daylight period, so 08:00 is returned.
            time = time.AddMinutes(isDst ? tzi.DaylightBias : tzi.StandardBias);

            return time;
        }


        /// <summary>
        /// Lists every zone under the registry's Time Zones key, with Name set to the subkey name
        /// and DisplayName to its Display value (empty if absent); subkeys without a Tzi value are
        /// skipped.
        /// </summary>
        private TimeZoneInformation[] EnumZones()
        {
            TimeZoneInformation[] zones = null;

            var lstZones = new ArrayList();

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones"))
            {
                foreach (var subKeyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                    {
                        string displayName = string.Empty;
                        if (subKey.GetValue("Display") != null)
                        {
                            displayName = (string)subKey.GetValue("Display");
                        }

                        if (subKey.GetValue("Tzi") != null)
                        {
                            byte[] tzi = (byte[])subKey.GetValue("Tzi", null);

                            TimeZoneInformation timeZone = new TimeZoneInformation(tzi);
                            timeZone.DisplayName = displayName;
                            timeZone.Name = subKeyName;
                            lstZones.Add(timeZone);
                        }
                    }
                }
            }

            zones = new TimeZoneInformation[lstZones.Count];
            lstZones.CopyTo(zones);

            return zones;
        }

        /// <summary>
        /// Decoded registry Tzi value: three 32-bit biases, then two 16-byte SYSTEMTIME transition
        /// rules (standard, then daylight), 44 bytes in all, read in that order.
        /// </summary>
        internal struct TimeZoneInformation
        {
            /// <summary>
            /// Biases are stored negated, so after decoding, Bias is the minutes to add to UTC to
            /// get local standard time.
            /// </summary>
            public int Bias;
            public int StandardBias;
            public int DaylightBias;
            public SystemTime StandardDate;
            public SystemTime DaylightDate;
            public string DisplayName;
            public string Name;
            public TimeZoneInformation(byte[] bytes)
            {
                Bias = 0;
                StandardBias = 0;
                DaylightBias = 0;
                StandardDate = new SystemTime();
                DaylightDate = new SystemTime();
                DisplayName = string.Empty;
                Name = string.Empty;

                // Null or shorter input leaves every number zero, which reads as zero offset and
                // no transitions.
                if (bytes != null && bytes.Length >= 44)
                {
                    Bias = -BitConverter.ToInt32(bytes, 0);
                    StandardBias = -BitConverter.ToInt32(bytes, 4);
                    DaylightBias = -BitConverter.ToInt32(bytes, 8);

                    StandardDate.Year = BitConverter.ToInt16(bytes, 12);
                    StandardDate.Month = BitConverter.ToInt16(bytes, 14);
                    StandardDate.DayOfWeek = BitConverter.ToInt16(bytes, 16);
                    StandardDate.Day = BitConverter.ToInt16(bytes, 18);
                    StandardDate.Hour = BitConverter.ToInt16(bytes, 20);
                    StandardDate.Minute = BitConverter.ToInt16(bytes, 22);
                    StandardDate.Second = BitConverter.ToInt16(bytes, 24);
                    StandardDate.Milliseconds = BitConverter.ToInt16(bytes, 26);

                    DaylightDate.Year = BitConverter.ToInt16(bytes, 28);
                    DaylightDate.Month = BitConverter.ToInt16(bytes, 30);
                    DaylightDate.DayOfWeek = BitConverter.ToInt16(bytes, 32);
                    DaylightDate.Day = BitConverter.ToInt16(bytes, 34);
                    DaylightDate.Hour = BitConverter.ToInt16(bytes, 36);
                    DaylightDate.Minute = BitConverter.ToInt16(bytes, 38);
                    DaylightDate.Second = BitConverter.ToInt16(bytes, 40);
                    DaylightDate.Milliseconds = BitConverter.ToInt16(bytes, 42);
                }
            }
        }

        /// <summary>
        /// Maps a bias to the key name of the US zone that Create must pick when daylight saving is
        /// requested for that bias.
        /// </summary>
        class USDSTTimeZones : Dictionary<int, string>
        {
            public USDSTTimeZones()
            {
                this.Add(-300, "Eastern Standard Time");
                this.Add(-360, "Central Standard Time");
                this.Add(-420, "Mountain Standard Time");
                this.Add(-480, "Pacific Standard Time");
                this.Add(-540, "Alaskan Standard Time");
            }
        }

        /// <summary>
        /// Maps bias -600 to the key name of a US zone without daylight saving.
        /// </summary>
        class USNonDSTTimeZones : Dictionary<int, string>
        {
            public USNonDSTTimeZones()
            {
                this.Add(-600, "Hawaiian Standard Time");
            }
        }

        /// <summary>
        /// Orders zones by ascending Bias, and ties by DisplayName descending, since y is compared
        /// with x.
        /// </summary>
        class TimeZoneComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                TimeZoneInformation tzi_x = (TimeZoneInformation)x;
                TimeZoneInformation tzi_y = (TimeZoneInformation)y;

                int result = tzi_x.Bias - tzi_y.Bias;

                if (result == 0)
                {
                    return tzi_y.DisplayName.CompareTo(tzi_x.DisplayName);
                }

                return result;
            }
        }

        /// <summary>
        /// Holds the Windows SYSTEMTIME fields in the order they appear in the Tzi bytes.
        /// </summary>
        internal struct SystemTime
        {
            public short Year;
            public short Month;
            public short DayOfWeek;
            public short Day;
            public short Hour;
            public short Minute;
            public short Second;
            public short Milliseconds;
        }
    }
}
