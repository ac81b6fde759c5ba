/*
 * Holds a set of auxiliary panel settings as typed properties, each paired with a public Changed
 * flag, and reads or writes them as strings by property name. Every property setter stores into
 * its private backing field and, unless LoadingFromPIF is true, sets the matching Changed flag.
 * Some setters first check the value against a PIFValidator rule; on failure they log through the
 * shared RPSLog instance and throw a ValidationException unless IgnoreLoadException is true.
 * XPathGetter and XPathSetter lowercase the requested name, switch on it and go through the public
 * properties, so string-driven writes get the same checks and change tracking as direct
 * assignments.
 */
namespace US1BPanel.Items
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;

    using BasePanel;
    using BasePanel.Log;
    using BasePanel.Utils;

    /// <summary>
    /// <para>Supervise SDI 80: </para>
    /// <para>Automation device: </para>
    /// <para>Default status poll rate for home automation: </para>
    /// <para>RPS over network: </para>
    /// <para>RPS address verification: </para>
    /// <para>Early ambush time: </para>
    /// <para>Enable enhanced communications: </para>
    /// <para>Second ambush code: </para>
    /// <para>Low battery resound: </para>
    /// <para>Mode 1 automation on-Board Ethernet port number: </para>
    /// <para>Poll rate heartbeat for path 1: </para>
    /// <para>Poll rate heartbeat for path 2: </para>
    /// <para>Poll rate heartbeat for path 3: </para>
    /// <para>Poll rate heartbeat for path 4: </para>
    /// <para>ACK wait time for path 1: </para>
    /// <para>ACK wait time for path 2: </para>
    /// <para>ACK wait time for path 3: </para>
    /// <para>ACK wait time for path 4: </para>
    /// <para>Retry count heartbeat for path 1: </para>
    /// <para>Retry count heartbeat for path 2: </para>
    /// <para>Retry count heartbeat for path 3: </para>
    /// <para>Retry count heartbeat for path 4: </para>
    /// <para>RPS path port number: </para>
    /// <para>Cross zone timer: </para>
    /// <para>Crystal time adjust: </para>
    /// <para>Part On Output: </para>
    /// <para>Early Area Armed Output: </para>
    /// <para>Fire summary output sustain: </para>
    /// <para>RG1 same network: </para>
    /// <para>RG2 same network: </para>
    /// <para>RG3 same network: </para>
    /// <para>RG4 same network: </para>
    /// <para>Reserved - Enable antireplay path 1: </para>
    /// <para>Reserved - Enable antireplay path 2: </para>
    /// <para>Reserved - Enable antireplay path 3: </para>
    /// <para>Reserved - Enable antireplay path 4: </para>
    /// <para>Remote warning: </para>
    /// <para>Fire supervision restoral type: </para>
    /// <para>Fire trouble resound: </para>
    /// <para>Path 1 port number: </para>
    /// <para>Path 2 port number: </para>
    /// <para>Path 3 port number: </para>
    /// <para>Path 4 port number: </para>
    /// <para>Passcode Length SIA: </para>
    /// <para>Swinger bypass count SIA: </para>
    /// <para>Alarm event abort window SIA: </para>
    /// <para>First panel language: </para>
    /// <para>Second panel language: </para>
    /// </summary>
    public class AuxParametersItem : BaseSubItem 
    { 
    #region Enumerations
        /// <summary>
        /// <para>Noautomationdefault: </para>
        /// <para>Mode1usingonboardconnectionwithoutTLS: </para>
        /// <para>Mode1usingB420moduleatsdi2address1: </para>
        /// <para>Mode1usingonboardconnectionwithTLS: </para>
        /// <para>Mode2: </para>
        /// </summary>
        public enum AutomationDeviceEnum: byte
        {
            /// <summary>
            /// Members carry explicit byte values starting at 0. Because the enum is byte-backed, a
            /// cast from any byte compiles and runs, so a number with no named member can still
            /// reach AutomationDevice, whose setter performs no check.
            /// </summary>
            [Description("Noautomationdefault")]
            Noautomationdefault = 0,
            /// <summary>
            /// The Description text of each member repeats the member name exactly, so anything
            /// that displays this attribute shows the identifier rather than a friendlier label.
            /// </summary>
            [Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS = 1,
            [Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1 = 2,
            [Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS = 3,
            /// <summary>
            /// Mode2 has value 4, the highest named member; a cast of 5 or more yields an unnamed
            /// AutomationDeviceEnum value that the setter stores as given.
            /// </summary>
            [Description("Mode2")]
            Mode2 = 4,
        }

        /// <summary>
        /// <para>Never: </para>
        /// <para>hours4: </para>
        /// <para>hours24: </para>
        /// <para>unused: </para>
        /// </summary>
        public enum LowBatteryResoundEnum: byte
        {
            /// <summary>
            /// Byte-backed with explicit values 0 to 3. Here the Description strings capitalise the
            /// member names (Hours4, Hours24, Unused), while the summary above lists them in
            /// lowercase.
            /// </summary>
            [Description("Never")]
            Never = 0,
            [Description("Hours4")]
            Hours4 = 1,
            [Description("Hours24")]
            Hours24 = 2,
            /// <summary>
            /// Unused is a named member with value 3, so LowBatteryResound accepts it like any
            /// other member; nothing in this class filters it out.
            /// </summary>
            [Description("Unused")]
            Unused = 3,
        }

        /// <summary>
        /// <para>FireTroubleRestoral: </para>
        /// <para>FireAlarmRestoral: </para>
        /// <para>FireSupervisionRestoral: </para>
        /// <para>Reserved: </para>
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum: byte
        {
            /// <summary>
            /// Byte-backed with explicit values 0 to 3. The FireSupervisionRestoralType setter has
            /// no range check, so any member, including Reserved, or any cast byte is stored as
            /// given.
            /// </summary>
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral = 0,
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral = 1,
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral = 2,
            [Description("Reserved")]
            Reserved = 3,
        }

        /// <summary>
        /// <para>English: </para>
        /// <para>Spanish: </para>
        /// <para>French: </para>
        /// <para>Portuguese: </para>
        /// <para>Chinese: </para>
        /// <para>Polish: </para>
        /// <para>Italian: </para>
        /// <para>Greek: </para>
        /// <para>Hungarian: </para>
        /// <para>German: </para>
        /// <para>Dutch: </para>
        /// <para>Swedish: </para>
        /// </summary>
        public enum PanelLanguageEnum: byte
        {
            /// <summary>
            /// Explicit values run from 0 (English) to 11 (Swedish) without gaps. Both
            /// FirstPanelLanguage and SecondPanelLanguage use this enum, and a freshly built item
            /// holds English in both because 0 is the default.
            /// </summary>
            [Description("English")]
            English = 0,
            [Description("Spanish")]
            Spanish = 1,
            [Description("French")]
            French = 2,
            [Description("Portuguese")]
            Portuguese = 3,
            [Description("Chinese")]
            Chinese = 4,
            [Description("Polish")]
            Polish = 5,
            [Description("Italian")]
            Italian = 6,
            [Description("Greek")]
            Greek = 7,
            [Description("Hungarian")]
            Hungarian = 8,
            [Description("German")]
            German = 9,
            [Description("Dutch")]
            Dutch = 10,
            /// <summary>
            /// Swedish is the highest named value, 11; a cast of 12 or more produces an unnamed
            /// PanelLanguageEnum value that the language setters still store.
            /// </summary>
            [Description("Swedish")]
            Swedish = 11,
        }

        /// <summary>
        /// <para>unique: </para>
        /// <para>any: </para>
        /// </summary>
        public enum SecondAmbushCodeEnum: byte
        {
            /// <summary>
            /// Byte-backed with two members, 0 and 1. No property declared here has this enum as
            /// its type; the SecondAmbushCode property below is a bool.
            /// </summary>
            [Description("Unique")]
            Unique = 0,
            [Description("Any")]
            Any = 1,
        }

        #endregion

        /// <summary>
        /// Shared logger instance read from RPSLog.LogSingleton when the object is built. Every
        /// failed range check writes an Info entry through it before deciding whether to throw, so
        /// the log records rejected values even when IgnoreLoadException lets them through.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #region Fields

        /// <summary>
        /// Backing fields for the public properties further down. Only the property setters in this
        /// class write them, so each write passes through change tracking and, for the checked
        /// properties, through a PIFValidator rule.
        /// </summary>
        private bool m_SuperviseSDI80;
        /// <summary>
        /// Enum-typed fields start at the member with value 0, here Noautomationdefault, because a
        /// new object zero-fills its fields.
        /// </summary>
        private AutomationDeviceEnum m_AutomationDevice;
        /// <summary>
        /// Byte fields hold the values whose setters run a range check, apart from the enum-typed
        /// ones; a byte itself can only hold 0 to 255.
        /// </summary>
        private byte m_DefaultStatusPollRateForHomeAutomation;
        private bool m_RPSOverNetwork;
        private bool m_RPSAddressVerification;
        private byte m_EarlyAmbushTime;
        private bool m_EnableEnhancedCommunications;
        private bool m_SecondAmbushCode;
        private LowBatteryResoundEnum m_LowBatteryResound;
        /// <summary>
        /// Port numbers and the per-path poll rates and ACK wait times are int and their setters
        /// have no range check, so any int, including a negative number, is stored as given.
        /// </summary>
        private int m_Mode1AutomationOnBoardEthernetPortNumber;
        private int m_PollRateHeartbeatForPath1;
        private int m_PollRateHeartbeatForPath2;
        private int m_PollRateHeartbeatForPath3;
        private int m_PollRateHeartbeatForPath4;
        private int m_ACKWaitTimeForPath1;
        private int m_ACKWaitTimeForPath2;
        private int m_ACKWaitTimeForPath3;
        private int m_ACKWaitTimeForPath4;
        /// <summary>
        /// The four retry counts are bytes and each setter checks its value against the same
        /// PIFValidator rule string as DefaultStatusPollRateForHomeAutomation.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath1;
        private byte m_RetryCountHeartbeatForPath2;
        private byte m_RetryCountHeartbeatForPath3;
        private byte m_RetryCountHeartbeatForPath4;
        private int m_RPSPathPortNumber;
        /// <summary>
        /// Cross zone timer is a checked byte; its setter uses the same rule string as the retry
        /// counts.
        /// </summary>
        private byte m_CrossZoneTimer;
        private bool m_CrystalTimeAdjust;
        private bool m_PartOnOutput;
        private bool m_EarlyAreaArmedOutput;
        private bool m_FireSummaryOutputSustain;
        private bool m_RG1SameNetwork;
        private bool m_RG2SameNetwork;
        private bool m_RG3SameNetwork;
        private bool m_RG4SameNetwork;
        /// <summary>
        /// The four Reserved antireplay flags are plain bools with unchecked setters and are
        /// exposed through XPathGetter and XPathSetter like every other setting.
        /// </summary>
        private bool m_ReservedEnableAntireplayPath1;
        private bool m_ReservedEnableAntireplayPath2;
        private bool m_ReservedEnableAntireplayPath3;
        private bool m_ReservedEnableAntireplayPath4;
        private bool m_RemoteWarning;
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        /// <summary>
        /// Stored as a byte rather than an enum, with its own PIFValidator rule in the setter that
        /// differs from the other byte rules.
        /// </summary>
        private byte m_FireTroubleResound;
        private int m_Path1PortNumber;
        private int m_Path2PortNumber;
        private int m_Path3PortNumber;
        private int m_Path4PortNumber;
        /// <summary>
        /// The three SIA bytes each have a distinct PIFValidator rule; the passcode length rule is
        /// assembled from more pieces than the others.
        /// </summary>
        private byte m_PasscodeLengthSIA;
        private byte m_SwingerBypassCountSIA;
        private byte m_AlarmEventAbortWindowSIA;
        /// <summary>
        /// Both language fields share PanelLanguageEnum and have no range check in their setters.
        /// </summary>
        private PanelLanguageEnum m_FirstPanelLanguage;
        private PanelLanguageEnum m_SecondPanelLanguage;
        #endregion

        /// <summary>
        /// One public Changed flag per setting. A setter raises it to true whenever LoadingFromPIF
        /// is false, even if the new value equals the old one; nothing in this class lowers a flag
        /// again after the constructor. Being public auto-properties, callers can also set or clear
        /// them directly.
        /// </summary>
        public bool ChangedSuperviseSDI80 { get; set; }
        public bool ChangedAutomationDevice { get; set; }
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
        public bool ChangedRPSOverNetwork { get; set; }
        public bool ChangedRPSAddressVerification { get; set; }
        public bool ChangedEarlyAmbushTime { get; set; }
        public bool ChangedEnableEnhancedCommunications { get; set; }
        public bool ChangedSecondAmbushCode { get; set; }
        public bool ChangedLowBatteryResound { get; set; }
        public bool ChangedMode1AutomationOnBoardEthernetPortNumber { get; set; }
        /// <summary>
        /// The per-path flags are independent: changing path 1's poll rate raises only
        /// ChangedPollRateHeartbeatForPath1, leaving the flags for paths 2 to 4 untouched.
        /// </summary>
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
        public bool ChangedRPSPathPortNumber { get; set; }
        public bool ChangedCrossZoneTimer { get; set; }
        public bool ChangedCrystalTimeAdjust { get; set; }
        public bool ChangedPartOnOutput { get; set; }
        public bool ChangedEarlyAreaArmedOutput { get; set; }
        public bool ChangedFireSummaryOutputSustain { get; set; }
        public bool ChangedRG1SameNetwork { get; set; }
        public bool ChangedRG2SameNetwork { get; set; }
        public bool ChangedRG3SameNetwork { get; set; }
        public bool ChangedRG4SameNetwork { get; set; }
        /// <summary>
        /// Changed flags exist for the Reserved antireplay settings too, so writing one of them
        /// marks it changed exactly like a regular setting.
        /// </summary>
        public bool ChangedReservedEnableAntireplayPath1 { get; set; }
        public bool ChangedReservedEnableAntireplayPath2 { get; set; }
        public bool ChangedReservedEnableAntireplayPath3 { get; set; }
        public bool ChangedReservedEnableAntireplayPath4 { get; set; }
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
        public bool ChangedFirstPanelLanguage { get; set; }
        public bool ChangedSecondPanelLanguage { get; set; }

        /// <summary>
        /// Sets every Changed flag to false, which matches their default value, so a new item
        /// reports nothing changed. The backing fields are not assigned here and keep their
        /// defaults: false, 0, or the enum member with value 0, such as Noautomationdefault, Never,
        /// FireTroubleRestoral and English.
        /// </summary>
        public AuxParametersItem()
        {
            ChangedSuperviseSDI80 = false;
            ChangedAutomationDevice = false;
            ChangedDefaultStatusPollRateForHomeAutomation = false;
            ChangedRPSOverNetwork = false;
            ChangedRPSAddressVerification = false;
            ChangedEarlyAmbushTime = false;
            ChangedEnableEnhancedCommunications = false;
            ChangedSecondAmbushCode = false;
            ChangedLowBatteryResound = false;
            ChangedMode1AutomationOnBoardEthernetPortNumber = false;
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
            ChangedRPSPathPortNumber = false;
            ChangedCrossZoneTimer = false;
            ChangedCrystalTimeAdjust = false;
            ChangedPartOnOutput = false;
            ChangedEarlyAreaArmedOutput = false;
            ChangedFireSummaryOutputSustain = false;
            ChangedRG1SameNetwork = false;
            ChangedRG2SameNetwork = false;
            ChangedRG3SameNetwork = false;
            ChangedRG4SameNetwork = false;
            ChangedReservedEnableAntireplayPath1 = false;
            ChangedReservedEnableAntireplayPath2 = false;
            ChangedReservedEnableAntireplayPath3 = false;
            ChangedReservedEnableAntireplayPath4 = false;
            ChangedRemoteWarning = false;
            ChangedFireSupervisionRestoralType = false;
            ChangedFireTroubleResound = false;
            ChangedPath1PortNumber = false;
            ChangedPath2PortNumber = false;
            ChangedPath3PortNumber = false;
            ChangedPath4PortNumber = false;
            ChangedPasscodeLengthSIA = false;
            ChangedSwingerBypassCountSIA = false;
            ChangedAlarmEventAbortWindowSIA = false;
            ChangedFirstPanelLanguage = false;
            ChangedSecondPanelLanguage = false;
        }

        #region Properties
        /// <summary>
        /// The Description attribute gives a display label for the setting. This setter shows the
        /// unchecked pattern: raise the Changed flag unless LoadingFromPIF is true, then store the
        /// value. No comparison with the old value is made.
        /// </summary>
        [Description("Supervise SDI 80: ")]
        public bool SuperviseSDI80 
        { 
            get { return m_SuperviseSDI80; } 
            set 
            {
                // While LoadingFromPIF is true the flag is left as it was, so values assigned
                // during that phase do not mark the setting changed; once it is false, every
                // assignment does.
                if (!LoadingFromPIF)
                {
                    ChangedSuperviseSDI80 = true;
                }
                m_SuperviseSDI80 = value;
            } 
        }
        /// <summary>
        /// Unchecked enum setter: any AutomationDeviceEnum value, named or cast from a byte, is
        /// stored and flagged.
        /// </summary>
        [Description("Automation Device: ")]
        public AutomationDeviceEnum AutomationDevice 
        { 
            get { return m_AutomationDevice; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedAutomationDevice = true;
                }
                m_AutomationDevice = value;
            } 
        }
        /// <summary>
        /// First of the checked setters. Order matters: validate first, then raise the Changed
        /// flag, then store. If the check fails and an exception is thrown, neither the flag nor
        /// the field is touched.
        /// </summary>
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation 
        { 
            get { return m_DefaultStatusPollRateForHomeAutomation; } 
            set 
            {
                // A new PIFValidator is created on every assignment; Validate receives the rule
                // string and the value being assigned and returns false to reject it.
                PIFValidator validator = new PIFValidator();
                // The rule is written as two string literals joined with +, which the compiler
                // folds into a single constant, so the split has no effect at run time.
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    // Inside a property setter, MethodBase.GetCurrentMethod returns the accessor
                    // method, whose name carries a set_ prefix. For example, here it yields
                    // set_DefaultStatusPollRateForHomeAutomation.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // Strips the four-character set_ prefix so messages name the property:
                    // set_DefaultStatusPollRateForHomeAutomation becomes
                    // DefaultStatusPollRateForHomeAutomation. A name without the prefix is used
                    // unchanged.
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The log entry is written before the IgnoreLoadException test, so a rejected
                    // value is always logged, whether or not an exception follows. The message is
                    // formatted with the runtime type name, the property name and the rejected
                    // value.
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    // When IgnoreLoadException is true, execution falls through to the code below,
                    // so the rejected value is still flagged as changed (if LoadingFromPIF is
                    // false) and stored in the field.
                    if (!IgnoreLoadException)
                    {
                        // ValidationException comes from System.ComponentModel.DataAnnotations.
                        // Its message uses the same format string and arguments as the log entry,
                        // so the log and the exception text match.
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                // Reached only when the value passed the check or IgnoreLoadException allowed it
                // through.
                if (!LoadingFromPIF)
                {
                    ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                // The field is assigned last, after any throw, so a failed check with
                // IgnoreLoadException false leaves the previous value in place.
                m_DefaultStatusPollRateForHomeAutomation = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter; both true and false are stored and flagged without any condition
        /// beyond LoadingFromPIF.
        /// </summary>
        [Description("RPS Over Network: ")]
        public bool RPSOverNetwork 
        { 
            get { return m_RPSOverNetwork; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRPSOverNetwork = true;
                }
                m_RPSOverNetwork = value;
            } 
        }
        /// <summary>
        /// Same unchecked pattern as RPSOverNetwork, with its own independent Changed flag.
        /// </summary>
        [Description("RPS Address Verification: ")]
        public bool RPSAddressVerification 
        { 
            get { return m_RPSAddressVerification; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRPSAddressVerification = true;
                }
                m_RPSAddressVerification = value;
            } 
        }
        /// <summary>
        /// Checked setter whose rule string differs from the one used for
        /// DefaultStatusPollRateForHomeAutomation. The log and exception format strings also
        /// differ, so a rejection here produces different message text.
        /// </summary>
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime 
        { 
            get { return m_EarlyAmbushTime; } 
            set 
            {
                // Same validate, log, then maybe throw sequence as the setter above; only the rule
                // and message strings change, so a maintainer editing the rule must keep the
                // message strings consistent by hand.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x35\x2d\x33\x30\x5d" + "\x7d", value))
                {
                    // Yields set_EarlyAmbushTime, which the next step trims to EarlyAmbushTime for
                    // the log and exception messages.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x35\x2d\x33\x30\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, a rejected EarlyAmbushTime is still stored
                    // below, so the field can hold a value the rule rejected.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x35\x2d\x33\x30\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedEarlyAmbushTime = true;
                }
                m_EarlyAmbushTime = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter; the Changed flag is raised whenever LoadingFromPIF is false.
        /// </summary>
        [Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications 
        { 
            get { return m_EnableEnhancedCommunications; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedEnableEnhancedCommunications = true;
                }
                m_EnableEnhancedCommunications = value;
            } 
        }
        /// <summary>
        /// Declared as bool, although a two-member SecondAmbushCodeEnum is also defined in this
        /// class. XPathGetter and XPathSetter handle this setting as a bool.
        /// </summary>
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode 
        { 
            get { return m_SecondAmbushCode; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedSecondAmbushCode = true;
                }
                m_SecondAmbushCode = value;
            } 
        }
        /// <summary>
        /// Enum setter without a check; a cast byte such as 7 has no named LowBatteryResoundEnum
        /// member but is stored as given.
        /// </summary>
        [Description("Low battery resound: ")]
        public LowBatteryResoundEnum LowBatteryResound 
        { 
            get { return m_LowBatteryResound; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedLowBatteryResound = true;
                }
                m_LowBatteryResound = value;
            } 
        }
        /// <summary>
        /// int setter without a range check; zero, negative or very large numbers are all stored
        /// and flagged.
        /// </summary>
        [Description("Mode 1 Automation On-board Ethernet Port Number: ")]
        public int Mode1AutomationOnBoardEthernetPortNumber 
        { 
            get { return m_Mode1AutomationOnBoardEthernetPortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedMode1AutomationOnBoardEthernetPortNumber = true;
                }
                m_Mode1AutomationOnBoardEthernetPortNumber = value;
            } 
        }
        /// <summary>
        /// The four poll-rate setters for paths 1 to 4 are identical apart from their fields and
        /// flags, so an edit to one path's behaviour has to be repeated for the other three.
        /// </summary>
        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1 
        { 
            get { return m_PollRateHeartbeatForPath1; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath1 = true;
                }
                m_PollRateHeartbeatForPath1 = value;
            } 
        }
        /// <summary>
        /// Path 2 poll rate: unchecked int, with its own Changed flag.
        /// </summary>
        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2 
        { 
            get { return m_PollRateHeartbeatForPath2; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath2 = true;
                }
                m_PollRateHeartbeatForPath2 = value;
            } 
        }
        /// <summary>
        /// Path 3 poll rate: unchecked int, with its own Changed flag.
        /// </summary>
        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3 
        { 
            get { return m_PollRateHeartbeatForPath3; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath3 = true;
                }
                m_PollRateHeartbeatForPath3 = value;
            } 
        }
        /// <summary>
        /// Path 4 poll rate: unchecked int, with its own Changed flag.
        /// </summary>
        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4 
        { 
            get { return m_PollRateHeartbeatForPath4; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeatForPath4 = true;
                }
                m_PollRateHeartbeatForPath4 = value;
            } 
        }
        /// <summary>
        /// The four ACK wait times are ints with no range check, unlike the byte retry counts for
        /// the same paths, which are checked.
        /// </summary>
        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1 
        { 
            get { return m_ACKWaitTimeForPath1; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath1 = true;
                }
                m_ACKWaitTimeForPath1 = value;
            } 
        }
        /// <summary>
        /// Path 2 ACK wait time; same unchecked pattern as path 1.
        /// </summary>
        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2 
        { 
            get { return m_ACKWaitTimeForPath2; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath2 = true;
                }
                m_ACKWaitTimeForPath2 = value;
            } 
        }
        /// <summary>
        /// Path 3 ACK wait time; same unchecked pattern as path 1.
        /// </summary>
        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3 
        { 
            get { return m_ACKWaitTimeForPath3; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath3 = true;
                }
                m_ACKWaitTimeForPath3 = value;
            } 
        }
        /// <summary>
        /// Path 4 ACK wait time; same unchecked pattern as path 1.
        /// </summary>
        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4 
        { 
            get { return m_ACKWaitTimeForPath4; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedACKWaitTimeForPath4 = true;
                }
                m_ACKWaitTimeForPath4 = value;
            } 
        }
        /// <summary>
        /// Checked byte setter using the same rule string and message text as
        /// DefaultStatusPollRateForHomeAutomation. As with every checked setter, a failure with
        /// IgnoreLoadException false throws before the flag or the field changes.
        /// </summary>
        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1 
        { 
            get { return m_RetryCountHeartbeatForPath1; } 
            set 
            {
                // A fresh validator per call means no state carries over between assignments, and
                // the outcome depends only on the rule string and the value.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    // Gives set_RetryCountHeartbeatForPath1, trimmed below to
                    // RetryCountHeartbeatForPath1, so the message names the specific path.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    // IgnoreLoadException decides between throwing and accepting the value after
                    // it has been logged.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath1 = true;
                }
                m_RetryCountHeartbeatForPath1 = value;
            } 
        }
        /// <summary>
        /// Path 2 retry count; same rule, log and throw sequence as path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2 
        { 
            get { return m_RetryCountHeartbeatForPath2; } 
            set 
            {
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath2 = true;
                }
                m_RetryCountHeartbeatForPath2 = value;
            } 
        }
        /// <summary>
        /// Path 3 retry count; same rule, log and throw sequence as path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3 
        { 
            get { return m_RetryCountHeartbeatForPath3; } 
            set 
            {
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath3 = true;
                }
                m_RetryCountHeartbeatForPath3 = value;
            } 
        }
        /// <summary>
        /// Path 4 retry count; same rule, log and throw sequence as path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4 
        { 
            get { return m_RetryCountHeartbeatForPath4; } 
            set 
            {
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeatForPath4 = true;
                }
                m_RetryCountHeartbeatForPath4 = value;
            } 
        }
        /// <summary>
        /// Unchecked int setter, separate from the four per-path port numbers further down.
        /// </summary>
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber 
        { 
            get { return m_RPSPathPortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRPSPathPortNumber = true;
                }
                m_RPSPathPortNumber = value;
            } 
        }
        /// <summary>
        /// Checked byte setter sharing its rule string and message text with the retry counts.
        /// </summary>
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer 
        { 
            get { return m_CrossZoneTimer; } 
            set 
            {
                // The validator receives the byte value being assigned; reading CrossZoneTimer
                // during the check would still return the old value, because the field is written
                // only at the end.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x32\x35\x35\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x32\x35\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedCrossZoneTimer = true;
                }
                m_CrossZoneTimer = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter.
        /// </summary>
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust 
        { 
            get { return m_CrystalTimeAdjust; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedCrystalTimeAdjust = true;
                }
                m_CrystalTimeAdjust = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter.
        /// </summary>
        [Description("Part On Output: ")]
        public bool PartOnOutput 
        { 
            get { return m_PartOnOutput; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPartOnOutput = true;
                }
                m_PartOnOutput = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter; the flag and the field are updated together whenever
        /// LoadingFromPIF is false.
        /// </summary>
        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput 
        { 
            get { return m_EarlyAreaArmedOutput; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedEarlyAreaArmedOutput = true;
                }
                m_EarlyAreaArmedOutput = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter.
        /// </summary>
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain 
        { 
            get { return m_FireSummaryOutputSustain; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSummaryOutputSustain = true;
                }
                m_FireSummaryOutputSustain = value;
            } 
        }
        /// <summary>
        /// The four RG same-network settings are independent bools, each with its own Changed flag;
        /// setting one does not affect the others.
        /// </summary>
        [Description("RG1 Same Network: ")]
        public bool RG1SameNetwork 
        { 
            get { return m_RG1SameNetwork; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRG1SameNetwork = true;
                }
                m_RG1SameNetwork = value;
            } 
        }
        /// <summary>
        /// RG2 same network; same unchecked pattern as RG1.
        /// </summary>
        [Description("RG2 Same Network: ")]
        public bool RG2SameNetwork 
        { 
            get { return m_RG2SameNetwork; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRG2SameNetwork = true;
                }
                m_RG2SameNetwork = value;
            } 
        }
        /// <summary>
        /// RG3 same network; same unchecked pattern as RG1.
        /// </summary>
        [Description("RG3 Same Network: ")]
        public bool RG3SameNetwork 
        { 
            get { return m_RG3SameNetwork; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRG3SameNetwork = true;
                }
                m_RG3SameNetwork = value;
            } 
        }
        /// <summary>
        /// RG4 same network; same unchecked pattern as RG1.
        /// </summary>
        [Description("RG4 Same Network: ")]
        public bool RG4SameNetwork 
        { 
            get { return m_RG4SameNetwork; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRG4SameNetwork = true;
                }
                m_RG4SameNetwork = value;
            } 
        }
        /// <summary>
        /// The Reserved antireplay settings behave like any other unchecked bool: they can be
        /// written directly or through XPathSetter, and a write raises their Changed flag.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 1: ")]
        public bool ReservedEnableAntireplayPath1 
        { 
            get { return m_ReservedEnableAntireplayPath1; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath1 = true;
                }
                m_ReservedEnableAntireplayPath1 = value;
            } 
        }
        /// <summary>
        /// Path 2 antireplay flag; same unchecked pattern as path 1.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool ReservedEnableAntireplayPath2 
        { 
            get { return m_ReservedEnableAntireplayPath2; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath2 = true;
                }
                m_ReservedEnableAntireplayPath2 = value;
            } 
        }
        /// <summary>
        /// Path 3 antireplay flag; same unchecked pattern as path 1.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool ReservedEnableAntireplayPath3 
        { 
            get { return m_ReservedEnableAntireplayPath3; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath3 = true;
                }
                m_ReservedEnableAntireplayPath3 = value;
            } 
        }
        /// <summary>
        /// Path 4 antireplay flag; same unchecked pattern as path 1.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool ReservedEnableAntireplayPath4 
        { 
            get { return m_ReservedEnableAntireplayPath4; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath4 = true;
                }
                m_ReservedEnableAntireplayPath4 = value;
            } 
        }
        /// <summary>
        /// Unchecked bool setter.
        /// </summary>
        [Description("Remote Warning: ")]
        public bool RemoteWarning 
        { 
            get { return m_RemoteWarning; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedRemoteWarning = true;
                }
                m_RemoteWarning = value;
            } 
        }
        /// <summary>
        /// Unchecked enum setter; the Reserved member and cast byte values are stored just like the
        /// named restoral types.
        /// </summary>
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType 
        { 
            get { return m_FireSupervisionRestoralType; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisionRestoralType = true;
                }
                m_FireSupervisionRestoralType = value;
            } 
        }
        /// <summary>
        /// Checked byte setter with its own rule string, different from the other byte rules here.
        /// The log and exception messages use matching text of their own.
        /// </summary>
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound 
        { 
            get { return m_FireTroubleResound; } 
            set 
            {
                // Same sequence as the other checked setters: build a validator, test, log, and
                // throw unless IgnoreLoadException is true.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x33\x5d" + "\x7d", value))
                {
                    // Yields set_FireTroubleResound, trimmed to FireTroubleResound for the
                    // messages.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x33\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2d\x33\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedFireTroubleResound = true;
                }
                m_FireTroubleResound = value;
            } 
        }
        /// <summary>
        /// The four path port numbers are unchecked ints; setting one raises only that path's
        /// Changed flag.
        /// </summary>
        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber 
        { 
            get { return m_Path1PortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPath1PortNumber = true;
                }
                m_Path1PortNumber = value;
            } 
        }
        /// <summary>
        /// Path 2 port number; same unchecked pattern as path 1.
        /// </summary>
        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber 
        { 
            get { return m_Path2PortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPath2PortNumber = true;
                }
                m_Path2PortNumber = value;
            } 
        }
        /// <summary>
        /// Path 3 port number; same unchecked pattern as path 1.
        /// </summary>
        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber 
        { 
            get { return m_Path3PortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPath3PortNumber = true;
                }
                m_Path3PortNumber = value;
            } 
        }
        /// <summary>
        /// Path 4 port number; same unchecked pattern as path 1.
        /// </summary>
        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber 
        { 
            get { return m_Path4PortNumber; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPath4PortNumber = true;
                }
                m_Path4PortNumber = value;
            } 
        }
        /// <summary>
        /// Checked byte setter whose rule is built from more literal pieces than the others. Its
        /// log and exception format strings differ from every other setter here.
        /// </summary>
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA 
        { 
            get { return m_PasscodeLengthSIA; } 
            set 
            {
                PIFValidator validator = new PIFValidator();
                // Four literals are joined with +; all are constants, so the compiler produces a
                // single rule string and no concatenation happens at run time.
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x30\x2d\x30\x5d" +
                    "\x7c" +
                    "\x5b\x33\x2d\x36\x5d" + "\x7d", value))
                {
                    // Gives set_PasscodeLengthSIA, trimmed to PasscodeLengthSIA.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2c\x20\x33\x2d\x36", 
                        GetType().Name, propertyName, value.ToString()));
                    // As elsewhere, a rejected passcode length is stored when IgnoreLoadException
                    // is true and refused with a ValidationException when it is false.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x30\x2c\x20\x33\x2d\x36", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeLengthSIA = true;
                }
                m_PasscodeLengthSIA = value;
            } 
        }
        /// <summary>
        /// Checked byte setter with its own rule and message strings.
        /// </summary>
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA 
        { 
            get { return m_SwingerBypassCountSIA; } 
            set 
            {
                // The validator is built fresh here as well; the rule string passed to it is
                // unique to this setting.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x31\x2d\x34\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x31\x2d\x34\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x31\x2d\x34\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedSwingerBypassCountSIA = true;
                }
                m_SwingerBypassCountSIA = value;
            } 
        }
        /// <summary>
        /// Checked byte setter with its own rule and message strings, distinct from every other
        /// setter here.
        /// </summary>
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA 
        { 
            get { return m_AlarmEventAbortWindowSIA; } 
            set 
            {
                // Validation runs before any state change, so a thrown exception leaves both
                // AlarmEventAbortWindowSIA and its Changed flag as they were.
                PIFValidator validator = new PIFValidator();
                if (!validator.Validate(
                    "\x52\x67\x7b\x5b\x31\x35\x2d\x34\x35\x5d" + "\x7d", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(
                        String.Format(
                        "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x31\x35\x2d\x34\x35\x2e", 
                        GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format(
                            "\x52\x61\x6e\x67\x65\x20\x65\x78\x63\x65\x70\x74\x69\x6f\x6e\x2e\x20\x53\x65\x74\x74\x69\x6e\x67\x20\x7b\x30\x7d\x2e\x7b\x31\x7d\x20\x74\x6f\x20\x7b\x32\x7d\x3a\x20\x56\x61\x6c\x69\x64\x20\x72\x61\x6e\x67\x65\x20\x66\x72\x6f\x6d\x20\x31\x35\x2d\x34\x35\x2e", 
                            GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedAlarmEventAbortWindowSIA = true;
                }
                m_AlarmEventAbortWindowSIA = value;
            } 
        }
        /// <summary>
        /// Unchecked enum setter; values outside 0 to 11 can only arrive through a cast and are
        /// stored without a check.
        /// </summary>
        [Description("First Panel Language: ")]
        public PanelLanguageEnum FirstPanelLanguage 
        { 
            get { return m_FirstPanelLanguage; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedFirstPanelLanguage = true;
                }
                m_FirstPanelLanguage = value;
            } 
        }
        /// <summary>
        /// Independent of FirstPanelLanguage: nothing here stops both properties from holding the
        /// same language.
        /// </summary>
        [Description("Second Panel Language: ")]
        public PanelLanguageEnum SecondPanelLanguage 
        { 
            get { return m_SecondPanelLanguage; } 
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedSecondPanelLanguage = true;
                }
                m_SecondPanelLanguage = value;
            } 
        }
        #endregion
        #region Methods
        /// <summary>
        /// Convert the property value to string type.
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <param name="propertyIndex">The index of the property</param>
        /// <returns>The value of the property</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Initialised to the empty string, so a name that matches no case label is returned as
            // an empty string rather than raising an error.
            string ret = string.Empty;
            // ToLower follows the current culture's casing rules, and all case labels are
            // lowercase, so the lookup ignores the caller's casing. For example, EarlyAmbushTime
            // and EARLYAMBUSHTIME both become earlyambushtime. A null propertyName throws a
            // NullReferenceException at this call.
            propertyName = propertyName.ToLower();
            // Each case reads through the public property getter rather than the backing field;
            // the getters here simply return the field, so the result is the stored value.
            switch (propertyName)
            {
                // Example: XPathGetter("SuperviseSDI80", 0) lowercases the name to supervisesdi80,
                // matches this label and returns converter.ToString of the current bool.
                case "supervisesdi80":
                    // converter receives the typed property value, so bool, byte, int and enum
                    // values reach it with their own types for conversion to text.
                    ret = converter.ToString(SuperviseSDI80);
                    break;
                case "automationdevice":
                    // Enum-typed properties are passed as enum values, not as their underlying
                    // bytes.
                    ret = converter.ToString(AutomationDevice);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    ret = converter.ToString(DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    ret = converter.ToString(RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    ret = converter.ToString(RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    ret = converter.ToString(EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    ret = converter.ToString(EnableEnhancedCommunications);
                    break;
                case "secondambushcode":
                    // SecondAmbushCode is read as its declared bool type.
                    ret = converter.ToString(SecondAmbushCode);
                    break;
                case "lowbatteryresound":
                    ret = converter.ToString(LowBatteryResound);
                    break;
                case "mode1automationonboardethernetportnumber":
                    ret = converter.ToString(Mode1AutomationOnBoardEthernetPortNumber);
                    break;
                case "pollrateheartbeatforpath1":
                    ret = converter.ToString(PollRateHeartbeatForPath1);
                    break;
                case "pollrateheartbeatforpath2":
                    ret = converter.ToString(PollRateHeartbeatForPath2);
                    break;
                case "pollrateheartbeatforpath3":
                    ret = converter.ToString(PollRateHeartbeatForPath3);
                    break;
                case "pollrateheartbeatforpath4":
                    ret = converter.ToString(PollRateHeartbeatForPath4);
                    break;
                case "ackwaittimeforpath1":
                    ret = converter.ToString(ACKWaitTimeForPath1);
                    break;
                case "ackwaittimeforpath2":
                    ret = converter.ToString(ACKWaitTimeForPath2);
                    break;
                case "ackwaittimeforpath3":
                    ret = converter.ToString(ACKWaitTimeForPath3);
                    break;
                case "ackwaittimeforpath4":
                    ret = converter.ToString(ACKWaitTimeForPath4);
                    break;
                case "retrycountheartbeatforpath1":
                    ret = converter.ToString(RetryCountHeartbeatForPath1);
                    break;
                case "retrycountheartbeatforpath2":
                    ret = converter.ToString(RetryCountHeartbeatForPath2);
                    break;
                case "retrycountheartbeatforpath3":
                    ret = converter.ToString(RetryCountHeartbeatForPath3);
                    break;
                case "retrycountheartbeatforpath4":
                    ret = converter.ToString(RetryCountHeartbeatForPath4);
                    break;
                case "rpspathportnumber":
                    ret = converter.ToString(RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    ret = converter.ToString(CrossZoneTimer);
                    break;
                case "crystaltimeadjust":
                    ret = converter.ToString(CrystalTimeAdjust);
                    break;
                case "partonoutput":
                    ret = converter.ToString(PartOnOutput);
                    break;
                case "earlyareaarmedoutput":
                    ret = converter.ToString(EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    ret = converter.ToString(FireSummaryOutputSustain);
                    break;
                case "rg1samenetwork":
                    ret = converter.ToString(RG1SameNetwork);
                    break;
                case "rg2samenetwork":
                    ret = converter.ToString(RG2SameNetwork);
                    break;
                case "rg3samenetwork":
                    ret = converter.ToString(RG3SameNetwork);
                    break;
                case "rg4samenetwork":
                    ret = converter.ToString(RG4SameNetwork);
                    break;
                case "reservedenableantireplaypath1":
                    // Reserved antireplay settings can be read by name like any other setting.
                    ret = converter.ToString(ReservedEnableAntireplayPath1);
                    break;
                case "reservedenableantireplaypath2":
                    ret = converter.ToString(ReservedEnableAntireplayPath2);
                    break;
                case "reservedenableantireplaypath3":
                    ret = converter.ToString(ReservedEnableAntireplayPath3);
                    break;
                case "reservedenableantireplaypath4":
                    ret = converter.ToString(ReservedEnableAntireplayPath4);
                    break;
                case "remotewarning":
                    ret = converter.ToString(RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    ret = converter.ToString(FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    ret = converter.ToString(FireTroubleResound);
                    break;
                case "path1portnumber":
                    ret = converter.ToString(Path1PortNumber);
                    break;
                case "path2portnumber":
                    ret = converter.ToString(Path2PortNumber);
                    break;
                case "path3portnumber":
                    ret = converter.ToString(Path3PortNumber);
                    break;
                case "path4portnumber":
                    ret = converter.ToString(Path4PortNumber);
                    break;
                case "passcodelengthsia":
                    // The getter returns the stored value even if IgnoreLoadException let a
                    // rejected value through earlier.
                    ret = converter.ToString(PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    ret = converter.ToString(SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    ret = converter.ToString(AlarmEventAbortWindowSIA);
                    break;
                case "firstpanellanguage":
                    ret = converter.ToString(FirstPanelLanguage);
                    break;
                case "secondpanellanguage":
                    // Last label; any other name falls out of the switch and leaves ret empty.
                    ret = converter.ToString(SecondPanelLanguage);
                    break;
            }
            // A caller cannot tell an unknown name from a value that converts to an empty string,
            // since both give the same result.
            return ret;
        }

        /// <summary>
        /// Set the value of the property with value that is passed.
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <param name="propertyIndex">The index of the property</param>
        /// <param name="value">The value of the property</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same culture-sensitive lowercasing as XPathGetter, so the two methods accept the
            // same spellings.
            propertyName = propertyName.ToLower();
            // Names with no matching label are ignored: no exception is raised, nothing is stored
            // and no Changed flag moves.
            switch (propertyName)
            {
                // Example: XPathSetter("SuperviseSDI80", 0, text) assigns through the
                // SuperviseSDI80 property, so the Changed flag is raised unless LoadingFromPIF is
                // true.
                case "supervisesdi80":
                    // The current property value is passed as the second argument to FromString,
                    // and the returned object is unboxed with a cast to the property's exact type.
                    // A boxed value of any other type makes the cast throw InvalidCastException
                    // before the setter runs.
                    SuperviseSDI80 = (bool)converter.FromString(value, SuperviseSDI80);
                    break;
                case "automationdevice":
                    // The cast to AutomationDeviceEnum succeeds only if FromString returns a boxed
                    // AutomationDeviceEnum (or a type the runtime unboxes as the same enum); the
                    // setter then stores it without a range check.
                    AutomationDevice = (AutomationDeviceEnum)converter.FromString(value, AutomationDevice);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    // Assigning through the property runs the PIFValidator check, so string input
                    // can raise a ValidationException or, with IgnoreLoadException true, be logged
                    // and stored anyway.
                    DefaultStatusPollRateForHomeAutomation = (byte)converter.FromString(value, DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    RPSOverNetwork = (bool)converter.FromString(value, RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    RPSAddressVerification = (bool)converter.FromString(value, RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    // A ValidationException from the EarlyAmbushTime setter propagates out of
                    // XPathSetter, since there is no catch here.
                    EarlyAmbushTime = (byte)converter.FromString(value, EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    EnableEnhancedCommunications = (bool)converter.FromString(value, EnableEnhancedCommunications);
                    break;
                case "secondambushcode":
                    // Converted as a bool because the property is a bool, not as
                    // SecondAmbushCodeEnum.
                    SecondAmbushCode = (bool)converter.FromString(value, SecondAmbushCode);
                    break;
                case "lowbatteryresound":
                    LowBatteryResound = (LowBatteryResoundEnum)converter.FromString(value, LowBatteryResound);
                    break;
                case "mode1automationonboardethernetportnumber":
                    // Unboxing to int requires the boxed result to be an int; a boxed long or byte
                    // would throw InvalidCastException here.
                    Mode1AutomationOnBoardEthernetPortNumber = (int)converter.FromString(value, Mode1AutomationOnBoardEthernetPortNumber);
                    break;
                case "pollrateheartbeatforpath1":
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
                    // The retry-count settings pass through their checked setters, so a failed
                    // check follows the same throw or store rules as a direct assignment.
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
                case "rpspathportnumber":
                    RPSPathPortNumber = (int)converter.FromString(value, RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    // Routed through the checked CrossZoneTimer setter.
                    CrossZoneTimer = (byte)converter.FromString(value, CrossZoneTimer);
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
                case "rg1samenetwork":
                    RG1SameNetwork = (bool)converter.FromString(value, RG1SameNetwork);
                    break;
                case "rg2samenetwork":
                    RG2SameNetwork = (bool)converter.FromString(value, RG2SameNetwork);
                    break;
                case "rg3samenetwork":
                    RG3SameNetwork = (bool)converter.FromString(value, RG3SameNetwork);
                    break;
                case "rg4samenetwork":
                    RG4SameNetwork = (bool)converter.FromString(value, RG4SameNetwork);
                    break;
                case "reservedenableantireplaypath1":
                    ReservedEnableAntireplayPath1 = (bool)converter.FromString(value, ReservedEnableAntireplayPath1);
                    break;
                case "reservedenableantireplaypath2":
                    ReservedEnableAntireplayPath2 = (bool)converter.FromString(value, ReservedEnableAntireplayPath2);
                    break;
                case "reservedenableantireplaypath3":
                    ReservedEnableAntireplayPath3 = (bool)converter.FromString(value, ReservedEnableAntireplayPath3);
                    break;
                case "reservedenableantireplaypath4":
                    ReservedEnableAntireplayPath4 = (bool)converter.FromString(value, ReservedEnableAntireplayPath4);
                    break;
                case "remotewarning":
                    RemoteWarning = (bool)converter.FromString(value, RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)converter.FromString(value, FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    // Routed through the checked FireTroubleResound setter.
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
                    // Routed through the checked PasscodeLengthSIA setter and its multi-part rule.
                    PasscodeLengthSIA = (byte)converter.FromString(value, PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    SwingerBypassCountSIA = (byte)converter.FromString(value, SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    // Routed through the checked AlarmEventAbortWindowSIA setter.
                    AlarmEventAbortWindowSIA = (byte)converter.FromString(value, AlarmEventAbortWindowSIA);
                    break;
                case "firstpanellanguage":
                    FirstPanelLanguage = (PanelLanguageEnum)converter.FromString(value, FirstPanelLanguage);
                    break;
                case "secondpanellanguage":
                    // Last label; unmatched names reach the end of the switch and the method
                    // returns without side effects.
                    SecondPanelLanguage = (PanelLanguageEnum)converter.FromString(value, SecondPanelLanguage);
                    break;
            }
        }
        #endregion
    }
}
