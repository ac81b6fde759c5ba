/*
 * Holds the phone, dialer and remote-programming settings of a panel item as typed fields, and
 * tracks which of them were edited outside a PIF load. Each public property pairs with a Changed
 * flag that its setter raises unless LoadingFromPIF is set, and some byte settings are
 * range-checked first, logging and then either throwing or keeping the out-of-range value.
 * XPathGetter and XPathSetter map a lower-cased setting name, plus an element index for the number
 * arrays, to text through the inherited converter. Scalar writes go through the same setters, so
 * their checks and flags apply; number-array writes change one element in place and raise the flag
 * themselves.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Setting names reach XPathGetter and XPathSetter as strings, so renaming a property also
    /// means updating the matching case label in both switches.
    /// </summary>
    public class PhoneItem : BaseSubItem
    {
        #region CTOR
        /// <summary>
        /// Creates an item with every Changed flag cleared and five zero-filled 24-element number
        /// arrays. Every other field keeps its language default: false, 0, or the enum member whose
        /// value is 0.
        /// </summary>
        public PhoneItem()
        {
            // The flags would be false by default anyway; setting them here keeps the full list of
            // tracked settings in one place.
            ChangedDTMFDialing = false;
            ChangedLineSniffDebounceTime = false;
            ChangedAnswerArmed = false;
            ChangedAnswerDisarmed = false;
            ChangedPhone1Format = false;
            ChangedPhone3Format = false;
            ChangedPhone2Format = false;
            ChangedPhone4Format = false;
            ChangedPhoneLineCompatibility = false;
            ChangedPhoneNum1 = false;
            ChangedTwoPhoneLines = false;
            ChangedPhoneNum2 = false;
            ChangedPhoneNum3 = false;
            ChangedPhoneNum4 = false;
            ChangedRPSPhoneNum = false;
            ChangedPhoneSupervisionMessages = false;
            ChangedRPSLineMonitor = false;
            ChangedAckWaitTimeInvisible = false;
            ChangedPhoneFailOutput = false;
            ChangedModemBaudRate = false;
            ChangedRPSCallBack = false;
            ChangedBuzzOnPhoneFailure = false;
            ChangedAlarmOnPhoneFailure = false;

            //INIT Array
            m_PhoneNum1 = new int[24];
            // Each number array, including m_PhoneNum1 just above, gets 24 zeroed elements. Valid
            // indexes in XPathGetter and XPathSetter are therefore 0 to 23, and any other index
            // throws IndexOutOfRangeException.
            m_PhoneNum2 = new int[24];
            m_PhoneNum3 = new int[24];
            m_PhoneNum4 = new int[24];
            m_RPSPhoneNum = new int[24];
        }
        #endregion

        /// <summary>
        /// Shared log instance. The range-checked setters write to it before deciding whether to
        /// throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region PROPERTIES

        /// <summary>
        /// Raised by the DTMFDialing setter and by XPathSetter on an edit made outside a PIF load.
        /// Nothing in this class clears it again after construction.
        /// </summary>
        public bool ChangedDTMFDialing { get; set; }
        /// <summary>
        /// Gets or sets the DTMF dialing.
        /// </summary>
        /// <value>The DTMF dialing.</value>
        [Description("DTMF Dialing: ")]
        public bool DTMFDialing
        {
            get
            {
                return m_DTMFDialing;
            }
            set
            {
                // The flag is raised on any assignment made while LoadingFromPIF is false, even
                // when the new value equals the stored one.
                if (!LoadingFromPIF)
                    ChangedDTMFDialing = true;
                m_DTMFDialing = value;
            }
        }


        /// <summary>
        /// Raised only when a value gets past the range check below, or is allowed through it, and
        /// LoadingFromPIF is false.
        /// </summary>
        public bool ChangedLineSniffDebounceTime { get; set; }
        /// <summary>
        /// Gets or sets the line sniff debounce time.
        /// </summary>
        /// <value>The line sniff debounce time.</value>
        [Description("Line Sniff Debounce Time: ")]
        public byte LineSniffDebounceTime
        {
            get
            {
                return m_LineSniffDebounceTime;
            }
            set
            {
                // A new validator is built on every assignment, and the rule string passed to it
                // is the only place this range is given to it. The bounds in the two messages
                // below are typed in separately, so a change to the range means editing both.
                PIFValidator validator = new PIFValidator();

                // The messages state a range of 0 to 240. For example, 200 gets past the check and
                // is stored, while 250 fits in a byte but leads to the log-and-throw path below.
                if (!validator.Validate("Rg{[0-240]}", (object)value))
                {
                    // Reflection here yields the accessor name, such as
                    // "set_LineSniffDebounceTime". Dropping the first four characters leaves
                    // "LineSniffDebounceTime" for the message.
                    var currentMethod = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(currentMethod) && currentMethod.StartsWith("set_"))
                        currentMethod = currentMethod.Substring(4);
                    // With value 250 the text reads "Range exception. Setting
                    // PhoneItem.LineSniffDebounceTime to 250: Valid range from 0-240." GetType
                    // gives the runtime type, so a derived class puts its own name there.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)240));
                    // When IgnoreLoadException is set, execution falls through and the
                    // out-of-range value is stored and flagged like a valid one. Otherwise the
                    // throw leaves both the field and its Changed flag untouched.
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)240));
                }

                // The flag is raised only after validation, so a rejected value never marks the
                // setting as changed.
                if (!LoadingFromPIF)
                    ChangedLineSniffDebounceTime = true;
                m_LineSniffDebounceTime = value;
            }
        }


        public bool ChangedAnswerArmed { get; set; }
        /// <summary>
        /// Gets or sets the answer armed.
        /// </summary>
        /// <value>The answer armed.</value>
        [Description("Answer Armed: ")]
        public byte AnswerArmed
        {
            get
            {
                return m_AnswerArmed;
            }
            set
            {
                PIFValidator validator = new PIFValidator();

                // Narrower range, 0 to 15. A byte of 16 to 255 fails here, and 15 is the largest
                // value stored without IgnoreLoadException.
                if (!validator.Validate("Rg{[0-15]}", (object)value))
                {
                    var currentMethod = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(currentMethod) && currentMethod.StartsWith("set_"))
                        currentMethod = currentMethod.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)15));
                    // As with the other checked settings, the log entry is written whether or not
                    // the exception is thrown.
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)15));
                }

                if (!LoadingFromPIF)
                    ChangedAnswerArmed = true;
                m_AnswerArmed = value;
            }
        }


        public bool ChangedAnswerDisarmed { get; set; }
        /// <summary>
        /// Gets or sets the answer disarmed.
        /// </summary>
        /// <value>The answer disarmed.</value>
        [Description("Answer Disarmed: ")]
        public byte AnswerDisarmed
        {
            get
            {
                return m_AnswerDisarmed;
            }
            set
            {
                PIFValidator validator = new PIFValidator();

                // Same 0 to 15 rule and log-then-throw handling as AnswerArmed, with this setter's
                // own name in the message.
                if (!validator.Validate("Rg{[0-15]}", (object)value))
                {
                    var currentMethod = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(currentMethod) && currentMethod.StartsWith("set_"))
                        currentMethod = currentMethod.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)15));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)15));
                }
                // Reached only when the value passed the check or IgnoreLoadException let it
                // through.
                if (!LoadingFromPIF)
                    ChangedAnswerDisarmed = true;
                m_AnswerDisarmed = value;
            }
        }


        /// <summary>
        /// Members are declared out of numeric order. Unused is 0, so a Phone Format field that has
        /// never been set holds Unused. SIA and FBI take the values 4 and 5, which none of the
        /// other members use.
        /// </summary>
        public enum PhoneFormatsEnum
        {
            [Description("ExtendedContactID")]
            ExtendedContactID = 1,
            [Description("ModemFormat")]
            ModemFormat = 2,
            [Description("Unused")]
            Unused = 0,
            [Description("Unused1")]
            Unused1 = 3,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            SIA = 4,
            FBI = 5,
        }
        /// <summary>
        /// The four Phone Format properties differ only in the field and flag they touch. None is
        /// range-checked, so any value cast to the enum, including undefined ones, is stored.
        /// </summary>
        public bool ChangedPhone1Format { get; set; }
        /// <summary>
        /// Gets or sets the phone1 format.
        /// </summary>
        /// <value>The phone1 format.</value>
        [Description("Phone 1 Format: ")]
        public PhoneFormatsEnum Phone1Format
        {
            get
            {
                return m_Phone1Format;
            }
            set
            {
                // No validation precedes the flag, unlike the byte settings.
                if (!LoadingFromPIF)
                    ChangedPhone1Format = true;
                m_Phone1Format = value;
            }
        }


        public bool ChangedPhone3Format { get; set; }
        /// <summary>
        /// Gets or sets the phone3 format.
        /// </summary>
        /// <value>The phone3 format.</value>
        [Description("Phone 3 Format: ")]
        public PhoneFormatsEnum Phone3Format
        {
            get
            {
                return m_Phone3Format;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhone3Format = true;
                m_Phone3Format = value;
            }
        }


        public bool ChangedPhone2Format { get; set; }
        /// <summary>
        /// Gets or sets the phone2 format.
        /// </summary>
        /// <value>The phone2 format.</value>
        [Description("Phone 2 Format: ")]
        public PhoneFormatsEnum Phone2Format
        {
            get
            {
                return m_Phone2Format;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhone2Format = true;
                m_Phone2Format = value;
            }
        }


        public bool ChangedPhone4Format { get; set; }
        /// <summary>
        /// Gets or sets the phone4 format.
        /// </summary>
        /// <value>The phone4 format.</value>
        [Description("Phone 4 Format: ")]
        public PhoneFormatsEnum Phone4Format
        {
            get
            {
                return m_Phone4Format;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhone4Format = true;
                m_Phone4Format = value;
            }
        }


        /// <summary>
        /// USA is 0, so it is the value held until something assigns this setting.
        /// </summary>
        public enum PhoneLineCompatibilityEnum
        {
            [Description("Australia")]
            Australia = 1,
            [Description("NewZealand")]
            NewZealand = 2,
            [Description("USA")]
            USA = 0
        }
        /// <summary>
        /// Tracks assignments through the property or through XPathSetter, outside PIF loads.
        /// </summary>
        public bool ChangedPhoneLineCompatibility { get; set; }
        /// <summary>
        /// Gets or sets the phone line compatibility.
        /// </summary>
        /// <value>The phone line compatibility.</value>
        [Description("Phone Line Compatibility: ")]
        public PhoneLineCompatibilityEnum PhoneLineCompatibility
        {
            get
            {
                return m_PhoneLineCompatibility;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneLineCompatibility = true;
                m_PhoneLineCompatibility = value;
            }
        }


        /// <summary>
        /// Raised when a whole array is assigned through PhoneNum1, or one element is written
        /// through XPathSetter, outside a PIF load.
        /// </summary>
        public bool ChangedPhoneNum1 { get; set; }
        /// <summary>
        /// Gets or sets the phone num1.
        /// </summary>
        /// <value>The phone num1.</value>
        [Description("Phone  1: ")]
        public Int32[] PhoneNum1
        {
            // The getter hands out the stored array itself. Element writes made through it, other
            // than those in XPathSetter, change the setting without raising ChangedPhoneNum1.
            get
            {
                return m_PhoneNum1;
            }
            // Stores the given reference as is, with no length or null check. A shorter array
            // changes which indexes XPathGetter and XPathSetter accept, and null makes them throw
            // NullReferenceException.
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneNum1 = true;
                m_PhoneNum1 = value;
            }
        }


        public bool ChangedTwoPhoneLines { get; set; }
        /// <summary>
        /// Gets or sets the two phone lines.
        /// </summary>
        /// <value>The two phone lines.</value>
        [Description("Two Phone Lines: ")]
        public bool TwoPhoneLines
        {
            get
            {
                return m_TwoPhoneLines;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedTwoPhoneLines = true;
                m_TwoPhoneLines = value;
            }
        }


        /// <summary>
        /// Same whole-array and element-write handling as PhoneNum1, with its own flag.
        /// </summary>
        public bool ChangedPhoneNum2 { get; set; }
        /// <summary>
        /// Gets or sets the phone num2.
        /// </summary>
        /// <value>The phone num2.</value>
        [Description("Phone  2: ")]
        public Int32[] PhoneNum2
        {
            get
            {
                return m_PhoneNum2;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneNum2 = true;
                m_PhoneNum2 = value;
            }
        }


        /// <summary>
        /// Follows the PhoneNum1 pattern: a live array from the getter, an unchecked reference in
        /// the setter.
        /// </summary>
        public bool ChangedPhoneNum3 { get; set; }
        /// <summary>
        /// Gets or sets the phone num3.
        /// </summary>
        /// <value>The phone num3.</value>
        [Description("Phone  3: ")]
        public Int32[] PhoneNum3
        {
            get
            {
                return m_PhoneNum3;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneNum3 = true;
                m_PhoneNum3 = value;
            }
        }


        /// <summary>
        /// Follows the PhoneNum1 pattern, with ChangedPhoneNum4 as its flag.
        /// </summary>
        public bool ChangedPhoneNum4 { get; set; }
        /// <summary>
        /// Gets or sets the phone num4.
        /// </summary>
        /// <value>The phone num4.</value>
        [Description("Phone  4: ")]
        public Int32[] PhoneNum4
        {
            get
            {
                return m_PhoneNum4;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneNum4 = true;
                m_PhoneNum4 = value;
            }
        }


        /// <summary>
        /// The same 24-element number pattern as the four phone numbers, tracked by its own flag.
        /// </summary>
        public bool ChangedRPSPhoneNum { get; set; }
        /// <summary>
        /// Gets or sets the RPS phone num.
        /// </summary>
        /// <value>The RPS phone num.</value>
        [Description("RPS Phone : ")]
        public Int32[] RPSPhoneNum
        {
            get
            {
                return m_RPSPhoneNum;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRPSPhoneNum = true;
                m_RPSPhoneNum = value;
            }
        }


        /// <summary>
        /// Plain boolean setting. Only the LoadingFromPIF test decides whether the flag is raised.
        /// </summary>
        public bool ChangedPhoneSupervisionMessages { get; set; }
        /// <summary>
        /// Gets or sets the phone supervision messages.
        /// </summary>
        /// <value>The phone supervision messages.</value>
        [Description("Phone Supervision Messages: ")]
        public bool PhoneSupervisionMessages
        {
            get
            {
                return m_PhoneSupervisionMessages;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneSupervisionMessages = true;
                m_PhoneSupervisionMessages = value;
            }
        }


        public bool ChangedRPSLineMonitor { get; set; }
        /// <summary>
        /// Gets or sets the RPS line monitor.
        /// </summary>
        /// <value>The RPS line monitor.</value>
        [Description("RPS Line Monitor: ")]
        public bool RPSLineMonitor
        {
            get
            {
                return m_RPSLineMonitor;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRPSLineMonitor = true;
                m_RPSLineMonitor = value;
            }
        }


        /// <summary>
        /// Raised only after the 0 to 240 check below is passed or bypassed.
        /// </summary>
        public bool ChangedAckWaitTimeInvisible { get; set; }
        /// <summary>
        /// Gets or sets the ack wait time invisible.
        /// </summary>
        /// <value>The ack wait time invisible.</value>
        [Description("ack wait time invisible: ")]
        public byte AckWaitTimeInvisible
        {
            get
            {
                return m_AckWaitTimeInvisible;
            }
            set
            {
                PIFValidator validator = new PIFValidator();

                // Same 0 to 240 rule, message layout and IgnoreLoadException handling as
                // LineSniffDebounceTime.
                if (!validator.Validate("Rg{[0-240]}", (object)value))
                {
                    var currentMethod = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(currentMethod) && currentMethod.StartsWith("set_"))
                        currentMethod = currentMethod.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)240));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, currentMethod, value.ToString(), (byte)0, (byte)240));
                }
                if (!LoadingFromPIF)
                    ChangedAckWaitTimeInvisible = true;
                m_AckWaitTimeInvisible = value;
            }
        }


        /// <summary>
        /// Unlike the byte settings, this Int32 has no range check, so any integer, negative ones
        /// included, is stored and flagged.
        /// </summary>
        public bool ChangedPhoneFailOutput { get; set; }
        /// <summary>
        /// Gets or sets the phone fail output.
        /// </summary>
        /// <value>The phone fail output.</value>
        [Description("Phone Fail Output: ")]
        public Int32 PhoneFailOutput
        {
            get
            {
                return m_PhoneFailOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPhoneFailOutput = true;
                m_PhoneFailOutput = value;
            }
        }

        /// <summary>
        /// Baud300 is 0, so it is the rate held until one is assigned. Numeric order differs from
        /// declaration order.
        /// </summary>
        public enum ModemRateEnum
        {
            [Description("Baud1200")]
            Baud1200 = 1,
            [Description("Baud2400")]
            Baud2400 = 2,
            [Description("Baud300")]
            Baud300 = 0,
            [Description("Unused")]
            Unused = 3
        }
        /// <summary>
        /// Raised on assignment outside a PIF load. The enum value itself is not validated.
        /// </summary>
        public bool ChangedModemBaudRate { get; set; }
        /// <summary>
        /// Gets or sets the modem baud rate.
        /// </summary>
        /// <value>The modem baud rate.</value>
        [Description("Modem Baud Rate: ")]
        public ModemRateEnum ModemBaudRate
        {
            get
            {
                return m_ModemBaudRate;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedModemBaudRate = true;
                m_ModemBaudRate = value;
            }
        }


        /// <summary>
        /// Boolean with the same flag pattern as the other unchecked settings.
        /// </summary>
        public bool ChangedRPSCallBack { get; set; }
        /// <summary>
        /// Gets or sets the RPS call back.
        /// </summary>
        /// <value>The RPS call back.</value>
        [Description("RPS Call Back: ")]
        public bool RPSCallBack
        {
            get
            {
                return m_RPSCallBack;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRPSCallBack = true;
                m_RPSCallBack = value;
            }
        }


        public bool ChangedBuzzOnPhoneFailure { get; set; }
        /// <summary>
        /// Gets or sets the buzz on phone failure.
        /// </summary>
        /// <value>The buzz on phone failure.</value>
        [Description("Buzz on Phone Failure: ")]
        public bool BuzzOnPhoneFailure
        {
            get
            {
                return m_BuzzOnPhoneFailure;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBuzzOnPhoneFailure = true;
                m_BuzzOnPhoneFailure = value;
            }
        }


        /// <summary>
        /// The last tracked setting; its flag follows the same rule as the rest.
        /// </summary>
        public bool ChangedAlarmOnPhoneFailure { get; set; }
        /// <summary>
        /// Gets or sets the alarm on phone failure.
        /// </summary>
        /// <value>The alarm on phone failure.</value>
        [Description("Alarm on Phone Failure: ")]
        public bool AlarmOnPhoneFailure
        {
            get
            {
                return m_AlarmOnPhoneFailure;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlarmOnPhoneFailure = true;
                m_AlarmOnPhoneFailure = value;
            }
        }

        #endregion

        #region DAL

        /// <summary>
        /// Returns the named setting as text from the inherited converter. The name is matched
        /// case-insensitively, and propertyIndex is read only for the five number arrays. For
        /// example, ("PhoneNum2", 3) returns the text of the fourth element of PhoneNum2.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var retVal = string.Empty;
            // Lower-casing lets "AnswerArmed" and "answerarmed" reach the same case. A null name
            // throws here before any lookup.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "dtmfdialing":
                    retVal = converter.ToString(DTMFDialing);
                    break;
                case "linesniffdebouncetime":
                    retVal = converter.ToString(LineSniffDebounceTime);
                    break;
                case "answerarmed":
                    retVal = converter.ToString(AnswerArmed);
                    break;
                case "answerdisarmed":
                    retVal = converter.ToString(AnswerDisarmed);
                    break;
                case "phone1format":
                    retVal = converter.ToString(Phone1Format);
                    break;
                case "phone3format":
                    retVal = converter.ToString(Phone3Format);
                    break;
                case "phone2format":
                    retVal = converter.ToString(Phone2Format);
                    break;
                case "phone4format":
                    retVal = converter.ToString(Phone4Format);
                    break;
                case "phonelinecompatibility":
                    retVal = converter.ToString(PhoneLineCompatibility);
                    break;
                // The index is used directly. It must be 0 to 23 for the arrays built in the
                // constructor, or the access throws.
                case "phonenum1":
                    retVal = converter.ToString(PhoneNum1[propertyIndex]);
                    break;
                case "twophonelines":
                    retVal = converter.ToString(TwoPhoneLines);
                    break;
                case "phonenum2":
                    retVal = converter.ToString(PhoneNum2[propertyIndex]);
                    break;
                case "phonenum3":
                    retVal = converter.ToString(PhoneNum3[propertyIndex]);
                    break;
                case "phonenum4":
                    retVal = converter.ToString(PhoneNum4[propertyIndex]);
                    break;
                case "rpsphonenum":
                    retVal = converter.ToString(RPSPhoneNum[propertyIndex]);
                    break;
                case "phonesupervisionmessages":
                    retVal = converter.ToString(PhoneSupervisionMessages);
                    break;
                case "rpslinemonitor":
                    retVal = converter.ToString(RPSLineMonitor);
                    break;
                case "ackwaittimeinvisible":
                    retVal = converter.ToString(AckWaitTimeInvisible);
                    break;
                case "phonefailoutput":
                    retVal = converter.ToString(PhoneFailOutput);
                    break;
                case "modembaudrate":
                    retVal = converter.ToString(ModemBaudRate);
                    break;
                case "rpscallback":
                    retVal = converter.ToString(RPSCallBack);
                    break;
                case "buzzonphonefailure":
                    retVal = converter.ToString(BuzzOnPhoneFailure);
                    break;
                case "alarmonphonefailure":
                    retVal = converter.ToString(AlarmOnPhoneFailure);
                    break;
            }
            // A name with no matching case yields an empty string rather than an error, so a
            // misspelt name cannot be told apart from a setting whose text is empty.
            return retVal;
        }

        /// <summary>
        /// Parses text into the named setting. Scalar cases assign through the property setters, so
        /// range checks, logging, exceptions and Changed flags all apply as if the property were
        /// set directly. A name with no case is ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-cased for the same case-insensitive match as XPathGetter. Both switches must
            // keep identical labels.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "dtmfdialing":
                    // The current value is passed to converter.FromString along with the text, and
                    // the object it returns is cast to the property type. A result of another type
                    // makes the cast throw InvalidCastException before the setter runs.
                    DTMFDialing = (bool)converter.FromString(value, DTMFDialing);
                    break;
                case "linesniffdebouncetime":
                    // Going through LineSniffDebounceTime means a parsed value over 240 is logged
                    // and, unless IgnoreLoadException is set, throws out of XPathSetter.
                    LineSniffDebounceTime = (byte)converter.FromString(value, LineSniffDebounceTime);
                    break;
                case "answerarmed":
                    AnswerArmed = (byte)converter.FromString(value, AnswerArmed);
                    break;
                case "answerdisarmed":
                    AnswerDisarmed = (byte)converter.FromString(value, AnswerDisarmed);
                    break;
                case "phone1format":
                    // The enum cast does not check that the parsed value is a defined member, and
                    // the setter stores it either way.
                    Phone1Format = (PhoneFormatsEnum)converter.FromString(value, Phone1Format);
                    break;
                case "phone3format":
                    Phone3Format = (PhoneFormatsEnum)converter.FromString(value, Phone3Format);
                    break;
                case "phone2format":
                    Phone2Format = (PhoneFormatsEnum)converter.FromString(value, Phone2Format);
                    break;
                case "phone4format":
                    Phone4Format = (PhoneFormatsEnum)converter.FromString(value, Phone4Format);
                    break;
                case "phonelinecompatibility":
                    PhoneLineCompatibility = (PhoneLineCompatibilityEnum)converter.FromString(value, PhoneLineCompatibility);
                    break;
                case "phonenum1":
                    // The element is written through the array returned by the getter, so the
                    // PhoneNum1 setter does not run and ChangedPhoneNum1 is raised here instead. No
                    // per-digit range check is made.
                    PhoneNum1[propertyIndex] = (int)converter.FromString(value, PhoneNum1[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedPhoneNum1 = true;
                    break;
                case "twophonelines":
                    TwoPhoneLines = (bool)converter.FromString(value, TwoPhoneLines);
                    break;
                case "phonenum2":
                    // If the index is out of range or parsing throws, the element is not written
                    // and the flag stays as it was, because the flag is raised only after the
                    // assignment.
                    PhoneNum2[propertyIndex] = (int)converter.FromString(value, PhoneNum2[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedPhoneNum2 = true;
                    break;
                case "phonenum3":
                    // Same in-place element write and flag as PhoneNum1 and PhoneNum2.
                    PhoneNum3[propertyIndex] = (int)converter.FromString(value, PhoneNum3[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedPhoneNum3 = true;
                    break;
                case "phonenum4":
                    // Same pattern, tied to PhoneNum4 and its flag.
                    PhoneNum4[propertyIndex] = (int)converter.FromString(value, PhoneNum4[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedPhoneNum4 = true;
                    break;
                case "rpsphonenum":
                    // Like the other number arrays, this writes in place and raises
                    // ChangedRPSPhoneNum here.
                    RPSPhoneNum[propertyIndex] = (int)converter.FromString(value, RPSPhoneNum[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedRPSPhoneNum = true;
                    break;
                case "phonesupervisionmessages":
                    PhoneSupervisionMessages = (bool)converter.FromString(value, PhoneSupervisionMessages);
                    break;
                case "rpslinemonitor":
                    RPSLineMonitor = (bool)converter.FromString(value, RPSLineMonitor);
                    break;
                case "ackwaittimeinvisible":
                    // Goes through the checked setter, so the 0 to 240 rule and its exception
                    // apply here too.
                    AckWaitTimeInvisible = (byte)converter.FromString(value, AckWaitTimeInvisible);
                    break;
                case "phonefailoutput":
                    // No range rule applies; any parsed integer is stored.
                    PhoneFailOutput = (int)converter.FromString(value, PhoneFailOutput);
                    break;
                case "modembaudrate":
                    ModemBaudRate = (ModemRateEnum)converter.FromString(value, ModemBaudRate);
                    break;
                case "rpscallback":
                    RPSCallBack = (bool)converter.FromString(value, RPSCallBack);
                    break;
                case "buzzonphonefailure":
                    BuzzOnPhoneFailure = (bool)converter.FromString(value, BuzzOnPhoneFailure);
                    break;
                case "alarmonphonefailure":
                    // After the last case, the switch ends with no default, so unknown names leave
                    // every field and flag unchanged.
                    AlarmOnPhoneFailure = (bool)converter.FromString(value, AlarmOnPhoneFailure);
                    break;
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Backing fields read and written only through the properties above and the two XPath
        /// methods.
        /// </summary>
        private bool m_DTMFDialing;
        private byte m_LineSniffDebounceTime;
        private byte m_AnswerArmed;
        private byte m_AnswerDisarmed;
        private PhoneFormatsEnum m_Phone1Format;
        private PhoneFormatsEnum m_Phone3Format;
        private PhoneFormatsEnum m_Phone2Format;
        private PhoneFormatsEnum m_Phone4Format;
        private PhoneLineCompatibilityEnum m_PhoneLineCompatibility;
        /// <summary>
        /// The constructor fills the number array fields, and the property setters can later
        /// replace them with any reference.
        /// </summary>
        private Int32[] m_PhoneNum1;
        private bool m_TwoPhoneLines;
        private Int32[] m_PhoneNum2;
        private Int32[] m_PhoneNum3;
        private Int32[] m_PhoneNum4;
        private Int32[] m_RPSPhoneNum;
        private bool m_PhoneSupervisionMessages;
        private bool m_RPSLineMonitor;
        private byte m_AckWaitTimeInvisible;
        private Int32 m_PhoneFailOutput;
        private ModemRateEnum m_ModemBaudRate;
        private bool m_RPSCallBack;
        private bool m_BuzzOnPhoneFailure;
        private bool m_AlarmOnPhoneFailure;

        #endregion
    }
}
