using CommonPanel.Helpers;
using Xunit;

namespace PanelConfig.Tests
{
    public class PhysicalAddressHelperTests
    {
        [Fact]
        public void APanelWithoutAddressSplitsToEmptyFields()
        {
            PhysicalAddressHelper.Split(PhysicalAddressHelper.Join("1 Main St", "Springfield", "IL", "62701"));
            PhysicalAddressHelper.Split(null);
            Assert.Equal(new string[] { null, null, null, null },
                new[] { PhysicalAddressHelper.Street, PhysicalAddressHelper.City, PhysicalAddressHelper.State, PhysicalAddressHelper.Zip });
        }
    }
}
