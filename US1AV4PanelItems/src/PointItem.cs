/*
 * Holds the settings of one point: four wireless transmitter inputs, a debounce count, two
 * language texts, a source, an area, an output, a wireless device type, RF device fields, an index
 * code and RFID data. Each property has a Changed flag that its setter raises only while the
 * inherited LoadingFromPIF flag is false, so loaded values stay unmarked and later edits are
 * marked. The two texts are limited to 32 characters, and the area goes through PIFValidator with
 * a 0-31 range; failures are logged and thrown as ValidationException unless IgnoreLoadException
 * is set, in which case the value is stored anyway. XPathGetter and XPathSetter map a
 * case-insensitive property name onto these properties so a caller can read or write each value as
 * a string.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
    
    public class PointItem : BaseSubItem
    {
        #region Properties
        /// <summary>
        /// Shared singleton logger used by the text and area checks to record rejected values
        /// before any exception is thrown.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        
        /// <summary>
        /// Backing fields for the four transmitter inputs; they start false and change only through
        /// their setters.
        /// </summary>
        bool m_WirelessTransmitterInput1;
        
        bool m_WirelessTransmitterInput2;
        
        bool m_WirelessTransmitterInput3;
        
        bool m_WirelessTransmitterInput4;
        
        /// <summary>
        /// A byte, so the type itself bounds DebounceCount to 0-255; the setter adds no further
        /// check.
        /// </summary>
        byte m_DebounceCount;
        
        /// <summary>
        /// Point texts start null; the setters allow null and whitespace without a length check.
        /// </summary>
        string m_PointTextFirstLanguage;
        
        string m_PointTextSecondLanguage;
        
        /// <summary>
        /// Starts as default(PointSourceEnum), which is 0 and therefore Unassigned until a value is
        /// set.
        /// </summary>
        PointSourceEnum m_PointSource;
        
        byte m_AreaNum;
        
        int m_PointOutput;
        
        /// <summary>
        /// Starts as 0, which is WirelessDeviceTypeEnum.None until a value is set.
        /// </summary>
        WirelessDeviceTypeEnum m_WirelessDeviceType;
        
        /// <summary>
        /// RF device fields are plain bytes with no range check beyond the byte type.
        /// </summary>
        byte m_ZrfDeviceId;
        
        byte m_ZrfSensorType;
        
        byte m_ZrfSensorIndexReserved;
        
        byte m_PointIndexCode;
        
        /// <summary>
        /// RfidPoint and PointOutput are int and accept any value, including negatives, since their
        /// setters do no validation.
        /// </summary>
        int m_RfidPoint;
        
        bool m_RFIDAutoLearnedTrueFalse;
        
        /// <summary>
        /// Members are listed alphabetically, not by value, so each is identified by its explicit
        /// number; Unassigned is 0, Zonex 1 and so on up to Zrf2 at 12. Adding a member needs an
        /// unused number so existing values keep their meaning.
        /// </summary>
        public enum PointSourceEnum
        {
            [System.ComponentModel.Description("Access")]
            Access = 9,
            [System.ComponentModel.Description("IPCamera")]
            IPCamera = 5,
            [System.ComponentModel.Description("Keypad")]
            Keypad = 7,
            [System.ComponentModel.Description("Onboard")]
            Onboard = 4,
            [System.ComponentModel.Description("Output")]
            Output = 6,
            [System.ComponentModel.Description("Popex")]
            Popex = 8,
            [System.ComponentModel.Description("SDI2OctoInput")]
            SDI2OctoInput = 2,
            [System.ComponentModel.Description("Unassigned")]
            Unassigned = 0,
            [System.ComponentModel.Description("Wireless")]
            Wireless = 3,
            [System.ComponentModel.Description("Wireless2")]
            Wireless2 = 10,
            [System.ComponentModel.Description("Zonex")]
            Zonex = 1,
            [System.ComponentModel.Description("Zrf1")]
            Zrf1 = 11,
            [System.ComponentModel.Description("Zrf2")]
            Zrf2 = 12
        }
        
        /// <summary>
        /// Also listed alphabetically with explicit values from None at 0 to PanicTwoButton at 14;
        /// the number, not the position, is what a cast or stored value refers to.
        /// </summary>
        public enum WirelessDeviceTypeEnum
        {
            [System.ComponentModel.Description("BillTrap")]
            BillTrap = 10,
            [System.ComponentModel.Description("CeilingMountMotion")]
            CeilingMountMotion = 8,
            [System.ComponentModel.Description("CODetector")]
            CODetector = 12,
            [System.ComponentModel.Description("CurtainMotion")]
            CurtainMotion = 11,
            [System.ComponentModel.Description("DoorWindowContact")]
            DoorWindowContact = 4,
            [System.ComponentModel.Description("GlassBreak")]
            GlassBreak = 1,
            [System.ComponentModel.Description("Inertia")]
            Inertia = 3,
            [System.ComponentModel.Description("MotionDual")]
            MotionDual = 6,
            [System.ComponentModel.Description("MotionPIR")]
            MotionPIR = 7,
            [System.ComponentModel.Description("None")]
            None = 0,
            [System.ComponentModel.Description("PanicOneButton")]
            PanicOneButton = 13,
            [System.ComponentModel.Description("PanicTwoButton")]
            PanicTwoButton = 14,
            [System.ComponentModel.Description("RecessedDoorWindow")]
            RecessedDoorWindow = 5,
            [System.ComponentModel.Description("Smoke")]
            Smoke = 2,
            [System.ComponentModel.Description("UniversalTX")]
            UniversalTX = 9
        }
        
        /// <summary>
        /// One flag per property; each is raised by its setter when LoadingFromPIF is false and is
        /// never cleared by this class once set.
        /// </summary>
        public bool ChangedWirelessTransmitterInput1 { get; set; }
        
        public bool ChangedWirelessTransmitterInput2 { get; set; }
        
        public bool ChangedWirelessTransmitterInput3 { get; set; }
        
        public bool ChangedWirelessTransmitterInput4 { get; set; }
        
        public bool ChangedDebounceCount { get; set; }
        
        public bool ChangedPointTextFirstLanguage { get; set; }
        
        public bool ChangedPointTextSecondLanguage { get; set; }
        
        public bool ChangedPointSource { get; set; }
        
        public bool ChangedAreaNum { get; set; }
        
        public bool ChangedPointOutput { get; set; }
        
        public bool ChangedWirelessDeviceType { get; set; }
        
        public bool ChangedZrfDeviceId { get; set; }
        
        public bool ChangedZrfSensorType { get; set; }
        
        public bool ChangedZrfSensorIndexReserved { get; set; }
        
        public bool ChangedPointIndexCode { get; set; }
        
        public bool ChangedRfidPoint { get; set; }
        
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }
        #endregion
        /// <summary>
        /// Clears every Changed flag so a fresh item reports no edits; adding a property means
        /// adding its flag here as well.
        /// </summary>
        public PointItem()
        {
            ChangedWirelessTransmitterInput1 = false;
            ChangedWirelessTransmitterInput2 = false;
            ChangedWirelessTransmitterInput3 = false;
            ChangedWirelessTransmitterInput4 = false;
            ChangedDebounceCount = false;
            ChangedPointTextFirstLanguage = false;
            ChangedPointTextSecondLanguage = false;
            ChangedPointSource = false;
            ChangedAreaNum = false;
            ChangedPointOutput = false;
            ChangedWirelessDeviceType = false;
            ChangedZrfDeviceId = false;
            ChangedZrfSensorType = false;
            ChangedZrfSensorIndexReserved = false;
            ChangedPointIndexCode = false;
            ChangedRfidPoint = false;
            ChangedRFIDAutoLearnedTrueFalse = false;
        }
        
        #region PIF Properties
        
        /// <summary>
        /// All four transmitter input setters only track the change and store the value, with no
        /// validation.
        /// </summary>
        [System.ComponentModel.Description("Wireless Transmitter Input 1: ")]
        public bool WirelessTransmitterInput1
        {
            get
            {
                return m_WirelessTransmitterInput1;
            }
            set
            {
                // During a PIF load the value is stored but not marked, so a value read from a
                // file does not count as an edit.
                if ((LoadingFromPIF == false))
                {
                    ChangedWirelessTransmitterInput1 = true;
                }
                m_WirelessTransmitterInput1 = value;
            }
        }
        [System.ComponentModel.Description("Wireless Transmitter Input 2: ")]
        public bool WirelessTransmitterInput2
        {
            get
            {
                return m_WirelessTransmitterInput2;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedWirelessTransmitterInput2 = true;
                }
                m_WirelessTransmitterInput2 = value;
            }
        }
        [System.ComponentModel.Description("Wireless Transmitter Input 3: ")]
        public bool WirelessTransmitterInput3
        {
            get
            {
                return m_WirelessTransmitterInput3;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedWirelessTransmitterInput3 = true;
                }
                m_WirelessTransmitterInput3 = value;
            }
        }
        [System.ComponentModel.Description("Wireless Transmitter Input 4: ")]
        public bool WirelessTransmitterInput4
        {
            get
            {
                return m_WirelessTransmitterInput4;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedWirelessTransmitterInput4 = true;
                }
                m_WirelessTransmitterInput4 = value;
            }
        }
        /// <summary>
        /// Stores any byte; values outside 0-255 never reach here since the type or the converter
        /// result cast rules them out.
        /// </summary>
        [System.ComponentModel.Description("Debounce Count: ")]
        public byte DebounceCount
        {
            get
            {
                return m_DebounceCount;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedDebounceCount = true;
                }
                m_DebounceCount = value;
            }
        }
        /// <summary>
        /// Text limited to 32 characters; longer non-blank values are logged and thrown unless
        /// IgnoreLoadException is true.
        /// </summary>
        [System.ComponentModel.Description("Point Text First Language: ")]
        public string PointTextFirstLanguage
        {
            get
            {
                return m_PointTextFirstLanguage;
            }
            set
            {
                // Null and whitespace-only values bypass the length test entirely, whatever their
                // length.
                if ((string.IsNullOrWhiteSpace(value) == false))
                {
                    if ((value.Length > 32))
                    {
                        // Get the Object info, removeing the set_ part of the name.
                        string strProperty = MethodInfo.GetCurrentMethod().Name;
                        // GetCurrentMethod here returns set_PointTextFirstLanguage; removing the
                        // 4-character prefix gives PointTextFirstLanguage for the log and
                        // exception message.
                        if ((string.IsNullOrWhiteSpace(strProperty) == false))
                        {
                            if ((strProperty.StartsWith("set_") == true))
                            {
                                strProperty = strProperty.Substring(startIndex: 4);
                            }
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        // When the exception is suppressed, control falls through and the
                        // over-long text is stored and, outside a load, flagged as changed.
                        if ((IgnoreLoadException == false))
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        }
                    }
                }
                // Reached only if the text passed or the failure was ignored, so a thrown
                // exception leaves the old text and flag as they were.
                if ((LoadingFromPIF == false))
                {
                    ChangedPointTextFirstLanguage = true;
                }
                m_PointTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Same 32-character rule and same ignore and change-tracking behaviour as the first
        /// language text.
        /// </summary>
        [System.ComponentModel.Description("Point Text Second Language: ")]
        public string PointTextSecondLanguage
        {
            get
            {
                return m_PointTextSecondLanguage;
            }
            set
            {
                if ((string.IsNullOrWhiteSpace(value) == false))
                {
                    if ((value.Length > 32))
                    {
                        // Get the Object info, removeing the set_ part of the name.
                        string strProperty = MethodInfo.GetCurrentMethod().Name;
                        if ((string.IsNullOrWhiteSpace(strProperty) == false))
                        {
                            if ((strProperty.StartsWith("set_") == true))
                            {
                                strProperty = strProperty.Substring(startIndex: 4);
                            }
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        if ((IgnoreLoadException == false))
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        }
                    }
                }
                if ((LoadingFromPIF == false))
                {
                    ChangedPointTextSecondLanguage = true;
                }
                m_PointTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// No check that the value is a declared member, so a cast number such as 13 is stored as
        /// is.
        /// </summary>
        [System.ComponentModel.Description("Point Source: ")]
        public PointSourceEnum PointSource
        {
            get
            {
                return m_PointSource;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedPointSource = true;
                }
                m_PointSource = value;
            }
        }
        /// <summary>
        /// Area number, checked against a 0-31 range before it is stored.
        /// </summary>
        [System.ComponentModel.Description("Area : ")]
        public byte AreaNum
        {
            get
            {
                return m_AreaNum;
            }
            set
            {
                // A new validator is built on every set; the rule string is passed with the value
                // on each call.
                PIFValidator pifValidator = new PIFValidator();
                // A value the validator rejects, such as 32 under the stated 0-31 range, is logged
                // and thrown unless loading errors are ignored.
                if ((pifValidator.Validate("Rg{[0-31]}", value) == false))
                {
                    // Get the Object info, removeing the set_ part of the name.
                    string strProperty = MethodInfo.GetCurrentMethod().Name;
                    // Strips set_ from set_AreaNum so the message names the property as AreaNum.
                    if ((string.IsNullOrWhiteSpace(strProperty) == false))
                    {
                        if ((strProperty.StartsWith("set_") == true))
                        {
                            strProperty = strProperty.Substring(startIndex: 4);
                        }
                    }
                    // The message includes the rejected value, so a set to 40 logs "Setting
                    // PointItem.AreaNum to 40".
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, strProperty, value.ToString()));
                    // With IgnoreLoadException true the out-of-range area is kept and the setter
                    // carries on as if valid.
                    if ((IgnoreLoadException == false))
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, strProperty, value.ToString()));
                    }
                }
                // Marked as changed only outside a PIF load and only after the range check has
                // passed or been ignored.
                if ((LoadingFromPIF == false))
                {
                    ChangedAreaNum = true;
                }
                m_AreaNum = value;
            }
        }
        /// <summary>
        /// Stored without any range check.
        /// </summary>
        [System.ComponentModel.Description("Point Output: ")]
        public int PointOutput
        {
            get
            {
                return m_PointOutput;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedPointOutput = true;
                }
                m_PointOutput = value;
            }
        }
        /// <summary>
        /// Like PointSource, any number cast to the enum is accepted.
        /// </summary>
        [System.ComponentModel.Description("Wireless device type: ")]
        public WirelessDeviceTypeEnum WirelessDeviceType
        {
            get
            {
                return m_WirelessDeviceType;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedWirelessDeviceType = true;
                }
                m_WirelessDeviceType = value;
            }
        }
        /// <summary>
        /// ZrfDeviceId, ZrfSensorType and ZrfSensorIndexReserved only track the change and store
        /// the byte.
        /// </summary>
        [System.ComponentModel.Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get
            {
                return m_ZrfDeviceId;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedZrfDeviceId = true;
                }
                m_ZrfDeviceId = value;
            }
        }
        [System.ComponentModel.Description("Zrf Sensor Type: ")]
        public byte ZrfSensorType
        {
            get
            {
                return m_ZrfSensorType;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedZrfSensorType = true;
                }
                m_ZrfSensorType = value;
            }
        }
        [System.ComponentModel.Description("Zrf Sensor Index reserved: ")]
        public byte ZrfSensorIndexReserved
        {
            get
            {
                return m_ZrfSensorIndexReserved;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedZrfSensorIndexReserved = true;
                }
                m_ZrfSensorIndexReserved = value;
            }
        }
        /// <summary>
        /// Stored without validation; the byte type bounds it to 0-255.
        /// </summary>
        [System.ComponentModel.Description("Point Index Code: ")]
        public byte PointIndexCode
        {
            get
            {
                return m_PointIndexCode;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedPointIndexCode = true;
                }
                m_PointIndexCode = value;
            }
        }
        /// <summary>
        /// Accepts any int without a check.
        /// </summary>
        [System.ComponentModel.Description("Rfid Point: ")]
        public int RfidPoint
        {
            get
            {
                return m_RfidPoint;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedRfidPoint = true;
                }
                m_RfidPoint = value;
            }
        }
        /// <summary>
        /// Stored without validation like the other flags.
        /// </summary>
        [System.ComponentModel.Description("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get
            {
                return m_RFIDAutoLearnedTrueFalse;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedRFIDAutoLearnedTrueFalse = true;
                }
                m_RFIDAutoLearnedTrueFalse = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Returns the named property as a string from the inherited converter; an unrecognised
        /// name returns an empty string rather than failing.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            // Lowercasing makes matching case-insensitive, so each case label must be written in
            // lowercase; a label with capitals would never match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "wirelesstransmitterinput1":
                    {
                        retVal = converter.ToString(WirelessTransmitterInput1);
                        break;
                    }
                case "wirelesstransmitterinput2":
                    {
                        retVal = converter.ToString(WirelessTransmitterInput2);
                        break;
                    }
                case "wirelesstransmitterinput3":
                    {
                        retVal = converter.ToString(WirelessTransmitterInput3);
                        break;
                    }
                case "wirelesstransmitterinput4":
                    {
                        retVal = converter.ToString(WirelessTransmitterInput4);
                        break;
                    }
                case "debouncecount":
                    {
                        retVal = converter.ToString(DebounceCount);
                        break;
                    }
                case "pointtextfirstlanguage":
                    {
                        retVal = converter.ToString(PointTextFirstLanguage);
                        break;
                    }
                case "pointtextsecondlanguage":
                    {
                        retVal = converter.ToString(PointTextSecondLanguage);
                        break;
                    }
                // The enum value goes to the converter, so how PointSource is rendered, as name or
                // number, depends on the converter.
                case "pointsource":
                    {
                        retVal = converter.ToString(PointSource);
                        break;
                    }
                case "areanum":
                    {
                        retVal = converter.ToString(AreaNum);
                        break;
                    }
                case "pointoutput":
                    {
                        retVal = converter.ToString(PointOutput);
                        break;
                    }
                case "wirelessdevicetype":
                    {
                        retVal = converter.ToString(WirelessDeviceType);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        retVal = converter.ToString(ZrfDeviceId);
                        break;
                    }
                case "zrfsensortype":
                    {
                        retVal = converter.ToString(ZrfSensorType);
                        break;
                    }
                case "zrfsensorindexreserved":
                    {
                        retVal = converter.ToString(ZrfSensorIndexReserved);
                        break;
                    }
                case "pointindexcode":
                    {
                        retVal = converter.ToString(PointIndexCode);
                        break;
                    }
                case "rfidpoint":
                    {
                        retVal = converter.ToString(RfidPoint);
                        break;
                    }
                case "rfidautolearnedtruefalse":
                    {
                        retVal = converter.ToString(RFIDAutoLearnedTrueFalse);
                        break;
                    }
            }
            // Empty for unknown names, so a caller cannot tell an unknown name from a value
            // rendered as empty.
            return retVal;
        }
        
        /// <summary>
        /// Parses a string into the named property and assigns it through the property setter, so
        /// the text length and area range checks and the Changed flags apply; unknown names are
        /// ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "wirelesstransmitterinput1":
                    {
                        // The current value is passed as the second argument and the result is
                        // cast back to bool, so a result of any other type throws
                        // InvalidCastException.
                        WirelessTransmitterInput1 = (bool)converter.FromString(value, WirelessTransmitterInput1);
                        break;
                    }
                case "wirelesstransmitterinput2":
                    {
                        WirelessTransmitterInput2 = (bool)converter.FromString(value, WirelessTransmitterInput2);
                        break;
                    }
                case "wirelesstransmitterinput3":
                    {
                        WirelessTransmitterInput3 = (bool)converter.FromString(value, WirelessTransmitterInput3);
                        break;
                    }
                case "wirelesstransmitterinput4":
                    {
                        WirelessTransmitterInput4 = (bool)converter.FromString(value, WirelessTransmitterInput4);
                        break;
                    }
                case "debouncecount":
                    {
                        // Cast to byte through unboxing, so the converter must return a boxed
                        // byte; a boxed int would throw InvalidCastException.
                        DebounceCount = (byte)converter.FromString(value, DebounceCount);
                        break;
                    }
                case "pointtextfirstlanguage":
                    {
                        // Assigning through the property means an over-long text can throw
                        // ValidationException from here.
                        PointTextFirstLanguage = (string)converter.FromString(value, PointTextFirstLanguage);
                        break;
                    }
                case "pointtextsecondlanguage":
                    {
                        PointTextSecondLanguage = (string)converter.FromString(value, PointTextSecondLanguage);
                        break;
                    }
                case "pointsource":
                    {
                        // The result is cast to PointSourceEnum and stored without checking it
                        // names a declared member.
                        PointSource = (PointSourceEnum)converter.FromString(value, PointSource);
                        break;
                    }
                case "areanum":
                    {
                        // Goes through the AreaNum setter, so a parsed value outside 0-31 is
                        // logged and thrown unless IgnoreLoadException is set.
                        AreaNum = (byte)converter.FromString(value, AreaNum);
                        break;
                    }
                case "pointoutput":
                    {
                        PointOutput = (int)converter.FromString(value, PointOutput);
                        break;
                    }
                case "wirelessdevicetype":
                    {
                        WirelessDeviceType = (WirelessDeviceTypeEnum)converter.FromString(value, WirelessDeviceType);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        ZrfDeviceId = (byte)converter.FromString(value, ZrfDeviceId);
                        break;
                    }
                case "zrfsensortype":
                    {
                        ZrfSensorType = (byte)converter.FromString(value, ZrfSensorType);
                        break;
                    }
                case "zrfsensorindexreserved":
                    {
                        ZrfSensorIndexReserved = (byte)converter.FromString(value, ZrfSensorIndexReserved);
                        break;
                    }
                case "pointindexcode":
                    {
                        PointIndexCode = (byte)converter.FromString(value, PointIndexCode);
                        break;
                    }
                case "rfidpoint":
                    {
                        // Cast to int, so the converter must return a boxed int for this name.
                        RfidPoint = (int)converter.FromString(value, RfidPoint);
                        break;
                    }
                case "rfidautolearnedtruefalse":
                    {
                        RFIDAutoLearnedTrueFalse = (bool)converter.FromString(value, RFIDAutoLearnedTrueFalse);
                        break;
                    }
            }
        }
    }
}
