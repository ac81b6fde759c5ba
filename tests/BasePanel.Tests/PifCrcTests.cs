using System.Collections.Generic;
using System.Text;
using BasePanel;
using Xunit;

public class PifCrcTests
{
    /// <summary>
    /// One item of one 9-byte packet.
    /// </summary>
    class OneItem : BasePIFItems
    {
        public OneItem()
        {
            RawPIF = Encoding.ASCII.GetBytes("123456789");
            PIFOffsets = new List<PIFItemAttributes> { new PIFItemAttributes(0, 1, 9, 1, 9, 0) };
        }
        public override List<string> FromPIF(bool ignoreException) { return new List<string>(); }
        public override byte[] ToPIF() { return RawPIF; }
        public override void ReDimensionArrayItems(int panelType) { }
        protected override void SetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex, string value) { }
        protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex) { return null; }
    }

    // Each CRC is packed as the panel sends it, high byte first, read as a little-endian Int16.
    [Fact]
    public void ItemAndPacketCrcsOverTheItemBytes()
    {
        var items = new OneItem();

        // CRC-16 polynomial 0x1021, start 0x1D0F: 0xE5CC over "123456789".
        short[] crcs = items.GetPIFCRCs();
        Assert.Equal(unchecked((short)0xCCE5), crcs[0]);
        Assert.Equal(crcs[0], items.PIFOffsets[0].PacketCRCs[0]);

        // CRC-16 reflected polynomial 0xA001, start 0: 0xBB3D over "123456789".
        Assert.Equal((short)0x3DBB, items.GetGv3PIFCRCs()[0]);
    }
}
