/*
 * Holds the settings of one alarm-panel area as typed properties, each backed by a private field
 * and paired with a public Changed flag. Setters for ForceBypassArmMax, the four timing bytes and
 * the five account bytes first run a PIFValidator range check; on rejection they log the attempt
 * and throw a ValidationException unless the inherited IgnoreLoadException flag is set. Every
 * setter then raises its Changed flag unless the inherited LoadingFromPIF flag is set, and stores
 * the value. XPathGetter and XPathSetter turn a case-folded property name into a read or write of
 * the matching property through PIFStringConverter, so string values from outside pass through the
 * same checks and flagging. To load without marking edits, a caller sets LoadingFromPIF before
 * calling XPathSetter, and sets IgnoreLoadException if out-of-range values must be accepted rather
 * than thrown.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace GV4Step3Panel.Items
{
    /// <summary>
    /// LoadingFromPIF and IgnoreLoadException are not declared here but are read unqualified by the
    /// setters, so they come from BaseSubItem or one of its ancestors and control every load in
    /// this class.
    /// </summary>
    public class AreaItem : BaseSubItem
    {
        /// <summary>
        /// Written only by the ForceBypassArmMax setter, so it holds 0 to 99 unless an out-of-range
        /// value was let through while IgnoreLoadException was set.
        /// </summary>
        private byte m_ForceBypassArmMax;
        /// <summary>
        /// The bool fields from here through m_EntryDelayWarningSIA start false, as C# fields do,
        /// and their setters store any value without a check.
        /// </summary>
        private bool m_AreaOn;
        private bool m_FailToOpen;
        private bool m_FailToClose;
        private bool m_AcctOC;
        private bool m_EarlyAmbushEnable;
        private bool m_OCInWindow;
        private bool m_TwoManRule;
        private bool m_BellTest;
        private bool m_AutoWatchMode;
        private bool m_SharedArea;
        private bool m_ExitTone;
        private bool m_AssociateArea;
        private bool m_MasterArea;
        private bool m_UseAccountText;
        private bool m_DelayRestorals;
        private bool m_SingleRing;
        private bool m_AutoClose;
        private bool m_ExitTimeRestartSIA;
        private bool m_AllOnNoExitSIA;
        private bool m_ExitDelayWarningSIA;
        private bool m_EntryDelayWarningSIA;
        /// <summary>
        /// As enum fields these start at 0, which is Steady, until a setter assigns them.
        /// </summary>
        private BellPatternEnum m_FirePattern;
        private BellPatternEnum m_BurgPattern;
        /// <summary>
        /// The four report switches below are plain bools with no range check, flagged like the
        /// others.
        /// </summary>
        private bool m_SendAreaOpenCloseReports;
        private bool m_EnablePerimeterOpenCloseReports;
        private bool m_EnableRestrictedOpenCloseReports;
        private bool m_EnableDuressPasscodeReports;
        /// <summary>
        /// The setters bound FireTime and BurglarTime to 0 to 90, VerifyTime to 5 to 60 and
        /// ExitDelay to 0 to 120, so these four fields stay in those ranges unless
        /// IgnoreLoadException lets a rejected value through.
        /// </summary>
        private byte m_FireTime;
        private byte m_BurglarTime;
        private byte m_VerifyTime;
        private byte m_ExitDelay;
        /// <summary>
        /// Starts at code 0, AM1200, until assigned.
        /// </summary>
        private LatestCloseTimeEnum m_LatestCloseTime;
        /// <summary>
        /// The text fields start null and stay null until a setter or XPathSetter stores a string;
        /// their setters accept null, empty or any length.
        /// </summary>
        private string m_AccountIsOnText;
        private string m_AreaNumIsOnText;
        private string m_AreaNumNotReadyText;
        private string m_AreaNumIsOffText;
        /// <summary>
        /// The eleven output bytes from here through m_PerimeterFaultOutput are stored without a
        /// range check, so any byte value 0 to 255 is kept as given.
        /// </summary>
        private byte m_ResetSensorsOutput;
        private byte m_FireBellOutput;
        private byte m_AlarmBellOutput;
        private byte m_SilentAlarmOutput;
        private byte m_DuressOutput;
        private byte m_WatchModeOutput;
        private byte m_AreaArmedOutput;
        private byte m_ForcedArmedOutput;
        private byte m_AreaFaultOutput;
        private byte m_LateToCloseOutputAKAFailToClose;
        private byte m_PerimeterFaultOutput;
        /// <summary>
        /// Five account bytes give 40 bits, which is ten hex digits, the width the property
        /// descriptions give for the account number; each byte is validated and flagged on its own.
        /// </summary>
        private byte m_AccountNumByte1;
        private byte m_AccountNumByte2;
        private byte m_AccountNumByte3;
        private byte m_AccountNumByte4;
        private byte m_AccountNumByte5;
        /// <summary>
        /// Starts null like the other text fields.
        /// </summary>
        private string m_AreaNameTextEnglish;

        /// <summary>
        /// Captured from RPSLog.LogSingleton when the item is built; the range-checked setters
        /// write their rejection messages to it at Info level before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Leaves the item with all settings at their field defaults and every change flag lowered,
        /// so a new item reports no edits until a setter runs outside a PIF load.
        /// </summary>
        public AreaItem()
            : base()
        {
            // The 54 assignments here cover the same 54 Changed properties declared at the end of
            // the class, in the same order; a new setting needs a line here as well as a flag
            // property.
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

        /// <summary>
        /// Byte-backed so each member maps straight to the one-byte code it is given, from 0x00 to
        /// 0x03.
        /// </summary>
        public enum BellPatternEnum : byte
        {

            /// <summary>
            /// Each Description text repeats its member name, so a Description lookup gives the
            /// same text as the member name.
            /// </summary>
            [Description("Steady")]
            Steady = 0x00,

            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 0x01,

            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 0x02,

            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 0x03,

        }

        /// <summary>
        /// Shares codes 0x00 to 0x03 and their names with BellPatternEnum and adds code 0x04, so a
        /// byte between 0 and 3 means the same pattern in both enums.
        /// </summary>
        public enum GasBellPatternEnum : byte
        {

            [Description("Steady")]
            Steady = 0x00,

            [Description("Pulsed_1_Second_Repeating")]
            Pulsed_1_Second_Repeating = 0x01,

            [Description("CaliforniaMarch_10SOn_5SOff_Repeating")]
            CaliforniaMarch_10SOn_5SOff_Repeating = 0x02,

            [Description("TemporalCode3_3SPulsed_3SOff_Repeating")]
            TemporalCode3_3SPulsed_3SOff_Repeating = 0x03,

            /// <summary>
            /// The only code that BellPatternEnum has no member for.
            /// </summary>
            [Description("TemporalCode4_4Countsof100MSOn_5SOff_Repeating")]
            TemporalCode4_4Countsof100MSOn_5SOff_Repeating = 0x04,
        }

        /// <summary>
        /// Codes count half-hour steps from midnight, so a code times 30 gives minutes after
        /// midnight: 48 members run from 0x00 to 0x2F without gaps.
        /// </summary>
        public enum LatestCloseTimeEnum : byte
        {

            /// <summary>
            /// Code 0, zero minutes, so AM1200 is midnight rather than noon.
            /// </summary>
            [Description("AM1200")]
            AM1200 = 0x00,

            [Description("AM1230")]
            AM1230 = 0x01,

            [Description("AM0100")]
            AM0100 = 0x02,

            [Description("AM0130")]
            AM0130 = 0x03,

            [Description("AM0200")]
            AM0200 = 0x04,

            [Description("AM0230")]
            AM0230 = 0x05,

            [Description("AM0300")]
            AM0300 = 0x06,

            [Description("AM0330")]
            AM0330 = 0x07,

            [Description("AM0400")]
            AM0400 = 0x08,

            [Description("AM0430")]
            AM0430 = 0x09,

            [Description("AM0500")]
            AM0500 = 0x0A,

            [Description("AM0530")]
            AM0530 = 0x0B,

            [Description("AM0600")]
            AM0600 = 0x0C,

            [Description("AM0630")]
            AM0630 = 0x0D,

            [Description("AM0700")]
            AM0700 = 0x0E,

            [Description("AM0730")]
            AM0730 = 0x0F,

            [Description("AM0800")]
            AM0800 = 0x10,

            [Description("AM0830")]
            AM0830 = 0x11,

            [Description("AM0900")]
            AM0900 = 0x12,

            [Description("AM0930")]
            AM0930 = 0x13,

            [Description("AM1000")]
            AM1000 = 0x14,

            [Description("AM1030")]
            AM1030 = 0x15,

            [Description("AM1100")]
            AM1100 = 0x16,

            [Description("AM1130")]
            AM1130 = 0x17,

            /// <summary>
            /// Code 0x18 is 24; 24 × 30 = 720 minutes, which is noon, where the PM half of the
            /// table begins.
            /// </summary>
            [Description("PM1200")]
            PM1200 = 0x18,

            [Description("PM1230")]
            PM1230 = 0x19,

            [Description("PM0100")]
            PM0100 = 0x1A,

            /// <summary>
            /// Code 0x1B is 27; 27 × 30 = 810 minutes, 13:30, matching the name PM0130.
            /// </summary>
            [Description("PM0130")]
            PM0130 = 0x1B,

            [Description("PM0200")]
            PM0200 = 0x1C,

            [Description("PM0230")]
            PM0230 = 0x1D,

            [Description("PM0300")]
            PM0300 = 0x1E,

            [Description("PM0330")]
            PM0330 = 0x1F,

            [Description("PM0400")]
            PM0400 = 0x20,

            [Description("PM0430")]
            PM0430 = 0x21,

            [Description("PM0500")]
            PM0500 = 0x22,

            [Description("PM0530")]
            PM0530 = 0x23,

            [Description("PM0600")]
            PM0600 = 0x24,

            [Description("PM0630")]
            PM0630 = 0x25,

            [Description("PM0700")]
            PM0700 = 0x26,

            [Description("PM0730")]
            PM0730 = 0x27,

            [Description("PM0800")]
            PM0800 = 0x28,

            [Description("PM0830")]
            PM0830 = 0x29,

            [Description("PM0900")]
            PM0900 = 0x2A,

            [Description("PM0930")]
            PM0930 = 0x2B,

            [Description("PM1000")]
            PM1000 = 0x2C,

            [Description("PM1030")]
            PM1030 = 0x2D,

            [Description("PM1100")]
            PM1100 = 0x2E,

            /// <summary>
            /// Code 0x2F is 47; 47 × 30 = 1410 minutes, 23:30, the last half-hour slot of the day.
            /// </summary>
            [Description("PM1130")]
            PM1130 = 0x2F,
        }

        /// <summary>
        /// Gets or sets the - 1 - ForceBypassArmMax
        /// </summary>
        [Description(
@"Force/Bypass Arm Max: the maximum number of points in the area that can be faulted and/or bypassed and still allow the user to arm the area. Prompt is named FA Bypass Max in Area Parameters. ")]
        public byte ForceBypassArmMax
        {
            get
            {
                return m_ForceBypassArmMax;
            }
            // The range-checked setters share one order: validate, log and maybe throw, raise the
            // change flag, then store; a throw leaves both the field and the flag as they were.
            set
            {
                // The pattern string carries the bounds 0 to 99 that the log and exception
                // messages repeat; a change to one bound needs the same change in the pattern and
                // in both messages.
                if (!PIFValidator.Validate("Rg{[0-99]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // Inside a property setter the current method name is the compiled accessor
                    // name, such as set_ForceBypassArmMax, so cutting the first four characters
                    // leaves ForceBypassArmMax for the messages.
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // GetType gives the runtime type, so a subclass reports its own name; for 150
                    // the text reads Range exception. Setting AreaItem.ForceBypassArmMax to 150:
                    // Valid range from 0-99.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.",
                        GetType().Name, propertyName, value.ToString()));

                    // The log line is written first, so a rejection is recorded even when
                    // IgnoreLoadException lets the value through and the setter goes on to flag
                    // and store it.
                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-99.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // The flag is raised whenever the setter runs outside a load, even if the new
                // value equals the old one, so assigning 5 over 5 still marks the setting as
                // changed.
                if (!LoadingFromPIF) 
				    ChangedForceBypassArmMax = true;
                // Storing last means the field is never written when the exception above is
                // thrown.
                m_ForceBypassArmMax = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 2 - AreaOn
        /// </summary>
        [Description(
@"Area On: ")]
        public bool AreaOn
        {
            get
            {
                return m_AreaOn;
            }
            set
            {
                // Unlike the byte settings, the bools have no validation branch, so only the
                // LoadingFromPIF test stands between the assignment and the flag.
                if (!LoadingFromPIF) 
				    ChangedAreaOn = true;
                m_AreaOn = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 3 - FailToOpen
        /// </summary>
        [Description(
@"Fail to Open: ")]
        public bool FailToOpen
        {
            get
            {
                return m_FailToOpen;
            }
            set
            {
                // Reached from XPathSetter under the key failtoopen; during a PIF load that path
                // stores the value but leaves ChangedFailToOpen false.
                if (!LoadingFromPIF) 
				    ChangedFailToOpen = true;
                m_FailToOpen = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 4 - FailToClose
        /// </summary>
        [Description(
@"Fail to Close: ")]
        public bool FailToClose
        {
            get
            {
                return m_FailToClose;
            }
            set
            {
                // Setting FailToClose has no link to the LateToCloseOutputAKAFailToClose byte;
                // each has its own field and its own change flag.
                if (!LoadingFromPIF) 
				    ChangedFailToClose = true;
                m_FailToClose = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 5 - AcctO/C
        /// </summary>
        [Description(
@"Acct. O/C: ")]
        public bool AcctOC
        {
            get
            {
                return m_AcctOC;
            }
            set
            {
                // XPathGetter and XPathSetter use the key acctoc, the property name in lower case.
                if (!LoadingFromPIF) 
				    ChangedAcctOC = true;
                m_AcctOC = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 6 - EarlyAmbushEnable
        /// </summary>
        [Description(
@"Early Ambush Enable: ")]
        public bool EarlyAmbushEnable
        {
            get
            {
                return m_EarlyAmbushEnable;
            }
            set
            {
                // A plain store of the new bool; the flag follows the same LoadingFromPIF rule as
                // the other settings.
                if (!LoadingFromPIF) 
				    ChangedEarlyAmbushEnable = true;
                m_EarlyAmbushEnable = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 7 - OCInWindow
        /// </summary>
        [Description(
@"O/C in Window: ")]
        public bool OCInWindow
        {
            get
            {
                return m_OCInWindow;
            }
            set
            {
                // The key for this setting is ocinwindow.
                if (!LoadingFromPIF) 
				    ChangedOCInWindow = true;
                m_OCInWindow = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 8 - TwoManRule
        /// </summary>
        [Description(
@"Two-Man Rule: ")]
        public bool TwoManRule
        {
            get
            {
                return m_TwoManRule;
            }
            set
            {
                // Outside a load, any assignment, even false over false, raises ChangedTwoManRule.
                if (!LoadingFromPIF) 
				    ChangedTwoManRule = true;
                m_TwoManRule = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 9 - BellTest
        /// </summary>
        [Description(
@"Bell Test: ")]
        public bool BellTest
        {
            get
            {
                return m_BellTest;
            }
            set
            {
                // The key for this setting is belltest.
                if (!LoadingFromPIF) 
				    ChangedBellTest = true;
                m_BellTest = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 10 - AutoWatchMode
        /// </summary>
        [Description(
@"Auto Watch Mode: ")]
        public bool AutoWatchMode
        {
            get
            {
                return m_AutoWatchMode;
            }
            set
            {
                // Stored without a check; flagged only outside a PIF load.
                if (!LoadingFromPIF) 
				    ChangedAutoWatchMode = true;
                m_AutoWatchMode = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 11 - SharedArea
        /// </summary>
        [Description(
@"Shared Area: ")]
        public bool SharedArea
        {
            get
            {
                return m_SharedArea;
            }
            set
            {
                // The key for this setting is sharedarea.
                if (!LoadingFromPIF) 
				    ChangedSharedArea = true;
                m_SharedArea = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 12 - ExitTone
        /// </summary>
        [Description(
@"Exit Tone: ")]
        public bool ExitTone
        {
            get
            {
                return m_ExitTone;
            }
            set
            {
                // Plain flag-then-store, with no range check.
                if (!LoadingFromPIF) 
				    ChangedExitTone = true;
                m_ExitTone = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 13 - AssociateArea
        /// </summary>
        [Description(
@"Associate Area: ")]
        public bool AssociateArea
        {
            get
            {
                return m_AssociateArea;
            }
            set
            {
                // AssociateArea and MasterArea are stored separately; no setter here checks one
                // against the other.
                if (!LoadingFromPIF) 
				    ChangedAssociateArea = true;
                m_AssociateArea = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 14 - MasterArea
        /// </summary>
        [Description(
@"Master Area: ")]
        public bool MasterArea
        {
            get
            {
                return m_MasterArea;
            }
            set
            {
                // Setting MasterArea does not change AssociateArea or SharedArea; every setter in
                // the class touches only its own field and flag.
                if (!LoadingFromPIF) 
				    ChangedMasterArea = true;
                m_MasterArea = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 15 - UseAccountText
        /// </summary>
        [Description(
@"Use Account Text: ")]
        public bool UseAccountText
        {
            get
            {
                return m_UseAccountText;
            }
            set
            {
                // UseAccountText is stored separately from AccountIsOnText; setting one does not
                // touch the other or its flag.
                if (!LoadingFromPIF) 
				    ChangedUseAccountText = true;
                m_UseAccountText = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 16 - DelayRestorals
        /// </summary>
        [Description(
@"Delay Restorals: ")]
        public bool DelayRestorals
        {
            get
            {
                return m_DelayRestorals;
            }
            set
            {
                // The key for this setting is delayrestorals.
                if (!LoadingFromPIF) 
				    ChangedDelayRestorals = true;
                m_DelayRestorals = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 18 - SingleRing
        /// </summary>
        [Description(
@"Single Ring: ")]
        public bool SingleRing
        {
            get
            {
                return m_SingleRing;
            }
            set
            {
                // Plain flag-then-store.
                if (!LoadingFromPIF) 
				    ChangedSingleRing = true;
                m_SingleRing = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 19 - AutoClose
        /// </summary>
        [Description(
@"Auto Close: ")]
        public bool AutoClose
        {
            get
            {
                return m_AutoClose;
            }
            set
            {
                // The key for this setting is autoclose.
                if (!LoadingFromPIF) 
				    ChangedAutoClose = true;
                m_AutoClose = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 20 - ExitTimeRestartSIA
        /// </summary>
        [Description(
@"Exit Time Restart SIA: ")]
        public bool ExitTimeRestartSIA
        {
            get
            {
                return m_ExitTimeRestartSIA;
            }
            set
            {
                // The four SIA switches below follow the same pattern, each with its own flag.
                if (!LoadingFromPIF) 
				    ChangedExitTimeRestartSIA = true;
                m_ExitTimeRestartSIA = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 21 - AllOnNoExitSIA
        /// </summary>
        [Description(
@"All On - No Exit SIA: ")]
        public bool AllOnNoExitSIA
        {
            get
            {
                return m_AllOnNoExitSIA;
            }
            set
            {
                // The key for this setting is allonnoexitsia.
                if (!LoadingFromPIF) 
				    ChangedAllOnNoExitSIA = true;
                m_AllOnNoExitSIA = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 22 - ExitDelayWarningSIA
        /// </summary>
        [Description(
@"Exit Delay Warning SIA: ")]
        public bool ExitDelayWarningSIA
        {
            get
            {
                return m_ExitDelayWarningSIA;
            }
            set
            {
                // The key for this setting is exitdelaywarningsia; it is stored separately from
                // the ExitDelay byte.
                if (!LoadingFromPIF) 
				    ChangedExitDelayWarningSIA = true;
                m_ExitDelayWarningSIA = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 23 - EntryDelayWarningSIA
        /// </summary>
        [Description(
@"Entry Delay Warning SIA: ")]
        public bool EntryDelayWarningSIA
        {
            get
            {
                return m_EntryDelayWarningSIA;
            }
            set
            {
                // The key for this setting is entrydelaywarningsia.
                if (!LoadingFromPIF) 
				    ChangedEntryDelayWarningSIA = true;
                m_EntryDelayWarningSIA = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 32 - FirePattern
        /// </summary>
        [Description(
@"Fire Pattern: ")]
        public BellPatternEnum FirePattern
        {
            get
            {
                return m_FirePattern;
            }
            set
            {
                // Enum setters have no range check, so any BellPatternEnum value, including a byte
                // cast to the enum outside 0x00 to 0x03, is stored and flagged as given.
                if (!LoadingFromPIF) 
				    ChangedFirePattern = true;
                m_FirePattern = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 33 - BurgPattern
        /// </summary>
        [Description(
@"Burg. Pattern: ")]
        public BellPatternEnum BurgPattern
        {
            get
            {
                return m_BurgPattern;
            }
            set
            {
                // Shares BellPatternEnum with FirePattern but has its own field and flag, so the
                // two patterns can differ.
                if (!LoadingFromPIF) 
				    ChangedBurgPattern = true;
                m_BurgPattern = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 34 - SendAreaOpenCloseReports
        /// </summary>
        [Description(
@"Send Area Open/Close Reports: ")]
        public bool SendAreaOpenCloseReports
        {
            get
            {
                return m_SendAreaOpenCloseReports;
            }
            set
            {
                // The four report switches follow the plain bool pattern with no validation.
                if (!LoadingFromPIF) 
				    ChangedSendAreaOpenCloseReports = true;
                m_SendAreaOpenCloseReports = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 35 - EnablePerimeterOpenCloseReports
        /// </summary>
        [Description(
@"Enable Perimeter Open/Close Reports: ")]
        public bool EnablePerimeterOpenCloseReports
        {
            get
            {
                return m_EnablePerimeterOpenCloseReports;
            }
            set
            {
                // The key for this setting is enableperimeteropenclosereports.
                if (!LoadingFromPIF) 
				    ChangedEnablePerimeterOpenCloseReports = true;
                m_EnablePerimeterOpenCloseReports = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 36 - EnableRestrictedOpenCloseReports
        /// </summary>
        [Description(
@"Enable Restricted Open/Close Reports: ")]
        public bool EnableRestrictedOpenCloseReports
        {
            get
            {
                return m_EnableRestrictedOpenCloseReports;
            }
            set
            {
                // The key for this setting is enablerestrictedopenclosereports.
                if (!LoadingFromPIF) 
				    ChangedEnableRestrictedOpenCloseReports = true;
                m_EnableRestrictedOpenCloseReports = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 37 - EnableDuressPasscodeReports
        /// </summary>
        [Description(
@"Enable Duress Passcode/Reports: ")]
        public bool EnableDuressPasscodeReports
        {
            get
            {
                return m_EnableDuressPasscodeReports;
            }
            set
            {
                // The key for this setting is enableduresspasscodereports.
                if (!LoadingFromPIF) 
				    ChangedEnableDuressPasscodeReports = true;
                m_EnableDuressPasscodeReports = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 38 - FireTime
        /// </summary>
        [Description(
@"Fire Time: ")]
        public byte FireTime
        {
            get
            {
                return m_FireTime;
            }
            set
            {
                // Bounds 0 to 90 here and in both messages: 90 passes, while 91 is logged and,
                // unless IgnoreLoadException is set, thrown before the field or flag changes.
                if (!PIFValidator.Validate("Rg{[0-90]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // Reached only when the value passed or IgnoreLoadException let a rejected value
                // continue.
                if (!LoadingFromPIF) 
				    ChangedFireTime = true;
                m_FireTime = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 40 - BurglarTime
        /// </summary>
        [Description(
@"Burglar Time: ")]
        public byte BurglarTime
        {
            get
            {
                return m_BurglarTime;
            }
            set
            {
                // Uses the same 0 to 90 bounds as FireTime; the messages name BurglarTime through
                // the stripped accessor name.
                if (!PIFValidator.Validate("Rg{[0-90]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-90.",
                            GetType().Name, propertyName, value.ToString()));
                }
                if (!LoadingFromPIF) 
				    ChangedBurglarTime = true;
                m_BurglarTime = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 42 - VerifyTime
        /// </summary>
        [Description(
@"Verify Time: ")]
        public byte VerifyTime
        {
            get
            {
                return m_VerifyTime;
            }
            set
            {
                // This is the one check here with a lower bound above zero: 5 and 60 pass, while
                // 0, 4 or 61 are logged and, unless ignored, thrown.
                if (!PIFValidator.Validate("Rg{[5-60]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-60.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-60.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // As with the other checked settings, a rejected value that IgnoreLoadException
                // lets through still raises the flag outside a load.
                if (!LoadingFromPIF) 
				    ChangedVerifyTime = true;
                m_VerifyTime = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 43 - ExitDelay
        /// </summary>
        [Description(
@"Exit Delay: ")]
        public byte ExitDelay
        {
            get
            {
                return m_ExitDelay;
            }
            set
            {
                // Bounds 0 to 120: 120 passes, 121 is rejected; for 200 the message reads Setting
                // AreaItem.ExitDelay to 200: Valid range from 0-120.
                if (!PIFValidator.Validate("Rg{[0-120]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-120.",
                            GetType().Name, propertyName, value.ToString()));
                }
                if (!LoadingFromPIF) 
				    ChangedExitDelay = true;
                m_ExitDelay = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 44 - LatestCloseTime
        /// </summary>
        [Description(
@"Latest Close Time: ")]
        public LatestCloseTimeEnum LatestCloseTime
        {
            get
            {
                return m_LatestCloseTime;
            }
            set
            {
                // Any LatestCloseTimeEnum value is stored; no check limits it to the 48 defined
                // codes.
                if (!LoadingFromPIF) 
				    ChangedLatestCloseTime = true;
                m_LatestCloseTime = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 45 - AccountIsOnText
        /// </summary>
        [Description(
@"Account is On Text: ")]
        public string AccountIsOnText
        {
            get
            {
                return m_AccountIsOnText;
            }
            set
            {
                // Strings are stored as given, with no length or content check, so null, empty or
                // very long text is kept.
                if (!LoadingFromPIF) 
				    ChangedAccountIsOnText = true;
                m_AccountIsOnText = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 46 - AreaNumIsOnText
        /// </summary>
        [Description(
@"Area  is On Text: ")]
        public string AreaNumIsOnText
        {
            get
            {
                return m_AreaNumIsOnText;
            }
            set
            {
                // The key for this setting is areanumisontext.
                if (!LoadingFromPIF) 
				    ChangedAreaNumIsOnText = true;
                m_AreaNumIsOnText = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 47 - AreaNumNotReadyText
        /// </summary>
        [Description(
@"Area  Not Ready Text: ")]
        public string AreaNumNotReadyText
        {
            get
            {
                return m_AreaNumNotReadyText;
            }
            set
            {
                // The key for this setting is areanumnotreadytext.
                if (!LoadingFromPIF) 
				    ChangedAreaNumNotReadyText = true;
                m_AreaNumNotReadyText = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 48 - AreaNumIsOffText
        /// </summary>
        [Description(
@"Area  is Off Text: ")]
        public string AreaNumIsOffText
        {
            get
            {
                return m_AreaNumIsOffText;
            }
            set
            {
                // The key for this setting is areanumisofftext.
                if (!LoadingFromPIF) 
				    ChangedAreaNumIsOffText = true;
                m_AreaNumIsOffText = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 53 - ResetSensorsOutput
        /// </summary>
        [Description(
@"Reset Sensors Output: ")]
        public byte ResetSensorsOutput
        {
            get
            {
                return m_ResetSensorsOutput;
            }
            set
            {
                // Output bytes have no validation branch; every byte value is stored and, outside
                // a load, flagged.
                if (!LoadingFromPIF) 
				    ChangedResetSensorsOutput = true;
                m_ResetSensorsOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 54 - FireBellOutput
        /// </summary>
        [Description(
@"Fire Bell Output: ")]
        public byte FireBellOutput
        {
            get
            {
                return m_FireBellOutput;
            }
            set
            {
                // The key for this setting is firebelloutput.
                if (!LoadingFromPIF) 
				    ChangedFireBellOutput = true;
                m_FireBellOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 55 - AlarmBellOutput
        /// </summary>
        [Description(
@"Alarm Bell Output: ")]
        public byte AlarmBellOutput
        {
            get
            {
                return m_AlarmBellOutput;
            }
            set
            {
                // Stored separately from FireBellOutput, each with its own flag.
                if (!LoadingFromPIF) 
				    ChangedAlarmBellOutput = true;
                m_AlarmBellOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 56 - SilentAlarmOutput
        /// </summary>
        [Description(
@"Silent Alarm Output: ")]
        public byte SilentAlarmOutput
        {
            get
            {
                return m_SilentAlarmOutput;
            }
            set
            {
                // The key for this setting is silentalarmoutput.
                if (!LoadingFromPIF) 
				    ChangedSilentAlarmOutput = true;
                m_SilentAlarmOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 57 - DuressOutput
        /// </summary>
        [Description(
@"Duress Output: ")]
        public byte DuressOutput
        {
            get
            {
                return m_DuressOutput;
            }
            set
            {
                // The key for this setting is duressoutput.
                if (!LoadingFromPIF) 
				    ChangedDuressOutput = true;
                m_DuressOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 58 - WatchModeOutput
        /// </summary>
        [Description(
@"Watch Mode Output: ")]
        public byte WatchModeOutput
        {
            get
            {
                return m_WatchModeOutput;
            }
            set
            {
                // The key for this setting is watchmodeoutput.
                if (!LoadingFromPIF) 
				    ChangedWatchModeOutput = true;
                m_WatchModeOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 59 - AreaArmedOutput
        /// </summary>
        [Description(
@"Area Armed Output: ")]
        public byte AreaArmedOutput
        {
            get
            {
                return m_AreaArmedOutput;
            }
            set
            {
                // Stored separately from ForcedArmedOutput below.
                if (!LoadingFromPIF) 
				    ChangedAreaArmedOutput = true;
                m_AreaArmedOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 60 - ForcedArmedOutput
        /// </summary>
        [Description(
@"Forced Armed Output: ")]
        public byte ForcedArmedOutput
        {
            get
            {
                return m_ForcedArmedOutput;
            }
            set
            {
                // The key for this setting is forcedarmedoutput.
                if (!LoadingFromPIF) 
				    ChangedForcedArmedOutput = true;
                m_ForcedArmedOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 61 - AreaFaultOutput
        /// </summary>
        [Description(
@"Area Fault Output: ")]
        public byte AreaFaultOutput
        {
            get
            {
                return m_AreaFaultOutput;
            }
            set
            {
                // The key for this setting is areafaultoutput.
                if (!LoadingFromPIF) 
				    ChangedAreaFaultOutput = true;
                m_AreaFaultOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 62 - LateToCloseOutput(AKAFailToClose)
        /// </summary>
        [Description(
@"Late To Close Output   AKA fail to close: ")]
        public byte LateToCloseOutputAKAFailToClose
        {
            get
            {
                return m_LateToCloseOutputAKAFailToClose;
            }
            set
            {
                // The key in XPathGetter and XPathSetter is latetocloseoutputakafailtoclose, the
                // whole property name in lower case.
                if (!LoadingFromPIF) 
				    ChangedLateToCloseOutputAKAFailToClose = true;
                m_LateToCloseOutputAKAFailToClose = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 63 - PerimeterFaultOutput
        /// </summary>
        [Description(
@"Perimeter Fault Output: ")]
        public byte PerimeterFaultOutput
        {
            get
            {
                return m_PerimeterFaultOutput;
            }
            set
            {
                // The last of the eleven output bytes; like the others it takes any byte.
                if (!LoadingFromPIF) 
				    ChangedPerimeterFaultOutput = true;
                m_PerimeterFaultOutput = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 64 - AccountNumByte1
        /// </summary>
        [Description(
@"Account  Byte 1: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte1
        {
            get
            {
                return m_AccountNumByte1;
            }
            set
            {
                // Each account byte runs this check against 0 to 255 with the same
                // log-then-maybe-throw handling as the other checked settings.
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // ChangedAccountNumByte1 covers only this byte; changing the whole account number
                // outside a load raises up to five separate flags, one per byte set.
                if (!LoadingFromPIF) 
				    ChangedAccountNumByte1 = true;
                m_AccountNumByte1 = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 64 - AccountNumByte2
        /// </summary>
        [Description(
@"Account  Byte 2: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte2
        {
            get
            {
                return m_AccountNumByte2;
            }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // The key for this setting is accountnumbyte2.
                if (!LoadingFromPIF) 
				    ChangedAccountNumByte2 = true;
                m_AccountNumByte2 = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 64 - AccountNumByte3
        /// </summary>
        [Description(
@"Account  Byte 3: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte3
        {
            get
            {
                return m_AccountNumByte3;
            }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // The key for this setting is accountnumbyte3.
                if (!LoadingFromPIF) 
				    ChangedAccountNumByte3 = true;
                m_AccountNumByte3 = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 64 - AccountNumByte4
        /// </summary>
        [Description(
@"Account  Byte 4: - 0000000000 - FFFFFFFFFF A ten digit number HEX.  All areas with the same account number are part of the account for scoping purposes. Prompt is named Account Number in Area Parameters. ")]
        public byte AccountNumByte4
        {
            get
            {
                return m_AccountNumByte4;
            }
            set
            {
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                            GetType().Name, propertyName, value.ToString()));
                }
                // The key for this setting is accountnumbyte4.
                if (!LoadingFromPIF) 
				    ChangedAccountNumByte4 = true;
                m_AccountNumByte4 = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 64 - AccountNumByte5
        /// </summary>
        [Description(
@"Account  Byte 5: ")]
        public byte AccountNumByte5
        {
            get
            {
                return m_AccountNumByte5;
            }
            set
            {
                // Validated and flagged like bytes 1 to 4, under the key accountnumbyte5.
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    // Get the current method name if match property pattern then extract the property name only.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                        GetType().Name, propertyName, value.ToString()));

                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.",
                            GetType().Name, propertyName, value.ToString()));
                }
                if (!LoadingFromPIF) 
				    ChangedAccountNumByte5 = true;
                m_AccountNumByte5 = value; 
			}
        }

        /// <summary>
        /// Gets or sets the - 115 - AreaNameTextEnglish
        /// </summary>
        [Description(
@"Area Name Text English: ")]
        public string AreaNameTextEnglish
        {
            get
            {
                return m_AreaNameTextEnglish;
            }
            set
            {
                // The last property handled by XPathGetter and XPathSetter; like the other texts
                // it is stored unchecked.
                if (!LoadingFromPIF) 
				    ChangedAreaNameTextEnglish = true;
                m_AreaNameTextEnglish = value; 
			}
        }

        /// <summary>
        /// Returns the string form of the named setting, read through its public getter;
        /// propertyIndex is not used in the lookup, and a name that matches no case gives an empty
        /// string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays the empty string when no case below matches, which is what callers get back
            // for an unknown name.
            string value = string.Empty;

            // Lower-casing makes the lookup ignore case, so AreaOn, areaon and AREAON all reach
            // the same case; a null name throws here, before the switch.
            propertyName = propertyName.ToLower();
            // Each case label is the property name in lower case, so a new property needs a
            // matching lower-case label here and in XPathSetter.
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // Reads through the property rather than the field, so a subclass that
                    // overrides nothing still gets the same value the public getter returns.
                    value = PIFStringConverter.ToString(ForceBypassArmMax);
                break;
                case "areaon":
                    value = PIFStringConverter.ToString(AreaOn);
                break;
                case "failtoopen":
                    value = PIFStringConverter.ToString(FailToOpen);
                break;
                case "failtoclose":
                    value = PIFStringConverter.ToString(FailToClose);
                break;
                case "acctoc":
                    value = PIFStringConverter.ToString(AcctOC);
                break;
                case "earlyambushenable":
                    value = PIFStringConverter.ToString(EarlyAmbushEnable);
                break;
                case "ocinwindow":
                    value = PIFStringConverter.ToString(OCInWindow);
                break;
                case "twomanrule":
                    value = PIFStringConverter.ToString(TwoManRule);
                break;
                case "belltest":
                    value = PIFStringConverter.ToString(BellTest);
                break;
                case "autowatchmode":
                    value = PIFStringConverter.ToString(AutoWatchMode);
                break;
                case "sharedarea":
                    value = PIFStringConverter.ToString(SharedArea);
                break;
                case "exittone":
                    value = PIFStringConverter.ToString(ExitTone);
                break;
                case "associatearea":
                    value = PIFStringConverter.ToString(AssociateArea);
                break;
                case "masterarea":
                    value = PIFStringConverter.ToString(MasterArea);
                break;
                case "useaccounttext":
                    value = PIFStringConverter.ToString(UseAccountText);
                break;
                case "delayrestorals":
                    value = PIFStringConverter.ToString(DelayRestorals);
                break;
                case "singlering":
                    value = PIFStringConverter.ToString(SingleRing);
                break;
                case "autoclose":
                    value = PIFStringConverter.ToString(AutoClose);
                break;
                case "exittimerestartsia":
                    value = PIFStringConverter.ToString(ExitTimeRestartSIA);
                break;
                case "allonnoexitsia":
                    value = PIFStringConverter.ToString(AllOnNoExitSIA);
                break;
                case "exitdelaywarningsia":
                    value = PIFStringConverter.ToString(ExitDelayWarningSIA);
                break;
                case "entrydelaywarningsia":
                    value = PIFStringConverter.ToString(EntryDelayWarningSIA);
                break;
                case "firepattern":
                    // Enum properties are handed to PIFStringConverter as enum values, so the
                    // converter, not this method, decides how the code is written out.
                    value = PIFStringConverter.ToString(FirePattern);
                break;
                case "burgpattern":
                    value = PIFStringConverter.ToString(BurgPattern);
                break;
                case "sendareaopenclosereports":
                    value = PIFStringConverter.ToString(SendAreaOpenCloseReports);
                break;
                case "enableperimeteropenclosereports":
                    value = PIFStringConverter.ToString(EnablePerimeterOpenCloseReports);
                break;
                case "enablerestrictedopenclosereports":
                    value = PIFStringConverter.ToString(EnableRestrictedOpenCloseReports);
                break;
                case "enableduresspasscodereports":
                    value = PIFStringConverter.ToString(EnableDuressPasscodeReports);
                break;
                case "firetime":
                    value = PIFStringConverter.ToString(FireTime);
                break;
                case "burglartime":
                    value = PIFStringConverter.ToString(BurglarTime);
                break;
                case "verifytime":
                    value = PIFStringConverter.ToString(VerifyTime);
                break;
                case "exitdelay":
                    value = PIFStringConverter.ToString(ExitDelay);
                break;
                case "latestclosetime":
                    value = PIFStringConverter.ToString(LatestCloseTime);
                break;
                case "accountisontext":
                    // Text settings go to the converter as stored, which may be null if they were
                    // never assigned.
                    value = PIFStringConverter.ToString(AccountIsOnText);
                break;
                case "areanumisontext":
                    value = PIFStringConverter.ToString(AreaNumIsOnText);
                break;
                case "areanumnotreadytext":
                    value = PIFStringConverter.ToString(AreaNumNotReadyText);
                break;
                case "areanumisofftext":
                    value = PIFStringConverter.ToString(AreaNumIsOffText);
                break;
                case "resetsensorsoutput":
                    value = PIFStringConverter.ToString(ResetSensorsOutput);
                break;
                case "firebelloutput":
                    value = PIFStringConverter.ToString(FireBellOutput);
                break;
                case "alarmbelloutput":
                    value = PIFStringConverter.ToString(AlarmBellOutput);
                break;
                case "silentalarmoutput":
                    value = PIFStringConverter.ToString(SilentAlarmOutput);
                break;
                case "duressoutput":
                    value = PIFStringConverter.ToString(DuressOutput);
                break;
                case "watchmodeoutput":
                    value = PIFStringConverter.ToString(WatchModeOutput);
                break;
                case "areaarmedoutput":
                    value = PIFStringConverter.ToString(AreaArmedOutput);
                break;
                case "forcedarmedoutput":
                    value = PIFStringConverter.ToString(ForcedArmedOutput);
                break;
                case "areafaultoutput":
                    value = PIFStringConverter.ToString(AreaFaultOutput);
                break;
                case "latetocloseoutputakafailtoclose":
                    value = PIFStringConverter.ToString(LateToCloseOutputAKAFailToClose);
                break;
                case "perimeterfaultoutput":
                    value = PIFStringConverter.ToString(PerimeterFaultOutput);
                break;
                case "accountnumbyte1":
                    value = PIFStringConverter.ToString(AccountNumByte1);
                break;
                case "accountnumbyte2":
                    value = PIFStringConverter.ToString(AccountNumByte2);
                break;
                case "accountnumbyte3":
                    value = PIFStringConverter.ToString(AccountNumByte3);
                break;
                case "accountnumbyte4":
                    value = PIFStringConverter.ToString(AccountNumByte4);
                break;
                case "accountnumbyte5":
                    value = PIFStringConverter.ToString(AccountNumByte5);
                break;
                case "areanametextenglish":
                    value = PIFStringConverter.ToString(AreaNameTextEnglish);
                break;

            }

            // One value per call; a name that matched nothing returns the empty string set at the
            // start.
            return value;
        }

        /// <summary>
        /// Writes the named setting by converting value with PIFStringConverter and assigning
        /// through the public setter, so range checks, logging, exceptions and change flagging all
        /// apply; an unknown name is ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-cased for the same case-free match as in XPathGetter; a null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "forcebypassarmmax":
                    // The current value is passed as the second argument and the result is cast to
                    // byte, so the converter must return a boxed byte or the cast throws; a value
                    // above 99 then fails in the setter.
                    ForceBypassArmMax = (byte)PIFStringConverter.FromString(value, ForceBypassArmMax);
                break;
                case "areaon":
                    // The bool cases cast the converter result to bool, so it must return a boxed
                    // bool for these keys.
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
                case "autowatchmode":
                    AutoWatchMode = (bool)PIFStringConverter.FromString(value, AutoWatchMode);
                break;
                case "sharedarea":
                    SharedArea = (bool)PIFStringConverter.FromString(value, SharedArea);
                break;
                case "exittone":
                    ExitTone = (bool)PIFStringConverter.FromString(value, ExitTone);
                break;
                case "associatearea":
                    AssociateArea = (bool)PIFStringConverter.FromString(value, AssociateArea);
                break;
                case "masterarea":
                    MasterArea = (bool)PIFStringConverter.FromString(value, MasterArea);
                break;
                case "useaccounttext":
                    UseAccountText = (bool)PIFStringConverter.FromString(value, UseAccountText);
                break;
                case "delayrestorals":
                    DelayRestorals = (bool)PIFStringConverter.FromString(value, DelayRestorals);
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
                    // Cast to BellPatternEnum, so the converter result must be a boxed value of
                    // that enum; the setter stores whatever enum value comes back.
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
                    // A ValidationException thrown by the FireTime setter leaves this method too,
                    // so callers loading many keys must catch it or set IgnoreLoadException first.
                    FireTime = (byte)PIFStringConverter.FromString(value, FireTime);
                break;
                case "burglartime":
                    BurglarTime = (byte)PIFStringConverter.FromString(value, BurglarTime);
                break;
                case "verifytime":
                    VerifyTime = (byte)PIFStringConverter.FromString(value, VerifyTime);
                break;
                case "exitdelay":
                    ExitDelay = (byte)PIFStringConverter.FromString(value, ExitDelay);
                break;
                case "latestclosetime":
                    LatestCloseTime = (LatestCloseTimeEnum)PIFStringConverter.FromString(value, LatestCloseTime);
                break;
                case "accountisontext":
                    // Cast to string, so a null result from the converter is stored as null.
                    AccountIsOnText = (string)PIFStringConverter.FromString(value, AccountIsOnText);
                break;
                case "areanumisontext":
                    AreaNumIsOnText = (string)PIFStringConverter.FromString(value, AreaNumIsOnText);
                break;
                case "areanumnotreadytext":
                    AreaNumNotReadyText = (string)PIFStringConverter.FromString(value, AreaNumNotReadyText);
                break;
                case "areanumisofftext":
                    AreaNumIsOffText = (string)PIFStringConverter.FromString(value, AreaNumIsOffText);
                break;
                case "resetsensorsoutput":
                    ResetSensorsOutput = (byte)PIFStringConverter.FromString(value, ResetSensorsOutput);
                break;
                case "firebelloutput":
                    FireBellOutput = (byte)PIFStringConverter.FromString(value, FireBellOutput);
                break;
                case "alarmbelloutput":
                    AlarmBellOutput = (byte)PIFStringConverter.FromString(value, AlarmBellOutput);
                break;
                case "silentalarmoutput":
                    SilentAlarmOutput = (byte)PIFStringConverter.FromString(value, SilentAlarmOutput);
                break;
                case "duressoutput":
                    DuressOutput = (byte)PIFStringConverter.FromString(value, DuressOutput);
                break;
                case "watchmodeoutput":
                    WatchModeOutput = (byte)PIFStringConverter.FromString(value, WatchModeOutput);
                break;
                case "areaarmedoutput":
                    AreaArmedOutput = (byte)PIFStringConverter.FromString(value, AreaArmedOutput);
                break;
                case "forcedarmedoutput":
                    ForcedArmedOutput = (byte)PIFStringConverter.FromString(value, ForcedArmedOutput);
                break;
                case "areafaultoutput":
                    AreaFaultOutput = (byte)PIFStringConverter.FromString(value, AreaFaultOutput);
                break;
                case "latetocloseoutputakafailtoclose":
                    LateToCloseOutputAKAFailToClose = (byte)PIFStringConverter.FromString(value, LateToCloseOutputAKAFailToClose);
                break;
                case "perimeterfaultoutput":
                    PerimeterFaultOutput = (byte)PIFStringConverter.FromString(value, PerimeterFaultOutput);
                break;
                case "accountnumbyte1":
                    // Each account byte is written by its own key; a full account number needs
                    // five calls, accountnumbyte1 to accountnumbyte5.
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
                case "areanametextenglish":
                    // Last case; the switch has no default, which is why unknown names pass
                    // through silently.
                    AreaNameTextEnglish = (string)PIFStringConverter.FromString(value, AreaNameTextEnglish);
                break;

            }
        }



        /// <summary>
        /// The 54 Changed properties are raised only by the matching setters outside a PIF load and
        /// lowered by the constructor; they are public, so outside code can read or reset them.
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
        /// <summary>
        /// Raised by the FirePattern setter outside a load, whether or not the pattern differs from
        /// the old one.
        /// </summary>
        public bool ChangedFirePattern { get; set; }
        public bool ChangedBurgPattern { get; set; }
        public bool ChangedSendAreaOpenCloseReports { get; set; }
        public bool ChangedEnablePerimeterOpenCloseReports { get; set; }
        public bool ChangedEnableRestrictedOpenCloseReports { get; set; }
        public bool ChangedEnableDuressPasscodeReports { get; set; }
        /// <summary>
        /// Raised only when the FireTime setter gets past its range check outside a load, either
        /// because the value is in range or because IgnoreLoadException let it through.
        /// </summary>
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
        /// <summary>
        /// The five account flags are independent, so outside code that treats the account number
        /// as one value must check all five.
        /// </summary>
        public bool ChangedAccountNumByte1 { get; set; }
        public bool ChangedAccountNumByte2 { get; set; }
        public bool ChangedAccountNumByte3 { get; set; }
        public bool ChangedAccountNumByte4 { get; set; }
        public bool ChangedAccountNumByte5 { get; set; }
        /// <summary>
        /// The last flag, paired with AreaNameTextEnglish and lowered by the last line of the
        /// constructor.
        /// </summary>
        public bool ChangedAreaNameTextEnglish { get; set; }
    }
}
