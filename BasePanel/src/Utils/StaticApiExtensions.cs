using BasePanel.PIF;
using BasePanel.Utils;

/// <summary>
/// Instance-style calls of the static PIF helpers (validator.Validate, converter.ToString,
/// converter.FromString, checksum.Calculate ...), which the item classes use beside the static
/// calls. Declared in the global namespace so every caller sees them.
/// </summary>
public static class StaticApiExtensions
{
    public static bool Validate(this PIFValidator validator, string strData, object value) { return PIFValidator.Validate(strData, value); }

    public static string ToString(this PIFStringConverter converter, object value) { return PIFStringConverter.ToString(value); }

    public static T FromString<T>(this PIFStringConverter converter, string value, T targetAttributes) { return PIFStringConverter.FromString(value, targetAttributes); }

    public static T FromString<T>(this string value, T targetAttributes) { return PIFStringConverter.FromString(value, targetAttributes); }

    public static byte Calculate(this CheckSumCalculator calculator, byte[] message) { return CheckSumCalculator.Calculate(message); }

    public static bool PanelChecksumIsValid(this CheckSumCalculator calculator, byte[] data, byte checksum) { return CheckSumCalculator.PanelChecksumIsValid(data, checksum); }

    public static string AddCheckSumToString(this CheckSumCalculator calculator, string inBound) { return CheckSumCalculator.AddCheckSumToString(inBound); }

    public static bool ValidCheckSumFromString(this CheckSumCalculator calculator, string outBound) { return CheckSumCalculator.ValidCheckSumFromString(outBound); }
}
