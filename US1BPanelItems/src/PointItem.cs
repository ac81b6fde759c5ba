/*
 * Holds the settings of one point as typed fields, each paired with a dirty flag, and exposes them
 * by name for text-based reads and writes. XPathGetter and XPathSetter lowercase the requested
 * name and route it to the matching property through the inherited converter, so a write by name
 * passes through the same setter as a direct write. The setters for the area number, point index
 * code and both text fields validate first, log any rejection, and throw a ValidationException
 * unless IgnoreLoadException is set. Each setter marks its Changed flag only when LoadingFromPIF
 * is false, so values stored while loading do not count as edits.
 */
using System;
using System.Linq;
using System.ComponentModel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace US1BPanel.Items
{
    public class PointItem : BaseSubItem
    {
        #region <<--- member vars --->>
        /// <summary>
        /// The AreaNum setter enforces the range 0-31 only when IgnoreLoadException is false;
        /// otherwise any byte can end up here.
        /// </summary>
        private byte m_AreaNum;
        /// <summary>
        /// Stored as a byte. The first nine values carry Description text for display, while the
        /// names after Popex carry none.
        /// </summary>
        public enum PointSourceEnum : byte
        {
            [Description("Unassigned")]
            Unassigned = 0,

            [Description("Zonex")]
            Zonex = 1,

            [Description("OctoInput")]
            OctoInput = 2,

            [Description("RF")]
            RF = 3,

            [Description("Onboard")]
            Onboard = 4,

            [Description("Access")]
            Access = 5,

            [Description("Output")]
            Output = 6,

            [Description("Keypad")]
            Keypad = 7,

            [Description("Popex")]
            Popex = 8,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            OnboardPoint = Onboard,
            /// <summary>
            /// RFModule shares the value 3 with RF, so both names parse to the same setting and a
            /// stored 3 cannot tell them apart.
            /// </summary>
            RFModule = RF,
            /// <summary>
            /// EwayModule and the ePanel names other than ePanel_ONBOARD take the new values 9 to
            /// 12, continuing after Popex = 8.
            /// </summary>
            EwayModule = 9,
            /// <summary>
            /// This is a third name for 4, alongside Onboard and OnboardPoint; when an enum value
            /// has several names, .NET does not define which one turning it back into text returns.
            /// </summary>
            ePanel_ONBOARD = Onboard,
            ePanel_DCTADAPTERS = 10,
            ePanel_SMRTADPTRS = 11,
            ePanel_PANELEXAPTG = 12,

        }

        /// <summary>
        /// A new item starts at Unassigned (0), since the constructor never assigns it.
        /// </summary>
        private PointItem.PointSourceEnum m_PointSource;
        private byte m_PointIndexCode;
        /// <summary>
        /// Unlike the byte fields, this is an int, and its setter applies no range check, so
        /// negative values are kept too.
        /// </summary>
        private int m_RfidPoint;
        private bool m_RFIDAutoLearnedTrueFalse;
        /// <summary>
        /// The four input flags are independent; each has its own Changed flag and its own case in
        /// both XPath switches.
        /// </summary>
        private bool m_WirelessTransmitterInput1;
        private bool m_WirelessTransmitterInput2;
        private bool m_WirelessTransmitterInput3;
        private bool m_WirelessTransmitterInput4;
        private byte m_DebounceCount;
        private byte m_PointOutput;
        /// <summary>
        /// A text field is null until assigned. Its setter accepts up to 32 characters, but a blank
        /// string of any length passes the check.
        /// </summary>
        private string m_PointTextFirstLanguage;
        private string m_PointTextSecondLanguage;

        // Dirty bits
        public bool ChangedAreaNum { get; set; }
        /// <summary>
        /// Each Changed flag becomes true on any write made outside loading, even when the new
        /// value equals the old one. It stays true until a caller resets it through its public
        /// setter.
        /// </summary>
        public bool ChangedPointSource { get; set; }
        public bool ChangedPointIndexCode { get; set; }
        public bool ChangedRfidPoint { get; set; }
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }
        public bool ChangedWirelessTransmitterInput1 { get; set; }
        public bool ChangedWirelessTransmitterInput2 { get; set; }
        public bool ChangedWirelessTransmitterInput3 { get; set; }
        public bool ChangedWirelessTransmitterInput4 { get; set; }
        public bool ChangedDebounceCount { get; set; }
        public bool ChangedPointOutput { get; set; }
        public bool ChangedPointTextFirstLanguage { get; set; }
        public bool ChangedPointTextSecondLanguage { get; set; }
        #endregion
        #region <<--- local vars --->>
        /// <summary>
        /// This is the shared log instance; range and length failures are written to it at Info
        /// level before any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion
        #region <<--- PointItem constructor --->>
        /// <summary>
        /// A new item starts with every dirty flag cleared, so nothing counts as changed until a
        /// setter runs outside PIF loading.
        /// </summary>
        public PointItem()
            : base()
        {
            #region <<--- Initiate settings --->>
            // Dirty bits
            ChangedAreaNum = false;
            ChangedPointSource = false;
            ChangedPointIndexCode = false;
            ChangedRfidPoint = false;
            ChangedRFIDAutoLearnedTrueFalse = false;
            ChangedWirelessTransmitterInput1 = false;
            ChangedWirelessTransmitterInput2 = false;
            ChangedWirelessTransmitterInput3 = false;
            ChangedWirelessTransmitterInput4 = false;
            ChangedDebounceCount = false;
            ChangedPointOutput = false;
            ChangedPointTextFirstLanguage = false;
            ChangedPointTextSecondLanguage = false;
            #endregion
        }
        #endregion
        #region <<--- PropertyGetter / PropertySetter --->>
        /// <summary>
        /// Returns the named property as text. An unrecognised name falls through the switch and
        /// yields the empty string rather than an error.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            String str = string.Empty;
            // Lowercasing makes the lookup case-insensitive: "AreaNum" and "AREANUM" both match
            // "areanum". The case labels must therefore stay all lowercase.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areanum":
                    str = converter.ToString(AreaNum);
                    break;

                case "pointsource":
                    str = converter.ToString(PointSource);
                    break;

                case "pointindexcode":
                    str = converter.ToString(PointIndexCode);
                    break;

                case "rfidpoint":
                    str = converter.ToString(RfidPoint);
                    break;

                case "rfidautolearnedtruefalse":
                    str = converter.ToString(RFIDAutoLearnedTrueFalse);
                    break;

                case "wirelesstransmitterinput1":
                    str = converter.ToString(WirelessTransmitterInput1);
                    break;

                case "wirelesstransmitterinput2":
                    str = converter.ToString(WirelessTransmitterInput2);
                    break;

                case "wirelesstransmitterinput3":
                    str = converter.ToString(WirelessTransmitterInput3);
                    break;

                case "wirelesstransmitterinput4":
                    str = converter.ToString(WirelessTransmitterInput4);
                    break;

                case "debouncecount":
                    str = converter.ToString(DebounceCount);
                    break;

                case "pointoutput":
                    str = converter.ToString(PointOutput);
                    break;

                case "pointtextfirstlanguage":
                    str = converter.ToString(PointTextFirstLanguage);
                    break;

                case "pointtextsecondlanguage":
                    str = converter.ToString(PointTextSecondLanguage);
                    break;

            }
            return (str);
        }

        /// <summary>
        /// Parses value and assigns it through the public property, so range and length checks,
        /// logging and dirty-flag marking all apply just as for a direct write. An unrecognised
        /// name is silently ignored.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areanum":
                    // The current value goes to the converter together with the text, and the
                    // returned object is cast to byte. A range failure then surfaces from the
                    // AreaNum setter, not here.
                    AreaNum = (byte)converter.FromString(value, AreaNum);
                    break;

                case "pointsource":
                    // No setter check follows for PointSource, so any enum value produced here is
                    // stored, whether or not it has a name.
                    PointSource = (PointSourceEnum)converter.FromString(value, PointSource);
                    break;

                case "pointindexcode":
                    PointIndexCode = (byte)converter.FromString(value, PointIndexCode);
                    break;

                case "rfidpoint":
                    // RfidPoint is the only int target, and no check follows, so any int the
                    // converter yields is kept.
                    RfidPoint = (int)converter.FromString(value, RfidPoint);
                    break;

                case "rfidautolearnedtruefalse":
                    RFIDAutoLearnedTrueFalse = (bool)converter.FromString(value, RFIDAutoLearnedTrueFalse);
                    break;

                case "wirelesstransmitterinput1":
                    WirelessTransmitterInput1 = (bool)converter.FromString(value, WirelessTransmitterInput1);
                    break;

                case "wirelesstransmitterinput2":
                    WirelessTransmitterInput2 = (bool)converter.FromString(value, WirelessTransmitterInput2);
                    break;

                case "wirelesstransmitterinput3":
                    WirelessTransmitterInput3 = (bool)converter.FromString(value, WirelessTransmitterInput3);
                    break;

                case "wirelesstransmitterinput4":
                    WirelessTransmitterInput4 = (bool)converter.FromString(value, WirelessTransmitterInput4);
                    break;

                case "debouncecount":
                    DebounceCount = (byte)converter.FromString(value, DebounceCount);
                    break;

                case "pointoutput":
                    PointOutput = (byte)converter.FromString(value, PointOutput);
                    break;

                case "pointtextfirstlanguage":
                    // For the text fields, the converted result is cast to string. A length over
                    // 32 is then rejected by the property setter below.
                    PointTextFirstLanguage = (string)converter.FromString(value, PointTextFirstLanguage);
                    break;

                case "pointtextsecondlanguage":
                    PointTextSecondLanguage = (string)converter.FromString(value, PointTextSecondLanguage);
                    break;

            }

        }
        #endregion
        #region <<--- AreaNum Property --->>
        /// <summary>
        /// Validated against 0-31. For example, 32 is logged and, unless IgnoreLoadException is
        /// set, thrown as a ValidationException before the field or dirty flag changes.
        /// </summary>
        [Description("Area : ")]
        public byte AreaNum
        {
	        get { return m_AreaNum; }
            set
            {
                // Disallow invalid data - Throw just this exception so callers (especially in the unit tests) are able to detect a failed test.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    // Inside a setter, GetCurrentMethod returns the accessor name, such as
                    // "set_AreaNum". The next step strips the four-character prefix to give
                    // "AreaNum" for the message.
                    var propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // For the value 40 on a plain PointItem, this gives "Range exception. Setting
                    // PointItem.AreaNum to 40: Valid range from 0-31."; a derived type would show
                    // its own name.
                    var msg = string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, propertyName, value);
                    m_RPSLog.Info(msg);
                    // When IgnoreLoadException is true, execution falls through and the
                    // out-of-range value is stored, and it may mark the dirty flag.
                    if (!IgnoreLoadException)
                        throw new ValidationException(msg);
                }

                // A write made while LoadingFromPIF is true stores the value without marking it
                // changed.
                if (!LoadingFromPIF)
                    ChangedAreaNum = true;
                m_AreaNum = value;
            }
        }
        #endregion
        #region <<--- PointSource Property --->>
        [Description("Point Source: ")]
        public PointItem.PointSourceEnum PointSource
        {
	        get { return m_PointSource; }
            set
            {
                // No validation here; any enum value is accepted.
                if (!LoadingFromPIF)
                    ChangedPointSource = true;
                m_PointSource = value;
            }
        }
        #endregion
        #region <<--- PointIndexCode Property --->>
        [Description("Point Index Code: ")]
        public byte PointIndexCode
        {
	        get { return m_PointIndexCode; }
            set
            {
                // Disallow invalid data - Throw just this exception so callers (especially in the unit tests) are able to detect a failed test.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    // The same name-recovery step as in AreaNum, yielding "PointIndexCode" for the
                    // message.
                    var propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    var msg = string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, propertyName, value);
                    m_RPSLog.Info(msg);
                    if (!IgnoreLoadException)
                        throw new ValidationException(msg);
                }

                if (!LoadingFromPIF)
                    ChangedPointIndexCode = true;
                m_PointIndexCode = value;
            }
        }
        #endregion
        #region <<--- RfidPoint Property --->>
        [Description("Rfid Point: ")]
        public int RfidPoint
        {
	        get { return m_RfidPoint; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRfidPoint = true;
                m_RfidPoint = value;
            }
        }
        #endregion
        #region <<--- RFIDAutoLearnedTrueFalse Property --->>
        [Description("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
	        get { return m_RFIDAutoLearnedTrueFalse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRFIDAutoLearnedTrueFalse = true;
                m_RFIDAutoLearnedTrueFalse = value;
            }
        }
        #endregion
        #region <<--- WirelessTransmitterInput1 Property --->>
        [Description("Wireless Transmitter Input 1: ")]
        public bool WirelessTransmitterInput1
        {
	        get { return m_WirelessTransmitterInput1; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWirelessTransmitterInput1 = true;
                m_WirelessTransmitterInput1 = value;
            }
        }
        #endregion
        #region <<--- WirelessTransmitterInput2 Property --->>
        [Description("Wireless Transmitter Input 2: ")]
        public bool WirelessTransmitterInput2
        {
	        get { return m_WirelessTransmitterInput2; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWirelessTransmitterInput2 = true;
                m_WirelessTransmitterInput2 = value;
            }
        }
        #endregion
        #region <<--- WirelessTransmitterInput3 Property --->>
        [Description("Wireless Transmitter Input 3: ")]
        public bool WirelessTransmitterInput3
        {
	        get { return m_WirelessTransmitterInput3; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWirelessTransmitterInput3 = true;
                m_WirelessTransmitterInput3 = value;
            }
        }
        #endregion
        #region <<--- WirelessTransmitterInput4 Property --->>
        [Description("Wireless Transmitter Input 4: ")]
        public bool WirelessTransmitterInput4
        {
	        get { return m_WirelessTransmitterInput4; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWirelessTransmitterInput4 = true;
                m_WirelessTransmitterInput4 = value;
            }
        }
        #endregion
        #region <<--- DebounceCount Property --->>
        /// <summary>
        /// Any byte from 0 to 255 is accepted; no debounce range is enforced here.
        /// </summary>
        [Description("Debounce Count: ")]
        public byte DebounceCount
        {
	        get { return m_DebounceCount; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDebounceCount = true;
                m_DebounceCount = value;
            }
        }
        #endregion
        #region <<--- PointOutput Property --->>
        [Description("Point Output: ")]
        public byte PointOutput
        {
	        get { return m_PointOutput; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPointOutput = true;
                m_PointOutput = value;
            }
        }
        #endregion
        #region <<--- PointTextFirstLanguage Property --->>
        /// <summary>
        /// Allows up to 32 characters. The check is skipped for null, empty and whitespace-only
        /// values, so 40 spaces are accepted while a 33-letter name is rejected.
        /// </summary>
        [Description("Point Text First Language: ")]
        public string PointTextFirstLanguage
        {
	        get { return m_PointTextFirstLanguage; }
            set
            {
                // Disallow invalid data - Throw just this exception so callers (especially in the unit tests) are able to detect a failed test.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    var propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The message gives the property name but not the rejected text.
                    var msg = string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName);
                    m_RPSLog.Info(msg);
                    // With IgnoreLoadException set, over-long text is logged and still stored
                    // below.
                    if (!IgnoreLoadException)
                        throw new ValidationException(msg);
                }

                if (!LoadingFromPIF)
                    ChangedPointTextFirstLanguage = true;
                m_PointTextFirstLanguage = value;
            }
        }
        #endregion
        #region <<--- PointTextSecondLanguage Property --->>
        /// <summary>
        /// The same 32-character rule, logging and exception behaviour as PointTextFirstLanguage.
        /// </summary>
        [Description("Point Text Second Language: ")]
        public string PointTextSecondLanguage
        {
	        get { return m_PointTextSecondLanguage; }
            set
            {
                // Disallow invalid data - Throw just this exception so callers (especially in the unit tests) are able to detect a failed test.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    var propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    var msg = string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName);
                    m_RPSLog.Info(msg);
                    if (!IgnoreLoadException)
                        throw new ValidationException(msg);
                }

                if (!LoadingFromPIF)
                    ChangedPointTextSecondLanguage = true;
                m_PointTextSecondLanguage = value;
            }
        }
        #endregion
    }
}
