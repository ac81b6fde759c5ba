using System.Linq;
using System.Reflection;
using CommonPanel.Helpers;
using Xunit;
using Region = US1BV3Panel.Items.PanelItem.TimeZoneRegionEnum;

namespace PanelConfig.Tests
{
    public class TimeZoneHelperTests
    {
        [Fact]
        public void LordHoweIslandIsSavedWithItsOwnRegion()
        {
            var lordHowe = TimeZoneHelper.ListOfTimeZones.Single(t => t.Name.Contains("Lord Howe"));
            var region = typeof(TimeZoneHelper).GetMethod("SetTimeZoneRegion", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { lordHowe });
            Assert.Equal(Region.LordHoweIsland, region);
        }
    }
}
