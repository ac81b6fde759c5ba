using System.Collections.Generic;
using System.ComponentModel;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Stores the variations of panel type by 'Ixdalin Connection Series' Panel 
    /// </summary>
    public class PanelAttributes
    {
        private WirelessTypes _wirelessType = WirelessTypes.NotAssigned;
        private int _maxUsers;
        private int _maxAreas;
        private int _maxPoints;
        private int _maxPointProfiles;
        private int _passcodeLength;
        /// <summary>
        /// Passcode starts empty rather than null.
        /// </summary>
        private string _passcode = "";
        /// <summary>
        /// RemovePoints starts as an empty list, but its setter accepts null.
        /// </summary>
        private List<int> _removePoints = new List<int>();
        private CardDataTypes _cardDataType;

        public WirelessTypes WirelessType { get { return _wirelessType; } set { _wirelessType = value; } }
        public CardDataTypes CardDataType { get { return _cardDataType; } set { _cardDataType = value; } }


        public int MaxUsers
        {
            get { return _maxUsers; }
            set { _maxUsers = value; }
        }

        /// <summary>
        /// Singular names over the plural backing fields for areas, points and profiles.
        /// </summary>
        public int MaxArea
        {
            get { return _maxAreas; }
            set { _maxAreas = value; }
        }

        public int MaxPoint
        {
            get { return _maxPoints; }
            set { _maxPoints = value; }
        }

        public int MaxPointProfile
        {
            get { return _maxPointProfiles; }
            set { _maxPointProfiles = value; }
        }

        public List<int> RemovePoints
        {
            get { return _removePoints; }
            set { _removePoints = value; }
        }
        public int PasscodeLength
        {
            get { return _passcodeLength; }
            set { _passcodeLength = value; }
        }


        /// <summary>
        /// Get the connected panel's recognized passcode
        /// </summary>
        public string Passcode
        {
            get { return _passcode; }
            set { _passcode = value; }
        }


        public string[] AreaNames { get; set; }

        //Setting in APS as BUDPanel
        public enum CardDataTypes
        {
            [Description("Wiegand 26 Bit")]
            Wiegand26 = 0,

            [Description("Wiegand 37 Bit")]
            Wiegand37 = 1,

            [Description("Wiegand 37 with Site Code")]
            Wiegand37WithSiteCode = 2,

            // Names the panel classes and the scheduler use for the same formats (site code up to
            // 255; none; up to 65535).
            _13BitCardDataType = Wiegand26, Wiegand_26_Standard = Wiegand26, StandardType = Wiegand26, None = Wiegand26, FC_AC_Card26BitWiegand = Wiegand26,
            _16BitCardDataType = Wiegand37, Wiegand_56_Continental_56BIT = Wiegand37, Wiegand = Wiegand37, AC_Card37BitHid = Wiegand37,
            _26BitIndCardDataType = Wiegand37WithSiteCode, Fidelity = Wiegand37WithSiteCode, FC_AC_Card37BitWiegand = Wiegand37WithSiteCode,
            // The same, as the user management and panel configuration code name them.
            Wiegand_37 = Wiegand37, Wiegand37Bit = Wiegand37, Wiegand37Pure = Wiegand37,
            Wiegand37BitSitecode = Wiegand37WithSiteCode, WiegandWithSiteCode = Wiegand37WithSiteCode,

            // Formats the user management code tells apart; no panel family here reports them.
            Wiegand_35 = 3, iStar_54_bit = 4, iStar_10_byte_card = 5, TEN_AND_A_HALF_CHAR_RANGE = 6, TWELVE_CHAR_RANGE = 7,

            // The GV3 panels' engineering card format (a 16-bit access code), told apart from the standard 26-bit one.
            EngineeringType = 8


        }
        //Setting in APS as Panel_Type
        public enum WirelessTypes
        {
            [Description("NotAssigned")]
            NotAssigned = 0,

            [Description("B810RadionWireless")]
            B810RadionWireless = 1,

            [Description("B820Innovonics")]
            B820InnovonicsWireless = 2,

            //Keyfob_Config
            [Description("Keyfob RFID")]
            GenericWireless = 3,

            // Names the panel classes use for the same types.
            NotAvailable = NotAssigned, Unknown = NotAssigned, Keyfob = GenericWireless, KeyFob = GenericWireless,
            WirelessNotSupported = NotAssigned, Radion = B810RadionWireless, RadionB810 = B810RadionWireless, Radionics = B810RadionWireless,
            Inovonics = B820InnovonicsWireless, InovonicsJFlex = B820InnovonicsWireless, UlteConscious = B820InnovonicsWireless,
            Generic = GenericWireless, GenericKeyFob = GenericWireless,

            // A receiver the user management code tells apart; no panel family here reports it.
            InovonicsEchoStar = 4
        }
    }
}
