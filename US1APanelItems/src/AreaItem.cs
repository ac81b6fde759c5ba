/*
 * Holds one area's panel settings as typed properties and moves them to and from PIF text by
 * property name. Each public property reads and writes a private m_ field. Its setter first runs
 * any range or length check, then raises a matching Changed flag unless LoadingFromPIF is true,
 * and only then stores the value. A failed check is logged through the RPSLog.LogSingleton
 * instance and throws ValidationException unless IgnoreLoadException is set. XPathGetter and
 * XPathSetter lower-case the requested name and switch on it, so values read from PIF text pass
 * through the same setters and checks as edits. The constructor clears every Changed flag, and
 * LoadingFromPIF decides whether a later assignment counts as an edit or as loaded data.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace US1APanel.Items
{
    /// <summary>
    /// XPathGetter and XPathSetter override members of BaseSubItem, so callers that only know the
    /// base type reach these name-based accessors. Adding a setting to this class takes five edits:
    /// a backing field, a property whose setter follows the validate, flag, store order, a Changed
    /// flag, its reset in the constructor, and a lower-case case label in both XPath switches. If
    /// the switch cases are missed, the property still works in code but is never read from or
    /// written to PIF text.
    /// </summary>
    public class AreaItem : BaseSubItem
    {
        /// <summary>
        /// Taken from RPSLog.LogSingleton when each instance is created. Only Info is ever called
        /// on it, once for every rejected value. That call always comes before the decision to
        /// throw, so a rejection is logged whether or not it is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every Changed flag at false, so a newly built item reports no edits until a
        /// setter runs outside a PIF load. The backing fields are not assigned here and keep their
        /// type defaults. Numbers start at 0, bools at false, and strings at null. Each enum starts
        /// at its 0 member, which is Steady for the pattern enums and AM1200 for LatestCloseTime.
        /// Any flag added later should also be reset here so the list stays complete.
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
        }

        /// <summary>
        /// Byte-backed pattern choice used by both FirePattern and BurgPattern. Only Steady has an
        /// explicit value. The members after it take the implicit values 1, 2 and 3 in declaration
        /// order, so moving or inserting a member renumbers every member after it. Each Description
        /// text is the same as its member name.
        /// </summary>
        public enum BellPatternEnum : byte
        {
            //If you need to add more enum values, recommend adding to the end of each 
            //enum so as not to break the backwards compatibility on pif import.
            
            [Description("Steady")]
            Steady = 0,
            
            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating,
            
            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating,
            
            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating
            
        }
        /// <summary>
        /// Has the same first four members and numbers as BellPatternEnum, plus TemporalCode4 with
        /// the implicit value 4. Only GasPattern can hold that fifth member. The two enums are
        /// separate types, so a value of one can only be assigned to a property of the other
        /// through an explicit cast, even where the numbers match.
        /// </summary>
        public enum GasBellPatternEnum : byte
        {
            // If you need to add more enum values DO NOT CHANGE VALUES. Add to the end of 
            // list to maintain backwards compatibility when importing pif files.

            [Description("Steady")]
            Steady = 0,

            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating,

            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating,

            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating,

            [Description("TemporalCode4_4Countsof100MSOn_5SOff_Repeating")]
            TemporalCode4_4Countsof100MSOn_5SOff_Repeating
        }
        /// <summary>
        /// Counts half-hour slots from midnight, with the value equal to the 24-hour hour times 2,
        /// plus 1 for a half hour. For example, PM0130 is 13:30, which gives 13 × 2 + 1 = 27, and
        /// PM1130 is 23:30, which gives 47. The set runs from 0 to 47, so there are 48 slots, and
        /// AM1200 at 0 is midnight. Every value is written out explicitly, so reordering the lines
        /// would not renumber anything.
        /// </summary>
        public enum LatestCloseTimeEnum : byte
        {
            //If you need to add more enum values, recommend adding to the end of each 
            //enum so as not to break the backwards compatibility on pif import.

            //00:00
            [Description("AM1200")]
            AM1200 = 00,
            [Description("AM1230")]
            AM1230 = 01,

            [Description("AM0100")]
            AM0100 = 02,
            [Description("AM0130")]
            AM0130 = 03,

            [Description("AM0200")]
            AM0200 = 04,
            [Description("AM0230")]
            AM0230 = 05,

            [Description("AM0300")]
            AM0300 = 06,
            [Description("AM0330")]
            AM0330 = 07,

            [Description("AM0400")]
            AM0400 = 08,
            [Description("AM0430")]
            AM0430 = 09,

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
            /// Noon begins the PM half of the list at 12 × 2 = 24. The AM values 0 to 23 cover the
            /// hours before noon, and the PM values 24 to 47 cover the hours after it.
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
            /// The last slot, 23:30, gives 23 × 2 + 1 = 47. No member represents a value of 48 or
            /// above.
            /// </summary>
            [Description("PM1130")]
            PM1130 = 47,

        }

        #region Area Item List

        /// <summary>
        /// Byte setting checked against 0 to 99. Assigning 100 logs and, unless IgnoreLoadException
        /// is set, throws with the message "Range exception. Setting AreaItem.ForceBypassArmMax to
        /// 100: Valid range from 0-99." The type name comes from GetType, so an instance of a
        /// derived class would report that class's name instead.
        /// </summary>
        [Description("Force/Bypass Arm Max: ")]
        public byte ForceBypassArmMax
        {
            get { return m_ForceBypassArmMax; }
            set
            {
                // The range is passed to PIFValidator as the spec string "Rg{[0-99]}". The same
                // bounds are repeated in both message strings below. If the limit changes, all
                // three must be changed together, or the messages will state a range the check no
                // longer uses.
                if (!PIFValidator.Validate("Rg{[0-99]}", value))
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor, whose
                    // runtime name is "set_" followed by the property name. Removing the first
                    // four characters turns "set_ForceBypassArmMax" into "ForceBypassArmMax" for
                    // the message. This means the same block can be copied into another setter
                    // without editing the name.
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    // Logging happens before the throw decision. Because of this, a load that
                    // suppresses exceptions still leaves a record of every out-of-range value it
                    // accepted.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, currentPropName, value.ToString()));
                    // When IgnoreLoadException is true, nothing is thrown and execution falls
                    // through. The out-of-range value is then flagged if appropriate and stored
                    // like any valid value. When it is false, the throw leaves both the Changed
                    // flag and the backing field exactly as they were.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, currentPropName, value.ToString()));
                }

                // The flag is raised on every assignment outside a PIF load, including one that
                // writes the value already held. There is no comparison with the old value, so
                // "changed" means "assigned", not "different".
                if (!LoadingFromPIF)
                {
                    ChangedForceBypassArmMax = true;
                }

                // The store comes last, after validation and flagging. As a result, a rejected
                // value that throws never reaches the field.
                m_ForceBypassArmMax = value;
            }
        }
        /// <summary>
        /// Bool with no validation, so the setter only flags and stores. Both true and false are
        /// accepted. Like every other setter here, writing the current value again outside a load
        /// still raises ChangedAreaOn.
        /// </summary>
        [Description("Area On: ")]
        public bool AreaOn
        {
            get { return m_AreaOn; }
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
        /// Plain bool with its own flag, separate from FailToClose. Setting one of them never
        /// touches the other or its flag.
        /// </summary>
        [Description("Fail to Open: ")]
        public bool FailToOpen
        {
            get { return m_FailToOpen; }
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
        /// Plain bool like FailToOpen. The int property LateToCloseOutputAKAFailToClose is a
        /// separate setting with its own field and flag, and assigning one does not affect the
        /// other.
        /// </summary>
        [Description("Fail to Close: ")]
        public bool FailToClose
        {
            get { return m_FailToClose; }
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
        /// Plain bool. Its XPath key is "acctoc", the lower-cased property name, not the "Acct.
        /// O/C" label in the Description.
        /// </summary>
        [Description("Acct. O/C: ")]
        public bool AcctOC
        {
            get { return m_AcctOC; }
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
        /// Plain bool with no range check. Outside a load, every assignment marks
        /// ChangedEarlyAmbushEnable, whether or not the value differs.
        /// </summary>
        [Description("Early Ambush Enable: ")]
        public bool EarlyAmbushEnable
        {
            get { return m_EarlyAmbushEnable; }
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
        /// Plain bool. Its XPath key is "ocinwindow", taken from the property name rather than the
        /// "O/C in Window" label.
        /// </summary>
        [Description("O/C in Window: ")]
        public bool OCInWindow
        {
            get { return m_OCInWindow; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Two-Man Rule: ")]
        public bool TwoManRule
        {
            get { return m_TwoManRule; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Bell Test: ")]
        public bool BellTest
        {
            get { return m_BellTest; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            get { return m_ExitTone; }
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
        /// Plain bool, stored separately from the account text strings further down. Changing it
        /// does not touch those strings or their flags.
        /// </summary>
        [Description("Use Account Text: ")]
        public bool UseAccountText
        {
            get { return m_UseAccountText; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Single Ring: ")]
        public bool SingleRing
        {
            get { return m_SingleRing; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Auto Close: ")]
        public bool AutoClose
        {
            get { return m_AutoClose; }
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
        /// First of four SIA bools that share the same unchecked pattern. Their XPath keys keep the
        /// suffix as "sia", for example "exittimerestartsia".
        /// </summary>
        [Description("Exit Time Restart SIA: ")]
        public bool ExitTimeRestartSIA
        {
            get { return m_ExitTimeRestartSIA; }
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
        /// Plain bool. The Description label contains a dash, but the property name and its XPath
        /// key "allonnoexitsia" do not.
        /// </summary>
        [Description("All On - No Exit SIA: ")]
        public bool AllOnNoExitSIA
        {
            get { return m_AllOnNoExitSIA; }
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
        /// Plain bool whose key is "exitdelaywarningsia".
        /// </summary>
        [Description("Exit Delay Warning SIA: ")]
        public bool ExitDelayWarningSIA
        {
            get { return m_ExitDelayWarningSIA; }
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
        /// Plain bool whose key is "entrydelaywarningsia".
        /// </summary>
        [Description("Entry Delay Warning SIA: ")]
        public bool EntryDelayWarningSIA
        {
            get { return m_EntryDelayWarningSIA; }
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
        /// Stores a BellPatternEnum without any range check. Whatever enum value arrives is flagged
        /// and kept, including a numeric value that matches no declared member. The field starts as
        /// Steady, which is 0.
        /// </summary>
        [Description("Fire Pattern: ")]
        public BellPatternEnum FirePattern
        {
            get { return m_FirePattern; }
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
        /// Uses the same enum as FirePattern but keeps its own field and flag, so the two patterns
        /// can differ. For example, FirePattern could be TemporalCode3 while BurgPattern stays
        /// Steady.
        /// </summary>
        [Description("Burg. Pattern: ")]
        public BellPatternEnum BurgPattern
        {
            get { return m_BurgPattern; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBurgPattern = true;
                }

                m_BurgPattern = value;
            }
        }
        /// <summary>
        /// Plain bool. The slash in the Description label is dropped in the property name and in
        /// the key "sendareaopenclosereports".
        /// </summary>
        [Description("Send Area Open/Close Reports: ")]
        public bool SendAreaOpenCloseReports
        {
            get { return m_SendAreaOpenCloseReports; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Enable Perimeter Open/Close Reports: ")]
        public bool EnablePerimeterOpenCloseReports
        {
            get { return m_EnablePerimeterOpenCloseReports; }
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
        /// Plain bool with the standard flag-then-store setter.
        /// </summary>
        [Description("Enable Restricted Open/Close Reports: ")]
        public bool EnableRestrictedOpenCloseReports
        {
            get { return m_EnableRestrictedOpenCloseReports; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEnableRestrictedOpenCloseReports = true;
                }

                m_EnableRestrictedOpenCloseReports = value;
            }
        }
        /// <summary>
        /// Plain bool. The Description says "Passcode/Reports", while the key is
        /// "enableduresspasscodereports".
        /// </summary>
        [Description("Enable Duress Passcode/Reports: ")]
        public bool EnableDuressPasscodeReports
        {
            get { return m_EnableDuressPasscodeReports; }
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
        /// Byte checked against 0 to 90, the same bounds as BurglarTime. According to the message,
        /// 90 is allowed and 91 is reported as "Setting AreaItem.FireTime to 91: Valid range from
        /// 0-90." It is thrown unless IgnoreLoadException is set.
        /// </summary>
        [Description("Fire Time: ")]
        public byte FireTime
        {
            get { return m_FireTime; }
            set
            {
                // The spec "Rg{[0-90]}" and the two message strings below must state the same
                // bounds.
                if (!PIFValidator.Validate("Rg{[0-90]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    // The logged and thrown texts are built from the same format and arguments, so
                    // the log line matches the exception message.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, currentPropName, value.ToString()));
                }

                // This point is reached only if the value passed or the exception was suppressed.
                // A suppressed out-of-range value is therefore flagged as an edit when it is set
                // outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedFireTime = true;
                }

                m_FireTime = value;
            }
        }
        /// <summary>
        /// Byte with the same 0 to 90 check and message format as FireTime, but its own field and
        /// flag.
        /// </summary>
        [Description("Burglar Time: ")]
        public byte BurglarTime
        {
            get { return m_BurglarTime; }
            set
            {
                // The range spec and the two message strings below must state the same bounds.
                if (!PIFValidator.Validate("Rg{[0-90]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedBurglarTime = true;
                }

                m_BurglarTime = value;
            }
        }
        /// <summary>
        /// Byte with no range check, unlike its neighbours FireTime, BurglarTime and ExitDelay. Any
        /// value from 0 to 255 is flagged and stored. The Description label has no space
        /// ("RestartTime"), unlike most labels.
        /// </summary>
        [Description("RestartTime: ")]
        public byte RestartTime
        {
            get { return m_RestartTime; }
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
        /// Byte checked against 0 to 120, the widest limit among the checked byte settings other
        /// than the full-byte ones. According to the message, 121 would be rejected with "Valid
        /// range from 0-120."
        /// </summary>
        [Description("Exit Delay: ")]
        public byte ExitDelay
        {
            get { return m_ExitDelay; }
            set
            {
                // The spec "Rg{[0-120]}" and both message strings below must change together.
                if (!PIFValidator.Validate("Rg{[0-120]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedExitDelay = true;
                }

                m_ExitDelay = value;
            }
        }
        /// <summary>
        /// Stores a LatestCloseTimeEnum slot index with no range check. For example, PM0530 is
        /// 17:30 and gives 17 × 2 + 1 = 35. A numeric value of 48 or above that arrives as this
        /// enum is stored as it is.
        /// </summary>
        [Description("Latest Close Time: ")]
        public LatestCloseTimeEnum LatestCloseTime
        {
            get { return m_LatestCloseTime; }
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
        /// Stores the five-member GasBellPatternEnum with no check. This is the only property that
        /// can hold the TemporalCode4 pattern.
        /// </summary>
        [Description("Gas Pattern: ")]
        public GasBellPatternEnum GasPattern
        {
            get { return m_GasPattern; }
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
        /// First of five account bytes, each with its own field, flag and XPath key
        /// ("accountnumbyte1" to "accountnumbyte5"). The checked range 0 to 255 spans every value a
        /// byte can hold. The Description label has two spaces and no "Num" in it.
        /// </summary>
        [Description("Account  Byte 1: ")]
        public byte AccountNumByte1
        {
            get { return m_AccountNumByte1; }
            set
            {
                // The spec "Rg{[0-255]}" is shared by all five account bytes and AreaType.
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte1 = true;
                }

                m_AccountNumByte1 = value;
            }
        }
        /// <summary>
        /// Second account byte, with the same checks and setter order as the first.
        /// </summary>
        [Description("Account  Byte 2: ")]
        public byte AccountNumByte2
        {
            get { return m_AccountNumByte2; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte2 = true;
                }

                m_AccountNumByte2 = value;
            }
        }
        /// <summary>
        /// Third account byte, with the same checks and setter order as the first.
        /// </summary>
        [Description("Account  Byte 3: ")]
        public byte AccountNumByte3
        {
            get { return m_AccountNumByte3; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte3 = true;
                }

                m_AccountNumByte3 = value;
            }
        }
        /// <summary>
        /// Fourth account byte, with the same checks and setter order as the first.
        /// </summary>
        [Description("Account  Byte 4: ")]
        public byte AccountNumByte4
        {
            get { return m_AccountNumByte4; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte4 = true;
                }

                m_AccountNumByte4 = value;
            }
        }
        /// <summary>
        /// Fifth and last account byte, with the same checks and setter order as the first.
        /// </summary>
        [Description("Account  Byte 5: ")]
        public byte AccountNumByte5
        {
            get { return m_AccountNumByte5; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAccountNumByte5 = true;
                }

                m_AccountNumByte5 = value;
            }
        }
        /// <summary>
        /// String limited to 32 characters. The length check runs only when the value is not null,
        /// empty or whitespace, so null and "" are always stored. A run of 40 spaces also skips the
        /// check and is stored as it is. Length counts UTF-16 code units, so a character outside
        /// the basic plane uses two of the 32.
        /// </summary>
        [Description("Area Name Text First Language: ")]
        public string AreaNameTextFirstLanguage
        {
            get { return m_AreaNameTextFirstLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The strict greater-than means a 32-character value is accepted and a
                    // 33-character value is rejected. Unlike the range messages, this message does
                    // not include the offending value, only the type and property names, and it
                    // ends with " : ".
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                // Reached for every accepted string, and also for a too-long one when
                // IgnoreLoadException suppressed the throw. That longer string is then stored in
                // full, not cut to 32 characters.
                if (!LoadingFromPIF)
                {
                    ChangedAreaNameTextFirstLanguage = true;
                }

                m_AreaNameTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Second-language twin of AreaNameTextFirstLanguage, with the same 32-character rule and
        /// its own field and flag. Setting one language never changes the other.
        /// </summary>
        [Description("Area Name Text Second Language: ")]
        public string AreaNameTextSecondLanguage
        {
            get { return m_AreaNameTextSecondLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNameTextSecondLanguage = true;
                }

                m_AreaNameTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// Int with no range check, so negative values and values above any byte range are flagged
        /// and stored unchanged.
        /// </summary>
        [Description("Area Re-Arm Timer: ")]
        public int AreaReArmTimer
        {
            get { return m_AreaReArmTimer; }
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
        /// First of a run of int output settings that share this pattern. None of them is
        /// range-checked, so any int, including 0 or a negative number, is flagged and stored.
        /// </summary>
        [Description("Reset Sensors Output: ")]
        public int ResetSensorsOutput
        {
            get { return m_ResetSensorsOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Fire Bell Output: ")]
        public int FireBellOutput
        {
            get { return m_FireBellOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Alarm Bell Output: ")]
        public int AlarmBellOutput
        {
            get { return m_AlarmBellOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Silent Alarm Output: ")]
        public int SilentAlarmOutput
        {
            get { return m_SilentAlarmOutput; }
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
        /// Unchecked int output. It is independent of EnableDuressPasscodeReports, which has its
        /// own bool field and flag.
        /// </summary>
        [Description("Duress Output: ")]
        public int DuressOutput
        {
            get { return m_DuressOutput; }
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
        /// Unchecked int output, independent of GasPattern.
        /// </summary>
        [Description("Gas Bell Output: ")]
        public int GasBellOutput
        {
            get { return m_GasBellOutput; }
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
        /// Unchecked int output, independent of AutoWatchMode.
        /// </summary>
        [Description("Watch Mode Output: ")]
        public int WatchModeOutput
        {
            get { return m_WatchModeOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Area Armed Output: ")]
        public int AreaArmedOutput
        {
            get { return m_AreaArmedOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Forced Armed Output: ")]
        public int ForcedArmedOutput
        {
            get { return m_ForcedArmedOutput; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Area Fault Output: ")]
        public int AreaFaultOutput
        {
            get { return m_AreaFaultOutput; }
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
        /// Unchecked int. Its full property name, lower-cased to "latetocloseoutputakafailtoclose",
        /// is the XPath key, so shortening the name means changing both switch labels too.
        /// </summary>
        [Description("Late To Close Output   AKA fail to close: ")]
        public int LateToCloseOutputAKAFailToClose
        {
            get { return m_LateToCloseOutputAKAFailToClose; }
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
        /// Unchecked int with the standard flag-then-store setter.
        /// </summary>
        [Description("Perimeter Fault Output: ")]
        public int PerimeterFaultOutput
        {
            get { return m_PerimeterFaultOutput; }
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
        /// Unchecked int, and the last of the output settings.
        /// </summary>
        [Description("Area Off Output: ")]
        public int AreaOffOutput
        {
            get { return m_AreaOffOutput; }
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
        /// Byte checked with the full 0 to 255 spec, the same as the account bytes.
        /// </summary>
        [Description("Area Type: ")]
        public byte AreaType
        {
            get { return m_AreaType; }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAreaType = true;
                }

                m_AreaType = value;
            }
        }
        /// <summary>
        /// Byte allowed only 0, 1 or 2. A value of 3 is logged as "Setting AreaItem.DelayRestorals
        /// to 3: Valid range from 0-2." and thrown unless IgnoreLoadException is set.
        /// </summary>
        [Description("Delay Restorals: ")]
        public byte DelayRestorals
        {
            get { return m_DelayRestorals; }
            set
            {
                // The spec "Rg{[0-2]}" is also used by AutoWatchMode, and the messages below must
                // keep the same bounds.
                if (!PIFValidator.Validate("Rg{[0-2]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayRestorals = true;
                }

                m_DelayRestorals = value;
            }
        }
        /// <summary>
        /// Byte allowed only 0, 1 or 2, with the same rule and message format as DelayRestorals.
        /// </summary>
        [Description("Auto Watch Mode: ")]
        public byte AutoWatchMode
        {
            get { return m_AutoWatchMode; }
            set
            {
                // The range spec and both message strings below must state the same bounds.
                if (!PIFValidator.Validate("Rg{[0-2]}", value))
                {
                    string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentPropName))
                    {
                        if (currentPropName.StartsWith("set_"))
                            currentPropName = currentPropName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, currentPropName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name, currentPropName, value.ToString()));
                }

                if (!LoadingFromPIF)
                {
                    ChangedAutoWatchMode = true;
                }

                m_AutoWatchMode = value;
            }
        }
        /// <summary>
        /// String with the same 32-character rule as the area name texts. The check is skipped for
        /// null or whitespace-only values, and a too-long value is kept in full when the throw is
        /// suppressed.
        /// </summary>
        [Description("Account is On Text First Language: ")]
        public string AccountIsOnTextFirstLanguage
        {
            get { return m_AccountIsOnTextFirstLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAccountIsOnTextFirstLanguage = true;
                }

                m_AccountIsOnTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Second-language twin of AccountIsOnTextFirstLanguage, with its own field and flag.
        /// </summary>
        [Description("Account is On Text Second Language: ")]
        public string AccountIsOnTextSecondLanguage
        {
            get { return m_AccountIsOnTextSecondLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAccountIsOnTextSecondLanguage = true;
                }

                m_AccountIsOnTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// The Description label leaves out "Num", but the property name keeps it. The XPath key
        /// follows the property name, as "areanumisontextfirstlanguage". It uses the same
        /// 32-character rule.
        /// </summary>
        [Description("Area  is On Text First Language: ")]
        public string AreaNumIsOnTextFirstLanguage
        {
            get { return m_AreaNumIsOnTextFirstLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOnTextFirstLanguage = true;
                }

                m_AreaNumIsOnTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Second-language twin with the same 32-character rule and its own field and flag.
        /// </summary>
        [Description("Area  is On Text Second Language: ")]
        public string AreaNumIsOnTextSecondLanguage
        {
            get { return m_AreaNumIsOnTextSecondLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOnTextSecondLanguage = true;
                }

                m_AreaNumIsOnTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// The label leaves out "Num", while the key "areanumnotreadytextfirstlanguage" keeps it.
        /// It uses the same 32-character rule.
        /// </summary>
        [Description("Area  Not Ready Text First Language: ")]
        public string AreaNumNotReadyTextFirstLanguage
        {
            get { return m_AreaNumNotReadyTextFirstLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumNotReadyTextFirstLanguage = true;
                }

                m_AreaNumNotReadyTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// Second-language twin with the same 32-character rule and its own field and flag.
        /// </summary>
        [Description("Area  Not Ready Text Second Language: ")]
        public string AreaNumNotReadyTextSecondLanguage
        {
            get { return m_AreaNumNotReadyTextSecondLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumNotReadyTextSecondLanguage = true;
                }

                m_AreaNumNotReadyTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// The label leaves out "Num", while the key "areanumisofftextfirstlanguage" keeps it. It
        /// uses the same 32-character rule.
        /// </summary>
        [Description("Area  is Off Text First Language: ")]
        public string AreaNumIsOffTextFirstLanguage
        {
            get { return m_AreaNumIsOffTextFirstLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOffTextFirstLanguage = true;
                }

                m_AreaNumIsOffTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// The last string setting, with the same 32-character rule and its own field and flag.
        /// </summary>
        [Description("Area  is Off Text Second Language: ")]
        public string AreaNumIsOffTextSecondLanguage
        {
            get { return m_AreaNumIsOffTextSecondLanguage; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string currentPropName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(currentPropName))
                        {
                            if (currentPropName.StartsWith("set_"))
                                currentPropName = currentPropName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, currentPropName));
                    }
                }
                
                if (!LoadingFromPIF)
                {
                    ChangedAreaNumIsOffTextSecondLanguage = true;
                }

                // Like every setter here, this runs after the length check and the flag step, so a
                // thrown exception leaves the old text in place.
                m_AreaNumIsOffTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Every property above has one Changed flag here. The setters only ever set a flag to
        /// true, and in this class only the constructor sets them to false. The flags are public
        /// read-write, so a caller can clear them, for example after the edits have been applied. A
        /// flag stays true until someone resets it.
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

        #endregion
        #region Area Item PIF XPath getters/setters
        /// <summary>
        /// Returns the text form of one setting named by propertyName. The name is lower-cased
        /// first, so "FireTime", "firetime" and "FIRETIME" all match. A name with no case returns
        /// the empty string, which looks the same as a setting whose text form is empty.
        /// propertyName must not be null, because ToLower would then throw NullReferenceException.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // This is the default result for any name that matches no case label.
            string xmlElementValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // Each call picks the PIFStringConverter.ToString overload for the property's
                    // static type (byte, bool, int, string or one of the enums). Changing a
                    // property's type can therefore change its text form.
                    xmlElementValue = PIFStringConverter.ToString(ForceBypassArmMax);
                    break;
                case "areaon":
                    xmlElementValue = PIFStringConverter.ToString(AreaOn);
                    break;
                case "failtoopen":
                    xmlElementValue = PIFStringConverter.ToString(FailToOpen);
                    break;
                case "failtoclose":
                    xmlElementValue = PIFStringConverter.ToString(FailToClose);
                    break;
                case "acctoc":
                    xmlElementValue = PIFStringConverter.ToString(AcctOC);
                    break;
                case "earlyambushenable":
                    xmlElementValue = PIFStringConverter.ToString(EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    xmlElementValue = PIFStringConverter.ToString(OCInWindow);
                    break;
                case "twomanrule":
                    xmlElementValue = PIFStringConverter.ToString(TwoManRule);
                    break;
                case "belltest":
                    xmlElementValue = PIFStringConverter.ToString(BellTest);
                    break;
                case "exittone":
                    xmlElementValue = PIFStringConverter.ToString(ExitTone);
                    break;
                case "useaccounttext":
                    xmlElementValue = PIFStringConverter.ToString(UseAccountText);
                    break;
                case "singlering":
                    xmlElementValue = PIFStringConverter.ToString(SingleRing);
                    break;
                case "autoclose":
                    xmlElementValue = PIFStringConverter.ToString(AutoClose);
                    break;
                case "exittimerestartsia":
                    xmlElementValue = PIFStringConverter.ToString(ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    xmlElementValue = PIFStringConverter.ToString(AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    xmlElementValue = PIFStringConverter.ToString(ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    xmlElementValue = PIFStringConverter.ToString(EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // This passes the BellPatternEnum value, so how the pattern is written depends
                    // on the converter's enum handling, not on the Description text.
                    xmlElementValue = PIFStringConverter.ToString(FirePattern);
                    break;
                case "burgpattern":
                    xmlElementValue = PIFStringConverter.ToString(BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    xmlElementValue = PIFStringConverter.ToString(SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    xmlElementValue = PIFStringConverter.ToString(EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    xmlElementValue = PIFStringConverter.ToString(EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    xmlElementValue = PIFStringConverter.ToString(EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    xmlElementValue = PIFStringConverter.ToString(FireTime);
                    break;
                case "burglartime":
                    xmlElementValue = PIFStringConverter.ToString(BurglarTime);
                    break;
                case "restarttime":
                    xmlElementValue = PIFStringConverter.ToString(RestartTime);
                    break;
                case "exitdelay":
                    xmlElementValue = PIFStringConverter.ToString(ExitDelay);
                    break;
                case "latestclosetime":
                    // This passes the LatestCloseTimeEnum value. Its slot index, such as 27 for
                    // PM0130, is what the converter receives.
                    xmlElementValue = PIFStringConverter.ToString(LatestCloseTime);
                    break;
                case "gaspattern":
                    xmlElementValue = PIFStringConverter.ToString(GasPattern);
                    break;
                case "accountnumbyte1":
                    xmlElementValue = PIFStringConverter.ToString(AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    xmlElementValue = PIFStringConverter.ToString(AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    xmlElementValue = PIFStringConverter.ToString(AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    xmlElementValue = PIFStringConverter.ToString(AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    xmlElementValue = PIFStringConverter.ToString(AccountNumByte5);
                    break;
                case "areanametextfirstlanguage":
                    // The string may be null if it was never set, and the converter receives that
                    // null.
                    xmlElementValue = PIFStringConverter.ToString(AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNameTextSecondLanguage);
                    break;
                case "arearearmtimer":
                    // This is the int overload, so negative values stored without a check are
                    // passed through as well.
                    xmlElementValue = PIFStringConverter.ToString(AreaReArmTimer);
                    break;
                case "resetsensorsoutput":
                    xmlElementValue = PIFStringConverter.ToString(ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    xmlElementValue = PIFStringConverter.ToString(FireBellOutput);
                    break;
                case "alarmbelloutput":
                    xmlElementValue = PIFStringConverter.ToString(AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    xmlElementValue = PIFStringConverter.ToString(SilentAlarmOutput);
                    break;
                case "duressoutput":
                    xmlElementValue = PIFStringConverter.ToString(DuressOutput);
                    break;
                case "gasbelloutput":
                    xmlElementValue = PIFStringConverter.ToString(GasBellOutput);
                    break;
                case "watchmodeoutput":
                    xmlElementValue = PIFStringConverter.ToString(WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    xmlElementValue = PIFStringConverter.ToString(AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    xmlElementValue = PIFStringConverter.ToString(ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    xmlElementValue = PIFStringConverter.ToString(AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    xmlElementValue = PIFStringConverter.ToString(LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    xmlElementValue = PIFStringConverter.ToString(PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    xmlElementValue = PIFStringConverter.ToString(AreaOffOutput);
                    break;
                case "areatype":
                    xmlElementValue = PIFStringConverter.ToString(AreaType);
                    break;
                case "delayrestorals":
                    xmlElementValue = PIFStringConverter.ToString(DelayRestorals);
                    break;
                case "autowatchmode":
                    xmlElementValue = PIFStringConverter.ToString(AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    xmlElementValue = PIFStringConverter.ToString(AreaNumIsOffTextSecondLanguage);
                    break;
            }
            // Exactly one case or none has run, so this is either the converted value or the empty
            // default.
            return xmlElementValue;
        }
        /// <summary>
        /// Parses value into the setting named by propertyName and assigns it through the public
        /// property. That assignment runs the property's validation, logging, possible
        /// ValidationException and Changed flag step. If LoadingFromPIF is true at the time, no
        /// flag is raised. Names are matched after lower-casing, a name with no case is ignored,
        /// and propertyName must not be null.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-casing here matches the all-lower-case labels below. A label written with
            // capitals would never match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // FromString receives the current value as its second argument and returns an
                    // object. The (byte) cast unboxes that object, so it must be a boxed byte. A
                    // boxed int would throw InvalidCastException before the setter runs.
                    ForceBypassArmMax = (byte)PIFStringConverter.FromString(value, ForceBypassArmMax);
                    break;
                case "areaon":
                    // The (bool) unboxing works the same way, and the parsed result then goes
                    // through the AreaOn setter, which only flags and stores.
                    AreaOn = (bool)PIFStringConverter.FromString(value, AreaOn);
                    break;
                case "failtoopen":
                    FailToOpen = (bool)PIFStringConverter.FromString(value, FailToOpen);
                    break;
                case "failtoclose":
                    FailToClose = (bool)PIFStringConverter.FromString(value, FailToClose);
                    break;
                case "acctoc":
                    AcctOC = (bool)PIFStringConverter.FromString(value, AcctOC);
                    break;
                case "earlyambushenable":
                    EarlyAmbushEnable = (bool)PIFStringConverter.FromString(value, EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    OCInWindow = (bool)PIFStringConverter.FromString(value, OCInWindow);
                    break;
                case "twomanrule":
                    TwoManRule = (bool)PIFStringConverter.FromString(value, TwoManRule);
                    break;
                case "belltest":
                    BellTest = (bool)PIFStringConverter.FromString(value, BellTest);
                    break;
                case "exittone":
                    ExitTone = (bool)PIFStringConverter.FromString(value, ExitTone);
                    break;
                case "useaccounttext":
                    UseAccountText = (bool)PIFStringConverter.FromString(value, UseAccountText);
                    break;
                case "singlering":
                    SingleRing = (bool)PIFStringConverter.FromString(value, SingleRing);
                    break;
                case "autoclose":
                    AutoClose = (bool)PIFStringConverter.FromString(value, AutoClose);
                    break;
                case "exittimerestartsia":
                    ExitTimeRestartSIA = (bool)PIFStringConverter.FromString(value, ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    AllOnNoExitSIA = (bool)PIFStringConverter.FromString(value, AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    ExitDelayWarningSIA = (bool)PIFStringConverter.FromString(value, ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    EntryDelayWarningSIA = (bool)PIFStringConverter.FromString(value, EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // The cast to BellPatternEnum unboxes the result, so FromString must return a
                    // boxed BellPatternEnum or a boxed byte here. The setter does no range check
                    // on the result.
                    FirePattern = (BellPatternEnum)PIFStringConverter.FromString(value, FirePattern);
                    break;
                case "burgpattern":
                    BurgPattern = (BellPatternEnum)PIFStringConverter.FromString(value, BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    SendAreaOpenCloseReports = (bool)PIFStringConverter.FromString(value, SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    EnablePerimeterOpenCloseReports = (bool)PIFStringConverter.FromString(value, EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    EnableRestrictedOpenCloseReports = (bool)PIFStringConverter.FromString(value, EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    EnableDuressPasscodeReports = (bool)PIFStringConverter.FromString(value, EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    // The parsed byte then meets the 0 to 90 check in the FireTime setter. A text
                    // value of 95 is logged and thrown there unless IgnoreLoadException is set.
                    FireTime = (byte)PIFStringConverter.FromString(value, FireTime);
                    break;
                case "burglartime":
                    BurglarTime = (byte)PIFStringConverter.FromString(value, BurglarTime);
                    break;
                case "restarttime":
                    RestartTime = (byte)PIFStringConverter.FromString(value, RestartTime);
                    break;
                case "exitdelay":
                    ExitDelay = (byte)PIFStringConverter.FromString(value, ExitDelay);
                    break;
                case "latestclosetime":
                    // The result is cast to the half-hour slot enum. For example, a slot of 35
                    // means 17:30.
                    LatestCloseTime = (LatestCloseTimeEnum)PIFStringConverter.FromString(value, LatestCloseTime);
                    break;
                case "gaspattern":
                    // The cast must target GasBellPatternEnum, not BellPatternEnum, because an
                    // unboxing cast fails for a different enum type.
                    GasPattern = (GasBellPatternEnum)PIFStringConverter.FromString(value, GasPattern);
                    break;
                case "accountnumbyte1":
                    // The parsed byte passes through the AccountNumByte1 setter and its full-byte
                    // range check.
                    AccountNumByte1 = (byte)PIFStringConverter.FromString(value, AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    AccountNumByte2 = (byte)PIFStringConverter.FromString(value, AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    AccountNumByte3 = (byte)PIFStringConverter.FromString(value, AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    AccountNumByte4 = (byte)PIFStringConverter.FromString(value, AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    AccountNumByte5 = (byte)PIFStringConverter.FromString(value, AccountNumByte5);
                    break;
                case "areanametextfirstlanguage":
                    // A (string) cast on null gives null, which the setter accepts without a
                    // length check. A non-blank result longer than 32 characters is logged and,
                    // unless suppressed, thrown.
                    AreaNameTextFirstLanguage = (string)PIFStringConverter.FromString(value, AreaNameTextFirstLanguage);
                    break;
                case "areanametextsecondlanguage":
                    AreaNameTextSecondLanguage = (string)PIFStringConverter.FromString(value, AreaNameTextSecondLanguage);
                    break;
                case "arearearmtimer":
                    // This is an int unboxing cast, and the AreaReArmTimer setter accepts any int.
                    AreaReArmTimer = (int)PIFStringConverter.FromString(value, AreaReArmTimer);
                    break;
                case "resetsensorsoutput":
                    ResetSensorsOutput = (int)PIFStringConverter.FromString(value, ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    FireBellOutput = (int)PIFStringConverter.FromString(value, FireBellOutput);
                    break;
                case "alarmbelloutput":
                    AlarmBellOutput = (int)PIFStringConverter.FromString(value, AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    SilentAlarmOutput = (int)PIFStringConverter.FromString(value, SilentAlarmOutput);
                    break;
                case "duressoutput":
                    DuressOutput = (int)PIFStringConverter.FromString(value, DuressOutput);
                    break;
                case "gasbelloutput":
                    GasBellOutput = (int)PIFStringConverter.FromString(value, GasBellOutput);
                    break;
                case "watchmodeoutput":
                    WatchModeOutput = (int)PIFStringConverter.FromString(value, WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    AreaArmedOutput = (int)PIFStringConverter.FromString(value, AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    ForcedArmedOutput = (int)PIFStringConverter.FromString(value, ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    AreaFaultOutput = (int)PIFStringConverter.FromString(value, AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    LateToCloseOutputAKAFailToClose = (int)PIFStringConverter.FromString(value, LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    PerimeterFaultOutput = (int)PIFStringConverter.FromString(value, PerimeterFaultOutput);
                    break;
                case "areaoffoutput":
                    AreaOffOutput = (int)PIFStringConverter.FromString(value, AreaOffOutput);
                    break;
                case "areatype":
                    AreaType = (byte)PIFStringConverter.FromString(value, AreaType);
                    break;
                case "delayrestorals":
                    // The parsed byte must be 0, 1 or 2 to pass the DelayRestorals check.
                    DelayRestorals = (byte)PIFStringConverter.FromString(value, DelayRestorals);
                    break;
                case "autowatchmode":
                    // The same 0 to 2 rule applies through the AutoWatchMode setter.
                    AutoWatchMode = (byte)PIFStringConverter.FromString(value, AutoWatchMode);
                    break;
                case "accountisontextfirstlanguage":
                    // This goes through the account text setter and its 32-character rule.
                    AccountIsOnTextFirstLanguage = (string)PIFStringConverter.FromString(value, AccountIsOnTextFirstLanguage);
                    break;
                case "accountisontextsecondlanguage":
                    AccountIsOnTextSecondLanguage = (string)PIFStringConverter.FromString(value, AccountIsOnTextSecondLanguage);
                    break;
                case "areanumisontextfirstlanguage":
                    AreaNumIsOnTextFirstLanguage = (string)PIFStringConverter.FromString(value, AreaNumIsOnTextFirstLanguage);
                    break;
                case "areanumisontextsecondlanguage":
                    AreaNumIsOnTextSecondLanguage = (string)PIFStringConverter.FromString(value, AreaNumIsOnTextSecondLanguage);
                    break;
                case "areanumnotreadytextfirstlanguage":
                    AreaNumNotReadyTextFirstLanguage = (string)PIFStringConverter.FromString(value, AreaNumNotReadyTextFirstLanguage);
                    break;
                case "areanumnotreadytextsecondlanguage":
                    AreaNumNotReadyTextSecondLanguage = (string)PIFStringConverter.FromString(value, AreaNumNotReadyTextSecondLanguage);
                    break;
                case "areanumisofftextfirstlanguage":
                    AreaNumIsOffTextFirstLanguage = (string)PIFStringConverter.FromString(value, AreaNumIsOffTextFirstLanguage);
                    break;
                case "areanumisofftextsecondlanguage":
                    // This is the last case. An unmatched name leaves the switch without changing
                    // any field or flag.
                    AreaNumIsOffTextSecondLanguage = (string)PIFStringConverter.FromString(value, AreaNumIsOffTextSecondLanguage);
                    break;
            }
        }
        #endregion
        #region Private Members for Items
        /// <summary>
        /// These backing fields are read directly only by the getters and written only by the
        /// setters above. Everything else, including both XPath methods, goes through the
        /// properties, so validation and flagging cannot be bypassed from inside this class.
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
        /// Both pattern fields start at Steady (0) until a setter assigns them.
        /// </summary>
        private BellPatternEnum m_FirePattern;
        private BellPatternEnum m_BurgPattern;
        private bool m_SendAreaOpenCloseReports;
        private bool m_EnablePerimeterOpenCloseReports;
        private bool m_EnableRestrictedOpenCloseReports;
        private bool m_EnableDuressPasscodeReports;
        private byte m_FireTime;
        private byte m_BurglarTime;
        private byte m_RestartTime;
        private byte m_ExitDelay;
        /// <summary>
        /// Starts at AM1200 (slot 0, midnight) until a setter assigns it.
        /// </summary>
        private LatestCloseTimeEnum m_LatestCloseTime;
        private GasBellPatternEnum m_GasPattern;
        private byte m_AccountNumByte1;
        private byte m_AccountNumByte2;
        private byte m_AccountNumByte3;
        private byte m_AccountNumByte4;
        private byte m_AccountNumByte5;
        /// <summary>
        /// String fields start as null, so the getters return null until something is assigned.
        /// </summary>
        private string m_AreaNameTextFirstLanguage;
        private string m_AreaNameTextSecondLanguage;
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
        #endregion 
    }
}
