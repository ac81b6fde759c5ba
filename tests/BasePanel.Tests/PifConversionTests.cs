using BasePanel.PIF;
using BasePanel.Utils;
using Xunit;

public class PifConversionTests
{
    // An item property set from text: converted to the property's type, checked against its
    // range rule, and read back as text.
    [Fact]
    public void InRangeValueConvertsBothWaysAndOutOfRangeIsRefused()
    {
        byte value = PIFStringConverter.FromString("200", (byte)0);
        Assert.Equal((byte)200, value);
        Assert.True(PIFValidator.Validate("Rg{[0-240]}", value));
        Assert.Equal("200", PIFStringConverter.ToString(value));

        Assert.False(PIFValidator.Validate("Rg{[0-240]}", PIFStringConverter.FromString("250", (byte)0)));
        // Text that is no byte converts to 0, as the converter says.
        Assert.Equal((byte)0, PIFStringConverter.FromString("300", (byte)0));
    }

    [Fact]
    public void ArraysAndFlagsRoundTrip()
    {
        int[] numbers = PIFStringConverter.FromString("5 x 7", new int[4]);
        Assert.Equal(new[] { 5, 0, 7, 0 }, numbers);
        Assert.Equal("5 0 7 0", PIFStringConverter.ToString(numbers));
        Assert.True(PIFStringConverter.FromString("Yes", false));
        Assert.Equal("false", PIFStringConverter.ToString(false));
    }

    // An odd digit count keeps its last digit both ways, and a text longer than its field stays
    // inside the field.
    [Fact]
    public void OddNibbleArrayRoundTripsAndLongTextStaysInItsField()
    {
        byte[] image = { 0, 0, 0xAA, 0xBB };
        var assembler = new PIFAssembler(image);
        assembler.ToPIF(0, 255, 12, PIFTypes.NibblesToIntArray, new[] { 1, 2, 3 });
        Assert.Equal(new byte[] { 0x12, 0x30 }, new[] { image[0], image[1] });
        Assert.Equal(new[] { 1, 2, 3 }, (int[])assembler.FromPIF(0, 255, 12, PIFTypes.NibblesToIntArray));
        assembler.ToPIF(0, 255, 8, PIFTypes.NibblesToIntArray, new[] { 7, 4 });
        Assert.Equal(new[] { 7 }, (int[])assembler.FromPIF(0, 255, 4, PIFTypes.NibblesToIntArray));

        assembler.ToPIF(0, 255, 24, PIFTypes.NullPaddedString, "ABCD");
        Assert.Equal(new byte[] { (byte)'A', (byte)'B', (byte)'C', 0xBB }, image);
    }

    // Setting and clearing a bit change the caller's byte.
    [Fact]
    public void SetBitChangesTheCallersByte()
    {
        byte flags = 0x01;
        new PIFTools().SetBit(ref flags, 0x04, true);
        Assert.Equal((byte)0x05, flags);
        new PIFTools().SetBit(ref flags, 0x01, false);
        Assert.Equal((byte)0x04, flags);
    }
}
