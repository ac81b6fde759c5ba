/*
 * Returns the time zone list as a ReadOnlyCollection, so callers cannot add or remove entries
 * through it.
 */
using System.Collections.ObjectModel;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface ITimeZoneDataProvider
    {
        ReadOnlyCollection<TimeZoneData> GetTimeZoneDataList();
    }
}
