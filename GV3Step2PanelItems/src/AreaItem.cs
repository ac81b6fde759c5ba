/*
 * Holds one area's settings for a panel configuration. Each setting is a private field behind a
 * public property, paired with a public Changed flag. Each setter stores its value and raises its
 * flag unless the inherited LoadingFromPIF is set, so values read in during a load stay unflagged
 * while later assignments are marked. Setters for the arming limit, the timers and the account
 * bytes first run a PIFValidator range check, log any failure, and throw ValidationException
 * unless the inherited IgnoreLoadException is set. XPathGetter and XPathSetter map a lowercase
 * name onto these same properties through the inherited converter, so text-based reads and writes
 * go through the same checks and flags as direct assignment.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Xml.Serialization;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// Relies on three inherited members that steer every setter and accessor here: LoadingFromPIF
    /// decides whether an assignment raises a Changed flag, IgnoreLoadException decides whether a
    /// failed range check throws or only logs, and converter turns values into text and text back
    /// into values for the XPath accessors.
    /// </summary>
    public class AreaItem : BasePanel.BaseSubItem
    {
        #region Member Variables

        /// <summary>
        /// Backing fields are read and written only through the matching properties. A new instance
        /// leaves each at its type default: 0 for bytes, false for bools, null for strings, and the
        /// member with value 0 for the enums. That makes FirePattern and BurgPattern Steady and
        /// LatestCloseTime AM1200 until something assigns them.
        /// </summary>
        byte m_ForceBypassArmMax;
        bool m_AreaOn;
        bool m_FailToOpen;
        bool m_FailToClose;
        bool m_AcctOC;
        bool m_EarlyAmbushEnable;
        bool m_OCInWindow;
        bool m_TwoManRule;
        bool m_BellTest;
        bool m_AutoWatchMode;
        bool m_SharedArea;
        bool m_ExitTone;
        bool m_AssociateArea;
        bool m_MasterArea;
        bool m_UseAccountText;
        bool m_DelayRestorals;
        bool m_SingleRing;
        bool m_AutoClose;
        bool m_ExitTimeRestartSIA;
        bool m_AllOnNoExitSIA;
        bool m_ExitDelayWarningSIA;
        bool m_EntryDelayWarningSIA;
        /// <summary>
        /// Typed as the nested byte-backed enum. Because the underlying type is byte and the setter
        /// has no check, any value from 0 to 255 can be held here, including numbers that name no
        /// member.
        /// </summary>
        BellPatternEnum m_FirePattern;
        BellPatternEnum m_BurgPattern;
        bool m_SendAreaOpenCloseReports;
        bool m_EnablePerimeterOpenCloseReports;
        bool m_EnableRestrictedOpenCloseReports;
        bool m_EnableDuressPasscodeReports;
        /// <summary>
        /// Timer fields. Their setters check them against fixed ranges: 0-90 for the fire and
        /// burglar times, 10-60 for the verify time and 0-120 for the exit delay. The fields
        /// themselves start at 0 regardless of those ranges.
        /// </summary>
        byte m_FireTime;
        byte m_BurglarTime;
        byte m_VerifyTime;
        byte m_ExitDelay;
        /// <summary>
        /// Defaults to AM1200, the member with value 0, because the field is never initialised
        /// explicitly.
        /// </summary>
        LatestCloseTimeEnum m_LatestCloseTime;
        /// <summary>
        /// Text fields start as null and their setters accept any string, null included, with no
        /// length or content check.
        /// </summary>
        string m_AccountIsOnText;
        string m_AreaNumIsOnText;
        string m_AreaNumNotReadyText;
        string m_AreaNumIsOffText;
        /// <summary>
        /// Output assignment numbers. Their setters store any byte without a range check.
        /// </summary>
        byte m_ResetSensorsOutput;
        byte m_FireBellOutput;
        byte m_AlarmBellOutput;
        byte m_SilentAlarmOutput;
        byte m_DuressOutput;
        byte m_WatchModeOutput;
        byte m_AreaArmedOutput;
        byte m_ForcedArmedOutput;
        byte m_AreaFaultOutput;
        byte m_LateToCloseOutputAKAFailToClose;
        byte m_PerimeterFaultOutput;
        /// <summary>
        /// Five separate account bytes. At two hex digits per byte they make up the ten-digit hex
        /// account number that the property descriptions mention. Each byte is set, checked and
        /// flagged on its own.
        /// </summary>
        byte m_AccountNumByte1;
        byte m_AccountNumByte2;
        byte m_AccountNumByte3;
        byte m_AccountNumByte4;
        byte m_AccountNumByte5;
        string m_AreaNameTextEnglish;

        #endregion

        #region Member Flags for XMLDesigner

        /// <summary>
        /// One flag per setting, named after it. A flag is raised by that setting's setter whenever
        /// LoadingFromPIF is false. Apart from the constructor, nothing in this class lowers a flag
        /// again, so code that needs to clear one must do so through these public setters.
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
        public bool ChangedAutoWatchMode { get; set; }
        public bool ChangedSharedArea { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedAssociateArea { get; set; }
        public bool ChangedMasterArea { get; set; }
        public bool ChangedUseAccountText { get; set; }
        public bool ChangedDelayRestorals { get; set; }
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
        public bool ChangedVerifyTime { get; set; }
        public bool ChangedExitDelay { get; set; }
        public bool ChangedLatestCloseTime { get; set; }
        public bool ChangedAccountIsOnText { get; set; }
        public bool ChangedAreaNumIsOnText { get; set; }
        public bool ChangedAreaNumNotReadyText { get; set; }
        public bool ChangedAreaNumIsOffText { get; set; }
        public bool ChangedResetSensorsOutput { get; set; }
        public bool ChangedFireBellOutput { get; set; }
        public bool ChangedAlarmBellOutput { get; set; }
        public bool ChangedSilentAlarmOutput { get; set; }
        public bool ChangedDuressOutput { get; set; }
        public bool ChangedWatchModeOutput { get; set; }
        public bool ChangedAreaArmedOutput { get; set; }
        public bool ChangedForcedArmedOutput { get; set; }
        public bool ChangedAreaFaultOutput { get; set; }
        public bool ChangedLateToCloseOutputAKAFailToClose { get; set; }
        public bool ChangedPerimeterFaultOutput { get; set; }
        public bool ChangedAccountNumByte1 { get; set; }
        public bool ChangedAccountNumByte2 { get; set; }
        public bool ChangedAccountNumByte3 { get; set; }
        public bool ChangedAccountNumByte4 { get; set; }
        public bool ChangedAccountNumByte5 { get; set; }
        public bool ChangedAreaNameTextEnglish { get; set; }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Shared logger instance, taken once per item by this field initializer, which runs before
        /// the constructor body. In this class it is used only to record failed range checks at
        /// Info level.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Puts every Changed flag at false, so a freshly built item reports no edits. The settings
        /// themselves are left at their type defaults. Any assignment made after construction
        /// outside a load will raise the matching flag.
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
            ChangedAutoWatchMode = false;
            ChangedSharedArea = false;
            ChangedExitTone = false;
            ChangedAssociateArea = false;
            ChangedMasterArea = false;
            ChangedUseAccountText = false;
            ChangedDelayRestorals = false;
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
            ChangedVerifyTime = false;
            ChangedExitDelay = false;
            ChangedLatestCloseTime = false;
            ChangedAccountIsOnText = false;
            ChangedAreaNumIsOnText = false;
            ChangedAreaNumNotReadyText = false;
            ChangedAreaNumIsOffText = false;
            ChangedResetSensorsOutput = false;
            ChangedFireBellOutput = false;
            ChangedAlarmBellOutput = false;
            ChangedSilentAlarmOutput = false;
            ChangedDuressOutput = false;
            ChangedWatchModeOutput = false;
            ChangedAreaArmedOutput = false;
            ChangedForcedArmedOutput = false;
            ChangedAreaFaultOutput = false;
            ChangedLateToCloseOutputAKAFailToClose = false;
            ChangedPerimeterFaultOutput = false;
            ChangedAccountNumByte1 = false;
            ChangedAccountNumByte2 = false;
            ChangedAccountNumByte3 = false;
            ChangedAccountNumByte4 = false;
            ChangedAccountNumByte5 = false;
            ChangedAreaNameTextEnglish = false;
        }

        #endregion

        #region "Properties Declarations"
        /// <summary>
        /// Range-checked setter, and the model for every checked setter below. The check runs
        /// before anything is stored, so a thrown exception leaves both the field and its flag
        /// unchanged. If IgnoreLoadException lets the failure pass, the out-of-range value is still
        /// stored and flagged. Example: assigning 150 fails 0-99, is logged, and then either throws
        /// or is kept as 150.
        /// </summary>
        [Description("Force/Bypass Arm Max: the maximum number of points in the area that can be faulted and/or bypassed and still allow the user to arm the area. Prompt is named FA Bypass Max in Area Parameters. ")]
        public byte ForceBypassArmMax
        {
            set
            {
                // Builds a new PIFValidator for every assignment. The allowed range lives in the
                // pattern string, while the log and exception texts below repeat the same bounds
                // as literal text. Changing the range therefore means editing all three in step.
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-99]}", value))
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor name, for
                    // example set_ForceBypassArmMax. Removing the four-character set_ prefix
                    // leaves ForceBypassArmMax for the message.
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    // Logged before deciding whether to throw, so the failure is recorded either
                    // way. For value 120 the text reads: Range exception. Setting
                    // AreaItem.ForceBypassArmMax to 120: Valid range from 0-99. GetType gives the
                    // runtime type, so a derived class would show its own name here.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, method, value.ToString()));
                    // When IgnoreLoadException is true, the block ends after logging and control
                    // falls through to the assignment below, keeping the rejected value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, method, value.ToString()));
                }
                // While LoadingFromPIF is true, the flag keeps its current value, so loaded
                // settings do not count as edits. Otherwise any assignment raises it, even one
                // that writes the value already held.
                if (!LoadingFromPIF) ChangedForceBypassArmMax = true;
                m_ForceBypassArmMax = value;
            }
            get { return m_ForceBypassArmMax; }
        }

        /// <summary>
        /// Unchecked boolean setting. Beyond storing the value, the only work is raising
        /// ChangedAreaOn on assignments made outside a load.
        /// </summary>
        [Description("Area On: ")]
        public bool AreaOn
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaOn = true;
                m_AreaOn = value;
            }
            get { return m_AreaOn; }
        }

        /// <summary>
        /// Same store-and-flag pattern. Writing false over false outside a load still marks
        /// ChangedFailToOpen, because the setter never compares old and new values.
        /// </summary>
        [Description("Fail to Open: ")]
        public bool FailToOpen
        {
            set
            {
                if (!LoadingFromPIF) ChangedFailToOpen = true;
                m_FailToOpen = value;
            }
            get { return m_FailToOpen; }
        }

        /// <summary>
        /// Plain boolean setting with no validation. The flag depends only on LoadingFromPIF, not
        /// on whether the value differs.
        /// </summary>
        [Description("Fail to Close: ")]
        public bool FailToClose
        {
            set
            {
                if (!LoadingFromPIF) ChangedFailToClose = true;
                m_FailToClose = value;
            }
            get { return m_FailToClose; }
        }

        /// <summary>
        /// Stores the value. ChangedAcctOC becomes true on any assignment made while LoadingFromPIF
        /// is false.
        /// </summary>
        [Description("Acct. O/C: ")]
        public bool AcctOC
        {
            set
            {
                if (!LoadingFromPIF) ChangedAcctOC = true;
                m_AcctOC = value;
            }
            get { return m_AcctOC; }
        }

        /// <summary>
        /// Boolean setting without range rules. An assignment during a load updates the value but
        /// leaves ChangedEarlyAmbushEnable as it was.
        /// </summary>
        [Description("Early Ambush Enable: ")]
        public bool EarlyAmbushEnable
        {
            set
            {
                if (!LoadingFromPIF) ChangedEarlyAmbushEnable = true;
                m_EarlyAmbushEnable = value;
            }
            get { return m_EarlyAmbushEnable; }
        }

        /// <summary>
        /// Same pattern as the other flags. XPathSetter reaches this setter under the name
        /// ocinwindow, so text writes also mark the flag.
        /// </summary>
        [Description("O/C in Window: ")]
        public bool OCInWindow
        {
            set
            {
                if (!LoadingFromPIF) ChangedOCInWindow = true;
                m_OCInWindow = value;
            }
            get { return m_OCInWindow; }
        }

        /// <summary>
        /// Stores the boolean and, outside a load, marks ChangedTwoManRule. There is no interaction
        /// with any other setting in this class.
        /// </summary>
        [Description("Two-Man Rule: ")]
        public bool TwoManRule
        {
            set
            {
                if (!LoadingFromPIF) ChangedTwoManRule = true;
                m_TwoManRule = value;
            }
            get { return m_TwoManRule; }
        }

        /// <summary>
        /// Boolean setting. Each assignment made outside a load sets ChangedBellTest to true.
        /// </summary>
        [Description("Bell Test: ")]
        public bool BellTest
        {
            set
            {
                if (!LoadingFromPIF) ChangedBellTest = true;
                m_BellTest = value;
            }
            get { return m_BellTest; }
        }

        /// <summary>
        /// Plain stored flag. Nothing here ties it to WatchModeOutput; the two are set
        /// independently.
        /// </summary>
        [Description("Auto Watch Mode: ")]
        public bool AutoWatchMode
        {
            set
            {
                if (!LoadingFromPIF) ChangedAutoWatchMode = true;
                m_AutoWatchMode = value;
            }
            get { return m_AutoWatchMode; }
        }

        /// <summary>
        /// Boolean setting with the usual change tracking. It is not checked against AssociateArea
        /// or MasterArea.
        /// </summary>
        [Description("Shared Area: ")]
        public bool SharedArea
        {
            set
            {
                if (!LoadingFromPIF) ChangedSharedArea = true;
                m_SharedArea = value;
            }
            get { return m_SharedArea; }
        }

        /// <summary>
        /// Stores the value. The flag is raised only when LoadingFromPIF is false.
        /// </summary>
        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            set
            {
                if (!LoadingFromPIF) ChangedExitTone = true;
                m_ExitTone = value;
            }
            get { return m_ExitTone; }
        }

        /// <summary>
        /// Boolean setting. It is independent of SharedArea and MasterArea, and none of the three
        /// constrains the others here.
        /// </summary>
        [Description("Associate Area: ")]
        public bool AssociateArea
        {
            set
            {
                if (!LoadingFromPIF) ChangedAssociateArea = true;
                m_AssociateArea = value;
            }
            get { return m_AssociateArea; }
        }

        /// <summary>
        /// Boolean setting with the usual store-and-flag behaviour.
        /// </summary>
        [Description("Master Area: ")]
        public bool MasterArea
        {
            set
            {
                if (!LoadingFromPIF) ChangedMasterArea = true;
                m_MasterArea = value;
            }
            get { return m_MasterArea; }
        }

        /// <summary>
        /// Stored independently of AccountIsOnText. Setting one neither clears nor checks the
        /// other.
        /// </summary>
        [Description("Use Account Text: ")]
        public bool UseAccountText
        {
            set
            {
                if (!LoadingFromPIF) ChangedUseAccountText = true;
                m_UseAccountText = value;
            }
            get { return m_UseAccountText; }
        }

        /// <summary>
        /// Boolean setting. Assignments outside a load mark ChangedDelayRestorals.
        /// </summary>
        [Description("Delay Restorals: ")]
        public bool DelayRestorals
        {
            set
            {
                if (!LoadingFromPIF) ChangedDelayRestorals = true;
                m_DelayRestorals = value;
            }
            get { return m_DelayRestorals; }
        }

        /// <summary>
        /// Same store-and-flag pattern as the other booleans.
        /// </summary>
        [Description("Single Ring: ")]
        public bool SingleRing
        {
            set
            {
                if (!LoadingFromPIF) ChangedSingleRing = true;
                m_SingleRing = value;
            }
            get { return m_SingleRing; }
        }

        /// <summary>
        /// Boolean setting. It is not linked to LatestCloseTime; each is stored and flagged on its
        /// own.
        /// </summary>
        [Description("Auto Close: ")]
        public bool AutoClose
        {
            set
            {
                if (!LoadingFromPIF) ChangedAutoClose = true;
                m_AutoClose = value;
            }
            get { return m_AutoClose; }
        }

        /// <summary>
        /// One of the four booleans with an SIA suffix. Each is stored and flagged like any other
        /// boolean, with no shared logic among them.
        /// </summary>
        [Description("Exit Time Restart SIA: ")]
        public bool ExitTimeRestartSIA
        {
            set
            {
                if (!LoadingFromPIF) ChangedExitTimeRestartSIA = true;
                m_ExitTimeRestartSIA = value;
            }
            get { return m_ExitTimeRestartSIA; }
        }

        /// <summary>
        /// Boolean setting, reachable through XPath as allonnoexitsia.
        /// </summary>
        [Description("All On - No Exit SIA: ")]
        public bool AllOnNoExitSIA
        {
            set
            {
                if (!LoadingFromPIF) ChangedAllOnNoExitSIA = true;
                m_AllOnNoExitSIA = value;
            }
            get { return m_AllOnNoExitSIA; }
        }

        /// <summary>
        /// Boolean setting with the usual change tracking.
        /// </summary>
        [Description("Exit Delay Warning SIA: ")]
        public bool ExitDelayWarningSIA
        {
            set
            {
                if (!LoadingFromPIF) ChangedExitDelayWarningSIA = true;
                m_ExitDelayWarningSIA = value;
            }
            get { return m_ExitDelayWarningSIA; }
        }

        /// <summary>
        /// Boolean setting. Assignments outside a load mark ChangedEntryDelayWarningSIA.
        /// </summary>
        [Description("Entry Delay Warning SIA: ")]
        public bool EntryDelayWarningSIA
        {
            set
            {
                if (!LoadingFromPIF) ChangedEntryDelayWarningSIA = true;
                m_EntryDelayWarningSIA = value;
            }
            get { return m_EntryDelayWarningSIA; }
        }

        /// <summary>
        /// Enum setting with no check. A cast byte such as 7, which names no BellPatternEnum
        /// member, is stored and flagged like a defined member.
        /// </summary>
        [Description("Fire Pattern: ")]
        public BellPatternEnum FirePattern
        {
            set
            {
                if (!LoadingFromPIF) ChangedFirePattern = true;
                m_FirePattern = value;
            }
            get { return m_FirePattern; }
        }

        /// <summary>
        /// Same behaviour as FirePattern, and stored in its own field. The two patterns may differ
        /// or match freely.
        /// </summary>
        [Description("Burg. Pattern: ")]
        public BellPatternEnum BurgPattern
        {
            set
            {
                if (!LoadingFromPIF) ChangedBurgPattern = true;
                m_BurgPattern = value;
            }
            get { return m_BurgPattern; }
        }

        /// <summary>
        /// Boolean reporting setting. Stored and flagged with no dependency on the other open/close
        /// report settings.
        /// </summary>
        [Description("Send Area Open/Close Reports: ")]
        public bool SendAreaOpenCloseReports
        {
            set
            {
                if (!LoadingFromPIF) ChangedSendAreaOpenCloseReports = true;
                m_SendAreaOpenCloseReports = value;
            }
            get { return m_SendAreaOpenCloseReports; }
        }

        /// <summary>
        /// Boolean setting with the usual store-and-flag behaviour.
        /// </summary>
        [Description("Enable Perimeter Open/Close Reports: ")]
        public bool EnablePerimeterOpenCloseReports
        {
            set
            {
                if (!LoadingFromPIF) ChangedEnablePerimeterOpenCloseReports = true;
                m_EnablePerimeterOpenCloseReports = value;
            }
            get { return m_EnablePerimeterOpenCloseReports; }
        }

        /// <summary>
        /// Boolean setting. Assignments outside a load mark
        /// ChangedEnableRestrictedOpenCloseReports.
        /// </summary>
        [Description("Enable Restricted Open/Close Reports: ")]
        public bool EnableRestrictedOpenCloseReports
        {
            set
            {
                if (!LoadingFromPIF) ChangedEnableRestrictedOpenCloseReports = true;
                m_EnableRestrictedOpenCloseReports = value;
            }
            get { return m_EnableRestrictedOpenCloseReports; }
        }

        /// <summary>
        /// Boolean setting. It is not linked to DuressOutput; each is stored separately.
        /// </summary>
        [Description("Enable Duress Passcode/Reports: ")]
        public bool EnableDuressPasscodeReports
        {
            set
            {
                if (!LoadingFromPIF) ChangedEnableDuressPasscodeReports = true;
                m_EnableDuressPasscodeReports = value;
            }
            get { return m_EnableDuressPasscodeReports; }
        }

        /// <summary>
        /// Checked against 0-90 in the same order as ForceBypassArmMax. A value of 91 fails, is
        /// logged, and then either throws or is stored, depending on IgnoreLoadException.
        /// </summary>
        [Description("Fire Time: ")]
        public byte FireTime
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedFireTime = true;
                m_FireTime = value;
            }
            get { return m_FireTime; }
        }

        /// <summary>
        /// Same 0-90 range and failure handling as FireTime, applied to its own field and flag.
        /// </summary>
        [Description("Burglar Time: ")]
        public byte BurglarTime
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedBurglarTime = true;
                m_BurglarTime = value;
            }
            get { return m_BurglarTime; }
        }

        /// <summary>
        /// Accepts only 10-60, so unlike the other timers, zero is rejected. A new instance still
        /// reads 0 from the getter, because the field default is never passed through this check.
        /// Assigning that same 0 fails here, and it is kept only when IgnoreLoadException is set.
        /// </summary>
        [Description("Verify Time: ")]
        public byte VerifyTime
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[10-60]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 10-60.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 10-60.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedVerifyTime = true;
                m_VerifyTime = value;
            }
            get { return m_VerifyTime; }
        }

        /// <summary>
        /// Range 0-120 with the usual log-then-throw handling. For example, 121 fails and 120
        /// passes.
        /// </summary>
        [Description("Exit Delay: ")]
        public byte ExitDelay
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-120]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedExitDelay = true;
                m_ExitDelay = value;
            }
            get { return m_ExitDelay; }
        }

        /// <summary>
        /// Enum setting with no check. Because the enum is byte-backed, values 48 to 255 can be
        /// stored even though only 0-47 name a member.
        /// </summary>
        [Description("Latest Close Time: ")]
        public LatestCloseTimeEnum LatestCloseTime
        {
            set
            {
                if (!LoadingFromPIF) ChangedLatestCloseTime = true;
                m_LatestCloseTime = value;
            }
            get { return m_LatestCloseTime; }
        }

        /// <summary>
        /// Text setting with no validation. Null or any length of string is stored and flagged.
        /// </summary>
        [Description("Account is On Text: ")]
        public string AccountIsOnText
        {
            set
            {
                if (!LoadingFromPIF) ChangedAccountIsOnText = true;
                m_AccountIsOnText = value;
            }
            get { return m_AccountIsOnText; }
        }

        /// <summary>
        /// Unchecked text setting. Assigning the same text again outside a load still raises
        /// ChangedAreaNumIsOnText.
        /// </summary>
        [Description("Area  is On Text: ")]
        public string AreaNumIsOnText
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaNumIsOnText = true;
                m_AreaNumIsOnText = value;
            }
            get { return m_AreaNumIsOnText; }
        }

        /// <summary>
        /// Text setting with the usual store-and-flag behaviour.
        /// </summary>
        [Description("Area  Not Ready Text: ")]
        public string AreaNumNotReadyText
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaNumNotReadyText = true;
                m_AreaNumNotReadyText = value;
            }
            get { return m_AreaNumNotReadyText; }
        }

        /// <summary>
        /// Text setting, accepted as given.
        /// </summary>
        [Description("Area  is Off Text: ")]
        public string AreaNumIsOffText
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaNumIsOffText = true;
                m_AreaNumIsOffText = value;
            }
            get { return m_AreaNumIsOffText; }
        }

        /// <summary>
        /// Output number with no range check. Every byte from 0 to 255 is stored and flagged.
        /// </summary>
        [Description("Reset Sensors Output: ")]
        public byte ResetSensorsOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedResetSensorsOutput = true;
                m_ResetSensorsOutput = value;
            }
            get { return m_ResetSensorsOutput; }
        }

        /// <summary>
        /// Unchecked output byte. It is not linked to FirePattern, which is stored separately.
        /// </summary>
        [Description("Fire Bell Output: ")]
        public byte FireBellOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedFireBellOutput = true;
                m_FireBellOutput = value;
            }
            get { return m_FireBellOutput; }
        }

        /// <summary>
        /// Unchecked output byte, set independently of BurgPattern.
        /// </summary>
        [Description("Alarm Bell Output: ")]
        public byte AlarmBellOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedAlarmBellOutput = true;
                m_AlarmBellOutput = value;
            }
            get { return m_AlarmBellOutput; }
        }

        /// <summary>
        /// Unchecked output byte with the usual change flag.
        /// </summary>
        [Description("Silent Alarm Output: ")]
        public byte SilentAlarmOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedSilentAlarmOutput = true;
                m_SilentAlarmOutput = value;
            }
            get { return m_SilentAlarmOutput; }
        }

        /// <summary>
        /// Output byte. It is stored without regard to EnableDuressPasscodeReports.
        /// </summary>
        [Description("Duress Output: ")]
        public byte DuressOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedDuressOutput = true;
                m_DuressOutput = value;
            }
            get { return m_DuressOutput; }
        }

        /// <summary>
        /// Output byte with no range check.
        /// </summary>
        [Description("Watch Mode Output: ")]
        public byte WatchModeOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedWatchModeOutput = true;
                m_WatchModeOutput = value;
            }
            get { return m_WatchModeOutput; }
        }

        /// <summary>
        /// Output byte with no range check and the usual flag behaviour.
        /// </summary>
        [Description("Area Armed Output: ")]
        public byte AreaArmedOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaArmedOutput = true;
                m_AreaArmedOutput = value;
            }
            get { return m_AreaArmedOutput; }
        }

        /// <summary>
        /// Output byte. Nothing here relates it to ForceBypassArmMax; each is set on its own.
        /// </summary>
        [Description("Forced Armed Output: ")]
        public byte ForcedArmedOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedForcedArmedOutput = true;
                m_ForcedArmedOutput = value;
            }
            get { return m_ForcedArmedOutput; }
        }

        /// <summary>
        /// Output byte with no range check.
        /// </summary>
        [Description("Area Fault Output: ")]
        public byte AreaFaultOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaFaultOutput = true;
                m_AreaFaultOutput = value;
            }
            get { return m_AreaFaultOutput; }
        }

        /// <summary>
        /// Output byte. XPath reaches it under the full lowercase name
        /// latetocloseoutputakafailtoclose.
        /// </summary>
        [Description("Late To Close Output   AKA fail to close: ")]
        public byte LateToCloseOutputAKAFailToClose
        {
            set
            {
                if (!LoadingFromPIF) ChangedLateToCloseOutputAKAFailToClose = true;
                m_LateToCloseOutputAKAFailToClose = value;
            }
            get { return m_LateToCloseOutputAKAFailToClose; }
        }

        /// <summary>
        /// Output byte with no range check.
        /// </summary>
        [Description("Perimeter Fault Output: ")]
        public byte PerimeterFaultOutput
        {
            set
            {
                if (!LoadingFromPIF) ChangedPerimeterFaultOutput = true;
                m_PerimeterFaultOutput = value;
            }
            get { return m_PerimeterFaultOutput; }
        }

        /// <summary>
        /// First of five checked account bytes. Its 0-255 range is the full span a byte holds. The
        /// usual order still applies: check, log, possible throw, then flag and store.
        /// </summary>
        [Description("Account  Byte 1: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte1
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedAccountNumByte1 = true;
                m_AccountNumByte1 = value;
            }
            get { return m_AccountNumByte1; }
        }

        /// <summary>
        /// Second account byte, with the same 0-255 check and failure handling as the first.
        /// </summary>
        [Description("Account  Byte 2: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte2
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedAccountNumByte2 = true;
                m_AccountNumByte2 = value;
            }
            get { return m_AccountNumByte2; }
        }

        /// <summary>
        /// Third account byte. It is checked and flagged independently of the other four.
        /// </summary>
        [Description("Account  Byte 3: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte3
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedAccountNumByte3 = true;
                m_AccountNumByte3 = value;
            }
            get { return m_AccountNumByte3; }
        }

        /// <summary>
        /// Fourth account byte, handled like the others.
        /// </summary>
        [Description("Account  Byte 4: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte4
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedAccountNumByte4 = true;
                m_AccountNumByte4 = value;
            }
            get { return m_AccountNumByte4; }
        }

        /// <summary>
        /// Fifth account byte, with the same 0-255 check and the same order of check, flag and
        /// store as the other four.
        /// </summary>
        [Description("Account  Byte 5: ")]
        public byte AccountNumByte5
        {
            set
            {
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    var method = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(method) && method.StartsWith("set_")) { method = method.Substring(4); }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, method, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedAccountNumByte5 = true;
                m_AccountNumByte5 = value;
            }
            get { return m_AccountNumByte5; }
        }

        /// <summary>
        /// Area name text. It is stored and flagged with no check, so null or an empty string is
        /// accepted.
        /// </summary>
        [Description("Area Name Text English: ")]
        public string AreaNameTextEnglish
        {
            set
            {
                if (!LoadingFromPIF) ChangedAreaNameTextEnglish = true;
                m_AreaNameTextEnglish = value;
            }
            get { return m_AreaNameTextEnglish; }
        }
        #endregion

        #region XPath accessors
        /// <summary>
        /// Returns the named setting's current value as text, produced by converter.ToString. The
        /// name is lowercased before matching, so "AreaOn", "areaon" and "AREAON" all reach the
        /// same case. A name that matches no case leaves result at string.Empty, and that is
        /// returned. A null propertyName throws at ToLower.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;
            propertyName = propertyName.ToLower();
            // Each label is a property name in lowercase. A new property needs a label here and a
            // matching one in XPathSetter; otherwise reads return the empty string and writes do
            // nothing, with no error raised.
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // Reads through the property getter rather than the field. Any logic later
                    // added to a getter therefore also applies to XPath reads.
                    result = this.converter.ToString(this.ForceBypassArmMax);
                    break;
                case "areaon":
                    result = this.converter.ToString(this.AreaOn);
                    break;
                case "failtoopen":
                    result = this.converter.ToString(this.FailToOpen);
                    break;
                case "failtoclose":
                    result = this.converter.ToString(this.FailToClose);
                    break;
                case "acctoc":
                    result = this.converter.ToString(this.AcctOC);
                    break;
                case "earlyambushenable":
                    result = this.converter.ToString(this.EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    result = this.converter.ToString(this.OCInWindow);
                    break;
                case "twomanrule":
                    result = this.converter.ToString(this.TwoManRule);
                    break;
                case "belltest":
                    result = this.converter.ToString(this.BellTest);
                    break;
                case "autowatchmode":
                    result = this.converter.ToString(this.AutoWatchMode);
                    break;
                case "sharedarea":
                    result = this.converter.ToString(this.SharedArea);
                    break;
                case "exittone":
                    result = this.converter.ToString(this.ExitTone);
                    break;
                case "associatearea":
                    result = this.converter.ToString(this.AssociateArea);
                    break;
                case "masterarea":
                    result = this.converter.ToString(this.MasterArea);
                    break;
                case "useaccounttext":
                    result = this.converter.ToString(this.UseAccountText);
                    break;
                case "delayrestorals":
                    result = this.converter.ToString(this.DelayRestorals);
                    break;
                case "singlering":
                    result = this.converter.ToString(this.SingleRing);
                    break;
                case "autoclose":
                    result = this.converter.ToString(this.AutoClose);
                    break;
                case "exittimerestartsia":
                    result = this.converter.ToString(this.ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    result = this.converter.ToString(this.AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    result = this.converter.ToString(this.ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    result = this.converter.ToString(this.EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // The enum is handed to converter.ToString as its enum type. Whether it comes
                    // out as a name or a number is decided by the converter.
                    result = this.converter.ToString(this.FirePattern);
                    break;
                case "burgpattern":
                    result = this.converter.ToString(this.BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    result = this.converter.ToString(this.SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    result = this.converter.ToString(this.EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    result = this.converter.ToString(this.EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    result = this.converter.ToString(this.EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    result = this.converter.ToString(this.FireTime);
                    break;
                case "burglartime":
                    result = this.converter.ToString(this.BurglarTime);
                    break;
                case "verifytime":
                    result = this.converter.ToString(this.VerifyTime);
                    break;
                case "exitdelay":
                    result = this.converter.ToString(this.ExitDelay);
                    break;
                case "latestclosetime":
                    result = this.converter.ToString(this.LatestCloseTime);
                    break;
                case "accountisontext":
                    // The string properties can be null, since nothing assigns them by default.
                    // That null is passed straight to converter.ToString.
                    result = this.converter.ToString(this.AccountIsOnText);
                    break;
                case "areanumisontext":
                    result = this.converter.ToString(this.AreaNumIsOnText);
                    break;
                case "areanumnotreadytext":
                    result = this.converter.ToString(this.AreaNumNotReadyText);
                    break;
                case "areanumisofftext":
                    result = this.converter.ToString(this.AreaNumIsOffText);
                    break;
                case "resetsensorsoutput":
                    result = this.converter.ToString(this.ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    result = this.converter.ToString(this.FireBellOutput);
                    break;
                case "alarmbelloutput":
                    result = this.converter.ToString(this.AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    result = this.converter.ToString(this.SilentAlarmOutput);
                    break;
                case "duressoutput":
                    result = this.converter.ToString(this.DuressOutput);
                    break;
                case "watchmodeoutput":
                    result = this.converter.ToString(this.WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    result = this.converter.ToString(this.AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    result = this.converter.ToString(this.ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    result = this.converter.ToString(this.AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    result = this.converter.ToString(this.LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    result = this.converter.ToString(this.PerimeterFaultOutput);
                    break;
                case "accountnumbyte1":
                    result = this.converter.ToString(this.AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    result = this.converter.ToString(this.AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    result = this.converter.ToString(this.AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    result = this.converter.ToString(this.AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    result = this.converter.ToString(this.AccountNumByte5);
                    break;
                case "areanametextenglish":
                    result = this.converter.ToString(this.AreaNameTextEnglish);
                    break;
            }
            // Holds string.Empty when no case matched. Callers cannot tell that apart from a
            // setting whose text really is empty.
            return result;
        }

        /// <summary>
        /// Parses value with converter.FromString and assigns the result through the public
        /// property. Range checks, logging, ValidationException and Changed flags all apply just as
        /// they do for direct assignment, including LoadingFromPIF suppressing the flag. The
        /// current property value is passed to FromString along with the text. An unmatched name
        /// changes nothing and raises nothing.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // Casting the object returned by FromString is an unboxing conversion, so it
                    // succeeds only when the boxed value fits the target type. If the text yields
                    // 150, the 0-99 check in the setter then fails: it throws unless
                    // IgnoreLoadException is set, in which case 150 is stored.
                    this.ForceBypassArmMax = (byte)converter.FromString(value, this.ForceBypassArmMax);
                    break;
                case "areaon":
                    // A boolean result goes through a setter with no check, so only the flag and
                    // the field are affected.
                    this.AreaOn = (System.Boolean)converter.FromString(value, this.AreaOn);
                    break;
                case "failtoopen":
                    this.FailToOpen = (System.Boolean)converter.FromString(value, this.FailToOpen);
                    break;
                case "failtoclose":
                    this.FailToClose = (System.Boolean)converter.FromString(value, this.FailToClose);
                    break;
                case "acctoc":
                    this.AcctOC = (System.Boolean)converter.FromString(value, this.AcctOC);
                    break;
                case "earlyambushenable":
                    this.EarlyAmbushEnable = (System.Boolean)converter.FromString(value, this.EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    this.OCInWindow = (System.Boolean)converter.FromString(value, this.OCInWindow);
                    break;
                case "twomanrule":
                    this.TwoManRule = (System.Boolean)converter.FromString(value, this.TwoManRule);
                    break;
                case "belltest":
                    this.BellTest = (System.Boolean)converter.FromString(value, this.BellTest);
                    break;
                case "autowatchmode":
                    this.AutoWatchMode = (System.Boolean)converter.FromString(value, this.AutoWatchMode);
                    break;
                case "sharedarea":
                    this.SharedArea = (System.Boolean)converter.FromString(value, this.SharedArea);
                    break;
                case "exittone":
                    this.ExitTone = (System.Boolean)converter.FromString(value, this.ExitTone);
                    break;
                case "associatearea":
                    this.AssociateArea = (System.Boolean)converter.FromString(value, this.AssociateArea);
                    break;
                case "masterarea":
                    this.MasterArea = (System.Boolean)converter.FromString(value, this.MasterArea);
                    break;
                case "useaccounttext":
                    this.UseAccountText = (System.Boolean)converter.FromString(value, this.UseAccountText);
                    break;
                case "delayrestorals":
                    this.DelayRestorals = (System.Boolean)converter.FromString(value, this.DelayRestorals);
                    break;
                case "singlering":
                    this.SingleRing = (System.Boolean)converter.FromString(value, this.SingleRing);
                    break;
                case "autoclose":
                    this.AutoClose = (System.Boolean)converter.FromString(value, this.AutoClose);
                    break;
                case "exittimerestartsia":
                    this.ExitTimeRestartSIA = (System.Boolean)converter.FromString(value, this.ExitTimeRestartSIA);
                    break;
                case "allonnoexitsia":
                    this.AllOnNoExitSIA = (System.Boolean)converter.FromString(value, this.AllOnNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    this.ExitDelayWarningSIA = (System.Boolean)converter.FromString(value, this.ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    this.EntryDelayWarningSIA = (System.Boolean)converter.FromString(value, this.EntryDelayWarningSIA);
                    break;
                case "firepattern":
                    // The enum setter has no range check, so any value FromString produces that
                    // unboxes as BellPatternEnum is stored, even one with no defined member.
                    this.FirePattern = (BellPatternEnum)converter.FromString(value, this.FirePattern);
                    break;
                case "burgpattern":
                    this.BurgPattern = (BellPatternEnum)converter.FromString(value, this.BurgPattern);
                    break;
                case "sendareaopenclosereports":
                    this.SendAreaOpenCloseReports = (System.Boolean)converter.FromString(value, this.SendAreaOpenCloseReports);
                    break;
                case "enableperimeteropenclosereports":
                    this.EnablePerimeterOpenCloseReports = (System.Boolean)converter.FromString(value, this.EnablePerimeterOpenCloseReports);
                    break;
                case "enablerestrictedopenclosereports":
                    this.EnableRestrictedOpenCloseReports = (System.Boolean)converter.FromString(value, this.EnableRestrictedOpenCloseReports);
                    break;
                case "enableduresspasscodereports":
                    this.EnableDuressPasscodeReports = (System.Boolean)converter.FromString(value, this.EnableDuressPasscodeReports);
                    break;
                case "firetime":
                    // Subject to the 0-90 check in FireTime's setter. For example, text that
                    // parses to 95 ends in a ValidationException unless IgnoreLoadException is
                    // set.
                    this.FireTime = (byte)converter.FromString(value, this.FireTime);
                    break;
                case "burglartime":
                    this.BurglarTime = (byte)converter.FromString(value, this.BurglarTime);
                    break;
                case "verifytime":
                    // Text yielding 5 fails the 10-60 VerifyTime check, even though it would pass
                    // every other timer's range.
                    this.VerifyTime = (byte)converter.FromString(value, this.VerifyTime);
                    break;
                case "exitdelay":
                    // Goes through the 0-120 ExitDelay check before being stored.
                    this.ExitDelay = (byte)converter.FromString(value, this.ExitDelay);
                    break;
                case "latestclosetime":
                    // Any LatestCloseTimeEnum value is stored unchecked, including numbers above
                    // 47.
                    this.LatestCloseTime = (LatestCloseTimeEnum)converter.FromString(value, this.LatestCloseTime);
                    break;
                case "accountisontext":
                    // String settings are stored as FromString returns them, with no setter check.
                    // A null result is stored as null.
                    this.AccountIsOnText = (System.String)converter.FromString(value, this.AccountIsOnText);
                    break;
                case "areanumisontext":
                    this.AreaNumIsOnText = (System.String)converter.FromString(value, this.AreaNumIsOnText);
                    break;
                case "areanumnotreadytext":
                    this.AreaNumNotReadyText = (System.String)converter.FromString(value, this.AreaNumNotReadyText);
                    break;
                case "areanumisofftext":
                    this.AreaNumIsOffText = (System.String)converter.FromString(value, this.AreaNumIsOffText);
                    break;
                case "resetsensorsoutput":
                    this.ResetSensorsOutput = (byte)converter.FromString(value, this.ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    this.FireBellOutput = (byte)converter.FromString(value, this.FireBellOutput);
                    break;
                case "alarmbelloutput":
                    this.AlarmBellOutput = (byte)converter.FromString(value, this.AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    this.SilentAlarmOutput = (byte)converter.FromString(value, this.SilentAlarmOutput);
                    break;
                case "duressoutput":
                    this.DuressOutput = (byte)converter.FromString(value, this.DuressOutput);
                    break;
                case "watchmodeoutput":
                    this.WatchModeOutput = (byte)converter.FromString(value, this.WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    this.AreaArmedOutput = (byte)converter.FromString(value, this.AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    this.ForcedArmedOutput = (byte)converter.FromString(value, this.ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    this.AreaFaultOutput = (byte)converter.FromString(value, this.AreaFaultOutput);
                    break;
                case "latetocloseoutputakafailtoclose":
                    this.LateToCloseOutputAKAFailToClose = (byte)converter.FromString(value, this.LateToCloseOutputAKAFailToClose);
                    break;
                case "perimeterfaultoutput":
                    this.PerimeterFaultOutput = (byte)converter.FromString(value, this.PerimeterFaultOutput);
                    break;
                case "accountnumbyte1":
                    // Each account byte is parsed and assigned separately, so writing a full
                    // account number takes five calls, one per name from accountnumbyte1 to
                    // accountnumbyte5.
                    this.AccountNumByte1 = (byte)converter.FromString(value, this.AccountNumByte1);
                    break;
                case "accountnumbyte2":
                    this.AccountNumByte2 = (byte)converter.FromString(value, this.AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    this.AccountNumByte3 = (byte)converter.FromString(value, this.AccountNumByte3);
                    break;
                case "accountnumbyte4":
                    this.AccountNumByte4 = (byte)converter.FromString(value, this.AccountNumByte4);
                    break;
                case "accountnumbyte5":
                    this.AccountNumByte5 = (byte)converter.FromString(value, this.AccountNumByte5);
                    break;
                case "areanametextenglish":
                    // Last case. A propertyName outside this list leaves the item unchanged, and
                    // the Changed flags stay as they were.
                    this.AreaNameTextEnglish = (System.String)converter.FromString(value, this.AreaNameTextEnglish);
                    break;
            }
        }
        #endregion
        #region Enumerations
        /// <summary>
        /// Byte-backed choices for FirePattern and BurgPattern, with values 0 to 3. Each
        /// Description repeats the member name, so text built from the description or from the name
        /// comes out the same.
        /// </summary>
        public enum BellPatternEnum : byte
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
        /// Repeats BellPatternEnum's four members with the same names and values, then adds a fifth
        /// at value 4. It is a separate type, so converting between the two needs an explicit cast.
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
            TemporalCode4_4Countsof100MSOn_5SOff_Repeating = 4,
        }

        /// <summary>
        /// Forty-eight half-hour steps across one day, in the order the names run. The value counts
        /// half hours after midnight: AM0100 is 2 (two halves after AM1200), PM1200 is 24, and
        /// PM1130 is 47. The byte base can hold 48 to 255 as well, but those values name no member.
        /// </summary>
        public enum LatestCloseTimeEnum : byte
        {
            /// <summary>
            /// Value 0. This is also what a new AreaItem holds in LatestCloseTime before any
            /// assignment.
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
            /// Value 24, the halfway point, where the AM names end and the PM names begin counting
            /// from 1200 again.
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
            /// Value 47, the last defined member. The next half hour would wrap back to AM1200, but
            /// the enum has no member past this one.
            /// </summary>
            [Description("PM1130")]
            PM1130 = 47,
        }
        #endregion
    }
}
