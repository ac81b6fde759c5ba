/*
 * Lists where a point's input comes from; members 0 to 9 and 99 carry EnumMember names for
 * serialization by name, while sources 10 to 16 carry none.
 */
using System.Runtime.Serialization;

namespace BasePanel.PanelAbstractions
{
    public enum PointSources
    {
        /// <summary>
        /// Unassigned is 0, so a default PointSources reads as Unassigned.
        /// </summary>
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
        /// Unknown is 99, which leaves 10 to 16 free for the sources declared after it.
        /// </summary>
        [EnumMember(Value="Unknown")]
        Unknown = 99,

        // Names the panel configuration code uses.
        On_Board = Onboard, ePointSource_RegularPoint = Onboard,
        // Sources it tells apart that no panel family here reports.
        Stax_Bus = 10, RPS = 11, WebAdaptor = 12, Virtual = 13, DCP = 14, Redundant_DCP = 15, ePointSource_ExpCanBus = 16
    }
}
