/*
 * Dial network variants that PhoneDeviceSettings.PstnCompatibility can hold: Usa is 0, Australia 1
 * and NewZealand 2.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum PstnCompatibilities
    {
        Usa,
        Australia,
        NewZealand
    }
}
