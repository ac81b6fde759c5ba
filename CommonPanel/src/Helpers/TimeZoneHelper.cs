/*
 * Maps between the panel's stored time zone settings and a fixed table of TimeZoneData entries.
 * The nested TimeZoneCollection builds that table once. Each row pairs a TimeZoneData (display
 * name, UTC offset, daylight saving calendar) with a panel region value, and the collection
 * answers lookups by name, by region plus calendar, and by offset. The static constructor creates
 * the collection first and then copies its rows into ListOfTimeZones, which GetTimeZone by offset
 * searches. The Set methods turn a chosen TimeZoneData into the panel's offset in minutes, region
 * and calendar, and the two MapDST methods translate calendar values between the panel enum and
 * DaylightSavingsTimeCalendars. Lookups take the first match in table order, so the order of the
 * constructor's rows decides the result wherever rows share an offset, region or calendar.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CommonPanel.Helpers
{
    /// <summary>
    /// Provides methods required for managing the TimeZone Details available with panel
    /// </summary>
    public static class TimeZoneHelper
    {
        /// <summary>
        /// This is readonly list of TimeZone. It has all the possible time zones the panel can have.
        /// </summary>
        public static ReadOnlyCollection<TimeZoneData> ListOfTimeZones;

        /// <summary>
        /// This gives the list of possible TimeZone details the panel can have.
        /// </summary>
        private static TimeZoneCollection _timeZoneCollection;

        /// <summary>
        /// Static constructor for the TimeZoneHelper class
        /// </summary>
        static TimeZoneHelper()
        {
           // A static constructor runs once, before the first access to any static member. Neither
           // field has an initializer, so both are still null here and both branches run; the
           // checks would only leave a value alone if one were already present.
           if(_timeZoneCollection==null)
            {
                // The collection has to exist before ListOfTimeZones is filled, because
                // GetTimeZoneDataList dereferences _timeZoneCollection and would throw a
                // NullReferenceException if it were still null.
                _timeZoneCollection = new TimeZoneCollection();
            }

       
           if(ListOfTimeZones == null)
            {
                // ListOfTimeZones holds a copy of the rows taken once, here. It is a public,
                // assignable field, so GetTimeZone by offset searches whatever list the field
                // holds, while the region and name lookups keep using _timeZoneCollection.
                ListOfTimeZones = GetTimeZoneDataList();
            }
            
        }

        /// <summary>
        /// Returns every row in the constructor's table order, including repeated ones. Each call
        /// goes through GetTimeZoneDataCollection, which builds a new list and a new read-only
        /// wrapper, so two calls give different wrapper objects that refer to the same TimeZoneData
        /// instances. Callers cannot add or remove items through the wrapper.
        /// </summary>
        public static ReadOnlyCollection<TimeZoneData> GetTimeZoneDataList()
        {
            return _timeZoneCollection.GetTimeZoneDataCollection();
        }
      

        //Internal methods 

        /// <summary>
        /// This method gets the TimeZoneData object based on the Panel's UTC offset and DST time zone
        /// </summary>
        /// <param name="offsetInMinutes">Panel's UTC Offset</param>
        /// <param name="timeZoneDst">DST time zone </param>
        /// <returns></returns>
        internal static TimeZoneData GetTimeZone(Int16 offsetInMinutes, DaylightSavingsTimeCalendars timeZoneDst)
        {
            // The offset arrives as whole minutes, and new TimeSpan(0, m, 0) normalises it: -210
            // becomes minus 3 hours 30 minutes, and 345 becomes 5 hours 45 minutes. This is the
            // same form the table's rows are built with. Int16 holds every offset in the table,
            // which runs from -720 to 780.
            TimeSpan utcTimeSpan = new TimeSpan(0, offsetInMinutes, 0);
            // First returns the earliest row in table order whose offset and calendar both match,
            // and throws InvalidOperationException when none does, for example for 15 minutes or
            // for -180 with USA. Where several rows share both values, the order decides. -600
            // with USA gives the Hawaii row, not the Aleutian one. -480 with None gives the
            // Pacific no-DST row ahead of Coordinated Universal Time-08. 0 with Europe gives
            // Dublin, London ahead of Casablanca.
            return ListOfTimeZones.First(p => p.Offset.Equals(utcTimeSpan) && p.DaylightSavingsTimeCalendar == timeZoneDst);
        }

        /// <summary>
        /// This method gets the TimeZoneData object which match to the corresponding TimeZone Region and DST 
        /// </summary>
        /// <param name="region">Panel's TimeZone Region</param>
        /// <param name="timeZoneDst"> Panel's Daylight Savings Time calendar</param>
        /// <returns></returns>
        internal static TimeZoneData GetTimeZone(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum region, DaylightSavingsTimeCalendars timeZoneDst)
        {
            // Unlike the offset overload, this one returns null instead of throwing when nothing
            // matches, and it searches the collection rather than ListOfTimeZones. GetTimeZoneData
            // lets a region fall back to its no-DST row. Hawaii with Europe returns "-10:00,
            // Hawaii [No DST]". Greenland with None returns null, because Greenland's only row
            // uses the Europe calendar.
            return _timeZoneCollection[region, timeZoneDst];
        }

        /// <summary>
        /// This method sets the Panel's UTC offset 
        /// </summary>
        /// <param name="timeZone">TImezoneData object</param>
        /// <returns>UTC offset in minutes</returns>
        internal static Int16 SetTimeZone(TimeZoneData timeZone)
        {
            // TotalMinutes is a double, and the cast keeps only the whole part. Every offset in
            // the table is a whole number of minutes, so Newfoundland gives -210 and Chatham
            // Islands gives 765. The method only computes the value; it stores nothing itself. A
            // null timeZone throws NullReferenceException.
            Int16 offsetInMinutes = (Int16)timeZone.Offset.TotalMinutes;
            return offsetInMinutes;
        }

        /// <summary>
        /// This method sets the Timezone Region of the panel 
        /// </summary>
        /// <param name="timeZone">TImezoneData object</param>
        /// <returns>TimeZone Region</returns>
        internal static US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum SetTimeZoneRegion(TimeZoneData timeZone)
        {
            // The lookup goes by display name through the string indexer, which needs an exact,
            // case-sensitive match. A name not in the table yields TimeZoneRegionEnum.None instead
            // of an exception. Only Name is compared, so two TimeZoneData objects with the same
            // name but different offsets would get the same region.
            US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum timeZoneRegion = _timeZoneCollection[timeZone.Name];
            return timeZoneRegion;
        }

        /// <summary>
        /// This method sets the Panel's Daylight Savings Time calendar 
        /// </summary>
        /// <param name="timeZone">Timezone data object</param>
        /// <returns></returns>
        internal static US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar SetTimeZoneDst(TimeZoneData timeZone)
        {
            // Only the calendar is taken from timeZone. The offset and the region come separately
            // from SetTimeZone and SetTimeZoneRegion.
            return MapDSTToPanel(timeZone.DaylightSavingsTimeCalendar);
        }

        /// <summary>
        /// This method maps Daylight savings time calendar with the LED Panel.
        /// </summary>
        /// <param name="daylightSavingsTimeCalendar">Daylight Savings Time calendar of the panel</param>
        /// <returns></returns>
        internal static DaylightSavingsTimeCalendars MapDSTFromPanel(US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar daylightSavingsTimeCalendar)
        {
            // Starting from None means any panel value not named in the cases below, such as an
            // integer cast to the enum, maps to None instead of throwing.
            DaylightSavingsTimeCalendars dst = DaylightSavingsTimeCalendars.None;
            // Each case maps a panel calendar to the member with the same name. The mapping goes
            // by name, so it does not depend on the two enums sharing numeric values.
            switch (daylightSavingsTimeCalendar)
            {
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Europe:
                    dst = DaylightSavingsTimeCalendars.Europe;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Brazil:
                    dst = DaylightSavingsTimeCalendars.Brazil;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Mexico:
                    dst = DaylightSavingsTimeCalendars.Mexico;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Paraguay:
                    dst = DaylightSavingsTimeCalendars.Paraguay;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Australia:
                    dst = DaylightSavingsTimeCalendars.Australia;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.NewZealand:
                    dst = DaylightSavingsTimeCalendars.NewZealand;
                    break;
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.USA:
                    dst = DaylightSavingsTimeCalendars.USA;
                    break;
                // This case gives the same result as the starting value above, so None maps to
                // None whether or not the case is listed.
                case US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.None:
                    dst = DaylightSavingsTimeCalendars.None;
                    break;
            }
            // For each of the eight named members, MapDSTToPanel(MapDSTFromPanel(x)) returns x,
            // because both switches pair the same names.
            return dst;
        }

        /// <summary>
        /// This method maps Daylight savings time calendar with the LED Panel.
        /// </summary>
        /// <param name="daylightSavingsTimeCalendar">Daylight Savings Time available in the UI</param>
        /// <returns></returns>
        internal static US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar MapDSTToPanel(DaylightSavingsTimeCalendars daylightSavingsTimeCalendar)
        {
            // Same rule as MapDSTFromPanel, in the other direction: any value without a case falls
            // back to the panel's None.
            US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.None;
            switch (daylightSavingsTimeCalendar)
            {
                case DaylightSavingsTimeCalendars.Europe:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Europe;
                    break;
                case DaylightSavingsTimeCalendars.Brazil:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Brazil;
                    break;
                case DaylightSavingsTimeCalendars.Mexico:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Mexico;
                    break;
                case DaylightSavingsTimeCalendars.Paraguay:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Paraguay;
                    break;
                case DaylightSavingsTimeCalendars.Australia:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.Australia;
                    break;
                case DaylightSavingsTimeCalendars.NewZealand:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.NewZealand;
                    break;
                case DaylightSavingsTimeCalendars.USA:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.USA;
                    break;
                case DaylightSavingsTimeCalendars.None:
                    dst = US1BV3Panel.Items.AuxParametersItem.DaylightSavingTimeCalendar.None;
                    break;
            }
            // SetTimeZoneDst goes through this method. A calendar added to
            // DaylightSavingsTimeCalendars without a case here would therefore reach the panel as
            // None.
            return dst;
        
        }

        /// <summary>
        /// This class manages the detail information corresponding to a particular time zone
        /// </summary>
        internal class TimeZoneDetail
        {
           /// <summary>
           /// One table row: the TimeZoneData shown to users and the panel region it is stored as.
           /// Several rows can share a region, such as Hawaii's U.S. DST row and its no-DST row,
           /// and that is what lets GetTimeZoneData choose between them by calendar.
           /// </summary>
           public TimeZoneData TimeZone { get; set; }
           /// <summary>
           /// Region is the key GetTimeZoneData matches on, and the value GetTimeZoneRegion returns
           /// for a row whose TimeZone name matches.
           /// </summary>
           public US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum Region { get; set; }

            /// <summary>
            /// Overloaded constructor for the TimeZoneDetail class
            /// </summary>
            /// <param name="region">Time Zone Region</param>
            /// <param name="timeZone">Time Zone</param>
            public TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum region, TimeZoneData timeZone)
            {
                // Both properties have public setters, so a row can be changed after construction.
                // GetAllTimeZone and GetTimeZoneData hand out this same TimeZone reference.
                this.TimeZone=timeZone;
                this.Region=region;
            }
        }

        /// <summary>
        /// This class is used to get the time zone and time zone region detail combined together 
        /// </summary>
        internal class TimeZoneCollection
        {
            private Dictionary<DaylightSavingsTimeCalendars, string> DSTList { get; set; }

            /// <summary>
            /// This method returns the Time zone region , for the given time zone
            /// </summary>
            /// <param name="timezone">Panel's time zone</param>
            /// <returns>Timezone Region</returns>
            private US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum GetTimeZoneRegion(string timezone)
            {
                // Linear scan in table order, where the first row whose name equals the argument
                // wins. Names are compared with ==, an ordinal, case-sensitive comparison, so
                // "-10:00, hawaii [No DST]" would not match. A null argument matches no row in the
                // table and yields None.
                foreach (TimeZoneDetail timeZone in timeZoneDetails)
                {
                    // The loop returns on the first equal name. Where two rows carry the same
                    // name, as the two Ashgabat, Tashkent rows do, the earlier row's region is the
                    // one returned.
                    if (timeZone.TimeZone.Name == timezone)
                        return timeZone.Region;
                }

                // None is also the not-found result. No row in the table uses the None region, so
                // None from here means the name was not found.
                return US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.None;
            }

            /// <summary>
            /// This method returns the TimezoneData object based on Timezone Region and DST 
            /// </summary>
            /// <param name="region">Panel's Timezone Regio</param>
            /// <param name="daylightSavingsTimeCalender">Panel's DST</param>
            /// <returns></returns>
            private TimeZoneData GetTimeZoneData(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum region, DaylightSavingsTimeCalendars daylightSavingsTimeCalender)
            {
                // Rows are scanned in table order, and only rows of the requested region are
                // considered. The first such row is returned if its calendar equals the request or
                // if it has no DST; otherwise the scan moves on. For PacificTimeUSCanada with USA,
                // the U.S. DST row comes first and is returned. With None, that row is skipped and
                // the following no-DST row is returned.
                foreach (TimeZoneDetail timeZone in timeZoneDetails)
                {
                    // The region test comes first, so a row of another region is never accepted,
                    // even when its calendar matches.
                    if (region == timeZone.Region)
                    {
                        // A no-DST row is accepted for any requested calendar, so its position
                        // matters. In each region that has two rows, the DST row is listed first,
                        // and a request for that calendar finds it before the fallback. A no-DST
                        // row listed first would answer every request for its region.
                        if (timeZone.TimeZone.DaylightSavingsTimeCalendar == daylightSavingsTimeCalender)
                            return timeZone.TimeZone;
                        else if (timeZone.TimeZone.DaylightSavingsTimeCalendar == DaylightSavingsTimeCalendars.None)
                            return timeZone.TimeZone;
                    }
                }
                // Reached when no row has the region, or when every row of the region carries a
                // DST calendar other than the one requested. An example is Adelaide with None,
                // whose only row uses the Australia calendar.
                return null;
            }

            /// <summary>
            /// This method gives the list of all possible time zone data
            /// </summary>
            /// <returns>List of Time zone data</returns>
            private List<TimeZoneData> GetAllTimeZone()
            {
                // Copies the row references into a fresh list in table order. The list has the
                // same length as timeZoneDetails and repeats a zone wherever the table does.
                var timezones = new List<TimeZoneData>();
                foreach (TimeZoneDetail timeZoneDetail in timeZoneDetails)
                {
                    timezones.Add(timeZoneDetail.TimeZone);
                }
                return timezones;

            }

            /// <summary>
            /// This method gives the list of all timezone with given UTC offset.
            /// </summary>
            /// <param name="offset">UTC offset</param>
            /// <returns>list of TimeZone data</returns>
            private List<TimeZoneData> GetTimeZonesByUTC(TimeSpan offset)
            {
                var timezones = new List<TimeZoneData>();
                // Offsets are compared as TotalMinutes doubles, so any TimeSpan equal to a whole
                // number of minutes matches, however it was built. An offset of 5 hours 30 minutes
                // returns the Sri Jayawardenepura and Chennai rows, in table order. An offset that
                // matches no row gives an empty list, not null.
                foreach (TimeZoneDetail timeZoneDetail in timeZoneDetails.Where(t => t.TimeZone.Offset.TotalMinutes == offset.TotalMinutes).ToList())
                {
                    timezones.Add(timeZoneDetail.TimeZone);
                }
                return timezones;
            }

            /// <summary>
            /// This list consists of all the possible time zone data and time zone regions combined together
            /// </summary>
            private List<TimeZoneDetail> timeZoneDetails = new List<TimeZoneDetail>();

            /// <summary>
            /// This is Constructor of TimeZoneCollection class
            /// </summary>
            public TimeZoneCollection()
            {
                
                    // Row order is part of the behaviour. GetTimeZone by offset takes the first
                    // row that matches offset and calendar, and GetTimeZoneData takes the first
                    // acceptable row of a region, so moving rows can change lookup results. Each
                    // offset is the middle TimeSpan argument, in minutes, and the name repeats it
                    // as text. Nothing checks that the two agree, so edit both together. This row,
                    // at -720 minutes, is the lowest offset in the table.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.InternationalDateLineWest, new TimeZoneData("-12:00, International Date Line West [No DST]", new TimeSpan(0, -720, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CoordinatedUniversalTimeMinus11, new TimeZoneData("-11:00, Coordinated Universal Time-11 [No DST]", new TimeSpan(0, -660, 0), DaylightSavingsTimeCalendars.None)));
                    // Hawaii has two rows, and the U.S. DST row comes before the no-DST row.
                    // GetTimeZoneData therefore returns the DST row for a USA request and falls
                    // back to the no-DST row for any other calendar.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Hawaii, new TimeZoneData("-10:00, Hawaii [U.S. DST]", new TimeSpan(0, -600, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Hawaii, new TimeZoneData("-10:00, Hawaii [No DST]", new TimeSpan(0, -600, 0), DaylightSavingsTimeCalendars.None)));
                    // The Aleutian rows share Hawaii's -600 offset and calendars.
                    // GetTimeZone(-600, USA) and GetTimeZone(-600, None) stop at the Hawaii rows
                    // above and never return these, which stay reachable by region or by name.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MalakalIslandAleutians, new TimeZoneData("-10:00, Aleutian [U.S. DST]", new TimeSpan(0, -600, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MalakalIslandAleutians, new TimeZoneData("-10:00, Aleutian [No DST]", new TimeSpan(0, -600, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MarquesasIslands, new TimeZoneData("-09:30, Marquesas Islands [No DST]", new TimeSpan(0, -570, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Minus0900, new TimeZoneData("-09:00, Coordinated Universal Time-09 [No DST]", new TimeSpan(0, -540, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Alaska, new TimeZoneData("-09:00, Alaska [U.S. DST]", new TimeSpan(0, -540, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Alaska, new TimeZoneData("-09:00, Alaska [No DST]", new TimeSpan(0, -540, 0), DaylightSavingsTimeCalendars.None)));
                    // Four rows share -480 minutes (-08:00). An offset lookup with USA returns the
                    // Pacific U.S. DST row below, and one with None returns the Pacific no-DST
                    // row, not the Coordinated Universal Time-08 row.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BajaCaliforniaNorthWest, new TimeZoneData("-08:00, Baja California [Mexico DST]", new TimeSpan(0, -480, 0), DaylightSavingsTimeCalendars.Mexico)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PacificTimeUSCanada, new TimeZoneData("-08:00, Pacific Time (US & Canada) [U.S. DST]", new TimeSpan(0, -480, 0), DaylightSavingsTimeCalendars.USA)));
                    // This row's name carries only the offset and the DST tag, with no place name.
                    // SetTimeZoneRegion still maps it to PacificTimeUSCanada, because the name
                    // matches this exact string.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PacificTimeUSCanada, new TimeZoneData("-08:00, [No DST]", new TimeSpan(0, -480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Minus0800, new TimeZoneData("-08:00, Coordinated Universal Time-08 [No DST]", new TimeSpan(0, -480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MountainTimeUSCanada, new TimeZoneData("-07:00, Mountain Time (US & Canada) [U.S. DST]", new TimeSpan(0, -420, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.ChihuahuaLaPazMazatlan, new TimeZoneData("-07:00, Chihuahua, La Paz, Mazatlan [Mexico DST]", new TimeSpan(0, -420, 0), DaylightSavingsTimeCalendars.Mexico)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.ArizonaSonoraMexico, new TimeZoneData("-07:00, Arizona, Sonora [No DST]", new TimeSpan(0, -420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Saskatchewan, new TimeZoneData("-06:00, Saskatchewan [No DST]", new TimeSpan(0, -360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.GuadalajaraMexicoCityMonterry, new TimeZoneData("-06:00, Guadalajara, Mexico City, Monterrey [Mexico DST]", new TimeSpan(0, -360, 0), DaylightSavingsTimeCalendars.Mexico)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.EasterIslandChile, new TimeZoneData("-06:00, Easter Island [No DST]", new TimeSpan(0, -360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CentralTimeUSCanada, new TimeZoneData("-06:00, Central Time (US & Canada) [U.S. DST]", new TimeSpan(0, -360, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CentralAmerica, new TimeZoneData("-06:00, Central America [No DST]", new TimeSpan(0, -360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.TurksAndCaicosIslands, new TimeZoneData("-05:00, Turks\u00A0and\u00A0Caicos\u00A0[No\u00A0DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.IndianaEast, new TimeZoneData("-05:00, Indiana (East) [No DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Havana, new TimeZoneData("-05:00, Havana [No DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Haiti, new TimeZoneData("-05:00, Haiti [No DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.EasternTimeUSCanada, new TimeZoneData("-05:00, Eastern Time (US & Canada) [U.S. DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Chetumal, new TimeZoneData("-05:00, Chetumal [No DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BogotaLimaQuitoRioBranco, new TimeZoneData("-05:00, Bogota, Lima, Quito, Rio Branco [No DST]", new TimeSpan(0, -300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.SantiagoPatagoniaChile, new TimeZoneData("-04:00, Santiago [No DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CaraccasLaPazManausSanJuan, new TimeZoneData("-04:00, Georgetown, La Paz, Manaus, San Juan [No DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CuiabaMatoGrossoBrazil, new TimeZoneData("-04:00, Cuiaba [Brazil DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.Brazil)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.VenezuelaCaracas, new TimeZoneData("-04:00, Caracas [No DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AtlanticTimeCanada, new TimeZoneData("-04:00, Atlantic Time (Canada) [U.S. DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PasoBravoChaco, new TimeZoneData("-04:00, Asuncion, [Paraguay DST]", new TimeSpan(0, -240, 0), DaylightSavingsTimeCalendars.Paraguay)));
                    // Newfoundland's -210 minutes is -03:30, one of the offsets that is not a
                    // whole hour; SetTimeZone returns it as -210.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.NewfoundlandCanada, new TimeZoneData("-03:30, Newfoundland [U.S. DST]", new TimeSpan(0, -210, 0), DaylightSavingsTimeCalendars.USA)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Bahia, new TimeZoneData("-03:00, Salvador [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.St_PierreMiquelon, new TimeZoneData("-03:00, Saint Pierre and Miquelon [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PuntaArenaChile, new TimeZoneData("-03:00, Punta Arenas [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MontevideoUruguay, new TimeZoneData("-03:00, Montevideo [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    // Greenland's only row uses the Europe calendar. GetTimeZone(Greenland, None)
                    // finds no acceptable row and returns null, while GetTimeZone(-180, Europe)
                    // returns this row, the only -180 row with that calendar.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Greenland, new TimeZoneData("-03:00, Greenland, [Europe DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BuenosAires, new TimeZoneData("-03:00, City of Buenos Aires [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Cayenne, new TimeZoneData("-03:00, Cayenne, Fortaleza [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BrasiliaBrazil, new TimeZoneData("-03:00, Brasilia [Brazil DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.Brazil)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Araguaina, new TimeZoneData("-03:00, Araguaina [No DST]", new TimeSpan(0, -180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MidAtlanticOld, new TimeZoneData("-02:00, Mid-Atlantic - Old [No DST]", new TimeSpan(0, -120, 0), DaylightSavingsTimeCalendars.None)));
                    // Minus0200 has a Europe row followed by a no-DST row, in the same DST-first
                    // order as the Hawaii pair, so a region request for any calendar other than
                    // Europe falls back to the second row.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Minus0200, new TimeZoneData("-02:00, Coordinated Universal Time-02 [Europe DST]", new TimeSpan(0, -120, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Minus0200, new TimeZoneData("-02:00, Coordinated Universal Time-02 [No DST]", new TimeSpan(0, -120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Azores, new TimeZoneData("-01:00, Azores [Europe DST]", new TimeSpan(0, -60, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CaboVerdeIs, new TimeZoneData("-01:00, Cabo Verde Is. [No DST]", new TimeSpan(0, -60, 0), DaylightSavingsTimeCalendars.None)));
                    // Several rows share offset 0. GetTimeZone(0, Europe) stops at this Dublin,
                    // London row before Casablanca, and GetTimeZone(0, None) returns the
                    // Coordinated Universal Time row two lines down.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.DublinLondon, new TimeZoneData("-00:00, Dublin, London [Europe DST]", new TimeSpan(0, 0, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CasablancaMarrakech, new TimeZoneData("-00:00, Casablanca [Europe DST]", new TimeSpan(0, 0, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CoordinatedUniversalTime, new TimeZoneData("-00:00, Coordinated Universal Time [No DST]", new TimeSpan(0, 0, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MonroviaIsleOfMan, new TimeZoneData("-00:00, Monrovia, Reykjavik [No DST]", new TimeSpan(0, 0, 0), DaylightSavingsTimeCalendars.None)));
                    // At +60, an offset lookup with None returns this Sao Tome row, the first
                    // no-DST row. With Europe it returns the Belgrade row, ahead of the Amsterdam
                    // row.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.SaoTome, new TimeZoneData("+01:00, Sao Tome [No DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.SarajevoWarsaw, new TimeZoneData("+01:00, Sarajevo, Skopje, Warsaw, Zagreb [No DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BrusselsCopenhagen, new TimeZoneData("+01:00, Brussels, Copenhagen, Madrid, Paris [No DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BelgradePregue, new TimeZoneData("+01:00, Belgrade, Bratislava, Budapest, Ljubljana, Prague [Europe DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AmsterdamRome, new TimeZoneData("+01:00, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna [Europe DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.WestCentral, new TimeZoneData("+01:00, West Central Africa [No DST]", new TimeSpan(0, 60, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Windhoek, new TimeZoneData("+02:00, Windhoek [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Tripoli, new TimeZoneData("+02:00, Tripoli [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Khartoum, new TimeZoneData("+02:00, Khartoum [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Kaliningrad, new TimeZoneData("+02:00, Kaliningrad [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Jerusalem, new TimeZoneData("+02:00, Jerusalem [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.HarareLusaka, new TimeZoneData("+02:00, Harare, Pretoria [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Gaza, new TimeZoneData("+02:00, Gaza, Hebron [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Damascus, new TimeZoneData("+02:00, Damascus [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Chisinau, new TimeZoneData("+02:00, Chisinau [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Cairo, new TimeZoneData("+02:00, Cairo [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Beirut, new TimeZoneData("+02:00, Beirut [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AthensBucharest, new TimeZoneData("+02:00, Athens, Bucharest [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Amman, new TimeZoneData("+02:00, Amman [No DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.None)));
                    // This is the only +120 row with a DST calendar, so GetTimeZone(120, Europe)
                    // returns it. GetTimeZone(120, None) returns the Windhoek row at the top of
                    // this group.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.HelsinkiChisinau, new TimeZoneData("+02:00, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius [Europe DST]", new TimeSpan(0, 120, 0), DaylightSavingsTimeCalendars.Europe)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Baghdad, new TimeZoneData("+03:00, Baghdad [No DST]", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Istanbul, new TimeZoneData("+03:00, Istanbul [No DST]", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Minsk, new TimeZoneData("+03:00, Minsk [No DST]", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    // This name has no bracketed DST tag, but its calendar is None. Lookups never
                    // read the tag from the name, so it matches as any no-DST row does.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.MoscowStPetersburgVolgograd, new TimeZoneData("+03:00, Moscow, St. Petersburg, Volgograd", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Nairobi, new TimeZoneData("+03:00, Nairobi [No DST]", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.KuwaitRiyadh, new TimeZoneData("+03:00, Kuwait, Riyadh [No DST]", new TimeSpan(0, 180, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Tehran, new TimeZoneData("+03:30, Tehran [No DST]", new TimeSpan(0, 210, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Yerevan, new TimeZoneData("+04:00, Yerevan [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Tbilisi, new TimeZoneData("+04:00, Tbilisi [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Saratov, new TimeZoneData("+04:00, Saratov [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PortLouisMauritiusProvidenceIslands, new TimeZoneData("+04:00, Port Louis [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.IzevskSamara, new TimeZoneData("+04:00, Izhevsk, Samara [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Baku, new TimeZoneData("+04:00, Baku [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AstrakhanUlyanovsk, new TimeZoneData("+04:00, Astrakhan, Ulyanovsk [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AbuDhabiMuscat, new TimeZoneData("+04:00, Abu Dhabi, Muscat [No DST]", new TimeSpan(0, 240, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Kabul, new TimeZoneData("+04:30, Kabul [No DST]", new TimeSpan(0, 270, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AshgabatTashkent, new TimeZoneData("+05:00, Ashgabat, Tashkent [No DST]", new TimeSpan(0, 300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.IslamabadKarachi, new TimeZoneData("+05:00, Islamabad, Karachi [No DST]", new TimeSpan(0, 300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Ekaterinburg, new TimeZoneData("+05:00, Ekaterinburg [No DST]", new TimeSpan(0, 300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AshgabatTashkent, new TimeZoneData("+05:00, Ashgabat, Tashkent [No DST]", new TimeSpan(0, 300, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.SriJayawardenapura, new TimeZoneData("+05:30, Sri Jayawardenepura [No DST]", new TimeSpan(0, 330, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.ChennaiKolkataMumaiNewDehli, new TimeZoneData("+05:30, Chennai, Kolkata, Mumbai, New Delhi [No DST]", new TimeSpan(0, 330, 0), DaylightSavingsTimeCalendars.None)));
                    // Kathmandu's 345 minutes is +05:45. Like Eucla at 525 and Chatham Islands at
                    // 765, it is a quarter-hour offset that is still a whole number of minutes, so
                    // the Int16 cast in SetTimeZone keeps it exactly.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Kathmandu, new TimeZoneData("+05:45, Kathmandu [No DST]", new TimeSpan(0, 345, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Omsk, new TimeZoneData("+06:00, Omsk [No DST]", new TimeSpan(0, 360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Astana, new TimeZoneData("+06:00, Astana [No DST]", new TimeSpan(0, 360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Dhaka, new TimeZoneData("+06:00, Dhaka [No DST]", new TimeSpan(0, 360, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.YangonRangoon, new TimeZoneData("+06:30, Yangon (Rangoon) [No DST]", new TimeSpan(0, 390, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BangkokHanoiJakarta, new TimeZoneData("+07:00, Bangkok, Hanoi, Jakarta [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BarnaulGornoAltaisk, new TimeZoneData("+07:00, Barnaul, Gorno-Altaysk [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Hovd, new TimeZoneData("+07:00, Hovd [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Krasnoyarsk, new TimeZoneData("+07:00, Krasnoyarsk [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Novosibirk, new TimeZoneData("+07:00, Novosibirsk [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Tomsk, new TimeZoneData("+07:00, Tomsk [No DST]", new TimeSpan(0, 420, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.BeijingChongqingHongkongUrumchi, new TimeZoneData("+08:00, Beijing, Chongqing, Hong Kong, Urumqi [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Irkutsk, new TimeZoneData("+08:00, Irkutsk [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.KualalumpurSingapore, new TimeZoneData("+08:00, Kuala Lumpur, Singapore [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Perth, new TimeZoneData("+08:00, Perth [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Taipei, new TimeZoneData("+08:00, Taipei [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Ulaanbaatar, new TimeZoneData("+08:00, Ulaanbaatar [No DST]", new TimeSpan(0, 480, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Pyongyang, new TimeZoneData("+08:30, Pyongyang [No DST]", new TimeSpan(0, 510, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Eucla, new TimeZoneData("+08:45, Eucla [No DST]", new TimeSpan(0, 525, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Chita, new TimeZoneData("+09:00, Chita [No DST]", new TimeSpan(0, 540, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.OsakaSapporoTokyo, new TimeZoneData("+09:00, Osaka, Sapporo, Tokyo [No DST]", new TimeSpan(0, 540, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Seoul, new TimeZoneData("+09:00, Seoul [No DST]", new TimeSpan(0, 540, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Yakutz96, new TimeZoneData("+09:00, Yakutsk [No DST]", new TimeSpan(0, 540, 0), DaylightSavingsTimeCalendars.None)));
                    // Adelaide's region has only this Australia row, so a region lookup with any
                    // other calendar returns null. By offset, 570 with None returns the Darwin row
                    // below.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Adelaide, new TimeZoneData("+09:30, Adelaide [Australia DST]", new TimeSpan(0, 570, 0), DaylightSavingsTimeCalendars.Australia)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Darwin, new TimeZoneData("+09:30, Darwin [No DST]", new TimeSpan(0, 570, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Brisbane, new TimeZoneData("+10:00, Brisbane [No DST]", new TimeSpan(0, 600, 0), DaylightSavingsTimeCalendars.None)));
                    // At +600, this is the only Australia row, so GetTimeZone(600, Australia)
                    // returns it. GetTimeZone(600, None) returns Brisbane, listed first.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CanberraMelbourneSydney, new TimeZoneData("+10:00, Canberra, Melbourne, Sydney [Australia DST]", new TimeSpan(0, 600, 0), DaylightSavingsTimeCalendars.Australia)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.GuamPortMoresbyQueensland, new TimeZoneData("+10:00, Guam, Port Moresby, Queensland [No DST]", new TimeSpan(0, 600, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Hobart, new TimeZoneData("+10:00, Hobart [No DST]", new TimeSpan(0, 600, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Vladivostok, new TimeZoneData("+10:00, Vladivostok [No DST]", new TimeSpan(0, 600, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.LordHoweIsland, new TimeZoneData("+10:30, Lord Howe Island [No DST]", new TimeSpan(0, 630, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.SolomonIs, new TimeZoneData("+11:00, Solomon Is., New Caledonia, Chokurdakh [No DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.None)));
                    // Sakhalin is the only row with the NewZealand calendar, so GetTimeZone by
                    // offset with NewZealand finds a row only at 660 minutes. The Auckland,
                    // Wellington row further down uses None.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Sakhalin, new TimeZoneData("+11:00, Sakhalin [New Zealand DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.NewZealand)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.NorfolkIslands, new TimeZoneData("+11:00, Norfolk Island [No DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Magadan, new TimeZoneData("+11:00, Magadan [No DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Chokurdakh, new TimeZoneData("+11:00, Chokurdakh [No DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Bougainvillle, new TimeZoneData("+11:00, Bougainville Island [No DST]", new TimeSpan(0, 660, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.PetropaulskKamchatskyOld, new TimeZoneData("+12:00, Petropavlovsk-Kamchatsky - Old [No DST]", new TimeSpan(0, 720, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Fiji, new TimeZoneData("+12:00, Fiji [No DST]", new TimeSpan(0, 720, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.CoordinatedUniversalTimePlus12, new TimeZoneData("+12:00, Coordinated Universal Time+12", new TimeSpan(0, 720, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AucklandWellington, new TimeZoneData("+12:00, Auckland, Wellington [No DST]", new TimeSpan(0, 720, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.AnadyrPetropaulskKamchatsky, new TimeZoneData("+12:00, Anadyr, Petropavlovsk-Kamchatsky [No DST]", new TimeSpan(0, 720, 0), DaylightSavingsTimeCalendars.None)));
                    // 765 minutes is +12:45. The table's offsets span -720 to 780, well inside the
                    // Int16 range that SetTimeZone and GetTimeZone use.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.ChathamIslandsChaos, new TimeZoneData("+12:45, Chatham Islands [No DST]", new TimeSpan(0, 765, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Samoa, new TimeZoneData("+13:00, Samoa [No DST]", new TimeSpan(0, 780, 0), DaylightSavingsTimeCalendars.None)));
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.NukualofaTonga, new TimeZoneData("+13:00, Nuku'alofa [No DST]", new TimeSpan(0, 780, 0), DaylightSavingsTimeCalendars.None)));
                    // This last row, at 780 minutes (+13:00), is the highest offset. A row added
                    // after it is reached by first-match lookups only after every row above it.
                    timeZoneDetails.Add(new TimeZoneDetail(US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum.Plus1300, new TimeZoneData("+13:00, Coordinated Universal Time+13 [No DST]", new TimeSpan(0, 780, 0), DaylightSavingsTimeCalendars.None)));
        }

            /// <summary>
            /// This is default index for this class. We can use inner class object's like Indexer. 
            /// e.g, TimeZoneCollection[timeZone.Name] would give the TimeZone Region associated with this time zone name.
            /// </summary>
            /// <param name="timezone">The key value for the Indexer</param>
            /// <returns></returns>
            public US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum this[string timezone]
            {
                // Read-only indexer over GetTimeZoneRegion, used by SetTimeZoneRegion as
                // _timeZoneCollection[timeZone.Name]. It has no setter, so the table cannot be
                // changed through it.
                get
                {
                    return GetTimeZoneRegion(timezone);
                }
            }

            /// <summary>
            /// This is default index for this class. We can use inner class object's like Indexer. 
            /// e.g, TimeZoneCollection[TimeZoneRegionEnum.NewfoundlandCanada,DSTCalendarEnum.USA] would give the TimezoneData Object.
            /// </summary>
            /// <param name="region">The timezone region</param>
            /// <param name="daylightSavingsTimeCalendar">daylight Saving Time calander</param>
            /// <returns></returns>
            public TimeZoneData this[US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum region, DaylightSavingsTimeCalendars daylightSavingsTimeCalendar]
            {
                // Read-only indexer over GetTimeZoneData, used by GetTimeZone(region, dst). Unlike
                // the string indexer, it returns null when nothing matches instead of an enum
                // value.
                get
                {
                    return GetTimeZoneData(region, daylightSavingsTimeCalendar);
                }
            }

            /// <summary>
            /// Wraps a newly built list, so each call makes a full pass over the table and returns
            /// an independent list. The static constructor calls this once, through
            /// GetTimeZoneDataList, to fill ListOfTimeZones.
            /// </summary>
            public ReadOnlyCollection<TimeZoneData> GetTimeZoneDataCollection()
            {
                return new ReadOnlyCollection<TimeZoneData>(GetAllTimeZone());
            }


            /// <summary>
            /// This method gives the list of TimeZone based on the specificied UTC offset
            /// </summary>
            /// <param name="offset">UTC offset</param>
            /// <returns>The list of TimeZoneData</returns>
            public ReadOnlyCollection<TimeZoneData> GetTimeZoneDataByUTC(TimeSpan offset)
            {
                // Same wrapping as GetTimeZoneDataCollection, over the offset-filtered list; an
                // offset with no rows returns an empty read-only collection. Unlike GetTimeZone by
                // offset, it ignores the calendar and returns every match instead of the first.
                return new ReadOnlyCollection<TimeZoneData>(GetTimeZonesByUTC(offset));
            }
        }
    }
}
