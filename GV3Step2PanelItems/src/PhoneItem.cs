#pragma warning disable 108

namespace GV3Step2Panel.Items
{
    using System;
    using System.ComponentModel;
    using BasePanel.Utils;
    using System.ComponentModel.DataAnnotations;
    using BasePanel.Log;

    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and disposed are not declared in this class, so they
    /// come from BaseSubItem. This class reads them but never sets them.
    /// </summary>
    public class PhoneItem : BasePanel.BaseSubItem 
    {
        /// <summary>
        /// Byte-backed modem speed codes 0 to 3. The Description attribute gives the display text
        /// for each value. A field that has never been set holds 0, which is Baud300.
        /// </summary>
        public enum ModemRateEnum : byte
        {
            [Description("Baud300")]
            Baud300 = 0,
            [Description("Baud1200")]
            Baud1200 = 1,
            [Description("Baud2400")]
            Baud2400 = 2,
            [Description("Unused")]
            Unused = 3
        }
        /// <summary>
        /// Byte-backed reporting formats for the four phone slots, codes 0 to 3. A never-set format
        /// field holds 0, which is Unused.
        /// </summary>
        public enum PhoneFormatsEnum : byte
        {
            [Description("Unused")]
            Unused = 0,
            [Description("ExtendedContactID")]
            ExtendedContactID = 1,
            [Description("ModemFormat")]
            ModemFormat = 2,
            [Description("Unused1")]
            Unused1 = 3
        }public bool ChangedDTMFDialing { get; set; }
        /// <summary>
        /// Each Changed flag is set to true only by its own property setter, and only while
        /// LoadingFromPIF is false. The constructor is the only code here that clears the flags, so
        /// a flag stays true from the first edit until another object is built.
        /// </summary>
        public bool ChangedTwoPhoneLines { get; set; }
        public bool ChangedPhoneSupervisionMessages { get; set; }
        public bool ChangedRPSLineMonitor { get; set; }
        public bool ChangedRPSCallBack { get; set; }
        public bool ChangedModemBaudRate { get; set; }
        public bool ChangedBuzzOnPhoneFailure { get; set; }
        public bool ChangedAlarmOnPhoneFailure { get; set; }
        public bool ChangedLineSniffDebounceTime { get; set; }
        public bool ChangedAnswerArmed { get; set; }
        public bool ChangedAnswerDisarmed { get; set; }
        public bool ChangedPhone1Format { get; set; }
        public bool ChangedPhone2Format { get; set; }
        public bool ChangedPhone3Format { get; set; }
        public bool ChangedPhone4Format { get; set; }
        public bool ChangedAckWaitTimeInvisible { get; set; }
        public bool ChangedPhoneNum1 { get; set; }
        public bool ChangedPhoneNum2 { get; set; }
        public bool ChangedPhoneNum3 { get; set; }
        public bool ChangedPhoneNum4 { get; set; }
        public bool ChangedRPSPhoneNum { get; set; }
        public bool ChangedPhoneFailOutput { get; set; }
        // Undocumented variable used in the logging of messages or errors.
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Clears every Changed flag and then allocates the five digit arrays. The arrays are
        /// needed before any XPath read or write, because the array cases of XPathGetter and
        /// XPathSetter index into them directly.
        /// </summary>
        public PhoneItem()
        {
            ChangedDTMFDialing = false;
            ChangedTwoPhoneLines = false;
            ChangedPhoneSupervisionMessages = false;
            ChangedRPSLineMonitor = false;
            ChangedRPSCallBack = false;
            ChangedModemBaudRate = false;
            ChangedBuzzOnPhoneFailure = false;
            ChangedAlarmOnPhoneFailure = false;
            ChangedLineSniffDebounceTime = false;
            ChangedAnswerArmed = false;
            ChangedAnswerDisarmed = false;
            ChangedPhone1Format = false;
            ChangedPhone2Format = false;
            ChangedPhone3Format = false;
            ChangedPhone4Format = false;
            ChangedAckWaitTimeInvisible = false;
            ChangedPhoneNum1 = false;
            ChangedPhoneNum2 = false;
            ChangedPhoneNum3 = false;
            ChangedPhoneNum4 = false;
            ChangedRPSPhoneNum = false;
            ChangedPhoneFailOutput = false;
            // Phone Numbers are 24 digits long
            PhoneNum1 = new int[24];
            // Each array gets 24 elements, so valid propertyIndex values for the digit arrays are
            // 0 through 23.
            PhoneNum2 = new int[24];
            PhoneNum3 = new int[24];
            PhoneNum4 = new int[24];
            // The RPS number uses the same 24-slot layout as the four reporting numbers.
            RPSPhoneNum = new int[24];
        }

        /// <summary>
        /// This setter is the pattern that every unchecked setter below follows: mark the setting
        /// as changed unless a PIF load is running, then store the value.
        /// </summary>
        [Description("DTMF Dialing: ")]
        public Boolean DTMFDialing
        {
            get { return m_DTMFDialing;  }
            set 
            { 
                // During a PIF load the value is stored but not flagged. This keeps loaded data
                // apart from edits made after the load.
                if (!LoadingFromPIF)
                {
                    ChangedDTMFDialing = true;
                }

                m_DTMFDialing = value;
            }
        }

        [Description("Two Phone Lines: ")]
        public Boolean TwoPhoneLines
        {
            get { return m_TwoPhoneLines;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedTwoPhoneLines = true;
                }

                m_TwoPhoneLines = value;
            }
        }

        [Description("Phone Supervision  Messages: ")]
        public Boolean PhoneSupervisionMessages
        {
            get { return m_PhoneSupervisionMessages;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneSupervisionMessages = true;
                }

                m_PhoneSupervisionMessages = value;
            }
        }

        [Description("RPS Line Monitor: ")]
        public Boolean RPSLineMonitor
        {
            get { return m_RPSLineMonitor;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedRPSLineMonitor = true;
                }

                m_RPSLineMonitor = value;
            }
        }

        [Description("RPS Call Back: ")]
        public Boolean RPSCallBack
        {
            get { return m_RPSCallBack;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedRPSCallBack = true;
                }

                m_RPSCallBack = value;
            }
        }

        /// <summary>
        /// Any ModemRateEnum value is accepted, including Unused, and so is any byte cast to the
        /// enum. No range check runs here.
        /// </summary>
        [Description("Modem Baud Rate: ")]
        public ModemRateEnum ModemBaudRate
        {
            get { return m_ModemBaudRate;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedModemBaudRate = true;
                }

                m_ModemBaudRate = value;
            }
        }

        [Description("Buzz on Phone Failure: ")]
        public Boolean BuzzOnPhoneFailure
        {
            get { return m_BuzzOnPhoneFailure;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedBuzzOnPhoneFailure = true;
                }

                m_BuzzOnPhoneFailure = value;
            }
        }

        [Description("Alarm on Phone Failure: ")]
        public Boolean AlarmOnPhoneFailure
        {
            get { return m_AlarmOnPhoneFailure;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedAlarmOnPhoneFailure = true;
                }

                m_AlarmOnPhoneFailure = value;
            }
        }

        /// <summary>
        /// Valid range is 0 to 240, as the message below states. Because a byte can reach 255, the
        /// values 241 to 255 fail the check. For example, assigning 250 writes a log entry and then
        /// throws, unless IgnoreLoadException is set; in that case 250 is stored anyway.
        /// </summary>
        [Description("Line Sniff Debounce Time: ")]
        public byte LineSniffDebounceTime
        {
            get { return m_LineSniffDebounceTime;  }
            set 
            { 
                // A new PIFValidator is built on every assignment. The check runs whether or not a
                // PIF load is in progress, so loaded values are validated too.
                if (!(new PIFValidator()).Validate("Rg{[0-240]}", value))
                {
                    // Inside this accessor the current method is named
                    // "set_LineSniffDebounceTime". Taking the text after its first four characters
                    // leaves "LineSniffDebounceTime" for the message.
                    String name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(name) && (name.StartsWith("set_")))
                    {
                        name = name.Substring(4);
                    }

                    // The log entry is written before the throw is decided, so a rejected value is
                    // recorded even when IgnoreLoadException lets it through. GetType().Name gives
                    // the runtime type, so a subclass's name would appear here.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 240));
                    if (!IgnoreLoadException)
                    {
                        // Throwing here leaves the old value, and its Changed flag, untouched,
                        // because the store below is never reached.
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 240));
                    }
                }

                // This point is also reached when an out-of-range value was tolerated, so that
                // value is flagged and stored like any valid one.
                if (!LoadingFromPIF)
                {
                    ChangedLineSniffDebounceTime = true;
                }

                m_LineSniffDebounceTime = value;
            }
        }

        /// <summary>
        /// Valid range is 0 to 15. Assigning 20 logs and throws "Range exception. Setting
        /// PhoneItem.AnswerArmed to 20: Valid range from 0-15.", unless IgnoreLoadException is set.
        /// </summary>
        [Description("Answer Armed: ")]
        public byte AnswerArmed
        {
            get { return m_AnswerArmed;  }
            set 
            { 
                if (!(new PIFValidator()).Validate("Rg{[0-15]}", value))
                {
                    // GetCurrentMethod returns "set_AnswerArmed", and stripping the "set_" prefix
                    // leaves "AnswerArmed" for the message.
                    String name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(name) && (name.StartsWith("set_")))
                    {
                        name = name.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 15));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 15));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedAnswerArmed = true;
                }

                m_AnswerArmed = value;
            }
        }

        /// <summary>
        /// This setter uses the same 0 to 15 check as AnswerArmed. Any value from 16 to 255 is
        /// rejected, unless IgnoreLoadException lets it through.
        /// </summary>
        [Description("Answer Disarmed: ")]
        public byte AnswerDisarmed
        {
            get { return m_AnswerDisarmed;  }
            set 
            { 
                // A failed check does not stop the assignment when IgnoreLoadException is set.
                // Execution falls through to the flag and store below.
                if (!(new PIFValidator()).Validate("Rg{[0-15]}", value))
                {
                    String name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(name) && (name.StartsWith("set_")))
                    {
                        name = name.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 15));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 15));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedAnswerDisarmed = true;
                }

                m_AnswerDisarmed = value;
            }
        }

        /// <summary>
        /// The four phone-format setters take any PhoneFormatsEnum value without a range check,
        /// including Unused and Unused1.
        /// </summary>
        [Description("Phone 1 Format: ")]
        public PhoneFormatsEnum Phone1Format
        {
            get { return m_Phone1Format;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhone1Format = true;
                }

                m_Phone1Format = value;
            }
        }

        [Description("Phone 2 Format: ")]
        public PhoneFormatsEnum Phone2Format
        {
            get { return m_Phone2Format;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhone2Format = true;
                }

                m_Phone2Format = value;
            }
        }

        [Description("Phone 3 Format: ")]
        public PhoneFormatsEnum Phone3Format
        {
            get { return m_Phone3Format;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhone3Format = true;
                }

                m_Phone3Format = value;
            }
        }

        [Description("Phone 4 Format: ")]
        public PhoneFormatsEnum Phone4Format
        {
            get { return m_Phone4Format;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhone4Format = true;
                }

                m_Phone4Format = value;
            }
        }

        /// <summary>
        /// This setter uses the same 0 to 240 check as LineSniffDebounceTime. For example, 241
        /// fails and 240 passes.
        /// </summary>
        [Description("ack wait time invisible: ")]
        public byte AckWaitTimeInvisible
        {
            get { return m_AckWaitTimeInvisible;  }
            set 
            { 
                // This is the last of the three range-checked settings. All the other setters
                // store their value without any check.
                if (!(new PIFValidator()).Validate("Rg{[0-240]}", value))
                {
                    String name = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(name) && (name.StartsWith("set_")))
                    {
                        name = name.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 240));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, name, value.ToString(), 0, 240));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedAckWaitTimeInvisible = true;
                }

                m_AckWaitTimeInvisible = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole array reference and raises the flag. Writing a single
        /// digit goes through the getter and changes the array in place, as the XPathSetter array
        /// cases do, so it does not raise ChangedPhoneNum1.
        /// </summary>
        [Description("Phone  1: ")]
        public int[] PhoneNum1
        {
            get { return m_PhoneNum1;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneNum1 = true;
                }

                // The array is stored as given, with no length check, so a caller can install an
                // array of any length. That length then sets the valid propertyIndex range for
                // this number.
                m_PhoneNum1 = value;
            }
        }

        [Description("Phone  2: ")]
        public int[] PhoneNum2
        {
            get { return m_PhoneNum2;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneNum2 = true;
                }

                m_PhoneNum2 = value;
            }
        }

        [Description("Phone  3: ")]
        public int[] PhoneNum3
        {
            get { return m_PhoneNum3;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneNum3 = true;
                }

                m_PhoneNum3 = value;
            }
        }

        [Description("Phone  4: ")]
        public int[] PhoneNum4
        {
            get { return m_PhoneNum4;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneNum4 = true;
                }

                m_PhoneNum4 = value;
            }
        }

        /// <summary>
        /// The RPS number follows the same rules as PhoneNum1 to PhoneNum4. Only assigning a whole
        /// array flags it; element writes do not.
        /// </summary>
        [Description("RPS Phone : ")]
        public int[] RPSPhoneNum
        {
            get { return m_RPSPhoneNum;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedRPSPhoneNum = true;
                }

                m_RPSPhoneNum = value;
            }
        }

        /// <summary>
        /// Any byte from 0 to 255 is accepted here. There is no validator call, unlike the other
        /// byte settings.
        /// </summary>
        [Description("Phone Fail Output: ")]
        public byte PhoneFailOutput
        {
            get { return m_PhoneFailOutput;  }
            set 
            { 
                if (!LoadingFromPIF)
                {
                    ChangedPhoneFailOutput = true;
                }

                m_PhoneFailOutput = value;
            }
        }

        /// <summary>
        /// These are the backing fields. Until a setter runs, the bools are false, the bytes are 0,
        /// the enums hold their 0 member, and the arrays hold whatever the constructor assigned.
        /// </summary>
        private Boolean m_DTMFDialing;
        private Boolean m_TwoPhoneLines;
        private Boolean m_PhoneSupervisionMessages;
        private Boolean m_RPSLineMonitor;
        private Boolean m_RPSCallBack;
        private ModemRateEnum m_ModemBaudRate;
        private Boolean m_BuzzOnPhoneFailure;
        private Boolean m_AlarmOnPhoneFailure;
        private byte m_LineSniffDebounceTime;
        private byte m_AnswerArmed;
        private byte m_AnswerDisarmed;
        private PhoneFormatsEnum m_Phone1Format;
        private PhoneFormatsEnum m_Phone2Format;
        private PhoneFormatsEnum m_Phone3Format;
        private PhoneFormatsEnum m_Phone4Format;
        private byte m_AckWaitTimeInvisible;
        private int[] m_PhoneNum1;
        private int[] m_PhoneNum2;
        private int[] m_PhoneNum3;
        private int[] m_PhoneNum4;
        private int[] m_RPSPhoneNum;
        private byte m_PhoneFailOutput;

        #region XML Serialization Details
        /// <summary>
        /// Returns the text form of one setting, looked up by name. Because the name is lower-cased
        /// before the switch, "DTMFDialing" and "dtmfdialing" both match. An unknown name falls
        /// through and returns an empty string, and a null name throws when ToLower is called on
        /// it.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // The empty string is what callers receive for any name that no case below handles.
            string returnStr = "";

            switch (propertyName.ToLower())
            {
                case "dtmfdialing":
                {
                    returnStr = converter.ToString(DTMFDialing);
                    break;
                }
                case "twophonelines":
                {
                    returnStr = converter.ToString(TwoPhoneLines);
                    break;
                }
                case "phonesupervisionmessages":
                {
                    returnStr = converter.ToString(PhoneSupervisionMessages);
                    break;
                }
                case "rpslinemonitor":
                {
                    returnStr = converter.ToString(RPSLineMonitor);
                    break;
                }
                case "rpscallback":
                {
                    returnStr = converter.ToString(RPSCallBack);
                    break;
                }
                case "modembaudrate":
                {
                    // The enum value is passed to converter unchanged. Whether the text is the
                    // member name or the number depends on converter.
                    returnStr = converter.ToString(ModemBaudRate);
                    break;
                }
                case "buzzonphonefailure":
                {
                    returnStr = converter.ToString(BuzzOnPhoneFailure);
                    break;
                }
                case "alarmonphonefailure":
                {
                    returnStr = converter.ToString(AlarmOnPhoneFailure);
                    break;
                }
                case "linesniffdebouncetime":
                {
                    returnStr = converter.ToString(LineSniffDebounceTime);
                    break;
                }
                case "answerarmed":
                {
                    returnStr = converter.ToString(AnswerArmed);
                    break;
                }
                case "answerdisarmed":
                {
                    returnStr = converter.ToString(AnswerDisarmed);
                    break;
                }
                case "phone1format":
                {
                    returnStr = converter.ToString(Phone1Format);
                    break;
                }
                case "phone2format":
                {
                    returnStr = converter.ToString(Phone2Format);
                    break;
                }
                case "phone3format":
                {
                    returnStr = converter.ToString(Phone3Format);
                    break;
                }
                case "phone4format":
                {
                    returnStr = converter.ToString(Phone4Format);
                    break;
                }
                case "ackwaittimeinvisible":
                {
                    returnStr = converter.ToString(AckWaitTimeInvisible);
                    break;
                }
                case "phonenum1":
                {
                    // propertyIndex is read only by the five array cases. For the 24-slot arrays
                    // an index outside 0 to 23 throws IndexOutOfRangeException, and after Dispose
                    // the array is null and this line throws NullReferenceException.
                    returnStr = converter.ToString(PhoneNum1[propertyIndex]);
                    break;
                }
                case "phonenum2":
                {
                    returnStr = converter.ToString(PhoneNum2[propertyIndex]);
                    break;
                }
                case "phonenum3":
                {
                    returnStr = converter.ToString(PhoneNum3[propertyIndex]);
                    break;
                }
                case "phonenum4":
                {
                    returnStr = converter.ToString(PhoneNum4[propertyIndex]);
                    break;
                }
                case "rpsphonenum":
                {
                    returnStr = converter.ToString(RPSPhoneNum[propertyIndex]);
                    break;
                }
                case "phonefailoutput":
                {
                    // PhoneFailOutput is the last name handled. A new setting needs a matching
                    // case here and in XPathSetter.
                    returnStr = converter.ToString(PhoneFailOutput);
                    break;
                }
            }

            return returnStr;
        }

        /// <summary>
        /// Parses text into one setting, looked up by lower-cased name. An unknown name does
        /// nothing. The scalar cases assign through the property setters, so range checks, logging
        /// and Change flags all apply.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "dtmfdialing":
                {
                    // converter.FromString gets the current value along with the text. The object
                    // it returns is unboxed straight to the property type, so a boxed value of any
                    // other type throws InvalidCastException.
                    DTMFDialing = (Boolean)converter.FromString(value, DTMFDialing);
                    break;
                }
                case "twophonelines":
                {
                    TwoPhoneLines = (Boolean)converter.FromString(value, TwoPhoneLines);
                    break;
                }
                case "phonesupervisionmessages":
                {
                    PhoneSupervisionMessages = (Boolean)converter.FromString(value, PhoneSupervisionMessages);
                    break;
                }
                case "rpslinemonitor":
                {
                    RPSLineMonitor = (Boolean)converter.FromString(value, RPSLineMonitor);
                    break;
                }
                case "rpscallback":
                {
                    RPSCallBack = (Boolean)converter.FromString(value, RPSCallBack);
                    break;
                }
                case "modembaudrate":
                {
                    // The result is cast to ModemRateEnum. The property accepts any enum value, so
                    // this line performs no check beyond that cast.
                    ModemBaudRate = (ModemRateEnum)converter.FromString(value, ModemBaudRate);
                    break;
                }
                case "buzzonphonefailure":
                {
                    BuzzOnPhoneFailure = (Boolean)converter.FromString(value, BuzzOnPhoneFailure);
                    break;
                }
                case "alarmonphonefailure":
                {
                    AlarmOnPhoneFailure = (Boolean)converter.FromString(value, AlarmOnPhoneFailure);
                    break;
                }
                case "linesniffdebouncetime":
                {
                    // The parsed byte goes through the validating setter. A value such as 245 read
                    // from XML throws ValidationException here, unless IgnoreLoadException is set.
                    LineSniffDebounceTime = (byte)converter.FromString(value, LineSniffDebounceTime);
                    break;
                }
                case "answerarmed":
                {
                    // This assignment applies the 0 to 15 check of AnswerArmed to values read from
                    // XML.
                    AnswerArmed = (byte)converter.FromString(value, AnswerArmed);
                    break;
                }
                case "answerdisarmed":
                {
                    AnswerDisarmed = (byte)converter.FromString(value, AnswerDisarmed);
                    break;
                }
                case "phone1format":
                {
                    Phone1Format = (PhoneFormatsEnum)converter.FromString(value, Phone1Format);
                    break;
                }
                case "phone2format":
                {
                    Phone2Format = (PhoneFormatsEnum)converter.FromString(value, Phone2Format);
                    break;
                }
                case "phone3format":
                {
                    Phone3Format = (PhoneFormatsEnum)converter.FromString(value, Phone3Format);
                    break;
                }
                case "phone4format":
                {
                    Phone4Format = (PhoneFormatsEnum)converter.FromString(value, Phone4Format);
                    break;
                }
                case "ackwaittimeinvisible":
                {
                    // A parsed value goes through the 0 to 240 check in the setter.
                    AckWaitTimeInvisible = (byte)converter.FromString(value, AckWaitTimeInvisible);
                    break;
                }
                case "phonenum1":
                {
                    // Only one digit slot is written, in place, and the PhoneNum1 setter is not
                    // called, so ChangedPhoneNum1 is unchanged. The slot's current value is passed
                    // to converter in the same way as for the scalar cases.
                    PhoneNum1[propertyIndex] = (int)converter.FromString(value, PhoneNum1[propertyIndex]);
                    break;
                }
                case "phonenum2":
                {
                    PhoneNum2[propertyIndex] = (int)converter.FromString(value, PhoneNum2[propertyIndex]);
                    break;
                }
                case "phonenum3":
                {
                    PhoneNum3[propertyIndex] = (int)converter.FromString(value, PhoneNum3[propertyIndex]);
                    break;
                }
                case "phonenum4":
                {
                    PhoneNum4[propertyIndex] = (int)converter.FromString(value, PhoneNum4[propertyIndex]);
                    break;
                }
                case "rpsphonenum":
                {
                    // The RPS digits are written slot by slot in the same way, so
                    // ChangedRPSPhoneNum is not raised from this path.
                    RPSPhoneNum[propertyIndex] = (int)converter.FromString(value, RPSPhoneNum[propertyIndex]);
                    break;
                }
                case "phonefailoutput":
                {
                    // No range applies here, so any value that unboxes to a byte is stored.
                    PhoneFailOutput = (byte)converter.FromString(value, PhoneFailOutput);
                    break;
                }
            }
        }
        #endregion XML Serialization Details

        #region IDisposable Overrides
        /// <summary>
        /// While the disposed flag is still false, the five digit arrays are set to null.
        /// base.Dispose runs in every case, so the base class's cleanup is reached even on a second
        /// call.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // After this point the PhoneNum getters return null, and any XPath read or write
                // of a digit throws NullReferenceException.
                m_PhoneNum1 = null;
                m_PhoneNum2 = null;
                m_PhoneNum3 = null;
                m_PhoneNum4 = null;
                m_RPSPhoneNum = null;
            }

            // Calling the base class last lets it finish disposal after this class has dropped its
            // arrays.
            base.Dispose(disposing);
        }
        #endregion
    }
} 
