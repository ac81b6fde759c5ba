/*
 * Defines two encodings with aliases: Ascii7Bit equals Latin1, and Utf8Encoding equals Utf8.
 */
namespace Ixdalin.PanelConfig.Validation
{
    public enum PanelTextEncoding
    {
        Latin1 = 0,
        Utf8 = 1,
        Ascii7Bit = Latin1,
        Utf8Encoding = Utf8,
    }
}
