/*
 * Holds one keypad's configuration as typed properties, each paired with a public Changed flag,
 * and exposes them by name to a text-based loader. Values arrive either through direct property
 * writes or through XPathSetter. XPathSetter lowercases the name, picks the matching property,
 * converts the text with converter and assigns the result through the public setter; XPathGetter
 * runs the same path in reverse and returns text. Every setter checks the inherited LoadingFromPIF
 * state to decide whether a write counts as a user change, so loaded values stay unflagged only if
 * LoadingFromPIF is true while they are written. Two of the three byte settings are range-checked
 * with PIFValidator. A failure is written to the shared log and throws ValidationException unless
 * IgnoreLoadException is set.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// One keypad's settings. Each public setting has a matching Changed flag, a range check where
    /// the setter has one, and a lowercase name in XPathGetter and XPathSetter. Adding a setting
    /// means touching all four places, or it cannot be read or written by name.
    /// </summary>
    public class LegacyKeypadItem : BaseSubItem
    {
        /// <summary>
        /// The log instance is the shared singleton, so range messages from every keypad go to the
        /// same log.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        //////////////////////////////////////////////////////////////////////
        #region Change Properties
        public bool ChangedSupervised { get; set; }
        /// <summary>
        /// Each Changed flag is set by its property setter only when LoadingFromPIF is false. This
        /// class never clears a flag once it is set; only the constructor resets them.
        /// </summary>
        public bool ChangedATMEnabledEnhancedKeypad { get; set; }
        /// <summary>
        /// Like every Changed flag, this one has a public setter as well as a public getter, so
        /// outside code can read it to find edited settings or reset it directly. Nothing in this
        /// class reads any Changed flag; the setters only raise them.
        /// </summary>
        public bool ChangedIdleTextScrollLock { get; set; }
        public bool ChangedAbortAnnunciation { get; set; }
        public bool ChangedCancelAnnunciation { get; set; }
        public bool ChangedEntryTone { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedTroubleTone { get; set; }
        /// <summary>
        /// No XPathGetter or XPathSetter case names a Changed flag, so these flags can be reached
        /// only as ordinary properties and never through the text lookup by name.
        /// </summary>
        public bool ChangedPasscodeFollowsScope { get; set; }
        public bool ChangedPasscodeCyclesDoor { get; set; }
        public bool ChangedCloseDoorNumDisplaySound { get; set; }
        public bool ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; }
        public bool ChangedMenuKeyLock { get; set; }
        /// <summary>
        /// Raised by any KeypadScope write made outside a load, including a cast number that has no
        /// named ScopeEnum member, because that setter checks nothing before it raises the flag.
        /// </summary>
        public bool ChangedKeypadScope { get; set; }
        public bool ChangedAreaAssignedNumber { get; set; }
        /// <summary>
        /// The DoorAssignedNumber setter has no step that can throw, so every write made while
        /// LoadingFromPIF is false raises this flag, whatever byte from 0 to 255 is written.
        /// </summary>
        public bool ChangedDoorAssignedNumber { get; set; }
        /// <summary>
        /// Stays false after a rejected write that throws, for example 200 with IgnoreLoadException
        /// false, because the throw happens before the setter reaches the flag step.
        /// </summary>
        public bool ChangedEnterKeyOutput { get; set; }
        /// <summary>
        /// The area flags are numbered 1 to 32 with no gaps. Each area property raises only the
        /// flag that carries its own number, so a write to Area5InScope leaves ChangedArea4InScope
        /// and ChangedArea6InScope untouched.
        /// </summary>
        public bool ChangedArea1InScope { get; set; }
        public bool ChangedArea2InScope { get; set; }
        public bool ChangedArea3InScope { get; set; }
        public bool ChangedArea4InScope { get; set; }
        public bool ChangedArea5InScope { get; set; }
        public bool ChangedArea6InScope { get; set; }
        public bool ChangedArea7InScope { get; set; }
        public bool ChangedArea8InScope { get; set; }
        public bool ChangedArea9InScope { get; set; }
        public bool ChangedArea10InScope { get; set; }
        public bool ChangedArea11InScope { get; set; }
        public bool ChangedArea12InScope { get; set; }
        public bool ChangedArea13InScope { get; set; }
        public bool ChangedArea14InScope { get; set; }
        public bool ChangedArea15InScope { get; set; }
        public bool ChangedArea16InScope { get; set; }
        public bool ChangedArea17InScope { get; set; }
        public bool ChangedArea18InScope { get; set; }
        public bool ChangedArea19InScope { get; set; }
        public bool ChangedArea20InScope { get; set; }
        public bool ChangedArea21InScope { get; set; }
        public bool ChangedArea22InScope { get; set; }
        public bool ChangedArea23InScope { get; set; }
        public bool ChangedArea24InScope { get; set; }
        public bool ChangedArea25InScope { get; set; }
        public bool ChangedArea26InScope { get; set; }
        public bool ChangedArea27InScope { get; set; }
        public bool ChangedArea28InScope { get; set; }
        public bool ChangedArea29InScope { get; set; }
        public bool ChangedArea30InScope { get; set; }
        public bool ChangedArea31InScope { get; set; }
        /// <summary>
        /// This is the last area flag. The 32 flags match Area1InScope through Area32InScope one to
        /// one, and there is no flag or property for a 33rd area.
        /// </summary>
        public bool ChangedArea32InScope { get; set; }
        #endregion Change Properties
        //////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////
        #region Constructors
        public LegacyKeypadItem()
        {
            // A new keypad starts with no settings marked as changed. These assignments keep that
            // explicit, although bool auto-properties already default to false.
            ChangedSupervised = false;
            // Only the Changed flags are reset here. The setting values take their defaults from
            // the field initializers, which run before this constructor body and assign the
            // backing fields directly, not through the setters, so creating an item never raises a
            // flag.
            ChangedATMEnabledEnhancedKeypad = false;
            ChangedIdleTextScrollLock = false;
            ChangedAbortAnnunciation = false;
            ChangedCancelAnnunciation = false;
            ChangedEntryTone = false;
            ChangedExitTone = false;
            ChangedTroubleTone = false;
            ChangedPasscodeFollowsScope = false;
            ChangedPasscodeCyclesDoor = false;
            ChangedCloseDoorNumDisplaySound = false;
            ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
            ChangedMenuKeyLock = false;
            ChangedKeypadScope = false;
            ChangedAreaAssignedNumber = false;
            ChangedDoorAssignedNumber = false;
            ChangedEnterKeyOutput = false;
            // The area resets run in numeric order, but no reset depends on another, so the order
            // of these assignments has no effect on the result.
            ChangedArea1InScope = false;
            ChangedArea2InScope = false;
            ChangedArea3InScope = false;
            ChangedArea4InScope = false;
            ChangedArea5InScope = false;
            ChangedArea6InScope = false;
            ChangedArea7InScope = false;
            ChangedArea8InScope = false;
            ChangedArea9InScope = false;
            ChangedArea10InScope = false;
            ChangedArea11InScope = false;
            ChangedArea12InScope = false;
            ChangedArea13InScope = false;
            ChangedArea14InScope = false;
            ChangedArea15InScope = false;
            ChangedArea16InScope = false;
            ChangedArea17InScope = false;
            ChangedArea18InScope = false;
            ChangedArea19InScope = false;
            ChangedArea20InScope = false;
            ChangedArea21InScope = false;
            ChangedArea22InScope = false;
            ChangedArea23InScope = false;
            ChangedArea24InScope = false;
            ChangedArea25InScope = false;
            ChangedArea26InScope = false;
            ChangedArea27InScope = false;
            ChangedArea28InScope = false;
            ChangedArea29InScope = false;
            ChangedArea30InScope = false;
            ChangedArea31InScope = false;
            ChangedArea32InScope = false;
        }
        #endregion Constructors
        //////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////
        #region Methods
        #endregion Methods
        //////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////
        #region Enums
        public enum PasscodeEnterFunctionEnum : byte
        {
            /// <summary>
            /// The underlying type is byte, so these values have to stay within 0-255.
            /// </summary>
            [Description("ArmDisarm")]
            ArmDisarm = 0x0,
            /// <summary>
            /// Each Description string here is the member name spelled the same way, with no spaces
            /// or trailing text, unlike the property Descriptions further down.
            /// </summary>
            [Description("CycleDoor")]
            CycleDoor = 0x1,
            [Description("CycleOutput")]
            CycleOutput = 0x2,
            /// <summary>
            /// The values run from 0 to 3 in declaration order with no gaps, so RearmOnly at 3 is
            /// the largest named value and the numbers 4 to 255 that a byte can hold have no
            /// member.
            /// </summary>
            [Description("RearmOnly")]
            RearmOnly = 0x3,
        }

        /// <summary>
        /// Byte-backed values 0 to 4. KeypadScope defaults to NoDevice (0), and XPathSetter casts
        /// the converter's result straight to this type.
        /// </summary>
        public enum ScopeEnum : byte
        {
            /// <summary>
            /// Every member has an explicit number, so reordering the members would leave their
            /// stored numbers unchanged, while editing a number would change what each name maps
            /// to.
            /// </summary>
            [Description("NoDevice")]
            NoDevice = 0x0,
            [Description("AreaWide")]
            AreaWide = 0x1,
            [Description("AccountWide")]
            AccountWide = 0x2,
            /// <summary>
            /// The member name and its Description are spelled this way as they stand. Renaming
            /// either would change what any by-name conversion through the converter produces or
            /// accepts.
            /// </summary>
            [Description("PanelWde")]
            PanelWde = 0x3,
            /// <summary>
            /// Custom is the largest named value, 4. The byte type can hold 5 to 255 too, and
            /// nothing in this class stops such a number reaching KeypadScope through a cast.
            /// </summary>
            [Description("Custom")]
            Custom = 0x4,
        }
        #endregion Enums
        //////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////
        #region Main Properties
        [Description("Supervised: ")]
        public bool Supervised
        {
            // The getter only returns the field and has no side effect, so XPathGetter can read
            // any setting without raising its Changed flag.
            get { return m_Supervised; }
            set
            {
                // Values set while LoadingFromPIF is true are still stored, but they are not
                // recorded as user changes. This lets a load fill in settings without every one of
                // them looking edited.
                if (!LoadingFromPIF)
                {
                    // The flag is raised even when the new value equals the current one. Writing
                    // true over an existing true outside a load still marks Supervised as changed,
                    // because the setter never compares with the old value.
                    ChangedSupervised = true;
                }
                // No change event is raised anywhere in this setter. The Changed flag above is the
                // only record that the value was edited.
                m_Supervised = value;
            }
        }
        /// <summary>
        /// The initializer gives false before any constructor body runs and bypasses the setter, so
        /// this default never marks ChangedSupervised.
        /// </summary>
        private bool m_Supervised = false;

        [Description("ATM Enabled enhanced keypad: ")]
        public bool ATMEnabledEnhancedKeypad
        {
            get { return m_ATMEnabledEnhancedKeypad; }
            set
            {
                // Same order as Supervised: the flag is decided first and the value is stored
                // afterwards. No step in a bool setter can throw, so the store runs on every
                // write, whether or not the flag is raised.
                if (!LoadingFromPIF)
                {
                    ChangedATMEnabledEnhancedKeypad = true;
                }
                m_ATMEnabledEnhancedKeypad = value;
            }
        }
        private bool m_ATMEnabledEnhancedKeypad = false;

        [Description("Idle Text Scroll Lock: ")]
        public bool IdleTextScrollLock
        {
            get { return m_IdleTextScrollLock; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedIdleTextScrollLock = true;
                }
                m_IdleTextScrollLock = value;
            }
        }
        private bool m_IdleTextScrollLock = false;

        [Description("Abort Annunciation: ")]
        public bool AbortAnnunciation
        {
            get { return m_AbortAnnunciation; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAbortAnnunciation = true;
                }
                m_AbortAnnunciation = value;
            }
        }
        private bool m_AbortAnnunciation = false;

        [Description("Cancel Annunciation: ")]
        public bool CancelAnnunciation
        {
            get { return m_CancelAnnunciation; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCancelAnnunciation = true;
                }
                m_CancelAnnunciation = value;
            }
        }
        private bool m_CancelAnnunciation = false;

        [Description("Entry Tone: ")]
        public bool EntryTone
        {
            get { return m_EntryTone; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEntryTone = true;
                }
                m_EntryTone = value;
            }
        }
        private bool m_EntryTone = false;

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
        private bool m_ExitTone = false;

        [Description("Trouble Tone: ")]
        public bool TroubleTone
        {
            get { return m_TroubleTone; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTroubleTone = true;
                }
                m_TroubleTone = value;
            }
        }
        private bool m_TroubleTone = false;

        [Description("Passcode Follows Scope: ")]
        public bool PasscodeFollowsScope
        {
            get { return m_PasscodeFollowsScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeFollowsScope = true;
                }
                m_PasscodeFollowsScope = value;
            }
        }
        private bool m_PasscodeFollowsScope = false;

        [Description("Passcode Cycles Door: ")]
        public bool PasscodeCyclesDoor
        {
            get { return m_PasscodeCyclesDoor; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeCyclesDoor = true;
                }
                m_PasscodeCyclesDoor = value;
            }
        }
        private bool m_PasscodeCyclesDoor = false;

        [Description("Close Door  Display/Sound: ")]
        public bool CloseDoorNumDisplaySound
        {
            get { return m_CloseDoorNumDisplaySound; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCloseDoorNumDisplaySound = true;
                }
                m_CloseDoorNumDisplaySound = value;
            }
        }
        private bool m_CloseDoorNumDisplaySound = false;

        [Description("Please Arm Now Sound aka Arm area warning tone: ")]
        public bool PleaseArmNowSoundAkaArmAreaWarningTone
        {
            get { return m_PleaseArmNowSoundAkaArmAreaWarningTone; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPleaseArmNowSoundAkaArmAreaWarningTone = true;
                }
                m_PleaseArmNowSoundAkaArmAreaWarningTone = value;
            }
        }
        private bool m_PleaseArmNowSoundAkaArmAreaWarningTone = false;

        [Description("Menu Key Lock: ")]
        public bool MenuKeyLock
        {
            get { return m_MenuKeyLock; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMenuKeyLock = true;
                }
                m_MenuKeyLock = value;
            }
        }
        private bool m_MenuKeyLock = false;

        /// <summary>
        /// Holds a ScopeEnum value. Its setter does no range check, so any value cast to ScopeEnum
        /// is stored as given.
        /// </summary>
        [Description("Keypad Scope: ")]
        public ScopeEnum KeypadScope
        {
            get { return m_KeypadScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    // The flag is raised before the store, and nothing between them can throw, so
                    // a write made outside a load leaves both the new value and a raised flag.
                    ChangedKeypadScope = true;
                }
                m_KeypadScope = value;
            }
        }
        /// <summary>
        /// Assigned directly by the field initializer rather than through the setter, so the
        /// NoDevice default never raises ChangedKeypadScope.
        /// </summary>
        private ScopeEnum m_KeypadScope = ScopeEnum.NoDevice;

        [Description("Area Assigned Number: ")]
        public byte AreaAssignedNumber
        {
            // The getter can return a value above 31 when one was kept through
            // IgnoreLoadException. Code that reads this property cannot assume the 0-31 range
            // holds for the stored value.
            get { return m_AreaAssignedNumber; }
            set
            {
                // The range check runs before the Changed flag and the store. When it throws,
                // neither the flag nor the field changes. When IgnoreLoadException is true, the
                // out-of-range value is logged and then stored anyway. For example, 40 would be
                // kept and marked changed unless LoadingFromPIF is set.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    // Inside a setter the current method is named "set_AreaAssignedNumber".
                    // Stripping the four-character "set_" prefix leaves "AreaAssignedNumber" for
                    // the message.
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    // IsNullOrWhiteSpace guards the StartsWith call. If the name lacks the "set_"
                    // prefix, it is used unchanged in the message instead of being cut.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The value is logged even when the exception is about to be thrown, so a
                    // rejected value still leaves a trace in the log.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, propertyName, value.ToString()));
                    // IgnoreLoadException controls only whether the exception is thrown. The log
                    // line above is written either way.
                    if (!IgnoreLoadException)
                    {
                        // The exception text is built exactly like the log line. GetType().Name
                        // gives the runtime class, so an instance of a subclass reports its own
                        // class name in both texts instead of LegacyKeypadItem.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                // When a failed check was tolerated and LoadingFromPIF is also true, the
                // out-of-range value is stored with no Changed flag, so the log line is the only
                // record of it.
                if (!LoadingFromPIF)
                {
                    ChangedAreaAssignedNumber = true;
                }
                m_AreaAssignedNumber = value;
            }
        }
        /// <summary>
        /// Zero is inside the accepted 0-31 range, so the default passes the setter's own check.
        /// </summary>
        private byte m_AreaAssignedNumber = byte.MinValue; // == 0

        /// <summary>
        /// Unlike the other two byte settings, this setter applies no range check; every byte value
        /// from 0 to 255 is stored.
        /// </summary>
        [Description("Door Assigned Number: ")]
        public byte DoorAssignedNumber
        {
            // Reads back any byte from 0 to 255, since the setter stores every value it is given
            // without a check.
            get { return m_DoorAssignedNumber; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorAssignedNumber = true;
                }
                m_DoorAssignedNumber = value;
            }
        }
        private byte m_DoorAssignedNumber = byte.MinValue; // == 0

        [Description("Enter Key Output: ")]
        public byte EnterKeyOutput
        {
            // A value from 129 to 252 can come back from this getter only if it was let through by
            // IgnoreLoadException, since the setter rejects that range otherwise.
            get { return m_EnterKeyOutput; }
            set
            {
                // Two accepted bands: 0 to 128, and 253 to 255. For example, 128 and 254 pass,
                // while 129 and 252 are rejected.
                if (!new PIFValidator().Validate("Rg{[0-128]|[253-255]}", value))
                {
                    // Same name recovery as in AreaAssignedNumber: "set_EnterKeyOutput" becomes
                    // "EnterKeyOutput".
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The value is formatted with byte.ToString, so the log shows it in decimal. A
                    // rejected 200 appears as "200", not in hexadecimal.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-128, 0xFF", this.GetType().Name, propertyName, value.ToString()));
                    // The log line and the exception are built from the same propertyName and
                    // value, so the text of the log entry and the text of the exception match word
                    // for word.
                    if (!IgnoreLoadException)
                    {
                        // Thrown before the flag step and the store, so the field keeps its
                        // previous value. On a newly created item, rejecting 200 leaves
                        // EnterKeyOutput at 0 and ChangedEnterKeyOutput false.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-128, 0xFF", this.GetType().Name, propertyName, value.ToString()));
                    }
                }
                // The Changed flag is only reached after the range check passes, or after a failed
                // check that IgnoreLoadException allows through.
                if (!LoadingFromPIF)
                {
                    ChangedEnterKeyOutput = true;
                }
                m_EnterKeyOutput = value;
            }
        }
        /// <summary>
        /// Zero is inside the first accepted band, so the default passes the check.
        /// </summary>
        private byte m_EnterKeyOutput = byte.MinValue; // == 0

        /// <summary>
        /// The 32 area flags follow one pattern: stored as given, marked changed unless
        /// LoadingFromPIF is true, no range check. Area numbering here starts at 1, while
        /// AreaAssignedNumber accepts 0-31.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get { return m_Area1InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea1InScope = true;
                }
                // Writing this area never touches another area's value or flag. Putting several
                // areas in scope therefore takes one write per area, each raising its own flag
                // outside a load.
                m_Area1InScope = value;
            }
        }
        private bool m_Area1InScope = false;

        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get { return m_Area2InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea2InScope = true;
                }
                m_Area2InScope = value;
            }
        }
        private bool m_Area2InScope = false;

        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get { return m_Area3InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea3InScope = true;
                }
                m_Area3InScope = value;
            }
        }
        private bool m_Area3InScope = false;

        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get { return m_Area4InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea4InScope = true;
                }
                m_Area4InScope = value;
            }
        }
        private bool m_Area4InScope = false;

        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get { return m_Area5InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea5InScope = true;
                }
                m_Area5InScope = value;
            }
        }
        private bool m_Area5InScope = false;

        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get { return m_Area6InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea6InScope = true;
                }
                m_Area6InScope = value;
            }
        }
        private bool m_Area6InScope = false;

        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get { return m_Area7InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea7InScope = true;
                }
                m_Area7InScope = value;
            }
        }
        private bool m_Area7InScope = false;

        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get { return m_Area8InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea8InScope = true;
                }
                m_Area8InScope = value;
            }
        }
        private bool m_Area8InScope = false;

        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get { return m_Area9InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea9InScope = true;
                }
                m_Area9InScope = value;
            }
        }
        private bool m_Area9InScope = false;

        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get { return m_Area10InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea10InScope = true;
                }
                m_Area10InScope = value;
            }
        }
        private bool m_Area10InScope = false;

        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get { return m_Area11InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea11InScope = true;
                }
                m_Area11InScope = value;
            }
        }
        private bool m_Area11InScope = false;

        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get { return m_Area12InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea12InScope = true;
                }
                m_Area12InScope = value;
            }
        }
        private bool m_Area12InScope = false;

        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get { return m_Area13InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea13InScope = true;
                }
                m_Area13InScope = value;
            }
        }
        private bool m_Area13InScope = false;

        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get { return m_Area14InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea14InScope = true;
                }
                m_Area14InScope = value;
            }
        }
        private bool m_Area14InScope = false;

        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get { return m_Area15InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea15InScope = true;
                }
                m_Area15InScope = value;
            }
        }
        private bool m_Area15InScope = false;

        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            // The KeypadScope setter does not touch any area flag, and no area setter reads
            // KeypadScope, so choosing a scope and marking which areas fall in it are separate
            // writes.
            get { return m_Area16InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea16InScope = true;
                }
                m_Area16InScope = value;
            }
        }
        private bool m_Area16InScope = false;

        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get { return m_Area17InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea17InScope = true;
                }
                m_Area17InScope = value;
            }
        }
        private bool m_Area17InScope = false;

        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get { return m_Area18InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea18InScope = true;
                }
                m_Area18InScope = value;
            }
        }
        private bool m_Area18InScope = false;

        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get { return m_Area19InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea19InScope = true;
                }
                m_Area19InScope = value;
            }
        }
        private bool m_Area19InScope = false;

        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get { return m_Area20InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea20InScope = true;
                }
                m_Area20InScope = value;
            }
        }
        private bool m_Area20InScope = false;

        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get { return m_Area21InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea21InScope = true;
                }
                m_Area21InScope = value;
            }
        }
        private bool m_Area21InScope = false;

        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get { return m_Area22InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea22InScope = true;
                }
                m_Area22InScope = value;
            }
        }
        private bool m_Area22InScope = false;

        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get { return m_Area23InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea23InScope = true;
                }
                m_Area23InScope = value;
            }
        }
        private bool m_Area23InScope = false;

        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get { return m_Area24InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea24InScope = true;
                }
                m_Area24InScope = value;
            }
        }
        private bool m_Area24InScope = false;

        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get { return m_Area25InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea25InScope = true;
                }
                m_Area25InScope = value;
            }
        }
        private bool m_Area25InScope = false;

        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get { return m_Area26InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea26InScope = true;
                }
                m_Area26InScope = value;
            }
        }
        private bool m_Area26InScope = false;

        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get { return m_Area27InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea27InScope = true;
                }
                m_Area27InScope = value;
            }
        }
        private bool m_Area27InScope = false;

        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get { return m_Area28InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea28InScope = true;
                }
                m_Area28InScope = value;
            }
        }
        private bool m_Area28InScope = false;

        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get { return m_Area29InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea29InScope = true;
                }
                m_Area29InScope = value;
            }
        }
        private bool m_Area29InScope = false;

        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get { return m_Area30InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea30InScope = true;
                }
                m_Area30InScope = value;
            }
        }
        private bool m_Area30InScope = false;

        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get { return m_Area31InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea31InScope = true;
                }
                m_Area31InScope = value;
            }
        }
        private bool m_Area31InScope = false;

        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            // Area32InScope is the last area property. There is no property for area 33 or above,
            // and a name such as "area33inscope" matches no XPath case.
            get { return m_Area32InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea32InScope = true;
                }
                m_Area32InScope = value;
            }
        }
        private bool m_Area32InScope = false;

        #endregion Main Properties
        //////////////////////////////////////////////////////////////////////

        //////////////////////////////////////////////////////////////////////
        #region XPath Getter/Setter IPIFLoadable
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // An unknown property name falls through to the default case, so the caller gets an
            // empty string rather than an error.
            string returnValue = string.Empty;
            // Lowercasing makes the lookup case-insensitive. "Supervised", "SUPERVISED" and
            // "supervised" all match the same case. It also means a null name throws
            // NullReferenceException here, before the switch runs. Every case label must stay all
            // lowercase, or it can never match.
            propertyName = propertyName.ToLower();
            // Each case reads through the public getter, so the text is built from the stored
            // value exactly as it is held, with no range check applied on the way out.
            switch (propertyName)
            {
                // A label must equal the lowercased name character for character. A form with
                // spaces or underscores, such as "area 1 in scope", falls to the default case and
                // returns empty.
                case "supervised":
                    // XPathSetter parses with this same converter object, so text read here and
                    // text written back by name both go through one conversion source.
                    returnValue = converter.ToString(Supervised);
                    break;
                case "atmenabledenhancedkeypad":
                    returnValue = converter.ToString(ATMEnabledEnhancedKeypad);
                    break;
                case "idletextscrolllock":
                    returnValue = converter.ToString(IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    returnValue = converter.ToString(AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    returnValue = converter.ToString(CancelAnnunciation);
                    break;
                case "entrytone":
                    returnValue = converter.ToString(EntryTone);
                    break;
                case "exittone":
                    returnValue = converter.ToString(ExitTone);
                    break;
                case "troubletone":
                    returnValue = converter.ToString(TroubleTone);
                    break;
                case "passcodefollowsscope":
                    returnValue = converter.ToString(PasscodeFollowsScope);
                    break;
                case "passcodecyclesdoor":
                    returnValue = converter.ToString(PasscodeCyclesDoor);
                    break;
                case "closedoornumdisplaysound":
                    returnValue = converter.ToString(CloseDoorNumDisplaySound);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    returnValue = converter.ToString(PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "menukeylock":
                    returnValue = converter.ToString(MenuKeyLock);
                    break;
                // KeypadScope goes through the same converter as the bool and byte settings. Its
                // text form is whatever the converter produces for a ScopeEnum.
                case "keypadscope":
                    returnValue = converter.ToString(KeypadScope);
                    break;
                // The three byte settings are read back unchanged. An out-of-range value kept
                // through IgnoreLoadException is returned as stored.
                case "areaassignednumber":
                    returnValue = converter.ToString(AreaAssignedNumber);
                    break;
                case "doorassignednumber":
                    // Because the setter accepts every byte, the text returned here can stand for
                    // any value from 0 to 255.
                    returnValue = converter.ToString(DoorAssignedNumber);
                    break;
                case "enterkeyoutput":
                    returnValue = converter.ToString(EnterKeyOutput);
                    break;
                case "area1inscope":
                    // The number in an area name matches the number in its property:
                    // "area1inscope" reads Area1InScope, so the names count from 1 and not from 0.
                    returnValue = converter.ToString(Area1InScope);
                    break;
                case "area2inscope":
                    returnValue = converter.ToString(Area2InScope);
                    break;
                case "area3inscope":
                    returnValue = converter.ToString(Area3InScope);
                    break;
                case "area4inscope":
                    returnValue = converter.ToString(Area4InScope);
                    break;
                case "area5inscope":
                    returnValue = converter.ToString(Area5InScope);
                    break;
                case "area6inscope":
                    returnValue = converter.ToString(Area6InScope);
                    break;
                case "area7inscope":
                    returnValue = converter.ToString(Area7InScope);
                    break;
                case "area8inscope":
                    returnValue = converter.ToString(Area8InScope);
                    break;
                case "area9inscope":
                    returnValue = converter.ToString(Area9InScope);
                    break;
                case "area10inscope":
                    returnValue = converter.ToString(Area10InScope);
                    break;
                case "area11inscope":
                    returnValue = converter.ToString(Area11InScope);
                    break;
                case "area12inscope":
                    returnValue = converter.ToString(Area12InScope);
                    break;
                case "area13inscope":
                    returnValue = converter.ToString(Area13InScope);
                    break;
                case "area14inscope":
                    returnValue = converter.ToString(Area14InScope);
                    break;
                case "area15inscope":
                    returnValue = converter.ToString(Area15InScope);
                    break;
                case "area16inscope":
                    returnValue = converter.ToString(Area16InScope);
                    break;
                case "area17inscope":
                    returnValue = converter.ToString(Area17InScope);
                    break;
                case "area18inscope":
                    returnValue = converter.ToString(Area18InScope);
                    break;
                case "area19inscope":
                    returnValue = converter.ToString(Area19InScope);
                    break;
                case "area20inscope":
                    returnValue = converter.ToString(Area20InScope);
                    break;
                case "area21inscope":
                    returnValue = converter.ToString(Area21InScope);
                    break;
                case "area22inscope":
                    returnValue = converter.ToString(Area22InScope);
                    break;
                case "area23inscope":
                    returnValue = converter.ToString(Area23InScope);
                    break;
                case "area24inscope":
                    returnValue = converter.ToString(Area24InScope);
                    break;
                case "area25inscope":
                    returnValue = converter.ToString(Area25InScope);
                    break;
                case "area26inscope":
                    returnValue = converter.ToString(Area26InScope);
                    break;
                case "area27inscope":
                    returnValue = converter.ToString(Area27InScope);
                    break;
                case "area28inscope":
                    returnValue = converter.ToString(Area28InScope);
                    break;
                case "area29inscope":
                    returnValue = converter.ToString(Area29InScope);
                    break;
                case "area30inscope":
                    returnValue = converter.ToString(Area30InScope);
                    break;
                case "area31inscope":
                    returnValue = converter.ToString(Area31InScope);
                    break;
                case "area32inscope":
                    returnValue = converter.ToString(Area32InScope);
                    break;
                // For example, "area33inscope", or "keypad scope" with a space, reaches this
                // default and leaves returnValue empty.
                default:
                    break;
            }
            // The method returns normally for every known or unknown name, so a caller learns
            // about an unknown name only from the empty result, never from an exception.
            return returnValue;
        }

        /// <summary>
        /// Writes one setting from text by name. The assignment goes through the public property,
        /// so the range checks, the logging, IgnoreLoadException and the LoadingFromPIF rule for
        /// Changed flags all apply, just as for a direct set.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercased for the same case-insensitive match as XPathGetter; a null name throws
            // here. A name that matches no case is ignored: nothing is set and no flag changes.
            propertyName = propertyName.ToLower();
            // The switch compares against the lowercased name, so "AreaAssignedNumber" or
            // "AREAASSIGNEDNUMBER" from loaded data both reach the "areaassignednumber" case.
            switch (propertyName)
            {
                case "supervised":
                    // The current value is passed as the second argument and the result is cast to
                    // the property's type. The cast throws InvalidCastException if the converter
                    // returns an object of any other type.
                    Supervised = (bool)converter.FromString(value, Supervised);
                    break;
                case "atmenabledenhancedkeypad":
                    // The conversion runs before the assignment. If converter.FromString throws on
                    // the text, the exception leaves XPathSetter before the setter runs, so
                    // neither the property nor its flag changes.
                    ATMEnabledEnhancedKeypad = (bool)converter.FromString(value, ATMEnabledEnhancedKeypad);
                    break;
                case "idletextscrolllock":
                    IdleTextScrollLock = (bool)converter.FromString(value, IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    AbortAnnunciation = (bool)converter.FromString(value, AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    CancelAnnunciation = (bool)converter.FromString(value, CancelAnnunciation);
                    break;
                case "entrytone":
                    EntryTone = (bool)converter.FromString(value, EntryTone);
                    break;
                case "exittone":
                    ExitTone = (bool)converter.FromString(value, ExitTone);
                    break;
                case "troubletone":
                    TroubleTone = (bool)converter.FromString(value, TroubleTone);
                    break;
                case "passcodefollowsscope":
                    PasscodeFollowsScope = (bool)converter.FromString(value, PasscodeFollowsScope);
                    break;
                case "passcodecyclesdoor":
                    PasscodeCyclesDoor = (bool)converter.FromString(value, PasscodeCyclesDoor);
                    break;
                case "closedoornumdisplaysound":
                    CloseDoorNumDisplaySound = (bool)converter.FromString(value, CloseDoorNumDisplaySound);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    PleaseArmNowSoundAkaArmAreaWarningTone = (bool)converter.FromString(value, PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "menukeylock":
                    MenuKeyLock = (bool)converter.FromString(value, MenuKeyLock);
                    break;
                case "keypadscope":
                    // The cast to ScopeEnum does not check that the value is one of the five named
                    // members; the property setter has no check of its own either.
                    KeypadScope = (ScopeEnum)converter.FromString(value, KeypadScope);
                    break;
                case "areaassignednumber":
                    // The converted byte still goes through the 0-31 check in the setter. A text
                    // value such as "40" throws a ValidationException unless IgnoreLoadException
                    // is true.
                    AreaAssignedNumber = (byte)converter.FromString(value, AreaAssignedNumber);
                    // This method catches nothing, so a ValidationException thrown by the setter
                    // leaves XPathSetter unchanged, and the caller sees it just as it would see
                    // one from a direct property write.
                    break;
                case "doorassignednumber":
                    // No range check follows this assignment, so any byte the converter yields is
                    // stored.
                    DoorAssignedNumber = (byte)converter.FromString(value, DoorAssignedNumber);
                    break;
                case "enterkeyoutput":
                    // The converted byte is checked against 0-128 and 253-255 in the setter. For
                    // example, "200" is rejected unless IgnoreLoadException is true.
                    EnterKeyOutput = (byte)converter.FromString(value, EnterKeyOutput);
                    break;
                case "area1inscope":
                    // Area flags are written one at a time. Each write sets only its own Changed
                    // flag, subject to LoadingFromPIF.
                    Area1InScope = (bool)converter.FromString(value, Area1InScope);
                    break;
                case "area2inscope":
                    // Each area case is independent. Writing "area2inscope" sets only Area2InScope
                    // and, outside a load, only ChangedArea2InScope; Area1InScope and its flag
                    // stay as they were.
                    Area2InScope = (bool)converter.FromString(value, Area2InScope);
                    break;
                case "area3inscope":
                    Area3InScope = (bool)converter.FromString(value, Area3InScope);
                    break;
                case "area4inscope":
                    Area4InScope = (bool)converter.FromString(value, Area4InScope);
                    break;
                case "area5inscope":
                    Area5InScope = (bool)converter.FromString(value, Area5InScope);
                    break;
                case "area6inscope":
                    Area6InScope = (bool)converter.FromString(value, Area6InScope);
                    break;
                case "area7inscope":
                    Area7InScope = (bool)converter.FromString(value, Area7InScope);
                    break;
                case "area8inscope":
                    Area8InScope = (bool)converter.FromString(value, Area8InScope);
                    break;
                case "area9inscope":
                    Area9InScope = (bool)converter.FromString(value, Area9InScope);
                    break;
                case "area10inscope":
                    Area10InScope = (bool)converter.FromString(value, Area10InScope);
                    break;
                case "area11inscope":
                    Area11InScope = (bool)converter.FromString(value, Area11InScope);
                    break;
                case "area12inscope":
                    Area12InScope = (bool)converter.FromString(value, Area12InScope);
                    break;
                case "area13inscope":
                    Area13InScope = (bool)converter.FromString(value, Area13InScope);
                    break;
                case "area14inscope":
                    Area14InScope = (bool)converter.FromString(value, Area14InScope);
                    break;
                case "area15inscope":
                    Area15InScope = (bool)converter.FromString(value, Area15InScope);
                    break;
                case "area16inscope":
                    Area16InScope = (bool)converter.FromString(value, Area16InScope);
                    break;
                case "area17inscope":
                    Area17InScope = (bool)converter.FromString(value, Area17InScope);
                    break;
                case "area18inscope":
                    Area18InScope = (bool)converter.FromString(value, Area18InScope);
                    break;
                case "area19inscope":
                    Area19InScope = (bool)converter.FromString(value, Area19InScope);
                    break;
                case "area20inscope":
                    Area20InScope = (bool)converter.FromString(value, Area20InScope);
                    break;
                case "area21inscope":
                    Area21InScope = (bool)converter.FromString(value, Area21InScope);
                    break;
                case "area22inscope":
                    Area22InScope = (bool)converter.FromString(value, Area22InScope);
                    break;
                case "area23inscope":
                    Area23InScope = (bool)converter.FromString(value, Area23InScope);
                    break;
                case "area24inscope":
                    Area24InScope = (bool)converter.FromString(value, Area24InScope);
                    break;
                case "area25inscope":
                    Area25InScope = (bool)converter.FromString(value, Area25InScope);
                    break;
                case "area26inscope":
                    Area26InScope = (bool)converter.FromString(value, Area26InScope);
                    break;
                case "area27inscope":
                    Area27InScope = (bool)converter.FromString(value, Area27InScope);
                    break;
                case "area28inscope":
                    Area28InScope = (bool)converter.FromString(value, Area28InScope);
                    break;
                case "area29inscope":
                    Area29InScope = (bool)converter.FromString(value, Area29InScope);
                    break;
                case "area30inscope":
                    Area30InScope = (bool)converter.FromString(value, Area30InScope);
                    break;
                case "area31inscope":
                    Area31InScope = (bool)converter.FromString(value, Area31InScope);
                    break;
                case "area32inscope":
                    Area32InScope = (bool)converter.FromString(value, Area32InScope);
                    break;
                // For example, "Area33InScope" lowercases to "area33inscope", matches no case and
                // lands here. The method then returns with every setting and flag as it was.
                default:
                    break;
            }
        }
        #endregion XPath Getter/Setter IPIFLoadable
        //////////////////////////////////////////////////////////////////////
    }
}
