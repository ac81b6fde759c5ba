/*
 * Holds one block of auxiliary panel settings as typed properties, each backed by a private field
 * and paired with a public Changed flag. Setters that carry a range or length rule check the
 * incoming value with PIFValidator or a length test. On failure they log through the shared RPSLog
 * singleton and throw ValidationException, unless IgnoreLoadException is set. After the check, a
 * setter marks its Changed flag only while LoadingFromPIF is false, so assignments made while that
 * flag is true leave every Changed flag untouched. XPathGetter and XPathSetter map lower-cased
 * setting names to these properties as text through converter. XPathSetter assigns through the
 * same property setters, so every rule above also applies to text input.
 */
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations;
namespace GV3Step2Panel.Items
{
    /// <summary>
    /// Reaches LoadingFromPIF, IgnoreLoadException and converter through BaseSubItem, since the
    /// class declares none of them itself; every setter below depends on the first two flags.
    /// </summary>
    public class AuxParametersItem : BaseSubItem
    {
        // MEMBER DATA
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Backing fields hold the stored values and are written only by their own setters. The
        /// constructor never assigns them, so a new item starts with C# defaults: false for bools,
        /// 0 for numbers, null for the one string, and the first declared member of each enum.
        /// </summary>
        private bool m_EnableHomeAutomation;
        /// <summary>
        /// Byte settings like this one are checked only in their setters. The field can still hold
        /// any byte, including one the setter would reject, because a failed check is only logged
        /// when IgnoreLoadException is true and the value is then stored.
        /// </summary>
        private byte m_BaudRateForHomeAutomation;
        private byte m_ParityStopBitForHomeAutomation;
        private bool m_SuperviseHomeAutomation;
        private byte m_RTSControlForHomeAutomation;
        /// <summary>
        /// Typed as AutomationDeviceEnum, whose members take the values 0 to 4 in declaration
        /// order. Its setter applies no range check, so any byte cast to the enum is stored as
        /// given.
        /// </summary>
        private AutomationDeviceEnum m_DTRControlForHomeAutomation;
        private byte m_DefaultStatusPollRateForHomeAutomation;
        private bool m_RPSOverNetwork;
        private bool m_RPSAddressVerification;
        /// <summary>
        /// Starts at 0 because the constructor leaves it alone, while the EarlyAmbushTime setter
        /// names 5-30 as its range. Reading the property before any assignment therefore returns a
        /// value that never went through that check.
        /// </summary>
        private byte m_EarlyAmbushTime;
        private bool m_EnableEnhancedCommunications;
  
        /// <summary>
        /// Kept as a bool, and both XPath methods convert it as a bool.
        /// </summary>
        private bool m_SecondAmbushCode;
        private bool m_SuperviseCommDeviceAtSDI88;
        private bool m_SuperviseCommDeviceAtSDI92;
        /// <summary>
        /// The only string field; it starts null. The setter caps non-blank text at 21 characters
        /// and applies no other rule.
        /// </summary>
        private string m_CallForServiceText;
        /// <summary>
        /// The int fields for poll rates, ACK wait times, alternate-route IPs, the callback IP and
        /// every port number have no range check in their setters. Any int, including zero and
        /// negatives, is stored as given.
        /// </summary>
        private int m_PollRateHeartbeatForPath1;
        private int m_PollRateHeartbeatForPath2;
        private int m_PollRateHeartbeatForPath3;
        private int m_PollRateHeartbeatForPath4;
        private int m_ACKWaitTimeForPath1;
        private int m_ACKWaitTimeForPath2;
        private int m_ACKWaitTimeForPath3;
        private int m_ACKWaitTimeForPath4;
        /// <summary>
        /// Retry counts are bytes, and their setters check them against a 0-255 pattern, which is
        /// the full span of the byte type.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath1;
        private byte m_RetryCountHeartbeatForPath2;
        private  byte m_RetryCountHeartbeatForPath3;
        private byte m_RetryCountHeartbeatForPath4;
        /// <summary>
        /// Each alternate-route IP is held as a single int rather than as text. It becomes text
        /// only when XPathGetter passes it to converter.
        /// </summary>
        private int m_IPForCentralAlternatePathRoute1;
        private int m_IPForCentralAlternatePathRoute2;
        private int m_IPForCentralAlternatePathRoute3;
        private int m_IPForCentralAlternatePathRoute4;
        private int m_RPSIPForCmd43Callback;
        private int m_RPSPathPortNumber;
        /// <summary>
        /// Cross zone timer setter names 0-255, the full byte span, like the retry counts.
        /// </summary>
        private byte m_CrossZoneTimer;
        /// <summary>
        /// DST calendar setter names 0-1 in its pattern, so only two values are named for this
        /// byte.
        /// </summary>
        private byte m_DSTCalendar;
        private bool m_CrystalTimeAdjust;
        private bool m_PartOnOutput;
        private bool m_EarlyAreaArmedOutput;
        private bool m_FireSummaryOutputSustain;
        private bool m_RG1FasterRate;
        private bool m_RG2FasterRate;
        private bool m_RG3FasterRate;
        private bool m_RG4FasterRate;
        private bool m_RemoteWarning;
        /// <summary>
        /// Enum field whose starting value is FireTroubleRestoral, the member with value 0.
        /// </summary>
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        /// <summary>
        /// Fire trouble resound setter names 0-3 in its pattern and in its message text.
        /// </summary>
        private byte m_FireTroubleResound;
        private int m_Path1PortNumber;
        private int m_Path2PortNumber;
        private int m_Path3PortNumber;
        private int m_Path4PortNumber;
      
        /// <summary>
        /// SIA settings: passcode length names 0 or 3-6, swinger bypass 1-4, and abort window
        /// 15-45. The last two start at 0, outside their named ranges, until a setter runs.
        /// </summary>
        private byte m_PasscodeLengthSIA;
        private byte m_SwingerBypassCountSIA;
        private byte m_AlarmEventAbortWindowSIA;


        // MEMBER PROPERTIES
        public bool ChangedEnableHomeAutomation { get; set; }
        /// <summary>
        /// One public flag per setting, set to true by that setting's setter whenever
        /// LoadingFromPIF is false. A flag turns true even when the new value equals the old one,
        /// so true means assigned outside a load, not that the value differs. Nothing in this class
        /// clears a flag after construction; the setters are public, so callers may reset flags
        /// themselves.
        /// </summary>
        public bool ChangedBaudRateForHomeAutomation { get; set; }
        public bool ChangedParityStopBitForHomeAutomation { get; set; }
        public bool ChangedSuperviseHomeAutomation { get; set; }
        public bool ChangedRTSControlForHomeAutomation { get; set; }
        public bool ChangedDTRControlForHomeAutomation { get; set; }
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
        public bool ChangedRPSOverNetwork { get; set; }
        public bool ChangedRPSAddressVerification { get; set; }
        /// <summary>
        /// Set even when the setter logged a range failure and IgnoreLoadException let the
        /// assignment through, provided LoadingFromPIF is false at that moment.
        /// </summary>
        public bool ChangedEarlyAmbushTime { get; set; }
        public bool ChangedEnableEnhancedCommunications { get; set; }
        
        public bool ChangedSecondAmbushCode { get; set; }
        public bool ChangedSuperviseCommDeviceAtSDI88 { get; set; }
        public bool ChangedSuperviseCommDeviceAtSDI92 { get; set; }
        /// <summary>
        /// Set for any accepted assignment of the text, including null, empty, or text that failed
        /// the length rule while IgnoreLoadException was true.
        /// </summary>
        public bool ChangedCallForServiceText { get; set; }
        public bool ChangedPollRateHeartbeatForPath1 { get; set; }
        public bool ChangedPollRateHeartbeatForPath2 { get; set; }
        public bool ChangedPollRateHeartbeatForPath3 { get; set; }
        public bool ChangedPollRateHeartbeatForPath4 { get; set; }
        public bool ChangedACKWaitTimeForPath1 { get; set; }
        public bool ChangedACKWaitTimeForPath2 { get; set; }
        public bool ChangedACKWaitTimeForPath3 { get; set; }
        public bool ChangedACKWaitTimeForPath4 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath1 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath2 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath3 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath4 { get; set; }
        public bool ChangedIPForCentralAlternatePathRoute1 { get; set; }
        public bool ChangedIPForCentralAlternatePathRoute2 { get; set; }
        public bool ChangedIPForCentralAlternatePathRoute3 { get; set; }
        public bool ChangedIPForCentralAlternatePathRoute4 { get; set; }
        public bool ChangedRPSIPForCmd43Callback { get; set; }
        public bool ChangedRPSPathPortNumber { get; set; }
        public bool ChangedCrossZoneTimer { get; set; }
        public bool ChangedDSTCalendar { get; set; }
        public bool ChangedCrystalTimeAdjust { get; set; }
        public bool ChangedPartOnOutput { get; set; }
        public bool ChangedEarlyAreaArmedOutput { get; set; }
        public bool ChangedFireSummaryOutputSustain { get; set; }
        public bool ChangedRG1FasterRate { get; set; }
        public bool ChangedRG2FasterRate { get; set; }
        public bool ChangedRG3FasterRate { get; set; }
        public bool ChangedRG4FasterRate { get; set; }
        public bool ChangedRemoteWarning { get; set; }
        public bool ChangedFireSupervisionRestoralType { get; set; }
        public bool ChangedFireTroubleResound { get; set; }
        public bool ChangedPath1PortNumber { get; set; }
        public bool ChangedPath2PortNumber { get; set; }
        public bool ChangedPath3PortNumber { get; set; }
        public bool ChangedPath4PortNumber { get; set; }
        public bool ChangedPasscodeLengthSIA { get; set; }
        public bool ChangedSwingerBypassCountSIA { get; set; }
        public bool ChangedAlarmEventAbortWindowSIA { get; set; }


        // IMPLEMENTATION.
        public AuxParametersItem()
        {
            // Clears each change flag one by one. The order has no effect because the flags are
            // independent of each other. Only the flags are touched here: the backing fields keep
            // their defaults, and neither LoadingFromPIF nor IgnoreLoadException is read.
            ChangedEnableHomeAutomation = false;
            ChangedBaudRateForHomeAutomation = false;
            ChangedParityStopBitForHomeAutomation = false;
            ChangedSuperviseHomeAutomation = false;
            ChangedRTSControlForHomeAutomation = false;
            ChangedDTRControlForHomeAutomation = false;
            ChangedDefaultStatusPollRateForHomeAutomation = false;
            ChangedRPSOverNetwork = false;
            ChangedRPSAddressVerification = false;
            ChangedEarlyAmbushTime = false;
            ChangedEnableEnhancedCommunications = false;
            
            ChangedSecondAmbushCode = false;
            ChangedSuperviseCommDeviceAtSDI88 = false;
            ChangedSuperviseCommDeviceAtSDI92 = false;
            ChangedCallForServiceText = false;
            ChangedPollRateHeartbeatForPath1 = false;
            ChangedPollRateHeartbeatForPath2 = false;
            ChangedPollRateHeartbeatForPath3 = false;
            ChangedPollRateHeartbeatForPath4 = false;
            ChangedACKWaitTimeForPath1 = false;
            ChangedACKWaitTimeForPath2 = false;
            ChangedACKWaitTimeForPath3 = false;
            ChangedACKWaitTimeForPath4 = false;
            ChangedRetryCountHeartbeatForPath1 = false;
            ChangedRetryCountHeartbeatForPath2 = false;
            ChangedRetryCountHeartbeatForPath3 = false;
            ChangedRetryCountHeartbeatForPath4 = false;
            ChangedIPForCentralAlternatePathRoute1 = false;
            ChangedIPForCentralAlternatePathRoute2 = false;
            ChangedIPForCentralAlternatePathRoute3 = false;
            ChangedIPForCentralAlternatePathRoute4 = false;
            ChangedRPSIPForCmd43Callback = false;
            ChangedRPSPathPortNumber = false;
            ChangedCrossZoneTimer = false;
            ChangedDSTCalendar = false;
            ChangedCrystalTimeAdjust = false;
            ChangedPartOnOutput = false;
            ChangedEarlyAreaArmedOutput = false;
            ChangedFireSummaryOutputSustain = false;
            ChangedRG1FasterRate = false;
            ChangedRG2FasterRate = false;
            ChangedRG3FasterRate = false;
            ChangedRG4FasterRate = false;
            ChangedRemoteWarning = false;
            ChangedFireSupervisionRestoralType = false;
            ChangedFireTroubleResound = false;
            ChangedPath1PortNumber = false;
            ChangedPath2PortNumber = false;
            ChangedPath3PortNumber = false;
            ChangedPath4PortNumber = false;
           
            // The SIA flags end the list. A new setting needs its flag cleared here, and a case in
            // both XPath switches, or it will not be reachable by name.
            ChangedPasscodeLengthSIA = false;
            ChangedSwingerBypassCountSIA = false;
            ChangedAlarmEventAbortWindowSIA = false;
        }


        #region "Properties"
        /// <summary>
        /// Bool settings carry no validation. The setter only marks the flag outside a load and
        /// stores the value. The Description attribute comes from System.ComponentModel, so
        /// anything reading DescriptionAttribute sees this label text, trailing colon and space
        /// included.
        /// </summary>
        [Description("Enable Home Automation: ")]
        public bool EnableHomeAutomation
        {
            get
            {
                // Getters return the stored field with no check and no flag change. A value that
                // was stored after a logged range failure is returned as well.
                return m_EnableHomeAutomation;
            }
            set
            {

                // While LoadingFromPIF is true, the value is stored without marking the flag.
                // While it is false, the setting is marked as changed before the store.
                if (!LoadingFromPIF)
                    ChangedEnableHomeAutomation = true;
                m_EnableHomeAutomation = value;
            }
        }

        /// <summary>
        /// Setter order is validate, then flag, then store. If Validate rejects the value and
        /// IgnoreLoadException is false, the setter logs and throws before the flag or field is
        /// touched, so the previous value stays. For example, a rejected 7 logs 'Range exception.
        /// Setting AuxParametersItem.BaudRateForHomeAutomation to 7: ' and throws the same text.
        /// </summary>
        [Description("Baud Rate for Home Automation: ")]
        public byte BaudRateForHomeAutomation
        {
            get
            {
                return m_BaudRateForHomeAutomation;
            }
            set
            {

                // A new PIFValidator is built on every assignment. Validate receives the pattern
                // string and the byte value, and its bool result alone decides the branch.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-5]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // Inside a setter, GetCurrentMethod returns the accessor itself, named
                    // set_BaudRateForHomeAutomation. Dropping the first four characters leaves
                    // BaudRateForHomeAutomation for the message. A name that is blank or lacks the
                    // set_ prefix is used whole.
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    // GetType().Name gives the runtime type, so an instance of a derived class
                    // reports its own class name here. The Info log entry is written whether or
                    // not the exception follows.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                    // IgnoreLoadException picks between throwing and carrying on. When it is true,
                    // control falls through to the flag and store below with the rejected value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedBaudRateForHomeAutomation = true;
                m_BaudRateForHomeAutomation = value;
            }
        }

        /// <summary>
        /// Same flow as the baud rate setter, with a 0-3 pattern. This message ends right after the
        /// colon, while the RTS control message adds 'Valid range from 0-3.'.
        /// </summary>
        [Description("Parity/Stop Bit for Home Automation: ")]
        public byte ParityStopBitForHomeAutomation
        {
            get
            {
                return m_ParityStopBitForHomeAutomation;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                // Only the pattern differs from the baud rate check; the name extraction, logging
                // and throw steps are the same.
                if (!validator.Validate("Rg{[0-3]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                }

                // Reached only if validation passed or its failure was tolerated; a thrown
                // ValidationException skips both the flag and the store.
                if (!LoadingFromPIF)
                    ChangedParityStopBitForHomeAutomation = true;
                m_ParityStopBitForHomeAutomation = value;
            }
        }

        /// <summary>
        /// Plain bool setting; the only effect of assigning it, beyond the store, is the change
        /// flag outside a load.
        /// </summary>
        [Description("Supervise Home Automation: ")]
        public bool SuperviseHomeAutomation
        {
            get
            {
                return m_SuperviseHomeAutomation;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedSuperviseHomeAutomation = true;
                m_SuperviseHomeAutomation = value;
            }
        }

        /// <summary>
        /// For example, assigning 4 while LoadingFromPIF and IgnoreLoadException are both false: if
        /// Validate rejects it, the log and the exception text end 'Valid range from 0-3.', and
        /// both the field and ChangedRTSControlForHomeAutomation keep their earlier state.
        /// </summary>
        [Description("RTS Control for Home Automation: ")]
        public byte RTSControlForHomeAutomation
        {
            get
            {
                return m_RTSControlForHomeAutomation;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-3]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedRTSControlForHomeAutomation = true;
                m_RTSControlForHomeAutomation = value;
            }
        }


        /// <summary>
        /// Byte-backed enum with implicit values 0 through 4 in declaration order; each Description
        /// repeats its member name.
        /// </summary>
        public enum AutomationDeviceEnum : byte
        {
            // Allowable values and descriptions for this datatype.
            [Description("Noautomationdefault")]
            Noautomationdefault,
            [Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS,
            [Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1,
            [Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS,
            [Description("Mode2")]
            Mode2,


        }
        /// <summary>
        /// Enum setting with no validator. A byte outside 0-4 cast to AutomationDeviceEnum is
        /// stored and flagged like any declared member.
        /// </summary>
        [Description("DTR Control For Home Automation: ")]
        public AutomationDeviceEnum DTRControlForHomeAutomation
        {
            get
            {
                return m_DTRControlForHomeAutomation;
            }
            set
            {



                // The enum setter goes straight to the flag and store, so nothing here can throw.
                if (!LoadingFromPIF)
                    ChangedDTRControlForHomeAutomation = true;
                m_DTRControlForHomeAutomation = value;
            }
        }

        /// <summary>
        /// The pattern 0-255 covers every value a byte can hold, from 0 to 255 at its ends. The
        /// text on failure names that same range.
        /// </summary>
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get
            {
                return m_DefaultStatusPollRateForHomeAutomation;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedDefaultStatusPollRateForHomeAutomation = true;
                m_DefaultStatusPollRateForHomeAutomation = value;
            }
        }

        /// <summary>
        /// Plain bool; assigning the same value twice still marks the flag on each assignment made
        /// outside a load.
        /// </summary>
        [Description("RPS Over Network: ")]
        public bool RPSOverNetwork
        {
            get
            {
                return m_RPSOverNetwork;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRPSOverNetwork = true;
                m_RPSOverNetwork = value;
            }
        }

        /// <summary>
        /// Plain bool with the same flag-then-store steps as the other bool settings.
        /// </summary>
        [Description("RPS Address Verification: ")]
        public bool RPSAddressVerification
        {
            get
            {
                return m_RPSAddressVerification;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRPSAddressVerification = true;
                m_RPSAddressVerification = value;
            }
        }

        /// <summary>
        /// Range 5-30. If Validate rejects 4, the message ends 'Valid range from 5-30.', and 5 and
        /// 30 are the named ends. The starting 0 in the field never passes through this check,
        /// because the constructor does not call the setter.
        /// </summary>
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get
            {
                return m_EarlyAmbushTime;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[5-30]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedEarlyAmbushTime = true;
                m_EarlyAmbushTime = value;
            }
        }

        /// <summary>
        /// Plain bool; nothing ties its value to any other setting in this class.
        /// </summary>
        [Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications
        {
            get
            {
                return m_EnableEnhancedCommunications;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedEnableEnhancedCommunications = true;
                m_EnableEnhancedCommunications = value;
            }
        }

       
        /// <summary>
        /// Byte-backed enum: Unique is 0 and Any is 1 by declaration order.
        /// </summary>
        public enum SecondAmbushCodeEnum : byte
        {
            // Allowable values and descriptions for this datatype.
            [Description("Unique")]
            Unique,
            [Description("Any")]
            Any,


        }
        /// <summary>
        /// Bool setting, converted as a bool by both XPath methods. The blank lines in its setter
        /// hold no check.
        /// </summary>
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get
            {
                return m_SecondAmbushCode;
            }
            set
            {



                if (!LoadingFromPIF)
                    ChangedSecondAmbushCode = true;
                m_SecondAmbushCode = value;
            }
        }

        /// <summary>
        /// Plain bool; the flag for this device is separate from the one for SDI92.
        /// </summary>
        [Description("Supervise Comm Device at SDI88: ")]
        public bool SuperviseCommDeviceAtSDI88
        {
            get
            {
                return m_SuperviseCommDeviceAtSDI88;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedSuperviseCommDeviceAtSDI88 = true;
                m_SuperviseCommDeviceAtSDI88 = value;
            }
        }

        /// <summary>
        /// Plain bool with its own flag, independent of the SDI88 setting above.
        /// </summary>
        [Description("Supervise Comm Device At SDI92: ")]
        public bool SuperviseCommDeviceAtSDI92
        {
            get
            {
                return m_SuperviseCommDeviceAtSDI92;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedSuperviseCommDeviceAtSDI92 = true;
                m_SuperviseCommDeviceAtSDI92 = value;
            }
        }

        /// <summary>
        /// The only setter with a length rule instead of PIFValidator. Null, empty and
        /// all-whitespace strings skip the check at any length; otherwise 21 characters pass and 22
        /// fail. For example, a 25-character value logs 'Input length exception.
        /// AuxParametersItem.CallForServiceText length must not exceed 21 characters : ' and,
        /// unless IgnoreLoadException is set, throws the same text, leaving the old text in place.
        /// </summary>
        [Description("Call for service Text: ")]
        public string CallForServiceText
        {
            get
            {
                return m_CallForServiceText;
            }
            set
            {


                // Enforcing Length Restriction
                string NewValue = value;
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane counts as two toward the limit of 21.
                if (!String.IsNullOrWhiteSpace(NewValue) && ((NewValue.Length) > 21))
                {
                    // Determine property name
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // If setter called method then extract property name.
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    // This message names the type and the setting but not the rejected text, so
                    // the log does not record what was entered.
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ", this.GetType().Name, propertyName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ", this.GetType().Name, propertyName));

                }

                // The original value is stored, neither trimmed nor cut to 21. With
                // IgnoreLoadException set, an over-long text is kept whole.
                if (!LoadingFromPIF)
                    ChangedCallForServiceText = true;
                m_CallForServiceText = value;
            }
        }

        /// <summary>
        /// The four poll-rate properties and the four ACK wait times below are plain int settings
        /// with no range check. Zero and negative values are stored as given.
        /// </summary>
        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1
        {
            get
            {
                return m_PollRateHeartbeatForPath1;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPollRateHeartbeatForPath1 = true;
                m_PollRateHeartbeatForPath1 = value;
            }
        }

        /// <summary>
        /// Same as path 1. Each path has its own field and change flag, so setting one path never
        /// marks another.
        /// </summary>
        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2
        {
            get
            {
                return m_PollRateHeartbeatForPath2;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPollRateHeartbeatForPath2 = true;
                m_PollRateHeartbeatForPath2 = value;
            }
        }

        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3
        {
            get
            {
                return m_PollRateHeartbeatForPath3;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPollRateHeartbeatForPath3 = true;
                m_PollRateHeartbeatForPath3 = value;
            }
        }

        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4
        {
            get
            {
                return m_PollRateHeartbeatForPath4;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPollRateHeartbeatForPath4 = true;
                m_PollRateHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// ACK wait times are plain ints like the poll rates; only the change flag reacts to an
        /// assignment.
        /// </summary>
        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1
        {
            get
            {
                return m_ACKWaitTimeForPath1;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedACKWaitTimeForPath1 = true;
                m_ACKWaitTimeForPath1 = value;
            }
        }

        /// <summary>
        /// Path 2 ACK wait time, independent of the other three paths.
        /// </summary>
        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2
        {
            get
            {
                return m_ACKWaitTimeForPath2;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedACKWaitTimeForPath2 = true;
                m_ACKWaitTimeForPath2 = value;
            }
        }

        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3
        {
            get
            {
                return m_ACKWaitTimeForPath3;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedACKWaitTimeForPath3 = true;
                m_ACKWaitTimeForPath3 = value;
            }
        }

        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4
        {
            get
            {
                return m_ACKWaitTimeForPath4;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedACKWaitTimeForPath4 = true;
                m_ACKWaitTimeForPath4 = value;
            }
        }

        /// <summary>
        /// Byte checked with the 0-255 pattern. Both the log and the exception text end 'Valid
        /// range from 0-255.'.
        /// </summary>
        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1
        {
            get
            {
                return m_RetryCountHeartbeatForPath1;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                // Same pattern string as the other three retry counts; only the field and flag
                // names differ between the four setters.
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedRetryCountHeartbeatForPath1 = true;
                m_RetryCountHeartbeatForPath1 = value;
            }
        }

        /// <summary>
        /// Path 2 retry count, with the same check and messages as path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2
        {
            get
            {
                return m_RetryCountHeartbeatForPath2;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedRetryCountHeartbeatForPath2 = true;
                m_RetryCountHeartbeatForPath2 = value;
            }
        }

        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3
        {
            get
            {
                return m_RetryCountHeartbeatForPath3;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedRetryCountHeartbeatForPath3 = true;
                m_RetryCountHeartbeatForPath3 = value;
            }
        }

        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4
        {
            get
            {
                return m_RetryCountHeartbeatForPath4;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedRetryCountHeartbeatForPath4 = true;
                m_RetryCountHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// Address held as an int, with no format or range check. XPathSetter fills it from text
        /// through converter as an int.
        /// </summary>
        [Description("IP Address of central for Alternate Route 1: ")]
        public int IPForCentralAlternatePathRoute1
        {
            get
            {
                return m_IPForCentralAlternatePathRoute1;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedIPForCentralAlternatePathRoute1 = true;
                m_IPForCentralAlternatePathRoute1 = value;
            }
        }

        /// <summary>
        /// Route 2 address: same rules as route 1, with its own flag.
        /// </summary>
        [Description("IP Address of central for Alternate Route 2: ")]
        public int IPForCentralAlternatePathRoute2
        {
            get
            {
                return m_IPForCentralAlternatePathRoute2;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedIPForCentralAlternatePathRoute2 = true;
                m_IPForCentralAlternatePathRoute2 = value;
            }
        }

        [Description("IP Address of central for Alternate Route 3: ")]
        public int IPForCentralAlternatePathRoute3
        {
            get
            {
                return m_IPForCentralAlternatePathRoute3;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedIPForCentralAlternatePathRoute3 = true;
                m_IPForCentralAlternatePathRoute3 = value;
            }
        }

        [Description("IP Address of central for Alternate Route 4: ")]
        public int IPForCentralAlternatePathRoute4
        {
            get
            {
                return m_IPForCentralAlternatePathRoute4;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedIPForCentralAlternatePathRoute4 = true;
                m_IPForCentralAlternatePathRoute4 = value;
            }
        }

        /// <summary>
        /// Callback IP held as an int with no check, like the alternate-route addresses.
        /// </summary>
        [Description("RPS IP for Cmd 43 Callback: ")]
        public int RPSIPForCmd43Callback
        {
            get
            {
                return m_RPSIPForCmd43Callback;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRPSIPForCmd43Callback = true;
                m_RPSIPForCmd43Callback = value;
            }
        }

        /// <summary>
        /// Int with no check, so any int is stored, with no bound applied. The Path1-4 port numbers
        /// below follow the same rule.
        /// </summary>
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get
            {
                return m_RPSPathPortNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRPSPathPortNumber = true;
                m_RPSPathPortNumber = value;
            }
        }

        /// <summary>
        /// Byte checked with the 0-255 pattern. Failure text ends 'Valid range from 0-255.'.
        /// </summary>
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get
            {
                return m_CrossZoneTimer;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedCrossZoneTimer = true;
                m_CrossZoneTimer = value;
            }
        }

        /// <summary>
        /// Pattern names 0-1. The failure messages end after the colon with no range text, so the
        /// log alone does not say which values are allowed.
        /// </summary>
        [Description("DST Calendar : ")]
        public byte DSTCalendar
        {
            get
            {
                return m_DSTCalendar;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-1]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedDSTCalendar = true;
                m_DSTCalendar = value;
            }
        }

        /// <summary>
        /// Plain bool; the flag is set on any assignment made outside a load.
        /// </summary>
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get
            {
                return m_CrystalTimeAdjust;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedCrystalTimeAdjust = true;
                m_CrystalTimeAdjust = value;
            }
        }

        /// <summary>
        /// Plain bool output setting; no other setting is read or changed when it is assigned.
        /// </summary>
        [Description("Part On Output: ")]
        public bool PartOnOutput
        {
            get
            {
                return m_PartOnOutput;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPartOnOutput = true;
                m_PartOnOutput = value;
            }
        }

        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get
            {
                return m_EarlyAreaArmedOutput;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedEarlyAreaArmedOutput = true;
                m_EarlyAreaArmedOutput = value;
            }
        }

        /// <summary>
        /// Plain bool, stored directly after the flag step.
        /// </summary>
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get
            {
                return m_FireSummaryOutputSustain;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedFireSummaryOutputSustain = true;
                m_FireSummaryOutputSustain = value;
            }
        }

        /// <summary>
        /// Each of the four RG faster-rate bools is independent, with its own field and flag.
        /// </summary>
        [Description("RG1 Faster Rate: ")]
        public bool RG1FasterRate
        {
            get
            {
                return m_RG1FasterRate;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRG1FasterRate = true;
                m_RG1FasterRate = value;
            }
        }

        [Description("RG2 Faster Rate: ")]
        public bool RG2FasterRate
        {
            get
            {
                return m_RG2FasterRate;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRG2FasterRate = true;
                m_RG2FasterRate = value;
            }
        }

        [Description("RG3 Faster Rate: ")]
        public bool RG3FasterRate
        {
            get
            {
                return m_RG3FasterRate;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRG3FasterRate = true;
                m_RG3FasterRate = value;
            }
        }

        [Description("RG4 Faster Rate: ")]
        public bool RG4FasterRate
        {
            get
            {
                return m_RG4FasterRate;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRG4FasterRate = true;
                m_RG4FasterRate = value;
            }
        }

        /// <summary>
        /// Plain bool, the last unchecked bool setting in this class.
        /// </summary>
        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get
            {
                return m_RemoteWarning;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedRemoteWarning = true;
                m_RemoteWarning = value;
            }
        }

        /// <summary>
        /// Byte-backed enum: FireTroubleRestoral is 0, FireAlarmRestoral 1, FireSupervisionRestoral
        /// 2, and Reserved 3.
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum : byte
        {
            // Allowable values and descriptions for this datatype.
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral,
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral,
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral,
            [Description("Reserved")]
            Reserved,


        }
        /// <summary>
        /// No check on assignment, so Reserved, or any byte cast to this enum, is stored and
        /// flagged.
        /// </summary>
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get
            {
                return m_FireSupervisionRestoralType;
            }
            set
            {



                if (!LoadingFromPIF)
                    ChangedFireSupervisionRestoralType = true;
                m_FireSupervisionRestoralType = value;
            }
        }

        /// <summary>
        /// Byte with a 0-3 pattern. Failure text ends 'Valid range from 0-3.', the same span as RTS
        /// control.
        /// </summary>
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get
            {
                return m_FireTroubleResound;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[0-3]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedFireTroubleResound = true;
                m_FireTroubleResound = value;
            }
        }

        /// <summary>
        /// Port number held as a plain int, with no check.
        /// </summary>
        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber
        {
            get
            {
                return m_Path1PortNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPath1PortNumber = true;
                m_Path1PortNumber = value;
            }
        }

        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber
        {
            get
            {
                return m_Path2PortNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPath2PortNumber = true;
                m_Path2PortNumber = value;
            }
        }

        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber
        {
            get
            {
                return m_Path3PortNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPath3PortNumber = true;
                m_Path3PortNumber = value;
            }
        }

        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber
        {
            get
            {
                return m_Path4PortNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                    ChangedPath4PortNumber = true;
                m_Path4PortNumber = value;
            }
        }

        /// <summary>
        /// Byte-backed enum: Never is 0, Hours4 1, Hours24 2, and Unused 3.
        /// </summary>
        public enum LowBatteryResoundEnum : byte
        {
            // Allowable values and descriptions for this datatype.
            [Description("Never")]
            Never,
            [Description("Hours4")]
            Hours4,
            [Description("Hours24")]
            Hours24,
            [Description("Unused")]
            Unused,


        }

        /// <summary>
        /// The pattern has two bracketed parts, [0-0] and [3-6], joined by a bar. The log text
        /// reads 'Valid range from 0, 3-6', so 0 and 3 through 6 are the values it names, and 1, 2
        /// and 7 upward lie outside them.
        /// </summary>
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get
            {
                return m_PasscodeLengthSIA;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                // Only setter here whose pattern joins two ranges. Validate gets the whole string,
                // and the single bool result covers both parts.
                if (!validator.Validate("Rg{[0-0]|[3-6]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedPasscodeLengthSIA = true;
                m_PasscodeLengthSIA = value;
            }
        }

        /// <summary>
        /// Range 1-4. The field starts at 0, below this range, until the setter runs.
        /// </summary>
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get
            {
                return m_SwingerBypassCountSIA;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[1-4]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedSwingerBypassCountSIA = true;
                m_SwingerBypassCountSIA = value;
            }
        }

        /// <summary>
        /// Range 15-45. The field starts at 0 until assigned; for example, if Validate rejects 10,
        /// the message ends 'Valid range from 15-45.'.
        /// </summary>
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get
            {
                return m_AlarmEventAbortWindowSIA;
            }
            set
            {

                PIFValidator validator = new PIFValidator();
                if (!validator.Validate("Rg{[15-45]}", value))
                {
                    // Log out Range exception
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propertyName, value.ToString()));

                }

                if (!LoadingFromPIF)
                    ChangedAlarmEventAbortWindowSIA = true;
                m_AlarmEventAbortWindowSIA = value;
            }
        }


        #region Panel Specific Methods
        /// <summary>
        /// Looks up one setting by name, case-insensitively through ToLower, and returns its
        /// current value as text from converter.ToString. Names that match no case return
        /// string.Empty, which a caller cannot tell apart from an empty converted value. A null
        /// propertyName throws NullReferenceException at ToLower. Reads go through the property
        /// getters, so no flag changes.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string currentValue = string.Empty;
            // Lower-casing lets 'EnableHomeAutomation', 'enablehomeautomation' and
            // 'ENABLEHOMEAUTOMATION' all reach the same case label.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {

                case "enablehomeautomation":
                    currentValue = converter.ToString(EnableHomeAutomation);
                    break;
                case "baudrateforhomeautomation":
                    currentValue = converter.ToString(BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    currentValue = converter.ToString(ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    currentValue = converter.ToString(SuperviseHomeAutomation);
                    break;
                case "rtscontrolforhomeautomation":
                    currentValue = converter.ToString(RTSControlForHomeAutomation);
                    break;
                // Enum settings reach converter.ToString typed as their enum. The text produced
                // for them is decided inside converter.
                case "dtrcontrolforhomeautomation":
                    currentValue = converter.ToString(DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    currentValue = converter.ToString(DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    currentValue = converter.ToString(RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    currentValue = converter.ToString(RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    currentValue = converter.ToString(EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    currentValue = converter.ToString(EnableEnhancedCommunications);
                    break;

                case "secondambushcode":
                    currentValue = converter.ToString(SecondAmbushCode);
                    break;
                case "supervisecommdeviceatsdi88":
                    currentValue = converter.ToString(SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    currentValue = converter.ToString(SuperviseCommDeviceAtSDI92);
                    break;
                // Before any assignment this passes the null starting value; the text returned for
                // null comes from converter.
                case "callforservicetext":
                    currentValue = converter.ToString(CallForServiceText);
                    break;
                case "pollrateheartbeatforpath1":
                    currentValue = converter.ToString(PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    currentValue = converter.ToString(PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    currentValue = converter.ToString(PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    currentValue = converter.ToString(PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    currentValue = converter.ToString(ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    currentValue = converter.ToString(ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    currentValue = converter.ToString(ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    currentValue = converter.ToString(ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    currentValue = converter.ToString(RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    currentValue = converter.ToString(RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    currentValue = converter.ToString(RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    currentValue = converter.ToString(RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    currentValue = converter.ToString(IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    currentValue = converter.ToString(IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    currentValue = converter.ToString(IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    currentValue = converter.ToString(IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    currentValue = converter.ToString(RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    currentValue = converter.ToString(RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    currentValue = converter.ToString(CrossZoneTimer);
                    break;
                case "dstcalendar":
                    currentValue = converter.ToString(DSTCalendar);
                    break;
                case "crystaltimeadjust":
                    currentValue = converter.ToString(CrystalTimeAdjust);
                    break;
                case "partonoutput":
                    currentValue = converter.ToString(PartOnOutput);
                    break;
                case "earlyareaarmedoutput":
                    currentValue = converter.ToString(EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    currentValue = converter.ToString(FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    currentValue = converter.ToString(RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    currentValue = converter.ToString(RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    currentValue = converter.ToString(RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    currentValue = converter.ToString(RG4FasterRate);
                    break;
                case "remotewarning":
                    currentValue = converter.ToString(RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    // Second enum case; it is passed as FireSupervisionRestoralTypeEnum, like the
                    // DTR case passes AutomationDeviceEnum.
                    currentValue = converter.ToString(FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    currentValue = converter.ToString(FireTroubleResound);
                    break;
                case "path1portnumber":
                    currentValue = converter.ToString(Path1PortNumber);
                    break;
                case "path2portnumber":
                    currentValue = converter.ToString(Path2PortNumber);
                    break;
                case "path3portnumber":
                    currentValue = converter.ToString(Path3PortNumber);
                    break;
                case "path4portnumber":
                    currentValue = converter.ToString(Path4PortNumber);
                    break;

                case "passcodelengthsia":
                    currentValue = converter.ToString(PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    currentValue = converter.ToString(SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    currentValue = converter.ToString(AlarmEventAbortWindowSIA);
                    break;
            }

            // Holds string.Empty when the switch matched nothing, because no default branch
            // assigns it.
            return currentValue;
        }
        /// <summary>
        /// Parses text into one setting by name and assigns it through the property. Validation,
        /// logging, a possible ValidationException and the change flag therefore follow the normal
        /// setter rules. converter.FromString gets the text together with the current value, and
        /// its object result is cast to the property's type. Unknown names do nothing and raise no
        /// error. Setting LoadingFromPIF beforehand decides whether these assignments mark their
        /// flags.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Unlike the getter, there is no result to return, so an unmatched name passes
            // silently.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {

                case "enablehomeautomation":
                    EnableHomeAutomation = (bool)converter.FromString(value, EnableHomeAutomation);
                    break;
                case "baudrateforhomeautomation":
                    // The cast unboxes the object result to byte. A boxed value of another type,
                    // such as a boxed int, makes C# throw InvalidCastException before the setter
                    // runs.
                    BaudRateForHomeAutomation = (byte)converter.FromString(value, BaudRateForHomeAutomation);
                    break;
                case "paritystopbitforhomeautomation":
                    ParityStopBitForHomeAutomation = (byte)converter.FromString(value, ParityStopBitForHomeAutomation);
                    break;
                case "supervisehomeautomation":
                    SuperviseHomeAutomation = (bool)converter.FromString(value, SuperviseHomeAutomation);
                    break;
                case "rtscontrolforhomeautomation":
                    RTSControlForHomeAutomation = (byte)converter.FromString(value, RTSControlForHomeAutomation);
                    break;
                case "dtrcontrolforhomeautomation":
                    // The result is cast to AutomationDeviceEnum, and the setter then stores it
                    // with no range check.
                    DTRControlForHomeAutomation = (AutomationDeviceEnum)converter.FromString(value, DTRControlForHomeAutomation);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    DefaultStatusPollRateForHomeAutomation = (byte)converter.FromString(value, DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    RPSOverNetwork = (bool)converter.FromString(value, RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    RPSAddressVerification = (bool)converter.FromString(value, RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    EarlyAmbushTime = (byte)converter.FromString(value, EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    EnableEnhancedCommunications = (bool)converter.FromString(value, EnableEnhancedCommunications);
                    break;

                case "secondambushcode":
                    SecondAmbushCode = (bool)converter.FromString(value, SecondAmbushCode);
                    break;
                case "supervisecommdeviceatsdi88":
                    SuperviseCommDeviceAtSDI88 = (bool)converter.FromString(value, SuperviseCommDeviceAtSDI88);
                    break;
                case "supervisecommdeviceatsdi92":
                    SuperviseCommDeviceAtSDI92 = (bool)converter.FromString(value, SuperviseCommDeviceAtSDI92);
                    break;
                case "callforservicetext":
                    // The cast to string accepts null, and the result then meets the 21-character
                    // rule in the setter.
                    CallForServiceText = (string)converter.FromString(value, CallForServiceText);
                    break;
                case "pollrateheartbeatforpath1":
                    // Int settings are cast straight from the object result and stored with no
                    // check in the setter.
                    PollRateHeartbeatForPath1 = (int)converter.FromString(value, PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    PollRateHeartbeatForPath2 = (int)converter.FromString(value, PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    PollRateHeartbeatForPath3 = (int)converter.FromString(value, PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    PollRateHeartbeatForPath4 = (int)converter.FromString(value, PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    ACKWaitTimeForPath1 = (int)converter.FromString(value, ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    ACKWaitTimeForPath2 = (int)converter.FromString(value, ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    ACKWaitTimeForPath3 = (int)converter.FromString(value, ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    ACKWaitTimeForPath4 = (int)converter.FromString(value, ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    RetryCountHeartbeatForPath1 = (byte)converter.FromString(value, RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    RetryCountHeartbeatForPath2 = (byte)converter.FromString(value, RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    RetryCountHeartbeatForPath3 = (byte)converter.FromString(value, RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    RetryCountHeartbeatForPath4 = (byte)converter.FromString(value, RetryCountHeartbeatForPath4);
                    break;
                case "ipforcentralalternatepathroute1":
                    IPForCentralAlternatePathRoute1 = (int)converter.FromString(value, IPForCentralAlternatePathRoute1);
                    break;
                case "ipforcentralalternatepathroute2":
                    IPForCentralAlternatePathRoute2 = (int)converter.FromString(value, IPForCentralAlternatePathRoute2);
                    break;
                case "ipforcentralalternatepathroute3":
                    IPForCentralAlternatePathRoute3 = (int)converter.FromString(value, IPForCentralAlternatePathRoute3);
                    break;
                case "ipforcentralalternatepathroute4":
                    IPForCentralAlternatePathRoute4 = (int)converter.FromString(value, IPForCentralAlternatePathRoute4);
                    break;
                case "rpsipforcmd43callback":
                    RPSIPForCmd43Callback = (int)converter.FromString(value, RPSIPForCmd43Callback);
                    break;
                case "rpspathportnumber":
                    RPSPathPortNumber = (int)converter.FromString(value, RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    CrossZoneTimer = (byte)converter.FromString(value, CrossZoneTimer);
                    break;
                case "dstcalendar":
                    // A parsed calendar value meets the 0-1 pattern in the setter, so out-of-range
                    // text can surface here as ValidationException.
                    DSTCalendar = (byte)converter.FromString(value, DSTCalendar);
                    break;
                case "crystaltimeadjust":
                    CrystalTimeAdjust = (bool)converter.FromString(value, CrystalTimeAdjust);
                    break;
                case "partonoutput":
                    PartOnOutput = (bool)converter.FromString(value, PartOnOutput);
                    break;
                case "earlyareaarmedoutput":
                    EarlyAreaArmedOutput = (bool)converter.FromString(value, EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    FireSummaryOutputSustain = (bool)converter.FromString(value, FireSummaryOutputSustain);
                    break;
                case "rg1fasterrate":
                    RG1FasterRate = (bool)converter.FromString(value, RG1FasterRate);
                    break;
                case "rg2fasterrate":
                    RG2FasterRate = (bool)converter.FromString(value, RG2FasterRate);
                    break;
                case "rg3fasterrate":
                    RG3FasterRate = (bool)converter.FromString(value, RG3FasterRate);
                    break;
                case "rg4fasterrate":
                    RG4FasterRate = (bool)converter.FromString(value, RG4FasterRate);
                    break;
                case "remotewarning":
                    RemoteWarning = (bool)converter.FromString(value, RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    // The result is cast to FireSupervisionRestoralTypeEnum and stored unchecked,
                    // so Reserved passes like any other member.
                    FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)converter.FromString(value, FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    FireTroubleResound = (byte)converter.FromString(value, FireTroubleResound);
                    break;
                case "path1portnumber":
                    Path1PortNumber = (int)converter.FromString(value, Path1PortNumber);
                    break;
                case "path2portnumber":
                    Path2PortNumber = (int)converter.FromString(value, Path2PortNumber);
                    break;
                case "path3portnumber":
                    Path3PortNumber = (int)converter.FromString(value, Path3PortNumber);
                    break;
                case "path4portnumber":
                    Path4PortNumber = (int)converter.FromString(value, Path4PortNumber);
                    break;

                case "passcodelengthsia":
                    // A parsed passcode length meets the 0, 3-6 pattern in the setter, so a text
                    // such as '2' can end in ValidationException here unless IgnoreLoadException
                    // is set.
                    PasscodeLengthSIA = (byte)converter.FromString(value, PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    SwingerBypassCountSIA = (byte)converter.FromString(value, SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    // Last case; a new setting needs a matching case here and in XPathGetter,
                    // spelled in lower case.
                    AlarmEventAbortWindowSIA = (byte)converter.FromString(value, AlarmEventAbortWindowSIA);
                    break;
            }
        }
        #endregion
        #endregion
    } // END CLASS DEFINITION 
} // END NAMESPACE
