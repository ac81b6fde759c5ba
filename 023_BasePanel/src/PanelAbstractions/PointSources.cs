using System.Runtime.Serialization;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// EnumMember values give the serialized text for each source, independent of the member name.
    /// </summary>
    public enum PointSources
    {
        [EnumMember(Value="Unassigned")]
        Unassigned = 0,
        [EnumMember(Value = "Zonex")]
        Zonex = 1,
        [EnumMember(Value = "OctoInput")]
        OctoInput = 2,
        [EnumMember(Value = "Wireless")]
        Wireless = 3,
        [EnumMember(Value = "Onboard")]
        Onboard = 4,
        [EnumMember(Value = "IPCamera")]
        IPCamera = 5,
        [EnumMember(Value = "Output")]
        Output = 6,
        [EnumMember(Value = "Keypad")]
        Keypad = 7,
        [EnumMember(Value = "Popex")]
        Popex = 8,
        [EnumMember(Value = "Door")]
        Door = 9,
        /// <summary>
        /// Unknown is set apart at 99 so new sources can be added after Door without colliding.
        /// </summary>
        [EnumMember(Value="Unknown")]
        Unknown = 99
    }
}
