using System;
using System.Runtime.CompilerServices;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;
using System.ComponentModel;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Provides the static configuration of a phone.
    /// </summary>
    public class PhoneItem : BaseSubItem
    {
        #region backing fields

        /// <summary>
        /// Backing field for <see cref="DTMFDialing"/>
        /// </summary>
        private bool m_DTMFDialing;

        /// <summary>
        /// Backing field for <see cref="TwoPhoneLines"/>
        /// </summary>
        private bool m_TwoPhoneLines = false;

        /// <summary>
        /// Backing field for <see cref="PhoneSupervisionMessages"/>
        /// </summary>
        private bool m_PhoneSupervisionMessages = false;

        /// <summary>
        /// Backing field for <see cref="RPSLineMonitor"/>
        /// </summary>
        private bool m_RPSLineMonitor = false;

        /// <summary>
        /// Backing field for <see cref="RPSCallBack"/>
        /// </summary>
        private bool m_RPSCallBack = false;

        /// <summary>
        /// Backing field for <see cref="ModemBaudRate"/>
        /// </summary>
        private ModemRateEnum m_ModemBaudRate;

        /// <summary>
        /// Backing field for <see cref="BuzzOnPhoneFailure"/>
        /// </summary>
        private bool m_BuzzOnPhoneFailure = false;

        /// <summary>
        /// Backing field for <see cref="AlarmOnPhoneFailure"/>
        /// </summary>
        private bool m_AlarmOnPhoneFailure = false;

        /// <summary>
        /// Backing field for <see cref="LineSniffDebounceTime"/>
        /// </summary>
        private byte m_LineSniffDebounceTime;

        /// <summary>
        /// Backing field for <see cref="AnswerArmed"/>
        /// </summary>
        private byte m_AnswerArmed;

        /// <summary>
        /// Backing field for <see cref="AnswerDisarmed"/>
        /// </summary>
        private byte m_AnswerDisarmed;

        /// <summary>
        /// Backing field for <see cref="Phone1Format"/>
        /// </summary>
        private PhoneFormatsEnum m_Phone1Format;

        /// <summary>
        /// Backing field for <see cref="Phone2Format"/>
        /// </summary>
        private PhoneFormatsEnum m_Phone2Format;

        /// <summary>
        /// Backing field for <see cref="Phone3Format"/>
        /// </summary>
        private PhoneFormatsEnum m_Phone3Format;

        /// <summary>
        /// Backing field for <see cref="Phone4Format"/>
        /// </summary>
        private PhoneFormatsEnum m_Phone4Format;

        /// <summary>
        /// Backing field for <see cref="AckWaitTimeInvisible"/>
        /// </summary>
        private byte m_AckWaitTimeInvisible = 0;

        /// <summary>
        /// Backing field for <see cref="PhoneNum1"/>
        /// </summary>
        private int[] m_PhoneNum1;

        /// <summary>
        /// Backing field for <see cref="PhoneNum2"/>
        /// </summary>
        private int[] m_PhoneNum2;

        /// <summary>
        /// Backing field for <see cref="PhoneNum3"/>
        /// </summary>
        private int[] m_PhoneNum3;

        /// <summary>
        /// Backing field for <see cref="PhoneNum4"/>
        /// </summary>
        private int[] m_PhoneNum4;

        /// <summary>
        /// Backing field for <see cref="RPSPhoneNum"/>
        /// </summary>
        private int[] m_RPSPhoneNum;

        /// <summary>
        /// Backing field for <see cref="PhoneFailOutput"/>
        /// </summary>
        private byte m_PhoneFailOutput;

        #endregion backing fields

        #region fields
        
        /// <summary>
        /// Shared logger. In this class it only records range failures from the validated setters,
        /// and it logs them even when the exception is then suppressed.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion fields

        #region hasPropertyChanged fields

        /// <summary>
        /// Whether the backing field for the property <see cref="DTMFDialing"/> has been changed.
        /// </summary>
        public bool ChangedDTMFDialing
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="TwoPhoneLines"/> has been changed.
        /// </summary>
        public bool ChangedTwoPhoneLines
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneSupervisionMessages"/> has been changed.
        /// </summary>
        public bool ChangedPhoneSupervisionMessages
        { get; set; }
        /// <summary>
        /// Whether the backing field for the property <see cref="RPSLineMonitor"/> has been changed.
        /// </summary>
        public bool ChangedRPSLineMonitor
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="RPSCallBack"/> has been changed.
        /// </summary>
        public bool ChangedRPSCallBack
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="ModemBaudRate"/> has been changed.
        /// </summary>
        public bool ChangedModemBaudRate
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="BuzzOnPhoneFailure"/> has been changed.
        /// </summary>
        public bool ChangedBuzzOnPhoneFailure
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="AlarmOnPhoneFailure"/> has been changed.
        /// </summary>
        public bool ChangedAlarmOnPhoneFailure
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="LineSniffDebounceTime"/> has been changed.
        /// </summary>
        public bool ChangedLineSniffDebounceTime
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="AnswerArmed"/> has been changed.
        /// </summary>
        public bool ChangedAnswerArmed
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="AnswerDisarmed"/> has been changed.
        /// </summary>
        public bool ChangedAnswerDisarmed
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="Phone1Format"/> has been changed.
        /// </summary>
        public bool ChangedPhone1Format
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="Phone2Format"/> has been changed.
        /// </summary>
        public bool ChangedPhone2Format
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="Phone3Format"/> has been changed.
        /// </summary>
        public bool ChangedPhone3Format
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="Phone4Format"/> has been changed.
        /// </summary>
        public bool ChangedPhone4Format
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="AckWaitTimeInvisible"/> has been changed.
        /// </summary>
        public bool ChangedAckWaitTimeInvisible
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneNum1"/> has been changed.
        /// </summary>
        public bool ChangedPhoneNum1
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneNum2"/> has been changed.
        /// </summary>
        public bool ChangedPhoneNum2
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneNum3"/> has been changed.
        /// </summary>
        public bool ChangedPhoneNum3
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneNum4"/> has been changed.
        /// </summary>
        public bool ChangedPhoneNum4
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="RPSPhoneNum"/> has been changed.
        /// </summary>
        public bool ChangedRPSPhoneNum
        { get; set; }

        /// <summary>
        /// Whether the backing field for the property <see cref="PhoneFailOutput"/> has been changed.
        /// </summary>
        public bool ChangedPhoneFailOutput
        { get; set; }

        #endregion hasPropertyChanged fields

        #region types

        /// <summary>
        /// The underlying type is byte. No setter or converter call here checks that a stored value
        /// is one of these four members, so an undefined number can be held and written back out.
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
        /// Same byte layout as ModemRateEnum. Phone1Format through Phone4Format accept any byte
        /// value without a range check.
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

        }

        #endregion types

        #region constructors

        /// <summary>
        /// Constructor for the <see cref="PhoneItem"/> class.
        /// </summary>
        public PhoneItem(): base ()
        {
             // Every change flag starts cleared, so a fresh item reports nothing changed until a
             // setter runs outside a PIF load.
             this.ChangedDTMFDialing = false;
             this.ChangedTwoPhoneLines = false;
             this.ChangedPhoneSupervisionMessages = false;
             this.ChangedRPSLineMonitor = false;
             this.ChangedRPSCallBack = false;
             this.ChangedModemBaudRate = false;
             this.ChangedBuzzOnPhoneFailure = false;
             this.ChangedAlarmOnPhoneFailure = false;
             this.ChangedLineSniffDebounceTime = false;
             this.ChangedAnswerArmed = false;
             this.ChangedAnswerDisarmed = false;
             this.ChangedPhone1Format = false;
             this.ChangedPhone2Format = false;
             this.ChangedPhone3Format = false;
             this.ChangedPhone4Format = false;
             this.ChangedAckWaitTimeInvisible = false;
             this.ChangedPhoneNum1 = false;
             this.ChangedPhoneNum2 = false;
             this.ChangedPhoneNum3 = false;
             this.ChangedPhoneNum4 = false;
             this.ChangedRPSPhoneNum = false;
             this.ChangedPhoneFailOutput = false;

             // These go through the property setters, so ChangedPhoneNum1 to ChangedRPSPhoneNum
             // end up true here unless LoadingFromPIF is already true when the constructor runs.
             // The resets above do not decide their final state. Each number holds 24 int entries,
             // which gives the index range 0 to 23 that XPathGetter and XPathSetter can address.
             this.PhoneNum1 = new int[24];
             this.PhoneNum2 = new int[24];
             this.PhoneNum3 = new int[24];
             this.PhoneNum4 = new int[24];
             this.RPSPhoneNum = new int[24];


        }


        #endregion constructors  
    
        #region properties
        /// <summary>
        /// Specifies whether the panel should dial using DTMF or pulse dialing.
        /// </summary>
        #region DTMFDialing

        [Description("DTMF Dialing: ")]
        public bool DTMFDialing
        {
            get { return m_DTMFDialing; }
            set 
            {
                // A value applied while a PIF file is loading counts as the baseline, not an edit,
                // so the flag is raised only for sets made outside a load. No setter ever clears a
                // flag, and the flag is raised even when the new value equals the old one.
                if (!LoadingFromPIF) this.ChangedDTMFDialing = true;

                m_DTMFDialing = value;
            }
        }
         #endregion

        /// <summary>
        /// Specifies whether the panel is connected to 2 phone lines.
        /// </summary>
        #region TwoPhoneLines

        [Description("Two Phone Lines: ")]
        public bool TwoPhoneLines
        {
            get { return m_TwoPhoneLines; }
            set
            {
                if (!LoadingFromPIF) this.ChangedTwoPhoneLines = true;
                m_TwoPhoneLines = value;
            }
        }
        #endregion
    
        #region PhoneSupervisionMessages

        [Description("Phone Supervision  Messages: ")]
        public bool PhoneSupervisionMessages
        {
            get { return m_PhoneSupervisionMessages; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhoneSupervisionMessages = true;
                m_PhoneSupervisionMessages = value;

            }
        }
        #endregion

        /// <summary>
        /// Specifies whether the panel is connected to an RPS monitor line.
        /// </summary>
        #region RPSLineMonitor

        [Description("RPS Line Monitor: ")]
        public bool RPSLineMonitor
        {
            get { return m_RPSLineMonitor; }
            set
            {
                if (!LoadingFromPIF) this.ChangedRPSLineMonitor = true;
                m_RPSLineMonitor = value;
            }
        }
        #endregion

        #region RPSCallBack

        [Description("RPS Call Back: ")]
        public bool RPSCallBack
        {
            get { return m_RPSCallBack; }
            set
            {
                if (!LoadingFromPIF) this.ChangedRPSCallBack = true;
                m_RPSCallBack = value;
            }
        }
        #endregion

        #region ModemBaudRate

        [Description("Modem Baud Rate: ")]
        public ModemRateEnum ModemBaudRate
        {
            get { return m_ModemBaudRate; }
            set
            {
                if (!LoadingFromPIF) this.ChangedModemBaudRate = true;
                m_ModemBaudRate = value;
            }
        }
        #endregion 

        /// <summary>
        /// Specifies whether the panel should buzz a phone failure.
        /// </summary>
        #region BuzzOnPhoneFailure

        [Description("Buzz on Phone Failure: ")]
        public bool BuzzOnPhoneFailure
        {
            get { return m_BuzzOnPhoneFailure; }
            set
            {
                if (!LoadingFromPIF) this.ChangedBuzzOnPhoneFailure = true;
                m_BuzzOnPhoneFailure = value;
            }
        }
        #endregion 

        /// <summary>
        /// Specifies whether the panel should ring a phone failure.
        /// </summary>
        #region AlarmOnPhoneFailure

        [Description("Alarm on Phone Failure: ")]
        public bool AlarmOnPhoneFailure
        {
            get { return m_AlarmOnPhoneFailure; }
            set
            {
                if (!LoadingFromPIF) this.ChangedAlarmOnPhoneFailure = true;
                m_AlarmOnPhoneFailure = value;
            }
        }
        #endregion

        #region LineSniffDebounceTime

        [Description("Line Sniff Debounce Time: ")]
        public byte LineSniffDebounceTime
        {
            get { return m_LineSniffDebounceTime; }
            set
            {
                // Accepts 0 to 240 inclusive. The byte type already rules out negatives, so only
                // 241 to 255 fail. For example, 240 passes, while 241 is logged and rejected.
                if (!PIFValidator.Validate("Rg{[0-240]}", value))
                {
                    // Inside a property setter the reflected method name is the accessor name, for
                    // example "set_LineSniffDebounceTime".
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    // Removes the four-character "set_" prefix so the message names the property:
                    // "set_AnswerArmed" becomes "AnswerArmed". A name without the prefix is used
                    // unchanged.
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
                    // The same text is logged and thrown, so the log keeps a record even when
                    // IgnoreLoadException suppresses the throw.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, propertyName, value.ToString()));

                    // With IgnoreLoadException set, execution falls through, and the out-of-range
                    // value is stored and flagged like any other. Without it, the exception leaves
                    // the setter before the field or change flag is touched, so the old value
                    // stays.
                    if (!IgnoreLoadException)
                    { 
                    throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, propertyName, value.ToString()));
                    }
                   
                }
                // Reached only when the value passed the range check or the exception was
                // suppressed.
                if (!LoadingFromPIF) this.ChangedLineSniffDebounceTime = true;
                m_LineSniffDebounceTime = value;
            }
        }
        #endregion

        #region AnswerArmed

        [Description("Answer Armed: ")]
        public byte AnswerArmed
        {
            get { return m_AnswerArmed; }
            set
            {
                // Accepts 0 to 15. Values 16 through 255 take the same log-then-throw path as
                // LineSniffDebounceTime.
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));
                    }
                    
                }
                if (!LoadingFromPIF) this.ChangedAnswerArmed = true;
                m_AnswerArmed = value;
            }
        }
        #endregion

        #region AnswerDisarmed

        [Description("Answer Disarmed: ")]
        public byte AnswerDisarmed
        {
            get { return m_AnswerDisarmed; }
            set
            {
                // Same 0 to 15 rule and failure handling as AnswerArmed.
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) this.ChangedAnswerDisarmed = true;
                m_AnswerDisarmed = value;
            }
        }
        #endregion

        #region Phone1Format

        [Description("Phone 1 Format: ")]
        public PhoneFormatsEnum Phone1Format
        {
            get { return m_Phone1Format; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhone1Format = true;
                m_Phone1Format = value;
            }
        }
        #endregion

        #region Phone2Format

        [Description("Phone 2 Format: ")]
        public PhoneFormatsEnum Phone2Format
        {
            get { return m_Phone2Format; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhone2Format = true;
                m_Phone2Format = value;
            }
        }
        #endregion

        #region Phone3Format

        [Description("Phone 3 Format: ")]
        public PhoneFormatsEnum Phone3Format
        {
            get { return m_Phone3Format; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhone3Format = true;
                m_Phone3Format = value;
            }
        }
        #endregion

        #region Phone4Format

        [Description("Phone 4 Format: ")]
        public PhoneFormatsEnum Phone4Format
        {
            get { return m_Phone4Format; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhone4Format = true;
                m_Phone4Format = value;
            }
        }
        #endregion

        #region AckWaitTimeInvisible

        [Description("ack wait time invisible: ")]
        public byte AckWaitTimeInvisible
        {
            get { return m_AckWaitTimeInvisible; }
            set
            {
                // Same 0 to 240 rule and failure handling as LineSniffDebounceTime, so 241 to 255
                // are rejected.
                if (!PIFValidator.Validate("Rg{[0-240]}", value))
                {
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) this.ChangedAckWaitTimeInvisible = true;
                m_AckWaitTimeInvisible = value;
            }
        }
        #endregion

        #region PhoneNum1

        /// <summary>
        /// Replacing the whole array sets the flag. Writing one element through the getter does
        /// not, because the setter never runs. Nothing here checks the length of an assigned array,
        /// and a null array is stored as given.
        /// </summary>
        [Description("Phone  1: ")]
        public int[] PhoneNum1
        {
            get { return m_PhoneNum1; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhoneNum1 = true;
                m_PhoneNum1 = value;
            }
        }
        #endregion

        #region PhoneNum2

        [Description("Phone  2: ")]
        public int[] PhoneNum2
        {
            get { return m_PhoneNum2; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhoneNum2 = true;
                m_PhoneNum2 = value;
            }
        }
        #endregion

        #region PhoneNum3

        [Description("Phone  3: ")]
        public int[] PhoneNum3
        {
            get { return m_PhoneNum3; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhoneNum3 = true;
                m_PhoneNum3 = value;
            }
        }
        #endregion

        #region PhoneNum4

        [Description("Phone  4: ")]
        public int[] PhoneNum4
        {
            get { return m_PhoneNum4; }
            set
            {
                if (!LoadingFromPIF) this.ChangedPhoneNum4 = true;
                m_PhoneNum4 = value;
            }
        }
        #endregion

        #region RPSPhoneNum

        [Description("RPS Phone : ")]
        public int[] RPSPhoneNum
        {
            get { return m_RPSPhoneNum; }
            set
            {
                if (!LoadingFromPIF) this.ChangedRPSPhoneNum = true;
                m_RPSPhoneNum = value;
            }
        }
        #endregion
       
        #region PhoneFailOutput

        [Description("Phone Fail Output: ")]
        public byte PhoneFailOutput
        {
            get { return m_PhoneFailOutput; }
            set
            {
                // Unlike the other byte settings, no range check runs here, so any byte from 0 to
                // 255 is stored.
                if (!LoadingFromPIF) this.ChangedPhoneFailOutput = true;
                m_PhoneFailOutput = value;
            }
        }
        #endregion
     
        #endregion properties

        #region virtual methods
        /// <summary>
        /// A virtual method that gets a property and converts it to a PIF string.
        /// </summary>
        /// <remarks>
        /// This method should be overloaded by derived classes to give XPath expression behavior.
        /// </remarks>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="propertyIndex">The index of the property to get.</param>
        /// <returns>The value of the property named in <paramref name="propertyName"/> as a PIF string.</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Returned unchanged for any name that matches no case, so an unknown property reads
            // as an empty string rather than raising an error.
            string result = string.Empty;

            // propertyNames are case-insensitive.
            propertyName = propertyName.ToLower();

            // Lower-casing makes "DTMFDialing" and "dtmfdialing" hit the same case. A null
            // propertyName fails on ToLower with a NullReferenceException before the switch is
            // reached.
            switch (propertyName)
            {
                case "dtmfdialing":
                // Every scalar case reads through its property getter and leaves the conversion to
                // text entirely to PIFStringConverter.
                result = PIFStringConverter.ToString(DTMFDialing);
                break;
                case "twophonelines":
                result = PIFStringConverter.ToString(TwoPhoneLines);
                break;
                case "phonesupervisionmessages":
                result = PIFStringConverter.ToString(PhoneSupervisionMessages);
                break;
                case "rpslinemonitor":
                result = PIFStringConverter.ToString(RPSLineMonitor);
                break;
                case "rpscallback":
                result = PIFStringConverter.ToString(RPSCallBack);
                break;
                case "modembaudrate":
                result = PIFStringConverter.ToString(ModemBaudRate);
                break;
                case "buzzonphonefailure":
                result = PIFStringConverter.ToString(BuzzOnPhoneFailure);
                break;
                case "alarmonphonefailure":
                result = PIFStringConverter.ToString(AlarmOnPhoneFailure);
                break;
                case "linesniffdebouncetime":
                result = PIFStringConverter.ToString(LineSniffDebounceTime);
                break;
                case "answerarmed":
                result = PIFStringConverter.ToString(AnswerArmed);
                break;
                case "answerdisarmed":
                result = PIFStringConverter.ToString(AnswerDisarmed);
                break;
                case "phone1format":
                result = PIFStringConverter.ToString(Phone1Format);
                break;
                case "phone2format":
                result = PIFStringConverter.ToString(Phone2Format);
                break;
                case "phone3format":
                result = PIFStringConverter.ToString(Phone3Format);
                break;
                case "phone4format":
                result = PIFStringConverter.ToString(Phone4Format);
                break;
                case "ackwaittimeinvisible":
                result = PIFStringConverter.ToString(AckWaitTimeInvisible);
                break;
                case "phonenum1":
                // propertyIndex is used only by the phone number cases, and every scalar case
                // ignores it. With the 24-entry arrays from the constructor, an index outside 0 to
                // 23 throws IndexOutOfRangeException, and a null array throws
                // NullReferenceException.
                result = PIFStringConverter.ToString(PhoneNum1[propertyIndex]);
                break;
                case "phonenum2":
                result = PIFStringConverter.ToString(PhoneNum2[propertyIndex]);
                break;
                case "phonenum3":
                result = PIFStringConverter.ToString(PhoneNum3[propertyIndex]);
                break;
                case "phonenum4":
                result = PIFStringConverter.ToString(PhoneNum4[propertyIndex]);
                break;
                case "rpsphonenum":
                result = PIFStringConverter.ToString(RPSPhoneNum[propertyIndex]);
                break;
                case "phonefailoutput":
                result = PIFStringConverter.ToString(PhoneFailOutput);
                break;
            }
            return result;
        }

        /// <summary>
        /// A virtual method that sets a property from a PIF string.
        /// </summary>
        /// <remarks>
        /// This method should be overloaded by derived classes to give XPath expression behavior.
        /// </remarks>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="propertyIndex">The index of the property to set.</param>
        /// <param name="value">The value of the property as a PIF string.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {

            // propertyNames are case-insensitive.
            propertyName = propertyName.ToLower();

            // A name that matches no case is ignored, and nothing changes.
            switch (propertyName)
            {
                case "dtmfdialing":
                // FromString returns object, and the cast unboxes it, so the result must be boxed
                // as exactly the target type, here bool. A boxed value of any other type throws
                // InvalidCastException. Each scalar case assigns through the property setter, so
                // change tracking follows LoadingFromPIF just as it does for a direct set.
                DTMFDialing = (bool)PIFStringConverter.FromString(value, DTMFDialing);
                break;
                case "twophonelines":
                TwoPhoneLines = (bool)PIFStringConverter.FromString(value, TwoPhoneLines);
                break;
                case "phonesupervisionmessages":
                PhoneSupervisionMessages = (bool)PIFStringConverter.FromString(value, PhoneSupervisionMessages);
                break;
                case "rpslinemonitor":
                RPSLineMonitor = (bool)PIFStringConverter.FromString(value, RPSLineMonitor);
                break;
                case "rpscallback":
                RPSCallBack = (bool)PIFStringConverter.FromString(value, RPSCallBack);
                break;
                case "modembaudrate":
                // No range check applies to the enum settings, unlike the validated byte settings
                // below, so whatever member value the converter yields is kept.
                ModemBaudRate = (ModemRateEnum)PIFStringConverter.FromString(value, ModemBaudRate);
                break;
                case "buzzonphonefailure":
                BuzzOnPhoneFailure = (bool)PIFStringConverter.FromString(value, BuzzOnPhoneFailure);
                break;
                case "alarmonphonefailure":
                AlarmOnPhoneFailure = (bool)PIFStringConverter.FromString(value, AlarmOnPhoneFailure);
                break;
                case "linesniffdebouncetime":
                // Going through the validated setter means a value from 241 to 255 is logged.
                // Unless IgnoreLoadException is set, a ValidationException then escapes
                // XPathSetter. AnswerArmed and AnswerDisarmed behave the same way with an upper
                // limit of 15.
                LineSniffDebounceTime = (byte)PIFStringConverter.FromString(value, LineSniffDebounceTime);
                break;
                case "answerarmed":
                AnswerArmed = (byte)PIFStringConverter.FromString(value, AnswerArmed);
                break;
                case "answerdisarmed":
                AnswerDisarmed = (byte)PIFStringConverter.FromString(value, AnswerDisarmed);
                break;
                case "phone1format":
                Phone1Format = (PhoneFormatsEnum)PIFStringConverter.FromString(value, Phone1Format);
                break;
                case "phone2format":
                Phone2Format = (PhoneFormatsEnum)PIFStringConverter.FromString(value, Phone2Format);
                break;
                case "phone3format":
                Phone3Format = (PhoneFormatsEnum)PIFStringConverter.FromString(value, Phone3Format);
                break;
                case "phone4format":
                Phone4Format = (PhoneFormatsEnum)PIFStringConverter.FromString(value, Phone4Format);
                break;
                case "ackwaittimeinvisible":
                AckWaitTimeInvisible = (byte)PIFStringConverter.FromString(value, AckWaitTimeInvisible);
                break;
                case "phonenum1":
                // Writes into the existing array element, so the PhoneNum1 setter never runs and
                // ChangedPhoneNum1 is raised here instead, unless LoadingFromPIF is set. The same holds
                // for the other number cases below. Index limits are the same as in XPathGetter,
                // and the converted value must come back boxed as int.
                PhoneNum1[propertyIndex] = (int)PIFStringConverter.FromString(value, PhoneNum1[propertyIndex]);
                if (!LoadingFromPIF) this.ChangedPhoneNum1 = true;
                break;
                case "phonenum2":
                PhoneNum2[propertyIndex] = (int)PIFStringConverter.FromString(value, PhoneNum2[propertyIndex]);
                if (!LoadingFromPIF) this.ChangedPhoneNum2 = true;
                break;
                case "phonenum3":
                PhoneNum3[propertyIndex] = (int)PIFStringConverter.FromString(value, PhoneNum3[propertyIndex]);
                if (!LoadingFromPIF) this.ChangedPhoneNum3 = true;
                break;
                case "phonenum4":
                PhoneNum4[propertyIndex] = (int)PIFStringConverter.FromString(value, PhoneNum4[propertyIndex]);
                if (!LoadingFromPIF) this.ChangedPhoneNum4 = true;
                break;
                case "rpsphonenum":
                RPSPhoneNum[propertyIndex] = (int)PIFStringConverter.FromString(value, RPSPhoneNum[propertyIndex]);
                if (!LoadingFromPIF) this.ChangedRPSPhoneNum = true;
                break;
                case "phonefailoutput":
                PhoneFailOutput = (byte)PIFStringConverter.FromString(value, PhoneFailOutput);
                break;
            }
        }
    #endregion virtual methods
    }

}
