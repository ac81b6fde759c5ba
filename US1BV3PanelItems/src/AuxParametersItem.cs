/*
 * Holds one item's auxiliary panel settings as typed properties. Each property has a private
 * backing field and a public Changed flag. Every setter stores the value and raises its flag
 * unless the inherited LoadingFromPIF is true. Setters for ranged numbers first pass the value to
 * PIFValidator, log any failure through the shared RPSLog, and throw ValidationException unless
 * IgnoreLoadException is true. XPathGetter and XPathSetter reach the same properties by
 * case-insensitive name through the inherited converter, so writes by text get the same checks and
 * flags as direct assignment.
 */
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;
using System.Reflection;
using BasePanel.Log;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and converter are not declared here and there is no
    /// static import, so they are inherited from BasePanel.BaseSubItem. They decide whether an
    /// assignment counts as a change, whether a range failure throws, and how values become text
    /// and back.
    /// </summary>
    public class AuxParametersItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// The constructor never assigns these fields, so they start at C# defaults. Bools are
        /// false, numbers are 0, and each enum field holds the member whose value is 0
        /// (Noautomationdefault, Never, Disabled, FireTroubleRestoral, English). Reading a property
        /// before any set returns these defaults.
        /// </summary>
        private bool m_SuperviseSDI80;
        private AutomationDeviceEnum m_AutomationDevice;
        private byte m_DefaultStatusPollRateForHomeAutomation;
        private bool m_RPSOverNetwork;
        private bool m_RPSAddressVerification;
        /// <summary>
        /// Starts at 0, which is outside the 5-30 range the EarlyAmbushTime setter checks. Only
        /// assignments go through the validator, so a fresh item can report 0 here.
        /// </summary>
        private byte m_EarlyAmbushTime;
        private bool m_EnableEnhancedCommunications;
        private bool m_SecondAmbushCode;
        private bool m_RSCIsDisabled;
        private LowBatteryResoundEnum m_LowBatteryResound;
        private int m_Mode1AutomationOnBoardEthernetPortNumber;
        /// <summary>
        /// Starts at 0, below the 1-65535 range the RPSPathPortNumber setter checks. That check
        /// runs only on assignment.
        /// </summary>
        private int m_RPSPathPortNumber;
        private byte m_CrossZoneTimer;
        private DaylightSavingTimeCalendar m_DaylightSavingsTimeCalendar;
        private bool m_CrystalTimeAdjust;
        private bool m_PartOnOutput;
        private bool m_EarlyAreaArmedOutput;
        private bool m_FireSummaryOutputSustain;
        private bool m_RG1SameNetwork;
        private bool m_RG2SameNetwork;
        private bool m_RG3SameNetwork;
        private bool m_RG4SameNetwork;
        /// <summary>
        /// Four independent per-path flags. Each has its own property and its own Changed flag, so
        /// setting one path leaves the other three and their flags untouched.
        /// </summary>
        private bool m_ReservedEnableAntireplayPath1;
        private bool m_ReservedEnableAntireplayPath2;
        private bool m_ReservedEnableAntireplayPath3;
        private bool m_ReservedEnableAntireplayPath4;
        private bool m_RemoteWarning;
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        private byte m_FireTroubleResound;
        private byte m_PasscodeLengthSIA;
        /// <summary>
        /// Starts at 0, outside the 1-4 range that SwingerBypassCountSIA enforces when assigned.
        /// </summary>
        private byte m_SwingerBypassCountSIA;
        /// <summary>
        /// Starts at 0, outside the 15-45 range that AlarmEventAbortWindowSIA enforces when
        /// assigned.
        /// </summary>
        private byte m_AlarmEventAbortWindowSIA;
        private PanelLanguageEnum m_FirstPanelLanguage;
        private PanelLanguageEnum m_SecondPanelLanguage;
        /// <summary>
        /// Stored as a byte, not a bool, so values other than 0 and 1 can be held and are returned
        /// as given.
        /// </summary>
        private byte m_Utf8EncodingEnforced;
        private byte m_Hidden_MaximumExitDelay;
        private byte m_Hidden_MaximumEntryDelay;

        /// <summary>
        /// There is one flag per setting, raised by that setting's setter whenever LoadingFromPIF
        /// is false, even when the new value equals the old one. Within this class only the
        /// constructor sets them false. The setters are public, so callers can clear a flag after
        /// handling the change.
        /// </summary>
        public bool ChangedSuperviseSDI80 { get; set; }
        public bool ChangedAutomationDevice { get; set; }
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
        public bool ChangedRPSOverNetwork { get; set; }
        public bool ChangedRPSAddressVerification { get; set; }
        public bool ChangedEarlyAmbushTime { get; set; }
        public bool ChangedEnableEnhancedCommunications { get; set; }
        public bool ChangedSecondAmbushCode { get; set; }
        public bool ChangedRSCIsDisabled { get; set; }
        public bool ChangedLowBatteryResound { get; set; }
        public bool ChangedMode1AutomationOnBoardEthernetPortNumber { get; set; }
        public bool ChangedRPSPathPortNumber { get; set; }
        public bool ChangedCrossZoneTimer { get; set; }
        public bool ChangedDaylightSavingsTimeCalendar { get; set; }
        public bool ChangedCrystalTimeAdjust { get; set; }
        public bool ChangedPartOnOutput { get; set; }
        public bool ChangedEarlyAreaArmedOutput { get; set; }
        public bool ChangedFireSummaryOutputSustain { get; set; }
        public bool ChangedRG1SameNetwork { get; set; }
        public bool ChangedRG2SameNetwork { get; set; }
        public bool ChangedRG3SameNetwork { get; set; }
        public bool ChangedRG4SameNetwork { get; set; }
        public bool ChangedReservedEnableAntireplayPath1 { get; set; }
        public bool ChangedReservedEnableAntireplayPath2 { get; set; }
        public bool ChangedReservedEnableAntireplayPath3 { get; set; }
        public bool ChangedReservedEnableAntireplayPath4 { get; set; }
        public bool ChangedRemoteWarning { get; set; }
        public bool ChangedFireSupervisionRestoralType { get; set; }
        public bool ChangedFireTroubleResound { get; set; }
        public bool ChangedPasscodeLengthSIA { get; set; }
        public bool ChangedSwingerBypassCountSIA { get; set; }
        public bool ChangedAlarmEventAbortWindowSIA { get; set; }
        public bool ChangedFirstPanelLanguage { get; set; }
        public bool ChangedSecondPanelLanguage { get; set; }
        public bool ChangedUtf8EncodingEnforced { get; set; }
        public bool ChangedHidden_MaximumExitDelay { get; set; }
        public bool ChangedHidden_MaximumEntryDelay { get; set; }

        /// <summary>
        /// A single logger instance shared with other code. Range failures are logged here before
        /// the throw-or-ignore decision, so a rejected value is recorded even when the exception is
        /// suppressed.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every change flag at false, so a new item reports no changed settings until a
        /// setter runs while LoadingFromPIF is false.
        /// </summary>
        public AuxParametersItem() : base()
        {
            ChangedSuperviseSDI80 = false;
            ChangedAutomationDevice = false;
            ChangedDefaultStatusPollRateForHomeAutomation = false;
            ChangedRPSOverNetwork = false;
            ChangedRPSAddressVerification = false;
            ChangedEarlyAmbushTime = false;
            ChangedEnableEnhancedCommunications = false;
            ChangedSecondAmbushCode = false;
            ChangedRSCIsDisabled = false;
            ChangedLowBatteryResound = false;
            ChangedMode1AutomationOnBoardEthernetPortNumber = false;
            ChangedRPSPathPortNumber = false;
            ChangedCrossZoneTimer = false;
            ChangedDaylightSavingsTimeCalendar = false;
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
            ChangedPasscodeLengthSIA = false;
            ChangedSwingerBypassCountSIA = false;
            ChangedAlarmEventAbortWindowSIA = false;
            ChangedFirstPanelLanguage = false;
            ChangedSecondPanelLanguage = false;
            ChangedUtf8EncodingEnforced = false;
            ChangedHidden_MaximumExitDelay = false;
            ChangedHidden_MaximumEntryDelay = false;
        }

        /// <summary>
        /// Codes for the automation device, stored as single bytes 0 to 5. SDI2 shares value 2 with
        /// Mode1usingB420moduleatsdi2address1, so a stored 2 cannot tell which of the two names was
        /// used.
        /// </summary>
        public enum AutomationDeviceEnum : byte
        {
            [System.ComponentModel.Description("Noautomationdefault")]
            Noautomationdefault = 0x0,
            [System.ComponentModel.Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS = 0x1,
            [System.ComponentModel.Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1 = 0x2,
            [System.ComponentModel.Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS = 0x3,
            [System.ComponentModel.Description("Mode2")]
            Mode2 = 0x4,
            [System.ComponentModel.Description("Mode1usingB42Xmoduleatsdiaddress2")]
            Mode1usingB42Xmoduleatsdiaddress2 = 0x5,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            SDI2 = Mode1usingB420moduleatsdi2address1,
        }

        /// <summary>
        /// The first of the plain setters used throughout this class. Nothing is validated, the
        /// value is always stored, and the Changed flag is raised only when LoadingFromPIF is
        /// false. Assigning the same value again still raises the flag.
        /// </summary>
        [System.ComponentModel.Description("Supervise SDI 80: ")]
        public bool SuperviseSDI80
        {
            get { return m_SuperviseSDI80; }
            set {
                // Assignments made while LoadingFromPIF is true leave the flag untouched. Values
                // set that way are not reported as changes, though they are still stored below.
                if (!LoadingFromPIF)
                {
                    ChangedSuperviseSDI80 = true;
                }
                m_SuperviseSDI80 = value; }
        }

        /// <summary>
        /// No range check runs here. An integer cast to AutomationDeviceEnum, such as 9, is stored
        /// even though no member has that value.
        /// </summary>
        [System.ComponentModel.Description("Automation Device: ")]
        public AutomationDeviceEnum AutomationDevice
        {
            get { return m_AutomationDevice; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedAutomationDevice = true;
                }
                m_AutomationDevice = value; }
        }

        /// <summary>
        /// The range 0-255 covers every value a byte can hold, so the byte type already keeps any
        /// assigned value inside it.
        /// </summary>
        [System.ComponentModel.Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get { return m_DefaultStatusPollRateForHomeAutomation; }
            set
            {
                // The check runs before the flag or field is touched. If it throws, the property
                // keeps its old value and the Changed flag stays as it was. The range text gives
                // the low and high bounds in one string.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    // Reflection returns the accessor's own name, such as
                    // "set_DefaultStatusPollRateForHomeAutomation". Dropping the first four
                    // characters leaves the property name used in the messages below.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // Guards the Substring call so a name without the "set_" prefix is used whole
                    // rather than cut.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // GetType() gives the runtime type. An instance of a derived class is named by
                    // that class in the message, not by AuxParametersItem.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
                    // When IgnoreLoadException is true, control falls through and the out-of-range
                    // value is stored like any other, with the flag raised if LoadingFromPIF is
                    // false.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                // Reached only after validation passes or its failure is ignored. A thrown
                // exception never leaves a raised flag without a stored value.
                if (!LoadingFromPIF)
                {
                    ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                m_DefaultStatusPollRateForHomeAutomation = value;
            }
        }

        /// <summary>
        /// Plain setter: no range check, and the flag follows LoadingFromPIF.
        /// </summary>
        [System.ComponentModel.Description("RPS Over Network: ")]
        public bool RPSOverNetwork
        {
            get { return m_RPSOverNetwork; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRPSOverNetwork = true;
                }
                m_RPSOverNetwork = value; }
        }

        [System.ComponentModel.Description("RPS Address Verification: ")]
        public bool RPSAddressVerification
        {
            get { return m_RPSAddressVerification; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRPSAddressVerification = true;
                }
                m_RPSAddressVerification = value; }
        }

        /// <summary>
        /// The same validated setter pattern, with range 5-30. Assigning 40 to an instance of this
        /// class logs "Range exception. Setting AuxParametersItem.EarlyAmbushTime to 40: Valid
        /// range from 5-30." It then throws, keeping the old value, unless IgnoreLoadException is
        /// true.
        /// </summary>
        [System.ComponentModel.Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get { return m_EarlyAmbushTime; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[5-30]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        // The exception text matches the logged text, so a caught message can be
                        // matched against the log.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propertyName, value.ToString()));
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
        /// Plain boolean setter with no validation; the flag is raised on any assignment made while
        /// LoadingFromPIF is false.
        /// </summary>
        [System.ComponentModel.Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications
        {
            get { return m_EnableEnhancedCommunications; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedEnableEnhancedCommunications = true;
                }
                m_EnableEnhancedCommunications = value; }
        }

        /// <summary>
        /// Stored as a bool. Any two-way choice for this setting is carried as false or true here.
        /// </summary>
        [System.ComponentModel.Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get { return m_SecondAmbushCode; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedSecondAmbushCode = true;
                }
                m_SecondAmbushCode = value; }
        }

        /// <summary>
        /// Plain boolean setter. The stored value is read back as is, with no inversion despite the
        /// negative wording of the name.
        /// </summary>
        [System.ComponentModel.Description("RSC is Disabled: ")]
        public bool RSCIsDisabled
        {
            get { return m_RSCIsDisabled; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRSCIsDisabled = true;
                }
                m_RSCIsDisabled = value; }
        }

        /// <summary>
        /// Four codes 0 to 3 with no aliases. Unused is an ordinary member, and the property
        /// accepts it like any other.
        /// </summary>
        public enum LowBatteryResoundEnum : byte
        {
            [System.ComponentModel.Description("Never")]
            Never = 0x0,
            [System.ComponentModel.Description("Hours4")]
            Hours4 = 0x1,
            [System.ComponentModel.Description("Hours24")]
            Hours24 = 0x2,
            [System.ComponentModel.Description("Unused")]
            Unused = 0x3
        }

        /// <summary>
        /// No check runs, so a cast value outside 0-3 is stored as given.
        /// </summary>
        [System.ComponentModel.Description("Low battery resound: ")]
        public LowBatteryResoundEnum LowBatteryResound
        {
            get { return m_LowBatteryResound; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedLowBatteryResound = true;
                }
                m_LowBatteryResound = value; }
        }

        /// <summary>
        /// The property is an int, which can hold negatives and values above 65535, so this check
        /// is the only thing limiting it. Both -1 and 70000 fail it, while 0 is inside the range.
        /// </summary>
        [System.ComponentModel.Description("Mode 1 Automation On-board Ethernet Port Number: ")]
        public int Mode1AutomationOnBoardEthernetPortNumber
        {
            get { return m_Mode1AutomationOnBoardEthernetPortNumber; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-65535]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedMode1AutomationOnBoardEthernetPortNumber = true;
                }
                m_Mode1AutomationOnBoardEthernetPortNumber = value;
            }
        }

        /// <summary>
        /// Unlike the Mode 1 port above, this range starts at 1. Assigning 0 fails the check and
        /// throws unless IgnoreLoadException is true.
        /// </summary>
        [System.ComponentModel.Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get { return m_RPSPathPortNumber; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[1-65535]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedRPSPathPortNumber = true;
                }
                m_RPSPathPortNumber = value;
            }
        }

        /// <summary>
        /// The range 0-255 again spans the whole byte type, as in
        /// DefaultStatusPollRateForHomeAutomation.
        /// </summary>
        [System.ComponentModel.Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get { return m_CrossZoneTimer; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propertyName, value.ToString()));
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
        /// Calendar codes run from 0 to 8 and skip 5. A stored 5 matches no named member.
        /// </summary>
        public enum DaylightSavingTimeCalendar : byte
        {
            [System.ComponentModel.Description("Disabled")]
            Disabled = 0x0,
            [System.ComponentModel.Description("USCalendar")]
            USCalendar = 0x1,
            [System.ComponentModel.Description("BrazilCalendar")]
            BrazilCalendar = 0x2,
            [System.ComponentModel.Description("MexicoCalendar")]
            MexicoCalendar = 0x3,
            [System.ComponentModel.Description("ParaguayCalendar")]
            ParaguayCalendar = 0x4,
            [System.ComponentModel.Description("AustraliaCalendar")]
            AustraliaCalendar = 0x6,
            [System.ComponentModel.Description("NewZealandCalendar")]
            NewZealandCalendar = 0x7,
            [System.ComponentModel.Description("EUCalendar")]
            EUCalendar = 0x8,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Europe = EUCalendar,
            Brazil = BrazilCalendar,
            Mexico = MexicoCalendar,
            Paraguay = ParaguayCalendar,
            Australia = AustraliaCalendar,
            NewZealand = NewZealandCalendar,
            USA = USCalendar,
            /// <summary>
            /// None and Off both equal Disabled, so three names share the value 0.
            /// </summary>
            None = Disabled,
            Off = Disabled,
        }

        /// <summary>
        /// Accepts any DaylightSavingTimeCalendar value, including an unnamed one such as 5 cast
        /// from an integer, with no check.
        /// </summary>
        [System.ComponentModel.Description("Daylight Savings Time Calendar: ")]
        public DaylightSavingTimeCalendar DaylightSavingsTimeCalendar
        {
            get { return m_DaylightSavingsTimeCalendar; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedDaylightSavingsTimeCalendar = true;
                }
                m_DaylightSavingsTimeCalendar = value; }
        }

        /// <summary>
        /// Plain boolean setter; the flag follows LoadingFromPIF.
        /// </summary>
        [System.ComponentModel.Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get { return m_CrystalTimeAdjust; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedCrystalTimeAdjust = true;
                }
                m_CrystalTimeAdjust = value; }
        }

        /// <summary>
        /// Plain boolean setter with no validation.
        /// </summary>
        [System.ComponentModel.Description("Part On Output: ")]
        public bool PartOnOutput
        {
            get { return m_PartOnOutput; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedPartOnOutput = true;
                }
                m_PartOnOutput = value; }
        }

        /// <summary>
        /// Plain boolean setter with no validation.
        /// </summary>
        [System.ComponentModel.Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get { return m_EarlyAreaArmedOutput; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedEarlyAreaArmedOutput = true;
                }
                m_EarlyAreaArmedOutput = value; }
        }

        /// <summary>
        /// Plain boolean setter; the flag is raised on every assignment made while LoadingFromPIF
        /// is false.
        /// </summary>
        [System.ComponentModel.Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get { return m_FireSummaryOutputSustain; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedFireSummaryOutputSustain = true;
                }
                m_FireSummaryOutputSustain = value; }
        }

        /// <summary>
        /// RG1 to RG4 are four parallel settings, each with its own field and flag. Changing one
        /// marks only that one as changed.
        /// </summary>
        [System.ComponentModel.Description("RG1 Same Network: ")]
        public bool RG1SameNetwork
        {
            get { return m_RG1SameNetwork; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRG1SameNetwork = true;
                }
                m_RG1SameNetwork = value; }
        }

        [System.ComponentModel.Description("RG2 Same Network: ")]
        public bool RG2SameNetwork
        {
            get { return m_RG2SameNetwork; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRG2SameNetwork = true;
                }
                m_RG2SameNetwork = value; }
        }

        [System.ComponentModel.Description("RG3 Same Network: ")]
        public bool RG3SameNetwork
        {
            get { return m_RG3SameNetwork; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRG3SameNetwork = true;
                }
                m_RG3SameNetwork = value; }
        }

        [System.ComponentModel.Description("RG4 Same Network: ")]
        public bool RG4SameNetwork
        {
            get { return m_RG4SameNetwork; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRG4SameNetwork = true;
                }
                m_RG4SameNetwork = value; }
        }

        /// <summary>
        /// The four antireplay path settings follow the same plain setter pattern, one per path.
        /// </summary>
        [System.ComponentModel.Description("Reserved - Enable Antireplay Path 1: ")]
        public bool ReservedEnableAntireplayPath1
        {
            get { return m_ReservedEnableAntireplayPath1; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath1 = true;
                }
                m_ReservedEnableAntireplayPath1 = value; }
        }

        [System.ComponentModel.Description("Reserved - Enable Antireplay Path 2: ")]
        public bool ReservedEnableAntireplayPath2
        {
            get { return m_ReservedEnableAntireplayPath2; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath2 = true;
                }
                m_ReservedEnableAntireplayPath2 = value; }
        }

        [System.ComponentModel.Description("Reserved - Enable Antireplay Path 3: ")]
        public bool ReservedEnableAntireplayPath3
        {
            get { return m_ReservedEnableAntireplayPath3; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath3 = true;
                }
                m_ReservedEnableAntireplayPath3 = value; }
        }

        [System.ComponentModel.Description("Reserved - Enable Antireplay Path 4: ")]
        public bool ReservedEnableAntireplayPath4
        {
            get { return m_ReservedEnableAntireplayPath4; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedReservedEnableAntireplayPath4 = true;
                }
                m_ReservedEnableAntireplayPath4 = value; }
        }

        /// <summary>
        /// Plain boolean setter with no validation.
        /// </summary>
        [System.ComponentModel.Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get { return m_RemoteWarning; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedRemoteWarning = true;
                }
                m_RemoteWarning = value; }
        }

        /// <summary>
        /// Four codes 0 to 3. Reserved is a normal member with value 3 and is accepted by the
        /// property.
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum : byte
        {
            [System.ComponentModel.Description("FireTroubleRestoral")]
            FireTroubleRestoral = 0x0,
            [System.ComponentModel.Description("FireAlarmRestoral")]
            FireAlarmRestoral = 0x1,
            [System.ComponentModel.Description("FireSupervisionRestoral")]
            FireSupervisionRestoral = 0x2,
            [System.ComponentModel.Description("Reserved")]
            Reserved = 0x3
        }

        /// <summary>
        /// No check runs; any FireSupervisionRestoralTypeEnum value, named or cast, is stored.
        /// </summary>
        [System.ComponentModel.Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get { return m_FireSupervisionRestoralType; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisionRestoralType = true;
                }
                m_FireSupervisionRestoralType = value; }
        }

        /// <summary>
        /// Held as a raw byte limited to 0-3 rather than as an enum. A value of 4 fails the check,
        /// while 0 through 3 pass.
        /// </summary>
        [System.ComponentModel.Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get { return m_FireTroubleResound; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-3]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));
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
        /// No range check, so any byte from 0 to 255 is stored.
        /// </summary>
        [System.ComponentModel.Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get { return m_PasscodeLengthSIA; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeLengthSIA = true;
                }
                m_PasscodeLengthSIA = value; }
        }

        /// <summary>
        /// The range starts at 1, so the default of 0 cannot be assigned back without failing.
        /// Assigning 0 or 5 logs and throws unless IgnoreLoadException is true.
        /// </summary>
        [System.ComponentModel.Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get { return m_SwingerBypassCountSIA; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[1-4]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propertyName, value.ToString()));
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
        /// Range 15-45; a value such as 10 or 60 falls outside it and is logged and then thrown or
        /// stored according to IgnoreLoadException.
        /// </summary>
        [System.ComponentModel.Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get { return m_AlarmEventAbortWindowSIA; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[15-45]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propertyName, value.ToString()));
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
        /// Language codes 0x0 to 0xB carry Description attributes. The entries after the comment
        /// below carry none.
        /// </summary>
        public enum PanelLanguageEnum : byte
        {
            [System.ComponentModel.Description("English")]
            English = 0x0,
            [System.ComponentModel.Description("Spanish")]
            Spanish = 0x1,
            [System.ComponentModel.Description("French")]
            French = 0x2,
            [System.ComponentModel.Description("Portuguese")]
            Portuguese = 0x3,
            [System.ComponentModel.Description("Chinese")]
            Chinese = 0x4,
            [System.ComponentModel.Description("Polish")]
            Polish = 0x5,
            [System.ComponentModel.Description("Italian")]
            Italian = 0x6,
            [System.ComponentModel.Description("Greek")]
            Greek = 0x7,
            [System.ComponentModel.Description("Hungarian")]
            Hungarian = 0x8,
            [System.ComponentModel.Description("German")]
            German = 0x9,
            [System.ComponentModel.Description("Dutch")]
            Dutch = 0xA,
            [System.ComponentModel.Description("Swedish")]
            Swedish = 0xB,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            EnglishAndApprovedFrench = 12,
            FrenchOnly = French,
            SpanishOnly = Spanish,
            Russian = 13,
            Norwegian = 14,
            Czeck = 15,
            Danish = 16,
            Finnish = 17,
            ForFutureUse = 18,
            /// <summary>
            /// Shares value 3 with Portuguese, so both spellings parse to the same stored code.
            /// </summary>
            Portugese = Portuguese,
            Turkish = 19,
            Arabian = 20,
        }

        /// <summary>
        /// The first and second languages are stored independently. Nothing here stops both from
        /// being set to the same code.
        /// </summary>
        [System.ComponentModel.Description("First Panel Language: ")]
        public PanelLanguageEnum FirstPanelLanguage
        {
            get { return m_FirstPanelLanguage; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedFirstPanelLanguage = true;
                }
                m_FirstPanelLanguage = value; }
        }

        [System.ComponentModel.Description("Second Panel Language: ")]
        public PanelLanguageEnum SecondPanelLanguage
        {
            get { return m_SecondPanelLanguage; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedSecondPanelLanguage = true;
                }
                m_SecondPanelLanguage = value; }
        }

        /// <summary>
        /// No check runs here. The byte is stored as given and returned unchanged.
        /// </summary>
        [System.ComponentModel.Description("UTF-8 encoding enforced: ")]
        public byte Utf8EncodingEnforced
        {
            get { return m_Utf8EncodingEnforced; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedUtf8EncodingEnforced = true;
                }
                m_Utf8EncodingEnforced = value; }
        }

        /// <summary>
        /// Plain setter with no range check on the byte.
        /// </summary>
        [System.ComponentModel.Description("Maximum Exit Delay hidden: ")]
        public byte Hidden_MaximumExitDelay
        {
            get { return m_Hidden_MaximumExitDelay; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedHidden_MaximumExitDelay = true;
                }
                m_Hidden_MaximumExitDelay = value; }
        }

        /// <summary>
        /// Plain setter with no range check, handled the same way as the exit delay above.
        /// </summary>
        [System.ComponentModel.Description("Maximum Entry Delay hidden: ")]
        public byte Hidden_MaximumEntryDelay
        {
            get { return m_Hidden_MaximumEntryDelay; }
            set {
                if (!LoadingFromPIF)
                {
                    ChangedHidden_MaximumEntryDelay = true;
                }
                m_Hidden_MaximumEntryDelay = value; }
        }

        public enum SecondAmbushCodeEnum : byte
        {
            [System.ComponentModel.Description("Unique")]
            Unique = 0x0,
            [System.ComponentModel.Description("Any")]
            Any = 0x1
        }

        /// <summary>
        /// Maps a property name to its current value as text through converter.ToString. It only
        /// reads properties, so no Changed flag is touched.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnString = string.Empty;
            // Lower-casing makes the lookup case-insensitive, so "RPSOverNetwork" and
            // "rpsovernetwork" both match. A null name throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            // Each case label is the matching property name in lower case. A renamed property
            // needs its label renamed too, or the lookup stops finding it.
            switch (propertyName)
            {
                case "supervisesdi80":
                    returnString = converter.ToString(SuperviseSDI80);
                    break;
                case "automationdevice":
                    // The enum value itself is handed to the converter. For aliased values such as
                    // 2, the stored number gives no way to choose between the member names.
                    returnString = converter.ToString(AutomationDevice);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    returnString = converter.ToString(DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    returnString = converter.ToString(RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    returnString = converter.ToString(RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    returnString = converter.ToString(EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    returnString = converter.ToString(EnableEnhancedCommunications);
                    break;
                case "secondambushcode":
                    returnString = converter.ToString(SecondAmbushCode);
                    break;
                case "rscisdisabled":
                    returnString = converter.ToString(RSCIsDisabled);
                    break;
                case "lowbatteryresound":
                    returnString = converter.ToString(LowBatteryResound);
                    break;
                case "mode1automationonboardethernetportnumber":
                    returnString = converter.ToString(Mode1AutomationOnBoardEthernetPortNumber);
                    break;
                case "rpspathportnumber":
                    returnString = converter.ToString(RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    returnString = converter.ToString(CrossZoneTimer);
                    break;
                case "daylightsavingstimecalendar":
                    returnString = converter.ToString(DaylightSavingsTimeCalendar);
                    break;
                case "crystaltimeadjust":
                    returnString = converter.ToString(CrystalTimeAdjust);
                    break;
                case "partonoutput":
                    returnString = converter.ToString(PartOnOutput);
                    break;
                case "earlyareaarmedoutput":
                    returnString = converter.ToString(EarlyAreaArmedOutput);
                    break;
                case "firesummaryoutputsustain":
                    returnString = converter.ToString(FireSummaryOutputSustain);
                    break;
                case "rg1samenetwork":
                    returnString = converter.ToString(RG1SameNetwork);
                    break;
                case "rg2samenetwork":
                    returnString = converter.ToString(RG2SameNetwork);
                    break;
                case "rg3samenetwork":
                    returnString = converter.ToString(RG3SameNetwork);
                    break;
                case "rg4samenetwork":
                    returnString = converter.ToString(RG4SameNetwork);
                    break;
                case "reservedenableantireplaypath1":
                    returnString = converter.ToString(ReservedEnableAntireplayPath1);
                    break;
                case "reservedenableantireplaypath2":
                    returnString = converter.ToString(ReservedEnableAntireplayPath2);
                    break;
                case "reservedenableantireplaypath3":
                    returnString = converter.ToString(ReservedEnableAntireplayPath3);
                    break;
                case "reservedenableantireplaypath4":
                    returnString = converter.ToString(ReservedEnableAntireplayPath4);
                    break;
                case "remotewarning":
                    returnString = converter.ToString(RemoteWarning);
                    break;
                case "firesupervisionrestoraltype":
                    returnString = converter.ToString(FireSupervisionRestoralType);
                    break;
                case "firetroubleresound":
                    returnString = converter.ToString(FireTroubleResound);
                    break;
                case "passcodelengthsia":
                    returnString = converter.ToString(PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    returnString = converter.ToString(SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    returnString = converter.ToString(AlarmEventAbortWindowSIA);
                    break;
                case "firstpanellanguage":
                    returnString = converter.ToString(FirstPanelLanguage);
                    break;
                case "secondpanellanguage":
                    returnString = converter.ToString(SecondPanelLanguage);
                    break;
                case "utf8encodingenforced":
                    returnString = converter.ToString(Utf8EncodingEnforced);
                    break;
                case "hidden_maximumexitdelay":
                    returnString = converter.ToString(Hidden_MaximumExitDelay);
                    break;
                case "hidden_maximumentrydelay":
                    returnString = converter.ToString(Hidden_MaximumEntryDelay);
                    break;
            }
            // An unmatched name leaves this at string.Empty. Callers get an empty string rather
            // than an exception for unknown names.
            return returnString;
        }

        /// <summary>
        /// Writes a setting from text by name. Each case parses the text through
        /// converter.FromString and assigns through the property, so range checks, logging,
        /// ValidationException and Changed flags all apply just as for direct assignment.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-cased like the getter, so names match regardless of case. A null name throws
            // NullReferenceException.
            propertyName = propertyName.ToLower();
            // A name that matches no case falls out of the switch and nothing is assigned or
            // flagged.
            switch (propertyName)
            {
                case "supervisesdi80":
                    // The current value is read and passed with the text, and the returned object
                    // is unboxed to the property type. The unboxing succeeds only if the object
                    // holds that exact type, or the enum's byte base for the enum casts.
                    SuperviseSDI80 = (bool)converter.FromString(value, SuperviseSDI80);
                    break;
                case "automationdevice":
                    AutomationDevice = (AutomationDeviceEnum)converter.FromString(value, AutomationDevice);
                    break;
                case "defaultstatuspollrateforhomeautomation":
                    // Parsing happens before the setter runs, so a parsed value outside 0-255
                    // never reaches it. The cast to byte is an unboxing, not a numeric conversion.
                    DefaultStatusPollRateForHomeAutomation = (byte)converter.FromString(value, DefaultStatusPollRateForHomeAutomation);
                    break;
                case "rpsovernetwork":
                    RPSOverNetwork = (bool)converter.FromString(value, RPSOverNetwork);
                    break;
                case "rpsaddressverification":
                    RPSAddressVerification = (bool)converter.FromString(value, RPSAddressVerification);
                    break;
                case "earlyambushtime":
                    // Goes through the EarlyAmbushTime setter, so text parsing to a byte outside
                    // 5-30 raises ValidationException here unless IgnoreLoadException is true.
                    EarlyAmbushTime = (byte)converter.FromString(value, EarlyAmbushTime);
                    break;
                case "enableenhancedcommunications":
                    EnableEnhancedCommunications = (bool)converter.FromString(value, EnableEnhancedCommunications);
                    break;
                case "secondambushcode":
                    SecondAmbushCode = (bool)converter.FromString(value, SecondAmbushCode);
                    break;
                case "rscisdisabled":
                    RSCIsDisabled = (bool)converter.FromString(value, RSCIsDisabled);
                    break;
                case "lowbatteryresound":
                    LowBatteryResound = (LowBatteryResoundEnum)converter.FromString(value, LowBatteryResound);
                    break;
                case "mode1automationonboardethernetportnumber":
                    // Both port settings unbox to int, then meet their own ranges in the setters:
                    // 0-65535 here and 1-65535 for the RPS path.
                    Mode1AutomationOnBoardEthernetPortNumber = (int)converter.FromString(value, Mode1AutomationOnBoardEthernetPortNumber);
                    break;
                case "rpspathportnumber":
                    RPSPathPortNumber = (int)converter.FromString(value, RPSPathPortNumber);
                    break;
                case "crosszonetimer":
                    CrossZoneTimer = (byte)converter.FromString(value, CrossZoneTimer);
                    break;
                case "daylightsavingstimecalendar":
                    // The cast names the enum type DaylightSavingTimeCalendar while the property
                    // is DaylightSavingsTimeCalendar. Both spellings refer to the same setting in
                    // this class.
                    DaylightSavingsTimeCalendar = (DaylightSavingTimeCalendar)converter.FromString(value, DaylightSavingsTimeCalendar);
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
                    // Range 0-3 applies through the setter after parsing.
                    FireTroubleResound = (byte)converter.FromString(value, FireTroubleResound);
                    break;
                case "passcodelengthsia":
                    PasscodeLengthSIA = (byte)converter.FromString(value, PasscodeLengthSIA);
                    break;
                case "swingerbypasscountsia":
                    // A parsed 0 reaches the setter and fails its 1-4 check.
                    SwingerBypassCountSIA = (byte)converter.FromString(value, SwingerBypassCountSIA);
                    break;
                case "alarmeventabortwindowsia":
                    AlarmEventAbortWindowSIA = (byte)converter.FromString(value, AlarmEventAbortWindowSIA);
                    break;
                case "firstpanellanguage":
                    // Enum settings have no setter check, so any value the converter returns with
                    // the right type is stored, including codes 12 to 20.
                    FirstPanelLanguage = (PanelLanguageEnum)converter.FromString(value, FirstPanelLanguage);
                    break;
                case "secondpanellanguage":
                    SecondPanelLanguage = (PanelLanguageEnum)converter.FromString(value, SecondPanelLanguage);
                    break;
                case "utf8encodingenforced":
                    // Stored through the plain setter without validation, like the two hidden
                    // delays that follow.
                    Utf8EncodingEnforced = (byte)converter.FromString(value, Utf8EncodingEnforced);
                    break;
                case "hidden_maximumexitdelay":
                    Hidden_MaximumExitDelay = (byte)converter.FromString(value, Hidden_MaximumExitDelay);
                    break;
                case "hidden_maximumentrydelay":
                    Hidden_MaximumEntryDelay = (byte)converter.FromString(value, Hidden_MaximumEntryDelay);
                    break;
            }
        }


    }
}
