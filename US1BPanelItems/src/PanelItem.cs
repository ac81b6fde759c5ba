/*
 * Holds one panel item's settings as typed properties that are filled from PIF data and edited
 * afterwards, and records which of them have been edited. Each property setter runs up to three
 * steps in a fixed order. First, if the setting has a range or length rule, it checks the value; a
 * failure is logged through the shared RPS log and throws a ValidationException unless the
 * inherited IgnoreLoadException is set. Second, it raises the matching Changed flag unless the
 * inherited LoadingFromPIF is set. Third, it stores the value. XPathGetter and XPathSetter look up
 * these same properties by lowercased name and convert values to and from text through the
 * inherited converter, so text-driven access goes through the same checks and flags.
 */
using System.ComponentModel;

namespace US1BPanel.Items
{
    /// <summary>
    /// Purpose : Represents PanelItem information of a Panel Item Xml which contains PIF data
    /// Design  : This class is inherited from BasePanel.BaseSubItem class
    ///           This class also contains PanelItemEnums used to set and reset PanelItem properties
    ///           code in here is auto generated for the most part
    /// </summary>
    public class PanelItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Each setting has its own flag, named Changed followed by the property name. A setter
        /// raises its flag only while LoadingFromPIF is false, so values taken in during a load
        /// stay unflagged and later edits are marked. The flag is raised even when the new value
        /// equals the old one. Nothing in this class clears a flag after the constructor. Adding a
        /// setting means adding a flag here, a reset in the constructor, a property, and a case in
        /// both XPath methods, or that setting is invisible to the name lookup.
        /// </summary>
        public bool ChangedCancelReports {get; set;}
        public bool ChangedEnableULCanadaCompliance {get; set;}
        public bool ChangedExpandedTestReport {get; set;}
        public bool ChangedOnSiteAuthorizationForRemoteFirmwareUpdate {get; set;}
        public bool ChangedACTagAlong {get; set;}
        public bool ChangedBuzzOnACBatFail {get; set;}
        public bool ChangedDuressOption {get; set;}
        public bool ChangedPersonalNotificationAttempts {get; set;}
        public bool ChangedEnclosureTamperEnableUS1BOnly {get; set;}
        public bool ChangedACFailRestoralOnOccurrence {get; set;}
        public bool ChangedReservedSecondLanguageCustomText {get; set;}
        public bool ChangedBatteryFailRestoralReport {get; set;}
        public bool ChangedManualSilentAlarmAudibleOnCommTrouble {get; set;}
        public bool ChangedAutoCallIfLogThreshold {get; set;}
        public bool ChangedDaylightSavingTimeDST {get; set;}
        public bool ChangedSixHour12HourACFailReport {get; set;}
        public bool ChangedACFailTime {get; set;}
        public bool ChangedACFailureOutput {get; set;}
        public bool ChangedBatteryTroubleOutput {get; set;}
        public bool ChangedLogThresholdOutput {get; set;}
        public bool ChangedSummaryFireOutput {get; set;}
        public bool ChangedSummaryAlarmOutput {get; set;}
        public bool ChangedSummaryFireTroubleOutput {get; set;}
        public bool ChangedSummaryFireSupervisoryOutput {get; set;}
        public bool ChangedSummaryTroubleOutput {get; set;}
        public bool ChangedSummaryBurgSupervisoryOutput {get; set;}
        public bool ChangedACFailDisplay {get; set;}
        public bool ChangedLogThresholdCount {get; set;}
        /// <summary>
        /// This is the only flag whose property holds an array. It is raised only when the whole
        /// array is replaced, not when one element is written.
        /// </summary>
        public bool ChangedReservedOldRPSPasscode {get; set;}
        public bool ChangedReservedForSDIConnector1Protocol {get; set;}
        public bool ChangedReservedForSDIConnector2Protocol {get; set;}
        public bool ChangedReservedForSDIConnector3Protocol {get; set;}
        public bool ChangedSummaryGasOutput {get; set;}
        public bool ChangedSummaryGasSupervisoryOutput {get; set;}
        public bool ChangedSummaryGasTroubleOutput {get; set;}
        public bool ChangedWirelessModuleType {get; set;}
        public bool ChangedWirelessKeyfobFunctionACustomFunctionNumber {get; set;}
        public bool ChangedWirelessKeyfobFunctionBCustomFunctionNumber {get; set;}
        public bool ChangedWirelessKeyfobPanicOptions {get; set;}
        public bool ChangedAKeyResponse {get; set;}
        public bool ChangedAKeyCustomFunction {get; set;}
        public bool ChangedBKeyResponse {get; set;}
        public bool ChangedBKeyCustomFunction {get; set;}
        public bool ChangedCKeyResponse {get; set;}
        public bool ChangedCKeyCustomFunction {get; set;}
        public bool ChangedReservedForSecondLanguage {get; set;}
        /// <summary>
        /// Flags for the three passcode strings. They follow the same rule as the others: they are
        /// raised on assignment outside a load, whether or not the length check passed.
        /// </summary>
        public bool ChangedRpsPasscode {get; set;}
        public bool ChangedAutomationPasscode {get; set;}
        public bool ChangedApplicationAppPasscode {get; set;}
        public bool ChangedCallForServiceTextFirstLanguage {get; set;}
        public bool ChangedCallForServiceTextSecondLanguage {get; set;}
        public bool ChangedTimeSynchronizationRouteGroup {get; set;}
        /// <summary>
        /// Flags for the time settings start here. Each begin and end part of the daylight saving
        /// schedule has its own flag, so a partial edit marks only the parts actually assigned.
        /// </summary>
        public bool ChangedTimeZoneOffsetFromUTCInMinutes {get; set;}
        public bool ChangedDaylightSavingTimeBeginWeek {get; set;}
        public bool ChangedDaylightSavingTimeBeginMonth {get; set;}
        public bool ChangedDaylightSavingTimeBeginDayOfWeek {get; set;}
        public bool ChangedDaylightSavingTimeBeginHour {get; set;}
        public bool ChangedDaylightSavingTimeBeginMinute {get; set;}
        public bool ChangedDaylightSavingTimeEndWeek {get; set;}
        public bool ChangedDaylightSavingTimeEndMonth {get; set;}
        public bool ChangedDaylightSavingTimeEndDayOfWeek {get; set;}
        public bool ChangedDaylightSavingTimeEndHour {get; set;}
        public bool ChangedDaylightSavingTimeEndMinute {get; set;}

        /// <summary>
        /// The shared logger is taken from the RPSLog singleton when the object is built. Every
        /// failed range or length check below writes an Info line here before deciding whether to
        /// throw, so a failure is recorded even when IgnoreLoadException lets the value through.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Resets every change flag and gives the reserved passcode array its starting length of
        /// 10. No other field is set here, so all other settings start at their type defaults:
        /// false, 0, the first enum member, or null for strings.
        /// </summary>
        public PanelItem()
        {

            // These assignments repeat the default value of bool, making the starting state
            // explicit. They must come before the array assignment at the end, which runs through
            // a setter that can raise a flag again.
            ChangedCancelReports = false;
            ChangedEnableULCanadaCompliance = false;
            ChangedExpandedTestReport = false;
            ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = false;
            ChangedACTagAlong = false;
            ChangedBuzzOnACBatFail = false;
            ChangedDuressOption = false;
            ChangedPersonalNotificationAttempts = false;
            ChangedEnclosureTamperEnableUS1BOnly = false;
            ChangedACFailRestoralOnOccurrence = false;
            ChangedReservedSecondLanguageCustomText = false;
            ChangedBatteryFailRestoralReport = false;
            ChangedManualSilentAlarmAudibleOnCommTrouble = false;
            ChangedAutoCallIfLogThreshold = false;
            ChangedDaylightSavingTimeDST = false;
            ChangedSixHour12HourACFailReport = false;
            ChangedACFailTime = false;
            ChangedACFailureOutput = false;
            ChangedBatteryTroubleOutput = false;
            ChangedLogThresholdOutput = false;
            ChangedSummaryFireOutput = false;
            ChangedSummaryAlarmOutput = false;
            ChangedSummaryFireTroubleOutput = false;
            ChangedSummaryFireSupervisoryOutput = false;
            ChangedSummaryTroubleOutput = false;
            ChangedSummaryBurgSupervisoryOutput = false;
            ChangedACFailDisplay = false;
            ChangedLogThresholdCount = false;
            ChangedReservedOldRPSPasscode = false;
            ChangedReservedForSDIConnector1Protocol = false;
            ChangedReservedForSDIConnector2Protocol = false;
            ChangedReservedForSDIConnector3Protocol = false;
            ChangedSummaryGasOutput = false;
            ChangedSummaryGasSupervisoryOutput = false;
            ChangedSummaryGasTroubleOutput = false;
            ChangedWirelessModuleType = false;
            ChangedWirelessKeyfobFunctionACustomFunctionNumber = false;
            ChangedWirelessKeyfobFunctionBCustomFunctionNumber = false;
            ChangedWirelessKeyfobPanicOptions = false;
            ChangedAKeyResponse = false;
            ChangedAKeyCustomFunction = false;
            ChangedBKeyResponse = false;
            ChangedBKeyCustomFunction = false;
            ChangedCKeyResponse = false;
            ChangedCKeyCustomFunction = false;
            ChangedReservedForSecondLanguage = false;
            ChangedRpsPasscode = false;
            ChangedAutomationPasscode = false;
            ChangedApplicationAppPasscode = false;
            ChangedCallForServiceTextFirstLanguage = false;
            ChangedCallForServiceTextSecondLanguage = false;
            ChangedTimeSynchronizationRouteGroup = false;
            ChangedTimeZoneOffsetFromUTCInMinutes = false;
            ChangedDaylightSavingTimeBeginWeek = false;
            ChangedDaylightSavingTimeBeginMonth = false;
            ChangedDaylightSavingTimeBeginDayOfWeek = false;
            ChangedDaylightSavingTimeBeginHour = false;
            ChangedDaylightSavingTimeBeginMinute = false;
            ChangedDaylightSavingTimeEndWeek = false;
            ChangedDaylightSavingTimeEndMonth = false;
            ChangedDaylightSavingTimeEndDayOfWeek = false;
            ChangedDaylightSavingTimeEndHour = false;
            ChangedDaylightSavingTimeEndMinute = false;

            // This goes through the ReservedOldRPSPasscode property, not the field. It runs after
            // the flags were reset, so ChangedReservedOldRPSPasscode becomes true again unless
            // LoadingFromPIF is already true during construction. The 10 elements start at 0.
            // XPathGetter and XPathSetter index into this array, so their propertyIndex must be 0
            // to 9 for it.
            ReservedOldRPSPasscode = new int[10];
        }

        #region enums

        /// <summary>
        /// The enum is backed by byte, with implicit values counting from 0: ReportNone is 0,
        /// Report6Hours 1, Report12Hours 2 and Unused 3. Inserting or reordering members shifts
        /// these numbers for every later member. Each Description text equals its member name.
        /// </summary>
        public enum SixTwelveACFailReportEnum : byte
        {
            [Description("ReportNone")]
            ReportNone ,
            [Description("Report6Hours")]
            Report6Hours ,
            [Description("Report12Hours")]
            Report12Hours ,
            [Description("Unused")]
            Unused ,
        };

        /// <summary>
        /// The values are NotAssigned 0, B810RadionWireless 1 and B820RadioWireless 2, backed by
        /// byte. The WirelessModuleType setter accepts any value of this type, including a cast
        /// number with no named member, such as 5.
        /// </summary>
        public enum WirelessModuleTypeEnum : byte
        {
            [Description("NotAssigned")]
            NotAssigned ,
            [Description("B810RadionWireless")]
            B810RadionWireless ,
            [Description("B820RadioWireless")]
            B820RadioWireless ,
        };

        /// <summary>
        /// The values are Disabled 0, EnabledAndAudible 1 and EnabledAndSilent 2, backed by byte.
        /// This type is used only by WirelessKeyfobPanicOptions, whose setter has no check beyond
        /// the type.
        /// </summary>
        public enum KeyfobPanicEnum : byte
        {
            [Description("Disabled")]
            Disabled ,
            [Description("EnabledAndAudible")]
            EnabledAndAudible ,
            [Description("EnabledAndSilent")]
            EnabledAndSilent ,
        };

        /// <summary>
        /// The values are Disabled 0, ManualFireAlarm 1 and KeyCustomFunction 2. This type is
        /// shared by the A, B and C key responses. Each key also has a byte custom-function
        /// setting, but no setter checks one against the other, so a response of Disabled can sit
        /// beside any custom-function number.
        /// </summary>
        public enum KeyResponseEnum : byte
        {
            [Description("Disabled")]
            Disabled ,
            [Description("ManualFireAlarm")]
            ManualFireAlarm ,
            [Description("KeyCustomFunction")]
            KeyCustomFunction ,
        };

        /// <summary>
        /// The values run from None 0 through RouteGroup1 1 to RouteGroup4 4, backed by byte. There
        /// are five members in all, and TimeSynchronizationRouteGroup accepts any of them without
        /// further checks.
        /// </summary>
        public enum TimeSyncRouteGroupEnum : byte
        {
            [Description("None")]
            None ,
            [Description("RouteGroup1")]
            RouteGroup1 ,
            [Description("RouteGroup2")]
            RouteGroup2 ,
            [Description("RouteGroup3")]
            RouteGroup3 ,
            [Description("RouteGroup4")]
            RouteGroup4 ,
        };

        /// <summary>
        /// The values are DuressNone 0, DuressPlusOne 1, DuressPlus2 2 and DuressSIA_CP01 3, backed
        /// by byte. Member names are used as they stand; each Description text repeats the name.
        /// </summary>
        public enum DuressOptionEnum : byte
        {
            [Description("DuressNone")]
            DuressNone ,
            [Description("DuressPlusOne")]
            DuressPlusOne ,
            [Description("DuressPlus2")]
            DuressPlus2 ,
            [Description("DuressSIA_CP01")]
            DuressSIA_CP01 ,
        };

        #endregion

        #region Properties

        /// <summary>
        /// This is the first of the plain boolean settings. Like every setting without a filter
        /// below, its setter only does the change-flag step and the store.
        /// </summary>
        private bool m_CancelReports;
        [Description("Cancel Reports: ")]
        public bool CancelReports
        {
            get { return m_CancelReports; }
            set
            {
                // LoadingFromPIF is inherited. While it is true, the assignment counts as loaded
                // data and the flag keeps whatever value it had, for example false right after
                // construction.
                if (!LoadingFromPIF)
                {
                      ChangedCancelReports = true;
                }
                // The store happens whether or not the flag was raised, so a load still fills the
                // field.
                m_CancelReports = value;
            }
        }

        private bool m_EnableULCanadaCompliance;
        [Description("Enable UL-Canada compliance: ")]
        public bool EnableULCanadaCompliance
        {
            get { return m_EnableULCanadaCompliance; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedEnableULCanadaCompliance = true;
                }
                m_EnableULCanadaCompliance = value;
            }
        }

        private bool m_ExpandedTestReport;
        [Description("Expanded Test Report: ")]
        public bool ExpandedTestReport
        {
            get { return m_ExpandedTestReport; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedExpandedTestReport = true;
                }
                m_ExpandedTestReport = value;
            }
        }

        private bool m_OnSiteAuthorizationForRemoteFirmwareUpdate;
        [Description("On-site authorization for remote firmware update: ")]
        public bool OnSiteAuthorizationForRemoteFirmwareUpdate
        {
            get { return m_OnSiteAuthorizationForRemoteFirmwareUpdate; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = true;
                }
                m_OnSiteAuthorizationForRemoteFirmwareUpdate = value;
            }
        }

        private bool m_ACTagAlong;
        [Description("AC Tag Along: ")]
        public bool ACTagAlong
        {
            get { return m_ACTagAlong; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedACTagAlong = true;
                }
                m_ACTagAlong = value;
            }
        }

        private bool m_BuzzOnACBatFail;
        [Description("Buzz on AC / Bat Fail: ")]
        public bool BuzzOnACBatFail
        {
            get { return m_BuzzOnACBatFail; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedBuzzOnACBatFail = true;
                }
                m_BuzzOnACBatFail = value;
            }
        }

        /// <summary>
        /// An enum setting without a range check. A numeric cast to DuressOptionEnum outside 0 to 3
        /// is stored as given, because C# enums accept any value of their underlying byte.
        /// </summary>
        private DuressOptionEnum m_DuressOption;
        [Description("Duress Option: ")]
        public DuressOptionEnum DuressOption
        {
            get { return m_DuressOption; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedDuressOption = true;
                }
                m_DuressOption = value;
            }
        }

        /// <summary>
        /// The backing field starts at 0, the byte default. That is below the 1 to 6 named by the
        /// setter's message, and construction does not go through the setter, so a new item holds 0
        /// here until something assigns it.
        /// </summary>
        private byte m_PersonalNotificationAttempts;
        [Description("Personal Notification Attempts: ")]
        public byte PersonalNotificationAttempts
        {
            get { return m_PersonalNotificationAttempts; }
            set
            {
                // A new validator is created on every assignment. Its bool result from the filter
                // and the value decides whether the failure branch runs.
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                // The filter text and both message strings name 1 to 6. They are separate
                // literals, so a change to the range has to be made in all three.
                string filter = "Rg{[1-6]}";
                string propName;
                // Only a rejected value enters this branch. An accepted value skips straight to
                // the flag step and the store.
                if (!validator.Validate(filter, value))
                {
                    // When called inside a property setter, GetCurrentMethod returns the accessor
                    // itself, named set_PersonalNotificationAttempts. The name therefore comes
                    // from reflection instead of a literal and matches whichever property holds
                    // this block.
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        // Substring(4) drops the four characters of set_. For example,
                        // set_PersonalNotificationAttempts becomes PersonalNotificationAttempts.
                        propName = propName.Substring(4);
                    }
                    // GetType().Name gives the runtime class name, so a derived class appears
                    // under its own name. If 7 is rejected, the logged text reads: Range
                    // exception. Setting PanelItem.PersonalNotificationAttempts to 7: Valid range
                    // from 1-6.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", GetType().Name, propName, value.ToString()));

                    // When IgnoreLoadException is true, the throw is skipped and execution falls
                    // through, so the rejected value is flagged and stored like any other. When
                    // the exception is thrown, both the field and the flag stay as they were,
                    // because they are written only after this block.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", GetType().Name, propName, value.ToString()));
                    }
                }
                // This step is reached only after the value passed the check or the exception was
                // waived.
                if (!LoadingFromPIF)
                {
                      ChangedPersonalNotificationAttempts = true;
                }
                m_PersonalNotificationAttempts = value;
            }
        }

        private bool m_EnclosureTamperEnableUS1BOnly;
        [Description("Enclosure Tamper Enable US1B only: ")]
        public bool EnclosureTamperEnableUS1BOnly
        {
            get { return m_EnclosureTamperEnableUS1BOnly; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedEnclosureTamperEnableUS1BOnly = true;
                }
                m_EnclosureTamperEnableUS1BOnly = value;
            }
        }

        private bool m_ACFailRestoralOnOccurrence;
        [Description("AC Fail/Restoral On Occurrence: ")]
        public bool ACFailRestoralOnOccurrence
        {
            get { return m_ACFailRestoralOnOccurrence; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedACFailRestoralOnOccurrence = true;
                }
                m_ACFailRestoralOnOccurrence = value;
            }
        }

        private bool m_ReservedSecondLanguageCustomText;
        [Description("Reserved - Second Language Custom Text: ")]
        public bool ReservedSecondLanguageCustomText
        {
            get { return m_ReservedSecondLanguageCustomText; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedReservedSecondLanguageCustomText = true;
                }
                m_ReservedSecondLanguageCustomText = value;
            }
        }

        private bool m_BatteryFailRestoralReport;
        [Description("Battery Fail/Restoral Report: ")]
        public bool BatteryFailRestoralReport
        {
            get { return m_BatteryFailRestoralReport; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedBatteryFailRestoralReport = true;
                }
                m_BatteryFailRestoralReport = value;
            }
        }

        private bool m_ManualSilentAlarmAudibleOnCommTrouble;
        [Description("Manual Silent Alarm Audible on Comm Trouble: ")]
        public bool ManualSilentAlarmAudibleOnCommTrouble
        {
            get { return m_ManualSilentAlarmAudibleOnCommTrouble; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedManualSilentAlarmAudibleOnCommTrouble = true;
                }
                m_ManualSilentAlarmAudibleOnCommTrouble = value;
            }
        }

        private bool m_AutoCallIfLogThreshold;
        [Description("Auto Call If Log Threshold: ")]
        public bool AutoCallIfLogThreshold
        {
            get { return m_AutoCallIfLogThreshold; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedAutoCallIfLogThreshold = true;
                }
                m_AutoCallIfLogThreshold = value;
            }
        }

        private bool m_DaylightSavingTimeDST;
        [Description("Daylight Saving Time DST: ")]
        public bool DaylightSavingTimeDST
        {
            get { return m_DaylightSavingTimeDST; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeDST = true;
                }
                m_DaylightSavingTimeDST = value;
            }
        }

        /// <summary>
        /// An enum setting without a range check, backed by SixTwelveACFailReportEnum. Values 0 to
        /// 3 have named members, and a cast from any other byte is stored as given.
        /// </summary>
        private SixTwelveACFailReportEnum m_SixHour12HourACFailReport;
        [Description("6 hr/12 hr AC Fail Report: ")]
        public SixTwelveACFailReportEnum SixHour12HourACFailReport
        {
            get { return m_SixHour12HourACFailReport; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSixHour12HourACFailReport = true;
                }
                m_SixHour12HourACFailReport = value;
            }
        }

        /// <summary>
        /// This int is stored without any range check, so negative values and values above any byte
        /// limit are kept exactly as assigned.
        /// </summary>
        private int m_ACFailTime;
        [Description("AC Fail Time: ")]
        public int ACFailTime
        {
            get { return m_ACFailTime; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedACFailTime = true;
                }
                m_ACFailTime = value;
            }
        }

        /// <summary>
        /// The first of the byte output settings. This one and the other summary, battery and
        /// log-threshold outputs take any value from 0 to 255 without a filter, so only the byte
        /// type limits them.
        /// </summary>
        private byte m_ACFailureOutput;
        [Description("AC Failure Output: ")]
        public byte ACFailureOutput
        {
            get { return m_ACFailureOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedACFailureOutput = true;
                }
                m_ACFailureOutput = value;
            }
        }

        private byte m_BatteryTroubleOutput;
        [Description("Battery Trouble Output: ")]
        public byte BatteryTroubleOutput
        {
            get { return m_BatteryTroubleOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedBatteryTroubleOutput = true;
                }
                m_BatteryTroubleOutput = value;
            }
        }

        private byte m_LogThresholdOutput;
        [Description("Log Threshold Output: ")]
        public byte LogThresholdOutput
        {
            get { return m_LogThresholdOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedLogThresholdOutput = true;
                }
                m_LogThresholdOutput = value;
            }
        }

        private byte m_SummaryFireOutput;
        [Description("Summary Fire Output: ")]
        public byte SummaryFireOutput
        {
            get { return m_SummaryFireOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryFireOutput = true;
                }
                m_SummaryFireOutput = value;
            }
        }

        private byte m_SummaryAlarmOutput;
        [Description("Summary Alarm Output: ")]
        public byte SummaryAlarmOutput
        {
            get { return m_SummaryAlarmOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryAlarmOutput = true;
                }
                m_SummaryAlarmOutput = value;
            }
        }

        private byte m_SummaryFireTroubleOutput;
        [Description("Summary Fire Trouble Output: ")]
        public byte SummaryFireTroubleOutput
        {
            get { return m_SummaryFireTroubleOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryFireTroubleOutput = true;
                }
                m_SummaryFireTroubleOutput = value;
            }
        }

        private byte m_SummaryFireSupervisoryOutput;
        [Description("Summary Fire Supervisory Output: ")]
        public byte SummaryFireSupervisoryOutput
        {
            get { return m_SummaryFireSupervisoryOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryFireSupervisoryOutput = true;
                }
                m_SummaryFireSupervisoryOutput = value;
            }
        }

        private byte m_SummaryTroubleOutput;
        [Description("Summary Trouble Output: ")]
        public byte SummaryTroubleOutput
        {
            get { return m_SummaryTroubleOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryTroubleOutput = true;
                }
                m_SummaryTroubleOutput = value;
            }
        }

        private byte m_SummaryBurgSupervisoryOutput;
        [Description("Summary Burg Supervisory Output: ")]
        public byte SummaryBurgSupervisoryOutput
        {
            get { return m_SummaryBurgSupervisoryOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryBurgSupervisoryOutput = true;
                }
                m_SummaryBurgSupervisoryOutput = value;
            }
        }

        private byte m_ACFailDisplay;
        [Description("AC Fail Display: ")]
        public byte ACFailDisplay
        {
            get { return m_ACFailDisplay; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedACFailDisplay = true;
                }
                m_ACFailDisplay = value;
            }
        }

        /// <summary>
        /// An int setting with no check, like ACFailTime. Text that the converter turns into an int
        /// is stored as is through XPathSetter.
        /// </summary>
        private int m_LogThresholdCount;
        [Description("Log Threshold Count: ")]
        public int LogThresholdCount
        {
            get { return m_LogThresholdCount; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedLogThresholdCount = true;
                }
                m_LogThresholdCount = value;
            }
        }

        /// <summary>
        /// Created with 10 elements in the constructor and set to null by Dispose. The setter keeps
        /// the caller's array reference and does not copy it, so changes made later through that
        /// same reference also change this item without raising the flag.
        /// </summary>
        private int[] m_ReservedOldRPSPasscode;
        [Description("Reserved Old RPS passcode: ")]
        public int[] ReservedOldRPSPasscode
        {
            get { return m_ReservedOldRPSPasscode; }
            set
            {
                // The flag is raised only when the whole array is assigned. Writing one element
                // through the getter, as XPathSetter does, leaves the flag unchanged.
                if (!LoadingFromPIF)
                {
                      ChangedReservedOldRPSPasscode = true;
                }
                // The array length is not checked. A shorter or longer array replaces the
                // 10-element one, and the valid propertyIndex range for both XPath methods changes
                // with it.
                m_ReservedOldRPSPasscode = value;
            }
        }

        /// <summary>
        /// The first of three SDI protocol bytes with the same check. The filter and messages name
        /// 0 to 2, so 0 is inside the range here, unlike the 1-based settings.
        /// </summary>
        private byte m_ReservedForSDIConnector1Protocol;
        [Description("Reserved for SDI Connector 1 Protocol: ")]
        public byte ReservedForSDIConnector1Protocol
        {
            get { return m_ReservedForSDIConnector1Protocol; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                // This filter text is repeated for connectors 1, 2 and 3, together with matching
                // message strings. Each copy would need the same change for the three to stay
                // alike.
                string filter = "Rg{[0-2]}";
                string propName;
                // If 3 is rejected, the log reads: Range exception. Setting
                // PanelItem.ReservedForSDIConnector1Protocol to 3: Valid range from 0-2. The throw
                // then depends on IgnoreLoadException.
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedReservedForSDIConnector1Protocol = true;
                }
                m_ReservedForSDIConnector1Protocol = value;
            }
        }

        /// <summary>
        /// This has the same rule and steps as connector 1. The property name in the message comes
        /// from reflection, so it reads ReservedForSDIConnector2Protocol.
        /// </summary>
        private byte m_ReservedForSDIConnector2Protocol;
        [Description("Reserved for SDI Connector 2 Protocol: ")]
        public byte ReservedForSDIConnector2Protocol
        {
            get { return m_ReservedForSDIConnector2Protocol; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-2]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedReservedForSDIConnector2Protocol = true;
                }
                m_ReservedForSDIConnector2Protocol = value;
            }
        }

        /// <summary>
        /// This has the same rule and steps as connectors 1 and 2, and the reflected name reads
        /// ReservedForSDIConnector3Protocol.
        /// </summary>
        private byte m_ReservedForSDIConnector3Protocol;
        [Description("Reserved for SDI Connector 3 Protocol: ")]
        public byte ReservedForSDIConnector3Protocol
        {
            get { return m_ReservedForSDIConnector3Protocol; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-2]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedReservedForSDIConnector3Protocol = true;
                }
                m_ReservedForSDIConnector3Protocol = value;
            }
        }

        /// <summary>
        /// The gas summary outputs are byte settings without filters, like the other summary
        /// outputs above.
        /// </summary>
        private byte m_SummaryGasOutput;
        [Description("Summary Gas Output: ")]
        public byte SummaryGasOutput
        {
            get { return m_SummaryGasOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryGasOutput = true;
                }
                m_SummaryGasOutput = value;
            }
        }

        private byte m_SummaryGasSupervisoryOutput;
        [Description("Summary Gas Supervisory Output: ")]
        public byte SummaryGasSupervisoryOutput
        {
            get { return m_SummaryGasSupervisoryOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryGasSupervisoryOutput = true;
                }
                m_SummaryGasSupervisoryOutput = value;
            }
        }

        private byte m_SummaryGasTroubleOutput;
        [Description("Summary Gas Trouble Output: ")]
        public byte SummaryGasTroubleOutput
        {
            get { return m_SummaryGasTroubleOutput; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedSummaryGasTroubleOutput = true;
                }
                m_SummaryGasTroubleOutput = value;
            }
        }

        /// <summary>
        /// An enum setting without a check. Values 0 to 2 have named members in
        /// WirelessModuleTypeEnum.
        /// </summary>
        private WirelessModuleTypeEnum m_WirelessModuleType;
        [Description("Wireless Module Type: ")]
        public WirelessModuleTypeEnum WirelessModuleType
        {
            get { return m_WirelessModuleType; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedWirelessModuleType = true;
                }
                m_WirelessModuleType = value;
            }
        }

        /// <summary>
        /// The first of five byte settings checked against the 0 to 16 range named in their
        /// messages. The others are keyfob function B and the A, B and C key custom functions.
        /// Because the type is byte, the values outside that range are 17 to 255.
        /// </summary>
        private byte m_WirelessKeyfobFunctionACustomFunctionNumber;
        [Description("Wireless Keyfob Function A Custom Function Number: ")]
        public byte WirelessKeyfobFunctionACustomFunctionNumber
        {
            get { return m_WirelessKeyfobFunctionACustomFunctionNumber; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                // The same 0 to 16 filter text appears in all five custom-function setters. A
                // change to the range needs every copy, and its two message strings, updated.
                string filter = "Rg{[0-16]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedWirelessKeyfobFunctionACustomFunctionNumber = true;
                }
                m_WirelessKeyfobFunctionACustomFunctionNumber = value;
            }
        }

        /// <summary>
        /// This has the same rule as keyfob function A. If 20 is rejected, the message reads:
        /// Setting PanelItem.WirelessKeyfobFunctionBCustomFunctionNumber to 20: Valid range from
        /// 0-16.
        /// </summary>
        private byte m_WirelessKeyfobFunctionBCustomFunctionNumber;
        [Description("Wireless Keyfob Function B Custom Function Number: ")]
        public byte WirelessKeyfobFunctionBCustomFunctionNumber
        {
            get { return m_WirelessKeyfobFunctionBCustomFunctionNumber; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-16]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedWirelessKeyfobFunctionBCustomFunctionNumber = true;
                }
                m_WirelessKeyfobFunctionBCustomFunctionNumber = value;
            }
        }

        /// <summary>
        /// An enum setting without a check, using KeyfobPanicEnum with values 0 to 2.
        /// </summary>
        private KeyfobPanicEnum m_WirelessKeyfobPanicOptions;
        [Description("Wireless Keyfob Panic Options: ")]
        public KeyfobPanicEnum WirelessKeyfobPanicOptions
        {
            get { return m_WirelessKeyfobPanicOptions; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedWirelessKeyfobPanicOptions = true;
                }
                m_WirelessKeyfobPanicOptions = value;
            }
        }

        /// <summary>
        /// The response for key A is stored independently of AKeyCustomFunction. Choosing
        /// KeyCustomFunction here does not require, check or change the custom-function number.
        /// </summary>
        private KeyResponseEnum m_AKeyResponse;
        [Description("A Key Response: ")]
        public KeyResponseEnum AKeyResponse
        {
            get { return m_AKeyResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedAKeyResponse = true;
                }
                m_AKeyResponse = value;
            }
        }

        /// <summary>
        /// This uses the 0 to 16 check shared with the other custom-function numbers. The value 0
        /// is inside the named range, so it passes the same way as any number from 1 to 16.
        /// </summary>
        private byte m_AKeyCustomFunction;
        [Description("A Key Custom Function: ")]
        public byte AKeyCustomFunction
        {
            get { return m_AKeyCustomFunction; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-16]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedAKeyCustomFunction = true;
                }
                m_AKeyCustomFunction = value;
            }
        }

        /// <summary>
        /// This works the same way as AKeyResponse, paired by name with BKeyCustomFunction but with
        /// no link in code.
        /// </summary>
        private KeyResponseEnum m_BKeyResponse;
        [Description("B Key Response: ")]
        public KeyResponseEnum BKeyResponse
        {
            get { return m_BKeyResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedBKeyResponse = true;
                }
                m_BKeyResponse = value;
            }
        }

        /// <summary>
        /// This has the same 0 to 16 check and steps as AKeyCustomFunction.
        /// </summary>
        private byte m_BKeyCustomFunction;
        [Description("B Key Custom Function: ")]
        public byte BKeyCustomFunction
        {
            get { return m_BKeyCustomFunction; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-16]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedBKeyCustomFunction = true;
                }
                m_BKeyCustomFunction = value;
            }
        }

        /// <summary>
        /// This works the same way as AKeyResponse, paired by name with CKeyCustomFunction but with
        /// no link in code.
        /// </summary>
        private KeyResponseEnum m_CKeyResponse;
        [Description("C Key Response: ")]
        public KeyResponseEnum CKeyResponse
        {
            get { return m_CKeyResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedCKeyResponse = true;
                }
                m_CKeyResponse = value;
            }
        }

        /// <summary>
        /// This has the same 0 to 16 check and steps as AKeyCustomFunction.
        /// </summary>
        private byte m_CKeyCustomFunction;
        [Description("C Key Custom Function: ")]
        public byte CKeyCustomFunction
        {
            get { return m_CKeyCustomFunction; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-16]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-16.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedCKeyCustomFunction = true;
                }
                m_CKeyCustomFunction = value;
            }
        }

        /// <summary>
        /// A byte with no filter, so any value from 0 to 255 is stored.
        /// </summary>
        private byte m_ReservedForSecondLanguage;
        [Description("Reserved for Second Language: ")]
        public byte ReservedForSecondLanguage
        {
            get { return m_ReservedForSecondLanguage; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedReservedForSecondLanguage = true;
                }
                m_ReservedForSecondLanguage = value;
            }
        }

        /// <summary>
        /// The backing field starts as null, since strings default to null and the constructor does
        /// not set it. XPathGetter therefore hands null to the converter for this name until a
        /// value is assigned.
        /// </summary>
        private string m_RpsPasscode;
        [Description("Rps Passcode: ")]
        public string RpsPasscode
        {
            get { return m_RpsPasscode; }
            set
            {
                // The value is copied to a local only for the length test. The field receives
                // value itself at the end.
                string strValue = value;
                string propName;
                // IsNullOrWhiteSpace comes first and short-circuits. Null, empty and
                // whitespace-only strings are accepted at any length; a string of 30 spaces
                // passes, for example. For other text, 24 characters pass and 25 fail.
                if (!string.IsNullOrWhiteSpace(strValue) && strValue.Length > 24)
                {
                    // This reflects the accessor name the same way as the range checks, so
                    // set_RpsPasscode becomes RpsPasscode in the message.
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    // Unlike the range messages, this text does not include the rejected value, so
                    // the passcode is not written to the log.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));

                    // When the exception is waived, a passcode longer than 24 characters is
                    // flagged and stored unchanged, without being shortened.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedRpsPasscode = true;
                }
                // The field gets the caller's string as given, with no trimming or case change.
                m_RpsPasscode = value;
            }
        }

        /// <summary>
        /// This has the same 24-character rule, whitespace exemption and unlogged value as
        /// RpsPasscode.
        /// </summary>
        private string m_AutomationPasscode;
        [Description("Automation Passcode: ")]
        public string AutomationPasscode
        {
            get { return m_AutomationPasscode; }
            set
            {
                string strValue = value;
                string propName;
                if (!string.IsNullOrWhiteSpace(strValue) && strValue.Length > 24)
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedAutomationPasscode = true;
                }
                m_AutomationPasscode = value;
            }
        }

        /// <summary>
        /// This has the same 24-character rule as the other two passcodes. The reflected name in
        /// the message is ApplicationAppPasscode.
        /// </summary>
        private string m_ApplicationAppPasscode;
        [Description("Application aka iThing app Passcode: ")]
        public string ApplicationAppPasscode
        {
            get { return m_ApplicationAppPasscode; }
            set
            {
                string strValue = value;
                string propName;
                if (!string.IsNullOrWhiteSpace(strValue) && strValue.Length > 24)
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propName));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedApplicationAppPasscode = true;
                }
                m_ApplicationAppPasscode = value;
            }
        }

        /// <summary>
        /// The limit here is 32 characters. Length counts UTF-16 code units, so a character outside
        /// the basic multilingual plane uses two of the 32.
        /// </summary>
        private string m_CallForServiceTextFirstLanguage;
        [Description("Call for Service Text First Language: ")]
        public string CallForServiceTextFirstLanguage
        {
            get { return m_CallForServiceTextFirstLanguage; }
            set
            {
                string strValue = value;
                string propName;
                // With the whitespace exemption, a null or blank text is accepted, and 33 or more
                // visible characters fail.
                if (!string.IsNullOrWhiteSpace(strValue) && strValue.Length > 32)
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedCallForServiceTextFirstLanguage = true;
                }
                m_CallForServiceTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// This has the same 32-character rule and steps as the first-language text. Neither text
        /// is compared with the other.
        /// </summary>
        private string m_CallForServiceTextSecondLanguage;
        [Description("Call for Service Text Second Language: ")]
        public string CallForServiceTextSecondLanguage
        {
            get { return m_CallForServiceTextSecondLanguage; }
            set
            {
                string strValue = value;
                string propName;
                if (!string.IsNullOrWhiteSpace(strValue) && strValue.Length > 32)
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedCallForServiceTextSecondLanguage = true;
                }
                m_CallForServiceTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// An enum setting without a check, using TimeSyncRouteGroupEnum with values 0 to 4.
        /// </summary>
        private TimeSyncRouteGroupEnum m_TimeSynchronizationRouteGroup;
        [Description("Time Synchronization Route Group: ")]
        public TimeSyncRouteGroupEnum TimeSynchronizationRouteGroup
        {
            get { return m_TimeSynchronizationRouteGroup; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedTimeSynchronizationRouteGroup = true;
                }
                m_TimeSynchronizationRouteGroup = value;
            }
        }

        /// <summary>
        /// An int with no range check. An offset such as -300 or 540 is stored as given, as is any
        /// other int, whether or not it is a whole number of hours.
        /// </summary>
        private int m_TimeZoneOffsetFromUTCInMinutes;
        [Description("Time Zone Offset from UTC in minutes: ")]
        public int TimeZoneOffsetFromUTCInMinutes
        {
            get { return m_TimeZoneOffsetFromUTCInMinutes; }
            set
            {
                if (!LoadingFromPIF)
                {
                      ChangedTimeZoneOffsetFromUTCInMinutes = true;
                }
                m_TimeZoneOffsetFromUTCInMinutes = value;
            }
        }

        /// <summary>
        /// The first of ten daylight saving schedule bytes, five for the begin point and five for
        /// the end point. Each is checked only against its own range. The field starts at 0, which
        /// is below the 1 to 5 named by the message, until something assigns it.
        /// </summary>
        private byte m_DaylightSavingTimeBeginWeek;
        [Description("Daylight Saving Time Begin Week: ")]
        public byte DaylightSavingTimeBeginWeek
        {
            get { return m_DaylightSavingTimeBeginWeek; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                // The filter and messages name weeks 1 to 5, so 0 fails if the validator holds to
                // them. A freshly built item keeps 0 here until it is assigned through the setter.
                string filter = "Rg{[1-5]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeBeginWeek = true;
                }
                m_DaylightSavingTimeBeginWeek = value;
            }
        }

        /// <summary>
        /// The field starts at 0, outside the month range 1 to 12 named in this setter. The field
        /// default never passes through the check.
        /// </summary>
        private byte m_DaylightSavingTimeBeginMonth;
        [Description("Daylight Saving Time Begin Month: ")]
        public byte DaylightSavingTimeBeginMonth
        {
            get { return m_DaylightSavingTimeBeginMonth; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                // If 13 is rejected, the log reads: Range exception. Setting
                // PanelItem.DaylightSavingTimeBeginMonth to 13: Valid range from 1-12.
                string filter = "Rg{[1-12]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeBeginMonth = true;
                }
                m_DaylightSavingTimeBeginMonth = value;
            }
        }

        /// <summary>
        /// The range named here is 0 to 6, so the field default of 0 is already inside it.
        /// </summary>
        private byte m_DaylightSavingTimeBeginDayOfWeek;
        [Description("Daylight Saving Time Begin Day Of Week: ")]
        public byte DaylightSavingTimeBeginDayOfWeek
        {
            get { return m_DaylightSavingTimeBeginDayOfWeek; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-6]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeBeginDayOfWeek = true;
                }
                m_DaylightSavingTimeBeginDayOfWeek = value;
            }
        }

        /// <summary>
        /// The hour range named here is 0 to 23. A value of 24 is outside it, while 0 and 23 are
        /// inside.
        /// </summary>
        private byte m_DaylightSavingTimeBeginHour;
        [Description("Daylight Saving Time Begin Hour: ")]
        public byte DaylightSavingTimeBeginHour
        {
            get { return m_DaylightSavingTimeBeginHour; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-23]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeBeginHour = true;
                }
                m_DaylightSavingTimeBeginHour = value;
            }
        }

        /// <summary>
        /// The minute range named here is 0 to 59. Hour and minute are separate bytes and are not
        /// checked together.
        /// </summary>
        private byte m_DaylightSavingTimeBeginMinute;
        [Description("Daylight Saving Time Begin Minute: ")]
        public byte DaylightSavingTimeBeginMinute
        {
            get { return m_DaylightSavingTimeBeginMinute; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-59]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeBeginMinute = true;
                }
                m_DaylightSavingTimeBeginMinute = value;
            }
        }

        /// <summary>
        /// The end-point settings repeat the begin-point rules. No setter compares the begin point
        /// with the end point, so an end earlier in the year than the begin is stored as given.
        /// </summary>
        private byte m_DaylightSavingTimeEndWeek;
        [Description("Daylight Saving Time End Week: ")]
        public byte DaylightSavingTimeEndWeek
        {
            get { return m_DaylightSavingTimeEndWeek; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[1-5]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeEndWeek = true;
                }
                m_DaylightSavingTimeEndWeek = value;
            }
        }

        /// <summary>
        /// This has the same 1 to 12 rule as the begin month, with its own flag.
        /// </summary>
        private byte m_DaylightSavingTimeEndMonth;
        [Description("Daylight Saving Time End Month: ")]
        public byte DaylightSavingTimeEndMonth
        {
            get { return m_DaylightSavingTimeEndMonth; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[1-12]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeEndMonth = true;
                }
                m_DaylightSavingTimeEndMonth = value;
            }
        }

        /// <summary>
        /// This has the same 0 to 6 rule as the begin day of week.
        /// </summary>
        private byte m_DaylightSavingTimeEndDayOfWeek;
        [Description("Daylight Saving Time End Day Of Week: ")]
        public byte DaylightSavingTimeEndDayOfWeek
        {
            get { return m_DaylightSavingTimeEndDayOfWeek; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-6]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeEndDayOfWeek = true;
                }
                m_DaylightSavingTimeEndDayOfWeek = value;
            }
        }

        /// <summary>
        /// This has the same 0 to 23 rule as the begin hour.
        /// </summary>
        private byte m_DaylightSavingTimeEndHour;
        [Description("Daylight Saving Time End Hour: ")]
        public byte DaylightSavingTimeEndHour
        {
            get { return m_DaylightSavingTimeEndHour; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-23]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeEndHour = true;
                }
                m_DaylightSavingTimeEndHour = value;
            }
        }

        /// <summary>
        /// This is the last schedule setting, with the same 0 to 59 rule as the begin minute.
        /// </summary>
        private byte m_DaylightSavingTimeEndMinute;
        [Description("Daylight Saving Time End Minute: ")]
        public byte DaylightSavingTimeEndMinute
        {
            get { return m_DaylightSavingTimeEndMinute; }
            set
            {
                BasePanel.Utils.PIFValidator validator = new BasePanel.Utils.PIFValidator();
                string filter = "Rg{[0-59]}";
                string propName;
                if (!validator.Validate(filter, value))
                {
                    propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                      ChangedDaylightSavingTimeEndMinute = true;
                }
                m_DaylightSavingTimeEndMinute = value;
            }
        }
        /// <summary>
        /// Method to GET property value based on the property name
        /// The code is autogenerated
        /// </summary>
        /// <param name="propertyName">Property Name</param>
        /// <param name="propertyIndex">Property Index</param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // A name that matches no case falls through the switch and returns this empty string.
            // The caller cannot tell an unknown name from a value the converter renders as empty
            // text.
            string retVal = string.Empty;

            // Lowercasing makes the lookup ignore case, so CancelReports, cancelreports and
            // CANCELREPORTS all reach the same case. A null name throws NullReferenceException
            // here, and ToLower follows the current culture.
            propertyName = propertyName.ToLower();
            // Each case label is a property name in lowercase. Renaming a property without
            // changing its label still compiles but stops the lookup from finding it, which shows
            // up only at run time.
            switch (propertyName)
            {
				// In every scalar case propertyIndex is ignored. The value is read through the
				// property getter and passed to the inherited converter, whose result is the text
				// returned.
				case "cancelreports":
                    retVal =converter.ToString(CancelReports);
                    break;
				case "enableulcanadacompliance":
                    retVal =converter.ToString(EnableULCanadaCompliance);
                    break;
				case "expandedtestreport":
                    retVal =converter.ToString(ExpandedTestReport);
                    break;
				case "onsiteauthorizationforremotefirmwareupdate":
                    retVal =converter.ToString(OnSiteAuthorizationForRemoteFirmwareUpdate);
                    break;
				case "actagalong":
                    retVal =converter.ToString(ACTagAlong);
                    break;
				case "buzzonacbatfail":
                    retVal =converter.ToString(BuzzOnACBatFail);
                    break;
				case "duressoption":
                    // Enum properties are handed to the converter as enum values, not as their
                    // byte numbers. The text for them is whatever the converter produces.
                    retVal =converter.ToString(DuressOption);
                    break;
				case "personalnotificationattempts":
                    retVal =converter.ToString(PersonalNotificationAttempts);
                    break;
				case "enclosuretamperenableus1bonly":
                    retVal =converter.ToString(EnclosureTamperEnableUS1BOnly);
                    break;
				case "acfailrestoralonoccurrence":
                    retVal =converter.ToString(ACFailRestoralOnOccurrence);
                    break;
				case "reservedsecondlanguagecustomtext":
                    retVal =converter.ToString(ReservedSecondLanguageCustomText);
                    break;
				case "batteryfailrestoralreport":
                    retVal =converter.ToString(BatteryFailRestoralReport);
                    break;
				case "manualsilentalarmaudibleoncommtrouble":
                    retVal =converter.ToString(ManualSilentAlarmAudibleOnCommTrouble);
                    break;
				case "autocalliflogthreshold":
                    retVal =converter.ToString(AutoCallIfLogThreshold);
                    break;
				case "daylightsavingtimedst":
                    retVal =converter.ToString(DaylightSavingTimeDST);
                    break;
				case "sixhour12houracfailreport":
                    retVal =converter.ToString(SixHour12HourACFailReport);
                    break;
				case "acfailtime":
                    retVal =converter.ToString(ACFailTime);
                    break;
				case "acfailureoutput":
                    retVal =converter.ToString(ACFailureOutput);
                    break;
				case "batterytroubleoutput":
                    retVal =converter.ToString(BatteryTroubleOutput);
                    break;
				case "logthresholdoutput":
                    retVal =converter.ToString(LogThresholdOutput);
                    break;
				case "summaryfireoutput":
                    retVal =converter.ToString(SummaryFireOutput);
                    break;
				case "summaryalarmoutput":
                    retVal =converter.ToString(SummaryAlarmOutput);
                    break;
				case "summaryfiretroubleoutput":
                    retVal =converter.ToString(SummaryFireTroubleOutput);
                    break;
				case "summaryfiresupervisoryoutput":
                    retVal =converter.ToString(SummaryFireSupervisoryOutput);
                    break;
				case "summarytroubleoutput":
                    retVal =converter.ToString(SummaryTroubleOutput);
                    break;
				case "summaryburgsupervisoryoutput":
                    retVal =converter.ToString(SummaryBurgSupervisoryOutput);
                    break;
				case "acfaildisplay":
                    retVal =converter.ToString(ACFailDisplay);
                    break;
				case "logthresholdcount":
                    retVal =converter.ToString(LogThresholdCount);
                    break;
				case "reservedoldrpspasscode":
                    // Only this case uses propertyIndex. With the constructor's array, the index
                    // must be 0 to 9, or the array indexer throws IndexOutOfRangeException. After
                    // Dispose the field is null, and this line throws NullReferenceException.
                    retVal =converter.ToString(ReservedOldRPSPasscode[propertyIndex]);
                    break;
				case "reservedforsdiconnector1protocol":
                    retVal =converter.ToString(ReservedForSDIConnector1Protocol);
                    break;
				case "reservedforsdiconnector2protocol":
                    retVal =converter.ToString(ReservedForSDIConnector2Protocol);
                    break;
				case "reservedforsdiconnector3protocol":
                    retVal =converter.ToString(ReservedForSDIConnector3Protocol);
                    break;
				case "summarygasoutput":
                    retVal =converter.ToString(SummaryGasOutput);
                    break;
				case "summarygassupervisoryoutput":
                    retVal =converter.ToString(SummaryGasSupervisoryOutput);
                    break;
				case "summarygastroubleoutput":
                    retVal =converter.ToString(SummaryGasTroubleOutput);
                    break;
				case "wirelessmoduletype":
                    retVal =converter.ToString(WirelessModuleType);
                    break;
				case "wirelesskeyfobfunctionacustomfunctionnumber":
                    retVal =converter.ToString(WirelessKeyfobFunctionACustomFunctionNumber);
                    break;
				case "wirelesskeyfobfunctionbcustomfunctionnumber":
                    retVal =converter.ToString(WirelessKeyfobFunctionBCustomFunctionNumber);
                    break;
				case "wirelesskeyfobpanicoptions":
                    retVal =converter.ToString(WirelessKeyfobPanicOptions);
                    break;
				case "akeyresponse":
                    retVal =converter.ToString(AKeyResponse);
                    break;
				case "akeycustomfunction":
                    retVal =converter.ToString(AKeyCustomFunction);
                    break;
				case "bkeyresponse":
                    retVal =converter.ToString(BKeyResponse);
                    break;
				case "bkeycustomfunction":
                    retVal =converter.ToString(BKeyCustomFunction);
                    break;
				case "ckeyresponse":
                    retVal =converter.ToString(CKeyResponse);
                    break;
				case "ckeycustomfunction":
                    retVal =converter.ToString(CKeyCustomFunction);
                    break;
				case "reservedforsecondlanguage":
                    retVal =converter.ToString(ReservedForSecondLanguage);
                    break;
				case "rpspasscode":
                    // Passcode and text settings can still be null when read here, so the
                    // converter receives null for any string that has not been assigned.
                    retVal =converter.ToString(RpsPasscode);
                    break;
				case "automationpasscode":
                    retVal =converter.ToString(AutomationPasscode);
                    break;
				case "applicationapppasscode":
                    retVal =converter.ToString(ApplicationAppPasscode);
                    break;
				case "callforservicetextfirstlanguage":
                    retVal =converter.ToString(CallForServiceTextFirstLanguage);
                    break;
				case "callforservicetextsecondlanguage":
                    retVal =converter.ToString(CallForServiceTextSecondLanguage);
                    break;
				case "timesynchronizationroutegroup":
                    retVal =converter.ToString(TimeSynchronizationRouteGroup);
                    break;
				case "timezoneoffsetfromutcinminutes":
                    retVal =converter.ToString(TimeZoneOffsetFromUTCInMinutes);
                    break;
				case "daylightsavingtimebeginweek":
                    retVal =converter.ToString(DaylightSavingTimeBeginWeek);
                    break;
				case "daylightsavingtimebeginmonth":
                    retVal =converter.ToString(DaylightSavingTimeBeginMonth);
                    break;
				case "daylightsavingtimebegindayofweek":
                    retVal =converter.ToString(DaylightSavingTimeBeginDayOfWeek);
                    break;
				case "daylightsavingtimebeginhour":
                    retVal =converter.ToString(DaylightSavingTimeBeginHour);
                    break;
				case "daylightsavingtimebeginminute":
                    retVal =converter.ToString(DaylightSavingTimeBeginMinute);
                    break;
				case "daylightsavingtimeendweek":
                    retVal =converter.ToString(DaylightSavingTimeEndWeek);
                    break;
				case "daylightsavingtimeendmonth":
                    retVal =converter.ToString(DaylightSavingTimeEndMonth);
                    break;
				case "daylightsavingtimeenddayofweek":
                    retVal =converter.ToString(DaylightSavingTimeEndDayOfWeek);
                    break;
				case "daylightsavingtimeendhour":
                    retVal =converter.ToString(DaylightSavingTimeEndHour);
                    break;
				case "daylightsavingtimeendminute":
                    retVal =converter.ToString(DaylightSavingTimeEndMinute);
                    break;
            }

            // This returns either the converted value or the empty string it started with. Nothing
            // is cached between calls.
            return retVal;
        }
        /// <summary>
        /// Method to SET property based on the property name
        /// The code is autogenerated
        /// </summary>
        /// <param name="propertyName">Property Name</param>
        /// <param name="propertyIndex">Property Index</param>
        /// <param name="value">Property value</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Names are matched with the same lowercasing as in XPathGetter, so the same null and
            // culture rules apply. An unknown name changes nothing and raises no error.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				case "cancelreports":
                    // FromString receives the text and the current value. Its result is cast back
                    // to the property's type, and a result of any other type throws
                    // InvalidCastException. Assigning through the property runs the same
                    // validation and change-flag steps as a direct assignment in code.
                    CancelReports = (bool)converter.FromString(value, CancelReports);
                    break;
				case "enableulcanadacompliance":
                    EnableULCanadaCompliance = (bool)converter.FromString(value, EnableULCanadaCompliance);
                    break;
				case "expandedtestreport":
                    ExpandedTestReport = (bool)converter.FromString(value, ExpandedTestReport);
                    break;
				case "onsiteauthorizationforremotefirmwareupdate":
                    OnSiteAuthorizationForRemoteFirmwareUpdate = (bool)converter.FromString(value, OnSiteAuthorizationForRemoteFirmwareUpdate);
                    break;
				case "actagalong":
                    ACTagAlong = (bool)converter.FromString(value, ACTagAlong);
                    break;
				case "buzzonacbatfail":
                    BuzzOnACBatFail = (bool)converter.FromString(value, BuzzOnACBatFail);
                    break;
				case "duressoption":
                    // An enum result is cast to DuressOptionEnum and stored without a range check,
                    // as the property setter has none.
                    DuressOption = (DuressOptionEnum)converter.FromString(value, DuressOption);
                    break;
				case "personalnotificationattempts":
                    // A value rejected by the 1 to 6 check in the setter makes this call throw
                    // ValidationException unless IgnoreLoadException is set. Loading through this
                    // path can therefore stop partway, after earlier names were already applied.
                    PersonalNotificationAttempts = (byte)converter.FromString(value, PersonalNotificationAttempts);
                    break;
				case "enclosuretamperenableus1bonly":
                    EnclosureTamperEnableUS1BOnly = (bool)converter.FromString(value, EnclosureTamperEnableUS1BOnly);
                    break;
				case "acfailrestoralonoccurrence":
                    ACFailRestoralOnOccurrence = (bool)converter.FromString(value, ACFailRestoralOnOccurrence);
                    break;
				case "reservedsecondlanguagecustomtext":
                    ReservedSecondLanguageCustomText = (bool)converter.FromString(value, ReservedSecondLanguageCustomText);
                    break;
				case "batteryfailrestoralreport":
                    BatteryFailRestoralReport = (bool)converter.FromString(value, BatteryFailRestoralReport);
                    break;
				case "manualsilentalarmaudibleoncommtrouble":
                    ManualSilentAlarmAudibleOnCommTrouble = (bool)converter.FromString(value, ManualSilentAlarmAudibleOnCommTrouble);
                    break;
				case "autocalliflogthreshold":
                    AutoCallIfLogThreshold = (bool)converter.FromString(value, AutoCallIfLogThreshold);
                    break;
				case "daylightsavingtimedst":
                    DaylightSavingTimeDST = (bool)converter.FromString(value, DaylightSavingTimeDST);
                    break;
				case "sixhour12houracfailreport":
                    SixHour12HourACFailReport = (SixTwelveACFailReportEnum)converter.FromString(value, SixHour12HourACFailReport);
                    break;
				case "acfailtime":
                    // The int settings, like ACFailTime here, take whatever int the converter
                    // returns, with no further check in their setters.
                    ACFailTime = (int)converter.FromString(value, ACFailTime);
                    break;
				case "acfailureoutput":
                    ACFailureOutput = (byte)converter.FromString(value, ACFailureOutput);
                    break;
				case "batterytroubleoutput":
                    BatteryTroubleOutput = (byte)converter.FromString(value, BatteryTroubleOutput);
                    break;
				case "logthresholdoutput":
                    LogThresholdOutput = (byte)converter.FromString(value, LogThresholdOutput);
                    break;
				case "summaryfireoutput":
                    SummaryFireOutput = (byte)converter.FromString(value, SummaryFireOutput);
                    break;
				case "summaryalarmoutput":
                    SummaryAlarmOutput = (byte)converter.FromString(value, SummaryAlarmOutput);
                    break;
				case "summaryfiretroubleoutput":
                    SummaryFireTroubleOutput = (byte)converter.FromString(value, SummaryFireTroubleOutput);
                    break;
				case "summaryfiresupervisoryoutput":
                    SummaryFireSupervisoryOutput = (byte)converter.FromString(value, SummaryFireSupervisoryOutput);
                    break;
				case "summarytroubleoutput":
                    SummaryTroubleOutput = (byte)converter.FromString(value, SummaryTroubleOutput);
                    break;
				case "summaryburgsupervisoryoutput":
                    SummaryBurgSupervisoryOutput = (byte)converter.FromString(value, SummaryBurgSupervisoryOutput);
                    break;
				case "acfaildisplay":
                    ACFailDisplay = (byte)converter.FromString(value, ACFailDisplay);
                    break;
				case "logthresholdcount":
                    LogThresholdCount = (int)converter.FromString(value, LogThresholdCount);
                    break;
				case "reservedoldrpspasscode":
                    // Both sides read the array through the getter, so propertyIndex must be 0 to
                    // 9 for the constructor's array. This writes one element in place; the
                    // property setter does not run, so ChangedReservedOldRPSPasscode is not raised
                    // by this path.
                    ReservedOldRPSPasscode[propertyIndex] = (int)converter.FromString(value, ReservedOldRPSPasscode[propertyIndex]);
                    break;
				case "reservedforsdiconnector1protocol":
                    // The SDI protocol cases pass through the 0 to 2 check in their setters, so a
                    // rejected value from text throws here unless IgnoreLoadException is set.
                    ReservedForSDIConnector1Protocol = (byte)converter.FromString(value, ReservedForSDIConnector1Protocol);
                    break;
				case "reservedforsdiconnector2protocol":
                    ReservedForSDIConnector2Protocol = (byte)converter.FromString(value, ReservedForSDIConnector2Protocol);
                    break;
				case "reservedforsdiconnector3protocol":
                    ReservedForSDIConnector3Protocol = (byte)converter.FromString(value, ReservedForSDIConnector3Protocol);
                    break;
				case "summarygasoutput":
                    SummaryGasOutput = (byte)converter.FromString(value, SummaryGasOutput);
                    break;
				case "summarygassupervisoryoutput":
                    SummaryGasSupervisoryOutput = (byte)converter.FromString(value, SummaryGasSupervisoryOutput);
                    break;
				case "summarygastroubleoutput":
                    SummaryGasTroubleOutput = (byte)converter.FromString(value, SummaryGasTroubleOutput);
                    break;
				case "wirelessmoduletype":
                    WirelessModuleType = (WirelessModuleTypeEnum)converter.FromString(value, WirelessModuleType);
                    break;
				case "wirelesskeyfobfunctionacustomfunctionnumber":
                    // The custom-function cases hit the 0 to 16 check. The converted value has
                    // already been cast to byte before the setter sees it.
                    WirelessKeyfobFunctionACustomFunctionNumber = (byte)converter.FromString(value, WirelessKeyfobFunctionACustomFunctionNumber);
                    break;
				case "wirelesskeyfobfunctionbcustomfunctionnumber":
                    WirelessKeyfobFunctionBCustomFunctionNumber = (byte)converter.FromString(value, WirelessKeyfobFunctionBCustomFunctionNumber);
                    break;
				case "wirelesskeyfobpanicoptions":
                    WirelessKeyfobPanicOptions = (KeyfobPanicEnum)converter.FromString(value, WirelessKeyfobPanicOptions);
                    break;
				case "akeyresponse":
                    AKeyResponse = (KeyResponseEnum)converter.FromString(value, AKeyResponse);
                    break;
				case "akeycustomfunction":
                    AKeyCustomFunction = (byte)converter.FromString(value, AKeyCustomFunction);
                    break;
				case "bkeyresponse":
                    BKeyResponse = (KeyResponseEnum)converter.FromString(value, BKeyResponse);
                    break;
				case "bkeycustomfunction":
                    BKeyCustomFunction = (byte)converter.FromString(value, BKeyCustomFunction);
                    break;
				case "ckeyresponse":
                    CKeyResponse = (KeyResponseEnum)converter.FromString(value, CKeyResponse);
                    break;
				case "ckeycustomfunction":
                    CKeyCustomFunction = (byte)converter.FromString(value, CKeyCustomFunction);
                    break;
				case "reservedforsecondlanguage":
                    ReservedForSecondLanguage = (byte)converter.FromString(value, ReservedForSecondLanguage);
                    break;
				case "rpspasscode":
                    // The string cases go through the length checks: 24 characters for the three
                    // passcodes and 32 for the two service texts. The whitespace exemption applies
                    // to the converted string.
                    RpsPasscode = (string)converter.FromString(value, RpsPasscode);
                    break;
				case "automationpasscode":
                    AutomationPasscode = (string)converter.FromString(value, AutomationPasscode);
                    break;
				case "applicationapppasscode":
                    ApplicationAppPasscode = (string)converter.FromString(value, ApplicationAppPasscode);
                    break;
				case "callforservicetextfirstlanguage":
                    CallForServiceTextFirstLanguage = (string)converter.FromString(value, CallForServiceTextFirstLanguage);
                    break;
				case "callforservicetextsecondlanguage":
                    CallForServiceTextSecondLanguage = (string)converter.FromString(value, CallForServiceTextSecondLanguage);
                    break;
				case "timesynchronizationroutegroup":
                    // An enum case without a check. The cast result goes straight to the
                    // TimeSynchronizationRouteGroup setter, which only flags and stores it.
                    TimeSynchronizationRouteGroup = (TimeSyncRouteGroupEnum)converter.FromString(value, TimeSynchronizationRouteGroup);
                    break;
				case "timezoneoffsetfromutcinminutes":
                    TimeZoneOffsetFromUTCInMinutes = (int)converter.FromString(value, TimeZoneOffsetFromUTCInMinutes);
                    break;
				case "daylightsavingtimebeginweek":
                    DaylightSavingTimeBeginWeek = (byte)converter.FromString(value, DaylightSavingTimeBeginWeek);
                    break;
				case "daylightsavingtimebeginmonth":
                    DaylightSavingTimeBeginMonth = (byte)converter.FromString(value, DaylightSavingTimeBeginMonth);
                    break;
				case "daylightsavingtimebegindayofweek":
                    DaylightSavingTimeBeginDayOfWeek = (byte)converter.FromString(value, DaylightSavingTimeBeginDayOfWeek);
                    break;
				case "daylightsavingtimebeginhour":
                    DaylightSavingTimeBeginHour = (byte)converter.FromString(value, DaylightSavingTimeBeginHour);
                    break;
				case "daylightsavingtimebeginminute":
                    DaylightSavingTimeBeginMinute = (byte)converter.FromString(value, DaylightSavingTimeBeginMinute);
                    break;
				case "daylightsavingtimeendweek":
                    DaylightSavingTimeEndWeek = (byte)converter.FromString(value, DaylightSavingTimeEndWeek);
                    break;
				case "daylightsavingtimeendmonth":
                    DaylightSavingTimeEndMonth = (byte)converter.FromString(value, DaylightSavingTimeEndMonth);
                    break;
				case "daylightsavingtimeenddayofweek":
                    DaylightSavingTimeEndDayOfWeek = (byte)converter.FromString(value, DaylightSavingTimeEndDayOfWeek);
                    break;
				case "daylightsavingtimeendhour":
                    DaylightSavingTimeEndHour = (byte)converter.FromString(value, DaylightSavingTimeEndHour);
                    break;
				case "daylightsavingtimeendminute":
                    // This is the last name handled here. Each schedule byte is set separately, so
                    // setting the begin and end points takes ten calls, each with its own check
                    // and flag.
                    DaylightSavingTimeEndMinute = (byte)converter.FromString(value, DaylightSavingTimeEndMinute);
                    break;
            }
        }




        /// <summary>
        /// Disposes the object
        /// </summary>
        /// <param name="disposing"></param>
        public override void Dispose(bool disposing)
        {
            // disposed is inherited. While it is false, the array is released. base.Dispose runs
            // on every call, whether or not this guard passes, and the disposing argument is not
            // read here but only passed on.
            if (!disposed)
            {
                // After this, ReservedOldRPSPasscode returns null. XPathGetter and XPathSetter
                // then throw NullReferenceException for the reservedoldrpspasscode name, while the
                // other settings stay readable.
                m_ReservedOldRPSPasscode = null;
            }
            // The base class gets the same disposing argument after this class's own release step.
            base.Dispose(disposing);
        }

        #endregion
    }
}
