/*
 * Holds the settings of one point as a sub-item and tracks which of them have been edited. Every
 * property setter raises its own Changed flag unless LoadingFromPIF is set, so values read in
 * during a PIF load leave the flags false while later assignments mark them. AreaNum,
 * PointIndexCode and both text properties are validated first. A failure is logged to the shared
 * RPSLog and thrown as a ValidationException unless IgnoreLoadException is set. XPathGetter and
 * XPathSetter map a case-insensitive property name to and from text through PIFStringConverter,
 * and setting goes through the same property setters, so validation and change tracking apply
 * there too.
 */
using System;
using System.Linq;

using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace GV4Step4Panel.Items
{
    /// <summary>
    /// PointItem.
    /// </summary>
    public class PointItem : BaseSubItem
    {
        /// <summary>
        /// PointSourceEnum
        /// </summary>
        public enum PointSourceEnum : byte
        {
            /// <summary>
            /// Unassigned
            /// </summary>
            [System.ComponentModel.Description("Unassigned")]
            Unassigned = 0x00,

            /// <summary>
            /// Zonex
            /// </summary>
            [System.ComponentModel.Description("Zonex")]
            Zonex = 0x01,

            /// <summary>
            /// SDI2OctoInput
            /// </summary>
            [System.ComponentModel.Description("SDI2OctoInput")]
            SDI2OctoInput = 0x02,

            /// <summary>
            /// SDI2
            /// </summary>
            [System.ComponentModel.Description("SDI2")]
            SDI2 = 0x03,

            /// <summary>
            /// Onboard
            /// </summary>
            [System.ComponentModel.Description("Onboard")]
            Onboard = 0x04,

            /// <summary>
            /// Access
            /// </summary>
            [System.ComponentModel.Description("Access")]
            Access = 0x05,

            /// <summary>
            /// Output
            /// </summary>
            [System.ComponentModel.Description("Output")]
            Output = 0x06,

            /// <summary>
            /// ZonexBus1Status
            /// </summary>
            [System.ComponentModel.Description("ZonexBus1Status")]
            ZonexBus1Status = 0x0c,

            /// <summary>
            /// ZonexBus2Status
            /// </summary>
            [System.ComponentModel.Description("ZonexBus2Status")]
            ZonexBus2Status = 0x18
        }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedAreaNum { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPointSource { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPointIndexCode { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedRfidPoint { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedWirelessTransmitterInput1 { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedWirelessTransmitterInput2 { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedWirelessTransmitterInput3 { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedWirelessTransmitterInput4 { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedDebounceCount { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPointOutput { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPointTextEnglish { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPointTextSecondLanguage { get; set; }

        /// <summary>
        /// Backing fields for the public properties. Both the properties and XPathSetter write them
        /// only through the setters, so every write passes through the change-flag logic and any
        /// validation.
        /// </summary>
        private byte m_AreaNum;
        /// <summary>
        /// Stored as the byte-backed enum. Its setter does no check, so a byte cast to
        /// PointSourceEnum that matches no named member is kept as it is.
        /// </summary>
        private PointSourceEnum m_PointSource;
        private byte m_PointIndexCode;
        /// <summary>
        /// Any Int32 is accepted, negatives included, because the RfidPoint setter applies no range
        /// check.
        /// </summary>
        private Int32 m_RfidPoint;
        private bool m_RFIDAutoLearnedTrueFalse;
        private bool m_WirelessTransmitterInput1;
        private bool m_WirelessTransmitterInput2;
        private bool m_WirelessTransmitterInput3;
        private bool m_WirelessTransmitterInput4;
        /// <summary>
        /// Accepts the full byte range 0-255; DebounceCount has no validation here.
        /// </summary>
        private byte m_DebounceCount;
        private byte m_PointOutput;
        /// <summary>
        /// Both texts stay null until assigned. Their setters accept null, empty or whitespace-only
        /// text, and any other text of up to 32 characters.
        /// </summary>
        private string m_PointTextEnglish;
        private string m_PointTextSecondLanguage;
        /// <summary>
        /// Shared log instance from RPSLog.LogSingleton. Range and length failures are written here
        /// with Info before any exception, so they are recorded even when IgnoreLoadException
        /// suppresses the throw.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// PointItem
        /// </summary>
        public PointItem()
        {
            // A new item reports no pending changes. Each flag starts false and is raised only by
            // a setter call made while LoadingFromPIF is false.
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
            ChangedPointTextEnglish = false;
            ChangedPointTextSecondLanguage = false;
        }

        /// <summary>
        /// Area.
        /// </summary>
        [System.ComponentModel.Description("Area : ")]
        public byte AreaNum
        {
            get { return m_AreaNum; }
            set 
            {
                // A value the validator rejects against the pattern Rg{[0-31]} takes the error
                // path, and the message reports the valid range as 0-31.
                if (!BasePanel.Utils.PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    // Inside this setter the running method is named set_AreaNum, so removing the
                    // four-character set_ prefix leaves AreaNum for the message.
                    var propName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    // The log entry is written before the throw decision, so the rejected value
                    // appears in the log either way.
                    m_RPSLog.Info(string.Format("Range exception. " + "Setting {0}." + "{1}" + " to {2}: " + "Valid range from 0-31.", this.GetType().Name, propName, value.ToString()));
                    // With IgnoreLoadException true, the out-of-range value is only logged, then
                    // stored and marked changed below. With it false, the throw leaves both the
                    // field and the flag untouched.
                    if (false == IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. " + "Setting {0}." + "{1}" + " to {2}: " + "Valid range from 0-31.", this.GetType().Name, propName, value.ToString()));
                    }
                }

                // The flag is raised only outside a PIF load, so loaded values are not reported as
                // edits. It is set even when the new value equals the old one.
                if (LoadingFromPIF == false)
                {
                    ChangedAreaNum = true;
                }

                m_AreaNum = value; 
            }
        }

        /// <summary>
        /// Point Source.
        /// </summary>
        [System.ComponentModel.Description("Point Source: ")]
        public PointSourceEnum PointSource
        {
            get { return m_PointSource; }
            set
            {
                // No validation applies to the source, so only the change flag and the store
                // happen here.
                if (LoadingFromPIF == false)
                {
                    ChangedPointSource = true;
                }

                m_PointSource = value;
            }
        }

        /// <summary>
        /// Point Index Code.
        /// </summary>
        [System.ComponentModel.Description("Point Index Code: ")]
        public byte PointIndexCode
        {
            get { return m_PointIndexCode; }
            set 
            {
                // Same check and error path as AreaNum, again reporting 0-31 as the valid range.
                if (!BasePanel.Utils.PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    // Here the method name is set_PointIndexCode, which is trimmed to
                    // PointIndexCode for the message.
                    var propName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. " + "Setting {0}." + "{1}" + " to {2}: " + "Valid range from 0-31.", this.GetType().Name, propName, value.ToString()));
                    if (false == IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. " + "Setting {0}." + "{1}" + " to {2}: " + "Valid range from 0-31.", this.GetType().Name, propName, value.ToString()));
                    }
                }

                // As with the other properties, an assignment made during a PIF load stores the
                // value without marking it changed.
                if (LoadingFromPIF == false)
                {
                    ChangedPointIndexCode = true;
                }

                m_PointIndexCode = value; 
            }
        }

        /// <summary>
        /// Rfid Point.
        /// </summary>
        [System.ComponentModel.Description("Rfid Point: ")]
        public Int32 RfidPoint
        {
            get { return m_RfidPoint; }
            set
            {
                // No range check: the flag is raised outside loading and any Int32 is stored.
                if (LoadingFromPIF == false)
                {
                    ChangedRfidPoint = true;
                }

                m_RfidPoint = value;
            }
        }

        /// <summary>
        /// RFID Auto-Learned true/false.
        /// </summary>
        [System.ComponentModel.Description("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get { return m_RFIDAutoLearnedTrueFalse; }
            set
            {
                // A plain flag with no validation. The only side effect besides storing is raising
                // ChangedRFIDAutoLearnedTrueFalse outside loading.
                if (LoadingFromPIF == false)
                {
                    ChangedRFIDAutoLearnedTrueFalse = true;
                }

                m_RFIDAutoLearnedTrueFalse = value;
            }
        }

        /// <summary>
        /// Wireless Transmitter Input 1.
        /// </summary>
        [System.ComponentModel.Description("Wireless Transmitter Input 1: ")]
        public bool WirelessTransmitterInput1
        {
            get { return m_WirelessTransmitterInput1; }
            set
            {
                // Each of the four transmitter inputs follows this pattern: no check, its own flag
                // raised outside loading, then the value stored.
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessTransmitterInput1 = true;
                }

                m_WirelessTransmitterInput1 = value;
            }
        }

        /// <summary>
        /// Wireless Transmitter Input 2.
        /// </summary>
        [System.ComponentModel.Description("Wireless Transmitter Input 2: ")]
        public bool WirelessTransmitterInput2
        {
            get { return m_WirelessTransmitterInput2; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessTransmitterInput2 = true;
                }

                m_WirelessTransmitterInput2 = value;
            }
        }

        /// <summary>
        /// Wireless Transmitter Input 3.
        /// </summary>
        [System.ComponentModel.Description("Wireless Transmitter Input 3: ")]
        public bool WirelessTransmitterInput3
        {
            get { return m_WirelessTransmitterInput3; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessTransmitterInput3 = true;
                }

                m_WirelessTransmitterInput3 = value;
            }
        }

        /// <summary>
        /// Wireless Transmitter Input 4.
        /// </summary>
        [System.ComponentModel.Description("Wireless Transmitter Input 4: ")]
        public bool WirelessTransmitterInput4
        {
            get { return m_WirelessTransmitterInput4; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessTransmitterInput4 = true;
                }

                m_WirelessTransmitterInput4 = value;
            }
        }

        /// <summary>
        /// Debounce Count.
        /// </summary>
        [System.ComponentModel.Description("Debounce Count: ")]
        public byte DebounceCount
        {
            get { return m_DebounceCount; }
            set
            {
                // No bound is enforced on the debounce count, so every byte value is stored.
                if (LoadingFromPIF == false)
                {
                    ChangedDebounceCount = true;
                }

                m_DebounceCount = value;
            }
        }

        /// <summary>
        /// Point Output.
        /// </summary>
        [System.ComponentModel.Description("Point Output: ")]
        public byte PointOutput
        {
            get { return m_PointOutput; }
            set
            {
                // PointOutput is stored without a range check, and only its own flag is raised.
                if (LoadingFromPIF == false)
                {
                    ChangedPointOutput = true;
                }

                m_PointOutput = value;
            }
        }

        /// <summary>
        /// Point Text English.
        /// </summary>
        [System.ComponentModel.Description("Point Text English: ")]
        public string PointTextEnglish
        {
            get { return m_PointTextEnglish; }
            set 
            {
                string strValue;
                // The value is already a string, so this cast changes nothing; null stays null.
                strValue = (string)value;
                // Null, empty or whitespace-only text passes whatever its length, and other text
                // passes up to 32 characters. A 32-character label is accepted and a 33-character
                // one takes the error path, but 40 spaces pass because the whitespace test is
                // evaluated first.
                if ((string.IsNullOrWhiteSpace(strValue)) || (strValue.Length <= 32))
                {
                }
                else
                {
                    // The method name set_PointTextEnglish is trimmed to PointTextEnglish.
                    var propName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    // Unlike the range messages, this one names the property but not the rejected
                    // text.
                    m_RPSLog.Info(string.Format("Input length exception. " + "{0}." + "{1}" + " length must not exceed " + " 32 characters : ", this.GetType().Name, propName));
                    // With IgnoreLoadException true, the over-long text is logged and then stored
                    // below. With it false, nothing is stored or flagged.
                    if (false == IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. " + "{0}." + "{1}" + " length must not exceed " + " 32 characters : ", this.GetType().Name, propName));
                    }
                }
                if (LoadingFromPIF == false)
                {
                    ChangedPointTextEnglish = true;
                }

                // The text is stored exactly as given, without trimming or truncation.
                m_PointTextEnglish = value; 
            }
        }

        /// <summary>
        /// Point Text Second Language.
        /// </summary>
        [System.ComponentModel.Description("Point Text Second Language: ")]
        public string PointTextSecondLanguage
        {
            get { return m_PointTextSecondLanguage; }
            set 
            {
                string strValue;
                strValue = (string)value;
                // Same length rule as PointTextEnglish: blank or null text always passes, and
                // other text must be 32 characters or fewer.
                if ((string.IsNullOrWhiteSpace(strValue)) || (strValue.Length <= 32))
                {
                }
                else
                {
                    // Yields set_PointTextSecondLanguage, trimmed to PointTextSecondLanguage.
                    var propName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. " + "{0}." + "{1}" + " length must not exceed " + " 32 characters : ", this.GetType().Name, propName));
                    // Suppressing the throw lets an over-long second-language text through to the
                    // store below.
                    if (false == IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. " + "{0}." + "{1}" + " length must not exceed " + " 32 characters : ", this.GetType().Name, propName));
                    }
                }
                // Loading from PIF stores the text without raising ChangedPointTextSecondLanguage.
                if (LoadingFromPIF == false)
                {
                    ChangedPointTextSecondLanguage = true;
                }

                m_PointTextSecondLanguage = value; 
            }
        }

        /// <summary>
        /// XPathGetter will return the string value when the property name is used.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // A name that matches no case falls through the switch and returns this empty string.
            string result = string.Empty;
            // Lowercasing makes the lookup case-insensitive, so AreaNum, AREANUM and areanum all
            // reach the areanum case. A null name throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areanum":
                    // Each case reads through the public getter and hands the typed value to
                    // PIFStringConverter.ToString.
                    result = BasePanel.PIF.PIFStringConverter.ToString(AreaNum);
                    break;
                case "pointsource":
                    // The enum value is passed as PointSourceEnum, not as its byte.
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointSource);
                    break;
                case "pointindexcode":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointIndexCode);
                    break;
                case "rfidpoint":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RfidPoint);
                    break;
                case "rfidautolearnedtruefalse":
                    result = BasePanel.PIF.PIFStringConverter.ToString(RFIDAutoLearnedTrueFalse);
                    break;
                case "wirelesstransmitterinput1":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WirelessTransmitterInput1);
                    break;
                case "wirelesstransmitterinput2":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WirelessTransmitterInput2);
                    break;
                case "wirelesstransmitterinput3":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WirelessTransmitterInput3);
                    break;
                case "wirelesstransmitterinput4":
                    result = BasePanel.PIF.PIFStringConverter.ToString(WirelessTransmitterInput4);
                    break;
                case "debouncecount":
                    result = BasePanel.PIF.PIFStringConverter.ToString(DebounceCount);
                    break;
                case "pointoutput":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointOutput);
                    break;
                case "pointtextenglish":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointTextEnglish);
                    break;
                case "pointtextsecondlanguage":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PointTextSecondLanguage);
                    break;

            }
            return result;
        }

        /// <summary>
        /// XPathSetter will set the string value when the property name is used.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercased like in XPathGetter; a name with no matching case leaves every property
            // unchanged.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "areanum":
                    // The current value is passed along with the text, and the returned object is
                    // cast back to the property's type. Assigning through the property applies the
                    // 0-31 check and the change flag, so text giving 40 for AreaNum is logged and,
                    // unless IgnoreLoadException is set, thrown.
                    AreaNum = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, AreaNum);
                    break;
                case "pointsource":
                    // The result is cast to PointSourceEnum before going through the unchecked
                    // PointSource setter.
                    PointSource = (PointSourceEnum)BasePanel.PIF.PIFStringConverter.FromString(value, PointSource);
                    break;
                case "pointindexcode":
                    PointIndexCode = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, PointIndexCode);
                    break;
                case "rfidpoint":
                    RfidPoint = (Int32)BasePanel.PIF.PIFStringConverter.FromString(value, RfidPoint);
                    break;
                case "rfidautolearnedtruefalse":
                    RFIDAutoLearnedTrueFalse = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, RFIDAutoLearnedTrueFalse);
                    break;
                case "wirelesstransmitterinput1":
                    WirelessTransmitterInput1 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WirelessTransmitterInput1);
                    break;
                case "wirelesstransmitterinput2":
                    WirelessTransmitterInput2 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WirelessTransmitterInput2);
                    break;
                case "wirelesstransmitterinput3":
                    WirelessTransmitterInput3 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WirelessTransmitterInput3);
                    break;
                case "wirelesstransmitterinput4":
                    WirelessTransmitterInput4 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, WirelessTransmitterInput4);
                    break;
                case "debouncecount":
                    DebounceCount = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DebounceCount);
                    break;
                case "pointoutput":
                    PointOutput = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, PointOutput);
                    break;
                case "pointtextenglish":
                    // The 32-character rule of the setter also applies to text arriving here.
                    PointTextEnglish = (string)BasePanel.PIF.PIFStringConverter.FromString(value, PointTextEnglish);
                    break;
                case "pointtextsecondlanguage":
                    PointTextSecondLanguage = (string)BasePanel.PIF.PIFStringConverter.FromString(value, PointTextSecondLanguage);
                    break;

            }
        }
    }
}
