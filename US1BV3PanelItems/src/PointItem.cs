/*
 * Holds one point's settings as a panel sub-item: area, RFID and wireless data, debounce count,
 * two-language text, source, output and the Zrf bytes, each with its own changed flag. Every
 * setter stores its value and, while the base class's LoadingFromPIF is false, raises that
 * property's flag. AreaNum and the two text properties first validate their input, log rejections
 * to the shared log and throw a ValidationException unless IgnoreLoadException is set. XPathGetter
 * and XPathSetter route a case-insensitive property name to the matching property, so text-based
 * writes go through the same checks and flags.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.DataAnnotations;


namespace US1BV3Panel.Items
{
    public class PointItem : BaseSubItem
    {
        /// <summary>
        /// Byte-backed, so every member lies in 0 to 255. Only the first thirteen members carry
        /// Description attributes; the names after them have none.
        /// </summary>
        public enum PointSourceEnum : byte
        {
            [DescriptionAttribute("Unassigned")]
            Unassigned = 0,
            [DescriptionAttribute("Zonex")]
            Zonex = 1,
            [DescriptionAttribute("SDI2OctoInput")]
            SDI2OctoInput = 2,
            [DescriptionAttribute("Wireless")]
            Wireless = 3,
            [DescriptionAttribute("Onboard")]
            Onboard = 4,
            [DescriptionAttribute("IPCamera")]
            IPCamera = 5,
            [DescriptionAttribute("Output")]
            Output = 6,
            [DescriptionAttribute("Keypad")]
            Keypad = 7,
            [DescriptionAttribute("Popex")]
            Popex = 8,
            [DescriptionAttribute("Access")]
            Access = 9,
            [DescriptionAttribute("Wireless2")]
            Wireless2 = 10,
            [DescriptionAttribute("Zrf1")]
            Zrf1 = 11,
            [DescriptionAttribute("Zrf2")]
            Zrf2 = 12,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Normal = Onboard,
            ClassBus = 14,
            Peripheral = 15,
            Periscope = 16,
            /// <summary>
            /// Time takes Virtual's value, 20, even though Virtual is declared further down,
            /// because C# resolves the reference regardless of declaration order.
            /// </summary>
            Time = Virtual,
            HardwiredRedundant = 18,
            /// <summary>
            /// Aliases share values: Hardwired and Normal are both 4, the same as Onboard. Code
            /// comparing a PointSource cannot tell these three names apart.
            /// </summary>
            Hardwired = Onboard,
            NineT = 19,
            /// <summary>
            /// Radion equals Wireless (3) and SDI2 equals SDI2OctoInput (2), so a value stored
            /// under either name is the same number.
            /// </summary>
            Radion = Wireless,
            SDI2 = SDI2OctoInput,
            Virtual = 20,
            Expansion = 21,
            /// <summary>
            /// NotUsed is 0, the same as Unassigned. A new PointItem's PointSource also reads as
            /// both, since its field starts at zero.
            /// </summary>
            NotUsed = Unassigned,
            LocalIP = 23,
            DestinationMatch = 24,
            ProgramModeLost = 25,
        }
        /// <summary>
        /// Byte-backed like PointSourceEnum. Undefined, declared after Heat, is a second name for
        /// None (0), which is also the WirelessDeviceType of a new item.
        /// </summary>
        public enum WirelessDeviceTypeEnum : byte
        {
            [DescriptionAttribute("None")]
            None = 0,
            [DescriptionAttribute("GlassBreak")]
            GlassBreak = 1,
            [DescriptionAttribute("Smoke")]
            Smoke = 2,
            [DescriptionAttribute("Inertia")]
            Inertia = 3,
            [DescriptionAttribute("DoorWindowContact")]
            DoorWindowContact = 4,
            [DescriptionAttribute("RecessedDoorWindow")]
            RecessedDoorWindow = 5,
            [DescriptionAttribute("MotionDual")]
            MotionDual = 6,
            [DescriptionAttribute("MotionPIR")]
            MotionPIR = 7,
            [DescriptionAttribute("CeilingMountMotion")]
            CeilingMountMotion = 8,
            [DescriptionAttribute("UniversalTX")]
            UniversalTX = 9,
            [DescriptionAttribute("BillTrap")]
            BillTrap = 10,
            [DescriptionAttribute("CurtainMotion")]
            CurtainMotion = 11,
            [DescriptionAttribute("CODetector")]
            CODetector = 12,
            [DescriptionAttribute("PanicOneButton")]
            PanicOneButton = 13,
            [DescriptionAttribute("PanicTwoButton")]
            PanicTwoButton = 14,
            [DescriptionAttribute("PanicOneButtonFixedPosition")]
            PanicOneButtonFixedPosition = 15,
            [DescriptionAttribute("Heat")]
            Heat = 16,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Undefined = None,
            /// <summary>
            /// From here on each name has its own value, running 17 through 32 without gaps.
            /// </summary>
            Keyfob = 17,
            OneWay_PIR = 18,
            OneWay_DC_PIR = 19,
            OUTDOOR_DC_PIR = 20,
            OneWay_Door = 21,
            TwoWay_Door = 22,
            OneWay_Shock = 23,
            TwoWay_Shock = 24,
            TwoWay_2Input = 25,
            OneWay_Shock_Plus = 26,
            TwoWay_Wire_Outdoor_Siren = 27,
            OUTDOOR_PIR = 28,
            OUTDOOR_SIREN = 29,
            Outdoor_AC_Motion_W_Camera = 30,
            Outdoor_DC_Motion_W_Camera = 31,
            TwoWay_PIR = 32,
        }
        /// <summary>
        /// Backing fields, written only by the property setters below. Numeric and enum fields
        /// start at zero, bool fields at false and text fields at null.
        /// </summary>
        private byte m_AreaNum;
        private int m_RfidPoint;
        private bool m_RFIDAutoLearnedTrueFalse;
        private bool m_WirelessTransmitterInput1;
        private bool m_WirelessTransmitterInput2;
        private bool m_WirelessTransmitterInput3;
        private bool m_WirelessTransmitterInput4;
        private byte m_DebounceCount;
        private string m_PointTextFirstLanguage;
        private string m_PointTextSecondLanguage;
        private PointSourceEnum m_PointSource;
        private int m_PointOutput;
        private WirelessDeviceTypeEnum m_WirelessDeviceType;
        private byte m_ZrfDeviceId;
        private byte m_ZrfSensorType;
        private byte m_ZrfSensorIndexReserved;
        private byte m_PointIndexCode;

        #region ChangedProperties
        /// <summary>
        /// One flag per property, raised by that property's setter outside a PIF load. The setters
        /// never lower them; because the setters are public, other code can reset them.
        /// </summary>
        public bool ChangedAreaNum { get; set; }
        public bool ChangedRfidPoint { get; set; }
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }
        public bool ChangedWirelessTransmitterInput1 { get; set; }
        public bool ChangedWirelessTransmitterInput2 { get; set; }
        public bool ChangedWirelessTransmitterInput3 { get; set; }
        public bool ChangedWirelessTransmitterInput4 { get; set; }
        public bool ChangedDebounceCount { get; set; }
        public bool ChangedPointTextFirstLanguage { get; set; }
        public bool ChangedPointTextSecondLanguage { get; set; }
        public bool ChangedPointSource { get; set; }
        public bool ChangedPointOutput { get; set; }
        public bool ChangedWirelessDeviceType { get; set; }
        public bool ChangedZrfDeviceId { get; set; }
        public bool ChangedZrfSensorType { get; set; }
        public bool ChangedZrfSensorIndexReserved { get; set; }
        public bool ChangedPointIndexCode { get; set; }
        #endregion

        /// <summary>
        /// Shared application log used by the AreaNum and text setters to record rejected input.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor
        /// </summary>
        public PointItem()
        {
            // Every flag starts false, so a freshly built point reports no edits until a setter
            // runs outside a load.
            ChangedAreaNum = false;
            ChangedRfidPoint = false;
            ChangedRFIDAutoLearnedTrueFalse = false;
            ChangedWirelessTransmitterInput1 = false;
            ChangedWirelessTransmitterInput2 = false;
            ChangedWirelessTransmitterInput3 = false;
            ChangedWirelessTransmitterInput4 = false;
            ChangedDebounceCount = false;
            ChangedPointTextFirstLanguage = false;
            ChangedPointTextSecondLanguage = false;
            ChangedPointSource = false;
            ChangedPointOutput = false;
            ChangedWirelessDeviceType = false;
            ChangedZrfDeviceId = false;
            ChangedZrfSensorType = false;
            ChangedZrfSensorIndexReserved = false;
            ChangedPointIndexCode = false;
        }

        [DescriptionAttribute("Area : ")]
        public byte AreaNum
        {
            get { return m_AreaNum; }
            set
            {
                // A new PIFValidator is built on each assignment and given the rule string that
                // the message describes as 0 to 31. If the validator rejects 40, for example, the
                // log reads "Range exception. Setting PointItem.AreaNum to 40: Valid range from
                // 0-31." and the same text is thrown unless IgnoreLoadException is set.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    // The running method is "set_AreaNum", so removing the four-character prefix
                    // leaves "AreaNum" for the message. GetType().Name reports the runtime type,
                    // so a derived class's name would appear instead of PointItem.
                    string name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                    {
                        name = name.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, name, value.ToString()));
                    // With IgnoreLoadException true the rejected value is still stored and,
                    // outside a load, flagged as changed.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, name, value.ToString()));
                    }
                }

                // Reached only after validation passes or its failure is ignored. A thrown
                // exception leaves both the flag and the field untouched.
                if (!LoadingFromPIF)
                {
                    ChangedAreaNum = true;
                }
                m_AreaNum = value;
            }
        }
        [DescriptionAttribute("Rfid Point: ")]
        public int RfidPoint
        {
            get { return m_RfidPoint; }
            set
            {
                // No validation here: any int is stored. Outside a PIF load the flag is raised
                // even when the value does not change.
                if (!LoadingFromPIF)
                {
                    ChangedRfidPoint = true;
                }
                m_RfidPoint = value;
            }
        }
        [DescriptionAttribute("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get { return m_RFIDAutoLearnedTrueFalse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFIDAutoLearnedTrueFalse = true;
                }
                m_RFIDAutoLearnedTrueFalse = value;
            }
        }
        /// <summary>
        /// The four transmitter inputs are independent booleans, each with its own flag; no setter
        /// looks at the others.
        /// </summary>
        [DescriptionAttribute("Wireless Transmitter Input 1: ")]
        public bool WirelessTransmitterInput1
        {
            get { return m_WirelessTransmitterInput1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWirelessTransmitterInput1 = true;
                }
                m_WirelessTransmitterInput1 = value;
            }
        }
        [DescriptionAttribute("Wireless Transmitter Input 2: ")]
        public bool WirelessTransmitterInput2
        {
            get { return m_WirelessTransmitterInput2; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWirelessTransmitterInput2 = true;
                }
                m_WirelessTransmitterInput2 = value;
            }
        }
        [DescriptionAttribute("Wireless Transmitter Input 3: ")]
        public bool WirelessTransmitterInput3
        {
            get { return m_WirelessTransmitterInput3; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWirelessTransmitterInput3 = true;
                }
                m_WirelessTransmitterInput3 = value;
            }
        }
        [DescriptionAttribute("Wireless Transmitter Input 4: ")]
        public bool WirelessTransmitterInput4
        {
            get { return m_WirelessTransmitterInput4; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWirelessTransmitterInput4 = true;
                }
                m_WirelessTransmitterInput4 = value;
            }
        }
        [DescriptionAttribute("Debounce Count: ")]
        public byte DebounceCount
        {
            get { return m_DebounceCount; }
            set
            {
                // Any byte from 0 to 255 is accepted without a range check.
                if (!LoadingFromPIF)
                {
                    ChangedDebounceCount = true;
                }
                m_DebounceCount = value;
            }
        }
        [DescriptionAttribute("Point Text First Language: ")]
        public string PointTextFirstLanguage
        {
            get { return m_PointTextFirstLanguage; }
            set
            {
                // Null, empty and whitespace-only text skip the length check. Otherwise 33 or more
                // characters fail, while exactly 32 pass.
                if (!string.IsNullOrWhiteSpace(value) &&
                    value.Length > 32)
                {
                    // "set_PointTextFirstLanguage" becomes "PointTextFirstLanguage" once the
                    // prefix is removed, naming the property in the message.
                    string name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                    {
                        name = name.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    // When IgnoreLoadException is true the oversized text is logged and then
                    // stored unchanged.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPointTextFirstLanguage = true;
                }
                m_PointTextFirstLanguage = value;
            }
        }
        [DescriptionAttribute("Point Text Second Language: ")]
        public string PointTextSecondLanguage
        {
            get { return m_PointTextSecondLanguage; }
            set
            {
                // Same 32-character rule as the first-language text, with the same log-then-throw
                // behaviour.
                if (!string.IsNullOrWhiteSpace(value) &&
                    value.Length > 32)
                {
                    string name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                    {
                        name = name.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPointTextSecondLanguage = true;
                }
                m_PointTextSecondLanguage = value;
            }
        }
        [DescriptionAttribute("Point Source: ")]
        public PointSourceEnum PointSource
        {
            get { return m_PointSource; }
            set
            {
                // No check that the value is a named member: a cast byte such as 13, which has no
                // name in PointSourceEnum, is stored as is.
                if (!LoadingFromPIF)
                {
                    ChangedPointSource = true;
                }
                m_PointSource = value;
            }
        }
        [DescriptionAttribute("Point Output: ")]
        public int PointOutput
        {
            get { return m_PointOutput; }
            set
            {
                // Stored without a range check; any int, negatives included, is accepted.
                if (!LoadingFromPIF)
                {
                    ChangedPointOutput = true;
                }
                m_PointOutput = value;
            }
        }
        [DescriptionAttribute("Wireless device type: ")]
        public WirelessDeviceTypeEnum WirelessDeviceType
        {
            get { return m_WirelessDeviceType; }
            set
            {
                // As with PointSource, any byte cast to WirelessDeviceTypeEnum is stored, whether
                // or not it has a name.
                if (!LoadingFromPIF)
                {
                    ChangedWirelessDeviceType = true;
                }
                m_WirelessDeviceType = value;
            }
        }
        [DescriptionAttribute("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get { return m_ZrfDeviceId; }
            set
            {
                // The Zrf settings and PointIndexCode below take any byte without a range check
                // and follow the same flag rule.
                if (!LoadingFromPIF)
                {
                    ChangedZrfDeviceId = true;
                }
                m_ZrfDeviceId = value;
            }
        }
        [DescriptionAttribute("Zrf Sensor Type: ")]
        public byte ZrfSensorType
        {
            get { return m_ZrfSensorType; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedZrfSensorType = true;
                }
                m_ZrfSensorType = value;
            }
        }
        [DescriptionAttribute("Zrf Sensor Index reserved: ")]
        public byte ZrfSensorIndexReserved
        {
            get { return m_ZrfSensorIndexReserved; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedZrfSensorIndexReserved = true;
                }
                m_ZrfSensorIndexReserved = value;
            }
        }
        [DescriptionAttribute("Point Index Code: ")]
        public byte PointIndexCode
        {
            get { return m_PointIndexCode; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointIndexCode = true;
                }
                m_PointIndexCode = value;
            }
        }
        /// <summary>
        /// Returns the text form of the property whose name matches without regard to case, so
        /// "AreaNum" and "areanum" both read AreaNum. An unmatched name returns String.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string valStr = String.Empty;
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "areanum":
                    valStr = this.converter.ToString(AreaNum);
                    break;
                case "rfidpoint":
                    valStr = this.converter.ToString(RfidPoint);
                    break;
                case "rfidautolearnedtruefalse":
                    valStr = this.converter.ToString(RFIDAutoLearnedTrueFalse);
                    break;
                case "wirelesstransmitterinput1":
                    valStr = this.converter.ToString(WirelessTransmitterInput1);
                    break;
                case "wirelesstransmitterinput2":
                    valStr = this.converter.ToString(WirelessTransmitterInput2);
                    break;
                case "wirelesstransmitterinput3":
                    valStr = this.converter.ToString(WirelessTransmitterInput3);
                    break;
                case "wirelesstransmitterinput4":
                    valStr = this.converter.ToString(WirelessTransmitterInput4);
                    break;
                case "debouncecount":
                    valStr = this.converter.ToString(DebounceCount);
                    break;
                case "pointtextfirstlanguage":
                    valStr = this.converter.ToString(PointTextFirstLanguage);
                    break;
                case "pointtextsecondlanguage":
                    valStr = this.converter.ToString(PointTextSecondLanguage);
                    break;
                case "pointsource":
                    // PointSource and WirelessDeviceType are handed to the converter as enum
                    // values. Aliased members such as Normal and Onboard hold the same number, so
                    // which name comes out depends on the converter.
                    valStr = this.converter.ToString(PointSource);
                    break;
                case "pointoutput":
                    valStr = this.converter.ToString(PointOutput);
                    break;
                case "wirelessdevicetype":
                    valStr = this.converter.ToString(WirelessDeviceType);
                    break;
                case "zrfdeviceid":
                    valStr = this.converter.ToString(ZrfDeviceId);
                    break;
                case "zrfsensortype":
                    valStr = this.converter.ToString(ZrfSensorType);
                    break;
                case "zrfsensorindexreserved":
                    valStr = this.converter.ToString(ZrfSensorIndexReserved);
                    break;
                case "pointindexcode":
                    valStr = this.converter.ToString(PointIndexCode);
                    break;
            }

            return valStr;
        }
        /// <summary>
        /// Writes go through the properties, so AreaNum and the two text properties are validated,
        /// and every write outside a PIF load raises the matching flag. An unmatched name changes
        /// nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "areanum":
                    // The converter receives the current value alongside the text, and its result
                    // is cast to the property's type before the setter runs.
                    this.AreaNum = (byte)this.converter.FromString(value, this.AreaNum);
                    break;
                case "rfidpoint":
                    this.RfidPoint = (int)this.converter.FromString(value, this.RfidPoint);
                    break;
                case "rfidautolearnedtruefalse":
                    this.RFIDAutoLearnedTrueFalse = (bool)this.converter.FromString(value, this.RFIDAutoLearnedTrueFalse);
                    break;
                case "wirelesstransmitterinput1":
                    this.WirelessTransmitterInput1 = (bool)this.converter.FromString(value, this.WirelessTransmitterInput1);
                    break;
                case "wirelesstransmitterinput2":
                    this.WirelessTransmitterInput2 = (bool)this.converter.FromString(value, this.WirelessTransmitterInput2);
                    break;
                case "wirelesstransmitterinput3":
                    this.WirelessTransmitterInput3 = (bool)this.converter.FromString(value, this.WirelessTransmitterInput3);
                    break;
                case "wirelesstransmitterinput4":
                    this.WirelessTransmitterInput4 = (bool)this.converter.FromString(value, this.WirelessTransmitterInput4);
                    break;
                case "debouncecount":
                    this.DebounceCount = (byte)this.converter.FromString(value, this.DebounceCount);
                    break;
                case "pointtextfirstlanguage":
                    this.PointTextFirstLanguage = (string)this.converter.FromString(value, this.PointTextFirstLanguage);
                    break;
                case "pointtextsecondlanguage":
                    this.PointTextSecondLanguage = (string)this.converter.FromString(value, this.PointTextSecondLanguage);
                    break;
                case "pointsource":
                    // After the cast the value passes through the PointSource setter, which
                    // accepts any PointSourceEnum value without checking it.
                    this.PointSource = (PointSourceEnum)this.converter.FromString(value, this.PointSource);
                    break;
                case "pointoutput":
                    this.PointOutput = (int)this.converter.FromString(value, this.PointOutput);
                    break;
                case "wirelessdevicetype":
                    this.WirelessDeviceType = (WirelessDeviceTypeEnum)this.converter.FromString(value, this.WirelessDeviceType);
                    break;
                case "zrfdeviceid":
                    this.ZrfDeviceId = (byte)this.converter.FromString(value, this.ZrfDeviceId);
                    break;
                case "zrfsensortype":
                    this.ZrfSensorType = (byte)this.converter.FromString(value, this.ZrfSensorType);
                    break;
                case "zrfsensorindexreserved":
                    this.ZrfSensorIndexReserved = (byte)this.converter.FromString(value, this.ZrfSensorIndexReserved);
                    break;
                case "pointindexcode":
                    this.PointIndexCode = (byte)this.converter.FromString(value, this.PointIndexCode);
                    break;
            }
        }
    }
}
