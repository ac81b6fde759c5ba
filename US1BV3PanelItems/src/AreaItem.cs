/*
 * Holds the configuration of one area as a flat set of typed settings, each with a backing field
 * and a matching Changed flag that records whether the setting was assigned outside a PIF load.
 * Every property setter stores its value and raises its flag unless the inherited LoadingFromPIF
 * is true. Some setters first check a numeric range through PIFValidator or a 32-character length
 * limit. On failure they log to the shared RPSLog and throw ValidationException unless
 * IgnoreLoadException is true. XPathGetter and XPathSetter map a case-insensitive property name
 * onto these same properties through the inherited converter, so reads and writes by name get the
 * same validation and change tracking as direct assignments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// Settings for one area, derived from BaseSubItem, from which it takes the LoadingFromPIF,
    /// IgnoreLoadException and converter members it uses. The class isn't sealed and both XPath
    /// methods are virtual, so a subclass can extend the name lookup. In that case GetType().Name
    /// in the validation messages reports the subclass name instead of AreaItem.
    /// </summary>
    public class AreaItem : BaseSubItem
    {
        #region Enum Lists
        /// <summary>
        /// Byte-backed bell patterns shared by the fire and burglary settings. The explicit values
        /// 0 through 3 are what the enum holds as a byte, so reordering or renumbering members
        /// changes what an existing stored number means. Each Description attribute repeats the
        /// member name exactly.
        /// </summary>
        public enum BellPatternEnum : byte
        {
            [Description("Steady")]
            Steady= 0,
            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 1,
            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 2,
            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 3
        }
        /// <summary>
        /// Gas bell patterns, with the same four members and values as BellPatternEnum plus
        /// TemporalCode4 at 4. The two enums are distinct types, so a BellPatternEnum value can
        /// only reach GasPattern through an explicit cast via the underlying byte.
        /// </summary>
        public enum GasBellPatternEnum : byte
        {
            [Description("Steady")]
            Steady = 0,
            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 1,
            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 2,
            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 3,
            [Description("TemporalCode4_4Countsof100MSOn_5SOff_Repeating")]
            TemporalCode4_4Countsof100MSOn_5SOff_Repeating = 4
        }
        /// <summary>
        /// Forty-eight half-hour slots covering one day, numbered 0 for AM1200 up to 47 for PM1130.
        /// A slot is twice the 24-hour clock hour, plus one for the half-past slot. PM0230 is
        /// 14:30, giving 14 * 2 + 1 = 29, and PM1200 is 12:00, giving 24. In this numbering AM1200
        /// is midnight and PM1200 is noon.
        /// </summary>
        public enum LatestCloseTimeEnum : byte
        {
            [Description("AM1200")]
            AM1200 = 0,
            [Description("AM1230")]
            AM1230 = 1,
            [Description("AM0100")]
            AM0100 = 2,
            [Description("AM0130")]
            AM0130 = 3,
            [Description("AM0200")]
            AM0200 = 4,
            [Description("AM0230")]
            AM0230 = 5,
            [Description("AM0300")]
            AM0300 = 6,
            [Description("AM0330")]
            AM0330 = 7,
            [Description("AM0400")]
            AM0400 = 8,
            [Description("AM0430")]
            AM0430 = 9,
            [Description("AM0500")]
            AM0500 = 10,
            [Description("AM0530")]
            AM0530 = 11,
            [Description("AM0600")]
            AM0600 = 12,
            [Description("AM0630")]
            AM0630 = 13,
            [Description("AM0700")]
            AM0700 = 14,
            [Description("AM0730")]
            AM0730 = 15,
            [Description("AM0800")]
            AM0800 = 16,
            [Description("AM0830")]
            AM0830 = 17,
            [Description("AM0900")]
            AM0900 = 18,
            [Description("AM0930")]
            AM0930 = 19,
            [Description("AM1000")]
            AM1000 = 20,
            [Description("AM1030")]
            AM1030 = 21,
            [Description("AM1100")]
            AM1100 = 22,
            [Description("AM1130")]
            AM1130 = 23,
            [Description("PM1200")]
            PM1200 = 24,
            [Description("PM1230")]
            PM1230 = 25,
            [Description("PM0100")]
            PM0100 = 26,
            [Description("PM0130")]
            PM0130 = 27,
            [Description("PM0200")]
            PM0200 = 28,
            [Description("PM0230")]
            PM0230 = 29,
            [Description("PM0300")]
            PM0300 = 30,
            [Description("PM0330")]
            PM0330 = 31,
            [Description("PM0400")]
            PM0400 = 32,
            [Description("PM0430")]
            PM0430 = 33,
            [Description("PM0500")]
            PM0500 = 34,
            [Description("PM0530")]
            PM0530 = 35,
            [Description("PM0600")]
            PM0600 = 36,
            [Description("PM0630")]
            PM0630 = 37,
            [Description("PM0700")]
            PM0700 = 38,
            [Description("PM0730")]
            PM0730 = 39,
            [Description("PM0800")]
            PM0800 = 40,
            [Description("PM0830")]
            PM0830 = 41,
            [Description("PM0900")]
            PM0900 = 42,
            [Description("PM0930")]
            PM0930 = 43,
            [Description("PM1000")]
            PM1000 = 44,
            [Description("PM1030")]
            PM1030 = 45,
            [Description("PM1100")]
            PM1100 = 46,
            [Description("PM1130")]
            PM1130 = 47
        }
        #endregion Enum Lists

        #region Simple Item Backing Fields
        /// <summary>
        /// Backing fields for the properties below. Within this class the property setters are
        /// their only writers. Assigning a field directly would bypass both the setter's validation
        /// and the matching Changed flag. ForceBypassArmMax is limited to 0-99 by its setter.
        /// </summary>
        private byte m_ForceBypassArmMax;
        private bool m_AreaOn;
        private bool m_FailToOpen;
        private bool m_FailToClose;
        private bool m_AcctOC;
        private bool m_EarlyAmbushEnable;
        private bool m_OCInWindow;
        private bool m_TwoManRule;
        private bool m_BellTest;
        private bool m_ExitTone;
        private bool m_UseAccountText;
        private bool m_SingleRing;
        private bool m_AutoClose;
        private bool m_ExitTimeRestartSIA;
        private bool m_AllOnNoExitSIA;
        private bool m_ExitDelayWarningSIA;
        private bool m_EntryDelayWarningSIA;
        /// <summary>
        /// Stored as byte-backed enums. A value outside the declared members can still be held,
        /// because C# enums aren't restricted to their named values and these setters check
        /// nothing.
        /// </summary>
        private BellPatternEnum m_FirePattern;
        private BellPatternEnum m_BurgPattern;
        private bool m_SendAreaOpenCloseReports;
        private bool m_EnablePerimeterOpenCloseReports;
        private bool m_EnableRestrictedOpenCloseReports;
        private bool m_EnableDuressPasscodeReports;
        /// <summary>
        /// FireTime and BurglarTime are checked against 0-90 in their setters, ExitDelay against
        /// 0-120. RestartTime has no check, so it can hold any byte.
        /// </summary>
        private byte m_FireTime;
        private byte m_BurglarTime;
        private byte m_RestartTime;
        private byte m_ExitDelay;
        /// <summary>
        /// Holds a LatestCloseTimeEnum slot number rather than a clock value.
        /// </summary>
        private LatestCloseTimeEnum m_LatestCloseTime;
        private GasBellPatternEnum m_GasPattern;
        /// <summary>
        /// The account number is held as five separate bytes, each with its own property and
        /// Changed flag. Changing one byte marks only that byte as changed.
        /// </summary>
        private byte m_AccountNumByte1;
        private byte m_AccountNumByte2;
        private byte m_AccountNumByte3;
        private byte m_AccountNumByte4;
        private byte m_AccountNumByte5;
        /// <summary>
        /// Text settings come in first- and second-language pairs with independent flags. Each is
        /// capped at 32 characters by its setter unless the text is null or whitespace-only.
        /// </summary>
        private string m_AreaNameTextFirstLanguage;
        private string m_AreaNameTextSecondLanguage;
        /// <summary>
        /// The int settings from here through AreaOffOutput have no range or sign check in their
        /// setters. Any int, negatives included, is stored as given.
        /// </summary>
        private int m_AreaReArmTimer;
        private int m_ResetSensorsOutput;
        private int m_FireBellOutput;
        private int m_AlarmBellOutput;
        private int m_SilentAlarmOutput;
        private int m_DuressOutput;
        private int m_GasBellOutput;
        private int m_WatchModeOutput;
        private int m_AreaArmedOutput;
        private int m_ForcedArmedOutput;
        private int m_AreaFaultOutput;
        private int m_LateToCloseOutputAKAFailToClose;
        private int m_PerimeterFaultOutput;
        private int m_AreaOffOutput;
        /// <summary>
        /// AreaType is checked against 0-255. DelayRestorals and AutoWatchMode are limited to 0-2.
        /// </summary>
        private byte m_AreaType;
        private byte m_DelayRestorals;
        private byte m_AutoWatchMode;
        private string m_AccountIsOnTextFirstLanguage;
        private string m_AccountIsOnTextSecondLanguage;
        private string m_AreaNumIsOnTextFirstLanguage;
        private string m_AreaNumIsOnTextSecondLanguage;
        private string m_AreaNumNotReadyTextFirstLanguage;
        private string m_AreaNumNotReadyTextSecondLanguage;
        private string m_AreaNumIsOffTextFirstLanguage;
        private string m_AreaNumIsOffTextSecondLanguage;
        /// <summary>
        /// The two reserved outputs behave like the other int outputs: stored without a check and
        /// flagged on change.
        /// </summary>
        private int m_ReservedForExternalIntrusionOutput;
        private int m_ReservedForInternalIntrusionOutput;
        #endregion Simple Item Backing Fields

        #region Changed Flags
        /// <summary>
        /// One Changed flag per setting, with public setters so outside code can read and clear
        /// them. Inside this class a flag is set to true only by its property setter, and only when
        /// LoadingFromPIF is false. It goes back to false only in the constructor. Setters don't
        /// compare old and new values, so assigning the current value again still marks the setting
        /// as changed.
        /// </summary>
        public bool ChangedForceBypassArmMax { get; set; }
        public bool ChangedAreaOn { get; set; }
        public bool ChangedFailToOpen { get; set; }
        public bool ChangedFailToClose { get; set; }
        public bool ChangedAcctOC { get; set; }
        public bool ChangedEarlyAmbushEnable { get; set; }
        public bool ChangedOCInWindow { get; set; }
        public bool ChangedTwoManRule { get; set; }
        public bool ChangedBellTest { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedUseAccountText { get; set; }
        public bool ChangedSingleRing { get; set; }
        public bool ChangedAutoClose { get; set; }
        public bool ChangedExitTimeRestartSIA { get; set; }
        public bool ChangedAllOnNoExitSIA { get; set; }
        public bool ChangedExitDelayWarningSIA { get; set; }
        public bool ChangedEntryDelayWarningSIA { get; set; }
        public bool ChangedFirePattern { get; set; }
        public bool ChangedBurgPattern { get; set; }
        public bool ChangedSendAreaOpenCloseReports { get; set; }
        public bool ChangedEnablePerimeterOpenCloseReports { get; set; }
        public bool ChangedEnableRestrictedOpenCloseReports { get; set; }
        public bool ChangedEnableDuressPasscodeReports { get; set; }
        public bool ChangedFireTime { get; set; }
        public bool ChangedBurglarTime { get; set; }
        public bool ChangedRestartTime { get; set; }
        public bool ChangedExitDelay { get; set; }
        public bool ChangedLatestCloseTime { get; set; }
        public bool ChangedGasPattern { get; set; }
        public bool ChangedAccountNumByte1 { get; set; }
        public bool ChangedAccountNumByte2 { get; set; }
        public bool ChangedAccountNumByte3 { get; set; }
        public bool ChangedAccountNumByte4 { get; set; }
        public bool ChangedAccountNumByte5 { get; set; }
        public bool ChangedAreaNameTextFirstLanguage { get; set; }
        public bool ChangedAreaNameTextSecondLanguage { get; set; }
        public bool ChangedAreaReArmTimer { get; set; }
        public bool ChangedResetSensorsOutput { get; set; }
        public bool ChangedFireBellOutput { get; set; }
        public bool ChangedAlarmBellOutput { get; set; }
        public bool ChangedSilentAlarmOutput { get; set; }
        public bool ChangedDuressOutput { get; set; }
        public bool ChangedGasBellOutput { get; set; }
        public bool ChangedWatchModeOutput { get; set; }
        public bool ChangedAreaArmedOutput { get; set; }
        public bool ChangedForcedArmedOutput { get; set; }
        public bool ChangedAreaFaultOutput { get; set; }
        public bool ChangedLateToCloseOutputAKAFailToClose { get; set; }
        public bool ChangedPerimeterFaultOutput { get; set; }
        public bool ChangedAreaOffOutput { get; set; }
        public bool ChangedAreaType { get; set; }
        public bool ChangedDelayRestorals { get; set; }
        public bool ChangedAutoWatchMode { get; set; }
        public bool ChangedAccountIsOnTextFirstLanguage { get; set; }
        public bool ChangedAccountIsOnTextSecondLanguage { get; set; }
        public bool ChangedAreaNumIsOnTextFirstLanguage { get; set; }
        public bool ChangedAreaNumIsOnTextSecondLanguage { get; set; }
        public bool ChangedAreaNumNotReadyTextFirstLanguage { get; set; }
        public bool ChangedAreaNumNotReadyTextSecondLanguage { get; set; }
        public bool ChangedAreaNumIsOffTextFirstLanguage { get; set; }
        public bool ChangedAreaNumIsOffTextSecondLanguage { get; set; }
        public bool ChangedReservedForExternalIntrusionOutput { get; set; }
        public bool ChangedReservedForInternalIntrusionOutput { get; set; }
        #endregion Changed Flags

        /// <summary>
        /// Shared logger obtained from RPSLog.LogSingleton when the item is created. Every
        /// validation failure is written here at Info level before the throw decision, so failures
        /// are recorded even when IgnoreLoadException suppresses the exception.
        /// </summary>
        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts with every Changed flag false. The backing fields keep their C# defaults without
        /// passing through the setters: zero for numbers, Steady and AM1200 for the enums, false
        /// for bools and null for strings.
        /// </summary>
        public AreaItem()
        {
            ChangedForceBypassArmMax = false;
            ChangedAreaOn = false;
            ChangedFailToOpen = false;
            ChangedFailToClose = false;
            ChangedAcctOC = false;
            ChangedEarlyAmbushEnable = false;
            ChangedOCInWindow = false;
            ChangedTwoManRule = false;
            ChangedBellTest = false;
            ChangedExitTone = false;
            ChangedUseAccountText = false;
            ChangedSingleRing = false;
            ChangedAutoClose = false;
            ChangedExitTimeRestartSIA = false;
            ChangedAllOnNoExitSIA = false;
            ChangedExitDelayWarningSIA = false;
            ChangedEntryDelayWarningSIA = false;
            ChangedFirePattern = false;
            ChangedBurgPattern = false;
            ChangedSendAreaOpenCloseReports = false;
            ChangedEnablePerimeterOpenCloseReports = false;
            ChangedEnableRestrictedOpenCloseReports = false;
            ChangedEnableDuressPasscodeReports = false;
            ChangedFireTime = false;
            ChangedBurglarTime = false;
            ChangedRestartTime = false;
            ChangedExitDelay = false;
            ChangedLatestCloseTime = false;
            ChangedGasPattern = false;
            ChangedAccountNumByte1 = false;
            ChangedAccountNumByte2 = false;
            ChangedAccountNumByte3 = false;
            ChangedAccountNumByte4 = false;
            ChangedAccountNumByte5 = false;
            ChangedAreaNameTextFirstLanguage = false;
            ChangedAreaNameTextSecondLanguage = false;
            ChangedAreaReArmTimer = false;
            ChangedResetSensorsOutput = false;
            ChangedFireBellOutput = false;
            ChangedAlarmBellOutput = false;
            ChangedSilentAlarmOutput = false;
            ChangedDuressOutput = false;
            ChangedGasBellOutput = false;
            ChangedWatchModeOutput = false;
            ChangedAreaArmedOutput = false;
            ChangedForcedArmedOutput = false;
            ChangedAreaFaultOutput = false;
            ChangedLateToCloseOutputAKAFailToClose = false;
            ChangedPerimeterFaultOutput = false;
            ChangedAreaOffOutput = false;
            ChangedAreaType = false;
            ChangedDelayRestorals = false;
            ChangedAutoWatchMode = false;
            ChangedAccountIsOnTextFirstLanguage = false;
            ChangedAccountIsOnTextSecondLanguage = false;
            ChangedAreaNumIsOnTextFirstLanguage = false;
            ChangedAreaNumIsOnTextSecondLanguage = false;
            ChangedAreaNumNotReadyTextFirstLanguage = false;
            ChangedAreaNumNotReadyTextSecondLanguage = false;
            ChangedAreaNumIsOffTextFirstLanguage = false;
            ChangedAreaNumIsOffTextSecondLanguage = false;
            ChangedReservedForExternalIntrusionOutput = false;
            ChangedReservedForInternalIntrusionOutput = false;
        }

        #region Properties
        /// <summary>
        /// Range-checked setter pattern, repeated with its own bounds for FireTime, BurglarTime,
        /// ExitDelay, the five account bytes, AreaType, DelayRestorals and AutoWatchMode. If
        /// PIFValidator rejects 150 against Rg{[0-99]}, the setter logs "Range exception. Setting
        /// AreaItem.ForceBypassArmMax to 150: Valid range from 0-99." and throws a
        /// ValidationException with the same text. With IgnoreLoadException true there is no throw:
        /// control falls through and 150 is stored and flagged like any valid value.
        /// </summary>
        [Description("Force/Bypass Arm Max: ")]
        public byte ForceBypassArmMax
        {
            get { return m_ForceBypassArmMax; }
            set
            {
                // A new PIFValidator is created on every assignment. The bounds appear in the
                // pattern text and again, typed by hand, in both messages below, so changing a
                // range means editing all three strings together.
                if (!new PIFValidator().Validate("Rg{[0-99]}", value)) {
                    // Finds the property name at run time: inside a setter the current method is
                    // the accessor itself, named set_ForceBypassArmMax.
                    var propName = MethodBase.GetCurrentMethod().Name;
                    // Strips the four-character set_ prefix, so set_ForceBypassArmMax becomes
                    // ForceBypassArmMax. A name without that prefix is used unchanged.
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    // Logged before the IgnoreLoadException test, so the message appears whether
                    // or not the exception is raised.
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-99.");
                    // IgnoreLoadException is inherited. When true, the setter only logs and then
                    // stores the rejected value.
                    if (!IgnoreLoadException)
                    {
                        // The throw comes before the flag and field assignments. So when it fires,
                        // the old value and the old flag state are both kept.
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-99.");
                    }

                }
                // The flag is raised only for edits made outside a PIF load. The value itself is
                // stored in both cases.
                if (!LoadingFromPIF) ChangedForceBypassArmMax = true;
                m_ForceBypassArmMax = value;
            }
        }
        /// <summary>
        /// Plain setter pattern used by every property without a check: raise the Changed flag
        /// unless loading, then store the value. With nothing in between that can fail, the flag
        /// and the store always happen together.
        /// </summary>
        [Description("Area On: ")]
        public bool AreaOn
        {
            get { return m_AreaOn; }
            // A bool setting can't fail, so a load or an edit through XPathSetter always succeeds
            // here once the conversion has worked.
            set { if (!LoadingFromPIF) ChangedAreaOn = true; m_AreaOn = value; }
        }
        [Description("Fail to Open: ")]
        public bool FailToOpen
        {
            get { return m_FailToOpen; }
            set { if (!LoadingFromPIF) ChangedFailToOpen = true; m_FailToOpen = value; }
        }
        [Description("Fail to Close: ")]
        public bool FailToClose
        {
            get { return m_FailToClose; }
            set { if (!LoadingFromPIF) ChangedFailToClose = true; m_FailToClose = value; }
        }
        [Description("Acct. O/C: ")]
        public bool AcctOC
        {
            get { return m_AcctOC; }
            set { if (!LoadingFromPIF) ChangedAcctOC = true; m_AcctOC = value; }
        }
        [Description("Early Ambush Enable: ")]
        public bool EarlyAmbushEnable
        {
            get { return m_EarlyAmbushEnable; }
            set { if (!LoadingFromPIF) ChangedEarlyAmbushEnable = true; m_EarlyAmbushEnable = value; }
        }
        [Description("O/C in Window: ")]
        public bool OCInWindow
        {
            get { return m_OCInWindow; }
            set { if (!LoadingFromPIF) ChangedOCInWindow = true; m_OCInWindow = value; }
        }
        [Description("Two-Man Rule: ")]
        public bool TwoManRule
        {
            get { return m_TwoManRule; }
            set { if (!LoadingFromPIF) ChangedTwoManRule = true; m_TwoManRule = value; }
        }
        [Description("Bell Test: ")]
        public bool BellTest
        {
            get { return m_BellTest; }
            set { if (!LoadingFromPIF) ChangedBellTest = true; m_BellTest = value; }
        }
        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            get { return m_ExitTone; }
            set { if (!LoadingFromPIF) ChangedExitTone = true; m_ExitTone = value; }
        }
        [Description("Use Account Text: ")]
        public bool UseAccountText
        {
            get { return m_UseAccountText; }
            set { if (!LoadingFromPIF) ChangedUseAccountText = true; m_UseAccountText = value; }
        }
        [Description("Single Ring: ")]
        public bool SingleRing
        {
            get { return m_SingleRing; }
            set { if (!LoadingFromPIF) ChangedSingleRing = true; m_SingleRing = value; }
        }
        [Description("Auto Close: ")]
        public bool AutoClose
        {
            get { return m_AutoClose; }
            set { if (!LoadingFromPIF) ChangedAutoClose = true; m_AutoClose = value; }
        }
        [Description("Exit Time Restart SIA: ")]
        public bool ExitTimeRestartSIA
        {
            get { return m_ExitTimeRestartSIA; }
            set { if (!LoadingFromPIF) ChangedExitTimeRestartSIA = true; m_ExitTimeRestartSIA = value; }
        }
        [Description("All On - No Exit SIA: ")]
        public bool AllOnNoExitSIA
        {
            get { return m_AllOnNoExitSIA; }
            set { if (!LoadingFromPIF) ChangedAllOnNoExitSIA = true; m_AllOnNoExitSIA = value; }
        }
        [Description("Exit Delay Warning SIA: ")]
        public bool ExitDelayWarningSIA
        {
            get { return m_ExitDelayWarningSIA; }
            set { if (!LoadingFromPIF) ChangedExitDelayWarningSIA = true; m_ExitDelayWarningSIA = value; }
        }
        [Description("Entry Delay Warning SIA: ")]
        public bool EntryDelayWarningSIA
        {
            get { return m_EntryDelayWarningSIA; }
            set { if (!LoadingFromPIF) ChangedEntryDelayWarningSIA = true; m_EntryDelayWarningSIA = value; }
        }
        /// <summary>
        /// FirePattern and BurgPattern share BellPatternEnum, so both offer the same four patterns.
        /// GasPattern uses the larger GasBellPatternEnum, which adds TemporalCode4.
        /// </summary>
        [Description("Fire Pattern: ")]
        public BellPatternEnum FirePattern
        {
            get { return m_FirePattern; }
            set { if (!LoadingFromPIF) ChangedFirePattern = true; m_FirePattern = value; }
        }
        [Description("Burg. Pattern: ")]
        public BellPatternEnum BurgPattern
        {
            get { return m_BurgPattern; }
            set { if (!LoadingFromPIF) ChangedBurgPattern = true; m_BurgPattern = value; }
        }
        [Description("Send Area Open/Close Reports: ")]
        public bool SendAreaOpenCloseReports
        {
            get { return m_SendAreaOpenCloseReports; }
            set { if (!LoadingFromPIF) ChangedSendAreaOpenCloseReports = true; m_SendAreaOpenCloseReports = value; }
        }
        [Description("Enable Perimeter Open/Close Reports: ")]
        public bool EnablePerimeterOpenCloseReports
        {
            get { return m_EnablePerimeterOpenCloseReports; }
            set { if (!LoadingFromPIF) ChangedEnablePerimeterOpenCloseReports = true; m_EnablePerimeterOpenCloseReports = value; }
        }
        [Description("Enable Restricted Open/Close Reports: ")]
        public bool EnableRestrictedOpenCloseReports
        {
            get { return m_EnableRestrictedOpenCloseReports; }
            set { if (!LoadingFromPIF) ChangedEnableRestrictedOpenCloseReports = true; m_EnableRestrictedOpenCloseReports = value; }
        }
        [Description("Enable Duress Passcode/Reports: ")]
        public bool EnableDuressPasscodeReports
        {
            get { return m_EnableDuressPasscodeReports; }
            set { if (!LoadingFromPIF) ChangedEnableDuressPasscodeReports = true; m_EnableDuressPasscodeReports = value; }
        }
        /// <summary>
        /// Same range-checked pattern as ForceBypassArmMax, bounded 0-90. BurglarTime below uses
        /// the identical bound and messages.
        /// </summary>
        [Description("Fire Time: ")]
        public byte FireTime
        {
            get { return m_FireTime; }
            set
            {
                // The pattern Rg{[0-90]} and the "0-90" in both messages must stay in step. Only
                // the pattern decides acceptance; the messages are text.
                if (!new PIFValidator().Validate("Rg{[0-90]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-90.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-90.");
                    }

                }
                if (!LoadingFromPIF) ChangedFireTime = true;
                m_FireTime = value;
            }
        }
        [Description("Burglar Time: ")]
        public byte BurglarTime
        {
            get { return m_BurglarTime; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-90]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-90.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-90.");
                    }

                }
                if (!LoadingFromPIF) ChangedBurglarTime = true;
                m_BurglarTime = value;
            }
        }
        /// <summary>
        /// Unlike the other byte timings, RestartTime has no range check, so any value 0-255 is
        /// stored and flagged.
        /// </summary>
        [Description("RestartTime: ")]
        public byte RestartTime
        {
            get { return m_RestartTime; }
            set { if (!LoadingFromPIF) ChangedRestartTime = true; m_RestartTime = value; }
        }
        /// <summary>
        /// ExitDelay allows 0-120, the widest of the checked timing bounds in this class. It still
        /// fits in a byte.
        /// </summary>
        [Description("Exit Delay: ")]
        public byte ExitDelay
        {
            get { return m_ExitDelay; }
            set
            {
                // A rejected exit delay is logged with the attempted value, for example "Setting
                // AreaItem.ExitDelay to 200: Valid range from 0-120."
                if (!new PIFValidator().Validate("Rg{[0-120]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-120.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-120.");
                    }

                }
                if (!LoadingFromPIF) ChangedExitDelay = true;
                m_ExitDelay = value;
            }
        }
        /// <summary>
        /// Stores the slot rather than a time. For example, PM0600 is slot 36, which is 18:00 as 18
        /// * 2.
        /// </summary>
        [Description("Latest Close Time: ")]
        public LatestCloseTimeEnum LatestCloseTime
        {
            get { return m_LatestCloseTime; }
            set { if (!LoadingFromPIF) ChangedLatestCloseTime = true; m_LatestCloseTime = value; }
        }
        /// <summary>
        /// GasPattern can hold TemporalCode4 (value 4), which has no counterpart in
        /// BellPatternEnum.
        /// </summary>
        [Description("Gas Pattern: ")]
        public GasBellPatternEnum GasPattern
        {
            get { return m_GasPattern; }
            set { if (!LoadingFromPIF) ChangedGasPattern = true; m_GasPattern = value; }
        }
        /// <summary>
        /// First of five account-number bytes. Its pattern Rg{[0-255]} spans the whole byte range.
        /// The set_ prefix lookup makes each byte's log message and exception name its own
        /// property.
        /// </summary>
        [Description("Account  Byte 1: ")]
        public byte AccountNumByte1
        {
            get { return m_AccountNumByte1; }
            set
            {
                // Same checking steps as ForceBypassArmMax, with the bound written as 0-255 in the
                // pattern and both messages.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAccountNumByte1 = true;
                m_AccountNumByte1 = value;
            }
        }
        [Description("Account  Byte 2: ")]
        public byte AccountNumByte2
        {
            get { return m_AccountNumByte2; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAccountNumByte2 = true;
                m_AccountNumByte2 = value;
            }
        }
        [Description("Account  Byte 3: ")]
        public byte AccountNumByte3
        {
            get { return m_AccountNumByte3; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAccountNumByte3 = true;
                m_AccountNumByte3 = value;
            }
        }
        [Description("Account  Byte 4: ")]
        public byte AccountNumByte4
        {
            get { return m_AccountNumByte4; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAccountNumByte4 = true;
                m_AccountNumByte4 = value;
            }
        }
        [Description("Account  Byte 5: ")]
        public byte AccountNumByte5
        {
            get { return m_AccountNumByte5; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAccountNumByte5 = true;
                m_AccountNumByte5 = value;
            }
        }
        /// <summary>
        /// Length-checked string setter pattern, shared by all ten text properties with the same
        /// 32-character cap. Null, empty and whitespace-only strings skip the check whatever their
        /// length. Any other string longer than 32 characters is logged and, unless
        /// IgnoreLoadException is set, rejected. For example, a 33-character name fails, a
        /// 32-character name passes, and a run of 40 spaces passes because IsNullOrWhiteSpace is
        /// true for it.
        /// </summary>
        [Description("Area Name Text First Language: ")]
        public string AreaNameTextFirstLanguage
        {
            get { return m_AreaNameTextFirstLanguage; }
            set
            {
                string val = value;
                // Length counts UTF-16 code units, so a character outside the Basic Multilingual
                // Plane uses two of the 32.
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    // Unlike the range messages, this one omits the rejected text and gives only
                    // the class, the property and the limit: "Input length exception.
                    // AreaItem.AreaNameTextFirstLanguage length must not exceed 32 characters : ".
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                // Null is stored as it is. Nothing here turns it into an empty string, so readers
                // of the getter must allow for null.
                if (!LoadingFromPIF) ChangedAreaNameTextFirstLanguage = true;
                m_AreaNameTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// The second-language name is checked and flagged independently of the first. Setting one
        /// leaves the other's flag untouched.
        /// </summary>
        [Description("Area Name Text Second Language: ")]
        public string AreaNameTextSecondLanguage
        {
            get { return m_AreaNameTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNameTextSecondLanguage = true;
                m_AreaNameTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// The int settings from here through AreaOffOutput use the plain setter with no bounds.
        /// </summary>
        [Description("Area Re-Arm Timer: ")]
        public int AreaReArmTimer
        {
            get { return m_AreaReArmTimer; }
            set { if (!LoadingFromPIF) ChangedAreaReArmTimer = true; m_AreaReArmTimer = value; }
        }
        [Description("Reset Sensors Output: ")]
        public int ResetSensorsOutput
        {
            get { return m_ResetSensorsOutput; }
            set { if (!LoadingFromPIF) ChangedResetSensorsOutput = true; m_ResetSensorsOutput = value; }
        }
        [Description("Fire Bell Output: ")]
        public int FireBellOutput
        {
            get { return m_FireBellOutput; }
            set { if (!LoadingFromPIF) ChangedFireBellOutput = true; m_FireBellOutput = value; }
        }
        [Description("Alarm Bell Output: ")]
        public int AlarmBellOutput
        {
            get { return m_AlarmBellOutput; }
            set { if (!LoadingFromPIF) ChangedAlarmBellOutput = true; m_AlarmBellOutput = value; }
        }
        [Description("Silent Alarm Output: ")]
        public int SilentAlarmOutput
        {
            get { return m_SilentAlarmOutput; }
            set { if (!LoadingFromPIF) ChangedSilentAlarmOutput = true; m_SilentAlarmOutput = value; }
        }
        [Description("Duress Output: ")]
        public int DuressOutput
        {
            get { return m_DuressOutput; }
            set { if (!LoadingFromPIF) ChangedDuressOutput = true; m_DuressOutput = value; }
        }
        [Description("Gas Bell Output: ")]
        public int GasBellOutput
        {
            get { return m_GasBellOutput; }
            set { if (!LoadingFromPIF) ChangedGasBellOutput = true; m_GasBellOutput = value; }
        }
        [Description("Watch Mode Output: ")]
        public int WatchModeOutput
        {
            get { return m_WatchModeOutput; }
            set { if (!LoadingFromPIF) ChangedWatchModeOutput = true; m_WatchModeOutput = value; }
        }
        [Description("Area Armed Output: ")]
        public int AreaArmedOutput
        {
            get { return m_AreaArmedOutput; }
            set { if (!LoadingFromPIF) ChangedAreaArmedOutput = true; m_AreaArmedOutput = value; }
        }
        [Description("Forced Armed Output: ")]
        public int ForcedArmedOutput
        {
            get { return m_ForcedArmedOutput; }
            set { if (!LoadingFromPIF) ChangedForcedArmedOutput = true; m_ForcedArmedOutput = value; }
        }
        [Description("Area Fault Output: ")]
        public int AreaFaultOutput
        {
            get { return m_AreaFaultOutput; }
            set { if (!LoadingFromPIF) ChangedAreaFaultOutput = true; m_AreaFaultOutput = value; }
        }
        [Description("Late To Close Output   AKA fail to close: ")]
        public int LateToCloseOutputAKAFailToClose
        {
            get { return m_LateToCloseOutputAKAFailToClose; }
            set { if (!LoadingFromPIF) ChangedLateToCloseOutputAKAFailToClose = true; m_LateToCloseOutputAKAFailToClose = value; }
        }
        [Description("Perimeter Fault Output: ")]
        public int PerimeterFaultOutput
        {
            get { return m_PerimeterFaultOutput; }
            set { if (!LoadingFromPIF) ChangedPerimeterFaultOutput = true; m_PerimeterFaultOutput = value; }
        }
        [Description("Area Off Output: ")]
        public int AreaOffOutput
        {
            get { return m_AreaOffOutput; }
            set { if (!LoadingFromPIF) ChangedAreaOffOutput = true; m_AreaOffOutput = value; }
        }
        /// <summary>
        /// AreaType goes through the same log-and-throw steps as ForceBypassArmMax over 0-255.
        /// </summary>
        [Description("Area Type: ")]
        public byte AreaType
        {
            get { return m_AreaType; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-255.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-255.");
                    }

                }
                if (!LoadingFromPIF) ChangedAreaType = true;
                m_AreaType = value;
            }
        }
        /// <summary>
        /// DelayRestorals accepts only 0, 1 or 2. A value of 3 is outside 0-2; if the validator
        /// rejects it, the setter logs "Valid range from 0-2." and throws unless load exceptions
        /// are ignored.
        /// </summary>
        [Description("Delay Restorals: ")]
        public byte DelayRestorals
        {
            get { return m_DelayRestorals; }
            set
            {
                // The messages name the property through the set_ prefix lookup, so this one
                // reports AreaItem.DelayRestorals.
                if (!new PIFValidator().Validate("Rg{[0-2]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-2.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-2.");
                    }

                }
                if (!LoadingFromPIF) ChangedDelayRestorals = true;
                m_DelayRestorals = value;
            }
        }
        /// <summary>
        /// Same 0-2 bound and steps as DelayRestorals.
        /// </summary>
        [Description("Auto Watch Mode: ")]
        public byte AutoWatchMode
        {
            get { return m_AutoWatchMode; }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-2]}", value)) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                            "Valid range from 0-2.");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            "Range exception. Setting " + GetType().Name + "." + propName + " to " + value + ": " +
                                "Valid range from 0-2.");
                    }

                }
                if (!LoadingFromPIF) ChangedAutoWatchMode = true;
                m_AutoWatchMode = value;
            }
        }
        /// <summary>
        /// Account-on message, one per language, each capped at 32 characters like the area name.
        /// </summary>
        [Description("Account is On Text First Language: ")]
        public string AccountIsOnTextFirstLanguage
        {
            get { return m_AccountIsOnTextFirstLanguage; }
            set
            {
                string val = value;
                // Whitespace-only text of any length passes the check because it counts as blank
                // here.
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAccountIsOnTextFirstLanguage = true;
                m_AccountIsOnTextFirstLanguage = value;
            }
        }
        [Description("Account is On Text Second Language: ")]
        public string AccountIsOnTextSecondLanguage
        {
            get { return m_AccountIsOnTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAccountIsOnTextSecondLanguage = true;
                m_AccountIsOnTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// Area-on message pair, checked and flagged with the same 32-character rule.
        /// </summary>
        [Description("Area  is On Text First Language: ")]
        public string AreaNumIsOnTextFirstLanguage
        {
            get { return m_AreaNumIsOnTextFirstLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumIsOnTextFirstLanguage = true;
                m_AreaNumIsOnTextFirstLanguage = value;
            }
        }
        [Description("Area  is On Text Second Language: ")]
        public string AreaNumIsOnTextSecondLanguage
        {
            get { return m_AreaNumIsOnTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumIsOnTextSecondLanguage = true;
                m_AreaNumIsOnTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// Not-ready message pair, with the same 32-character rule and independent flags per
        /// language.
        /// </summary>
        [Description("Area  Not Ready Text First Language: ")]
        public string AreaNumNotReadyTextFirstLanguage
        {
            get { return m_AreaNumNotReadyTextFirstLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumNotReadyTextFirstLanguage = true;
                m_AreaNumNotReadyTextFirstLanguage = value;
            }
        }
        [Description("Area  Not Ready Text Second Language: ")]
        public string AreaNumNotReadyTextSecondLanguage
        {
            get { return m_AreaNumNotReadyTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumNotReadyTextSecondLanguage = true;
                m_AreaNumNotReadyTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// Area-off message pair. It uses the same length check, so a 33-character non-blank text
        /// is logged and rejected.
        /// </summary>
        [Description("Area  is Off Text First Language: ")]
        public string AreaNumIsOffTextFirstLanguage
        {
            get { return m_AreaNumIsOffTextFirstLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumIsOffTextFirstLanguage = true;
                m_AreaNumIsOffTextFirstLanguage = value;
            }
        }
        [Description("Area  is Off Text Second Language: ")]
        public string AreaNumIsOffTextSecondLanguage
        {
            get { return m_AreaNumIsOffTextSecondLanguage; }
            set
            {
                string val = value;
                if (!string.IsNullOrWhiteSpace(val) && val.Length > 32) {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(
                        string.Format(
                            "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                            GetType().Name, propName, 32));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format(
                                "Input length exception. {0}.{1} length must not exceed {2} characters : ",
                                GetType().Name, propName, 32));
                    }
                }
                if (!LoadingFromPIF) ChangedAreaNumIsOffTextSecondLanguage = true;
                m_AreaNumIsOffTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// The reserved outputs are ordinary int settings, with Changed flags and XPath names like
        /// the other outputs.
        /// </summary>
        [Description("Reserved for External Intrusion Output: ")]
        public int ReservedForExternalIntrusionOutput
        {
            get { return m_ReservedForExternalIntrusionOutput; }
            set { if (!LoadingFromPIF) ChangedReservedForExternalIntrusionOutput = true; m_ReservedForExternalIntrusionOutput = value; }
        }
        [Description("Reserved for Internal Intrusion Output: ")]
        public int ReservedForInternalIntrusionOutput
        {
            get { return m_ReservedForInternalIntrusionOutput; }
            set { if (!LoadingFromPIF) ChangedReservedForInternalIntrusionOutput = true; m_ReservedForInternalIntrusionOutput = value; }
        }
        #endregion Properties

        #region Getters and Setters
        /// <summary>
        /// Reads one setting by name and returns it as text. The name is lower-cased first, so
        /// "AreaOn", "areaon" and "AREAON" all pick the same case; each case label is the property
        /// name in lower case. A name that matches no case returns string.Empty without an error,
        /// so callers can't tell an unknown name from a setting whose converted text is empty.
        /// propertyName must not be null, because ToLower is called on it directly.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Result returned for names that match no case.
            string retVal = string.Empty;

            propertyName = propertyName.ToLower();

            // Adding a setting means adding a lower-cased case here and in XPathSetter, as well as
            // its field, flag and property. If either case is left out, the setting can't be
            // reached by name in that direction.
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // converter is an inherited member. Each case passes the value read through
                    // the property getter, so this returns the stored value without running any
                    // validation or touching a flag.
                    retVal = converter.ToString(ForceBypassArmMax);
                    break;
                case "areaon":
                    retVal = converter.ToString(AreaOn);
                    break;
                case "failtoopen":
                    retVal = converter.ToString(FailToOpen);
                    break;
                case "failtoclose":
                    retVal = converter.ToString(FailToClose);
                    break;
                case "acctoc":
                    retVal = converter.ToString(AcctOC);
                    break;
                case "earlyambushenable":
                    retVal = converter.ToString(EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    retVal = converter.ToString(OCInWindow);
                    break;
                case "twomanrule":
                    retVal = converter.ToString(TwoManRule);
                    break;
                case "belltest":
                    retVal = converter.ToString(BellTest);
                    break;
                case "exittone":
                    retVal = converter.ToString(ExitTone);
                    break;
                case "useaccounttext":
                    retVal = converter.ToString(UseAccountText);
                    break;
                case "singlering":
                    retVal = converter.ToString(SingleRing);
                    break;
                case "autoclose":
                    retVal = converter.ToString(AutoClose);
                    break;
                case "exittimerestartsia":
                    retVal = converter.ToString(ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    retVal = converter.ToString(AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    retVal = converter.ToString(ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    retVal = converter.ToString(EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // Enum settings are passed to converter as enum values, not as their byte
                    // numbers.
                    retVal = converter.ToString(FirePattern);
                    break;
                case "burgpattern":
                    retVal = converter.ToString(BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    retVal = converter.ToString(SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    retVal = converter.ToString(EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    retVal = converter.ToString(EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    retVal = converter.ToString(EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    // Byte timings are read back unchecked. A value stored while
                    // IgnoreLoadException was true comes out here even if it is outside its range.
                    retVal = converter.ToString(FireTime);
                    break;
                case "burglartime":
                    retVal = converter.ToString(BurglarTime);
                    break;
                case "restarttime":
                    retVal = converter.ToString(RestartTime);
                    break;
                case "exitdelay":
                    retVal = converter.ToString(ExitDelay);
                    break;
                case "latestclosetime":
                    // LatestCloseTime reaches the converter as a LatestCloseTimeEnum slot; the
                    // converter decides what text results.
                    retVal = converter.ToString(LatestCloseTime);
                    break;
                case "gaspattern":
                    retVal = converter.ToString(GasPattern);
                    break;
                case "accountnumbyte1":
                    retVal = converter.ToString(AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    retVal = converter.ToString(AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    retVal = converter.ToString(AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    retVal = converter.ToString(AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    retVal = converter.ToString(AccountNumByte5);
                    break;
                case "areanametextfirstlanguage":
                    // String settings may be null, and a null is passed to converter.ToString as
                    // it is.
                    retVal = converter.ToString(AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    retVal = converter.ToString(AreaNameTextSecondLanguage);
                    break;
                case "arearearmtimer":
                    retVal = converter.ToString(AreaReArmTimer);
                    break;
                case "resetsensorsoutput":
                    retVal = converter.ToString(ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    retVal = converter.ToString(FireBellOutput);
                    break;
                case "alarmbelloutput":
                    retVal = converter.ToString(AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    retVal = converter.ToString(SilentAlarmOutput);
                    break;
                case "duressoutput":
                    retVal = converter.ToString(DuressOutput);
                    break;
                case "gasbelloutput":
                    retVal = converter.ToString(GasBellOutput);
                    break;
                case "watchmodeoutput":
                    retVal = converter.ToString(WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    retVal = converter.ToString(AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    retVal = converter.ToString(ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    retVal = converter.ToString(AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    retVal = converter.ToString(LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    retVal = converter.ToString(PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    retVal = converter.ToString(AreaOffOutput);
                    break;
                case "areatype":
                    retVal = converter.ToString(AreaType);
                    break;
                case "delayrestorals":
                    retVal = converter.ToString(DelayRestorals);
                    break;
                case "autowatchmode":
                    retVal = converter.ToString(AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    retVal = converter.ToString(AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    retVal = converter.ToString(AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    retVal = converter.ToString(AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    retVal = converter.ToString(AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    retVal = converter.ToString(AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    retVal = converter.ToString(AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    retVal = converter.ToString(AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    retVal = converter.ToString(AreaNumIsOffTextSecondLanguage);
                    break;
                case "reservedforexternalintrusionoutput":
                    retVal = converter.ToString(ReservedForExternalIntrusionOutput);
                    break;
                case "reservedforinternalintrusionoutput":
                    retVal = converter.ToString(ReservedForInternalIntrusionOutput);
                    break;
            }

            // Only one case runs per call. With no default case, retVal stays empty for unknown
            // names.
            return retVal;
        }

        /// <summary>
        /// Writes one setting from text by name. The lower-cased name picks a case.
        /// converter.FromString turns value into an object, with the current value as its second
        /// argument. The result is cast to the property's type and assigned through the property.
        /// Because the assignment goes through the property, range and length checks, logging,
        /// ValidationException and the Changed flag all apply as for a direct assignment. So writes
        /// made with LoadingFromPIF true leave the flags alone. Unknown names are ignored without
        /// error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // A null propertyName throws NullReferenceException here, before any setting is
            // touched.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // The cast is an unboxing conversion, so FromString must return a boxed byte
                    // here. Any other boxed type makes the cast throw InvalidCastException before
                    // the setter runs.
                    ForceBypassArmMax = (byte)converter.FromString(value, ForceBypassArmMax);
                    break;
                case "areaon":
                    // Bool settings unbox to bool. Their setters have no checks, so a
                    // ValidationException can't come from these cases.
                    AreaOn = (bool)converter.FromString(value, AreaOn);
                    break;
                case "failtoopen":
                    FailToOpen = (bool)converter.FromString(value, FailToOpen);
                    break;
                case "failtoclose":
                    FailToClose = (bool)converter.FromString(value, FailToClose);
                    break;
                case "acctoc":
                    AcctOC = (bool)converter.FromString(value, AcctOC);
                    break;
                case "earlyambushenable":
                    EarlyAmbushEnable = (bool)converter.FromString(value, EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    OCInWindow = (bool)converter.FromString(value, OCInWindow);
                    break;
                case "twomanrule":
                    TwoManRule = (bool)converter.FromString(value, TwoManRule);
                    break;
                case "belltest":
                    BellTest = (bool)converter.FromString(value, BellTest);
                    break;
                case "exittone":
                    ExitTone = (bool)converter.FromString(value, ExitTone);
                    break;
                case "useaccounttext":
                    UseAccountText = (bool)converter.FromString(value, UseAccountText);
                    break;
                case "singlering":
                    SingleRing = (bool)converter.FromString(value, SingleRing);
                    break;
                case "autoclose":
                    AutoClose = (bool)converter.FromString(value, AutoClose);
                    break;
                case "exittimerestartsia":
                    ExitTimeRestartSIA = (bool)converter.FromString(value, ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    AllOnNoExitSIA = (bool)converter.FromString(value, AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    ExitDelayWarningSIA = (bool)converter.FromString(value, ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    EntryDelayWarningSIA = (bool)converter.FromString(value, EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // The object from the converter is cast to BellPatternEnum and passed straight
                    // to the FirePattern setter, which checks nothing.
                    FirePattern = (AreaItem.BellPatternEnum)converter.FromString(value, FirePattern);
                    break;
                case "burgpattern":
                    BurgPattern = (AreaItem.BellPatternEnum)converter.FromString(value, BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    SendAreaOpenCloseReports = (bool)converter.FromString(value, SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    EnablePerimeterOpenCloseReports = (bool)converter.FromString(value, EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    EnableRestrictedOpenCloseReports = (bool)converter.FromString(value, EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    EnableDuressPasscodeReports = (bool)converter.FromString(value, EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    // A converted FireTime is checked against 0-90 in its setter. If rejected, it
                    // is logged and, unless IgnoreLoadException is set, throws ValidationException
                    // out of XPathSetter.
                    FireTime = (byte)converter.FromString(value, FireTime);
                    break;
                case "burglartime":
                    BurglarTime = (byte)converter.FromString(value, BurglarTime);
                    break;
                case "restarttime":
                    // RestartTime has no setter check, so any byte the converter returns is
                    // stored.
                    RestartTime = (byte)converter.FromString(value, RestartTime);
                    break;
                case "exitdelay":
                    ExitDelay = (byte)converter.FromString(value, ExitDelay);
                    break;
                case "latestclosetime":
                    // The result is stored as a slot number. For example, slot 47 is PM1130 and
                    // slot 0 is AM1200.
                    LatestCloseTime = (AreaItem.LatestCloseTimeEnum)converter.FromString(value, LatestCloseTime);
                    break;
                case "gaspattern":
                    GasPattern = (AreaItem.GasBellPatternEnum)converter.FromString(value, GasPattern);
                    break;
                case "accountnumbyte1":
                    // Each account byte is set on its own. Writing all five by name takes five
                    // calls and raises up to five separate flags.
                    AccountNumByte1 = (byte)converter.FromString(value, AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    AccountNumByte2 = (byte)converter.FromString(value, AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    AccountNumByte3 = (byte)converter.FromString(value, AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    AccountNumByte4 = (byte)converter.FromString(value, AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    AccountNumByte5 = (byte)converter.FromString(value, AccountNumByte5);
                    break;
                case "areanametextfirstlanguage":
                    // Strings go through the 32-character check in the setter. A converted value
                    // that is too long and not blank is logged and thrown unless
                    // IgnoreLoadException is set.
                    AreaNameTextFirstLanguage = (string)converter.FromString(value, AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    AreaNameTextSecondLanguage = (string)converter.FromString(value, AreaNameTextSecondLanguage);
                    break;
                case "arearearmtimer":
                    // int outputs unbox to int and are stored with no bounds check.
                    AreaReArmTimer = (int)converter.FromString(value, AreaReArmTimer);
                    break;
                case "resetsensorsoutput":
                    ResetSensorsOutput = (int)converter.FromString(value, ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    FireBellOutput = (int)converter.FromString(value, FireBellOutput);
                    break;
                case "alarmbelloutput":
                    AlarmBellOutput = (int)converter.FromString(value, AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    SilentAlarmOutput = (int)converter.FromString(value, SilentAlarmOutput);
                    break;
                case "duressoutput":
                    DuressOutput = (int)converter.FromString(value, DuressOutput);
                    break;
                case "gasbelloutput":
                    GasBellOutput = (int)converter.FromString(value, GasBellOutput);
                    break;
                case "watchmodeoutput":
                    WatchModeOutput = (int)converter.FromString(value, WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    AreaArmedOutput = (int)converter.FromString(value, AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    ForcedArmedOutput = (int)converter.FromString(value, ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    AreaFaultOutput = (int)converter.FromString(value, AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    LateToCloseOutputAKAFailToClose = (int)converter.FromString(value, LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    PerimeterFaultOutput = (int)converter.FromString(value, PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    AreaOffOutput = (int)converter.FromString(value, AreaOffOutput);
                    break;
                case "areatype":
                    // AreaType runs its 0-255 validator check even when written by name.
                    AreaType = (byte)converter.FromString(value, AreaType);
                    break;
                case "delayrestorals":
                    // DelayRestorals text must convert to 0-2 to pass its setter. AutoWatchMode
                    // below has the same bound.
                    DelayRestorals = (byte)converter.FromString(value, DelayRestorals);
                    break;
                case "autowatchmode":
                    AutoWatchMode = (byte)converter.FromString(value, AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    AccountIsOnTextFirstLanguage = (string)converter.FromString(value, AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    AccountIsOnTextSecondLanguage = (string)converter.FromString(value, AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    AreaNumIsOnTextFirstLanguage = (string)converter.FromString(value, AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    AreaNumIsOnTextSecondLanguage = (string)converter.FromString(value, AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    AreaNumNotReadyTextFirstLanguage = (string)converter.FromString(value, AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    AreaNumNotReadyTextSecondLanguage = (string)converter.FromString(value, AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    AreaNumIsOffTextFirstLanguage = (string)converter.FromString(value, AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    AreaNumIsOffTextSecondLanguage = (string)converter.FromString(value, AreaNumIsOffTextSecondLanguage);
                    break;
                case "reservedforexternalintrusionoutput":
                    ReservedForExternalIntrusionOutput = (int)converter.FromString(value, ReservedForExternalIntrusionOutput);
                    break;
                case "reservedforinternalintrusionoutput":
                    // Last case. With no default, a name not listed above leaves every setting and
                    // flag unchanged.
                    ReservedForInternalIntrusionOutput = (int)converter.FromString(value, ReservedForInternalIntrusionOutput);
                    break;
            }
        }
        #endregion Getters and Setters
    }
}
