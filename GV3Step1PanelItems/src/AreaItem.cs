/*
 * Holds one area's settings as typed properties over private fields, and pairs each property with
 * a public Changed flag that records assignments made outside a PIF load. Every setter reads
 * LoadingFromPIF, which comes from BaseSubItem. While it is true the value is stored and the flag
 * is left alone; otherwise the matching Changed flag becomes true even if the value is unchanged.
 * Seven setters also pass the value to a new PIFValidator, log a range message through the shared
 * RPSLog instance when it fails, and throw ValidationException unless IgnoreLoadException is true.
 * XPathGetter and XPathSetter reach the same properties by lower-cased name through the inherited
 * converter, so a write made by name gets the same checks and flag handling as a direct
 * assignment.
 */
using BasePanel;
using System;
using System.ComponentModel;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;
using BasePanel.Log;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Each instance holds the settings of one area. A loader should keep LoadingFromPIF true while
    /// it fills the properties, so loaded values are not reported as edits; afterward the Changed
    /// flags show exactly which properties were assigned. Setters only ever set a flag to true and
    /// never clear it, so clearing for a new round of tracking is left to the constructor or to
    /// outside code.
    /// </summary>
    public class AreaItem : BaseSubItem
    {
		/// <summary>
		/// Bell patterns used by both FirePattern and BurgPattern, backed by a byte. Only 0 to 3
		/// are named, but the setters that take this type check nothing, so any other byte cast to
		/// this enum is still stored. The Description text of each member matches its name exactly.
		/// </summary>
		public enum BellPatternEnum : byte
		{
			[Description("Steady")]				// 0
			Steady = 0,
			[Description("Pulsed_1_Second_Repeating")]				// 1
			Pulsed_1_Second_Repeating = 1,
			[Description("CaliforniaMarch_10SOn_5SOff_Repeating")]				// 2
			CaliforniaMarch_10SOn_5SOff_Repeating = 2,
			[Description("TemporalCode3_3SPulsed_3SOff_Repeating")]				// 3
			TemporalCode3_3SPulsed_3SOff_Repeating = 3
		}

		/// <summary>
		/// Same member names and numbers as BellPatternEnum for 0 to 3, plus a fifth pattern at 4.
		/// A number converted between the two enums therefore keeps its meaning for 0 through 3,
		/// while 4 has a member only in this enum.
		/// </summary>
		public enum GasBellPatternEnum : byte
		{
			[Description("Steady")]				// 0
			Steady = 0,
			[Description("Pulsed_1_Second_Repeating")]				// 1
			Pulsed_1_Second_Repeating = 1,
			[Description("CaliforniaMarch_10SOn_5SOff_Repeating")]				// 2
			CaliforniaMarch_10SOn_5SOff_Repeating = 2,
			[Description("TemporalCode3_3SPulsed_3SOff_Repeating")]				// 3
			TemporalCode3_3SPulsed_3SOff_Repeating = 3,
			[Description("TemporalCode4_4Countsof100MSOn_5SOff_Repeating")]				// 4
			TemporalCode4_4Countsof100MSOn_5SOff_Repeating = 4
		}

		/// <summary>
		/// Closing times in half-hour steps: value n lies n half hours after AM1200. For example, 3
		/// is three half hours later, AM0130; 24 is twelve hours later, PM1200; and 47, the largest
		/// member, is PM1130. The 48 members run AM first, then PM, and every Description equals
		/// its member name.
		/// </summary>
		public enum LatestCloseTimeEnum : byte
		{
			[Description("AM1200")]				// 0
			AM1200 = 0,
			[Description("AM1230")]				// 1
			AM1230 = 1,
			[Description("AM0100")]				// 2
			AM0100 = 2,
			[Description("AM0130")]				// 3
			AM0130 = 3,
			[Description("AM0200")]				// 4
			AM0200 = 4,
			[Description("AM0230")]				// 5
			AM0230 = 5,
			[Description("AM0300")]				// 6
			AM0300 = 6,
			[Description("AM0330")]				// 7
			AM0330 = 7,
			[Description("AM0400")]				// 8
			AM0400 = 8,
			[Description("AM0430")]				// 9
			AM0430 = 9,
			[Description("AM0500")]				// 10
			AM0500 = 10,
			[Description("AM0530")]				// 11
			AM0530 = 11,
			[Description("AM0600")]				// 12
			AM0600 = 12,
			[Description("AM0630")]				// 13
			AM0630 = 13,
			[Description("AM0700")]				// 14
			AM0700 = 14,
			[Description("AM0730")]				// 15
			AM0730 = 15,
			[Description("AM0800")]				// 16
			AM0800 = 16,
			[Description("AM0830")]				// 17
			AM0830 = 17,
			[Description("AM0900")]				// 18
			AM0900 = 18,
			[Description("AM0930")]				// 19
			AM0930 = 19,
			[Description("AM1000")]				// 20
			AM1000 = 20,
			[Description("AM1030")]				// 21
			AM1030 = 21,
			[Description("AM1100")]				// 22
			AM1100 = 22,
			[Description("AM1130")]				// 23
			AM1130 = 23,
			[Description("PM1200")]				// 24
			PM1200 = 24,
			[Description("PM1230")]				// 25
			PM1230 = 25,
			[Description("PM0100")]				// 26
			PM0100 = 26,
			[Description("PM0130")]				// 27
			PM0130 = 27,
			[Description("PM0200")]				// 28
			PM0200 = 28,
			[Description("PM0230")]				// 29
			PM0230 = 29,
			[Description("PM0300")]				// 30
			PM0300 = 30,
			[Description("PM0330")]				// 31
			PM0330 = 31,
			[Description("PM0400")]				// 32
			PM0400 = 32,
			[Description("PM0430")]				// 33
			PM0430 = 33,
			[Description("PM0500")]				// 34
			PM0500 = 34,
			[Description("PM0530")]				// 35
			PM0530 = 35,
			[Description("PM0600")]				// 36
			PM0600 = 36,
			[Description("PM0630")]				// 37
			PM0630 = 37,
			[Description("PM0700")]				// 38
			PM0700 = 38,
			[Description("PM0730")]				// 39
			PM0730 = 39,
			[Description("PM0800")]				// 40
			PM0800 = 40,
			[Description("PM0830")]				// 41
			PM0830 = 41,
			[Description("PM0900")]				// 42
			PM0900 = 42,
			[Description("PM0930")]				// 43
			PM0930 = 43,
			[Description("PM1000")]				// 44
			PM1000 = 44,
			[Description("PM1030")]				// 45
			PM1030 = 45,
			[Description("PM1100")]				// 46
			PM1100 = 46,
			[Description("PM1130")]				// 47
			PM1130 = 47
		}

        /// <summary>
        /// Kept as an int rather than a byte, unlike the other account-number pieces. Its setter
        /// runs no validator, so any int value passed in is stored exactly as given.
        /// </summary>
        private int        m_AccountNumberBytes4And5;
        /// <summary>
        /// Largest count of faulted or bypassed points that still allows arming. The setter's
        /// messages give the accepted range as 0-99, checked before anything is stored.
        /// </summary>
        private byte        m_ForceBypassArmMax;
        private bool        m_AreaOn;
        private bool        m_FailToOpen;
        private bool        m_FailToClose;
        private bool        m_AcctOC;
        private bool        m_EarlyAmbushEnable;
        private bool        m_OCInWindow;
        private bool        m_TwoManRule;
        private bool        m_BellTest;
        private bool        m_AutoWatchMode;
        private bool        m_SharedArea;
        private bool        m_ExitTone;
        private bool        m_AssociateArea;
        private bool        m_MasterArea;
        private bool        m_UseAccountText;
        private bool        m_DelayRestorals;
        private bool        m_SingleRing;
        private bool        m_AutoClose;
        private bool        m_ExitTimeRestartSIA;
        private bool        m_MasterArmNoExitSIA;
        private bool        m_ExitDelayWarningSIA;
        private bool        m_EntryDelayWarningSIA;
        /// <summary>
        /// FirePattern and BurgPattern each have their own field of the same enum type. A field
        /// that has never been assigned holds 0, which is Steady.
        /// </summary>
        private BellPatternEnum        m_FirePattern;
        private BellPatternEnum        m_BurgPattern;
        /// <summary>
        /// The four time fields have ranges enforced by their setters: 0-90 for fire and burglar
        /// time, 10-60 for verify time and 0-120 for exit delay, as the messages state. Only values
        /// passed through a setter are checked, so VerifyTime reads 0 until it is set even though 0
        /// lies below its stated range.
        /// </summary>
        private byte        m_FireTime;
        private byte        m_BurglarTime;
        private byte        m_VerifyTime;
        private byte        m_ExitDelay;
        /// <summary>
        /// An unassigned field holds 0, which is AM1200, the earliest member.
        /// </summary>
        private LatestCloseTimeEnum        m_LatestCloseTime;
        /// <summary>
        /// The four text fields start as null. Their setters store null, empty or any-length
        /// strings unchanged.
        /// </summary>
        private string        m_AccountIsOnText;
        private string        m_AreaNumIsOnText;
        private string        m_AreaNumNotReadyText;
        private string        m_AreaNumIsOffText;
        /// <summary>
        /// Output numbers and account bytes stored one byte each. Apart from AccountNumByte2 and
        /// AccountNumByte3, their setters store any value from 0 to 255 without calling a
        /// validator.
        /// </summary>
        private byte        m_ResetSensorsOutput;
        private byte        m_FireBellOutput;
        private byte        m_AlarmBellOutput;
        private byte        m_SilentAlarmOutput;
        private byte        m_DuressOutput;
        private byte        m_AccountNumByte1;
        private byte        m_WatchModeOutput;
        private byte        m_AreaArmedOutput;
        private byte        m_ForcedArmedOutput;
        private byte        m_AreaFaultOutput;
        private byte        m_LateToCloseOutputAKAFailToClose;
        private byte        m_AccountNumByte2;
        private byte        m_AccountNumByte3;
        private byte        m_PerimeterFaultOutput;

        /// <summary>
        /// One flag per property, named Changed plus the property name. A setter sets its flag to
        /// true only when LoadingFromPIF is false. Because the setters never write false, a flag
        /// stays true across later loads and edits until outside code or a new instance resets it.
        /// </summary>
        public bool ChangedAccountNumberBytes4And5 { get; set; }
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
        public bool ChangedMasterArmNoExitSIA { get; set; }
        public bool ChangedExitDelayWarningSIA { get; set; }
        public bool ChangedEntryDelayWarningSIA { get; set; }
        public bool ChangedFirePattern { get; set; }
        public bool ChangedBurgPattern { get; set; }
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
        public bool ChangedAccountNumByte1 { get; set; }
        public bool ChangedWatchModeOutput { get; set; }
        public bool ChangedAreaArmedOutput { get; set; }
        public bool ChangedForcedArmedOutput { get; set; }
        public bool ChangedAreaFaultOutput { get; set; }
        public bool ChangedLateToCloseOutputAKAFailToClose { get; set; }
        public bool ChangedAccountNumByte2 { get; set; }
        public bool ChangedAccountNumByte3 { get; set; }
        public bool ChangedPerimeterFaultOutput { get; set; }

        /// <summary>
        /// Shared logger instance, taken from RPSLog.LogSingleton when the item is constructed. It
        /// is used only in the range-check branches, and the Info entry is written before the
        /// decision to throw, so a rejected value is logged whether or not the exception follows.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every Changed flag at false after base() has run. Bool auto-properties already
        /// default to false, so these assignments state the starting point explicitly; no property
        /// values are set here, so every field keeps its type default.
        /// </summary>
        public AreaItem()
            : base()
        {
            this.ChangedAccountNumberBytes4And5 = false;
            this.ChangedForceBypassArmMax = false;
            this.ChangedAreaOn = false;
            this.ChangedFailToOpen = false;
            this.ChangedFailToClose = false;
            this.ChangedAcctOC = false;
            this.ChangedEarlyAmbushEnable = false;
            this.ChangedOCInWindow = false;
            this.ChangedTwoManRule = false;
            this.ChangedBellTest = false;
            this.ChangedAutoWatchMode = false;
            this.ChangedSharedArea = false;
            this.ChangedExitTone = false;
            this.ChangedAssociateArea = false;
            this.ChangedMasterArea = false;
            this.ChangedUseAccountText = false;
            this.ChangedDelayRestorals = false;
            this.ChangedSingleRing = false;
            this.ChangedAutoClose = false;
            this.ChangedExitTimeRestartSIA = false;
            this.ChangedMasterArmNoExitSIA = false;
            this.ChangedExitDelayWarningSIA = false;
            this.ChangedEntryDelayWarningSIA = false;
            this.ChangedFirePattern = false;
            this.ChangedBurgPattern = false;
            this.ChangedFireTime = false;
            this.ChangedBurglarTime = false;
            this.ChangedVerifyTime = false;
            this.ChangedExitDelay = false;
            this.ChangedLatestCloseTime = false;
            this.ChangedAccountIsOnText = false;
            this.ChangedAreaNumIsOnText = false;
            this.ChangedAreaNumNotReadyText = false;
            this.ChangedAreaNumIsOffText = false;
            this.ChangedResetSensorsOutput = false;
            this.ChangedFireBellOutput = false;
            this.ChangedAlarmBellOutput = false;
            this.ChangedSilentAlarmOutput = false;
            this.ChangedDuressOutput = false;
            this.ChangedAccountNumByte1 = false;
            this.ChangedWatchModeOutput = false;
            this.ChangedAreaArmedOutput = false;
            this.ChangedForcedArmedOutput = false;
            this.ChangedAreaFaultOutput = false;
            this.ChangedLateToCloseOutputAKAFailToClose = false;
            this.ChangedAccountNumByte2 = false;
            this.ChangedAccountNumByte3 = false;
            this.ChangedPerimeterFaultOutput = false;
        }

        [Description("Account Number bytes 4 and 5: ")]
public int AccountNumberBytes4And5
        {
            get
            {
                return m_AccountNumberBytes4And5;
            }
            set
            {
                // During a PIF load the flag is left as it was, not forced to false, so a flag set
                // by an earlier edit survives a later load. Outside a load, assigning the very
                // same value still marks the property as changed, because nothing compares old and
                // new.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccountNumberBytes4And5 = true;
                }
                m_AccountNumberBytes4And5 = value;
            }
        }

        [Description("Force/Bypass Arm Max: the maximum number of points in the area that can be faulted and/or bypassed and still allow the user to arm the area. Prompt is named FA Bypass Max in Area Parameters. ")]
public byte ForceBypassArmMax
        {
            get
            {
                return m_ForceBypassArmMax;
            }
            set
            {
                // Validation runs before the flag and the store. If the validator rejects a value
                // such as 150 and IgnoreLoadException is false, the throw leaves both
                // m_ForceBypassArmMax and ChangedForceBypassArmMax exactly as they were. A new
                // PIFValidator is built on each assignment.
                if (!new PIFValidator().Validate("Rg{[0-99]}", value))
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor, named
                    // set_ForceBypassArmMax. Removing the four-character set_ prefix leaves
                    // ForceBypassArmMax for the message, so the name stays correct without being
                    // typed into the string.
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    // GetType gives the runtime type, so an instance of a subclass reports that
                    // subclass's name. For the base class and 150 the text reads: Range exception.
                    // Setting AreaItem.ForceBypassArmMax to 150: Valid range from 0-99. The
                    // exception below repeats the same text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, name, value.ToString()));
                    // When IgnoreLoadException is true the rejected value falls through: it is
                    // logged, then stored, and the Changed flag is set if no load is in progress.
                    // The field can therefore hold a value outside its stated range.
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedForceBypassArmMax = true;
                }
                m_ForceBypassArmMax = value;
            }
        }

        /// <summary>
        /// AreaOn and the boolean properties after it, through EntryDelayWarningSIA, have no
        /// validation. Any true or false is stored, and only the LoadingFromPIF check decides
        /// whether the matching flag moves.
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
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaOn = true;
                }
                m_AreaOn = value;
            }
        }

        [Description("Fail to Open: ")]
public bool FailToOpen
        {
            get
            {
                return m_FailToOpen;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFailToOpen = true;
                }
                m_FailToOpen = value;
            }
        }

        [Description("Fail to Close: ")]
public bool FailToClose
        {
            get
            {
                return m_FailToClose;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFailToClose = true;
                }
                m_FailToClose = value;
            }
        }

        [Description("Acct. O/C: ")]
public bool AcctOC
        {
            get
            {
                return m_AcctOC;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAcctOC = true;
                }
                m_AcctOC = value;
            }
        }

        [Description("Early Ambush Enable: ")]
public bool EarlyAmbushEnable
        {
            get
            {
                return m_EarlyAmbushEnable;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEarlyAmbushEnable = true;
                }
                m_EarlyAmbushEnable = value;
            }
        }

        [Description("O/C in Window: ")]
public bool OCInWindow
        {
            get
            {
                return m_OCInWindow;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedOCInWindow = true;
                }
                m_OCInWindow = value;
            }
        }

        [Description("Two-Man Rule: ")]
public bool TwoManRule
        {
            get
            {
                return m_TwoManRule;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTwoManRule = true;
                }
                m_TwoManRule = value;
            }
        }

        [Description("Bell Test: ")]
public bool BellTest
        {
            get
            {
                return m_BellTest;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBellTest = true;
                }
                m_BellTest = value;
            }
        }

        [Description("Auto Watch Mode: ")]
public bool AutoWatchMode
        {
            get
            {
                return m_AutoWatchMode;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAutoWatchMode = true;
                }
                m_AutoWatchMode = value;
            }
        }

        [Description("Shared Area: ")]
public bool SharedArea
        {
            get
            {
                return m_SharedArea;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSharedArea = true;
                }
                m_SharedArea = value;
            }
        }

        [Description("Exit Tone: ")]
public bool ExitTone
        {
            get
            {
                return m_ExitTone;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExitTone = true;
                }
                m_ExitTone = value;
            }
        }

        [Description("Associate Area: ")]
public bool AssociateArea
        {
            get
            {
                return m_AssociateArea;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAssociateArea = true;
                }
                m_AssociateArea = value;
            }
        }

        [Description("Master Area: ")]
public bool MasterArea
        {
            get
            {
                return m_MasterArea;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMasterArea = true;
                }
                m_MasterArea = value;
            }
        }

        [Description("Use Account Text: ")]
public bool UseAccountText
        {
            get
            {
                return m_UseAccountText;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUseAccountText = true;
                }
                m_UseAccountText = value;
            }
        }

        [Description("Delay Restorals: ")]
public bool DelayRestorals
        {
            get
            {
                return m_DelayRestorals;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDelayRestorals = true;
                }
                m_DelayRestorals = value;
            }
        }

        [Description("Single Ring: ")]
public bool SingleRing
        {
            get
            {
                return m_SingleRing;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSingleRing = true;
                }
                m_SingleRing = value;
            }
        }

        [Description("Auto Close: ")]
public bool AutoClose
        {
            get
            {
                return m_AutoClose;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAutoClose = true;
                }
                m_AutoClose = value;
            }
        }

        [Description("Exit Time Restart SIA: ")]
public bool ExitTimeRestartSIA
        {
            get
            {
                return m_ExitTimeRestartSIA;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExitTimeRestartSIA = true;
                }
                m_ExitTimeRestartSIA = value;
            }
        }

        [Description("Master Arm - No Exit SIA: ")]
public bool MasterArmNoExitSIA
        {
            get
            {
                return m_MasterArmNoExitSIA;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMasterArmNoExitSIA = true;
                }
                m_MasterArmNoExitSIA = value;
            }
        }

        [Description("Exit Delay Warning SIA: ")]
public bool ExitDelayWarningSIA
        {
            get
            {
                return m_ExitDelayWarningSIA;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExitDelayWarningSIA = true;
                }
                m_ExitDelayWarningSIA = value;
            }
        }

        [Description("Entry Delay Warning SIA: ")]
public bool EntryDelayWarningSIA
        {
            get
            {
                return m_EntryDelayWarningSIA;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEntryDelayWarningSIA = true;
                }
                m_EntryDelayWarningSIA = value;
            }
        }

        /// <summary>
        /// No check on the enum value: a number such as (BellPatternEnum)9 is stored as is, since
        /// C# enums accept numbers outside their named members. XPathGetter later passes that
        /// number to the converter unchanged.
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
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFirePattern = true;
                }
                m_FirePattern = value;
            }
        }

        /// <summary>
        /// Same enum as FirePattern but a separate field and flag, so assigning one pattern never
        /// marks the other as changed.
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
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBurgPattern = true;
                }
                m_BurgPattern = value;
            }
        }

        [Description("Fire Time: ")]
public byte FireTime
        {
            get
            {
                return m_FireTime;
            }
            set
            {
                // Same check, log and throw sequence as ForceBypassArmMax, with the range given as
                // 0-90. The reflection step yields FireTime, so messages name this property
                // without a hard-coded string.
                if (!new PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireTime = true;
                }
                m_FireTime = value;
            }
        }

        [Description("Burglar Time: ")]
public byte BurglarTime
        {
            get
            {
                return m_BurglarTime;
            }
            set
            {
                // Same bounds and sequence as FireTime. The field, the flag and the reflected name
                // are its own, so a rejected burglar time never touches FireTime's state.
                if (!new PIFValidator().Validate("Rg{[0-90]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBurglarTime = true;
                }
                m_BurglarTime = value;
            }
        }

        [Description("Verify Time: ")]
public byte VerifyTime
        {
            get
            {
                return m_VerifyTime;
            }
            set
            {
                // The lower bound is 10, so unlike the other times a value of 0 or 5 is outside
                // the stated range. Such a value, whether assigned directly or through
                // XPathSetter, throws here unless IgnoreLoadException is true.
                if (!new PIFValidator().Validate("Rg{[10-60]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 10-60.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 10-60.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedVerifyTime = true;
                }
                m_VerifyTime = value;
            }
        }

        [Description("Exit Delay: ")]
public byte ExitDelay
        {
            get
            {
                return m_ExitDelay;
            }
            set
            {
                // The widest time range in this class, 0-120. A byte can reach 255, so 121 through
                // 255 are the values this check is there to catch.
                if (!new PIFValidator().Validate("Rg{[0-120]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExitDelay = true;
                }
                m_ExitDelay = value;
            }
        }

        /// <summary>
        /// No range check. Values 0-47 have members, but a value such as 48 would still be stored
        /// even though it names no time.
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
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLatestCloseTime = true;
                }
                m_LatestCloseTime = value;
            }
        }

        /// <summary>
        /// The text setters have no length or null check. Assigning null still sets the Changed
        /// flag outside a load.
        /// </summary>
        [Description("Account is On Text: ")]
public string AccountIsOnText
        {
            get
            {
                return m_AccountIsOnText;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccountIsOnText = true;
                }
                m_AccountIsOnText = value;
            }
        }

        /// <summary>
        /// The Description text has a double space where the property name has Num; the attribute
        /// is left as written.
        /// </summary>
        [Description("Area  is On Text: ")]
public string AreaNumIsOnText
        {
            get
            {
                return m_AreaNumIsOnText;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaNumIsOnText = true;
                }
                m_AreaNumIsOnText = value;
            }
        }

        [Description("Area  Not Ready Text: ")]
public string AreaNumNotReadyText
        {
            get
            {
                return m_AreaNumNotReadyText;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaNumNotReadyText = true;
                }
                m_AreaNumNotReadyText = value;
            }
        }

        [Description("Area  is Off Text: ")]
public string AreaNumIsOffText
        {
            get
            {
                return m_AreaNumIsOffText;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaNumIsOffText = true;
                }
                m_AreaNumIsOffText = value;
            }
        }

        /// <summary>
        /// First of the output-number bytes. None of the output setters validates, so 0 and 255 are
        /// stored alike and mark the flag in the same way.
        /// </summary>
        [Description("Reset Sensors Output: ")]
public byte ResetSensorsOutput
        {
            get
            {
                return m_ResetSensorsOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedResetSensorsOutput = true;
                }
                m_ResetSensorsOutput = value;
            }
        }

        [Description("Fire Bell Output: ")]
public byte FireBellOutput
        {
            get
            {
                return m_FireBellOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireBellOutput = true;
                }
                m_FireBellOutput = value;
            }
        }

        [Description("Alarm Bell Output: ")]
public byte AlarmBellOutput
        {
            get
            {
                return m_AlarmBellOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmBellOutput = true;
                }
                m_AlarmBellOutput = value;
            }
        }

        [Description("Silent Alarm Output: ")]
public byte SilentAlarmOutput
        {
            get
            {
                return m_SilentAlarmOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSilentAlarmOutput = true;
                }
                m_SilentAlarmOutput = value;
            }
        }

        [Description("Duress Output: ")]
public byte DuressOutput
        {
            get
            {
                return m_DuressOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDuressOutput = true;
                }
                m_DuressOutput = value;
            }
        }

        /// <summary>
        /// Unlike AccountNumByte2 and AccountNumByte3, this setter makes no validator call. Each of
        /// the three stores a single byte in its own field with its own flag.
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
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccountNumByte1 = true;
                }
                m_AccountNumByte1 = value;
            }
        }

        [Description("Watch Mode Output: ")]
public byte WatchModeOutput
        {
            get
            {
                return m_WatchModeOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWatchModeOutput = true;
                }
                m_WatchModeOutput = value;
            }
        }

        [Description("Area Armed Output: ")]
public byte AreaArmedOutput
        {
            get
            {
                return m_AreaArmedOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaArmedOutput = true;
                }
                m_AreaArmedOutput = value;
            }
        }

        [Description("Forced Armed Output: ")]
public byte ForcedArmedOutput
        {
            get
            {
                return m_ForcedArmedOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedForcedArmedOutput = true;
                }
                m_ForcedArmedOutput = value;
            }
        }

        [Description("Area Fault Output: ")]
public byte AreaFaultOutput
        {
            get
            {
                return m_AreaFaultOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaFaultOutput = true;
                }
                m_AreaFaultOutput = value;
            }
        }

        [Description("Late To Close Output   AKA fail to close: ")]
public byte LateToCloseOutputAKAFailToClose
        {
            get
            {
                return m_LateToCloseOutputAKAFailToClose;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLateToCloseOutputAKAFailToClose = true;
                }
                m_LateToCloseOutputAKAFailToClose = value;
            }
        }

        [Description("Account  Byte 2: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
public byte AccountNumByte2
        {
            get
            {
                return m_AccountNumByte2;
            }
            set
            {
                // The range 0-255 spans every value a byte can hold, so every byte this setter can
                // receive lies within the range it states. The same log-then-throw structure as
                // the other checked setters still applies.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccountNumByte2 = true;
                }
                m_AccountNumByte2 = value;
            }
        }

        [Description("Account  Byte 3: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
public byte AccountNumByte3
        {
            get
            {
                return m_AccountNumByte3;
            }
            set
            {
                // Identical to AccountNumByte2 apart from the field, flag and reflected name, so a
                // change to this check should be made in both setters.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string name = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!String.IsNullOrWhiteSpace(name) && name.StartsWith("set_")) name = name.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, name, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, name, value.ToString()));
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccountNumByte3 = true;
                }
                m_AccountNumByte3 = value;
            }
        }

        /// <summary>
        /// Last property, with no validation. It is the final case in both XPathGetter and
        /// XPathSetter.
        /// </summary>
        [Description("Perimeter Fault Output: ")]
public byte PerimeterFaultOutput
        {
            get
            {
                return m_PerimeterFaultOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPerimeterFaultOutput = true;
                }
                m_PerimeterFaultOutput = value;
            }
        }

        /// <summary>
        /// Returns a property's value as a string, chosen by name. Lower-casing makes the match
        /// case-insensitive, so FireTime, firetime and FIRETIME all reach the firetime case. A name
        /// with no case leaves value at string.Empty, so an unknown name looks the same to the
        /// caller as a property that converts to an empty string. A null name throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Each case string is the property name in lower case. A new property needs a
                // matching case here and in XPathSetter, spelled the same way, or its name falls
                // through to the empty result without any error.
                case "accountnumberbytes4and5":
                    value = converter.ToString(this.AccountNumberBytes4And5);
                    break;
                case "forcebypassarmmax":
                    value = converter.ToString(this.ForceBypassArmMax);
                    break;
                case "areaon":
                    value = converter.ToString(this.AreaOn);
                    break;
                case "failtoopen":
                    value = converter.ToString(this.FailToOpen);
                    break;
                case "failtoclose":
                    value = converter.ToString(this.FailToClose);
                    break;
                case "acctoc":
                    value = converter.ToString(this.AcctOC);
                    break;
                case "earlyambushenable":
                    value = converter.ToString(this.EarlyAmbushEnable);
                    break;
                case "ocinwindow":
                    value = converter.ToString(this.OCInWindow);
                    break;
                case "twomanrule":
                    value = converter.ToString(this.TwoManRule);
                    break;
                case "belltest":
                    value = converter.ToString(this.BellTest);
                    break;
                case "autowatchmode":
                    value = converter.ToString(this.AutoWatchMode);
                    break;
                case "sharedarea":
                    value = converter.ToString(this.SharedArea);
                    break;
                case "exittone":
                    value = converter.ToString(this.ExitTone);
                    break;
                case "associatearea":
                    value = converter.ToString(this.AssociateArea);
                    break;
                case "masterarea":
                    value = converter.ToString(this.MasterArea);
                    break;
                case "useaccounttext":
                    value = converter.ToString(this.UseAccountText);
                    break;
                case "delayrestorals":
                    value = converter.ToString(this.DelayRestorals);
                    break;
                case "singlering":
                    value = converter.ToString(this.SingleRing);
                    break;
                case "autoclose":
                    value = converter.ToString(this.AutoClose);
                    break;
                case "exittimerestartsia":
                    value = converter.ToString(this.ExitTimeRestartSIA);
                    break;
                case "masterarmnoexitsia":
                    value = converter.ToString(this.MasterArmNoExitSIA);
                    break;
                case "exitdelaywarningsia":
                    value = converter.ToString(this.ExitDelayWarningSIA);
                    break;
                case "entrydelaywarningsia":
                    value = converter.ToString(this.EntryDelayWarningSIA);
                    break;
                // Enum properties reach converter.ToString with their enum type. Whether the text
                // shows the member name or the number is decided by the converter.
                case "firepattern":
                    value = converter.ToString(this.FirePattern);
                    break;
                case "burgpattern":
                    value = converter.ToString(this.BurgPattern);
                    break;
                case "firetime":
                    value = converter.ToString(this.FireTime);
                    break;
                case "burglartime":
                    value = converter.ToString(this.BurglarTime);
                    break;
                case "verifytime":
                    value = converter.ToString(this.VerifyTime);
                    break;
                case "exitdelay":
                    value = converter.ToString(this.ExitDelay);
                    break;
                case "latestclosetime":
                    // A stored value with no member, such as 48, is still handed to the converter
                    // as a LatestCloseTimeEnum.
                    value = converter.ToString(this.LatestCloseTime);
                    break;
                // The text properties may be null here; what comes back for a null string is
                // decided by the converter.
                case "accountisontext":
                    value = converter.ToString(this.AccountIsOnText);
                    break;
                case "areanumisontext":
                    value = converter.ToString(this.AreaNumIsOnText);
                    break;
                case "areanumnotreadytext":
                    value = converter.ToString(this.AreaNumNotReadyText);
                    break;
                case "areanumisofftext":
                    value = converter.ToString(this.AreaNumIsOffText);
                    break;
                case "resetsensorsoutput":
                    value = converter.ToString(this.ResetSensorsOutput);
                    break;
                case "firebelloutput":
                    value = converter.ToString(this.FireBellOutput);
                    break;
                case "alarmbelloutput":
                    value = converter.ToString(this.AlarmBellOutput);
                    break;
                case "silentalarmoutput":
                    value = converter.ToString(this.SilentAlarmOutput);
                    break;
                case "duressoutput":
                    value = converter.ToString(this.DuressOutput);
                    break;
                case "accountnumbyte1":
                    value = converter.ToString(this.AccountNumByte1);
                    break;
                case "watchmodeoutput":
                    value = converter.ToString(this.WatchModeOutput);
                    break;
                case "areaarmedoutput":
                    value = converter.ToString(this.AreaArmedOutput);
                    break;
                case "forcedarmedoutput":
                    value = converter.ToString(this.ForcedArmedOutput);
                    break;
                case "areafaultoutput":
                    value = converter.ToString(this.AreaFaultOutput);
                    break;
                // The case string keeps the full long name, including the AKA part, so callers
                // must pass that whole name to reach this output.
                case "latetocloseoutputakafailtoclose":
                    value = converter.ToString(this.LateToCloseOutputAKAFailToClose);
                    break;
                case "accountnumbyte2":
                    value = converter.ToString(this.AccountNumByte2);
                    break;
                case "accountnumbyte3":
                    value = converter.ToString(this.AccountNumByte3);
                    break;
                case "perimeterfaultoutput":
                    value = converter.ToString(this.PerimeterFaultOutput);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Writes a property from a string, using the same lower-cased names as XPathGetter. Each
        /// case passes the property's current value as the second argument of converter.FromString,
        /// casts the result to the property's type, then assigns through the property. Validation,
        /// logging, a possible ValidationException and the Changed-flag rule therefore all apply.
        /// An unknown name changes nothing and raises no error, and a null name throws at ToLower.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex , string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "accountnumberbytes4and5":
                    // Every case follows this shape: read the current value, convert, cast and
                    // assign through the setter. A case that wrote the field directly would skip
                    // both the flag and any range check.
                    this.AccountNumberBytes4And5 = ((int)converter.FromString(value, this.AccountNumberBytes4And5));
                    break;
                case "forcebypassarmmax":
                    // For example, if the converter yields a byte above the 0-99 the setter
                    // states, the ForceBypassArmMax setter logs it. Unless IgnoreLoadException is
                    // true, it then throws out of this method before anything is stored.
                    this.ForceBypassArmMax = ((byte)converter.FromString(value, this.ForceBypassArmMax));
                    break;
                case "areaon":
                    // The boolean cases cast to bool. With LoadingFromPIF true they only store, so
                    // a load run through this method leaves every Changed flag unchanged.
                    this.AreaOn = ((bool)converter.FromString(value, this.AreaOn));
                    break;
                case "failtoopen":
                    this.FailToOpen = ((bool)converter.FromString(value, this.FailToOpen));
                    break;
                case "failtoclose":
                    this.FailToClose = ((bool)converter.FromString(value, this.FailToClose));
                    break;
                case "acctoc":
                    this.AcctOC = ((bool)converter.FromString(value, this.AcctOC));
                    break;
                case "earlyambushenable":
                    this.EarlyAmbushEnable = ((bool)converter.FromString(value, this.EarlyAmbushEnable));
                    break;
                case "ocinwindow":
                    this.OCInWindow = ((bool)converter.FromString(value, this.OCInWindow));
                    break;
                case "twomanrule":
                    this.TwoManRule = ((bool)converter.FromString(value, this.TwoManRule));
                    break;
                case "belltest":
                    this.BellTest = ((bool)converter.FromString(value, this.BellTest));
                    break;
                case "autowatchmode":
                    this.AutoWatchMode = ((bool)converter.FromString(value, this.AutoWatchMode));
                    break;
                case "sharedarea":
                    this.SharedArea = ((bool)converter.FromString(value, this.SharedArea));
                    break;
                case "exittone":
                    this.ExitTone = ((bool)converter.FromString(value, this.ExitTone));
                    break;
                case "associatearea":
                    this.AssociateArea = ((bool)converter.FromString(value, this.AssociateArea));
                    break;
                case "masterarea":
                    this.MasterArea = ((bool)converter.FromString(value, this.MasterArea));
                    break;
                case "useaccounttext":
                    this.UseAccountText = ((bool)converter.FromString(value, this.UseAccountText));
                    break;
                case "delayrestorals":
                    this.DelayRestorals = ((bool)converter.FromString(value, this.DelayRestorals));
                    break;
                case "singlering":
                    this.SingleRing = ((bool)converter.FromString(value, this.SingleRing));
                    break;
                case "autoclose":
                    this.AutoClose = ((bool)converter.FromString(value, this.AutoClose));
                    break;
                case "exittimerestartsia":
                    this.ExitTimeRestartSIA = ((bool)converter.FromString(value, this.ExitTimeRestartSIA));
                    break;
                case "masterarmnoexitsia":
                    this.MasterArmNoExitSIA = ((bool)converter.FromString(value, this.MasterArmNoExitSIA));
                    break;
                case "exitdelaywarningsia":
                    this.ExitDelayWarningSIA = ((bool)converter.FromString(value, this.ExitDelayWarningSIA));
                    break;
                case "entrydelaywarningsia":
                    this.EntryDelayWarningSIA = ((bool)converter.FromString(value, this.EntryDelayWarningSIA));
                    break;
                case "firepattern":
                    // The cast to BellPatternEnum never rejects a number. Whatever the converter
                    // yields is stored by a setter that checks nothing, named member or not.
                    this.FirePattern = ((BellPatternEnum)converter.FromString(value, this.FirePattern));
                    break;
                case "burgpattern":
                    this.BurgPattern = ((BellPatternEnum)converter.FromString(value, this.BurgPattern));
                    break;
                case "firetime":
                    this.FireTime = ((byte)converter.FromString(value, this.FireTime));
                    break;
                case "burglartime":
                    this.BurglarTime = ((byte)converter.FromString(value, this.BurglarTime));
                    break;
                case "verifytime":
                    // During a PIF load with IgnoreLoadException true, an out-of-range verify time
                    // is logged and still stored, and ChangedVerifyTime is not set because a load
                    // is in progress.
                    this.VerifyTime = ((byte)converter.FromString(value, this.VerifyTime));
                    break;
                case "exitdelay":
                    this.ExitDelay = ((byte)converter.FromString(value, this.ExitDelay));
                    break;
                case "latestclosetime":
                    // Like the pattern cases, any number the converter yields is stored, including
                    // ones past PM1130 at 47.
                    this.LatestCloseTime = ((LatestCloseTimeEnum)converter.FromString(value, this.LatestCloseTime));
                    break;
                case "accountisontext":
                    // The converter's string result is stored without trimming or length limits by
                    // the setter.
                    this.AccountIsOnText = ((string)converter.FromString(value, this.AccountIsOnText));
                    break;
                case "areanumisontext":
                    this.AreaNumIsOnText = ((string)converter.FromString(value, this.AreaNumIsOnText));
                    break;
                case "areanumnotreadytext":
                    this.AreaNumNotReadyText = ((string)converter.FromString(value, this.AreaNumNotReadyText));
                    break;
                case "areanumisofftext":
                    this.AreaNumIsOffText = ((string)converter.FromString(value, this.AreaNumIsOffText));
                    break;
                case "resetsensorsoutput":
                    this.ResetSensorsOutput = ((byte)converter.FromString(value, this.ResetSensorsOutput));
                    break;
                case "firebelloutput":
                    this.FireBellOutput = ((byte)converter.FromString(value, this.FireBellOutput));
                    break;
                case "alarmbelloutput":
                    this.AlarmBellOutput = ((byte)converter.FromString(value, this.AlarmBellOutput));
                    break;
                case "silentalarmoutput":
                    this.SilentAlarmOutput = ((byte)converter.FromString(value, this.SilentAlarmOutput));
                    break;
                case "duressoutput":
                    this.DuressOutput = ((byte)converter.FromString(value, this.DuressOutput));
                    break;
                case "accountnumbyte1":
                    this.AccountNumByte1 = ((byte)converter.FromString(value, this.AccountNumByte1));
                    break;
                case "watchmodeoutput":
                    this.WatchModeOutput = ((byte)converter.FromString(value, this.WatchModeOutput));
                    break;
                case "areaarmedoutput":
                    this.AreaArmedOutput = ((byte)converter.FromString(value, this.AreaArmedOutput));
                    break;
                case "forcedarmedoutput":
                    this.ForcedArmedOutput = ((byte)converter.FromString(value, this.ForcedArmedOutput));
                    break;
                case "areafaultoutput":
                    this.AreaFaultOutput = ((byte)converter.FromString(value, this.AreaFaultOutput));
                    break;
                case "latetocloseoutputakafailtoclose":
                    this.LateToCloseOutputAKAFailToClose = ((byte)converter.FromString(value, this.LateToCloseOutputAKAFailToClose));
                    break;
                case "accountnumbyte2":
                    // The value goes through the 0-255 validator in the AccountNumByte2 setter
                    // before being stored.
                    this.AccountNumByte2 = ((byte)converter.FromString(value, this.AccountNumByte2));
                    break;
                case "accountnumbyte3":
                    this.AccountNumByte3 = ((byte)converter.FromString(value, this.AccountNumByte3));
                    break;
                case "perimeterfaultoutput":
                    // Last case. A name matching none of the cases leaves the switch without
                    // assigning anything.
                    this.PerimeterFaultOutput = ((byte)converter.FromString(value, this.PerimeterFaultOutput));
                    break;
            }
        }
    }
}
