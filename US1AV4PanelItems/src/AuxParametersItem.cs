/*
 * Holds one group of auxiliary panel settings as typed properties, each backed by a private field
 * and paired with a public Changed flag. Every setter stores its value and, unless LoadingFromPIF
 * is true, sets its flag, so the flags record edits made outside loading. Several setters first
 * check the value against a range rule through PIFValidator; on failure they log the problem and
 * throw ValidationException unless IgnoreLoadException is true. XPathGetter and XPathSetter map a
 * case-insensitive property name to these properties and convert values to and from text through
 * the inherited converter. Because XPathSetter assigns through the properties, values set by name
 * go through the same range checks and change tracking as direct assignments.
 */
using System;
using System.Linq;

using System.ComponentModel;
using BasePanel;
using BasePanel.Utils;
using RPSDatabase.BLL;
using System.Xml.Serialization;
using System.Reflection;

namespace US1AV4Panel.Items
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;

    /// <summary>
    /// Derives from BaseSubItem, which supplies LoadingFromPIF, IgnoreLoadException and converter
    /// as they are used here. Beyond those, the class holds only its settings, one Changed flag per
    /// setting and a log reference.
    /// </summary>
    public class AuxParametersItem : BaseSubItem
    {
        #region enums
        #region PanelLanguageEnum
        /// <summary>
        /// Both FirstPanelLanguage and SecondPanelLanguage use this enum. Its values run without
        /// gaps from 0 to 11, and each Description text equals its member name.
        /// </summary>
        public enum PanelLanguageEnum 
        {
            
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
            
            [Description("Swedish")]
            Swedish = 11,
        }
        #endregion

        #region AutomationDeviceEnum
        /// <summary>
        /// The numeric codes do not follow connection type. The onboard connection without TLS is 1
        /// and with TLS is 3, and the two module-based modes are 2 and 5. Code that stores or
        /// compares the number must use these exact values, not a member's position in the list.
        /// </summary>
        public enum AutomationDeviceEnum 
        {
            
            [Description("Noautomationdefault")]
            Noautomationdefault = 0,
            
            [Description("Mode1usingonboardconnectionwithoutTLS")]
            Mode1usingonboardconnectionwithoutTLS = 1,
            
            [Description("Mode1usingB420moduleatsdi2address1")]
            Mode1usingB420moduleatsdi2address1 = 2,
            
            [Description("Mode1usingonboardconnectionwithTLS")]
            Mode1usingonboardconnectionwithTLS = 3,
            
            [Description("Mode2")]
            Mode2 = 4,
            
            [Description("Mode1usingB42Xmoduleatsdiaddress2")]
            Mode1usingB42Xmoduleatsdiaddress2 = 5,
        }
        #endregion

        #region SecondAmbushCodeEnum
        /// <summary>
        /// Two members: Unique at 0 and Any at 1.
        /// </summary>
        public enum SecondAmbushCodeEnum 
        {
            
            [Description("Unique")]
            Unique = 0,
            
            [Description("Any")]
            Any = 1,
        }
        #endregion

        #region LowBatteryResoundEnum
        /// <summary>
        /// Covers the codes 0 to 3, with 3 named Unused. The LowBatteryResound setter does no
        /// check, so that member is stored and read back like the others.
        /// </summary>
        public enum LowBatteryResoundEnum 
        {
            
            [Description("Never")]
            Never = 0,
            
            [Description("Hours4")]
            Hours4 = 1,
            
            [Description("Hours24")]
            Hours24 = 2,
            
            [Description("Unused")]
            Unused = 3,
        }
        #endregion

        #region DaylightSavingTimeCalendar
        /// <summary>
        /// The numbering skips 5: ParaguayCalendar is 4 and AustraliaCalendar is 6. In C#, casting
        /// an integer to an enum never fails, so a value of 5 can still be held and passed on as a
        /// number with no named member.
        /// </summary>
        public enum DaylightSavingTimeCalendar 
        {
            
            [Description("Disabled")]
            Disabled = 0,
            
            [Description("USCalendar")]
            USCalendar = 1,
            
            [Description("BrazilCalendar")]
            BrazilCalendar = 2,
            
            [Description("MexicoCalendar")]
            MexicoCalendar = 3,
            
            [Description("ParaguayCalendar")]
            ParaguayCalendar = 4,
            
            [Description("AustraliaCalendar")]
            AustraliaCalendar = 6,
            
            [Description("NewZealandCalendar")]
            NewZealandCalendar = 7,
            
            [Description("EUCalendar")]
            EUCalendar = 8,
        }
        #endregion

        #region FireSupervisionRestoralTypeEnum
        /// <summary>
        /// Codes 0 to 3, with 3 named Reserved. The setter for this type checks no range, so each
        /// of the four members, or any other integer cast to this enum, is accepted.
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum 
        {
            
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral = 0,
            
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral = 1,
            
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral = 2,
            
            [Description("Reserved")]
            Reserved = 3,
        }
        #endregion
        #endregion

        #region Variables

        #region bools
        /// <summary>
        /// One flag per setting, in the same order as the backing fields below. A setter sets its
        /// flag to true whenever it runs with LoadingFromPIF false, even if the new value equals
        /// the old one. After construction, nothing in this class sets a flag back to false;
        /// callers can do that through the public setters.
        /// </summary>
        public bool ChangedFireTroubleResound { get; set; }
        public bool ChangedPasscodeLengthSIA { get; set; }
        public bool ChangedAlarmEventAbortWindowSIA { get; set; }
        public bool ChangedSwingerBypassCountSIA { get; set; }
        public bool ChangedFirstPanelLanguage { get; set; }
        public bool ChangedAutomationDevice { get; set; }
        public bool ChangedSecondPanelLanguage { get; set; }
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
        public bool ChangedRPSOverNetwork { get; set; }
        public bool ChangedRPSAddressVerification { get; set; }
        public bool ChangedEarlyAmbushTime { get; set; }
        public bool ChangedEnableEnhancedCommunications { get; set; }
        public bool ChangedSecondAmbushCode { get; set; }
        public bool ChangedRSCIsDisabled { get; set; }
        public bool ChangedLowBatteryResound { get; set; }
        public bool ChangedMode1AutomationOnBoardEthernetPortNumber { get; set; }
        public bool ChangedSuperviseSDI80 { get; set; }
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
        #endregion

        #region Enums
        /// <summary>
        /// These backing fields are read only by the matching getters and written only by the
        /// matching setters. Their types decide what can be held: a byte covers 0 to 255, an int
        /// port is held in range only by its setter's rule, and an enum field takes any integer
        /// cast to its type.
        /// </summary>
        private byte m_FireTroubleResound;

        private byte m_PasscodeLengthSIA;

        private byte m_AlarmEventAbortWindowSIA;

        private byte m_SwingerBypassCountSIA;

        /// <summary>
        /// The first of two language fields of the same enum type. Nothing in the class ties it to
        /// the second one.
        /// </summary>
        private PanelLanguageEnum m_FirstPanelLanguage;

        private AutomationDeviceEnum m_AutomationDevice;

        private PanelLanguageEnum m_SecondPanelLanguage;

        private byte m_DefaultStatusPollRateForHomeAutomation;

        /// <summary>
        /// Bool fields have no range rule. Their setters only track the change and store the value.
        /// </summary>
        private bool m_RPSOverNetwork;

        private bool m_RPSAddressVerification;

        private byte m_EarlyAmbushTime;

        private bool m_EnableEnhancedCommunications;

        private bool m_SecondAmbushCode;

        private bool m_RSCIsDisabled;

        private LowBatteryResoundEnum m_LowBatteryResound;

        /// <summary>
        /// Declared as int, so values below 0 or above 65535 can reach the setter. Only the
        /// setter's 0-65535 rule keeps them out.
        /// </summary>
        private int m_Mode1AutomationOnBoardEthernetPortNumber;

        private bool m_SuperviseSDI80;

        /// <summary>
        /// Also an int held in range by its setter, but that rule starts at 1. So 0 is rejected
        /// here while the Mode 1 port accepts it.
        /// </summary>
        private int m_RPSPathPortNumber;

        private byte m_CrossZoneTimer;

        /// <summary>
        /// The field type is the DaylightSavingTimeCalendar enum; the property that exposes it is
        /// named DaylightSavingsTimeCalendar.
        /// </summary>
        private DaylightSavingTimeCalendar m_DaylightSavingsTimeCalendar;

        private bool m_CrystalTimeAdjust;

        private bool m_PartOnOutput;

        private bool m_EarlyAreaArmedOutput;

        private bool m_FireSummaryOutputSustain;

        private bool m_RG1SameNetwork;

        private bool m_RG2SameNetwork;

        private bool m_RG3SameNetwork;

        private bool m_RG4SameNetwork;

        private bool m_ReservedEnableAntireplayPath1;

        private bool m_ReservedEnableAntireplayPath2;

        private bool m_ReservedEnableAntireplayPath3;

        private bool m_ReservedEnableAntireplayPath4;

        private bool m_RemoteWarning;

        /// <summary>
        /// The last setting in the class. XPathGetter and XPathSetter also handle it as their final
        /// case.
        /// </summary>
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        #endregion

        /// <summary>
        /// Set from RPSLog.LogSingleton when the instance is created. A failed range check is
        /// written to it with Info before any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region Constructor

        /// <summary>
        /// Runs the base constructor, then clears every Changed flag. The backing fields keep their
        /// C# defaults: 0 for bytes and ints, false for bools, and the 0 member of each enum, such
        /// as English, Noautomationdefault, Never, Disabled and FireTroubleRestoral. These defaults
        /// are not assigned through the setters, so no range rule is applied to them at this point.
        /// </summary>
        public AuxParametersItem() : base()
        {
            this.ChangedFireTroubleResound = false;
            this.ChangedPasscodeLengthSIA = false;
            this.ChangedAlarmEventAbortWindowSIA = false;
            this.ChangedSwingerBypassCountSIA = false;
            this.ChangedFirstPanelLanguage = false;
            this.ChangedAutomationDevice = false;
            this.ChangedSecondPanelLanguage = false;
            this.ChangedDefaultStatusPollRateForHomeAutomation = false;
            this.ChangedRPSOverNetwork = false;
            this.ChangedRPSAddressVerification = false;
            this.ChangedEarlyAmbushTime = false;
            this.ChangedEnableEnhancedCommunications = false;
            this.ChangedSecondAmbushCode = false;
            this.ChangedRSCIsDisabled = false;
            this.ChangedLowBatteryResound = false;
            this.ChangedMode1AutomationOnBoardEthernetPortNumber = false;
            this.ChangedSuperviseSDI80 = false;
            this.ChangedRPSPathPortNumber = false;
            this.ChangedCrossZoneTimer = false;
            this.ChangedDaylightSavingsTimeCalendar = false;
            this.ChangedCrystalTimeAdjust = false;
            this.ChangedPartOnOutput = false;
            this.ChangedEarlyAreaArmedOutput = false;
            this.ChangedFireSummaryOutputSustain = false;
            this.ChangedRG1SameNetwork = false;
            this.ChangedRG2SameNetwork = false;
            this.ChangedRG3SameNetwork = false;
            this.ChangedRG4SameNetwork = false;
            this.ChangedReservedEnableAntireplayPath1 = false;
            this.ChangedReservedEnableAntireplayPath2 = false;
            this.ChangedReservedEnableAntireplayPath3 = false;
            this.ChangedReservedEnableAntireplayPath4 = false;
            this.ChangedRemoteWarning = false;
            this.ChangedFireSupervisionRestoralType = false;
        }
        #endregion

        #region methods

        #region FireTroubleResound
        /// <summary>
        /// Valid range is 0-3. This setter shows the pattern every checked setter in the class
        /// follows: build the rule text, validate, log and possibly throw on failure, then set the
        /// Changed flag and store the value.
        /// </summary>
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get { return this.m_FireTroubleResound; }
            set 
            {
                // The concatenation gives "Rg{[0-3]}". Each checked setter builds the same shape
                // with its own bounds. The bounds also appear twice more as literal text in the
                // log and exception messages, so changing a range means editing all three places.
                string PIFRules = "Rg{[" + "0-3" + "]}";
                // A new PIFValidator is created on every assignment and checks the incoming value
                // against the rule text. Only when the check returns false does the setter take
                // the reporting branch.
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    // Inside a property setter, this returns the accessor's name, here
                    // "set_FireTroubleResound". The message can then name the property without
                    // hard-coding it.
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        // Removes the four-character "set_" prefix, so "set_FireTroubleResound"
                        // becomes "FireTroubleResound". A name without that prefix is used as is.
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    // GetType().Name gives the runtime type, so a subclass instance reports its
                    // own type name. For the value 7, the text reads "Range exception. Setting
                    // AuxParametersItem.FireTroubleResound to 7: Valid range from 0-3." Logging
                    // comes before the throw decision, so the failure is recorded either way.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-3"));
                    // When IgnoreLoadException is true, no exception is raised and execution falls
                    // through, so the out-of-range value is still flagged and stored. When it is
                    // false, the throw leaves both the field and the Changed flag as they were.
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-3"));
                    }
                }
                // Sets the flag only when not loading, so values read in while LoadingFromPIF is
                // true do not count as edits. The flag is set before the field is written, and
                // both happen only after validation has passed or been waived.
                if ( this.LoadingFromPIF == false ) { this.ChangedFireTroubleResound = true; }
                this.m_FireTroubleResound = value;
            }
        }
        #endregion

        #region PasscodeLengthSIA
        /// <summary>
        /// Has no range rule, so any byte from 0 to 255 is accepted; only change tracking applies.
        /// </summary>
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get { return this.m_PasscodeLengthSIA; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedPasscodeLengthSIA = true; }
                this.m_PasscodeLengthSIA = value;
            }
        }
        #endregion

        #region AlarmEventAbortWindowSIA
        /// <summary>
        /// Valid range is 15-45. A value such as 10 or 50 falls outside the bounds in the rule and
        /// takes the log-and-throw path. A value such as 30 is flagged, if not loading, and stored.
        /// </summary>
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get { return this.m_AlarmEventAbortWindowSIA; }
            set 
            {
                // Gives "Rg{[15-45]}". The same bounds appear again as literal text in the two
                // messages below.
                string PIFRules = "Rg{[" + "15-45" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    // Same reflection lookup as in the other checked setters; here it yields
                    // "set_AlarmEventAbortWindowSIA", which is trimmed to the property name.
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "15-45"));
                    // The exception decision depends only on IgnoreLoadException, not on
                    // LoadingFromPIF. Values loaded with that switch off are held to the same
                    // range as direct edits.
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "15-45"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedAlarmEventAbortWindowSIA = true; }
                this.m_AlarmEventAbortWindowSIA = value;
            }
        }
        #endregion

        #region SwingerBypassCountSIA
        /// <summary>
        /// Valid range is 1-4, so 0 fails the rule. That includes the field's starting value if it
        /// is ever assigned back through this setter.
        /// </summary>
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get { return this.m_SwingerBypassCountSIA; }
            set 
            {
                // Gives "Rg{[1-4]}". The literal "1-4" appears twice more in the messages, which
                // must match if the bounds change.
                string PIFRules = "Rg{[" + "1-4" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    // Example: assigning 5 logs "Range exception. Setting
                    // AuxParametersItem.SwingerBypassCountSIA to 5: Valid range from 1-4."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "1-4"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "1-4"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedSwingerBypassCountSIA = true; }
                this.m_SwingerBypassCountSIA = value;
            }
        }
        #endregion

        #region FirstPanelLanguage
        /// <summary>
        /// No range check. Any PanelLanguageEnum value is stored, including an integer outside 0-11
        /// cast to the enum.
        /// </summary>
        [Description("First Panel Language: ")]
        public PanelLanguageEnum FirstPanelLanguage
        {
            get { return this.m_FirstPanelLanguage; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedFirstPanelLanguage = true; }
                this.m_FirstPanelLanguage = value;
            }
        }
        #endregion

        #region AutomationDevice
        /// <summary>
        /// No check on the enum value. Selecting a mode here does not change
        /// Mode1AutomationOnBoardEthernetPortNumber or any other setting; each is stored and
        /// tracked separately.
        /// </summary>
        [Description("Automation Device: ")]
        public AutomationDeviceEnum AutomationDevice
        {
            get { return this.m_AutomationDevice; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedAutomationDevice = true; }
                this.m_AutomationDevice = value;
            }
        }
        #endregion

        #region SecondPanelLanguage
        /// <summary>
        /// Same type as FirstPanelLanguage but with its own flag. The two can hold the same
        /// language, since neither setter looks at the other.
        /// </summary>
        [Description("Second Panel Language: ")]
        public PanelLanguageEnum SecondPanelLanguage
        {
            get { return this.m_SecondPanelLanguage; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedSecondPanelLanguage = true; }
                this.m_SecondPanelLanguage = value;
            }
        }
        #endregion

        #region DefaultStatusPollRateForHomeAutomation
        /// <summary>
        /// The rule 0-255 matches the full range of the byte parameter, so its bounds are the same
        /// as the type's own limits.
        /// </summary>
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get { return this.m_DefaultStatusPollRateForHomeAutomation; }
            set 
            {
                // Gives "Rg{[0-255]}". The CrossZoneTimer setter builds the same text.
                string PIFRules = "Rg{[" + "0-255" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-255"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-255"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedDefaultStatusPollRateForHomeAutomation = true; }
                this.m_DefaultStatusPollRateForHomeAutomation = value;
            }
        }
        #endregion

        #region RPSOverNetwork
        /// <summary>
        /// A bool setting. Assigning true or false always sets the flag when not loading, whether
        /// or not the value changed.
        /// </summary>
        [Description("RPS Over Network: ")]
        public bool RPSOverNetwork
        {
            get { return this.m_RPSOverNetwork; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRPSOverNetwork = true; }
                this.m_RPSOverNetwork = value;
            }
        }
        #endregion

        #region RPSAddressVerification
        /// <summary>
        /// Another unchecked bool. It stands alone; RPSOverNetwork and the port settings do not
        /// affect it.
        /// </summary>
        [Description("RPS Address Verification: ")]
        public bool RPSAddressVerification
        {
            get { return this.m_RPSAddressVerification; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRPSAddressVerification = true; }
                this.m_RPSAddressVerification = value;
            }
        }
        #endregion

        #region EarlyAmbushTime
        /// <summary>
        /// Valid range is 5-30. For example, 4 or 31 is outside the bounds and is reported; 5 and
        /// 30 sit at the ends of the range in the rule.
        /// </summary>
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get { return this.m_EarlyAmbushTime; }
            set 
            {
                // Gives "Rg{[5-30]}". The same literal appears in the log text and the exception
                // text.
                string PIFRules = "Rg{[" + "5-30" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    // For the value 31, the log reads "Range exception. Setting
                    // AuxParametersItem.EarlyAmbushTime to 31: Valid range from 5-30."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "5-30"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "5-30"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedEarlyAmbushTime = true; }
                this.m_EarlyAmbushTime = value;
            }
        }
        #endregion

        #region EnableEnhancedCommunications
        /// <summary>
        /// A bool with only change tracking; no other setting is read or written here.
        /// </summary>
        [Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications
        {
            get { return this.m_EnableEnhancedCommunications; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedEnableEnhancedCommunications = true; }
                this.m_EnableEnhancedCommunications = value;
            }
        }
        #endregion

        #region SecondAmbushCode
        /// <summary>
        /// Typed bool here and in XPathSetter's cast. The converter therefore parses text for this
        /// setting as a bool.
        /// </summary>
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get { return this.m_SecondAmbushCode; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedSecondAmbushCode = true; }
                this.m_SecondAmbushCode = value;
            }
        }
        #endregion

        #region RSCIsDisabled
        /// <summary>
        /// An unchecked bool setting, tracked by ChangedRSCIsDisabled.
        /// </summary>
        [Description("RSC is Disabled: ")]
        public bool RSCIsDisabled
        {
            get { return this.m_RSCIsDisabled; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRSCIsDisabled = true; }
                this.m_RSCIsDisabled = value;
            }
        }
        #endregion

        #region LowBatteryResound
        /// <summary>
        /// No check. Every member of LowBatteryResoundEnum, Unused (3) included, is accepted.
        /// </summary>
        [Description("Low battery resound: ")]
        public LowBatteryResoundEnum LowBatteryResound
        {
            get { return this.m_LowBatteryResound; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedLowBatteryResound = true; }
                this.m_LowBatteryResound = value;
            }
        }
        #endregion

        #region Mode1AutomationOnBoardEthernetPortNumber
        /// <summary>
        /// Valid range is 0-65535. Because the property is an int, values such as -1 or 70000 can
        /// be passed in and are caught only by this rule.
        /// </summary>
        [Description("Mode 1 Automation On-board Ethernet Port Number: ")]
        public int Mode1AutomationOnBoardEthernetPortNumber
        {
            get { return this.m_Mode1AutomationOnBoardEthernetPortNumber; }
            set 
            {
                // Gives "Rg{[0-65535]}", the span of an unsigned 16-bit number.
                string PIFRules = "Rg{[" + "0-65535" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    // For 70000, the log reads "Range exception. Setting
                    // AuxParametersItem.Mode1AutomationOnBoardEthernetPortNumber to 70000: Valid
                    // range from 0-65535."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-65535"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-65535"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedMode1AutomationOnBoardEthernetPortNumber = true; }
                this.m_Mode1AutomationOnBoardEthernetPortNumber = value;
            }
        }
        #endregion

        #region SuperviseSDI80
        /// <summary>
        /// An unchecked bool, tracked by ChangedSuperviseSDI80.
        /// </summary>
        [Description("Supervise SDI 80: ")]
        public bool SuperviseSDI80
        {
            get { return this.m_SuperviseSDI80; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedSuperviseSDI80 = true; }
                this.m_SuperviseSDI80 = value;
            }
        }
        #endregion

        #region RPSPathPortNumber
        /// <summary>
        /// Valid range is 1-65535. Unlike the Mode 1 port, 0 is outside this rule.
        /// </summary>
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get { return this.m_RPSPathPortNumber; }
            set 
            {
                // Gives "Rg{[1-65535]}". The lower bound 1 must also be kept in the two message
                // literals.
                string PIFRules = "Rg{[" + "1-65535" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    // For 0, the log reads "Range exception. Setting
                    // AuxParametersItem.RPSPathPortNumber to 0: Valid range from 1-65535."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "1-65535"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "1-65535"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedRPSPathPortNumber = true; }
                this.m_RPSPathPortNumber = value;
            }
        }
        #endregion

        #region CrossZoneTimer
        /// <summary>
        /// Uses the 0-255 rule, the same as DefaultStatusPollRateForHomeAutomation, so its bounds
        /// match those of the byte type.
        /// </summary>
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get { return this.m_CrossZoneTimer; }
            set 
            {
                string PIFRules = "Rg{[" + "0-255" + "]}";
                if (new PIFValidator().Validate(PIFRules, value) == false)
                {
                    string SetterName = MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(SetterName) == false)
                    {
                        if (SetterName.StartsWith("set_") == true)
                        {
                            SetterName = SetterName.Substring(4);
                        }
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-255"));
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, SetterName, value.ToString(), "0-255"));
                    }
                }
                if ( this.LoadingFromPIF == false ) { this.ChangedCrossZoneTimer = true; }
                this.m_CrossZoneTimer = value;
            }
        }
        #endregion

        #region DaylightSavingsTimeCalendar
        /// <summary>
        /// No check. A value with no named member, such as 5 cast to the enum, is stored as given.
        /// </summary>
        [Description("Daylight Savings Time Calendar: ")]
        public DaylightSavingTimeCalendar DaylightSavingsTimeCalendar
        {
            get { return this.m_DaylightSavingsTimeCalendar; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedDaylightSavingsTimeCalendar = true; }
                this.m_DaylightSavingsTimeCalendar = value;
            }
        }
        #endregion

        #region CrystalTimeAdjust
        /// <summary>
        /// An unchecked bool with change tracking only.
        /// </summary>
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get { return this.m_CrystalTimeAdjust; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedCrystalTimeAdjust = true; }
                this.m_CrystalTimeAdjust = value;
            }
        }
        #endregion

        #region PartOnOutput
        /// <summary>
        /// An unchecked bool; stored and flagged the same way as the other output settings below.
        /// </summary>
        [Description("Part On Output: ")]
        public bool PartOnOutput
        {
            get { return this.m_PartOnOutput; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedPartOnOutput = true; }
                this.m_PartOnOutput = value;
            }
        }
        #endregion

        #region EarlyAreaArmedOutput
        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get { return this.m_EarlyAreaArmedOutput; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedEarlyAreaArmedOutput = true; }
                this.m_EarlyAreaArmedOutput = value;
            }
        }
        #endregion

        #region FireSummaryOutputSustain
        /// <summary>
        /// An unchecked bool, tracked by ChangedFireSummaryOutputSustain.
        /// </summary>
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get { return this.m_FireSummaryOutputSustain; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedFireSummaryOutputSustain = true; }
                this.m_FireSummaryOutputSustain = value;
            }
        }
        #endregion

        #region RG1SameNetwork
        /// <summary>
        /// RG1 to RG4 are four separate bools, each with its own field and flag. Setting one never
        /// touches the others.
        /// </summary>
        [Description("RG1 Same Network: ")]
        public bool RG1SameNetwork
        {
            get { return this.m_RG1SameNetwork; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRG1SameNetwork = true; }
                this.m_RG1SameNetwork = value;
            }
        }
        #endregion

        #region RG2SameNetwork
        [Description("RG2 Same Network: ")]
        public bool RG2SameNetwork
        {
            get { return this.m_RG2SameNetwork; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRG2SameNetwork = true; }
                this.m_RG2SameNetwork = value;
            }
        }
        #endregion

        #region RG3SameNetwork
        [Description("RG3 Same Network: ")]
        public bool RG3SameNetwork
        {
            get { return this.m_RG3SameNetwork; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRG3SameNetwork = true; }
                this.m_RG3SameNetwork = value;
            }
        }
        #endregion

        #region RG4SameNetwork
        [Description("RG4 Same Network: ")]
        public bool RG4SameNetwork
        {
            get { return this.m_RG4SameNetwork; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRG4SameNetwork = true; }
                this.m_RG4SameNetwork = value;
            }
        }
        #endregion

        #region ReservedEnableAntireplayPath1
        /// <summary>
        /// The four path settings are separate bools, each with its own flag. None of them is
        /// range-checked.
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 1: ")]
        public bool ReservedEnableAntireplayPath1
        {
            get { return this.m_ReservedEnableAntireplayPath1; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedReservedEnableAntireplayPath1 = true; }
                this.m_ReservedEnableAntireplayPath1 = value;
            }
        }
        #endregion

        #region ReservedEnableAntireplayPath2
        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool ReservedEnableAntireplayPath2
        {
            get { return this.m_ReservedEnableAntireplayPath2; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedReservedEnableAntireplayPath2 = true; }
                this.m_ReservedEnableAntireplayPath2 = value;
            }
        }
        #endregion

        #region ReservedEnableAntireplayPath3
        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool ReservedEnableAntireplayPath3
        {
            get { return this.m_ReservedEnableAntireplayPath3; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedReservedEnableAntireplayPath3 = true; }
                this.m_ReservedEnableAntireplayPath3 = value;
            }
        }
        #endregion

        #region ReservedEnableAntireplayPath4
        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool ReservedEnableAntireplayPath4
        {
            get { return this.m_ReservedEnableAntireplayPath4; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedReservedEnableAntireplayPath4 = true; }
                this.m_ReservedEnableAntireplayPath4 = value;
            }
        }
        #endregion

        #region RemoteWarning
        /// <summary>
        /// An unchecked bool, tracked by ChangedRemoteWarning.
        /// </summary>
        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get { return this.m_RemoteWarning; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedRemoteWarning = true; }
                this.m_RemoteWarning = value;
            }
        }
        #endregion

        #region FireSupervisionRestoralType
        /// <summary>
        /// No check. Any FireSupervisionRestoralTypeEnum value, Reserved included, is stored.
        /// </summary>
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get { return this.m_FireSupervisionRestoralType; }
            set 
            {
                if ( this.LoadingFromPIF == false ) { this.ChangedFireSupervisionRestoralType = true; }
                this.m_FireSupervisionRestoralType = value;
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Lowercases the name, so "FireTroubleResound" and "FIRETROUBLERESOUND" hit the same case.
        /// Each case reads the public getter and turns the value into text with the inherited
        /// converter. A name that matches no case returns an empty string. A null name throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Returned as is when no case matches.
            string value = string.Empty;
            // Every case label is the property name in lowercase, so a new property needs a
            // lowercase label here and a matching one in XPathSetter.
            propertyName = propertyName.ToLower();
        switch (propertyName)
        {
            case "firetroubleresound":
                {
                    value = this.converter.ToString(this.FireTroubleResound);
                    break;
                }
            case "passcodelengthsia":
                {
                    value = this.converter.ToString(this.PasscodeLengthSIA);
                    break;
                }
            case "alarmeventabortwindowsia":
                {
                    value = this.converter.ToString(this.AlarmEventAbortWindowSIA);
                    break;
                }
            case "swingerbypasscountsia":
                {
                    value = this.converter.ToString(this.SwingerBypassCountSIA);
                    break;
                }
            case "firstpanellanguage":
                {
                    // The enum value goes to the converter typed as PanelLanguageEnum; the
                    // converter decides how an enum appears as text.
                    value = this.converter.ToString(this.FirstPanelLanguage);
                    break;
                }
            case "automationdevice":
                {
                    value = this.converter.ToString(this.AutomationDevice);
                    break;
                }
            case "secondpanellanguage":
                {
                    value = this.converter.ToString(this.SecondPanelLanguage);
                    break;
                }
            case "defaultstatuspollrateforhomeautomation":
                {
                    value = this.converter.ToString(this.DefaultStatusPollRateForHomeAutomation);
                    break;
                }
            case "rpsovernetwork":
                {
                    value = this.converter.ToString(this.RPSOverNetwork);
                    break;
                }
            case "rpsaddressverification":
                {
                    value = this.converter.ToString(this.RPSAddressVerification);
                    break;
                }
            case "earlyambushtime":
                {
                    value = this.converter.ToString(this.EarlyAmbushTime);
                    break;
                }
            case "enableenhancedcommunications":
                {
                    value = this.converter.ToString(this.EnableEnhancedCommunications);
                    break;
                }
            case "secondambushcode":
                {
                    value = this.converter.ToString(this.SecondAmbushCode);
                    break;
                }
            case "rscisdisabled":
                {
                    value = this.converter.ToString(this.RSCIsDisabled);
                    break;
                }
            case "lowbatteryresound":
                {
                    value = this.converter.ToString(this.LowBatteryResound);
                    break;
                }
            case "mode1automationonboardethernetportnumber":
                {
                    // The two port settings go to the converter as int, not as byte like the timer
                    // settings.
                    value = this.converter.ToString(this.Mode1AutomationOnBoardEthernetPortNumber);
                    break;
                }
            case "supervisesdi80":
                {
                    value = this.converter.ToString(this.SuperviseSDI80);
                    break;
                }
            case "rpspathportnumber":
                {
                    value = this.converter.ToString(this.RPSPathPortNumber);
                    break;
                }
            case "crosszonetimer":
                {
                    value = this.converter.ToString(this.CrossZoneTimer);
                    break;
                }
            case "daylightsavingstimecalendar":
                {
                    value = this.converter.ToString(this.DaylightSavingsTimeCalendar);
                    break;
                }
            case "crystaltimeadjust":
                {
                    value = this.converter.ToString(this.CrystalTimeAdjust);
                    break;
                }
            case "partonoutput":
                {
                    value = this.converter.ToString(this.PartOnOutput);
                    break;
                }
            case "earlyareaarmedoutput":
                {
                    value = this.converter.ToString(this.EarlyAreaArmedOutput);
                    break;
                }
            case "firesummaryoutputsustain":
                {
                    value = this.converter.ToString(this.FireSummaryOutputSustain);
                    break;
                }
            case "rg1samenetwork":
                {
                    value = this.converter.ToString(this.RG1SameNetwork);
                    break;
                }
            case "rg2samenetwork":
                {
                    value = this.converter.ToString(this.RG2SameNetwork);
                    break;
                }
            case "rg3samenetwork":
                {
                    value = this.converter.ToString(this.RG3SameNetwork);
                    break;
                }
            case "rg4samenetwork":
                {
                    value = this.converter.ToString(this.RG4SameNetwork);
                    break;
                }
            case "reservedenableantireplaypath1":
                {
                    value = this.converter.ToString(this.ReservedEnableAntireplayPath1);
                    break;
                }
            case "reservedenableantireplaypath2":
                {
                    value = this.converter.ToString(this.ReservedEnableAntireplayPath2);
                    break;
                }
            case "reservedenableantireplaypath3":
                {
                    value = this.converter.ToString(this.ReservedEnableAntireplayPath3);
                    break;
                }
            case "reservedenableantireplaypath4":
                {
                    value = this.converter.ToString(this.ReservedEnableAntireplayPath4);
                    break;
                }
            case "remotewarning":
                {
                    value = this.converter.ToString(this.RemoteWarning);
                    break;
                }
            case "firesupervisionrestoraltype":
                {
                    value = this.converter.ToString(this.FireSupervisionRestoralType);
                    break;
                }
            }
            // Holds the converted text from the matching case, or the initial empty string.
            return value;
        }

        /// <summary>
        /// Uses the same lowercase names as XPathGetter. Each case parses the text with
        /// converter.FromString, casts the result, and assigns it through the property. The range
        /// rule, logging, the IgnoreLoadException throw decision and the LoadingFromPIF change
        /// tracking therefore all apply. A name with no case does nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // A null name throws NullReferenceException here, before any setting is touched.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "firetroubleresound":
                    {
                        // The current value goes in beside the text, and the result comes back as
                        // an object that is cast to byte. An unboxing cast in C# requires the
                        // boxed value to be exactly a byte; otherwise InvalidCastException is
                        // thrown before the setter runs. Out-of-range results fail later, inside
                        // the setter, as ValidationException.
                        this.FireTroubleResound = ((byte)(this.converter.FromString(value, this.FireTroubleResound)));
                        break;
                    }
                case "passcodelengthsia":
                    {
                        this.PasscodeLengthSIA = ((byte)(this.converter.FromString(value, this.PasscodeLengthSIA)));
                        break;
                    }
                case "alarmeventabortwindowsia":
                    {
                        // A parsed value outside 15-45 reaches the setter and takes its
                        // log-and-throw path, the same as a direct assignment.
                        this.AlarmEventAbortWindowSIA = ((byte)(this.converter.FromString(value, this.AlarmEventAbortWindowSIA)));
                        break;
                    }
                case "swingerbypasscountsia":
                    {
                        this.SwingerBypassCountSIA = ((byte)(this.converter.FromString(value, this.SwingerBypassCountSIA)));
                        break;
                    }
                case "firstpanellanguage":
                    {
                        // The result is cast to PanelLanguageEnum and assigned with no range
                        // check, so any enum value the converter returns is stored.
                        this.FirstPanelLanguage = ((PanelLanguageEnum)(this.converter.FromString(value, this.FirstPanelLanguage)));
                        break;
                    }
                case "automationdevice":
                    {
                        this.AutomationDevice = ((AutomationDeviceEnum)(this.converter.FromString(value, this.AutomationDevice)));
                        break;
                    }
                case "secondpanellanguage":
                    {
                        this.SecondPanelLanguage = ((PanelLanguageEnum)(this.converter.FromString(value, this.SecondPanelLanguage)));
                        break;
                    }
                case "defaultstatuspollrateforhomeautomation":
                    {
                        this.DefaultStatusPollRateForHomeAutomation = ((byte)(this.converter.FromString(value, this.DefaultStatusPollRateForHomeAutomation)));
                        break;
                    }
                case "rpsovernetwork":
                    {
                        // Cast to bool. The setter only tracks the change, so no validation
                        // exception can come from this case.
                        this.RPSOverNetwork = ((bool)(this.converter.FromString(value, this.RPSOverNetwork)));
                        break;
                    }
                case "rpsaddressverification":
                    {
                        this.RPSAddressVerification = ((bool)(this.converter.FromString(value, this.RPSAddressVerification)));
                        break;
                    }
                case "earlyambushtime":
                    {
                        this.EarlyAmbushTime = ((byte)(this.converter.FromString(value, this.EarlyAmbushTime)));
                        break;
                    }
                case "enableenhancedcommunications":
                    {
                        this.EnableEnhancedCommunications = ((bool)(this.converter.FromString(value, this.EnableEnhancedCommunications)));
                        break;
                    }
                case "secondambushcode":
                    {
                        this.SecondAmbushCode = ((bool)(this.converter.FromString(value, this.SecondAmbushCode)));
                        break;
                    }
                case "rscisdisabled":
                    {
                        this.RSCIsDisabled = ((bool)(this.converter.FromString(value, this.RSCIsDisabled)));
                        break;
                    }
                case "lowbatteryresound":
                    {
                        this.LowBatteryResound = ((LowBatteryResoundEnum)(this.converter.FromString(value, this.LowBatteryResound)));
                        break;
                    }
                case "mode1automationonboardethernetportnumber":
                    {
                        // Cast to int. A parsed 70000 reaches the setter and fails its 0-65535
                        // rule.
                        this.Mode1AutomationOnBoardEthernetPortNumber = ((int)(this.converter.FromString(value, this.Mode1AutomationOnBoardEthernetPortNumber)));
                        break;
                    }
                case "supervisesdi80":
                    {
                        this.SuperviseSDI80 = ((bool)(this.converter.FromString(value, this.SuperviseSDI80)));
                        break;
                    }
                case "rpspathportnumber":
                    {
                        // A parsed 0 passes the cast but fails the setter's 1-65535 rule.
                        this.RPSPathPortNumber = ((int)(this.converter.FromString(value, this.RPSPathPortNumber)));
                        break;
                    }
                case "crosszonetimer":
                    {
                        this.CrossZoneTimer = ((byte)(this.converter.FromString(value, this.CrossZoneTimer)));
                        break;
                    }
                case "daylightsavingstimecalendar":
                    {
                        // A parsed number with no named member, such as 5, is stored without
                        // complaint.
                        this.DaylightSavingsTimeCalendar = ((DaylightSavingTimeCalendar)(this.converter.FromString(value, this.DaylightSavingsTimeCalendar)));
                        break;
                    }
                case "crystaltimeadjust":
                    {
                        this.CrystalTimeAdjust = ((bool)(this.converter.FromString(value, this.CrystalTimeAdjust)));
                        break;
                    }
                case "partonoutput":
                    {
                        this.PartOnOutput = ((bool)(this.converter.FromString(value, this.PartOnOutput)));
                        break;
                    }
                case "earlyareaarmedoutput":
                    {
                        this.EarlyAreaArmedOutput = ((bool)(this.converter.FromString(value, this.EarlyAreaArmedOutput)));
                        break;
                    }
                case "firesummaryoutputsustain":
                    {
                        this.FireSummaryOutputSustain = ((bool)(this.converter.FromString(value, this.FireSummaryOutputSustain)));
                        break;
                    }
                case "rg1samenetwork":
                    {
                        this.RG1SameNetwork = ((bool)(this.converter.FromString(value, this.RG1SameNetwork)));
                        break;
                    }
                case "rg2samenetwork":
                    {
                        this.RG2SameNetwork = ((bool)(this.converter.FromString(value, this.RG2SameNetwork)));
                        break;
                    }
                case "rg3samenetwork":
                    {
                        this.RG3SameNetwork = ((bool)(this.converter.FromString(value, this.RG3SameNetwork)));
                        break;
                    }
                case "rg4samenetwork":
                    {
                        this.RG4SameNetwork = ((bool)(this.converter.FromString(value, this.RG4SameNetwork)));
                        break;
                    }
                case "reservedenableantireplaypath1":
                    {
                        this.ReservedEnableAntireplayPath1 = ((bool)(this.converter.FromString(value, this.ReservedEnableAntireplayPath1)));
                        break;
                    }
                case "reservedenableantireplaypath2":
                    {
                        this.ReservedEnableAntireplayPath2 = ((bool)(this.converter.FromString(value, this.ReservedEnableAntireplayPath2)));
                        break;
                    }
                case "reservedenableantireplaypath3":
                    {
                        this.ReservedEnableAntireplayPath3 = ((bool)(this.converter.FromString(value, this.ReservedEnableAntireplayPath3)));
                        break;
                    }
                case "reservedenableantireplaypath4":
                    {
                        this.ReservedEnableAntireplayPath4 = ((bool)(this.converter.FromString(value, this.ReservedEnableAntireplayPath4)));
                        break;
                    }
                case "remotewarning":
                    {
                        this.RemoteWarning = ((bool)(this.converter.FromString(value, this.RemoteWarning)));
                        break;
                    }
                case "firesupervisionrestoraltype":
                    {
                        // The final case. Like the other enum cases, it relies on the setter,
                        // which accepts any value of the enum type.
                        this.FireSupervisionRestoralType = ((FireSupervisionRestoralTypeEnum)(this.converter.FromString(value, this.FireSupervisionRestoralType)));
                        break;
                    }
            }
        }
        #endregion
        #endregion
    }
}
