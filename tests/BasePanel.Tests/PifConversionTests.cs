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
}
