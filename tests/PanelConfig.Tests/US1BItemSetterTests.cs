using System.Reflection;
using CommonPanel.PIF.US1B;
using Ixdalin.PanelConfig.Interfaces.Model;
using Xunit;

namespace PanelConfig.Tests
{
    public class US1BItemSetterTests
    {
        [Fact]
        public void APointIndexNameIsWrittenAsItsDescription()
        {
            var panel = new US1BPanel.PanelUS1B((int)BasePanel.Enums.RPSEnums.DBPanelTypes.US1B_5512);
            typeof(US1BItemSetter).GetMethod("PointIndexInfoToPIF", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new US1BItemSetter(),
                new object[] { new[] { new PointIndexDescription { Name = "Perimeter Instant", EntryDelaySeconds = 30 } }, panel });
            Assert.Equal("Perimeter Instant", ((US1BPanel.Items.US1BItems)panel.Items).PointDesc[0].PointDesc);
        }
    }
}
