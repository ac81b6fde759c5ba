/*
 * Holds a panel item's programming options as typed properties and converts them to and from text
 * by property name. Every property setter stores its value and, unless LoadingFromPIF is true,
 * raises a matching Changed flag. The flags therefore separate values written after construction
 * from values written during a PIF load. Setters for bounded numbers and texts check the value
 * first. A failed check is logged through the shared RPSLog and throws ValidationException, unless
 * IgnoreLoadException is true, in which case the value is stored anyway. XPathGetter and
 * XPathSetter pick a property by case-insensitive name and go through these same properties, so
 * they share every check and flag rule.
 */
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;
using BasePanel.PIF;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace US1APanel.Items
{
    /// <summary>
    /// LoadingFromPIF and IgnoreLoadException come from the BasePanel.BaseSubItem chain. Every
    /// setter below reads one or both of them. Their values at the moment of a write decide whether
    /// that write is flagged, and whether a failed check throws or is only logged.
    /// </summary>
    public class PanelItem : BasePanel.BaseSubItem
    {
        #region UIPortionDiffA
        #region UIPortionDiffA(WirelessKeyfobFunction, WirelessModuleType, KeypadFunction)
        /// <summary>
        /// Byte-backed choices shared by AKeyResponse, BKeyResponse and CKeyResponse. Each
        /// Description repeats its member name, and 0 to 2 are the values a byte cast gives. A new
        /// object holds Disabled for all three keys, because 0 is the default of an unassigned enum
        /// field.
        /// </summary>
        public enum KeyResponseEnum : byte
        {
            [Description("Disabled")]
            Disabled = 0,
            [Description("ManualFireAlarm")]
            ManualFireAlarm = 1,
            [Description("KeyCustomFunction")]
            KeyCustomFunction = 2,
        }
        /// <summary>
        /// Within this class, only WirelessKeyfobPanicOptions uses these choices. Disabled is 0,
        /// which is also the value a new object holds.
        /// </summary>
        public enum KeyfobPanicEnum : byte
        {
            [Description("Disabled")]
            Disabled = 0,
            [Description("EnabledAndAudible")]
            EnabledAndAudible = 1,
            [Description("EnabledAndSilent")]
            EnabledAndSilent = 2,
        }
        /// <summary>
        /// Choices for WirelessModuleType. NotAssigned is 0, and a new object keeps that value
        /// because the constructor never writes this property.
        /// </summary>
        public enum WirelessModuleTypeEnum : byte
        {
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("B810RadionWireless")]
            B810RadionWireless = 1,
            [Description("B820RadioWireless")]
            B820RadioWireless = 2,
        }
        #endregion
        #region UIPortionDiffA(UseNameBecauseOfColisionWithPapaClass)
        /// <summary>
        /// Raised by the CancelReports setter for any write made while LoadingFromPIF is false. The
        /// constructor clears it and nothing in this class clears it afterwards. Once raised, it
        /// stays raised unless a caller writes false through this public setter.
        /// </summary>
        public bool ChangedCancelReports
        {
            get;set;
        }
        /// <summary>
        /// Backing field. It starts false and only the CancelReports setter changes it.
        /// </summary>
        private bool m_CancelReports;
        [Description("Cancel Reports: ")]
        public bool CancelReports
        {
            get { return this.m_CancelReports; }
            set
            {
                // When LoadingFromPIF is true the write counts as part of a load, so the flag
                // keeps its current state. Any other write raises the flag, even when the new
                // value equals the stored one, because no comparison is made. This property has no
                // check, so the setter cannot throw.
                if (LoadingFromPIF == false)
                {
                    ChangedCancelReports = true;
                }
                this.m_CancelReports = value;
            }
        }
        /// <summary>
        /// Follows the same rule as the other Changed flags. The EnableULCanadaCompliance setter
        /// raises it for writes outside a load, and only the constructor or a caller clears it.
        /// </summary>
        public bool ChangedEnableULCanadaCompliance
        {
            get;set;
        }
        private bool m_EnableULCanadaCompliance;
        /// <summary>
        /// Plain bool with no check, so both values are accepted at any time. XPathGetter and
        /// XPathSetter reach it under the lowered name enableulcanadacompliance.
        /// </summary>
        [Description("Enable UL-Canada compliance: ")]
        public bool EnableULCanadaCompliance
        {
            get { return this.m_EnableULCanadaCompliance; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedEnableULCanadaCompliance = true;
                }
                this.m_EnableULCanadaCompliance = value;
            }
        }
        /// <summary>
        /// Tracks writes to ExpandedTestReport made while LoadingFromPIF is false.
        /// </summary>
        public bool ChangedExpandedTestReport
        {
            get;set;
        }
        private bool m_ExpandedTestReport;
        /// <summary>
        /// Unchecked bool. A write during a load stores the value but leaves
        /// ChangedExpandedTestReport as it was, so a loaded true still reads as unchanged.
        /// </summary>
        [Description("Expanded Test Report: ")]
        public bool ExpandedTestReport
        {
            get { return this.m_ExpandedTestReport; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedExpandedTestReport = true;
                }
                this.m_ExpandedTestReport = value;
            }
        }
        /// <summary>
        /// Raised by the OnSiteAuthorizationForRemoteFirmwareUpdate setter outside a load. The
        /// constructor clears it.
        /// </summary>
        public bool ChangedOnSiteAuthorizationForRemoteFirmwareUpdate
        {
            get;set;
        }
        private bool m_OnSiteAuthorizationForRemoteFirmwareUpdate;
        /// <summary>
        /// Unchecked bool. The XPath switches compare against the exact lowered text
        /// onsiteauthorizationforremotefirmwareupdate, so renaming this property also requires
        /// changing both case labels, or lookups by the new name silently miss.
        /// </summary>
        [Description("On-site authorization for remote firmware update: ")]
        public bool OnSiteAuthorizationForRemoteFirmwareUpdate
        {
            get { return this.m_OnSiteAuthorizationForRemoteFirmwareUpdate; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = true;
                }
                this.m_OnSiteAuthorizationForRemoteFirmwareUpdate = value;
            }
        }
        /// <summary>
        /// Flag for ACTagAlong only. It is raised independently of ChangedBuzzOnACBatFail, even
        /// though both values sit on one element in the XPath mapping.
        /// </summary>
        public bool ChangedACTagAlong
        {
            get;set;
        }
        private bool m_ACTagAlong;
        /// <summary>
        /// Unchecked bool. XPathGetter and XPathSetter map this property and BuzzOnACBatFail to two
        /// attributes of one element, but each property keeps its own flag.
        /// </summary>
        [Description("AC Tag Along: ")]
        public bool ACTagAlong
        {
            get { return this.m_ACTagAlong; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedACTagAlong = true;
                }
                this.m_ACTagAlong = value;
            }
        }
        /// <summary>
        /// Raised only by the BuzzOnACBatFail setter. Writing ACTagAlong does not touch it.
        /// </summary>
        public bool ChangedBuzzOnACBatFail
        {
            get;set;
        }
        private bool m_BuzzOnACBatFail;
        /// <summary>
        /// Unchecked bool, stored and flagged apart from ACTagAlong.
        /// </summary>
        [Description("Buzz on AC / Bat Fail: ")]
        public bool BuzzOnACBatFail
        {
            get { return this.m_BuzzOnACBatFail; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedBuzzOnACBatFail = true;
                }
                this.m_BuzzOnACBatFail = value;
            }
        }
        /// <summary>
        /// Raised by the DuressOption setter for writes outside a load.
        /// </summary>
        public bool ChangedDuressOption
        {
            get;set;
        }
        /// <summary>
        /// <para>XPath: PROGRAM/DURESSOPTION@DURESSOPTION</para>
        /// <para>Possible values: DuressNone, DuressPlusOne, DuressPlus2, DuressSIA_CP01</para>
        /// <para>Calculated default value:  DuressNone</para>
        /// </summary>
        public enum DuressOptionEnum : byte
        {
            [Description("DuressNone")]
            DuressNone = 0,
            [Description("DuressPlusOne")]
            DuressPlusOne = 1,
            [Description("DuressPlus2")]
            DuressPlus2 = 2,
            [Description("DuressSIA_CP01")]
            DuressSIA_CP01 = 3,
        }
        /// <summary>
        /// Starts as DuressNone, value 0, the default of the byte-backed enum.
        /// </summary>
        private PanelItem.DuressOptionEnum m_DuressOption;
        /// <summary>
        /// <para>XPath: PROGRAM/DURESSOPTION@DURESSOPTION</para>
        /// <para>Calculated default value:  DuressNone</para>
        /// <para>DuressOption property description from PIF: </para>
        /// <para>This value is used to enable fictious pin / duress function with 2 variations used in Europe and US This option require compatible US1AREL panel Value range defines: DuressNone = 0, DuressPlusOne = 1, DuressPlus2 = 2, DuressSIA_CP01 = 3</para>
        /// </summary>
        [Description("Duress Option: ")]
        public PanelItem.DuressOptionEnum DuressOption
        {
            get { return this.m_DuressOption; }
            set
            {
                // The setter stores any DuressOptionEnum value without checking that it is one of
                // the four declared members. A cast such as (DuressOptionEnum)9 is accepted and
                // flagged like any other write.
                if (LoadingFromPIF == false)
                {
                    ChangedDuressOption = true;
                }
                this.m_DuressOption = value;
            }
        }
        public bool ChangedPersonalNotificationAttempts
        {
            get;set;
        }
        private byte m_PersonalNotificationAttempts;
        /// <summary>
        /// Byte setting limited to 1 through 6 by the check below. The field starts at 0, which
        /// this setter would refuse. The check applies only to writes, so that default remains
        /// until something assigns the property.
        /// </summary>
        [Description("Personal notification attempts: ")]
        public byte PersonalNotificationAttempts
        {
            get { return this.m_PersonalNotificationAttempts; }
            set
            {
                // Validate tests the value against the range pattern, which the messages spell out
                // as 1-6: 6 passes, and 7 or 0 fails. The check runs before the flag and the
                // store. When it throws, neither the field nor ChangedPersonalNotificationAttempts
                // changes.
                if (PIFValidator.Validate(@"Rg{[1-6]}", value) == false)
                {
                    // GetCurrentMethod returns the setter accessor itself, named
                    // set_PersonalNotificationAttempts. The message can then name the property
                    // without a hard-coded string.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Only an accessor name that starts with set_ is shortened; any other name is
                    // used whole.
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        // Drops the four characters of set_, leaving PersonalNotificationAttempts.
                        methodName = methodName.Substring(4);
                    }
                    // GetType().Name gives the runtime type, so a derived class shows its own
                    // name. Writing 9 logs "Range exception. Setting
                    // PanelItem.PersonalNotificationAttempts to 9: Valid range from 1-6." This log
                    // line is written whether or not the exception follows.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-6.", this.GetType().Name, methodName, value.ToString()));
                    // When IgnoreLoadException is true, the rejected value falls through to the
                    // store below. An out-of-range byte such as 9 is then kept, and flagged if
                    // LoadingFromPIF is false.
                    if (IgnoreLoadException == false)
                    {
                        // ValidationException is the System.ComponentModel.DataAnnotations type
                        // and carries the same text as the log line. When the write comes through
                        // XPathSetter, the exception passes out to that method's caller.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-6.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                // Reached by every value that passed the check or was let through by
                // IgnoreLoadException.
                if (LoadingFromPIF == false)
                {
                    ChangedPersonalNotificationAttempts = true;
                }
                this.m_PersonalNotificationAttempts = value;
            }
        }
        /// <summary>
        /// Raised by the EnclosureTamperEnable setter outside a load.
        /// </summary>
        public bool ChangedEnclosureTamperEnable
        {
            get;set;
        }
        private bool m_EnclosureTamperEnable;
        /// <summary>
        /// Unchecked bool. Both values are stored as given, and only the flag depends on
        /// LoadingFromPIF.
        /// </summary>
        [Description("Enclosure Tamper Enable: ")]
        public bool EnclosureTamperEnable
        {
            get { return this.m_EnclosureTamperEnable; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedEnclosureTamperEnable = true;
                }
                this.m_EnclosureTamperEnable = value;
            }
        }
        /// <summary>
        /// Raised by the SIACP01Compliant setter outside a load.
        /// </summary>
        public bool ChangedSIACP01Compliant
        {
            get;set;
        }
        private bool m_SIACP01Compliant;
        /// <summary>
        /// Unchecked bool. Nothing here ties it to DuressOption or any other property, so each is
        /// set and flagged on its own.
        /// </summary>
        [Description("SIA CP-01 compliant: ")]
        public bool SIACP01Compliant
        {
            get { return this.m_SIACP01Compliant; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSIACP01Compliant = true;
                }
                this.m_SIACP01Compliant = value;
            }
        }
        public bool ChangedGroundFaultDetection
        {
            get;set;
        }
        private bool m_GroundFaultDetection;
        /// <summary>
        /// Unchecked bool. It is converted under the lowered name groundfaultdetection.
        /// </summary>
        [Description("Ground Fault Detection: ")]
        public bool GroundFaultDetection
        {
            get { return this.m_GroundFaultDetection; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedGroundFaultDetection = true;
                }
                this.m_GroundFaultDetection = value;
            }
        }
        public bool ChangedCommTroubleSoundOptions
        {
            get;set;
        }
        private bool m_CommTroubleSoundOptions;
        /// <summary>
        /// A single bool despite the plural name. It is stored without a check.
        /// </summary>
        [Description("Comm trouble sound options: ")]
        public bool CommTroubleSoundOptions
        {
            get { return this.m_CommTroubleSoundOptions; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedCommTroubleSoundOptions = true;
                }
                this.m_CommTroubleSoundOptions = value;
            }
        }
        public bool ChangedUL864FireCompliant
        {
            get;set;
        }
        private bool m_UL864FireCompliant;
        /// <summary>
        /// Unchecked bool with its own flag. It is independent of the compliance properties above.
        /// </summary>
        [Description("UL864 Fire compliant: ")]
        public bool UL864FireCompliant
        {
            get { return this.m_UL864FireCompliant; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedUL864FireCompliant = true;
                }
                this.m_UL864FireCompliant = value;
            }
        }
        public bool ChangedAreaTextField
        {
            get;set;
        }
        private bool m_AreaTextField;
        /// <summary>
        /// A bool despite its name. XPathGetter and XPathSetter convert it as a bool, like the
        /// other switches here.
        /// </summary>
        [Description("Area Text Field: ")]
        public bool AreaTextField
        {
            get { return this.m_AreaTextField; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedAreaTextField = true;
                }
                this.m_AreaTextField = value;
            }
        }
        public bool ChangedACFailRestoralOnOccurrence
        {
            get;set;
        }
        private bool m_ACFailRestoralOnOccurrence;
        /// <summary>
        /// Unchecked bool. It is not linked to BatteryFailRestoralReport, which has its own flag.
        /// </summary>
        [Description("AC Fail/Restoral On Occurrence: ")]
        public bool ACFailRestoralOnOccurrence
        {
            get { return this.m_ACFailRestoralOnOccurrence; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedACFailRestoralOnOccurrence = true;
                }
                this.m_ACFailRestoralOnOccurrence = value;
            }
        }
        public bool ChangedReservedSecondLanguageCustomText
        {
            get;set;
        }
        private bool m_ReservedSecondLanguageCustomText;
        /// <summary>
        /// Unchecked bool, separate from CallForServiceTextSecondLanguage. Writing one neither
        /// changes nor flags the other, and the text's length check does not read this value.
        /// </summary>
        [Description("Reserved - Second Language Custom Text: ")]
        public bool ReservedSecondLanguageCustomText
        {
            get { return this.m_ReservedSecondLanguageCustomText; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedReservedSecondLanguageCustomText = true;
                }
                this.m_ReservedSecondLanguageCustomText = value;
            }
        }
        public bool ChangedBatteryFailRestoralReport
        {
            get;set;
        }
        private bool m_BatteryFailRestoralReport;
        /// <summary>
        /// Unchecked bool with its own flag.
        /// </summary>
        [Description("Battery Fail/Restoral Report: ")]
        public bool BatteryFailRestoralReport
        {
            get { return this.m_BatteryFailRestoralReport; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedBatteryFailRestoralReport = true;
                }
                this.m_BatteryFailRestoralReport = value;
            }
        }
        public bool ChangedManualSilentAlarmAudibleOnCommTrouble
        {
            get;set;
        }
        private bool m_ManualSilentAlarmAudibleOnCommTrouble;
        /// <summary>
        /// Unchecked bool. It is stored and flagged without regard to CommTroubleSoundOptions.
        /// </summary>
        [Description("Manual Silent Alarm Audible on Comm Trouble: ")]
        public bool ManualSilentAlarmAudibleOnCommTrouble
        {
            get { return this.m_ManualSilentAlarmAudibleOnCommTrouble; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedManualSilentAlarmAudibleOnCommTrouble = true;
                }
                this.m_ManualSilentAlarmAudibleOnCommTrouble = value;
            }
        }
        public bool ChangedAutoCallIfLogThreshold
        {
            get;set;
        }
        private bool m_AutoCallIfLogThreshold;
        /// <summary>
        /// Unchecked bool. It is independent of LogThresholdCount and LogThresholdOutput, so
        /// enabling it does not check that a count or output has been set.
        /// </summary>
        [Description("Auto Call If Log Threshold: ")]
        public bool AutoCallIfLogThreshold
        {
            get { return this.m_AutoCallIfLogThreshold; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedAutoCallIfLogThreshold = true;
                }
                this.m_AutoCallIfLogThreshold = value;
            }
        }
        
        public bool ChangedDaylightSavingTimeDST
        {
            get;set;
        }
        private bool m_DaylightSavingTimeDST;
        /// <summary>
        /// Unchecked bool, independent of the begin and end fields further down. Setting it false
        /// neither clears nor checks those fields.
        /// </summary>
        [Description("Daylight Saving Time DST: ")]
        public bool DaylightSavingTimeDST
        {
            get { return this.m_DaylightSavingTimeDST; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeDST = true;
                }
                this.m_DaylightSavingTimeDST = value;
            }
        }
        /// <summary>
        /// Backs SixHr12HrACFailReport. The four members run from 0 to 3, and ReportNone (0) is the
        /// starting value.
        /// </summary>
        public enum SixTwelveACFailReportEnum : byte
        {
            [Description("ReportNone")]
            ReportNone = 0,
            [Description("Report6Hours")]
            Report6Hours = 1,
            [Description("Report12Hours")]
            Report12Hours = 2,
            [Description("Unused")]
            Unused = 3,
        }
        /// <summary>
        /// Raised by the SixHr12HrACFailReport setter outside a load.
        /// </summary>
        public bool ChangedSixHr12HrACFailReport
        {
            get;set;
        }
        /// <summary>
        /// <para>XPath: PROGRAM/ACFAILSIXHOUR@6HOURACFAILPERIOD</para>
        /// <para>Possible values: ReportNone, Report6Hours, Report12Hours, Unused</para>
        /// <para>Calculated default value:  ReportNone</para>
        /// </summary>
        private PanelItem.SixTwelveACFailReportEnum m_SixHr12HrACFailReport;
        /// <summary>
        /// <para>XPath: PROGRAM/ACFAILSIXHOUR@6HOURACFAILPERIOD</para>
        /// <para>Calculated default value:  ReportNone</para>
        /// <para>SixHr12HrACFailReport property description from PIF: </para>
        /// <para>Default 6 or 12 hours</para>
        /// </summary>
        [Description("6 hr/12 hr AC Fail Report: ")]
        public PanelItem.SixTwelveACFailReportEnum SixHr12HrACFailReport
        {
            get { return this.m_SixHr12HrACFailReport; }
            set
            {
                // Stores any SixTwelveACFailReportEnum value, including Unused, without a check.
                // Only the flag depends on LoadingFromPIF.
                if (LoadingFromPIF == false)
                {
                    ChangedSixHr12HrACFailReport = true;
                }
                this.m_SixHr12HrACFailReport = value;
            }
        }
        public bool ChangedACFailTime
        {
            get;set;
        }
        private int m_ACFailTime;
        /// <summary>
        /// An int limited to 0 through 5400 by the check below. Because it is an int it can hold
        /// negatives, and -1 fails just as 5401 does. Both 0 and 5400 pass.
        /// </summary>
        [Description("AC Fail Time: ")]
        public int ACFailTime
        {
            get { return this.m_ACFailTime; }
            set
            {
                // Same check-log-throw sequence as PersonalNotificationAttempts, with a message
                // giving 0-5400. Writing 6000 logs "Range exception. Setting PanelItem.ACFailTime
                // to 6000: Valid range from 0-5400."
                if (PIFValidator.Validate(@"Rg{[0-5400]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-5400.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-5400.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedACFailTime = true;
                }
                this.m_ACFailTime = value;
            }
        }
        public bool ChangedACFailDisplay
        {
            get;set;
        }
        private byte m_ACFailDisplay;
        /// <summary>
        /// A byte stored without a range check, so any value from 0 to 255 is accepted. It lives on
        /// the same element as ACFailTime in the XPath mapping but has its own flag.
        /// </summary>
        [Description("AC Fail Display: ")]
        public byte ACFailDisplay
        {
            get { return this.m_ACFailDisplay; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedACFailDisplay = true;
                }
                this.m_ACFailDisplay = value;
            }
        }
        public bool ChangedLogThresholdCount
        {
            get;set;
        }
        private int m_LogThresholdCount;
        /// <summary>
        /// An int limited to 0 through 2047. 2047 passes, while 2048 and any negative value fail.
        /// </summary>
        [Description("Log Threshold Count: ")]
        public int LogThresholdCount
        {
            get { return this.m_LogThresholdCount; }
            set
            {
                // On failure the message names LogThresholdCount, because the set_ prefix is
                // stripped from the accessor name before formatting.
                if (PIFValidator.Validate(@"Rg{[0-2047]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2047.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2047.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedLogThresholdCount = true;
                }
                this.m_LogThresholdCount = value;
            }
        }
        public bool ChangedReservedOldRPSPasscode
        {
            get;set;
        }
        private byte[] m_ReservedOldRPSPasscode;
        /// <summary>
        /// Holds an array reference. The getter returns the stored array itself, so element writes
        /// by a caller or by XPathSetter change the stored bytes without running this setter or
        /// raising ChangedReservedOldRPSPasscode. Only assigning a whole array raises the flag. The
        /// constructor supplies a five-byte array.
        /// </summary>
        [Description("Reserved Old RPS passcode: ")]
        public byte[] ReservedOldRPSPasscode
        {
            /// XPath: PROGRAM/RPSPASSWORDS/OLDRPSPASSWORD
            get { return this.m_ReservedOldRPSPasscode; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedReservedOldRPSPasscode = true;
                }
                // No null or length check is made. A null or differently sized array is stored as
                // given, and XPathGetter and XPathSetter then index whatever array is held here.
                this.m_ReservedOldRPSPasscode = value;
            }
        }
        public bool ChangedSDIConnector1Protocol
        {
            get;set;
        }
        private byte m_SDIConnector1Protocol;
        /// <summary>
        /// A byte limited to 0 through 2. 3 fails, and a byte cannot go below 0, so 0 to 2 are the
        /// only accepted values.
        /// </summary>
        [Description("SDI Connector 1 Protocol: ")]
        public byte SDIConnector1Protocol
        {
            get { return this.m_SDIConnector1Protocol; }
            set
            {
                // Same check as the two reserved connector properties below, which share the 0-2
                // range.
                if (PIFValidator.Validate(@"Rg{[0-2]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedSDIConnector1Protocol = true;
                }
                this.m_SDIConnector1Protocol = value;
            }
        }
        public bool ChangedReservedForSDIConnector2Protocol
        {
            get;set;
        }
        private byte m_ReservedForSDIConnector2Protocol;
        /// <summary>
        /// Shares the 0 through 2 range with SDIConnector1Protocol but has its own flag, so editing
        /// one connector value leaves the others unflagged.
        /// </summary>
        [Description("Reserved for SDI Connector 2 Protocol: ")]
        public byte ReservedForSDIConnector2Protocol
        {
            get { return this.m_ReservedForSDIConnector2Protocol; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-2]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedReservedForSDIConnector2Protocol = true;
                }
                this.m_ReservedForSDIConnector2Protocol = value;
            }
        }
        public bool ChangedReservedForSDIConnector3Protocol
        {
            get;set;
        }
        private byte m_ReservedForSDIConnector3Protocol;
        /// <summary>
        /// Same 0 through 2 range and separate flag as the other two connector properties. In the
        /// XPath switches it is the third attribute of that element.
        /// </summary>
        [Description("Reserved for SDI Connector 3 Protocol: ")]
        public byte ReservedForSDIConnector3Protocol
        {
            get { return this.m_ReservedForSDIConnector3Protocol; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-2]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-2.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedReservedForSDIConnector3Protocol = true;
                }
                this.m_ReservedForSDIConnector3Protocol = value;
            }
        }
        public bool ChangedWirelessModuleType
        {
            get;set;
        }
        private WirelessModuleTypeEnum m_WirelessModuleType;
        /// <summary>
        /// Enum property with no check. Any WirelessModuleTypeEnum value, declared or cast from a
        /// byte, is stored.
        /// </summary>
        [Description("Wireless Module Type: ")]
        public WirelessModuleTypeEnum WirelessModuleType
        {
            get { return this.m_WirelessModuleType; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessModuleType = true;
                }
                this.m_WirelessModuleType = value;
            }
        }
        public bool ChangedWirelessKeyfobFunctionACustomFunctionNumber
        {
            get;set;
        }
        private byte m_WirelessKeyfobFunctionACustomFunctionNumber;
        /// <summary>
        /// A byte limited to 0 through 32: 32 passes and 33 fails. The same range check repeats in
        /// the B, Arm and Disarm keyfob properties and in the three key custom function properties.
        /// </summary>
        [Description("Wireless Keyfob Function A Custom Function Number: ")]
        public byte WirelessKeyfobFunctionACustomFunctionNumber
        {
            get { return this.m_WirelessKeyfobFunctionACustomFunctionNumber; }
            set
            {
                // Writing 40 logs "Range exception. Setting
                // PanelItem.WirelessKeyfobFunctionACustomFunctionNumber to 40: Valid range from
                // 0-32." The setter then throws, unless IgnoreLoadException is true.
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessKeyfobFunctionACustomFunctionNumber = true;
                }
                this.m_WirelessKeyfobFunctionACustomFunctionNumber = value;
            }
        }
        public bool ChangedWirelessKeyfobFunctionBCustomFunctionNumber
        {
            get;set;
        }
        private byte m_WirelessKeyfobFunctionBCustomFunctionNumber;
        /// <summary>
        /// Same 0 to 32 range as function A, checked and flagged separately.
        /// </summary>
        [Description("Wireless Keyfob Function B Custom Function Number: ")]
        public byte WirelessKeyfobFunctionBCustomFunctionNumber
        {
            get { return this.m_WirelessKeyfobFunctionBCustomFunctionNumber; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessKeyfobFunctionBCustomFunctionNumber = true;
                }
                this.m_WirelessKeyfobFunctionBCustomFunctionNumber = value;
            }
        }
        public bool ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved
        {
            get;set;
        }
        private byte m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved;
        /// <summary>
        /// Despite the Reserved suffix, this property is range-checked, flagged and converted
        /// exactly like functions A and B.
        /// </summary>
        [Description("Wireless Keyfob Function Arm Custom Function Number reserved: ")]
        public byte WirelessKeyfobFunctionArmCustomFunctionNumberReserved
        {
            get { return this.m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = true;
                }
                this.m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved = value;
            }
        }
        public bool ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved
        {
            get;set;
        }
        private byte m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved;
        /// <summary>
        /// Same 0 to 32 check as the Arm property. Each keyfob function number has its own flag.
        /// </summary>
        [Description("Wireless Keyfob Function Disarm Custom Function Number reserved: ")]
        public byte WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved
        {
            get { return this.m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = true;
                }
                this.m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = value;
            }
        }
        public bool ChangedWirelessKeyfobPanicOptions
        {
            get;set;
        }
        private KeyfobPanicEnum m_WirelessKeyfobPanicOptions;
        /// <summary>
        /// Enum property with no check. XPathSetter writes it under the lowered name
        /// wirelesskeyfobpanicoptions.
        /// </summary>
        [Description("Wireless Keyfob Panic Options: ")]
        public KeyfobPanicEnum WirelessKeyfobPanicOptions
        {
            get { return this.m_WirelessKeyfobPanicOptions; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedWirelessKeyfobPanicOptions = true;
                }
                this.m_WirelessKeyfobPanicOptions = value;
            }
        }
        public bool ChangedAKeyResponse
        {
            get;set;
        }
        private KeyResponseEnum m_AKeyResponse;
        /// <summary>
        /// Key A's response is stored independently of AKeyCustomFunction. Nothing here requires
        /// KeyCustomFunction to be chosen before a custom function number is set, or the other way
        /// round.
        /// </summary>
        [Description("A Key Response: ")]
        public KeyResponseEnum AKeyResponse
        {
            get { return this.m_AKeyResponse; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedAKeyResponse = true;
                }
                this.m_AKeyResponse = value;
            }
        }
        public bool ChangedAKeyCustomFunction
        {
            get;set;
        }
        private byte m_AKeyCustomFunction;
        /// <summary>
        /// A byte limited to 0 through 32, the same range as the keyfob function numbers. 33 fails.
        /// </summary>
        [Description("A Key Custom Function: ")]
        public byte AKeyCustomFunction
        {
            get { return this.m_AKeyCustomFunction; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedAKeyCustomFunction = true;
                }
                this.m_AKeyCustomFunction = value;
            }
        }
        public bool ChangedBKeyResponse
        {
            get;set;
        }
        private KeyResponseEnum m_BKeyResponse;
        /// <summary>
        /// Enum property with no check, flagged apart from BKeyCustomFunction.
        /// </summary>
        [Description("B Key Response: ")]
        public KeyResponseEnum BKeyResponse
        {
            get { return this.m_BKeyResponse; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedBKeyResponse = true;
                }
                this.m_BKeyResponse = value;
            }
        }
        public bool ChangedBKeyCustomFunction
        {
            get;set;
        }
        private byte m_BKeyCustomFunction;
        /// <summary>
        /// A byte limited to 0 through 32, checked like AKeyCustomFunction.
        /// </summary>
        [Description("B Key Custom Function: ")]
        public byte BKeyCustomFunction
        {
            get { return this.m_BKeyCustomFunction; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedBKeyCustomFunction = true;
                }
                this.m_BKeyCustomFunction = value;
            }
        }
        public bool ChangedCKeyResponse
        {
            get;set;
        }
        private KeyResponseEnum m_CKeyResponse;
        /// <summary>
        /// Enum property with no check, flagged apart from CKeyCustomFunction.
        /// </summary>
        [Description("C Key Response: ")]
        public KeyResponseEnum CKeyResponse
        {
            get { return this.m_CKeyResponse; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedCKeyResponse = true;
                }
                this.m_CKeyResponse = value;
            }
        }
        public bool ChangedCKeyCustomFunction
        {
            get;set;
        }
        private byte m_CKeyCustomFunction;
        /// <summary>
        /// A byte limited to 0 through 32. Writing 50 logs and throws unless IgnoreLoadException is
        /// true.
        /// </summary>
        [Description("C Key Custom Function: ")]
        public byte CKeyCustomFunction
        {
            get { return this.m_CKeyCustomFunction; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-32]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedCKeyCustomFunction = true;
                }
                this.m_CKeyCustomFunction = value;
            }
        }
        public bool ChangedReservedForSecondLanguage
        {
            get;set;
        }
        private byte m_ReservedForSecondLanguage;
        /// <summary>
        /// A byte with no range check, so any value from 0 to 255 is stored.
        /// </summary>
        [Description("Reserved for Second Language: ")]
        public byte ReservedForSecondLanguage
        {
            get { return this.m_ReservedForSecondLanguage; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedReservedForSecondLanguage = true;
                }
                this.m_ReservedForSecondLanguage = value;
            }
        }
        public bool ChangedRpsPasscode
        {
            get;set;
        }
        private byte[] m_RpsPasscode;
        /// <summary>
        /// Array property built like ReservedOldRPSPasscode, starting with 24 bytes. Element writes
        /// through the returned array bypass this setter and its flag.
        /// </summary>
        [Description("Rps Passcode: ")]
        public byte[] RpsPasscode
        {
            /// XPath: PROGRAM/RPSPASSWORDS/RPSPASSWORD
            get { return m_RpsPasscode; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedRpsPasscode = true;
                }
                this.m_RpsPasscode = value;
            }
        }
        public bool ChangedAutomationPasscode
        {
            get;set;
        }
        private byte[] m_AutomationPasscode;
        /// <summary>
        /// Another 24-byte array with the same rules. Only replacing the whole array raises
        /// ChangedAutomationPasscode.
        /// </summary>
        [Description("Automation Passcode: ")]
        public byte[] AutomationPasscode
        {
            /// XPath: PROGRAM/RPSPASSWORDS/AUTOMATIONPASSWORD
            get { return m_AutomationPasscode; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedAutomationPasscode = true;
                }
                this.m_AutomationPasscode = value;
            }
        }
        public bool ChangedApplicationAkaRSCAppPasscode
        {
            get;set;
        }
        private byte[] m_ApplicationAkaRSCAppPasscode;
        /// <summary>
        /// A 24-byte array handled like the other passcode properties. Element writes from
        /// XPathSetter do not raise ChangedApplicationAkaRSCAppPasscode.
        /// </summary>
        [Description("Application aka RSC app Passcode: ")]
        public byte[] ApplicationAkaRSCAppPasscode
        {
            /// XPath: PROGRAM/RPSPASSWORDS/APPLICATIONPASSWORD
            get { return m_ApplicationAkaRSCAppPasscode; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedApplicationAkaRSCAppPasscode = true;
                }
                this.m_ApplicationAkaRSCAppPasscode = value;
            }
        }
        public bool ChangedCallForServiceTextFirstLanguage
        {
            get;set;
        }
        private string m_CallForServiceTextFirstLanguage;
        /// <summary>
        /// Text limited to 32 characters. Null, empty and whitespace-only text skip the check
        /// entirely, so forty spaces are accepted while 33 visible characters are rejected. Exactly
        /// 32 characters pass. Length counts UTF-16 code units, so a character outside the Basic
        /// Multilingual Plane uses two of the 32.
        /// </summary>
        [Description("Call for Service Text First Language: ")]
        public string CallForServiceTextFirstLanguage
        {
            /// XPath: PROGRAM/CALLFORSERVICE@STRING
            get { return this.m_CallForServiceTextFirstLanguage; }
            set
            {
                // The checks read this copy. The store below uses value, which holds the same
                // reference.
                string propertyValue = value;
                if (!string.IsNullOrWhiteSpace(propertyValue))
                {
                    if (propertyValue.Length > 32)
                    {
                        string methodName = MethodBase.GetCurrentMethod().Name;
                        if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                        {
                            methodName = methodName.Substring(4);
                        }
                        // The message names the property but not the rejected text or its length.
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        // When IgnoreLoadException is true, an over-long string is stored in full,
                        // because nothing trims it to 32.
                        if (IgnoreLoadException == false)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (LoadingFromPIF == false)
                {
                    ChangedCallForServiceTextFirstLanguage = true;
                }
                this.m_CallForServiceTextFirstLanguage = value;
            }
        }
        public bool ChangedCallForServiceTextSecondLanguage
        {
            get;set;
        }
        private string m_CallForServiceTextSecondLanguage;
        /// <summary>
        /// Same 32-character rule as the first-language text, checked and flagged on its own.
        /// ReservedSecondLanguageCustomText is not consulted.
        /// </summary>
        [Description("Call for Service Text Second Language: ")]
        public string CallForServiceTextSecondLanguage
        {
            /// XPath: PROGRAM/CALLFORSERVICE@STRING2
            get { return this.m_CallForServiceTextSecondLanguage; }
            set
            {
                string propertyValue = value;
                if (!string.IsNullOrWhiteSpace(propertyValue))
                {
                    if (propertyValue.Length > 32)
                    {
                        string methodName = MethodBase.GetCurrentMethod().Name;
                        if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        if (IgnoreLoadException == false)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (LoadingFromPIF == false)
                {
                    ChangedCallForServiceTextSecondLanguage = true;
                }
                this.m_CallForServiceTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// <para>XPath: PROGRAM/TIMESYNCHRONIZATIONROUTEGROUP@GROUP</para>
        /// <para>Possible values: None, RouteGroup1, RouteGroup2, RouteGroup3, RouteGroup4</para>
        /// <para>Calculated default value:  None</para>
        /// </summary>
        public enum TimeSyncRouteGroupEnum : byte
        {
            [Description("None")]
            None = 0,
            [Description("RouteGroup1")]
            RouteGroup1 = 1,
            [Description("RouteGroup2")]
            RouteGroup2 = 2,
            [Description("RouteGroup3")]
            RouteGroup3 = 3,
            [Description("RouteGroup4")]
            RouteGroup4 = 4,
        }
        /// <summary>
        /// Raised by the TimeSynchronizationRouteGroup setter outside a load.
        /// </summary>
        public bool ChangedTimeSynchronizationRouteGroup
        {
            get;set;
        }
        private TimeSyncRouteGroupEnum m_TimeSynchronizationRouteGroup;
        /// <summary>
        /// <para>XPath: PROGRAM/TIMESYNCHRONIZATIONROUTEGROUP@GROUP</para>
        /// <para>Calculated default value:  None</para>
        /// <para>TimeSynchronizationRouteGroup property description from PIF: </para>
        /// <para>This value is user selectable in Hardware options menu Value range defines: Unused1 = 0, RouteGroup1 = 1, RouteGroup2 = 2, RouteGroup3 = 3, RouteGroup4 = 4</para>
        /// </summary>
        [Description("Time Synchronization Route Group: ")]
        public TimeSyncRouteGroupEnum TimeSynchronizationRouteGroup
        {
            get { return this.m_TimeSynchronizationRouteGroup; }
            set
            {
                // Stores any TimeSyncRouteGroupEnum value unchecked. The member named None (0) is
                // the starting value.
                if (LoadingFromPIF == false)
                {
                    ChangedTimeSynchronizationRouteGroup = true;
                }
                this.m_TimeSynchronizationRouteGroup = value;
            }
        }
        public bool ChangedTimeZoneOffsetFromUTCInMinutes
        {
            get;set;
        }
        private int m_TimeZoneOffsetFromUTCInMinutes;
        /// <summary>
        /// Signed minutes with no range check. An offset such as -300 or 330 is stored as given,
        /// and so is any other int.
        /// </summary>
        [Description("Time Zone Offset from UTC in minutes: ")]
        public int TimeZoneOffsetFromUTCInMinutes
        {
            /// XPath: PROGRAM/TIMEZONES/TIMEZONE
            get { return this.m_TimeZoneOffsetFromUTCInMinutes; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedTimeZoneOffsetFromUTCInMinutes = true;
                }
                this.m_TimeZoneOffsetFromUTCInMinutes = value;
            }
        }
        public bool ChangedDaylightSavingTimeBeginWeek
        {
            get;set;
        }
        private byte m_DaylightSavingTimeBeginWeek;
        /// <summary>
        /// A byte limited to 1 through 5. Both 0 (the starting value) and 6 fail.
        /// </summary>
        [Description("Daylight Saving Time Begin Week: ")]
        public byte DaylightSavingTimeBeginWeek
        {
            get { return this.m_DaylightSavingTimeBeginWeek; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[1-5]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-5.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-5.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeBeginWeek = true;
                }
                this.m_DaylightSavingTimeBeginWeek = value;
            }
        }
        public bool ChangedDaylightSavingTimeBeginMonth
        {
            get;set;
        }
        private byte m_DaylightSavingTimeBeginMonth;
        /// <summary>
        /// Month limited to 1 through 12. Both 13 and 0 fail.
        /// </summary>
        [Description("Daylight Saving Time Begin Month: ")]
        public byte DaylightSavingTimeBeginMonth
        {
            get { return this.m_DaylightSavingTimeBeginMonth; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[1-12]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-12.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-12.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeBeginMonth = true;
                }
                this.m_DaylightSavingTimeBeginMonth = value;
            }
        }
        public bool ChangedDaylightSavingTimeBeginDayOfWeek
        {
            get;set;
        }
        private byte m_DaylightSavingTimeBeginDayOfWeek;
        /// <summary>
        /// Day of week limited to 0 through 6, so 0 is valid here, unlike for the week and month
        /// fields. 7 fails.
        /// </summary>
        [Description("Daylight Saving Time Begin Day Of Week: ")]
        public byte DaylightSavingTimeBeginDayOfWeek
        {
            get { return this.m_DaylightSavingTimeBeginDayOfWeek; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-6]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-6.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-6.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeBeginDayOfWeek = true;
                }
                this.m_DaylightSavingTimeBeginDayOfWeek = value;
            }
        }
        public bool ChangedDaylightSavingTimeBeginHour
        {
            get;set;
        }
        private byte m_DaylightSavingTimeBeginHour;
        /// <summary>
        /// Hour limited to 0 through 23. 24 fails.
        /// </summary>
        [Description("Daylight Saving Time Begin Hour: ")]
        public byte DaylightSavingTimeBeginHour
        {
            get { return this.m_DaylightSavingTimeBeginHour; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-23]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-23.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-23.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeBeginHour = true;
                }
                this.m_DaylightSavingTimeBeginHour = value;
            }
        }
        public bool ChangedDaylightSavingTimeBeginMinute
        {
            get;set;
        }
        private byte m_DaylightSavingTimeBeginMinute;
        /// <summary>
        /// Minute limited to 0 through 59. 60 fails.
        /// </summary>
        [Description("Daylight Saving Time Begin Minute: ")]
        public byte DaylightSavingTimeBeginMinute
        {
            get { return this.m_DaylightSavingTimeBeginMinute; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-59]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-59.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-59.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeBeginMinute = true;
                }
                this.m_DaylightSavingTimeBeginMinute = value;
            }
        }
        public bool ChangedDaylightSavingTimeEndWeek
        {
            get;set;
        }
        private byte m_DaylightSavingTimeEndWeek;
        /// <summary>
        /// End week uses the same 1 to 5 range as the begin week. The begin and end fields are
        /// never compared with each other.
        /// </summary>
        [Description("Daylight Saving Time End Week: ")]
        public byte DaylightSavingTimeEndWeek
        {
            get { return this.m_DaylightSavingTimeEndWeek; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[1-5]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-5.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-5.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeEndWeek = true;
                }
                this.m_DaylightSavingTimeEndWeek = value;
            }
        }
        public bool ChangedDaylightSavingTimeEndMonth
        {
            get;set;
        }
        private byte m_DaylightSavingTimeEndMonth;
        /// <summary>
        /// End month limited to 1 through 12, checked alone. An end month before the begin month is
        /// accepted.
        /// </summary>
        [Description("Daylight Saving Time End Month: ")]
        public byte DaylightSavingTimeEndMonth
        {
            get { return this.m_DaylightSavingTimeEndMonth; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[1-12]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-12.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 1-12.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeEndMonth = true;
                }
                this.m_DaylightSavingTimeEndMonth = value;
            }
        }
        public bool ChangedDaylightSavingTimeEndDayOfWeek
        {
            get;set;
        }
        private byte m_DaylightSavingTimeEndDayOfWeek;
        /// <summary>
        /// End day of week limited to 0 through 6.
        /// </summary>
        [Description("Daylight Saving Time End Day Of Week: ")]
        public byte DaylightSavingTimeEndDayOfWeek
        {
            get { return this.m_DaylightSavingTimeEndDayOfWeek; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-6]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-6.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-6.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeEndDayOfWeek = true;
                }
                this.m_DaylightSavingTimeEndDayOfWeek = value;
            }
        }
        public bool ChangedDaylightSavingTimeEndHour
        {
            get;set;
        }
        private byte m_DaylightSavingTimeEndHour;
        /// <summary>
        /// End hour limited to 0 through 23.
        /// </summary>
        [Description("Daylight Saving Time End Hour: ")]
        public byte DaylightSavingTimeEndHour
        {
            get { return this.m_DaylightSavingTimeEndHour; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-23]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-23.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-23.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeEndHour = true;
                }
                this.m_DaylightSavingTimeEndHour = value;
            }
        }
        public bool ChangedDaylightSavingTimeEndMinute
        {
            get;set;
        }
        private byte m_DaylightSavingTimeEndMinute;
        /// <summary>
        /// End minute limited to 0 through 59, the last of the ranged daylight saving fields.
        /// </summary>
        [Description("Daylight Saving Time End Minute: ")]
        public byte DaylightSavingTimeEndMinute
        {
            get { return this.m_DaylightSavingTimeEndMinute; }
            set
            {
                if (PIFValidator.Validate(@"Rg{[0-59]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-59.", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range from 0-59.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedDaylightSavingTimeEndMinute = true;
                }
                this.m_DaylightSavingTimeEndMinute = value;
            }
        }
        public bool ChangedACFailureOutput
        {
            get;set;
        }
        private int m_ACFailureOutput;
        /// <summary>
        /// An int with no check. Each output property from here down is stored and flagged the same
        /// way, so any int, negative included, is accepted.
        /// </summary>
        [Description("AC Failure Output: ")]
        public int ACFailureOutput
        {
            get { return this.m_ACFailureOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedACFailureOutput = true;
                }
                this.m_ACFailureOutput = value;
            }
        }
        public bool ChangedBatteryTroubleOutput
        {
            get;set;
        }
        private int m_BatteryTroubleOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Battery Trouble Output: ")]
        public int BatteryTroubleOutput
        {
            get { return this.m_BatteryTroubleOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedBatteryTroubleOutput = true;
                }
                this.m_BatteryTroubleOutput = value;
            }
        }
        public bool ChangedLogThresholdOutput
        {
            get;set;
        }
        private int m_LogThresholdOutput;
        /// <summary>
        /// Unchecked int. It is not tied to AutoCallIfLogThreshold or LogThresholdCount.
        /// </summary>
        [Description("Log Threshold Output: ")]
        public int LogThresholdOutput
        {
            get { return this.m_LogThresholdOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedLogThresholdOutput = true;
                }
                this.m_LogThresholdOutput = value;
            }
        }
        public bool ChangedSummaryFireOutput
        {
            get;set;
        }
        private int m_SummaryFireOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Fire Output: ")]
        public int SummaryFireOutput
        {
            get { return this.m_SummaryFireOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryFireOutput = true;
                }
                this.m_SummaryFireOutput = value;
            }
        }
        public bool ChangedSummaryAlarmOutput
        {
            get;set;
        }
        private int m_SummaryAlarmOutput;
        /// <summary>
        /// Unchecked int. Nothing here stops the same value from being written to several output
        /// properties.
        /// </summary>
        [Description("Summary Alarm Output: ")]
        public int SummaryAlarmOutput
        {
            get { return this.m_SummaryAlarmOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryAlarmOutput = true;
                }
                this.m_SummaryAlarmOutput = value;
            }
        }
        public bool ChangedSummaryFireTroubleOutput
        {
            get;set;
        }
        private int m_SummaryFireTroubleOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Fire Trouble Output: ")]
        public int SummaryFireTroubleOutput
        {
            get { return this.m_SummaryFireTroubleOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryFireTroubleOutput = true;
                }
                this.m_SummaryFireTroubleOutput = value;
            }
        }
        public bool ChangedSummaryFireSupervisoryOutput
        {
            get;set;
        }
        private int m_SummaryFireSupervisoryOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Fire Supervisory Output: ")]
        public int SummaryFireSupervisoryOutput
        {
            get { return this.m_SummaryFireSupervisoryOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryFireSupervisoryOutput = true;
                }
                this.m_SummaryFireSupervisoryOutput = value;
            }
        }
        public bool ChangedSummaryTroubleOutput
        {
            get;set;
        }
        private int m_SummaryTroubleOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Trouble Output: ")]
        public int SummaryTroubleOutput
        {
            get { return this.m_SummaryTroubleOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryTroubleOutput = true;
                }
                this.m_SummaryTroubleOutput = value;
            }
        }
        public bool ChangedSummaryBurgSupervisoryOutput
        {
            get;set;
        }
        private int m_SummaryBurgSupervisoryOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Burg Supervisory Output: ")]
        public int SummaryBurgSupervisoryOutput
        {
            get { return this.m_SummaryBurgSupervisoryOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryBurgSupervisoryOutput = true;
                }
                this.m_SummaryBurgSupervisoryOutput = value;
            }
        }
        public bool ChangedSummaryGasOutput
        {
            get;set;
        }
        private int m_SummaryGasOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Gas Output: ")]
        public int SummaryGasOutput
        {
            get { return this.m_SummaryGasOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryGasOutput = true;
                }
                this.m_SummaryGasOutput = value;
            }
        }
        public bool ChangedSummaryGasSupervisoryOutput
        {
            get;set;
        }
        private int m_SummaryGasSupervisoryOutput;
        /// <summary>
        /// Unchecked int with its own flag.
        /// </summary>
        [Description("Summary Gas Supervisory Output: ")]
        public int SummaryGasSupervisoryOutput
        {
            get { return this.m_SummaryGasSupervisoryOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryGasSupervisoryOutput = true;
                }
                this.m_SummaryGasSupervisoryOutput = value;
            }
        }
        public bool ChangedSummaryGasTroubleOutput
        {
            get;set;
        }
        private int m_SummaryGasTroubleOutput;
        /// <summary>
        /// Unchecked int. It is the last of the output properties.
        /// </summary>
        [Description("Summary Gas Trouble Output: ")]
        public int SummaryGasTroubleOutput
        {
            get { return this.m_SummaryGasTroubleOutput; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSummaryGasTroubleOutput = true;
                }
                this.m_SummaryGasTroubleOutput = value;
            }
        }
        /// <summary>
        /// Ten byte-backed formats numbered 0 to 9. Wiegand26Bit is 0, so it is the starting value
        /// of SystemWideCredentialType.
        /// </summary>
        public enum CredentialTypeFormatEnum : byte
        {
            [Description("Wiegand26Bit")]
            Wiegand26Bit = 0,
            [Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1 = 1,
            [Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2 = 2,
            [Description("Wiegand37Bit")]
            Wiegand37Bit = 3,
            [Description("Wiegand75Bit")]
            Wiegand75Bit = 4,
            [Description("Wiegand104Bit")]
            Wiegand104Bit = 5,
            [Description("Wiegand128Bit")]
            Wiegand128Bit = 6,
            [Description("Wiegand200Bit")]
            Wiegand200Bit = 7,
            [Description("SetByUser_Reserved")]
            SetByUser_Reserved = 8,
            [Description("Former37Bit")]
            Former37Bit = 9,
        }
        public bool ChangedSystemWideCredentialType
        {
            get;set;
        }
        private CredentialTypeFormatEnum m_SystemWideCredentialType;
        /// <summary>
        /// Enum property with no check, converted under the lowered name systemwidecredentialtype.
        /// </summary>
        [Description("System Wide Credential Type: ")]
        public CredentialTypeFormatEnum SystemWideCredentialType
        {
            get { return this.m_SystemWideCredentialType; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedSystemWideCredentialType = true;
                }
                this.m_SystemWideCredentialType = value;
            }
        }
        public bool ChangedFireDrillDuration
        {
            get;set;
        }
        private int m_FireDrillDuration;
        /// <summary>
        /// An int limited to 5 through 30: 4 and 31 fail. The field starts at 0, outside that
        /// range, until something assigns it.
        /// </summary>
        [Description("Fire Drill Duration: ")]
        public int FireDrillDuration
        {
            get { return this.m_FireDrillDuration; }
            set
            {
                
                // Same check sequence as the other ranged setters, but with different message
                // wording. Writing 40 logs "Range exception. Setting PanelItem.FireDrillDuration
                // to 40: Valid range for fire drill duration is 5 - 30."
                if(PIFValidator.Validate(@"Rg{[5-30]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range for fire drill duration is 5 - 30", this.GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}"
                                    + ": Valid range for fire drill duration is 5 - 30", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                
                if (LoadingFromPIF == false)
                {
                    ChangedFireDrillDuration = true;
                }
                this.m_FireDrillDuration = value;
            }
        }


        #endregion
        #region UIPortionDiffA(DateFormat)
        /// <summary>
        /// Three orders numbered 0 to 2. MM_DD_YY (0) is the starting value of DateFormat.
        /// </summary>
        public enum DateFormatEnum : byte
        {
            [Description("MM_DD_YY")]
            MM_DD_YY = 0,
            [Description("DD_MM_YY")]
            DD_MM_YY = 1,
            [Description("YY_MM_DD")]
            YY_MM_DD = 2,
        }
        #endregion
        #region UIPortionDiffA(DateDelimiter)
        public bool ChangedDateFormat
        {
            get;set;
        }
        private DateFormatEnum m_DateFormat;
        /// <summary>
        /// Enum property with no check.
        /// </summary>
        [Description("Date Format: ")]
        public DateFormatEnum DateFormat
        {
            get { return this.m_DateFormat; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedDateFormat = true;
                }
                this.m_DateFormat = value;
            }
        }
        public bool ChangedDateDelimiter
        {
            get;set;
        }
        private byte m_DateDelimiter;
        /// <summary>
        /// A byte with no check, stored and flagged apart from DateFormat.
        /// </summary>
        [Description("Date Format: ")]
        public byte DateDelimiter
        {
            get { return this.m_DateDelimiter; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedDateDelimiter = true;
                }
                this.m_DateDelimiter = value;
            }
        }
        #endregion
        #region UIPortionDiffA(TimeFormat)
        /// <summary>
        /// Two choices, 0 and 1. TwelveHourWithAMPM is the starting value.
        /// </summary>
        public enum TimeFormatEnum : byte
        {
            [Description("TwelveHourWithAMPM")]
            TwelveHourWithAMPM = 0,
            [Description("TwentyFourHour")]
            TwentyFourHour = 1,
        }
        public bool ChangedTimeFormat
        {
            get;set;
        }
        private TimeFormatEnum m_TimeFormat;
        /// <summary>
        /// Enum property with no check. It is the last property in the XPath switches.
        /// </summary>
        [Description("Time Format: ")]
        public TimeFormatEnum TimeFormat
        {
            get { return this.m_TimeFormat; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedTimeFormat = true;
                }
                this.m_TimeFormat = value;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Shared log taken from RPSLog.LogSingleton. Field initializers run before the constructor
        /// body, so the log is ready when the constructor's array assignments go through setters.
        /// Every instance writes to that same log.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Clears every Changed flag, then gives each passcode property its array. The arrays must
        /// exist before XPathGetter or XPathSetter handle a passcode name, because those cases
        /// index into them.
        /// </summary>
        public PanelItem()
        {
            // Bool auto-properties already start false, so on a new object these writes leave the
            // flags as they were. Each flag listed here matches one property above.
            ChangedCancelReports = false;
            ChangedEnableULCanadaCompliance = false;
            ChangedExpandedTestReport = false;
            ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = false;
            ChangedACTagAlong = false;
            ChangedBuzzOnACBatFail = false;
            ChangedDuressOption = false;
            ChangedPersonalNotificationAttempts = false;
            ChangedEnclosureTamperEnable = false;
            ChangedSIACP01Compliant = false;
            ChangedGroundFaultDetection = false;
            ChangedCommTroubleSoundOptions = false;
            ChangedUL864FireCompliant = false;
            ChangedAreaTextField = false;
            ChangedACFailRestoralOnOccurrence = false;
            ChangedReservedSecondLanguageCustomText = false;
            ChangedBatteryFailRestoralReport = false;
            ChangedManualSilentAlarmAudibleOnCommTrouble = false;
            ChangedAutoCallIfLogThreshold = false;
            ChangedDaylightSavingTimeDST = false;
            ChangedSixHr12HrACFailReport = false;
            ChangedACFailTime = false;
            ChangedACFailDisplay = false;
            ChangedLogThresholdCount = false;
            ChangedReservedOldRPSPasscode = false;
            ChangedSDIConnector1Protocol = false;
            ChangedReservedForSDIConnector2Protocol = false;
            ChangedReservedForSDIConnector3Protocol = false;
            ChangedWirelessModuleType = false;
            ChangedWirelessKeyfobFunctionACustomFunctionNumber = false;
            ChangedWirelessKeyfobFunctionBCustomFunctionNumber = false;
            ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = false;
            ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = false;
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
            ChangedApplicationAkaRSCAppPasscode = false;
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
            ChangedACFailureOutput = false;
            ChangedBatteryTroubleOutput = false;
            ChangedLogThresholdOutput = false;
            ChangedSummaryFireOutput = false;
            ChangedSummaryAlarmOutput = false;
            ChangedSummaryFireTroubleOutput = false;
            ChangedSummaryFireSupervisoryOutput = false;
            ChangedSummaryTroubleOutput = false;
            ChangedSummaryBurgSupervisoryOutput = false;
            ChangedSummaryGasOutput = false;
            ChangedSummaryGasSupervisoryOutput = false;
            ChangedSummaryGasTroubleOutput = false;
            ChangedSystemWideCredentialType = false;
            ChangedFireDrillDuration = false;
            ChangedDateFormat = false;
            ChangedDateDelimiter = false;
            ChangedTimeFormat = false;
            // Assigned through the property setter after the flags are cleared.
            // ChangedReservedOldRPSPasscode and the three other passcode flags therefore end up
            // true whenever LoadingFromPIF is false at this point. The length fixes the valid
            // propertyIndex range at 0 to 4.
            ReservedOldRPSPasscode = new byte[5];
            // 24 bytes, so propertyIndex 0 to 23 is valid for rpspasscode. An index of 24 throws
            // IndexOutOfRangeException.
            RpsPasscode = new byte[24];
            // Also 24 bytes, so indexes 0 to 23 are valid for automationpasscode.
            AutomationPasscode = new byte[24];
            // Also 24 bytes, so indexes 0 to 23 are valid for applicationakarscapppasscode.
            ApplicationAkaRSCAppPasscode = new byte[24];
        }

        #region XMLportionDiffA(XPathAccess)
        /// <summary>
        /// Returns the text form of one property, chosen by name. It is virtual, so a derived type
        /// can replace the mapping. A name with no case returns string.Empty rather than throwing.
        /// propertyIndex is read only by the four passcode cases.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Returned unchanged when no case matches, with no log and no exception.
            string retValue = string.Empty;
            // Lowering makes the match case-insensitive: CancelReports, cancelreports and
            // CANCELREPORTS all reach the first case. A null name throws NullReferenceException
            // here.
            propertyName = (propertyName).ToLower();
            switch (propertyName)
            {
                 // propertyIndex is ignored here and in every other case except the four passcode
                 // arrays.
                 case ("cancelreports"):
                    { 
                        /// XPath: PROGRAM/QUIRC@CANCELREPORTS
                        retValue = PIFStringConverter.ToString(CancelReports);
                        break;
                    }
                case ("enableulcanadacompliance"):
                    {
						/// XPath: PROGRAM/EnableULCanadaCompliance
                        retValue = PIFStringConverter.ToString(EnableULCanadaCompliance);
                        break;
                    }
                case ("expandedtestreport"):
                    {
						/// XPath: PROGRAM/EXPANDEDTESTREPORT@EXPANDED
                        retValue = PIFStringConverter.ToString(ExpandedTestReport);
                        break;
                    }
                case ("onsiteauthorizationforremotefirmwareupdate"):
                    {
						/// XPath: PROGRAM/ONSITEAUTH@ONSITEAUTH
                        retValue = PIFStringConverter.ToString(OnSiteAuthorizationForRemoteFirmwareUpdate);
                        break;
                    }
                case ("actagalong"):
                    {
						/// XPath: PROGRAM/ACTAGALONG@TRUE
                        retValue = PIFStringConverter.ToString(ACTagAlong);
                        break;
                    }
                case ("buzzonacbatfail"):
                    {
						/// XPath: PROGRAM/ACTAGALONG@BUZZ
                        retValue = PIFStringConverter.ToString(BuzzOnACBatFail);
                        break;
                    }
                // The enum value itself is handed to PIFStringConverter.ToString, which decides
                // its text form.
                case ("duressoption"):
                    {
						/// XPath: PROGRAM/DURESSOPTION@DURESSOPTION
                        retValue = PIFStringConverter.ToString(DuressOption);
                        break;
                    }
                // Reads the stored value as it is. The getter never re-runs the 1 to 6 check, so a
                // value kept under IgnoreLoadException comes back out.
                case ("personalnotificationattempts"):
                    {
						/// XPath: PROGRAM/PERSONALNOTIFICATION@ATTEMPTCOUNT
                        retValue = PIFStringConverter.ToString(PersonalNotificationAttempts);
                        break;
                    }
                case ("enclosuretamperenable"):
                    {
						/// XPath: PROGRAM/ENCLOSURETAMPER@ENABLE
                        retValue = PIFStringConverter.ToString(EnclosureTamperEnable);
                        break;
                    }
                case ("siacp01compliant"):
                    {
						/// XPath: PROGRAM/SIACP01COMPLIANT@TRUE
                        retValue = PIFStringConverter.ToString(SIACP01Compliant);
                        break;
                    }
                case ("groundfaultdetection"):
                    {
						/// XPath: PROGRAM/GNDFAULT@DETECT
                        retValue = PIFStringConverter.ToString(GroundFaultDetection);
                        break;
                    }
                case ("commtroublesoundoptions"):
                    {
						/// XPath: PROGRAM/COMMTROUBLE@ENABLE
                        retValue = PIFStringConverter.ToString(CommTroubleSoundOptions);
                        break;
                    }
                case ("ul864firecompliant"):
                    {
						/// XPath: PROGRAM/UL864FIRECOMPLIANT@ENABLE
                        retValue = PIFStringConverter.ToString(UL864FireCompliant);
                        break;
                    }
                case ("areatextfield"):
                    {
						/// XPath: PROGRAM/AREATEXTFIELD@ENABLE
                        retValue = PIFStringConverter.ToString(AreaTextField);
                        break;
                    }
                case ("acfailrestoralonoccurrence"):
                    {
						/// XPath: PROGRAM/ACFAILRESTONOCCURRENCE@ENABLE
                        retValue = PIFStringConverter.ToString(ACFailRestoralOnOccurrence);
                        break;
                    }
                case ("reservedsecondlanguagecustomtext"):
                    {
						/// XPath: PROGRAM/CALLFORSERVICE@STRING2FLAG
                        retValue = PIFStringConverter.ToString(ReservedSecondLanguageCustomText);
                        break;
                    }
                case ("batteryfailrestoralreport"):
                    {
						/// XPath: PROGRAM/BATTRESTONOCCURRENCE@ENABLE
                        retValue = PIFStringConverter.ToString(BatteryFailRestoralReport);
                        break;
                    }
                case ("manualsilentalarmaudibleoncommtrouble"):
                    {
						/// XPath: PROGRAM/MSALARMAUDIBLEONCOMMTROUBLE@ENABLE
                        retValue = PIFStringConverter.ToString(ManualSilentAlarmAudibleOnCommTrouble);
                        break;
                    }
                case ("autocalliflogthreshold"):
                    {
						/// XPath: PROGRAM/AUTOCALLIFLOGTHRSH@ENABLE
                        retValue = PIFStringConverter.ToString(AutoCallIfLogThreshold);
                        break;
                    }
                case ("daylightsavingtimedst"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@NOCORRECTION
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeDST);
                        break;
                    }
                case ("sixhr12hracfailreport"):
                    {
						/// XPath: PROGRAM/ACFAILSIXHOUR@6HOURACFAILPERIOD
                        retValue = PIFStringConverter.ToString(SixHr12HrACFailReport);
                        break;
                    }
                case ("acfailtime"):
                    {
						/// XPath: PROGRAM/ACFAILTIME@ACFAILTIME
                        retValue = PIFStringConverter.ToString(ACFailTime);
                        break;
                    }
                case ("acfaildisplay"):
                    {
						/// XPath: PROGRAM/ACFAILTIME@ACFAILDISPLAY
                        retValue = PIFStringConverter.ToString(ACFailDisplay);
                        break;
                    }
                case ("logthresholdcount"):
                    {
						/// XPath: PROGRAM/LOGTHRSHCOUNT@LOGTHRSHCOUNT
                        retValue = PIFStringConverter.ToString(LogThresholdCount);
                        break;
                    }
                // Returns one byte per call, with propertyIndex picking the element: 0 to 4 for
                // the five-byte array the constructor makes. An index of 5 or a negative index
                // throws IndexOutOfRangeException, and a null array throws NullReferenceException.
                case ("reservedoldrpspasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/OLDRPSPASSWORD
                        retValue = PIFStringConverter.ToString(ReservedOldRPSPasscode[propertyIndex]);
                        break;
                    }
                case ("sdiconnector1protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@1
                        retValue = PIFStringConverter.ToString(SDIConnector1Protocol);
                        break;
                    }
                case ("reservedforsdiconnector2protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@2
                        retValue = PIFStringConverter.ToString(ReservedForSDIConnector2Protocol);
                        break;
                    }
                case ("reservedforsdiconnector3protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@3
                        retValue = PIFStringConverter.ToString(ReservedForSDIConnector3Protocol);
                        break;
                    }
                case ("wirelessmoduletype"):
                    {
						/// XPath: PROGRAM/WIRELESSTYPE@WIRELESSMODULE
                        retValue = PIFStringConverter.ToString(WirelessModuleType);
                        break;
                    }
                case ("wirelesskeyfobfunctionacustomfunctionnumber"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_A
                        retValue = PIFStringConverter.ToString(WirelessKeyfobFunctionACustomFunctionNumber);
                        break;
                    }
                case ("wirelesskeyfobfunctionbcustomfunctionnumber"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_B
                        retValue = PIFStringConverter.ToString(WirelessKeyfobFunctionBCustomFunctionNumber);
                        break;
                    }
                case ("wirelesskeyfobfunctionarmcustomfunctionnumberreserved"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_ARM
                        retValue = PIFStringConverter.ToString(WirelessKeyfobFunctionArmCustomFunctionNumberReserved);
                        break;
                    }
                case ("wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_DISARM
                        retValue = PIFStringConverter.ToString(WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved);
                        break;
                    }
                case ("wirelesskeyfobpanicoptions"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@PANIC
                        retValue = PIFStringConverter.ToString(WirelessKeyfobPanicOptions);
                        break;
                    }
                case ("akeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@AKEY_RESPONSE
                        retValue = PIFStringConverter.ToString(AKeyResponse);
                        break;
                    }
                case ("akeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@AKEY_FUNC
                        retValue = PIFStringConverter.ToString(AKeyCustomFunction);
                        break;
                    }
                case ("bkeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@BKEY_RESPONSE
                        retValue = PIFStringConverter.ToString(BKeyResponse);
                        break;
                    }
                case ("bkeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@BKEY_FUNC
                        retValue = PIFStringConverter.ToString(BKeyCustomFunction);
                        break;
                    }
                case ("ckeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@CKEY_RESPONSE
                        retValue = PIFStringConverter.ToString(CKeyResponse);
                        break;
                    }
                case ("ckeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@CKEY_FUNC
                        retValue = PIFStringConverter.ToString(CKeyCustomFunction);
                        break;
                    }
                case ("reservedforsecondlanguage"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@RESERVED2PANELCODE
                        retValue = PIFStringConverter.ToString(ReservedForSecondLanguage);
                        break;
                    }
                // Indexes the 24-byte array, so indexes 0 to 23 work and a full passcode takes 24
                // calls.
                case ("rpspasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/RPSPASSWORD
                        retValue = PIFStringConverter.ToString(RpsPasscode[propertyIndex]);
                        break;
                    }
                // Same per-byte read as rpspasscode, over 24 elements.
                case ("automationpasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/AUTOMATIONPASSWORD
                        retValue = PIFStringConverter.ToString(AutomationPasscode[propertyIndex]);
                        break;
                    }
                // Same per-byte read, over the 24-element application array.
                case ("applicationakarscapppasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/APPLICATIONPASSWORD
                        retValue = PIFStringConverter.ToString(ApplicationAkaRSCAppPasscode[propertyIndex]);
                        break;
                    }
                // Passes the string even when it is null. The text returned in that case is up to
                // PIFStringConverter.
                case ("callforservicetextfirstlanguage"):
                    {
                        /// XPath: PROGRAM/CALLFORSERVICE@STRING
                        retValue = PIFStringConverter.ToString(CallForServiceTextFirstLanguage);
                        break;
                    }
                case ("callforservicetextsecondlanguage"):
                    {
                        /// XPath: PROGRAM/CALLFORSERVICE@STRING2
                        retValue = PIFStringConverter.ToString(CallForServiceTextSecondLanguage);
                        break;
                    }
                case ("timesynchronizationroutegroup"):
                    {
						/// XPath: PROGRAM/TIMESYNCHRONIZATIONROUTEGROUP@GROUP
                        retValue = PIFStringConverter.ToString(TimeSynchronizationRouteGroup);
                        break;
                    }
                // A negative offset is passed through as the int it is.
                case ("timezoneoffsetfromutcinminutes"):
                    {
                        /// XPath: PROGRAM/TIMEZONES/TIMEZONE
                        retValue = PIFStringConverter.ToString(TimeZoneOffsetFromUTCInMinutes);
                        break;
                    }
                case ("daylightsavingtimebeginweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@WEEK
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeBeginWeek);
                        break;
                    }
                case ("daylightsavingtimebeginmonth"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@MONTH
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeBeginMonth);
                        break;
                    }
                case ("daylightsavingtimebegindayofweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@DAYOFWEEK
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeBeginDayOfWeek);
                        break;
                    }
                case ("daylightsavingtimebeginhour"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@HOUR
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeBeginHour);
                        break;
                    }
                case ("daylightsavingtimebeginminute"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@MINUTE
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeBeginMinute);
                        break;
                    }
                case ("daylightsavingtimeendweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDWEEK
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeEndWeek);
                        break;
                    }
                case ("daylightsavingtimeendmonth"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDMONTH
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeEndMonth);
                        break;
                    }
                case ("daylightsavingtimeenddayofweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDDAYOFWEEK
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeEndDayOfWeek);
                        break;
                    }
                case ("daylightsavingtimeendhour"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDHOUR
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeEndHour);
                        break;
                    }
                case ("daylightsavingtimeendminute"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDMINUTE
                        retValue = PIFStringConverter.ToString(DaylightSavingTimeEndMinute);
                        break;
                    }
                case ("acfailureoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@ACFAILDEVICE
                        retValue = PIFStringConverter.ToString(ACFailureOutput);
                        break;
                    }
                case ("batterytroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@BATTERYTROUBLEDEVICE
                        retValue = PIFStringConverter.ToString(BatteryTroubleOutput);
                        break;
                    }
                case ("logthresholdoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@LOGTHRSHDEVICE
                        retValue = PIFStringConverter.ToString(LogThresholdOutput);
                        break;
                    }
                case ("summaryfireoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIREDEVICE
                        retValue = PIFStringConverter.ToString(SummaryFireOutput);
                        break;
                    }
                case ("summaryalarmoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYALARMDEVICE
                        retValue = PIFStringConverter.ToString(SummaryAlarmOutput);
                        break;
                    }
                case ("summaryfiretroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIRETROUBLEDEVICE
                        retValue = PIFStringConverter.ToString(SummaryFireTroubleOutput);
                        break;
                    }
                case ("summaryfiresupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIRESUPERVISORYDEVICE
                        retValue = PIFStringConverter.ToString(SummaryFireSupervisoryOutput);
                        break;
                    }
                case ("summarytroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYTROUBLEDEVICE
                        retValue = PIFStringConverter.ToString(SummaryTroubleOutput);
                        break;
                    }
                case ("summaryburgsupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYBURGSUPERVISORYDEVICE
                        retValue = PIFStringConverter.ToString(SummaryBurgSupervisoryOutput);
                        break;
                    }
                case ("summarygasoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASDEVICE
                        retValue = PIFStringConverter.ToString(SummaryGasOutput);
                        break;
                    }
                case ("summarygassupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASSUPERVISORYDEVICE
                        retValue = PIFStringConverter.ToString(SummaryGasSupervisoryOutput);
                        break;
                    }
                case ("summarygastroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASTROUBLEDEVICE
                        retValue = PIFStringConverter.ToString(SummaryGasTroubleOutput);
                        break;
                    }
                case ("systemwidecredentialtype"):
                    {
						/// XPath: PROGRAM/SYSTEMWIDECREDENTIALTYPE@CREDENTIALTYPE
                        retValue = PIFStringConverter.ToString(SystemWideCredentialType);
                        break;
                    }
                case ("firedrillduration"):
                    {
						/// XPath: PROGRAM/FIREDRILLTIME@FIREDRILLTIME
                        retValue = PIFStringConverter.ToString(FireDrillDuration);
                        break;
                    }
                case ("dateformat"):
                    {
						/// XPath: PROGRAM/DATE@DATEFORMAT
                        retValue = PIFStringConverter.ToString(DateFormat);
                        break;
                    }
                case ("datedelimiter"):
                    {
						/// XPath: PROGRAM/DATE@DELIM
                        retValue = PIFStringConverter.ToString(DateDelimiter);
                        break;
                    }
                case ("timeformat"):
                    {
						/// XPath: PROGRAM/TIME@TIMEFORMAT
                        retValue = PIFStringConverter.ToString(TimeFormat);
                        break;
                    }
            }
            // Returns the converted text, or string.Empty if no case matched.
            return retValue;
        }
        /// <summary>
        /// Parses text for one property and writes it through that property's setter. Range and
        /// length checks, logging, ValidationException and the Changed-flag rule all apply here as
        /// they do for a direct write. Names match without regard to case, and an unknown name does
        /// nothing and reports nothing. It is virtual, like XPathGetter.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowered inline, so a null name throws NullReferenceException before any case runs.
            switch (propertyName.ToLower())
            {
                case ("cancelreports"):
                    { 
                        /// XPath: PROGRAM/QUIRC@CANCELREPORTS
                        CancelReports = (bool)PIFStringConverter.FromString(value, CancelReports);
                        break;
                    }
                case ("enableulcanadacompliance"):
                    {
						/// XPath: PROGRAM/EnableULCanadaCompliance
                        EnableULCanadaCompliance = (bool)PIFStringConverter.FromString(value, EnableULCanadaCompliance);
                        break;
                    }
                case ("expandedtestreport"):
                    {
						/// XPath: PROGRAM/EXPANDEDTESTREPORT@EXPANDED
                        ExpandedTestReport = (bool)PIFStringConverter.FromString(value, ExpandedTestReport);
                        break;
                    }
                case ("onsiteauthorizationforremotefirmwareupdate"):
                    {
						/// XPath: PROGRAM/ONSITEAUTH@ONSITEAUTH
                        OnSiteAuthorizationForRemoteFirmwareUpdate = (bool)PIFStringConverter.FromString(value, OnSiteAuthorizationForRemoteFirmwareUpdate);
                        break;
                    }
                case ("actagalong"):
                    {
						/// XPath: PROGRAM/ACTAGALONG@TRUE
                        ACTagAlong = (bool)PIFStringConverter.FromString(value, ACTagAlong);
                        break;
                    }
                case ("buzzonacbatfail"):
                    {
						/// XPath: PROGRAM/ACTAGALONG@BUZZ
                        BuzzOnACBatFail = (bool)PIFStringConverter.FromString(value, BuzzOnACBatFail);
                        break;
                    }
                case ("duressoption"):
                    {
						/// XPath: PROGRAM/DURESSOPTION@DURESSOPTION
                        DuressOption = (DuressOptionEnum)PIFStringConverter.FromString(value, DuressOption);
                        break;
                    }
                case ("personalnotificationattempts"):
                    {
						/// XPath: PROGRAM/PERSONALNOTIFICATION@ATTEMPTCOUNT
                        PersonalNotificationAttempts = (byte)PIFStringConverter.FromString(value, PersonalNotificationAttempts);
                        break;
                    }
                case ("enclosuretamperenable"):
                    {
						/// XPath: PROGRAM/ENCLOSURETAMPER@ENABLE
                        EnclosureTamperEnable = (bool)PIFStringConverter.FromString(value, EnclosureTamperEnable);
                        break;
                    }
                case ("siacp01compliant"):
                    {
						/// XPath: PROGRAM/SIACP01COMPLIANT@TRUE
                        SIACP01Compliant = (bool)PIFStringConverter.FromString(value, SIACP01Compliant);
                        break;
                    }
                case ("groundfaultdetection"):
                    {
						/// XPath: PROGRAM/GNDFAULT@DETECT
                        GroundFaultDetection = (bool)PIFStringConverter.FromString(value, GroundFaultDetection);
                        break;
                    }
                case ("commtroublesoundoptions"):
                    {
						/// XPath: PROGRAM/COMMTROUBLE@ENABLE
                        CommTroubleSoundOptions = (bool)PIFStringConverter.FromString(value, CommTroubleSoundOptions);
                        break;
                    }
                case ("ul864firecompliant"):
                    {
						/// XPath: PROGRAM/UL864FIRECOMPLIANT@ENABLE
                        UL864FireCompliant = (bool)PIFStringConverter.FromString(value, UL864FireCompliant);
                        break;
                    }
                case ("areatextfield"):
                    {
						/// XPath: PROGRAM/AREATEXTFIELD@ENABLE
                        AreaTextField = (bool)PIFStringConverter.FromString(value, AreaTextField);
                        break;
                    }
                case ("acfailrestoralonoccurrence"):
                    {
						/// XPath: PROGRAM/ACFAILRESTONOCCURRENCE@ENABLE
                        ACFailRestoralOnOccurrence = (bool)PIFStringConverter.FromString(value, ACFailRestoralOnOccurrence);
                        break;
                    }
                case ("reservedsecondlanguagecustomtext"):
                    {
						/// XPath: PROGRAM/CALLFORSERVICE@STRING2FLAG
                        ReservedSecondLanguageCustomText = (bool)PIFStringConverter.FromString(value, ReservedSecondLanguageCustomText);
                        break;
                    }
                case ("batteryfailrestoralreport"):
                    {
						/// XPath: PROGRAM/BATTRESTONOCCURRENCE@ENABLE
                        BatteryFailRestoralReport = (bool)PIFStringConverter.FromString(value, BatteryFailRestoralReport);
                        break;
                    }
                case ("manualsilentalarmaudibleoncommtrouble"):
                    {
						/// XPath: PROGRAM/MSALARMAUDIBLEONCOMMTROUBLE@ENABLE
                        ManualSilentAlarmAudibleOnCommTrouble = (bool)PIFStringConverter.FromString(value, ManualSilentAlarmAudibleOnCommTrouble);
                        break;
                    }
                case ("autocalliflogthreshold"):
                    {
						/// XPath: PROGRAM/AUTOCALLIFLOGTHRSH@ENABLE
                        AutoCallIfLogThreshold = (bool)PIFStringConverter.FromString(value, AutoCallIfLogThreshold);
                        break;
                    }
                case ("daylightsavingtimedst"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@NOCORRECTION
                        DaylightSavingTimeDST = (bool)PIFStringConverter.FromString(value, DaylightSavingTimeDST);
                        break;
                    }
                case ("sixhr12hracfailreport"):
                    {
						/// XPath: PROGRAM/ACFAILSIXHOUR@6HOURACFAILPERIOD
                        SixHr12HrACFailReport = (SixTwelveACFailReportEnum)PIFStringConverter.FromString(value, SixHr12HrACFailReport);
                        break;
                    }
                case ("acfailtime"):
                    {
						/// XPath: PROGRAM/ACFAILTIME@ACFAILTIME
                        ACFailTime = (int)PIFStringConverter.FromString(value, ACFailTime);
                        break;
                    }
                case ("acfaildisplay"):
                    {
						/// XPath: PROGRAM/ACFAILTIME@ACFAILDISPLAY
                        ACFailDisplay = (byte)PIFStringConverter.FromString(value, ACFailDisplay);
                        break;
                    }
                case ("logthresholdcount"):
                    {
						/// XPath: PROGRAM/LOGTHRSHCOUNT@LOGTHRSHCOUNT
                        LogThresholdCount = (int)PIFStringConverter.FromString(value, LogThresholdCount);
                        break;
                    }
                case ("reservedoldrpspasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/OLDRPSPASSWORD
                        ReservedOldRPSPasscode[propertyIndex] = (byte)PIFStringConverter.FromString(value, ReservedOldRPSPasscode[propertyIndex]);
                        break;
                    }
                case ("sdiconnector1protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@1
                        SDIConnector1Protocol = (byte)PIFStringConverter.FromString(value, SDIConnector1Protocol);
                        break;
                    }
                case ("reservedforsdiconnector2protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@2
                        ReservedForSDIConnector2Protocol = (byte)PIFStringConverter.FromString(value, ReservedForSDIConnector2Protocol);
                        break;
                    }
                case ("reservedforsdiconnector3protocol"):
                    {
						/// XPath: PROGRAM/SDICONNECTOR1PROTOCOL@3
                        ReservedForSDIConnector3Protocol = (byte)PIFStringConverter.FromString(value, ReservedForSDIConnector3Protocol);
                        break;
                    }
                case ("wirelessmoduletype"):
                    {
						/// XPath: PROGRAM/WIRELESSTYPE@WIRELESSMODULE
                        WirelessModuleType = (WirelessModuleTypeEnum)PIFStringConverter.FromString(value, WirelessModuleType);
                        break;
                    }
                case ("wirelesskeyfobfunctionacustomfunctionnumber"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_A
                        WirelessKeyfobFunctionACustomFunctionNumber = (byte)PIFStringConverter.FromString(value, WirelessKeyfobFunctionACustomFunctionNumber);
                        break;
                    }
                case ("wirelesskeyfobfunctionbcustomfunctionnumber"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_B
                        WirelessKeyfobFunctionBCustomFunctionNumber = (byte)PIFStringConverter.FromString(value, WirelessKeyfobFunctionBCustomFunctionNumber);
                        break;
                    }
                case ("wirelesskeyfobfunctionarmcustomfunctionnumberreserved"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_ARM
                        WirelessKeyfobFunctionArmCustomFunctionNumberReserved = (byte)PIFStringConverter.FromString(value, WirelessKeyfobFunctionArmCustomFunctionNumberReserved);
                        break;
                    }
                case ("wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@FUNCTION_DISARM
                        WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = (byte)PIFStringConverter.FromString(value, WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved);
                        break;
                    }
                case ("wirelesskeyfobpanicoptions"):
                    {
						/// XPath: PROGRAM/WIRELESSKEYFOB@PANIC
                        WirelessKeyfobPanicOptions = (KeyfobPanicEnum)PIFStringConverter.FromString(value, WirelessKeyfobPanicOptions);
                        break;
                    }
                case ("akeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@AKEY_RESPONSE
                        AKeyResponse = (KeyResponseEnum)PIFStringConverter.FromString(value, AKeyResponse);
                        break;
                    }
                case ("akeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@AKEY_FUNC
                        AKeyCustomFunction = (byte)PIFStringConverter.FromString(value, AKeyCustomFunction);
                        break;
                    }
                case ("bkeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@BKEY_RESPONSE
                        BKeyResponse = (KeyResponseEnum)PIFStringConverter.FromString(value, BKeyResponse);
                        break;
                    }
                case ("bkeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@BKEY_FUNC
                        BKeyCustomFunction = (byte)PIFStringConverter.FromString(value, BKeyCustomFunction);
                        break;
                    }
                case ("ckeyresponse"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@CKEY_RESPONSE
                        CKeyResponse = (KeyResponseEnum)PIFStringConverter.FromString(value, CKeyResponse);
                        break;
                    }
                case ("ckeycustomfunction"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@CKEY_FUNC
                        CKeyCustomFunction = (byte)PIFStringConverter.FromString(value, CKeyCustomFunction);
                        break;
                    }
                case ("reservedforsecondlanguage"):
                    {
						/// XPath: PROGRAM/KEYPADFUNCTION@RESERVED2PANELCODE
                        ReservedForSecondLanguage = (byte)PIFStringConverter.FromString(value, ReservedForSecondLanguage);
                        break;
                    }
                case ("rpspasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/RPSPASSWORD
                        RpsPasscode[propertyIndex] = (byte)PIFStringConverter.FromString(value, RpsPasscode[propertyIndex]);
                        break;
                    }
                case ("automationpasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/AUTOMATIONPASSWORD
                        AutomationPasscode[propertyIndex] = (byte)PIFStringConverter.FromString(value, AutomationPasscode[propertyIndex]);
                        break;
                    }
                case ("applicationakarscapppasscode"):
                    {
                        /// XPath: PROGRAM/RPSPASSWORDS/APPLICATIONPASSWORD
                        ApplicationAkaRSCAppPasscode[propertyIndex] = (byte)PIFStringConverter.FromString(value, ApplicationAkaRSCAppPasscode[propertyIndex]);
                        break;
                    }
                case ("callforservicetextfirstlanguage"):
                    {
                        /// XPath: PROGRAM/CALLFORSERVICE@STRING
                        CallForServiceTextFirstLanguage = (string)PIFStringConverter.FromString(value, CallForServiceTextFirstLanguage);
                        break;
                    }
                case ("callforservicetextsecondlanguage"):
                    {
                        /// XPath: PROGRAM/CALLFORSERVICE@STRING2
                        CallForServiceTextSecondLanguage = (string)PIFStringConverter.FromString(value, CallForServiceTextSecondLanguage);
                        break;
                    }
                case ("timesynchronizationroutegroup"):
                    {
						/// XPath: PROGRAM/TIMESYNCHRONIZATIONROUTEGROUP@GROUP
                        TimeSynchronizationRouteGroup = (TimeSyncRouteGroupEnum)PIFStringConverter.FromString(value, TimeSynchronizationRouteGroup);
                        break;
                    }
                case ("timezoneoffsetfromutcinminutes"):
                    {
                        /// XPath: PROGRAM/TIMEZONES/TIMEZONE
                        TimeZoneOffsetFromUTCInMinutes = (int)PIFStringConverter.FromString(value, TimeZoneOffsetFromUTCInMinutes);
                        break;
                    }
                case ("daylightsavingtimebeginweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@WEEK
                        DaylightSavingTimeBeginWeek = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeBeginWeek);
                        break;
                    }
                case ("daylightsavingtimebeginmonth"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@MONTH
                        DaylightSavingTimeBeginMonth = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeBeginMonth);
                        break;
                    }
                case ("daylightsavingtimebegindayofweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@DAYOFWEEK
                        DaylightSavingTimeBeginDayOfWeek = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeBeginDayOfWeek);
                        break;
                    }
                case ("daylightsavingtimebeginhour"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@HOUR
                        DaylightSavingTimeBeginHour = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeBeginHour);
                        break;
                    }
                case ("daylightsavingtimebeginminute"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@MINUTE
                        DaylightSavingTimeBeginMinute = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeBeginMinute);
                        break;
                    }
                case ("daylightsavingtimeendweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDWEEK
                        DaylightSavingTimeEndWeek = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeEndWeek);
                        break;
                    }
                case ("daylightsavingtimeendmonth"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDMONTH
                        DaylightSavingTimeEndMonth = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeEndMonth);
                        break;
                    }
                case ("daylightsavingtimeenddayofweek"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDDAYOFWEEK
                        DaylightSavingTimeEndDayOfWeek = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeEndDayOfWeek);
                        break;
                    }
                case ("daylightsavingtimeendhour"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDHOUR
                        DaylightSavingTimeEndHour = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeEndHour);
                        break;
                    }
                case ("daylightsavingtimeendminute"):
                    {
						/// XPath: PROGRAM/DAYLIGHTSAVINGTIME@ENDMINUTE
                        DaylightSavingTimeEndMinute = (byte)PIFStringConverter.FromString(value, DaylightSavingTimeEndMinute);
                        break;
                    }
                case ("acfailureoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@ACFAILDEVICE
                        ACFailureOutput = (int)PIFStringConverter.FromString(value, ACFailureOutput);
                        break;
                    }
                case ("batterytroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@BATTERYTROUBLEDEVICE
                        BatteryTroubleOutput = (int)PIFStringConverter.FromString(value, BatteryTroubleOutput);
                        break;
                    }
                case ("logthresholdoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@LOGTHRSHDEVICE
                        LogThresholdOutput = (int)PIFStringConverter.FromString(value, LogThresholdOutput);
                        break;
                    }
                case ("summaryfireoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIREDEVICE
                        SummaryFireOutput = (int)PIFStringConverter.FromString(value, SummaryFireOutput);
                        break;
                    }
                case ("summaryalarmoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYALARMDEVICE
                        SummaryAlarmOutput = (int)PIFStringConverter.FromString(value, SummaryAlarmOutput);
                        break;
                    }
                case ("summaryfiretroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIRETROUBLEDEVICE
                        SummaryFireTroubleOutput = (int)PIFStringConverter.FromString(value, SummaryFireTroubleOutput);
                        break;
                    }
                case ("summaryfiresupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYFIRESUPERVISORYDEVICE
                        SummaryFireSupervisoryOutput = (int)PIFStringConverter.FromString(value, SummaryFireSupervisoryOutput);
                        break;
                    }
                case ("summarytroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYTROUBLEDEVICE
                        SummaryTroubleOutput = (int)PIFStringConverter.FromString(value, SummaryTroubleOutput);
                        break;
                    }
                case ("summaryburgsupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYBURGSUPERVISORYDEVICE
                        SummaryBurgSupervisoryOutput = (int)PIFStringConverter.FromString(value, SummaryBurgSupervisoryOutput);
                        break;
                    }
                case ("summarygasoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASDEVICE
                        SummaryGasOutput = (int)PIFStringConverter.FromString(value, SummaryGasOutput);
                        break;
                    }
                case ("summarygassupervisoryoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASSUPERVISORYDEVICE
                        SummaryGasSupervisoryOutput = (int)PIFStringConverter.FromString(value, SummaryGasSupervisoryOutput);
                        break;
                    }
                case ("summarygastroubleoutput"):
                    {
						/// XPath: PROGRAM/PROGRAMUSEROUTPUTS/USEROUTPUT@SUMMARYGASTROUBLEDEVICE
                        SummaryGasTroubleOutput = (int)PIFStringConverter.FromString(value, SummaryGasTroubleOutput);
                        break;
                    }
                case ("systemwidecredentialtype"):
                    {
						/// XPath: PROGRAM/SYSTEMWIDECREDENTIALTYPE@CREDENTIALTYPE
                        SystemWideCredentialType = (CredentialTypeFormatEnum)PIFStringConverter.FromString(value, SystemWideCredentialType);
                        break;
                    }
                case ("firedrillduration"):
                    {
						/// XPath: PROGRAM/FIREDRILLTIME@FIREDRILLTIME
                        FireDrillDuration = (int)PIFStringConverter.FromString(value, FireDrillDuration);
                        break;
                    }
                case ("dateformat"):
                    {
						/// XPath: PROGRAM/DATE@DATEFORMAT
                        DateFormat = (DateFormatEnum)PIFStringConverter.FromString(value, DateFormat);
                        break;
                    }
                case ("datedelimiter"):
                    {
						/// XPath: PROGRAM/DATE@DELIM
                        DateDelimiter = (byte)PIFStringConverter.FromString(value, DateDelimiter);
                        break;
                    }
                case ("timeformat"):
                    {
						/// XPath: PROGRAM/TIME@TIMEFORMAT
                        TimeFormat = (TimeFormatEnum)PIFStringConverter.FromString(value, TimeFormat);
                        break;
                    }
            }
        }
        #endregion
    }
}
