/*
 * Offers a fixed list of two time zones through ITimeZoneDataProvider, built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;

namespace Ixdalin.PanelConfig.Providers
{
    public class MockTimeZoneDataProvider : ITimeZoneDataProvider
    {
        private readonly List<TimeZoneData> _timeZoneList = new List<TimeZoneData>();

        public MockTimeZoneDataProvider()
        {
            // Offsets are given in minutes: -720 is twelve hours behind UTC and -300 is five hours
            // behind, matching the labels.
            _timeZoneList.Add(new TimeZoneData("(UTC-12:00) International Date Line West", TimeSpan.FromMinutes(-720.0), DaylightSavingsTimeCalendars.None));
            _timeZoneList.Add(new TimeZoneData("(UTC-05:00) Eastern Time (US & Canada)", TimeSpan.FromMinutes(-300.0), DaylightSavingsTimeCalendars.MarchToNovNAmerica));
        }

        public ReadOnlyCollection<TimeZoneData> GetTimeZoneDataList()
        {
            // Wraps the private list in a new read-only view on each call, so callers cannot add
            // or remove entries through it.
            return new ReadOnlyCollection<TimeZoneData>(_timeZoneList);
        }
    }
}
