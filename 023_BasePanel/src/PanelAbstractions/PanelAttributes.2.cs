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
            Wiegand37WithSiteCode = 2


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
            GenericWireless = 3
        }
    }
}
