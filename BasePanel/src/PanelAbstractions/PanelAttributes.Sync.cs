/*
 * Holds per-panel limits, the passcode and its length, area names and the selected card-data and
 * wireless formats as settable properties. The defaults are zero limits, an empty passcode,
 * Wiegand 26-bit and no wireless.
 */
using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    public class PanelAttributes
    {
        /// <summary>
        /// Every member has an explicit number, so reordering members does not change their stored
        /// values, and a Description attribute holding its display text.
        /// </summary>
        public enum CardDataTypes
        {
            [Description("Wiegand 26 Bit")]
            Wiegand26 = 0,
            [Description("Wiegand 37 Bit")]
            Wiegand37 = 1,
            [Description("Wiegand 37 with Site Code")]
            Wiegand37WithSiteCode = 2,
        }

        public enum WirelessTypes
        {
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("B810RadionWireless")]
            B810RadionWireless = 1,
            [Description("B820Innovonics")]
            B820InnovonicsWireless = 2,
            /// <summary>
            /// When Description is used for display, GenericWireless shows the keyfob RFID text
            /// rather than its member name.
            /// </summary>
            [Description("Keyfob RFID")]
            GenericWireless = 3,
        }

        private WirelessTypes _wirelessType = WirelessTypes.NotAssigned;
        private int _maxUsers = 0;
        private int _maxAreas = 0;
        private string _passcode = "";
        private int _maxPoints = 0;
        private int _maxPointProfiles = 0;
        private int _passcodeLength = 0;
        private CardDataTypes _cardDataType = CardDataTypes.Wiegand26;

        public WirelessTypes WirelessType { get => _wirelessType; set => _wirelessType = value; }
        public CardDataTypes CardDataType { get => _cardDataType; set => _cardDataType = value; }
        public int MaxUsers { get => _maxUsers; set => _maxUsers = value; }
        /// <summary>
        /// MaxArea, MaxPoint and MaxPointProfile are backed by plural-named fields. AreaNames has
        /// no backing field and stays null until it is assigned.
        /// </summary>
        public int MaxArea { get => _maxAreas; set => _maxAreas = value; }
        public int MaxPoint { get => _maxPoints; set => _maxPoints = value; }
        public int MaxPointProfile { get => _maxPointProfiles; set => _maxPointProfiles = value; }
        public int PasscodeLength { get => _passcodeLength; set => _passcodeLength = value; }
        public string Passcode { get => _passcode; set => _passcode = value; }
        public string[] AreaNames { get; set; }
    }
}
