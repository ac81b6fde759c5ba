/*
 * Holds one keypad's settings as typed properties and records which of them were edited. Every
 * property setter raises its matching Changed flag unless LoadingFromPIF is true, so values
 * assigned while loading stay unmarked and later assignments are flagged. Six byte settings are
 * range-checked with PIFValidator: an out-of-range value is logged through the shared RPSLog
 * singleton, then either rejected with a ValidationException or, when IgnoreLoadException is true,
 * stored anyway. XPathGetter and XPathSetter read and write any setting by name as text through
 * converter. XPathSetter assigns through the same property setters, so it follows the same flag
 * and range rules. The constructor starts every flag at false, and nothing in this class clears a
 * flag after that.
 */
using System;
using System.ComponentModel;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BPanel.Items
{
    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and converter are used here without being declared in
    /// this class, so they come from BaseSubItem. Each setting has three parts: a Changed flag, a
    /// property with a Description label, and a backing field.
    /// </summary>
    public class KeypadItem : BasePanel.BaseSubItem
    {
        
                /// <summary>
                /// One change flag per setting, named Changed plus the property name. A setter
                /// raises its flag whenever it runs while LoadingFromPIF is false, even if the new
                /// value equals the old one. A true flag therefore means the setting was assigned
                /// outside a load, not that its value differs from what was loaded.
                /// </summary>
                public bool ChangedIdleTextScrollLock { get; set; }
                public bool ChangedAbortAnnunciation { get; set; }
                public bool ChangedCancelAnnunciation { get; set; }
                /// <summary>
                /// ChangedEntryTone, ChangedExitTone and ChangedTroubleTone are separate, so
                /// editing one tone marks only that tone.
                /// </summary>
                public bool ChangedEntryTone { get; set; }
                public bool ChangedExitTone { get; set; }
                public bool ChangedTroubleTone { get; set; }
                public bool ChangedPasscodeFollowsScope { get; set; }
                /// <summary>
                /// Raised by ReservedKeypadModuleTamper's setter in the same way as the other
                /// flags. The Reserved prefix does not stop the property from being assigned or
                /// flagged.
                /// </summary>
                public bool ChangedReservedKeypadModuleTamper { get; set; }
                public bool ChangedCloseDoorNumDisplaySound { get; set; }
                public bool ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; }
                public bool ChangedReservedMenuKeyLock { get; set; }
                public bool ChangedFunctionKeyLock { get; set; }
                /// <summary>
                /// ChangedKeypadLanguage is also raised when a range-check failure is let through
                /// by IgnoreLoadException, because the flag step runs after the check whenever no
                /// exception is thrown.
                /// </summary>
                public bool ChangedKeypadLanguage { get; set; }
                public bool ChangedKeypadType { get; set; }
                public bool ChangedKeypadScope { get; set; }
                public bool ChangedPasscodeEnterFunction { get; set; }
                /// <summary>
                /// ChangedAreaAssignedNumber tracks the single assigned area number. The
                /// Area1InScope through Area32InScope flags below are separate and are not touched
                /// when this number changes.
                /// </summary>
                public bool ChangedAreaAssignedNumber { get; set; }
                public bool ChangedDualCredentialSessionDuration { get; set; }
                public bool ChangedDualAuthenticationRequired { get; set; }
                public bool ChangedDoorAssignedNumber { get; set; }
                public bool ChangedEnterKeyOutput { get; set; }
                /// <summary>
                /// ChangedArea1InScope through ChangedArea32InScope pair one-to-one with
                /// Area1InScope through Area32InScope, so changing one area's scope membership
                /// marks only that area's flag.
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
                public bool ChangedArea32InScope { get; set; }
                /// <summary>
                /// The night-light flag pairs with NightLightEnabled only.
                /// ChangedNightLightBrightness further down is raised independently.
                /// </summary>
                public bool ChangedNightLightEnabled { get; set; }
                public bool ChangedSilenceKeypressTone { get; set; }
                public bool ChangedReservedFireKeypad { get; set; }
                public bool ChangedReservedPrimaryKeypad { get; set; }
                public bool ChangedPersistDateAndTimeDisplay { get; set; }
                public bool ChangedDisablePIR { get; set; }
                public bool ChangedDisableReader { get; set; }
                /// <summary>
                /// ChangedKeypadVolume, ChangedNightLightBrightness and ChangedB942FeatureOption
                /// belong to range-checked settings. A rejected value that throws leaves them as
                /// they were.
                /// </summary>
                public bool ChangedKeypadVolume { get; set; }
                public bool ChangedKeypadBrightness { get; set; }
                public bool ChangedNightLightBrightness { get; set; }
                /// <summary>
                /// Last of the change flags; its property B942FeatureOption accepts 0 to 6.
                /// </summary>
                public bool ChangedB942FeatureOption { get; set; }
        
                /// <summary>
                /// A new item reports no edits because every flag starts false here. The backing
                /// fields keep their type defaults: false for bools, 0 for bytes, and the enum
                /// value 0 for the enum-typed settings.
                /// </summary>
                public KeypadItem()
                { 
                    ChangedIdleTextScrollLock = false;
                    ChangedAbortAnnunciation = false;
                    ChangedCancelAnnunciation = false;
                    ChangedEntryTone = false;
                    ChangedExitTone = false;
                    ChangedTroubleTone = false;
                    ChangedPasscodeFollowsScope = false;
                    ChangedReservedKeypadModuleTamper = false;
                    ChangedCloseDoorNumDisplaySound = false;
                    ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
                    ChangedReservedMenuKeyLock = false;
                    ChangedFunctionKeyLock = false;
                    ChangedKeypadLanguage = false;
                    ChangedKeypadType = false;
                    ChangedKeypadScope = false;
                    ChangedPasscodeEnterFunction = false;
                    ChangedAreaAssignedNumber = false;
                    ChangedDualCredentialSessionDuration = false;
                    ChangedDualAuthenticationRequired = false;
                    ChangedDoorAssignedNumber = false;
                    ChangedEnterKeyOutput = false;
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
                    ChangedNightLightEnabled = false;
                    ChangedSilenceKeypressTone = false;
                    ChangedReservedFireKeypad = false;
                    ChangedReservedPrimaryKeypad = false;
                    ChangedPersistDateAndTimeDisplay = false;
                    ChangedDisablePIR = false;
                    ChangedDisableReader = false;
                    ChangedKeypadVolume = false;
                    ChangedKeypadBrightness = false;
                    ChangedNightLightBrightness = false;
                    ChangedB942FeatureOption = false;
                }
             /// <summary>
             /// Log instance taken from the singleton when the item is created. Only the
             /// range-checked setters write to it, at Info level, before deciding whether to throw.
             /// </summary>
             private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
         
        /// <summary>
        /// Seven brightness steps stored as bytes 0 to 6. By the member names, step n is about
        /// n×100/6 percent, rounded; for example Percent50 = 3 gives 3×100/6 = 50, and Percent17 =
        /// 1 gives 16.7, rounded to 17. Only KeypadBrightness uses this enum; NightLightBrightness
        /// is a plain byte.
        /// </summary>
        public enum BrightnessEnum : byte
        {
            /// <summary>
            /// Each Description text here repeats its member name exactly, so reading the attribute
            /// yields the same text as the enum name.
            /// </summary>
            [Description("Percent0")]
            Percent0 = 0,

            [Description("Percent17")]
            Percent17 = 1,

            [Description("Percent33")]
            Percent33 = 2,

            [Description("Percent50")]
            Percent50 = 3,

            [Description("Percent67")]
            Percent67 = 4,

            [Description("Percent83")]
            Percent83 = 5,

            /// <summary>
            /// Highest defined step. A cast such as (BrightnessEnum)9 still compiles and would be
            /// stored, because KeypadBrightness does not check its value.
            /// </summary>
            [Description("Percent100")]
            Percent100 = 6
        }

        /// <summary>
        /// Eight session lengths coded 0 to 7. By the member names, code n stands for 10 + 5n
        /// seconds; for example Seconds35 = 5 gives 10 + 5×5 = 35, and Seconds45 = 7 gives 10 + 35
        /// = 45.
        /// </summary>
        public enum DualCredentialSessionDurationEnum : byte
        {
            [Description("Seconds10")]
            Seconds10 = 0,

            [Description("Seconds15")]
            Seconds15 = 1,

            [Description("Seconds20")]
            Seconds20 = 2,

            [Description("Seconds25")]
            Seconds25 = 3,

            [Description("Seconds30")]
            Seconds30 = 4,

            [Description("Seconds35")]
            Seconds35 = 5,

            [Description("Seconds40")]
            Seconds40 = 6,

            /// <summary>
            /// Largest code, 7, so the enum fits in three bits. The DualCredentialSessionDuration
            /// setter does not limit values to this set.
            /// </summary>
            [Description("Seconds45")]
            Seconds45 = 7
        }

        /// <summary>
        /// Scope codes start at 1, not 0. Until KeypadScope is assigned, m_KeypadScope holds the
        /// default 0, which no member of this enum names.
        /// </summary>
        public enum KeypadScopeEnum : byte
        {
            [Description("AreaWide")]
            AreaWide = 1,

            [Description("AccountWide")]
            AccountWide = 2,

            [Description("PanelWide")]
            PanelWide = 3,

            /// <summary>
            /// Custom is the highest code, 4.
            /// </summary>
            [Description("Custom")]
            Custom = 4
        }

        /// <summary>
        /// Codes 0 to 4 carry Description attributes; codes 5 to 13 have none, so any reader of
        /// Description finds no text for them.
        /// </summary>
        public enum KeypadTypeEnum : byte
        {
            [Description("NoKeypad")]
            NoKeypad = 0,

            [Description("Basic")]
            Basic = 1,

            [Description("Standard")]
            Standard = 2,

            [Description("Delux")]
            Delux = 3,

            [Description("Premium")]
            Premium = 4,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            eGP250_RED = 5,
            /// <summary>
            /// Each of these has its own numeric code from 5 to 13; none reuses a code from 0 to 4.
            /// </summary>
            eGP250_BLUE = 6,
            eGP250_BLACK = 7,
            eSIO80N = 8,
            eGP250_WHITE = 9,
            /// <summary>
            /// Touchscreen through DigiSecurityOnly continue the sequence at 10 to 13. The enum's
            /// byte base allows codes up to 255, and the KeypadType setter stores any such code
            /// unchecked.
            /// </summary>
            Touchscreen = 10,
            Alpha = 11,
            DigiAlphaRemote = 12,
            DigiSecurityOnly = 13,
        }

        /// <summary>
        /// The simplest kind of setting: the Description holds a display label ending in ": ", and
        /// the getter returns the backing field directly.
        /// </summary>
        [Description("Idle Text Scroll Lock: ")]
        public bool IdleTextScrollLock
        {
            get
            {
                return m_IdleTextScrollLock;
            }
            set
            {
                // The flag is raised before the value is stored. While LoadingFromPIF is true only
                // the value is stored, so loaded values never count as edits.
                if (! LoadingFromPIF)
                {
                    this.ChangedIdleTextScrollLock = true;
                }
                // Stored without a check; a bool has no invalid values.
                m_IdleTextScrollLock = value;
            }
        }
        private bool m_IdleTextScrollLock;

        /// <summary>
        /// Same bool pattern: the flag is raised outside a load, and the value is stored either
        /// way.
        /// </summary>
        [Description("Abort Annunciation: ")]
        public bool AbortAnnunciation
        {
            get
            {
                return m_AbortAnnunciation;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedAbortAnnunciation = true;
                }
                m_AbortAnnunciation = value;
            }
        }
        private bool m_AbortAnnunciation;

        /// <summary>
        /// Independent of AbortAnnunciation; each has its own field and flag.
        /// </summary>
        [Description("Cancel Annunciation: ")]
        public bool CancelAnnunciation
        {
            get
            {
                return m_CancelAnnunciation;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedCancelAnnunciation = true;
                }
                m_CancelAnnunciation = value;
            }
        }
        private bool m_CancelAnnunciation;

        /// <summary>
        /// EntryTone and ExitTone are separate bools with separate flags, so either can be turned
        /// on without the other.
        /// </summary>
        [Description("Entry Tone: ")]
        public bool EntryTone
        {
            get
            {
                return m_EntryTone;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedEntryTone = true;
                }
                m_EntryTone = value;
            }
        }
        private bool m_EntryTone;

        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            get
            {
                return m_ExitTone;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedExitTone = true;
                }
                m_ExitTone = value;
            }
        }
        private bool m_ExitTone;

        /// <summary>
        /// Same pattern; assigning the current value again still raises ChangedTroubleTone outside
        /// a load.
        /// </summary>
        [Description("Trouble Tone: ")]
        public bool TroubleTone
        {
            get
            {
                return m_TroubleTone;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedTroubleTone = true;
                }
                m_TroubleTone = value;
            }
        }
        private bool m_TroubleTone;

        /// <summary>
        /// Bool only. The scope itself lives in KeypadScope and the Area flags, and this setter
        /// neither reads nor changes them.
        /// </summary>
        [Description("Passcode Follows Scope: ")]
        public bool PasscodeFollowsScope
        {
            get
            {
                return m_PasscodeFollowsScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedPasscodeFollowsScope = true;
                }
                m_PasscodeFollowsScope = value;
            }
        }
        private bool m_PasscodeFollowsScope;

        /// <summary>
        /// The Description marks this as reserved, but the setter still stores and flags the value
        /// like any other bool.
        /// </summary>
        [Description("Reserved - Keypad Module Tamper: ")]
        public bool ReservedKeypadModuleTamper
        {
            get
            {
                return m_ReservedKeypadModuleTamper;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedReservedKeypadModuleTamper = true;
                }
                m_ReservedKeypadModuleTamper = value;
            }
        }
        private bool m_ReservedKeypadModuleTamper;

        /// <summary>
        /// The label text has two spaces after "Door"; it is shown as written.
        /// </summary>
        [Description("Close Door  Display/Sound: ")]
        public bool CloseDoorNumDisplaySound
        {
            get
            {
                return m_CloseDoorNumDisplaySound;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedCloseDoorNumDisplaySound = true;
                }
                m_CloseDoorNumDisplaySound = value;
            }
        }
        private bool m_CloseDoorNumDisplaySound;

        /// <summary>
        /// Long name kept as is. XPathGetter and XPathSetter match it by its full lowercase form,
        /// pleasearmnowsoundakaarmareawarningtone.
        /// </summary>
        [Description("Please Arm Now Sound aka Arm area warning tone: ")]
        public bool PleaseArmNowSoundAkaArmAreaWarningTone
        {
            get
            {
                return m_PleaseArmNowSoundAkaArmAreaWarningTone;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedPleaseArmNowSoundAkaArmAreaWarningTone = true;
                }
                m_PleaseArmNowSoundAkaArmAreaWarningTone = value;
            }
        }
        private bool m_PleaseArmNowSoundAkaArmAreaWarningTone;

        /// <summary>
        /// Reserved bool with the same store-and-flag behaviour as FunctionKeyLock below.
        /// </summary>
        [Description("Reserved - Menu Key Lock: ")]
        public bool ReservedMenuKeyLock
        {
            get
            {
                return m_ReservedMenuKeyLock;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedReservedMenuKeyLock = true;
                }
                m_ReservedMenuKeyLock = value;
            }
        }
        private bool m_ReservedMenuKeyLock;

        /// <summary>
        /// Plain bool; no interaction with ReservedMenuKeyLock in this class.
        /// </summary>
        [Description("Function Key Lock: ")]
        public bool FunctionKeyLock
        {
            get
            {
                return m_FunctionKeyLock;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedFunctionKeyLock = true;
                }
                m_FunctionKeyLock = value;
            }
        }
        private bool m_FunctionKeyLock;

        /// <summary>
        /// First of the six range-checked byte settings, limited to 0 to 3. All six follow the same
        /// order: validate, log, throw unless ignored, flag, store.
        /// </summary>
        [Description("Keypad Language: ")]
        public byte KeypadLanguage
        {
            get
            {
                return m_KeypadLanguage;
            }
            set
            {
                // A new validator is built on each assignment. The rule string carries the same
                // 0-3 bounds that the message below repeats.
                PIFValidator validator = new PIFValidator();
                // Values 0 to 3 skip the whole block and go straight to the flag step; for example
                // 2 is stored at once, while 4 enters the block.
                if(! validator.Validate("Rg{[0-3]}", value))
                {
                    // Inside a setter, GetCurrentMethod reports the accessor's name,
                    // set_KeypadLanguage. The steps below strip the four-character "set_" prefix
                    // so the log names the property.
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        // The ordinal comparison matches the exact prefix without culture rules.
                        // Substring(4) then drops exactly "set_".
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Logged before any throw, so a rejected value still leaves a record.
                    // GetType() gives the runtime type, so a subclass's name would appear instead
                    // of KeypadItem. For 5 the text is "Range exception. Setting
                    // KeypadItem.KeypadLanguage to 5: Valid range from 0-3."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-3.");
                    // When IgnoreLoadException is true, execution falls through, and the
                    // out-of-range value is flagged and stored exactly like a valid one.
                    if(! IgnoreLoadException)
                    {
                        // The throw comes before the flag and store steps, so a rejected value
                        // leaves both m_KeypadLanguage and ChangedKeypadLanguage unchanged. The
                        // message matches the logged text.
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-3.");
                    }
                }
                if (! LoadingFromPIF)
                {
                    this.ChangedKeypadLanguage = true;
                }
                // Reached for every value in 0 to 3, and for values outside it only when
                // IgnoreLoadException is true.
                m_KeypadLanguage = value;
            }
        }
        private byte m_KeypadLanguage;

        /// <summary>
        /// Enum-typed and not range-checked. Any KeypadTypeEnum value, including an undefined cast
        /// code, is flagged and stored.
        /// </summary>
        [Description("Keypad Type: ")]
        public KeypadTypeEnum KeypadType
        {
            get
            {
                return m_KeypadType;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedKeypadType = true;
                }
                m_KeypadType = value;
            }
        }
        private KeypadTypeEnum m_KeypadType;

        /// <summary>
        /// No check here either; an undefined scope code such as 0 would be stored as given.
        /// </summary>
        [Description("Keypad Scope: ")]
        public KeypadScopeEnum KeypadScope
        {
            get
            {
                return m_KeypadScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedKeypadScope = true;
                }
                m_KeypadScope = value;
            }
        }
        /// <summary>
        /// Starts at 0, a value KeypadScopeEnum does not define, until something assigns
        /// KeypadScope.
        /// </summary>
        private KeypadScopeEnum m_KeypadScope;

        /// <summary>
        /// Range-checked from 0 to 7 in the same order as KeypadLanguage. For example 8 is logged
        /// and, unless IgnoreLoadException is true, rejected with the field untouched.
        /// </summary>
        [Description("Passcode Enter Function: ")]
        public byte PasscodeEnterFunction
        {
            get
            {
                return m_PasscodeEnterFunction;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                // Only the bounds differ from the KeypadLanguage check; 0 to 7 covers eight codes.
                if(! validator.Validate("Rg{[0-7]}", value))
                {
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Example for 9: "Range exception. Setting KeypadItem.PasscodeEnterFunction to
                    // 9: Valid range from 0-7."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    if(! IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    }
                }
                // Flagging comes after validation, so a thrown exception never leaves this flag
                // raised by the rejected value.
                if (! LoadingFromPIF)
                {
                    this.ChangedPasscodeEnterFunction = true;
                }
                m_PasscodeEnterFunction = value;
            }
        }
        private byte m_PasscodeEnterFunction;

        /// <summary>
        /// Range-checked from 0 to 31, 32 codes in all. For example 31 passes, and 32 is logged and
        /// rejected unless IgnoreLoadException is true.
        /// </summary>
        [Description("Area Assigned Number: ")]
        public byte AreaAssignedNumber
        {
            get
            {
                return m_AreaAssignedNumber;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                // The widest of the six checks in this class; every byte above 31 fails it.
                if(! validator.Validate("Rg{[0-31]}", value))
                {
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Example for 40: "Range exception. Setting KeypadItem.AreaAssignedNumber to
                    // 40: Valid range from 0-31."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-31.");
                    if(! IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-31.");
                    }
                }
                if (! LoadingFromPIF)
                {
                    this.ChangedAreaAssignedNumber = true;
                }
                m_AreaAssignedNumber = value;
            }
        }
        private byte m_AreaAssignedNumber;

        /// <summary>
        /// Typed by DualCredentialSessionDurationEnum but not checked. A code above 7 cast into the
        /// enum would be stored as is.
        /// </summary>
        [Description("Dual credential session duration: ")]
        public DualCredentialSessionDurationEnum DualCredentialSessionDuration
        {
            get
            {
                return m_DualCredentialSessionDuration;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedDualCredentialSessionDuration = true;
                }
                m_DualCredentialSessionDuration = value;
            }
        }
        private DualCredentialSessionDurationEnum m_DualCredentialSessionDuration;

        /// <summary>
        /// Plain bool; nothing here ties it to DualCredentialSessionDuration.
        /// </summary>
        [Description("Dual Authentication Required: ")]
        public bool DualAuthenticationRequired
        {
            get
            {
                return m_DualAuthenticationRequired;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedDualAuthenticationRequired = true;
                }
                m_DualAuthenticationRequired = value;
            }
        }
        private bool m_DualAuthenticationRequired;

        /// <summary>
        /// Unlike AreaAssignedNumber, this has no range check: any byte from 0 to 255 is flagged
        /// and stored.
        /// </summary>
        [Description("Door Assigned Number: ")]
        public byte DoorAssignedNumber
        {
            get
            {
                return m_DoorAssignedNumber;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedDoorAssignedNumber = true;
                }
                m_DoorAssignedNumber = value;
            }
        }
        private byte m_DoorAssignedNumber;

        /// <summary>
        /// Unchecked byte like DoorAssignedNumber; every value from 0 to 255 is accepted.
        /// </summary>
        [Description("Enter Key Output: ")]
        public byte EnterKeyOutput
        {
            get
            {
                return m_EnterKeyOutput;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedEnterKeyOutput = true;
                }
                m_EnterKeyOutput = value;
            }
        }
        private byte m_EnterKeyOutput;

        /// <summary>
        /// Start of 32 identical bools, Area1InScope through Area32InScope, one per area number
        /// from 1 to 32. Each has its own flag and field, and none reads another or KeypadScope.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get
            {
                return m_Area1InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea1InScope = true;
                }
                m_Area1InScope = value;
            }
        }
        private bool m_Area1InScope;

        /// <summary>
        /// Same pattern as Area1InScope.
        /// </summary>
        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get
            {
                return m_Area2InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea2InScope = true;
                }
                m_Area2InScope = value;
            }
        }
        private bool m_Area2InScope;

        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get
            {
                return m_Area3InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea3InScope = true;
                }
                m_Area3InScope = value;
            }
        }
        private bool m_Area3InScope;

        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get
            {
                return m_Area4InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea4InScope = true;
                }
                m_Area4InScope = value;
            }
        }
        private bool m_Area4InScope;

        /// <summary>
        /// Same pattern; each area bool is stored and flagged on its own.
        /// </summary>
        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get
            {
                return m_Area5InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea5InScope = true;
                }
                m_Area5InScope = value;
            }
        }
        private bool m_Area5InScope;

        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get
            {
                return m_Area6InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea6InScope = true;
                }
                m_Area6InScope = value;
            }
        }
        private bool m_Area6InScope;

        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get
            {
                return m_Area7InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea7InScope = true;
                }
                m_Area7InScope = value;
            }
        }
        private bool m_Area7InScope;

        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get
            {
                return m_Area8InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea8InScope = true;
                }
                m_Area8InScope = value;
            }
        }
        private bool m_Area8InScope;

        /// <summary>
        /// Area numbers in these names start at 1, while AreaAssignedNumber accepts 0 to 31. This
        /// class does not convert between the two numberings.
        /// </summary>
        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get
            {
                return m_Area9InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea9InScope = true;
                }
                m_Area9InScope = value;
            }
        }
        private bool m_Area9InScope;

        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get
            {
                return m_Area10InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea10InScope = true;
                }
                m_Area10InScope = value;
            }
        }
        private bool m_Area10InScope;

        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get
            {
                return m_Area11InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea11InScope = true;
                }
                m_Area11InScope = value;
            }
        }
        private bool m_Area11InScope;

        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get
            {
                return m_Area12InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea12InScope = true;
                }
                m_Area12InScope = value;
            }
        }
        private bool m_Area12InScope;

        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get
            {
                return m_Area13InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea13InScope = true;
                }
                m_Area13InScope = value;
            }
        }
        private bool m_Area13InScope;

        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get
            {
                return m_Area14InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea14InScope = true;
                }
                m_Area14InScope = value;
            }
        }
        private bool m_Area14InScope;

        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get
            {
                return m_Area15InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea15InScope = true;
                }
                m_Area15InScope = value;
            }
        }
        private bool m_Area15InScope;

        /// <summary>
        /// Area16InScope; the block continues unchanged up to Area32InScope.
        /// </summary>
        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get
            {
                return m_Area16InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea16InScope = true;
                }
                m_Area16InScope = value;
            }
        }
        private bool m_Area16InScope;

        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get
            {
                return m_Area17InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea17InScope = true;
                }
                m_Area17InScope = value;
            }
        }
        private bool m_Area17InScope;

        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get
            {
                return m_Area18InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea18InScope = true;
                }
                m_Area18InScope = value;
            }
        }
        private bool m_Area18InScope;

        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get
            {
                return m_Area19InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea19InScope = true;
                }
                m_Area19InScope = value;
            }
        }
        private bool m_Area19InScope;

        /// <summary>
        /// Same pattern as the earlier area bools.
        /// </summary>
        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get
            {
                return m_Area20InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea20InScope = true;
                }
                m_Area20InScope = value;
            }
        }
        private bool m_Area20InScope;

        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get
            {
                return m_Area21InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea21InScope = true;
                }
                m_Area21InScope = value;
            }
        }
        private bool m_Area21InScope;

        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get
            {
                return m_Area22InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea22InScope = true;
                }
                m_Area22InScope = value;
            }
        }
        private bool m_Area22InScope;

        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get
            {
                return m_Area23InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea23InScope = true;
                }
                m_Area23InScope = value;
            }
        }
        private bool m_Area23InScope;

        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get
            {
                return m_Area24InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea24InScope = true;
                }
                m_Area24InScope = value;
            }
        }
        private bool m_Area24InScope;

        /// <summary>
        /// Same pattern; assigning it outside a load raises only ChangedArea25InScope.
        /// </summary>
        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get
            {
                return m_Area25InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea25InScope = true;
                }
                m_Area25InScope = value;
            }
        }
        private bool m_Area25InScope;

        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get
            {
                return m_Area26InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea26InScope = true;
                }
                m_Area26InScope = value;
            }
        }
        private bool m_Area26InScope;

        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get
            {
                return m_Area27InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea27InScope = true;
                }
                m_Area27InScope = value;
            }
        }
        private bool m_Area27InScope;

        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get
            {
                return m_Area28InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea28InScope = true;
                }
                m_Area28InScope = value;
            }
        }
        private bool m_Area28InScope;

        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get
            {
                return m_Area29InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea29InScope = true;
                }
                m_Area29InScope = value;
            }
        }
        private bool m_Area29InScope;

        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get
            {
                return m_Area30InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea30InScope = true;
                }
                m_Area30InScope = value;
            }
        }
        private bool m_Area30InScope;

        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get
            {
                return m_Area31InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea31InScope = true;
                }
                m_Area31InScope = value;
            }
        }
        private bool m_Area31InScope;

        /// <summary>
        /// Last of the area bools; no Area33InScope or higher exists in this class.
        /// </summary>
        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get
            {
                return m_Area32InScope;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedArea32InScope = true;
                }
                m_Area32InScope = value;
            }
        }
        private bool m_Area32InScope;

        /// <summary>
        /// Independent of NightLightBrightness: assigning one neither flags nor checks the other.
        /// </summary>
        [Description("Night Light Enabled: ")]
        public bool NightLightEnabled
        {
            get
            {
                return m_NightLightEnabled;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedNightLightEnabled = true;
                }
                m_NightLightEnabled = value;
            }
        }
        private bool m_NightLightEnabled;

        /// <summary>
        /// Plain bool; KeypadVolume is a separate setting with its own range check.
        /// </summary>
        [Description("Silence Keypress Tone: ")]
        public bool SilenceKeypressTone
        {
            get
            {
                return m_SilenceKeypressTone;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedSilenceKeypressTone = true;
                }
                m_SilenceKeypressTone = value;
            }
        }
        private bool m_SilenceKeypressTone;

        /// <summary>
        /// Reserved settings behave like any other bool here: they can be assigned, they are
        /// flagged, and both XPath methods expose them.
        /// </summary>
        [Description("Reserved - Fire Keypad: ")]
        public bool ReservedFireKeypad
        {
            get
            {
                return m_ReservedFireKeypad;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedReservedFireKeypad = true;
                }
                m_ReservedFireKeypad = value;
            }
        }
        private bool m_ReservedFireKeypad;

        /// <summary>
        /// Same reserved-bool behaviour as ReservedFireKeypad.
        /// </summary>
        [Description("Reserved - Primary Keypad: ")]
        public bool ReservedPrimaryKeypad
        {
            get
            {
                return m_ReservedPrimaryKeypad;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedReservedPrimaryKeypad = true;
                }
                m_ReservedPrimaryKeypad = value;
            }
        }
        private bool m_ReservedPrimaryKeypad;

        /// <summary>
        /// Plain bool with the usual flag-then-store setter.
        /// </summary>
        [Description("Persist Date and Time Display: ")]
        public bool PersistDateAndTimeDisplay
        {
            get
            {
                return m_PersistDateAndTimeDisplay;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedPersistDateAndTimeDisplay = true;
                }
                m_PersistDateAndTimeDisplay = value;
            }
        }
        private bool m_PersistDateAndTimeDisplay;

        /// <summary>
        /// DisablePIR and DisableReader are separate bools with separate flags.
        /// </summary>
        [Description("Disable PIR: ")]
        public bool DisablePIR
        {
            get
            {
                return m_DisablePIR;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedDisablePIR = true;
                }
                m_DisablePIR = value;
            }
        }
        private bool m_DisablePIR;

        [Description("Disable Reader: ")]
        public bool DisableReader
        {
            get
            {
                return m_DisableReader;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedDisableReader = true;
                }
                m_DisableReader = value;
            }
        }
        private bool m_DisableReader;

        /// <summary>
        /// Range-checked from 0 to 7, eight volume codes. For example 7 is stored, and 8 is logged
        /// and rejected unless IgnoreLoadException is true.
        /// </summary>
        [Description("Keypad Volume: ")]
        public byte KeypadVolume
        {
            get
            {
                return m_KeypadVolume;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                // Same 0-7 rule as PasscodeEnterFunction and NightLightBrightness.
                if(! validator.Validate("Rg{[0-7]}", value))
                {
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Example for 12: "Range exception. Setting KeypadItem.KeypadVolume to 12:
                    // Valid range from 0-7."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    if(! IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    }
                }
                // Reached only after the check passes or its failure is ignored.
                if (! LoadingFromPIF)
                {
                    this.ChangedKeypadVolume = true;
                }
                m_KeypadVolume = value;
            }
        }
        private byte m_KeypadVolume;

        /// <summary>
        /// Uses BrightnessEnum with no range check, so a cast such as (BrightnessEnum)9 is flagged
        /// and stored as given.
        /// </summary>
        [Description("Keypad Brightness: ")]
        public BrightnessEnum KeypadBrightness
        {
            get
            {
                return m_KeypadBrightness;
            }
            set
            {
                if (! LoadingFromPIF)
                {
                    this.ChangedKeypadBrightness = true;
                }
                m_KeypadBrightness = value;
            }
        }
        private BrightnessEnum m_KeypadBrightness;

        /// <summary>
        /// A plain byte checked against 0 to 7 rather than a BrightnessEnum. Code 7 is accepted
        /// here even though BrightnessEnum stops at 6.
        /// </summary>
        [Description("Nightlight Brightness: ")]
        public byte NightLightBrightness
        {
            get
            {
                return m_NightLightBrightness;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                // Eight codes pass; 8 and above enter the log-and-throw block.
                if(! validator.Validate("Rg{[0-7]}", value))
                {
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Example for 8: "Range exception. Setting KeypadItem.NightLightBrightness to
                    // 8: Valid range from 0-7."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    if(! IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-7.");
                    }
                }
                if (! LoadingFromPIF)
                {
                    this.ChangedNightLightBrightness = true;
                }
                m_NightLightBrightness = value;
            }
        }
        private byte m_NightLightBrightness;

        /// <summary>
        /// Range-checked from 0 to 6, seven codes. For example 6 passes, and 7 is logged and
        /// rejected unless IgnoreLoadException is true.
        /// </summary>
        [Description("B942 Feature Option: ")]
        public byte B942FeatureOption
        {
            get
            {
                return m_B942FeatureOption;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                // The upper bound 6 is one below the 0-7 settings, so 7 passes those checks but
                // fails this one.
                if(! validator.Validate("Rg{[0-6]}", value))
                {
                    string methodName= System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if(methodName.StartsWith("set_",StringComparison.Ordinal))
                        {
                            methodName=methodName.Substring(4);
                        }
                    }
                    // Example for 7: "Range exception. Setting KeypadItem.B942FeatureOption to 7:
                    // Valid range from 0-6."
                    m_RPSLog.Info("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-6.");
                    if(! IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Range exception. Setting "+GetType().Name+"."+methodName+" to "+value.ToString()+": Valid range from 0-6.");
                    }
                }
                // The last flag step in the class, following the same rule as every other setter.
                if (! LoadingFromPIF)
                {
                    this.ChangedB942FeatureOption = true;
                }
                m_B942FeatureOption = value;
            }
        }
        private byte m_B942FeatureOption;

        /// <summary>
        /// Looks a setting up by name and returns its current value as text from
        /// converter.ToString. The name is lowercased first, so "KeypadVolume", "keypadvolume" and
        /// "KEYPADVOLUME" all reach the same case. A null name fails at ToLower with a
        /// NullReferenceException before the switch runs.
        /// </summary>
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            // Default result: a name that matches no case returns this empty string instead of
            // raising an error.
            string XPathresults = string.Empty;
            // ToLower uses the current culture's casing rules, and every case label below is all
            // lowercase.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "idletextscrolllock":
                    // Bool settings pass their bool value to converter.ToString; the text format
                    // is whatever converter produces.
                    XPathresults = converter.ToString(IdleTextScrollLock);
                    break;

                case "abortannunciation":
                    XPathresults = converter.ToString(AbortAnnunciation);
                    break;

                case "cancelannunciation":
                    XPathresults = converter.ToString(CancelAnnunciation);
                    break;

                case "entrytone":
                    XPathresults = converter.ToString(EntryTone);
                    break;

                case "exittone":
                    XPathresults = converter.ToString(ExitTone);
                    break;

                case "troubletone":
                    XPathresults = converter.ToString(TroubleTone);
                    break;

                case "passcodefollowsscope":
                    XPathresults = converter.ToString(PasscodeFollowsScope);
                    break;

                case "reservedkeypadmoduletamper":
                    XPathresults = converter.ToString(ReservedKeypadModuleTamper);
                    break;

                case "closedoornumdisplaysound":
                    XPathresults = converter.ToString(CloseDoorNumDisplaySound);
                    break;

                case "pleasearmnowsoundakaarmareawarningtone":
                    XPathresults = converter.ToString(PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;

                case "reservedmenukeylock":
                    XPathresults = converter.ToString(ReservedMenuKeyLock);
                    break;

                case "functionkeylock":
                    XPathresults = converter.ToString(FunctionKeyLock);
                    break;

                case "keypadlanguage":
                    // Byte settings pass the stored number as is, including any out-of-range value
                    // that IgnoreLoadException let through.
                    XPathresults = converter.ToString(KeypadLanguage);
                    break;

                case "keypadtype":
                    // Enum settings pass the enum value itself, so converter receives the enum
                    // type and not just the underlying byte.
                    XPathresults = converter.ToString(KeypadType);
                    break;

                case "keypadscope":
                    // If KeypadScope was never assigned, the value passed here is 0, which has no
                    // KeypadScopeEnum name.
                    XPathresults = converter.ToString(KeypadScope);
                    break;

                case "passcodeenterfunction":
                    XPathresults = converter.ToString(PasscodeEnterFunction);
                    break;

                case "areaassignednumber":
                    XPathresults = converter.ToString(AreaAssignedNumber);
                    break;

                case "dualcredentialsessionduration":
                    XPathresults = converter.ToString(DualCredentialSessionDuration);
                    break;

                case "dualauthenticationrequired":
                    XPathresults = converter.ToString(DualAuthenticationRequired);
                    break;

                case "doorassignednumber":
                    XPathresults = converter.ToString(DoorAssignedNumber);
                    break;

                case "enterkeyoutput":
                    XPathresults = converter.ToString(EnterKeyOutput);
                    break;

                case "area1inscope":
                    // The 32 area cases map name to property one-to-one; for example
                    // "area7inscope" returns Area7InScope's text.
                    XPathresults = converter.ToString(Area1InScope);
                    break;

                case "area2inscope":
                    XPathresults = converter.ToString(Area2InScope);
                    break;

                case "area3inscope":
                    XPathresults = converter.ToString(Area3InScope);
                    break;

                case "area4inscope":
                    XPathresults = converter.ToString(Area4InScope);
                    break;

                case "area5inscope":
                    XPathresults = converter.ToString(Area5InScope);
                    break;

                case "area6inscope":
                    XPathresults = converter.ToString(Area6InScope);
                    break;

                case "area7inscope":
                    XPathresults = converter.ToString(Area7InScope);
                    break;

                case "area8inscope":
                    XPathresults = converter.ToString(Area8InScope);
                    break;

                case "area9inscope":
                    XPathresults = converter.ToString(Area9InScope);
                    break;

                case "area10inscope":
                    XPathresults = converter.ToString(Area10InScope);
                    break;

                case "area11inscope":
                    XPathresults = converter.ToString(Area11InScope);
                    break;

                case "area12inscope":
                    XPathresults = converter.ToString(Area12InScope);
                    break;

                case "area13inscope":
                    XPathresults = converter.ToString(Area13InScope);
                    break;

                case "area14inscope":
                    XPathresults = converter.ToString(Area14InScope);
                    break;

                case "area15inscope":
                    XPathresults = converter.ToString(Area15InScope);
                    break;

                case "area16inscope":
                    XPathresults = converter.ToString(Area16InScope);
                    break;

                case "area17inscope":
                    XPathresults = converter.ToString(Area17InScope);
                    break;

                case "area18inscope":
                    XPathresults = converter.ToString(Area18InScope);
                    break;

                case "area19inscope":
                    XPathresults = converter.ToString(Area19InScope);
                    break;

                case "area20inscope":
                    XPathresults = converter.ToString(Area20InScope);
                    break;

                case "area21inscope":
                    XPathresults = converter.ToString(Area21InScope);
                    break;

                case "area22inscope":
                    XPathresults = converter.ToString(Area22InScope);
                    break;

                case "area23inscope":
                    XPathresults = converter.ToString(Area23InScope);
                    break;

                case "area24inscope":
                    XPathresults = converter.ToString(Area24InScope);
                    break;

                case "area25inscope":
                    XPathresults = converter.ToString(Area25InScope);
                    break;

                case "area26inscope":
                    XPathresults = converter.ToString(Area26InScope);
                    break;

                case "area27inscope":
                    XPathresults = converter.ToString(Area27InScope);
                    break;

                case "area28inscope":
                    XPathresults = converter.ToString(Area28InScope);
                    break;

                case "area29inscope":
                    XPathresults = converter.ToString(Area29InScope);
                    break;

                case "area30inscope":
                    XPathresults = converter.ToString(Area30InScope);
                    break;

                case "area31inscope":
                    XPathresults = converter.ToString(Area31InScope);
                    break;

                case "area32inscope":
                    XPathresults = converter.ToString(Area32InScope);
                    break;

                case "nightlightenabled":
                    XPathresults = converter.ToString(NightLightEnabled);
                    break;

                case "silencekeypresstone":
                    XPathresults = converter.ToString(SilenceKeypressTone);
                    break;

                case "reservedfirekeypad":
                    XPathresults = converter.ToString(ReservedFireKeypad);
                    break;

                case "reservedprimarykeypad":
                    XPathresults = converter.ToString(ReservedPrimaryKeypad);
                    break;

                case "persistdateandtimedisplay":
                    XPathresults = converter.ToString(PersistDateAndTimeDisplay);
                    break;

                case "disablepir":
                    XPathresults = converter.ToString(DisablePIR);
                    break;

                case "disablereader":
                    XPathresults = converter.ToString(DisableReader);
                    break;

                case "keypadvolume":
                    XPathresults = converter.ToString(KeypadVolume);
                    break;

                case "keypadbrightness":
                    // KeypadBrightness passes a BrightnessEnum, while the next case,
                    // NightLightBrightness, passes a plain byte.
                    XPathresults = converter.ToString(KeypadBrightness);
                    break;

                case "nightlightbrightness":
                    XPathresults = converter.ToString(NightLightBrightness);
                    break;

                case "b942featureoption":
                    // Last matched name; any name not listed in this switch reaches the return
                    // with the empty string.
                    XPathresults = converter.ToString(B942FeatureOption);
                    break;

            }
            // Only one case can match, because each case assigns the result and then breaks.
            return XPathresults;
        }

        /// <summary>
        /// Parses text into the named setting and assigns it through the public property, so all of
        /// the setter's rules apply. The change flag is raised unless LoadingFromPIF is true. For
        /// the six range-checked bytes, an out-of-range result is logged and thrown out of this
        /// method unless IgnoreLoadException is true. A name that matches no case does nothing and
        /// reports nothing.
        /// </summary>
        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            // Same lowercasing as XPathGetter, so both methods accept the same names in any letter
            // case. A null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "idletextscrolllock":
                    // converter.FromString receives the text together with the current value, and
                    // its result is cast back to the property's type before assignment.
                    IdleTextScrollLock = (bool)converter.FromString(value, this.IdleTextScrollLock);
                    break;

                case "abortannunciation":
                    AbortAnnunciation = (bool)converter.FromString(value, this.AbortAnnunciation);
                    break;

                case "cancelannunciation":
                    CancelAnnunciation = (bool)converter.FromString(value, this.CancelAnnunciation);
                    break;

                case "entrytone":
                    EntryTone = (bool)converter.FromString(value, this.EntryTone);
                    break;

                case "exittone":
                    ExitTone = (bool)converter.FromString(value, this.ExitTone);
                    break;

                case "troubletone":
                    TroubleTone = (bool)converter.FromString(value, this.TroubleTone);
                    break;

                case "passcodefollowsscope":
                    PasscodeFollowsScope = (bool)converter.FromString(value, this.PasscodeFollowsScope);
                    break;

                case "reservedkeypadmoduletamper":
                    ReservedKeypadModuleTamper = (bool)converter.FromString(value, this.ReservedKeypadModuleTamper);
                    break;

                case "closedoornumdisplaysound":
                    CloseDoorNumDisplaySound = (bool)converter.FromString(value, this.CloseDoorNumDisplaySound);
                    break;

                case "pleasearmnowsoundakaarmareawarningtone":
                    PleaseArmNowSoundAkaArmAreaWarningTone = (bool)converter.FromString(value, this.PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;

                case "reservedmenukeylock":
                    ReservedMenuKeyLock = (bool)converter.FromString(value, this.ReservedMenuKeyLock);
                    break;

                case "functionkeylock":
                    FunctionKeyLock = (bool)converter.FromString(value, this.FunctionKeyLock);
                    break;

                case "keypadlanguage":
                    // For a range-checked byte the parsed value goes through validation. For
                    // example, text that converts to 9 is logged and, unless IgnoreLoadException
                    // is true, thrown as a ValidationException.
                    KeypadLanguage = (byte)converter.FromString(value, this.KeypadLanguage);
                    break;

                case "keypadtype":
                    // Enum settings cast the converted result to their enum type. The setter then
                    // stores it without a check.
                    KeypadType = (KeypadTypeEnum)converter.FromString(value, KeypadType);
                    break;

                case "keypadscope":
                    // The current KeypadScope is passed even when it is still the unnamed default
                    // 0.
                    KeypadScope = (KeypadScopeEnum)converter.FromString(value, KeypadScope);
                    break;

                case "passcodeenterfunction":
                    PasscodeEnterFunction = (byte)converter.FromString(value, this.PasscodeEnterFunction);
                    break;

                case "areaassignednumber":
                    // Checked against 0 to 31 by the AreaAssignedNumber setter after conversion.
                    AreaAssignedNumber = (byte)converter.FromString(value, this.AreaAssignedNumber);
                    break;

                case "dualcredentialsessionduration":
                    DualCredentialSessionDuration = (DualCredentialSessionDurationEnum)converter.FromString(value, DualCredentialSessionDuration);
                    break;

                case "dualauthenticationrequired":
                    DualAuthenticationRequired = (bool)converter.FromString(value, this.DualAuthenticationRequired);
                    break;

                case "doorassignednumber":
                    // No range check follows for DoorAssignedNumber, so any byte the conversion
                    // yields is stored.
                    DoorAssignedNumber = (byte)converter.FromString(value, this.DoorAssignedNumber);
                    break;

                case "enterkeyoutput":
                    EnterKeyOutput = (byte)converter.FromString(value, this.EnterKeyOutput);
                    break;

                case "area1inscope":
                    // Area cases assign through the individual Area properties, so only the named
                    // area's flag can change.
                    Area1InScope = (bool)converter.FromString(value, this.Area1InScope);
                    break;

                case "area2inscope":
                    Area2InScope = (bool)converter.FromString(value, this.Area2InScope);
                    break;

                case "area3inscope":
                    Area3InScope = (bool)converter.FromString(value, this.Area3InScope);
                    break;

                case "area4inscope":
                    Area4InScope = (bool)converter.FromString(value, this.Area4InScope);
                    break;

                case "area5inscope":
                    Area5InScope = (bool)converter.FromString(value, this.Area5InScope);
                    break;

                case "area6inscope":
                    Area6InScope = (bool)converter.FromString(value, this.Area6InScope);
                    break;

                case "area7inscope":
                    Area7InScope = (bool)converter.FromString(value, this.Area7InScope);
                    break;

                case "area8inscope":
                    Area8InScope = (bool)converter.FromString(value, this.Area8InScope);
                    break;

                case "area9inscope":
                    Area9InScope = (bool)converter.FromString(value, this.Area9InScope);
                    break;

                case "area10inscope":
                    Area10InScope = (bool)converter.FromString(value, this.Area10InScope);
                    break;

                case "area11inscope":
                    Area11InScope = (bool)converter.FromString(value, this.Area11InScope);
                    break;

                case "area12inscope":
                    Area12InScope = (bool)converter.FromString(value, this.Area12InScope);
                    break;

                case "area13inscope":
                    Area13InScope = (bool)converter.FromString(value, this.Area13InScope);
                    break;

                case "area14inscope":
                    Area14InScope = (bool)converter.FromString(value, this.Area14InScope);
                    break;

                case "area15inscope":
                    Area15InScope = (bool)converter.FromString(value, this.Area15InScope);
                    break;

                case "area16inscope":
                    Area16InScope = (bool)converter.FromString(value, this.Area16InScope);
                    break;

                case "area17inscope":
                    Area17InScope = (bool)converter.FromString(value, this.Area17InScope);
                    break;

                case "area18inscope":
                    Area18InScope = (bool)converter.FromString(value, this.Area18InScope);
                    break;

                case "area19inscope":
                    Area19InScope = (bool)converter.FromString(value, this.Area19InScope);
                    break;

                case "area20inscope":
                    Area20InScope = (bool)converter.FromString(value, this.Area20InScope);
                    break;

                case "area21inscope":
                    Area21InScope = (bool)converter.FromString(value, this.Area21InScope);
                    break;

                case "area22inscope":
                    Area22InScope = (bool)converter.FromString(value, this.Area22InScope);
                    break;

                case "area23inscope":
                    Area23InScope = (bool)converter.FromString(value, this.Area23InScope);
                    break;

                case "area24inscope":
                    Area24InScope = (bool)converter.FromString(value, this.Area24InScope);
                    break;

                case "area25inscope":
                    Area25InScope = (bool)converter.FromString(value, this.Area25InScope);
                    break;

                case "area26inscope":
                    Area26InScope = (bool)converter.FromString(value, this.Area26InScope);
                    break;

                case "area27inscope":
                    Area27InScope = (bool)converter.FromString(value, this.Area27InScope);
                    break;

                case "area28inscope":
                    Area28InScope = (bool)converter.FromString(value, this.Area28InScope);
                    break;

                case "area29inscope":
                    Area29InScope = (bool)converter.FromString(value, this.Area29InScope);
                    break;

                case "area30inscope":
                    Area30InScope = (bool)converter.FromString(value, this.Area30InScope);
                    break;

                case "area31inscope":
                    Area31InScope = (bool)converter.FromString(value, this.Area31InScope);
                    break;

                case "area32inscope":
                    // Last area case. Area numbers outside 1 to 32 have no case and are ignored.
                    Area32InScope = (bool)converter.FromString(value, this.Area32InScope);
                    break;

                case "nightlightenabled":
                    NightLightEnabled = (bool)converter.FromString(value, this.NightLightEnabled);
                    break;

                case "silencekeypresstone":
                    SilenceKeypressTone = (bool)converter.FromString(value, this.SilenceKeypressTone);
                    break;

                case "reservedfirekeypad":
                    ReservedFireKeypad = (bool)converter.FromString(value, this.ReservedFireKeypad);
                    break;

                case "reservedprimarykeypad":
                    ReservedPrimaryKeypad = (bool)converter.FromString(value, this.ReservedPrimaryKeypad);
                    break;

                case "persistdateandtimedisplay":
                    PersistDateAndTimeDisplay = (bool)converter.FromString(value, this.PersistDateAndTimeDisplay);
                    break;

                case "disablepir":
                    DisablePIR = (bool)converter.FromString(value, this.DisablePIR);
                    break;

                case "disablereader":
                    DisableReader = (bool)converter.FromString(value, this.DisableReader);
                    break;

                case "keypadvolume":
                    // The converted volume goes through the 0-7 check in the KeypadVolume setter.
                    KeypadVolume = (byte)converter.FromString(value, this.KeypadVolume);
                    break;

                case "keypadbrightness":
                    // KeypadBrightness is cast to BrightnessEnum and stored unchecked.
                    KeypadBrightness = (BrightnessEnum)converter.FromString(value, KeypadBrightness);
                    break;

                case "nightlightbrightness":
                    // NightLightBrightness is checked against 0 to 7 after conversion, unlike
                    // KeypadBrightness just above.
                    NightLightBrightness = (byte)converter.FromString(value, this.NightLightBrightness);
                    break;

                case "b942featureoption":
                    // B942FeatureOption is checked against 0 to 6. This is the last case; unlisted
                    // names leave every setting and flag untouched.
                    B942FeatureOption = (byte)converter.FromString(value, this.B942FeatureOption);
                    break;

            }
        }
    }
}
