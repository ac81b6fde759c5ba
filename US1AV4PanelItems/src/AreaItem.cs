/*
 * Holds one area's settings as 61 typed properties. Each property has a private field and a public
 * Changed flag, and its setter raises that flag unless LoadingFromPIF is true. Byte settings with
 * a stated range and all text settings are checked in their setters. A failed check is logged
 * through the shared RPSLog instance and thrown as a ValidationException unless
 * IgnoreLoadException is true, in which case the value is stored anyway. XPathGetter and
 * XPathSetter read and write properties by case-insensitive name through converter, and writes
 * pass through the same setters, so checks and change tracking apply to them too.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{ 
    /// <summary>
    /// Every setting here repeats the same six-part pattern: a Description label on the property, a
    /// private m_ field, a Changed flag, a reset in the constructor, and one lowercase case in each
    /// of XPathGetter and XPathSetter. Adding a setting means touching all six places. A property
    /// that is missing from the switches cannot be read or written by name, and one that is missing
    /// from the constructor still starts false only because of the bool default.
    /// </summary>
    public class AreaItem : BaseSubItem
    {
        /// <summary>
        /// Pattern choices used by FirePattern and BurgPattern. The members are numbered 0 to 3 and
        /// each Description repeats its member name exactly. The pattern setters store whatever
        /// value is assigned without an Enum.IsDefined check, so a cast such as (BellPatternEnum)7
        /// is kept as it is.
        /// </summary>
        public enum BellPatternEnum
        {
            [Description("Steady")]
            Steady = 0,
            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 1,
            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 2,
            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 3,
        }

        /// <summary>
        /// Has the same first four members and numbers as BellPatternEnum, plus a fifth with value
        /// 4. The two enums agree numerically on 0 to 3 but are distinct types. Only GasPattern
        /// uses this one, and moving a value between the two enums needs an explicit cast through
        /// the number.
        /// </summary>
        public enum GasBellPatternEnum
        {
            [Description("Steady")]
            Steady = 0,
            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 1,
            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 2,
            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 3,
            /// <summary>
            /// This is the only member with no counterpart in BellPatternEnum. Casting 4 to
            /// BellPatternEnum yields an unnamed value rather than an error.
            /// </summary>
            [Description("TemporalCode4_4Countsof100MSOn_5SOff_Repeating")]
            TemporalCode4_4Countsof100MSOn_5SOff_Repeating = 4,
        }

        /// <summary>
        /// Forty-eight consecutive values run from 0 to 47 in the listed order: the AM names take 0
        /// to 23 and the PM names take 24 to 47. Each name's value therefore equals its position in
        /// the list. Inserting or reordering a member shifts every later number, which changes the
        /// member that any stored numeric value maps to.
        /// </summary>
        public enum LatestCloseTimeEnum
        {
            /// <summary>
            /// Value 0 is also the default of m_LatestCloseTime, so a new AreaItem reports this
            /// member until LatestCloseTime is assigned.
            /// </summary>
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
            /// <summary>
            /// Value 24 starts the PM half of the list. Neighbouring members always differ by 1, so
            /// PM0100 below is 26 and PM1130 at the end is 47.
            /// </summary>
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
            /// <summary>
            /// This is the highest defined value. The LatestCloseTime setter has no range check, so
            /// a number of 48 or more cast to this enum would still be stored.
            /// </summary>
            [Description("PM1130")]
            PM1130 = 47
        }

        /// <summary>
        /// There is one public flag per property, each with a public setter, so callers can both
        /// read and clear them. Inside this class a flag becomes true only in its property's setter
        /// when LoadingFromPIF is false, and false only in the constructor.
        /// </summary>
        public bool ChangedEnableRestrictedOpenCloseReports { get; set; }
        public bool ChangedGasBellOutput { get; set; }
        public bool ChangedWatchModeOutput { get; set; }
        public bool ChangedAreaArmedOutput { get; set; }
        public bool ChangedForcedArmedOutput { get; set; }
        public bool ChangedAreaFaultOutput { get; set; }
        /// <summary>
        /// Each flag name is its property name with Changed in front. The setters and the
        /// constructor name the flags by hand, so renaming a property means renaming its flag in
        /// both of those places as well.
        /// </summary>
        public bool ChangedLateToCloseOutputAKAFailToClose { get; set; }
        public bool ChangedPerimeterFaultOutput { get; set; }
        public bool ChangedAreaOffOutput { get; set; }
        public bool ChangedAreaType { get; set; }
        public bool ChangedDelayRestorals { get; set; }
        public bool ChangedAcctOC { get; set; }
        public bool ChangedAutoWatchMode { get; set; }
        public bool ChangedAccountIsOnTextFirstLanguage { get; set; }
        public bool ChangedAccountIsOnTextSecondLanguage { get; set; }
        public bool ChangedAreaNumIsOnTextFirstLanguage { get; set; }
        public bool ChangedAreaNumIsOnTextSecondLanguage { get; set; }
        public bool ChangedAreaNumNotReadyTextFirstLanguage { get; set; }
        public bool ChangedAreaNumNotReadyTextSecondLanguage { get; set; }
        public bool ChangedAreaNumIsOffTextFirstLanguage { get; set; }
        public bool ChangedAreaNumIsOffTextSecondLanguage { get; set; }
        public bool ChangedTwoManRule { get; set; }
        public bool ChangedOCInWindow { get; set; }
        public bool ChangedEnableDuressPasscodeReports { get; set; }
        public bool ChangedExitDelay { get; set; }
        public bool ChangedAccountNumByte4 { get; set; }
        public bool ChangedAccountNumByte5 { get; set; }
        public bool ChangedForceBypassArmMax { get; set; }
        public bool ChangedEarlyAmbushEnable { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedAreaOn { get; set; }
        public bool ChangedFailToOpen { get; set; }
        public bool ChangedFailToClose { get; set; }
        public bool ChangedUseAccountText { get; set; }
        public bool ChangedAutoClose { get; set; }
        public bool ChangedLatestCloseTime { get; set; }
        public bool ChangedSendAreaOpenCloseReports { get; set; }
        public bool ChangedAccountNumByte2 { get; set; }
        public bool ChangedSingleRing { get; set; }
        public bool ChangedFireTime { get; set; }
        public bool ChangedAccountNumByte3 { get; set; }
        public bool ChangedBurglarTime { get; set; }
        public bool ChangedRestartTime { get; set; }
        public bool ChangedEnablePerimeterOpenCloseReports { get; set; }
        public bool ChangedAccountNumByte1 { get; set; }
        public bool ChangedGasPattern { get; set; }
        public bool ChangedExitTimeRestartSIA { get; set; }
        public bool ChangedAllOnNoExitSIA { get; set; }
        public bool ChangedBellTest { get; set; }
        public bool ChangedAreaNameTextFirstLanguage { get; set; }
        public bool ChangedAreaNameTextSecondLanguage { get; set; }
        public bool ChangedExitDelayWarningSIA { get; set; }
        public bool ChangedAreaReArmTimer { get; set; }
        public bool ChangedEntryDelayWarningSIA { get; set; }
        public bool ChangedResetSensorsOutput { get; set; }
        public bool ChangedFireBellOutput { get; set; }
        public bool ChangedAlarmBellOutput { get; set; }
        public bool ChangedSilentAlarmOutput { get; set; }
        public bool ChangedDuressOutput { get; set; }
        public bool ChangedFirePattern { get; set; }
        public bool ChangedBurgPattern { get; set; }

        /// <summary>
        /// Every AreaItem holds a reference to the shared RPSLog.LogSingleton instance. Each failed
        /// range or length check writes one Info entry here before the decision to throw, so a
        /// failure suppressed by IgnoreLoadException still leaves a log line.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Starts every Changed flag at false so a freshly built area reports no edits. The
        /// m_RPSLog initializer runs before this body. The setting fields keep their C# defaults
        /// until assigned: false, 0, null for text, and the 0 member of each enum.
        /// </summary>
        public AreaItem()
        {
            ChangedEnableRestrictedOpenCloseReports = false;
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
            ChangedAcctOC = false;
            ChangedAutoWatchMode = false;
            ChangedAccountIsOnTextFirstLanguage = false;
            ChangedAccountIsOnTextSecondLanguage = false;
            ChangedAreaNumIsOnTextFirstLanguage = false;
            ChangedAreaNumIsOnTextSecondLanguage = false;
            ChangedAreaNumNotReadyTextFirstLanguage = false;
            ChangedAreaNumNotReadyTextSecondLanguage = false;
            ChangedAreaNumIsOffTextFirstLanguage = false;
            ChangedAreaNumIsOffTextSecondLanguage = false;
            ChangedTwoManRule = false;
            ChangedOCInWindow = false;
            ChangedEnableDuressPasscodeReports = false;
            ChangedExitDelay = false;
            ChangedAccountNumByte4 = false;
            ChangedAccountNumByte5 = false;
            ChangedForceBypassArmMax = false;
            ChangedEarlyAmbushEnable = false;
            ChangedExitTone = false;
            ChangedAreaOn = false;
            ChangedFailToOpen = false;
            ChangedFailToClose = false;
            ChangedUseAccountText = false;
            ChangedAutoClose = false;
            ChangedLatestCloseTime = false;
            ChangedSendAreaOpenCloseReports = false;
            ChangedAccountNumByte2 = false;
            ChangedSingleRing = false;
            ChangedFireTime = false;
            ChangedAccountNumByte3 = false;
            ChangedBurglarTime = false;
            ChangedRestartTime = false;
            ChangedEnablePerimeterOpenCloseReports = false;
            ChangedAccountNumByte1 = false;
            ChangedGasPattern = false;
            ChangedExitTimeRestartSIA = false;
            ChangedAllOnNoExitSIA = false;
            ChangedBellTest = false;
            ChangedAreaNameTextFirstLanguage = false;
            ChangedAreaNameTextSecondLanguage = false;
            ChangedExitDelayWarningSIA = false;
            ChangedAreaReArmTimer = false;
            ChangedEntryDelayWarningSIA = false;
            ChangedResetSensorsOutput = false;
            ChangedFireBellOutput = false;
            ChangedAlarmBellOutput = false;
            ChangedSilentAlarmOutput = false;
            ChangedDuressOutput = false;
            ChangedFirePattern = false;
            ChangedBurgPattern = false;
        }

        #region Properties

        /// <summary>
        /// Plain boolean setting with change tracking only. A write raises the flag even when the
        /// new value equals the old one; for example, assigning false over false still sets
        /// ChangedEnableRestrictedOpenCloseReports, unless LoadingFromPIF is true.
        /// </summary>
        [Description("Enable Restricted Open/Close Reports: ")]
        public bool EnableRestrictedOpenCloseReports
        {
            get
            {
                return m_EnableRestrictedOpenCloseReports;
            }
            set
            {
                // LoadingFromPIF is read on every write. While it is true, values are stored
                // without raising the flag, so those writes are not counted as edits. A later
                // write with LoadingFromPIF true does not lower a flag already raised; the flag
                // stays true until a caller clears it.
                if (!LoadingFromPIF)
                {
                    ChangedEnableRestrictedOpenCloseReports = true;
                }

                m_EnableRestrictedOpenCloseReports = value;
            }
        }

        /// <summary>
        /// The output number is stored as an int with no range check, so negative or very large
        /// values are kept as given. The other int Output properties and AreaReArmTimer behave the
        /// same way.
        /// </summary>
        [Description("Gas Bell Output: ")]

        public int GasBellOutput
        {
            get
            {
                return m_GasBellOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedGasBellOutput = true;
                }

                m_GasBellOutput = value;
            }
        }

        /// <summary>
        /// Same unchecked int storage as GasBellOutput. It has its own field and flag, so assigning
        /// one output never marks another.
        /// </summary>
        [Description("Watch Mode Output: ")]

        public int WatchModeOutput
        {
            get
            {
                return m_WatchModeOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWatchModeOutput = true;
                }

                m_WatchModeOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output. Its XPath name is areaarmedoutput, the property name lowercased.
        /// </summary>
        [Description("Area Armed Output: ")]

        public int AreaArmedOutput
        {
            get
            {
                return m_AreaArmedOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaArmedOutput = true;
                }

                m_AreaArmedOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only.
        /// </summary>
        [Description("Forced Armed Output: ")]

        public int ForcedArmedOutput
        {
            get
            {
                return m_ForcedArmedOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcedArmedOutput = true;
                }

                m_ForcedArmedOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only. Reading it returns the last value
        /// assigned, or 0 if it was never set.
        /// </summary>
        [Description("Area Fault Output: ")]

        public int AreaFaultOutput
        {
            get
            {
                return m_AreaFaultOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaFaultOutput = true;
                }

                m_AreaFaultOutput = value;
            }
        }

        /// <summary>
        /// The Description label is free text and plays no part in lookup. XPathGetter and
        /// XPathSetter find this property only by the lowercased property name,
        /// latetocloseoutputakafailtoclose.
        /// </summary>
        [Description("Late To Close Output AKA fail to close: ")]

        public int LateToCloseOutputAKAFailToClose
        {
            get
            {
                return m_LateToCloseOutputAKAFailToClose;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLateToCloseOutputAKAFailToClose = true;
                }

                m_LateToCloseOutputAKAFailToClose = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only.
        /// </summary>
        [Description("Perimeter Fault Output: ")]

        public int PerimeterFaultOutput
        {
            get
            {
                return m_PerimeterFaultOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPerimeterFaultOutput = true;
                }

                m_PerimeterFaultOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output. This is the last of the int Output properties before the byte
        /// settings begin.
        /// </summary>
        [Description("Area Off Output: ")]

        public int AreaOffOutput
        {
            get
            {
                return m_AreaOffOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaOffOutput = true;
                }

                m_AreaOffOutput = value;
            }
        }

        /// <summary>
        /// First range-checked property. The check runs before change tracking, so a rejected value
        /// that throws leaves both m_AreaType and ChangedAreaType as they were. With
        /// IgnoreLoadException true, the same value is stored and, unless LoadingFromPIF is true,
        /// marked as changed.
        /// </summary>
        [Description("Area Type: ")]

        public byte AreaType
        {
            get
            {
                return m_AreaType;
            }
            set
            {
                // The pattern string carries the bounds that PIFValidator checks. The same bounds
                // are repeated by hand in both messages below, so changing one without the others
                // makes the log text and the exception text disagree with the real check. A new
                // PIFValidator is created on every assignment.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    // Reflection on the running accessor returns set_AreaType. Cutting the
                    // four-character set_ prefix leaves AreaType, so the messages name the
                    // property without hard-coding it. The prefix test leaves any name without
                    // that prefix unchanged.
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    // The message is logged at Info level whether or not the exception follows.
                    // GetType returns the runtime type, so an instance of a derived class shows
                    // that class's name here instead of AreaItem.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    // When IgnoreLoadException is true, no exception is thrown and execution falls
                    // through to store the rejected value. When it is false, the throw leaves the
                    // property and its flag untouched. The exception type comes from
                    // System.ComponentModel.DataAnnotations, imported at the top.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaType = true;
                }

                m_AreaType = value;
            }
        }

        /// <summary>
        /// Accepts 0, 1 or 2. Assigning 3 logs "Range exception. Setting AreaItem.DelayRestorals to
        /// 3: Valid range from 0-2." and then throws, unless IgnoreLoadException is true, in which
        /// case 3 is stored.
        /// </summary>
        [Description("Delay Restorals: ")]

        public byte DelayRestorals
        {
            get
            {
                return m_DelayRestorals;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-2]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayRestorals = true;
                }

                m_DelayRestorals = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is acctoc.
        /// </summary>
        [Description("Acct. O/C: ")]

        public bool AcctOC
        {
            get
            {
                return m_AcctOC;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAcctOC = true;
                }

                m_AcctOC = value;
            }
        }

        /// <summary>
        /// Uses the same 0 to 2 check as DelayRestorals. The two setters are separate copies, so
        /// editing one range does not change the other.
        /// </summary>
        [Description("Auto Watch Mode: ")]

        public byte AutoWatchMode
        {
            get
            {
                return m_AutoWatchMode;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-2]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAutoWatchMode = true;
                }

                m_AutoWatchMode = value;
            }
        }

        /// <summary>
        /// Text settings allow at most 32 characters. The test only fires when the string is not
        /// null, empty or whitespace-only. Null and empty strings are therefore accepted, and a
        /// string of 40 spaces also passes because IsNullOrWhiteSpace is true for it. A 33-letter
        /// name fails.
        /// </summary>
        [Description("Account is On Text First Language: ")]

        public string AccountIsOnTextFirstLanguage
        {
            get
            {
                return m_AccountIsOnTextFirstLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    // Unlike the range messages, the length message leaves out the rejected text.
                    // The log shows only the class and property names, ending with a colon that
                    // has nothing after it.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                // The flag is raised even for text that failed the length check but got through
                // because IgnoreLoadException was true, so an over-long string can be both stored
                // and marked as an edit.
                if (!LoadingFromPIF)
                {
                    ChangedAccountIsOnTextFirstLanguage = true;
                }

                m_AccountIsOnTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language counterpart of the property above, with the same 32-character rule. The
        /// two languages are checked and tracked independently.
        /// </summary>
        [Description("Account is On Text Second Language: ")]

        public string AccountIsOnTextSecondLanguage
        {
            get
            {
                return m_AccountIsOnTextSecondLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountIsOnTextSecondLanguage = true;
                }

                m_AccountIsOnTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Same 32-character rule. The label text and the property name differ, and only the
        /// property name, lowercased as areanumisontextfirstlanguage, works for XPath lookup.
        /// </summary>
        [Description("Area  is On Text First Language: ")]

        public string AreaNumIsOnTextFirstLanguage
        {
            get
            {
                return m_AreaNumIsOnTextFirstLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOnTextFirstLanguage = true;
                }

                m_AreaNumIsOnTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language counterpart of AreaNumIsOnTextFirstLanguage. It has a separate field and
        /// flag, so editing one language leaves the other's flag untouched.
        /// </summary>
        [Description("Area  is On Text Second Language: ")]

        public string AreaNumIsOnTextSecondLanguage
        {
            get
            {
                return m_AreaNumIsOnTextSecondLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOnTextSecondLanguage = true;
                }

                m_AreaNumIsOnTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Same length rule and change tracking as the other text settings. Null is a valid stored
        /// value.
        /// </summary>
        [Description("Area  Not Ready Text First Language: ")]

        public string AreaNumNotReadyTextFirstLanguage
        {
            get
            {
                return m_AreaNumNotReadyTextFirstLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumNotReadyTextFirstLanguage = true;
                }

                m_AreaNumNotReadyTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language copy of the not-ready text, with its own 32-character check.
        /// </summary>
        [Description("Area  Not Ready Text Second Language: ")]

        public string AreaNumNotReadyTextSecondLanguage
        {
            get
            {
                return m_AreaNumNotReadyTextSecondLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumNotReadyTextSecondLanguage = true;
                }

                m_AreaNumNotReadyTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Text setting with the shared 32-character, whitespace-exempt check.
        /// </summary>
        [Description("Area  is Off Text First Language: ")]

        public string AreaNumIsOffTextFirstLanguage
        {
            get
            {
                return m_AreaNumIsOffTextFirstLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOffTextFirstLanguage = true;
                }

                m_AreaNumIsOffTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language counterpart of AreaNumIsOffTextFirstLanguage, with the same rule.
        /// </summary>
        [Description("Area  is Off Text Second Language: ")]

        public string AreaNumIsOffTextSecondLanguage
        {
            get
            {
                return m_AreaNumIsOffTextSecondLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOffTextSecondLanguage = true;
                }

                m_AreaNumIsOffTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. No other setting is consulted, so this class enforces
        /// no rule that combines it with other options.
        /// </summary>
        [Description("Two-Man Rule: ")]

        public bool TwoManRule
        {
            get
            {
                return m_TwoManRule;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTwoManRule = true;
                }

                m_TwoManRule = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is ocinwindow.
        /// </summary>
        [Description("O/C in Window: ")]

        public bool OCInWindow
        {
            get
            {
                return m_OCInWindow;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOCInWindow = true;
                }

                m_OCInWindow = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is enableduresspasscodereports, with
        /// the slash in the label dropped.
        /// </summary>
        [Description("Enable Duress Passcode/Reports: ")]

        public bool EnableDuressPasscodeReports
        {
            get
            {
                return m_EnableDuressPasscodeReports;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEnableDuressPasscodeReports = true;
                }

                m_EnableDuressPasscodeReports = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 120. Assigning 150 logs "Range exception. Setting AreaItem.ExitDelay to
        /// 150: Valid range from 0-120." and throws, unless IgnoreLoadException is true. In that
        /// case 150 is stored and, unless LoadingFromPIF is true, ChangedExitDelay is set.
        /// </summary>
        [Description("Exit Delay: ")]

        public byte ExitDelay
        {
            get
            {
                return m_ExitDelay;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-120]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedExitDelay = true;
                }

                m_ExitDelay = value;
            }
        }

        /// <summary>
        /// Account bytes 1 to 5 are separate properties, each with its own flag and its own check
        /// against 0 to 255, which is the full range of byte. Nothing in this class combines them
        /// into a single number.
        /// </summary>
        [Description("Account  Byte 4: ")]

        public byte AccountNumByte4
        {
            get
            {
                return m_AccountNumByte4;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte4 = true;
                }

                m_AccountNumByte4 = value;
            }
        }

        /// <summary>
        /// Same 0 to 255 check as AccountNumByte4, with an independent flag.
        /// </summary>
        [Description("Account  Byte 5: ")]

        public byte AccountNumByte5
        {
            get
            {
                return m_AccountNumByte5;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte5 = true;
                }

                m_AccountNumByte5 = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 99. The smallest rejected value is 100, which produces a message ending in
        /// "Valid range from 0-99."
        /// </summary>
        [Description("Force/Bypass Arm Max: ")]

        public byte ForceBypassArmMax
        {
            get
            {
                return m_ForceBypassArmMax;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-99]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedForceBypassArmMax = true;
                }

                m_ForceBypassArmMax = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only.
        /// </summary>
        [Description("Early Ambush Enable: ")]

        public bool EarlyAmbushEnable
        {
            get
            {
                return m_EarlyAmbushEnable;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEarlyAmbushEnable = true;
                }

                m_EarlyAmbushEnable = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is exittone.
        /// </summary>
        [Description("Exit Tone: ")]

        public bool ExitTone
        {
            get
            {
                return m_ExitTone;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExitTone = true;
                }

                m_ExitTone = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Setting it here only stores the value and marks the
        /// flag.
        /// </summary>
        [Description("Area On: ")]

        public bool AreaOn
        {
            get
            {
                return m_AreaOn;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaOn = true;
                }

                m_AreaOn = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. It is independent of FailToClose, which has its own
        /// field and flag.
        /// </summary>
        [Description("Fail to Open: ")]

        public bool FailToOpen
        {
            get
            {
                return m_FailToOpen;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailToOpen = true;
                }

                m_FailToOpen = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. It is separate from the int
        /// LateToCloseOutputAKAFailToClose property and does not affect it.
        /// </summary>
        [Description("Fail to Close: ")]

        public bool FailToClose
        {
            get
            {
                return m_FailToClose;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailToClose = true;
                }

                m_FailToClose = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only.
        /// </summary>
        [Description("Use Account Text: ")]

        public bool UseAccountText
        {
            get
            {
                return m_UseAccountText;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUseAccountText = true;
                }

                m_UseAccountText = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. It is stored independently of LatestCloseTime.
        /// </summary>
        [Description("Auto Close: ")]

        public bool AutoClose
        {
            get
            {
                return m_AutoClose;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAutoClose = true;
                }

                m_AutoClose = value;
            }
        }

        /// <summary>
        /// Typed as the enum, so XPathSetter depends on converter returning a boxed
        /// LatestCloseTimeEnum. A boxed int or string would fail the unboxing cast there before
        /// reaching this setter.
        /// </summary>
        [Description("Latest Close Time: ")]

        public LatestCloseTimeEnum LatestCloseTime
        {
            get
            {
                return m_LatestCloseTime;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLatestCloseTime = true;
                }

                m_LatestCloseTime = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is sendareaopenclosereports.
        /// </summary>
        [Description("Send Area Open/Close Reports: ")]

        public bool SendAreaOpenCloseReports
        {
            get
            {
                return m_SendAreaOpenCloseReports;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSendAreaOpenCloseReports = true;
                }

                m_SendAreaOpenCloseReports = value;
            }
        }

        /// <summary>
        /// Same 0 to 255 check as the other account bytes.
        /// </summary>
        [Description("Account  Byte 2: ")]

        public byte AccountNumByte2
        {
            get
            {
                return m_AccountNumByte2;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte2 = true;
                }

                m_AccountNumByte2 = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only.
        /// </summary>
        [Description("Single Ring: ")]

        public bool SingleRing
        {
            get
            {
                return m_SingleRing;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSingleRing = true;
                }

                m_SingleRing = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 90, the same bounds as BurglarTime. The smallest rejected value is 91.
        /// </summary>
        [Description("Fire Time: ")]

        public byte FireTime
        {
            get
            {
                return m_FireTime;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedFireTime = true;
                }

                m_FireTime = value;
            }
        }

        /// <summary>
        /// Same 0 to 255 check as the other account bytes, with its own flag.
        /// </summary>
        [Description("Account  Byte 3: ")]

        public byte AccountNumByte3
        {
            get
            {
                return m_AccountNumByte3;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte3 = true;
                }

                m_AccountNumByte3 = value;
            }
        }

        /// <summary>
        /// Accepts 0 to 90. Its check is written separately from FireTime's, so the two ranges can
        /// only stay aligned by editing both.
        /// </summary>
        [Description("Burglar Time: ")]

        public byte BurglarTime
        {
            get
            {
                return m_BurglarTime;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedBurglarTime = true;
                }

                m_BurglarTime = value;
            }
        }

        /// <summary>
        /// Byte with no range check, unlike FireTime and BurglarTime. Any value from 0 to 255 is
        /// stored and marked.
        /// </summary>
        [Description("RestartTime: ")]

        public byte RestartTime
        {
            get
            {
                return m_RestartTime;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRestartTime = true;
                }

                m_RestartTime = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. It is tracked separately from
        /// EnableRestrictedOpenCloseReports and SendAreaOpenCloseReports.
        /// </summary>
        [Description("Enable Perimeter Open/Close Reports: ")]

        public bool EnablePerimeterOpenCloseReports
        {
            get
            {
                return m_EnablePerimeterOpenCloseReports;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEnablePerimeterOpenCloseReports = true;
                }

                m_EnablePerimeterOpenCloseReports = value;
            }
        }

        /// <summary>
        /// Same 0 to 255 check as the other account bytes. It appears last among them in this class
        /// but is the first of the five by name.
        /// </summary>
        [Description("Account  Byte 1: ")]

        public byte AccountNumByte1
        {
            get
            {
                return m_AccountNumByte1;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte1 = true;
                }

                m_AccountNumByte1 = value;
            }
        }

        /// <summary>
        /// Uses GasBellPatternEnum, so it is the only pattern property that can hold the named
        /// value 4. FirePattern and BurgPattern use BellPatternEnum instead.
        /// </summary>
        [Description("Gas Pattern: ")]

        public GasBellPatternEnum GasPattern
        {
            get
            {
                return m_GasPattern;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedGasPattern = true;
                }

                m_GasPattern = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is exittimerestartsia.
        /// </summary>
        [Description("Exit Time Restart SIA: ")]

        public bool ExitTimeRestartSIA
        {
            get
            {
                return m_ExitTimeRestartSIA;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExitTimeRestartSIA = true;
                }

                m_ExitTimeRestartSIA = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Its XPath name is allonnoexitsia, with the label's
        /// spaces and dash removed.
        /// </summary>
        [Description("All On - No Exit SIA: ")]

        public bool AllOnNoExitSIA
        {
            get
            {
                return m_AllOnNoExitSIA;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllOnNoExitSIA = true;
                }

                m_AllOnNoExitSIA = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. Storing true here only records the setting and marks
        /// the flag.
        /// </summary>
        [Description("Bell Test: ")]

        public bool BellTest
        {
            get
            {
                return m_BellTest;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBellTest = true;
                }

                m_BellTest = value;
            }
        }

        /// <summary>
        /// Area name in the first language, with the same 32-character, whitespace-exempt check as
        /// the other text properties.
        /// </summary>
        [Description("Area Name Text First Language: ")]

        public string AreaNameTextFirstLanguage
        {
            get
            {
                return m_AreaNameTextFirstLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNameTextFirstLanguage = true;
                }

                m_AreaNameTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language area name. It is checked and tracked independently of the first-language
        /// name.
        /// </summary>
        [Description("Area Name Text Second Language: ")]

        public string AreaNameTextSecondLanguage
        {
            get
            {
                return m_AreaNameTextSecondLanguage;
            }
            set
            {
                string input = value;

                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string propName = MethodInfo.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propName));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaNameTextSecondLanguage = true;
                }

                m_AreaNameTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only.
        /// </summary>
        [Description("Exit Delay Warning SIA: ")]

        public bool ExitDelayWarningSIA
        {
            get
            {
                return m_ExitDelayWarningSIA;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExitDelayWarningSIA = true;
                }

                m_ExitDelayWarningSIA = value;
            }
        }

        /// <summary>
        /// Stored as an int with no range check, so negative values and values above 255 are both
        /// kept.
        /// </summary>
        [Description("Area Re-Arm Timer: ")]

        public int AreaReArmTimer
        {
            get
            {
                return m_AreaReArmTimer;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAreaReArmTimer = true;
                }

                m_AreaReArmTimer = value;
            }
        }

        /// <summary>
        /// Boolean with change tracking only. It is independent of ExitDelayWarningSIA.
        /// </summary>
        [Description("Entry Delay Warning SIA: ")]

        public bool EntryDelayWarningSIA
        {
            get
            {
                return m_EntryDelayWarningSIA;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEntryDelayWarningSIA = true;
                }

                m_EntryDelayWarningSIA = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only.
        /// </summary>
        [Description("Reset Sensors Output: ")]

        public int ResetSensorsOutput
        {
            get
            {
                return m_ResetSensorsOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedResetSensorsOutput = true;
                }

                m_ResetSensorsOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output. It is unrelated to FirePattern, which is stored and tracked
        /// separately.
        /// </summary>
        [Description("Fire Bell Output: ")]

        public int FireBellOutput
        {
            get
            {
                return m_FireBellOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireBellOutput = true;
                }

                m_FireBellOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only.
        /// </summary>
        [Description("Alarm Bell Output: ")]

        public int AlarmBellOutput
        {
            get
            {
                return m_AlarmBellOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAlarmBellOutput = true;
                }

                m_AlarmBellOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output with change tracking only.
        /// </summary>
        [Description("Silent Alarm Output: ")]

        public int SilentAlarmOutput
        {
            get
            {
                return m_SilentAlarmOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSilentAlarmOutput = true;
                }

                m_SilentAlarmOutput = value;
            }
        }

        /// <summary>
        /// Unchecked int output. It is separate from EnableDuressPasscodeReports, which is a bool
        /// with its own flag.
        /// </summary>
        [Description("Duress Output: ")]

        public int DuressOutput
        {
            get
            {
                return m_DuressOutput;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDuressOutput = true;
                }

                m_DuressOutput = value;
            }
        }

        /// <summary>
        /// FirePattern and BurgPattern share BellPatternEnum but have separate fields and flags, so
        /// changing one never marks the other.
        /// </summary>
        [Description("Fire Pattern: ")]

        public BellPatternEnum FirePattern
        {
            get
            {
                return m_FirePattern;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFirePattern = true;
                }

                m_FirePattern = value;
            }
        }

        /// <summary>
        /// Last property. It stores any BellPatternEnum value, including unnamed numbers, without a
        /// check.
        /// </summary>
        [Description("Burg. Pattern: ")]

        public BellPatternEnum BurgPattern
        {
            get
            {
                return m_BurgPattern;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBurgPattern = true;
                }

                m_BurgPattern = value;
            }
        }
        #endregion

        #region fields

        /// <summary>
        /// Backing fields start at C# defaults: false, 0, null for each string, and the zero member
        /// of each enum, which is Steady or AM1200. In this class each field is written only by its
        /// own property setter, so writes that go through the properties always get validation and
        /// change tracking.
        /// </summary>
        private bool m_EnableRestrictedOpenCloseReports;
        private int m_GasBellOutput;
        private int m_WatchModeOutput;
        private int m_AreaArmedOutput;
        private int m_ForcedArmedOutput;
        private int m_AreaFaultOutput;
        private int m_LateToCloseOutputAKAFailToClose;
        private int m_PerimeterFaultOutput;
        private int m_AreaOffOutput;
        private byte m_AreaType;
        private byte m_DelayRestorals;
        private bool m_AcctOC;
        private byte m_AutoWatchMode;
        /// <summary>
        /// Text fields stay null until assigned. Because the length check lets null through, a
        /// later explicit null assignment is stored and marked like any other value.
        /// </summary>
        private string m_AccountIsOnTextFirstLanguage;
        private string m_AccountIsOnTextSecondLanguage;
        private string m_AreaNumIsOnTextFirstLanguage;
        private string m_AreaNumIsOnTextSecondLanguage;
        private string m_AreaNumNotReadyTextFirstLanguage;
        private string m_AreaNumNotReadyTextSecondLanguage;
        private string m_AreaNumIsOffTextFirstLanguage;
        private string m_AreaNumIsOffTextSecondLanguage;
        private bool m_TwoManRule;
        private bool m_OCInWindow;
        private bool m_EnableDuressPasscodeReports;
        private byte m_ExitDelay;
        private byte m_AccountNumByte4;
        private byte m_AccountNumByte5;
        private byte m_ForceBypassArmMax;
        private bool m_EarlyAmbushEnable;
        private bool m_ExitTone;
        private bool m_AreaOn;
        private bool m_FailToOpen;
        private bool m_FailToClose;
        private bool m_UseAccountText;
        private bool m_AutoClose;
        private LatestCloseTimeEnum m_LatestCloseTime;
        private bool m_SendAreaOpenCloseReports;
        private byte m_AccountNumByte2;
        private bool m_SingleRing;
        private byte m_FireTime;
        private byte m_AccountNumByte3;
        private byte m_BurglarTime;
        private byte m_RestartTime;
        private bool m_EnablePerimeterOpenCloseReports;
        private byte m_AccountNumByte1;
        private GasBellPatternEnum m_GasPattern;
        private bool m_ExitTimeRestartSIA;
        private bool m_AllOnNoExitSIA;
        private bool m_BellTest;
        private string m_AreaNameTextFirstLanguage;
        private string m_AreaNameTextSecondLanguage;
        private bool m_ExitDelayWarningSIA;
        private int m_AreaReArmTimer;
        private bool m_EntryDelayWarningSIA;
        private int m_ResetSensorsOutput;
        private int m_FireBellOutput;
        private int m_AlarmBellOutput;
        private int m_SilentAlarmOutput;
        private int m_DuressOutput;
        private BellPatternEnum m_FirePattern;
        private BellPatternEnum m_BurgPattern;

        #endregion
        #region XPathGetter
        /// <summary>
        /// Returns a property's value as text. The name is lowercased, matched against the switch,
        /// and the property getter is read through converter.ToString. For example, "ExitDelay"
        /// becomes exitdelay and returns the converted byte. A name with no matching case returns
        /// string.Empty, which looks the same as a property whose converted text is empty. A null
        /// propertyName throws NullReferenceException at ToLower.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {

            // Stays as the result when no case matches.
            string returnValue = string.Empty;

            // ToLower uses the current culture. Every case label is plain lowercase, so any new
            // label must be written fully lowercase or it will never match.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "enablerestrictedopenclosereports":
                    // Each case reads the public getter rather than the m_ field, so the text
                    // always matches what the property returns.
                    returnValue = converter.ToString(this.EnableRestrictedOpenCloseReports);
                    break;
                case "gasbelloutput":
                    returnValue = converter.ToString(this.GasBellOutput);
                    break;
                case "watchmodeoutput":
                    returnValue = converter.ToString(this.WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    returnValue = converter.ToString(this.AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    returnValue = converter.ToString(this.ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    returnValue = converter.ToString(this.AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    // The case label is the full property name lowercased, not the Description
                    // label.
                    returnValue = converter.ToString(this.LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    returnValue = converter.ToString(this.PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    returnValue = converter.ToString(this.AreaOffOutput);
                    break;
                case "areatype":
                    returnValue = converter.ToString(this.AreaType);
                    break;
                case "delayrestorals":
                    returnValue = converter.ToString(this.DelayRestorals);
                    break;
                case "acctoc":
                    returnValue = converter.ToString(this.AcctOC);
                    break;
                case "autowatchmode":
                    returnValue = converter.ToString(this.AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    // Text properties may hold null, which is handed to converter.ToString
                    // unchanged.
                    returnValue = converter.ToString(this.AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    returnValue = converter.ToString(this.AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    returnValue = converter.ToString(this.AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    returnValue = converter.ToString(this.AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    returnValue = converter.ToString(this.AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    returnValue = converter.ToString(this.AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    returnValue = converter.ToString(this.AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    returnValue = converter.ToString(this.AreaNumIsOffTextSecondLanguage);
                    break;
                case "twomanrule":
                    returnValue = converter.ToString(this.TwoManRule);
                    break;
                case "ocinwindow":
                    returnValue = converter.ToString(this.OCInWindow);
                    break;
                case "enableduresspasscodereports":
                    returnValue = converter.ToString(this.EnableDuressPasscodeReports);
                    break;
                case "exitdelay":
                    // Byte settings are read back as stored. A value kept after a suppressed range
                    // failure, such as 150, comes back as text unchanged.
                    returnValue = converter.ToString(this.ExitDelay);
                    break;
                case "accountnumbyte4":
                    returnValue = converter.ToString(this.AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    returnValue = converter.ToString(this.AccountNumByte5);
                    break;
                case "forcebypassarmmax":
                    returnValue = converter.ToString(this.ForceBypassArmMax);
                    break;
                case "earlyambushenable":
                    returnValue = converter.ToString(this.EarlyAmbushEnable);
                    break;
                case "exittone":
                    returnValue = converter.ToString(this.ExitTone);
                    break;
                case "areaon":
                    returnValue = converter.ToString(this.AreaOn);
                    break;
                case "failtoopen":
                    returnValue = converter.ToString(this.FailToOpen);
                    break;
                case "failtoclose":
                    returnValue = converter.ToString(this.FailToClose);
                    break;
                case "useaccounttext":
                    returnValue = converter.ToString(this.UseAccountText);
                    break;
                case "autoclose":
                    returnValue = converter.ToString(this.AutoClose);
                    break;
                case "latestclosetime":
                    // Enum properties pass their enum value, not its number, to
                    // converter.ToString.
                    returnValue = converter.ToString(this.LatestCloseTime);
                    break;
                case "sendareaopenclosereports":
                    returnValue = converter.ToString(this.SendAreaOpenCloseReports);
                    break;
                case "accountnumbyte2":
                    returnValue = converter.ToString(this.AccountNumByte2);
                    break;
                case "singlering":
                    returnValue = converter.ToString(this.SingleRing);
                    break;
                case "firetime":
                    returnValue = converter.ToString(this.FireTime);
                    break;
                case "accountnumbyte3":
                    returnValue = converter.ToString(this.AccountNumByte3);
                    break;
                case "burglartime":
                    returnValue = converter.ToString(this.BurglarTime);
                    break;
                case "restarttime":
                    returnValue = converter.ToString(this.RestartTime);
                    break;
                case "enableperimeteropenclosereports":
                    returnValue = converter.ToString(this.EnablePerimeterOpenCloseReports);
                    break;
                case "accountnumbyte1":
                    returnValue = converter.ToString(this.AccountNumByte1);
                    break;
                case "gaspattern":
                    // GasPattern is read like the other enums. The value 4 is valid only for this
                    // property's enum type.
                    returnValue = converter.ToString(this.GasPattern);
                    break;
                case "exittimerestartsia":
                    returnValue = converter.ToString(this.ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    returnValue = converter.ToString(this.AllOnNoExitSIA);
                    break;
                case "belltest":
                    returnValue = converter.ToString(this.BellTest);
                    break;
                case "areanametextfirstlanguage":
                    returnValue = converter.ToString(this.AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    returnValue = converter.ToString(this.AreaNameTextSecondLanguage);
                    break;
                case "exitdelaywarningsia":
                    returnValue = converter.ToString(this.ExitDelayWarningSIA);
                    break;
                case "arearearmtimer":
                    // Int settings with no setter check can return any int, including negatives.
                    returnValue = converter.ToString(this.AreaReArmTimer);
                    break;
                case "entrydelaywarningsia":
                    returnValue = converter.ToString(this.EntryDelayWarningSIA);
                    break;
                case "resetsensorsoutput":
                    returnValue = converter.ToString(this.ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    returnValue = converter.ToString(this.FireBellOutput);
                    break;
                case "alarmbelloutput":
                    returnValue = converter.ToString(this.AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    returnValue = converter.ToString(this.SilentAlarmOutput);
                    break;
                case "duressoutput":
                    returnValue = converter.ToString(this.DuressOutput);
                    break;
                case "firepattern":
                    returnValue = converter.ToString(this.FirePattern);
                    break;
                case "burgpattern":
                    // Last case. Each property has exactly one case here and one in XPathSetter.
                    returnValue = converter.ToString(this.BurgPattern);
                    break;
            }
            // This is the single exit point. returnValue keeps string.Empty when no case matched.
            return returnValue;
        }
        #endregion

        #region XPathSetter
        /// <summary>
        /// Parses text into the named property and assigns it through the property setter. Range
        /// and length checks, logging, IgnoreLoadException and change tracking therefore all apply
        /// as they do for direct assignment. The current value is passed to converter.FromString
        /// along with the text, and the object it returns is cast to the property's type. An
        /// unmatched name does nothing and raises no error, and a null name throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {

            // Lowercased the same way as in XPathGetter, so both methods accept the same
            // spellings. Their case labels must be kept in step.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "enablerestrictedopenclosereports":
                    // FromString returns object. The (Boolean) cast unboxes it and throws
                    // InvalidCastException if the boxed value is any other type, so converter must
                    // return a bool for a bool property.
                    this.EnableRestrictedOpenCloseReports = (Boolean)converter.FromString(value, this.EnableRestrictedOpenCloseReports);
                    break;
                case "gasbelloutput":
                    // Unboxing to Int32 needs a boxed int exactly; a boxed long or byte of the
                    // same number throws InvalidCastException instead of converting.
                    this.GasBellOutput = (Int32)converter.FromString(value, this.GasBellOutput);
                    break;
                case "watchmodeoutput":
                    this.WatchModeOutput = (Int32)converter.FromString(value, this.WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    this.AreaArmedOutput = (Int32)converter.FromString(value, this.AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    this.ForcedArmedOutput = (Int32)converter.FromString(value, this.ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    this.AreaFaultOutput = (Int32)converter.FromString(value, this.AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    this.LateToCloseOutputAKAFailToClose = (Int32)converter.FromString(value, this.LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    this.PerimeterFaultOutput = (Int32)converter.FromString(value, this.PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    this.AreaOffOutput = (Int32)converter.FromString(value, this.AreaOffOutput);
                    break;
                case "areatype":
                    // The (Byte) cast needs a boxed byte, and a boxed int of the same number would
                    // throw. Once unboxed, the value reaches the AreaType setter, which runs its
                    // range check and may log and throw.
                    this.AreaType = (Byte)converter.FromString(value, this.AreaType);
                    break;
                case "delayrestorals":
                    this.DelayRestorals = (Byte)converter.FromString(value, this.DelayRestorals);
                    break;
                case "acctoc":
                    this.AcctOC = (Boolean)converter.FromString(value, this.AcctOC);
                    break;
                case "autowatchmode":
                    this.AutoWatchMode = (Byte)converter.FromString(value, this.AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    // The text result passes through the setter's 32-character check. An over-long
                    // value throws ValidationException out of this method unless
                    // IgnoreLoadException is true.
                    this.AccountIsOnTextFirstLanguage = (String)converter.FromString(value, this.AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    this.AccountIsOnTextSecondLanguage = (String)converter.FromString(value, this.AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    this.AreaNumIsOnTextFirstLanguage = (String)converter.FromString(value, this.AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    this.AreaNumIsOnTextSecondLanguage = (String)converter.FromString(value, this.AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    this.AreaNumNotReadyTextFirstLanguage = (String)converter.FromString(value, this.AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    this.AreaNumNotReadyTextSecondLanguage = (String)converter.FromString(value, this.AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    this.AreaNumIsOffTextFirstLanguage = (String)converter.FromString(value, this.AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    this.AreaNumIsOffTextSecondLanguage = (String)converter.FromString(value, this.AreaNumIsOffTextSecondLanguage);
                    break;
                case "twomanrule":
                    this.TwoManRule = (Boolean)converter.FromString(value, this.TwoManRule);
                    break;
                case "ocinwindow":
                    this.OCInWindow = (Boolean)converter.FromString(value, this.OCInWindow);
                    break;
                case "enableduresspasscodereports":
                    this.EnableDuressPasscodeReports = (Boolean)converter.FromString(value, this.EnableDuressPasscodeReports);
                    break;
                case "exitdelay":
                    // For value "30" with a current ExitDelay of 10, the call is
                    // converter.FromString("30", 10). If it returns boxed byte 30, the setter
                    // accepts it, stores 30, and sets ChangedExitDelay unless LoadingFromPIF is
                    // true. A parsed 121 would fail the setter's range check instead.
                    this.ExitDelay = (Byte)converter.FromString(value, this.ExitDelay);
                    break;
                case "accountnumbyte4":
                    this.AccountNumByte4 = (Byte)converter.FromString(value, this.AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    this.AccountNumByte5 = (Byte)converter.FromString(value, this.AccountNumByte5);
                    break;
                case "forcebypassarmmax":
                    // A parsed value of 100 or more reaches the ForceBypassArmMax setter and fails
                    // its 0 to 99 check there.
                    this.ForceBypassArmMax = (Byte)converter.FromString(value, this.ForceBypassArmMax);
                    break;
                case "earlyambushenable":
                    this.EarlyAmbushEnable = (Boolean)converter.FromString(value, this.EarlyAmbushEnable);
                    break;
                case "exittone":
                    this.ExitTone = (Boolean)converter.FromString(value, this.ExitTone);
                    break;
                case "areaon":
                    this.AreaOn = (Boolean)converter.FromString(value, this.AreaOn);
                    break;
                case "failtoopen":
                    this.FailToOpen = (Boolean)converter.FromString(value, this.FailToOpen);
                    break;
                case "failtoclose":
                    this.FailToClose = (Boolean)converter.FromString(value, this.FailToClose);
                    break;
                case "useaccounttext":
                    this.UseAccountText = (Boolean)converter.FromString(value, this.UseAccountText);
                    break;
                case "autoclose":
                    this.AutoClose = (Boolean)converter.FromString(value, this.AutoClose);
                    break;
                case "latestclosetime":
                    // Enum cases unbox to the exact enum type, so converter must return a boxed
                    // LatestCloseTimeEnum. The fully qualified name refers to the enum nested in
                    // this class.
                    this.LatestCloseTime = (US1AV4Panel.Items.AreaItem.LatestCloseTimeEnum)converter.FromString(value, this.LatestCloseTime);
                    break;
                case "sendareaopenclosereports":
                    this.SendAreaOpenCloseReports = (Boolean)converter.FromString(value, this.SendAreaOpenCloseReports);
                    break;
                case "accountnumbyte2":
                    this.AccountNumByte2 = (Byte)converter.FromString(value, this.AccountNumByte2);
                    break;
                case "singlering":
                    this.SingleRing = (Boolean)converter.FromString(value, this.SingleRing);
                    break;
                case "firetime":
                    // A parsed value of 91 or more fails the FireTime setter's 0 to 90 check.
                    this.FireTime = (Byte)converter.FromString(value, this.FireTime);
                    break;
                case "accountnumbyte3":
                    this.AccountNumByte3 = (Byte)converter.FromString(value, this.AccountNumByte3);
                    break;
                case "burglartime":
                    this.BurglarTime = (Byte)converter.FromString(value, this.BurglarTime);
                    break;
                case "restarttime":
                    // RestartTime's setter has no range check, so any byte the converter returns
                    // is stored.
                    this.RestartTime = (Byte)converter.FromString(value, this.RestartTime);
                    break;
                case "enableperimeteropenclosereports":
                    this.EnablePerimeterOpenCloseReports = (Boolean)converter.FromString(value, this.EnablePerimeterOpenCloseReports);
                    break;
                case "accountnumbyte1":
                    this.AccountNumByte1 = (Byte)converter.FromString(value, this.AccountNumByte1);
                    break;
                case "gaspattern":
                    // The cast is to GasBellPatternEnum, not BellPatternEnum. A boxed value of the
                    // other pattern enum fails to unbox here even though the two enums share
                    // numbers 0 to 3.
                    this.GasPattern = (US1AV4Panel.Items.AreaItem.GasBellPatternEnum)converter.FromString(value, this.GasPattern);
                    break;
                case "exittimerestartsia":
                    this.ExitTimeRestartSIA = (Boolean)converter.FromString(value, this.ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    this.AllOnNoExitSIA = (Boolean)converter.FromString(value, this.AllOnNoExitSIA);
                    break;
                case "belltest":
                    this.BellTest = (Boolean)converter.FromString(value, this.BellTest);
                    break;
                case "areanametextfirstlanguage":
                    // Goes through the same 32-character check as the other text settings, and can
                    // throw out of this method.
                    this.AreaNameTextFirstLanguage = (String)converter.FromString(value, this.AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    this.AreaNameTextSecondLanguage = (String)converter.FromString(value, this.AreaNameTextSecondLanguage);
                    break;
                case "exitdelaywarningsia":
                    this.ExitDelayWarningSIA = (Boolean)converter.FromString(value, this.ExitDelayWarningSIA);
                    break;
                case "arearearmtimer":
                    // AreaReArmTimer's setter does no validation, so any int returned by converter
                    // is stored and marked.
                    this.AreaReArmTimer = (Int32)converter.FromString(value, this.AreaReArmTimer);
                    break;
                case "entrydelaywarningsia":
                    this.EntryDelayWarningSIA = (Boolean)converter.FromString(value, this.EntryDelayWarningSIA);
                    break;
                case "resetsensorsoutput":
                    this.ResetSensorsOutput = (Int32)converter.FromString(value, this.ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    this.FireBellOutput = (Int32)converter.FromString(value, this.FireBellOutput);
                    break;
                case "alarmbelloutput":
                    this.AlarmBellOutput = (Int32)converter.FromString(value, this.AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    this.SilentAlarmOutput = (Int32)converter.FromString(value, this.SilentAlarmOutput);
                    break;
                case "duressoutput":
                    this.DuressOutput = (Int32)converter.FromString(value, this.DuressOutput);
                    break;
                case "firepattern":
                    // Casts to BellPatternEnum. A boxed GasBellPatternEnum would fail the unbox
                    // here.
                    this.FirePattern = (US1AV4Panel.Items.AreaItem.BellPatternEnum)converter.FromString(value, this.FirePattern);
                    break;
                case "burgpattern":
                    // Last case. Adding a property also needs a matching lowercase case here and
                    // in XPathGetter.
                    this.BurgPattern = (US1AV4Panel.Items.AreaItem.BellPatternEnum)converter.FromString(value, this.BurgPattern);
                    break;
            }
        }
        #endregion
    }
}
