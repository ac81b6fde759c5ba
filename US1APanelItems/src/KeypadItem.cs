/*
 * Holds one keypad's configuration as typed properties and pairs each property with a Changed flag
 * that records whether it was assigned outside a PIF load. Every property setter reads the
 * inherited LoadingFromPIF flag: while it is true, values are stored without touching the flag;
 * otherwise the flag is set to true before the value is stored. Five byte settings also pass their
 * value to PIFValidator before storing it. On failure they log a range message and throw
 * ValidationException unless the inherited IgnoreLoadException flag is set. XPathGetter and
 * XPathSetter map a lowercased property name to the matching property and convert through
 * PIFStringConverter, so string-driven reads and writes go through the same getters, setters,
 * checks and flags as direct property access.
 */
#region Using Directives

using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

#endregion //Using Directives

namespace US1APanel.Items
{
    /// <summary>
    /// LoadingFromPIF and IgnoreLoadException are inherited members, since this class does not
    /// declare them. Every setter reads LoadingFromPIF, and the validated setters also read
    /// IgnoreLoadException. A caller that loads stored values should therefore raise LoadingFromPIF
    /// before assigning, so the Changed flags stay false for loaded data, and lower it afterwards
    /// so later edits are recorded.
    /// </summary>
    public class KeypadItem : BaseSubItem
    {
        /// <summary>
        /// Taken from RPSLog.LogSingleton when the item is constructed. Only the range-check
        /// branches of the five validated setters use it, writing an Info entry before they decide
        /// whether to throw. A rejected value is therefore logged whether or not
        /// IgnoreLoadException suppresses the exception.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region Changed Properties For PIF Loading

        /// <summary>
        /// One Changed flag exists per configurable property, and that property's setter sets it to
        /// true whenever LoadingFromPIF is false. Apart from the constructor, nothing in this class
        /// clears a flag. Once a property is assigned outside a load, its flag stays true even if
        /// the value is later set back to what was loaded. A flag therefore records that a setter
        /// ran, not that the value differs from anything.
        /// </summary>
        public bool ChangedSupervised { get; set; } 
        public bool ChangedIdleTextScrollLock { get; set; } 
        public bool ChangedAbortAnnunciation { get; set; } 
        public bool ChangedCancelAnnunciation { get; set; } 
        public bool ChangedEntryTone { get; set; } 
        public bool ChangedExitTone { get; set; } 
        public bool ChangedTroubleTone { get; set; } 
        public bool ChangedPasscodeFollowsScope { get; set; } 
        public bool ChangedKeypadModuleTamper { get; set; } 
        public bool ChangedCloseDoorNumDisplaySound { get; set; } 
        public bool ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; } 
        public bool ChangedReservedMenuKeyLock { get; set; } 
        public bool ChangedFunctionKeyLock { get; set; } 
        /// <summary>
        /// As with every flag here, the name matches its property exactly with Changed in front.
        /// Code that finds flags by name would depend on that pairing, so keep it when renaming.
        /// </summary>
        public bool ChangedD125XPasscodeEscOptions { get; set; } 
        public bool ChangedKeypadLanguage { get; set; } 
        public bool ChangedKeypadScope { get; set; } 
        public bool ChangedPasscodeEnterFunction { get; set; } 
        public bool ChangedDualCredentialSessionDuration { get; set; } 
        public bool ChangedDualAuthenticationRequired { get; set; } 
        public bool ChangedNightlightEnabled { get; set; } 
        public bool ChangedSilenceKeypressTone { get; set; } 
        public bool ChangedReservedFireKeypad { get; set; } 
        public bool ChangedReservedPrimaryKeypad { get; set; } 
        public bool ChangedPersistDateAndTimeDisplay { get; set; } 
        public bool ChangedDisablePIR { get; set; } 
        public bool ChangedDisableReader { get; set; } 
        public bool ChangedKeypadVolume { get; set; } 
        public bool ChangedKeypadBrightness { get; set; } 
        public bool ChangedNightlightBrightness { get; set; } 
        public bool ChangedB942FeatureOption { get; set; } 
        public bool ChangedEnterKeyOutput { get; set; } 
        public bool ChangedKeypadType { get; set; } 
        public bool ChangedAreaAssignedNumber { get; set; } 
        public bool ChangedDoorAssignedNumber { get; set; } 
        /// <summary>
        /// The 64 area flags, ChangedArea1InScope through ChangedArea64InScope, follow the same
        /// rule: each belongs to the AreaNInScope property with the same number. Numbering starts
        /// at 1, and there is no area 0.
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
        public bool ChangedArea33InScope { get; set; } 
        public bool ChangedArea34InScope { get; set; } 
        public bool ChangedArea35InScope { get; set; } 
        public bool ChangedArea36InScope { get; set; } 
        public bool ChangedArea37InScope { get; set; } 
        public bool ChangedArea38InScope { get; set; } 
        public bool ChangedArea39InScope { get; set; } 
        public bool ChangedArea40InScope { get; set; } 
        public bool ChangedArea41InScope { get; set; } 
        public bool ChangedArea42InScope { get; set; } 
        public bool ChangedArea43InScope { get; set; } 
        public bool ChangedArea44InScope { get; set; } 
        public bool ChangedArea45InScope { get; set; } 
        public bool ChangedArea46InScope { get; set; } 
        public bool ChangedArea47InScope { get; set; } 
        public bool ChangedArea48InScope { get; set; } 
        public bool ChangedArea49InScope { get; set; } 
        public bool ChangedArea50InScope { get; set; } 
        public bool ChangedArea51InScope { get; set; } 
        public bool ChangedArea52InScope { get; set; } 
        public bool ChangedArea53InScope { get; set; } 
        public bool ChangedArea54InScope { get; set; } 
        public bool ChangedArea55InScope { get; set; } 
        public bool ChangedArea56InScope { get; set; } 
        public bool ChangedArea57InScope { get; set; } 
        public bool ChangedArea58InScope { get; set; } 
        public bool ChangedArea59InScope { get; set; } 
        public bool ChangedArea60InScope { get; set; } 
        public bool ChangedArea61InScope { get; set; } 
        public bool ChangedArea62InScope { get; set; } 
        public bool ChangedArea63InScope { get; set; } 
        public bool ChangedArea64InScope { get; set; } 
        /// <summary>
        /// This is the last flag, and the constructor resets it as well. Adding a setting takes
        /// five matching pieces: a flag here, a reset in the constructor, a setter that raises the
        /// flag, a case in XPathGetter and a case in XPathSetter. If one is left out, that setting
        /// is silently skipped by whichever path lacks it.
        /// </summary>
        public bool ChangedKeypadReaderCredentialType { get; set; } 


        #endregion //Changed Properties For PIF Loading

        /// <summary>
        /// Sets every Changed flag to false. Bool auto-properties already start at false, so these
        /// assignments state the starting point rather than change it. No backing field is assigned
        /// here, so each setting starts at its type default until a setter or XPathSetter writes
        /// it: false for bools, 0 for numbers, and raw 0 for enums.
        /// </summary>
        public KeypadItem()
        {

            // The resets run in the same order as the declarations above, which makes a missing
            // reset easy to spot when the two lists are compared side by side.
            ChangedSupervised = false;
            ChangedIdleTextScrollLock = false;
            ChangedAbortAnnunciation = false;
            ChangedCancelAnnunciation = false;
            ChangedEntryTone = false;
            ChangedExitTone = false;
            ChangedTroubleTone = false;
            ChangedPasscodeFollowsScope = false;
            ChangedKeypadModuleTamper = false;
            ChangedCloseDoorNumDisplaySound = false;
            ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
            ChangedReservedMenuKeyLock = false;
            ChangedFunctionKeyLock = false;
            ChangedD125XPasscodeEscOptions = false;
            ChangedKeypadLanguage = false;
            ChangedKeypadScope = false;
            ChangedPasscodeEnterFunction = false;
            ChangedDualCredentialSessionDuration = false;
            ChangedDualAuthenticationRequired = false;
            ChangedNightlightEnabled = false;
            ChangedSilenceKeypressTone = false;
            ChangedReservedFireKeypad = false;
            ChangedReservedPrimaryKeypad = false;
            ChangedPersistDateAndTimeDisplay = false;
            ChangedDisablePIR = false;
            ChangedDisableReader = false;
            ChangedKeypadVolume = false;
            ChangedKeypadBrightness = false;
            ChangedNightlightBrightness = false;
            ChangedB942FeatureOption = false;
            ChangedEnterKeyOutput = false;
            ChangedKeypadType = false;
            ChangedAreaAssignedNumber = false;
            ChangedDoorAssignedNumber = false;
            // The area resets cover 1 through 64 in order, matching the 64 area properties
            // declared further down.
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
            ChangedArea33InScope = false;
            ChangedArea34InScope = false;
            ChangedArea35InScope = false;
            ChangedArea36InScope = false;
            ChangedArea37InScope = false;
            ChangedArea38InScope = false;
            ChangedArea39InScope = false;
            ChangedArea40InScope = false;
            ChangedArea41InScope = false;
            ChangedArea42InScope = false;
            ChangedArea43InScope = false;
            ChangedArea44InScope = false;
            ChangedArea45InScope = false;
            ChangedArea46InScope = false;
            ChangedArea47InScope = false;
            ChangedArea48InScope = false;
            ChangedArea49InScope = false;
            ChangedArea50InScope = false;
            ChangedArea51InScope = false;
            ChangedArea52InScope = false;
            ChangedArea53InScope = false;
            ChangedArea54InScope = false;
            ChangedArea55InScope = false;
            ChangedArea56InScope = false;
            ChangedArea57InScope = false;
            ChangedArea58InScope = false;
            ChangedArea59InScope = false;
            ChangedArea60InScope = false;
            ChangedArea61InScope = false;
            ChangedArea62InScope = false;
            ChangedArea63InScope = false;
            ChangedArea64InScope = false;
            ChangedKeypadReaderCredentialType = false;

        }


        /// <summary>
        /// This is the plain setting pattern used by most properties. The getter returns the
        /// backing field, and the setter raises ChangedSupervised only when LoadingFromPIF is
        /// false, then stores the value with no check. For example, with LoadingFromPIF false,
        /// setting Supervised to true leaves both m_Supervised and ChangedSupervised true. With
        /// LoadingFromPIF true, the same call stores true but leaves ChangedSupervised as it was.
        /// </summary>
        [Description("Supervised: ")]
        public bool Supervised
        {
            //33.1.1-0
            get { return m_Supervised; }
            // The value is not compared with the current one, so assigning the value the property
            // already holds still raises the flag when not loading.
            set { if (!LoadingFromPIF) { ChangedSupervised = true; } m_Supervised = value; }
        }
        /// <summary>
        /// Only the setter above writes this field. Any code that assigned the field directly would
        /// store a value without raising ChangedSupervised.
        /// </summary>
        private bool m_Supervised;

        /// <summary>
        /// Same pattern as Supervised. The Description text is a display label and plays no part in
        /// lookup; XPathGetter and XPathSetter match the lowercased property name,
        /// idletextscrolllock.
        /// </summary>
        [Description("Idle Text Scroll Lock: ")]
        public bool IdleTextScrollLock
        {
            //33.1.1-1
            get { return m_IdleTextScrollLock; }
            set { if (!LoadingFromPIF) { ChangedIdleTextScrollLock = true; } m_IdleTextScrollLock = value; }
        }
        private bool m_IdleTextScrollLock;

        /// <summary>
        /// Setting false while not loading is stored and flagged just like setting true. An
        /// explicit false can therefore be told apart from an untouched default by reading
        /// ChangedAbortAnnunciation.
        /// </summary>
        [Description("Abort Annunciation: ")]
        public bool AbortAnnunciation
        {
            //33.1.1-2
            get { return m_AbortAnnunciation; }
            set { if (!LoadingFromPIF) { ChangedAbortAnnunciation = true; } m_AbortAnnunciation = value; }
        }
        private bool m_AbortAnnunciation;

        [Description("Cancel Annunciation: ")]
        public bool CancelAnnunciation
        {
            //33.1.1-3
            get { return m_CancelAnnunciation; }
            set { if (!LoadingFromPIF) { ChangedCancelAnnunciation = true; } m_CancelAnnunciation = value; }
        }
        private bool m_CancelAnnunciation;

        /// <summary>
        /// XPathSetter reaches this setter under the key entrytone. When that happens during a PIF
        /// load, the parsed value is stored and ChangedEntryTone is left as it was; the same call
        /// outside a load raises the flag.
        /// </summary>
        [Description("Entry Tone: ")]
        public bool EntryTone
        {
            //33.1.1-4
            get { return m_EntryTone; }
            set { if (!LoadingFromPIF) { ChangedEntryTone = true; } m_EntryTone = value; }
        }
        private bool m_EntryTone;

        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            //33.1.1-5
            get { return m_ExitTone; }
            set { if (!LoadingFromPIF) { ChangedExitTone = true; } m_ExitTone = value; }
        }
        private bool m_ExitTone;

        /// <summary>
        /// Like every bool setting here, this value has no range to check. Only the byte settings
        /// with a Validate call can reject an assignment.
        /// </summary>
        [Description("Trouble Tone: ")]
        public bool TroubleTone
        {
            //33.1.1-6
            get { return m_TroubleTone; }
            set { if (!LoadingFromPIF) { ChangedTroubleTone = true; } m_TroubleTone = value; }
        }
        private bool m_TroubleTone;

        [Description("Passcode Follows Scope: ")]
        public bool PasscodeFollowsScope
        {
            //33.1.1-7
            get { return m_PasscodeFollowsScope; }
            set { if (!LoadingFromPIF) { ChangedPasscodeFollowsScope = true; } m_PasscodeFollowsScope = value; }
        }
        private bool m_PasscodeFollowsScope;

        [Description("Keypad Module Tamper: ")]
        public bool KeypadModuleTamper
        {
            //33.1.1-8
            get { return m_KeypadModuleTamper; }
            set { if (!LoadingFromPIF) { ChangedKeypadModuleTamper = true; } m_KeypadModuleTamper = value; }
        }
        private bool m_KeypadModuleTamper;

        /// <summary>
        /// The Description label reads differently from the property name, but string access uses
        /// only the lowercased property name, closedoornumdisplaysound. Changing the label does not
        /// affect XPathGetter or XPathSetter; renaming the property does.
        /// </summary>
        [Description("Close Door  Display/Sound: ")]
        public bool CloseDoorNumDisplaySound
        {
            //33.1.1-9
            get { return m_CloseDoorNumDisplaySound; }
            set { if (!LoadingFromPIF) { ChangedCloseDoorNumDisplaySound = true; } m_CloseDoorNumDisplaySound = value; }
        }
        private bool m_CloseDoorNumDisplaySound;

        /// <summary>
        /// The string key is the whole lowercased property name,
        /// pleasearmnowsoundakaarmareawarningtone. Renaming the property without updating both
        /// switch statements would make string reads return an empty string and string writes do
        /// nothing.
        /// </summary>
        [Description("Please Arm Now Sound aka Arm area warning tone: ")]
        public bool PleaseArmNowSoundAkaArmAreaWarningTone
        {
            //33.1.1-10
            get { return m_PleaseArmNowSoundAkaArmAreaWarningTone; }
            set { if (!LoadingFromPIF) { ChangedPleaseArmNowSoundAkaArmAreaWarningTone = true; } m_PleaseArmNowSoundAkaArmAreaWarningTone = value; }
        }
        private bool m_PleaseArmNowSoundAkaArmAreaWarningTone;

        /// <summary>
        /// The Reserved wording is only in the name and label. The value is stored, flagged and
        /// reachable through both string methods exactly like any other bool setting.
        /// </summary>
        [Description("Reserved - Menu Key Lock: ")]
        public bool ReservedMenuKeyLock
        {
            //33.1.1-11
            get { return m_ReservedMenuKeyLock; }
            set { if (!LoadingFromPIF) { ChangedReservedMenuKeyLock = true; } m_ReservedMenuKeyLock = value; }
        }
        private bool m_ReservedMenuKeyLock;

        [Description("Function Key Lock: ")]
        public bool FunctionKeyLock
        {
            //33.1.1-12
            get { return m_FunctionKeyLock; }
            set { if (!LoadingFromPIF) { ChangedFunctionKeyLock = true; } m_FunctionKeyLock = value; }
        }
        private bool m_FunctionKeyLock;

        /// <summary>
        /// The string key is d125xpasscodeescoptions with a lowercase x, because the lookup
        /// lowercases the whole incoming name before matching.
        /// </summary>
        [Description("D125X Passcode Esc Options: ")]
        public bool D125XPasscodeEscOptions
        {
            //33.1.1-13
            get { return m_D125XPasscodeEscOptions; }
            set { if (!LoadingFromPIF) { ChangedD125XPasscodeEscOptions = true; } m_D125XPasscodeEscOptions = value; }
        }
        private bool m_D125XPasscodeEscOptions;

        /// <summary>
        /// A byte setting whose setter reports a valid range of 0 to 3. Values outside that range
        /// are always logged, but they are rejected only when IgnoreLoadException is false.
        /// </summary>
        [Description("Keypad Language: ")]
        public byte KeypadLanguage
        {
            //33.1.1-14
            get { return m_KeypadLanguage; }
            // The steps run in a fixed order: validate, then raise the flag, then store. If
            // validation fails and IgnoreLoadException is false, the throw comes before both later
            // steps, so the field and ChangedKeypadLanguage keep their old values. If
            // IgnoreLoadException is true, execution falls through and the out-of-range value is
            // stored and flagged like a valid one. For example, setting 5 with IgnoreLoadException
            // true stores 5; with it false, the old value stays and ValidationException reaches
            // the caller.
            set
            {
                //33.1.1-14
                if (!PIFValidator.Validate(@"Rg{[0-3]}", value))
                {
                    // Reflection returns the accessor's own method name, here set_KeypadLanguage.
                    // The next lines trim that to the property name for the message. This lookup
                    // runs only when validation has failed.
                    string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // Passing the StartsWith check guarantees the name has at least four
                    // characters, so the Substring call that follows cannot fail. A name without
                    // the prefix is used as it is.
                    if (!String.IsNullOrWhiteSpace(sMethodName) && sMethodName.StartsWith("set_"))
                    {
                        // For example, removing the first four characters of set_KeypadLanguage
                        // leaves KeypadLanguage.
                        sMethodName = sMethodName.Substring(4);
                    }
                    // GetType gives the runtime type, so an instance of a derived class logs its
                    // own class name. For example, setting 5 on a plain KeypadItem logs: Range
                    // exception. Setting KeypadItem.KeypadLanguage to 5: Valid range from 0-3.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, sMethodName, value.ToString()));
                    // IgnoreLoadException decides between only reporting the value and rejecting
                    // it. The log entry above is written in both cases, so the log also records
                    // values that are accepted despite failing the check.
                    if (!IgnoreLoadException)
                    {
                        // The exception message matches the logged text word for word, so a caller
                        // catching it sees the same property name, value and range as the log.
                        throw (new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, sMethodName, value.ToString())));
                    }

                }
                // This line is reached for valid values, and also for invalid ones when
                // IgnoreLoadException is true. In both cases the flag follows LoadingFromPIF
                // exactly as in the unchecked setters.
                if (!LoadingFromPIF) { ChangedKeypadLanguage = true; }

                m_KeypadLanguage = value;
            }
        }
        /// <summary>
        /// Starts at 0, which lies inside the 0 to 3 range the setter reports.
        /// </summary>
        private byte m_KeypadLanguage;

        /// <summary>
        /// Typed as KeypadScopeEnum, and the setter does no range check. Any value cast to the enum
        /// is stored, including raw numbers that match no member.
        /// </summary>
        [Description("Keypad Scope: ")]
        public KeypadScopeEnum KeypadScope
        {
            //33.1.1-15
            get { return m_KeypadScope; }
            set { if (!LoadingFromPIF) { ChangedKeypadScope = true; } m_KeypadScope = value; }
        }
        /// <summary>
        /// Members start at 1, so a new item's field holds raw 0, which matches no named member,
        /// until a value is assigned. The byte base type limits raw values to 0 through 255.
        /// </summary>
        public enum KeypadScopeEnum : byte
        {
            [Description("AreaWide")]
            AreaWide = 1,

            [Description("AccountWide")]
            AccountWide = 2,

            [Description("PanelWide")]
            PanelWide = 3,

            [Description("Custom")]
            Custom = 4

        }
        /// <summary>
        /// Starts at raw 0; see the numbering note on the enum above.
        /// </summary>
        private KeypadScopeEnum m_KeypadScope;

        /// <summary>
        /// A byte setting whose setter reports a valid range of 0 to 7, so 8 is the smallest value
        /// it reports as out of range. It follows the same validate, flag, store order as
        /// KeypadLanguage.
        /// </summary>
        [Description("Passcode Enter Function: ")]
        public byte PasscodeEnterFunction
        {
            //33.1.1-16
            get { return m_PasscodeEnterFunction; }
            // For example, with LoadingFromPIF true and IgnoreLoadException false, setting 9 logs,
            // throws, and leaves both the field and ChangedPasscodeEnterFunction unchanged.
            // Setting 7 in the same state stores 7 and, because a load is in progress, leaves the
            // flag as it was.
            set
            {
                //33.1.1-16
                if (!PIFValidator.Validate(@"Rg{[0-7]}", value))
                {
                    // Same reflection step as in KeypadLanguage; here it yields
                    // set_PasscodeEnterFunction, which is trimmed to PasscodeEnterFunction.
                    string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(sMethodName) && sMethodName.StartsWith("set_"))
                    {
                        sMethodName = sMethodName.Substring(4);
                    }
                    // The range text 0-7 in the log and exception messages is written by hand,
                    // apart from the pattern passed to Validate. If the allowed range changes, all
                    // three places must change together, or the messages will describe a different
                    // range from the one enforced.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw (new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString())));
                    }

                }
                // A failed check with IgnoreLoadException true also reaches this line, so an
                // out-of-range value can end up flagged as a user change.
                if (!LoadingFromPIF) { ChangedPasscodeEnterFunction = true; }

                m_PasscodeEnterFunction = value;
            }
        }
        private byte m_PasscodeEnterFunction;

        /// <summary>
        /// Typed as DualCredentialSessionDurationEnum with no check in the setter, so raw values
        /// outside the eight named ones can be stored through a cast.
        /// </summary>
        [Description("Dual credential session duration: ")]
        public DualCredentialSessionDurationEnum DualCredentialSessionDuration
        {
            //33.1.1-17
            get { return m_DualCredentialSessionDuration; }
            set { if (!LoadingFromPIF) { ChangedDualCredentialSessionDuration = true; } m_DualCredentialSessionDuration = value; }
        }
        /// <summary>
        /// Going by the member names, raw values 0 to 7 step five seconds at a time: seconds = 10 +
        /// 5 × raw. For example, raw 3 is Seconds25 (10 + 15), and raw 7 is Seconds45 (10 + 35).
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

            [Description("Seconds45")]
            Seconds45 = 7

        }
        /// <summary>
        /// Starts at raw 0, which is Seconds10.
        /// </summary>
        private DualCredentialSessionDurationEnum m_DualCredentialSessionDuration;

        /// <summary>
        /// A bool setting stored independently of DualCredentialSessionDuration; no setter here
        /// changes one when the other is set.
        /// </summary>
        [Description("Dual Authentication Required: ")]
        public bool DualAuthenticationRequired
        {
            //33.1.1-18
            get { return m_DualAuthenticationRequired; }
            set { if (!LoadingFromPIF) { ChangedDualAuthenticationRequired = true; } m_DualAuthenticationRequired = value; }
        }
        private bool m_DualAuthenticationRequired;

        /// <summary>
        /// Kept separate from NightlightBrightness further down. Each is set and flagged on its
        /// own, and nothing here makes one depend on the other.
        /// </summary>
        [Description("Nightlight Enabled: ")]
        public bool NightlightEnabled
        {
            //33.1.1-19
            get { return m_NightlightEnabled; }
            set { if (!LoadingFromPIF) { ChangedNightlightEnabled = true; } m_NightlightEnabled = value; }
        }
        private bool m_NightlightEnabled;

        /// <summary>
        /// Same unchecked bool pattern. XPathSetter reaches it under silencekeypresstone and
        /// unboxes the converter's result as Boolean.
        /// </summary>
        [Description("Silence Keypress Tone: ")]
        public bool SilenceKeypressTone
        {
            //33.1.1-20
            get { return m_SilenceKeypressTone; }
            set { if (!LoadingFromPIF) { ChangedSilenceKeypressTone = true; } m_SilenceKeypressTone = value; }
        }
        private bool m_SilenceKeypressTone;

        /// <summary>
        /// As with ReservedMenuKeyLock, the Reserved wording does not change how the value is
        /// stored, flagged or exposed through the string methods.
        /// </summary>
        [Description("Reserved - Fire Keypad: ")]
        public bool ReservedFireKeypad
        {
            //33.1.1-21
            get { return m_ReservedFireKeypad; }
            set { if (!LoadingFromPIF) { ChangedReservedFireKeypad = true; } m_ReservedFireKeypad = value; }
        }
        private bool m_ReservedFireKeypad;

        [Description("Reserved - Primary Keypad: ")]
        public bool ReservedPrimaryKeypad
        {
            //33.1.1-22
            get { return m_ReservedPrimaryKeypad; }
            set { if (!LoadingFromPIF) { ChangedReservedPrimaryKeypad = true; } m_ReservedPrimaryKeypad = value; }
        }
        private bool m_ReservedPrimaryKeypad;

        /// <summary>
        /// Unchecked bool setting; a value assigned while LoadingFromPIF is true leaves
        /// ChangedPersistDateAndTimeDisplay false.
        /// </summary>
        [Description("Persist Date and Time Display: ")]
        public bool PersistDateAndTimeDisplay
        {
            //33.1.1-23
            get { return m_PersistDateAndTimeDisplay; }
            set { if (!LoadingFromPIF) { ChangedPersistDateAndTimeDisplay = true; } m_PersistDateAndTimeDisplay = value; }
        }
        private bool m_PersistDateAndTimeDisplay;

        /// <summary>
        /// Unchecked bool setting with the string key disablepir. Its flag and value are
        /// independent of DisableReader, which follows.
        /// </summary>
        [Description("Disable PIR: ")]
        public bool DisablePIR
        {
            //33.1.1-24
            get { return m_DisablePIR; }
            set { if (!LoadingFromPIF) { ChangedDisablePIR = true; } m_DisablePIR = value; }
        }
        private bool m_DisablePIR;

        [Description("Disable Reader: ")]
        public bool DisableReader
        {
            //33.1.1-25
            get { return m_DisableReader; }
            set { if (!LoadingFromPIF) { ChangedDisableReader = true; } m_DisableReader = value; }
        }
        private bool m_DisableReader;

        /// <summary>
        /// A byte setting whose setter reports a valid range of 0 to 7. It uses the same pattern
        /// string and message text as PasscodeEnterFunction and NightlightBrightness.
        /// </summary>
        [Description("Keypad Volume: ")]
        public byte KeypadVolume
        {
            //33.1.1-26
            get { return m_KeypadVolume; }
            // For example, with LoadingFromPIF false, setting 4 passes the check, raises
            // ChangedKeypadVolume and stores 4. Setting 8 logs the range message and, unless
            // IgnoreLoadException is true, throws before the flag is raised.
            set
            {
                //33.1.1-26
                if (!PIFValidator.Validate(@"Rg{[0-7]}", value))
                {
                    // The method-name lookup sits inside the failure branch, so a valid assignment
                    // does no reflection work.
                    string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(sMethodName) && sMethodName.StartsWith("set_"))
                    {
                        sMethodName = sMethodName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString()));
                    // With IgnoreLoadException true, execution continues to the flag and store
                    // below, so the value that failed the check is kept.
                    if (!IgnoreLoadException)
                    {
                        throw (new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString())));
                    }

                }
                if (!LoadingFromPIF) { ChangedKeypadVolume = true; }

                m_KeypadVolume = value;
            }
        }
        private byte m_KeypadVolume;

        /// <summary>
        /// Seven steps, raw 0 to 6. Going by the member names, each is raw × 100 / 6 percent,
        /// rounded: 1 gives 16.7 (Percent17), 4 gives 66.7 (Percent67), and 5 gives 83.3
        /// (Percent83). Only KeypadBrightness uses this enum; NightlightBrightness is a plain byte
        /// with its own range.
        /// </summary>
        public enum BrightnessEnum : byte
        {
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

            [Description("Percent100")]
            Percent100 = 6

        }

        /// <summary>
        /// Unlike the validated byte settings, this setter has no range check. A value outside 0 to
        /// 6 can be stored through a cast and then flagged like any other.
        /// </summary>
        [Description("Keypad Brightness: ")]
        public BrightnessEnum KeypadBrightness
        {
            //33.1.1-27
            get { return m_KeypadBrightness; }
            set { if (!LoadingFromPIF) { ChangedKeypadBrightness = true; } m_KeypadBrightness = value; }
        }

        /// <summary>
        /// Starts at raw 0, which is Percent0.
        /// </summary>
        private BrightnessEnum m_KeypadBrightness;

        /// <summary>
        /// A byte rather than BrightnessEnum, with a setter range of 0 to 7. It therefore allows
        /// eight levels, one more than the seven named KeypadBrightness steps.
        /// </summary>
        [Description("Nightlight Brightness: ")]
        public byte NightlightBrightness
        {
            //33.1.1-28
            get { return m_NightlightBrightness; }
            // For example, setting 7 passes and is stored; setting 8 is logged and, unless
            // IgnoreLoadException is true, rejected with ValidationException before
            // ChangedNightlightBrightness changes.
            set
            {
                //33.1.1-28
                if (!PIFValidator.Validate(@"Rg{[0-7]}", value))
                {
                    string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(sMethodName) && sMethodName.StartsWith("set_"))
                    {
                        sMethodName = sMethodName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString()));
                    // The same logging-before-throwing order as the other validated setters: a
                    // rejected brightness is logged even when the exception then ends the
                    // assignment.
                    if (!IgnoreLoadException)
                    {
                        throw (new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, sMethodName, value.ToString())));
                    }

                }
                if (!LoadingFromPIF) { ChangedNightlightBrightness = true; }

                m_NightlightBrightness = value;
            }
        }
        private byte m_NightlightBrightness;

        /// <summary>
        /// A byte setting whose setter reports a valid range of 0 to 6. Both the Validate pattern
        /// and the message text name 6 as the upper end.
        /// </summary>
        [Description("B942 Feature Option: ")]
        public byte B942FeatureOption
        {
            //33.1.1-29
            get { return m_B942FeatureOption; }
            // For example, 6 passes and is stored, while 7 is the smallest value reported as out
            // of range. A rejected value leaves m_B942FeatureOption and its flag unchanged unless
            // IgnoreLoadException is true.
            set
            {
                //33.1.1-29
                if (!PIFValidator.Validate(@"Rg{[0-6]}", value))
                {
                    string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(sMethodName) && sMethodName.StartsWith("set_"))
                    {
                        sMethodName = sMethodName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", this.GetType().Name, sMethodName, value.ToString()));
                    // When IgnoreLoadException is true, the value that failed the check is still
                    // stored and flagged by the lines below.
                    if (!IgnoreLoadException)
                    {
                        throw (new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", this.GetType().Name, sMethodName, value.ToString())));
                    }

                }
                if (!LoadingFromPIF) { ChangedB942FeatureOption = true; }

                m_B942FeatureOption = value;
            }
        }
        private byte m_B942FeatureOption;

        /// <summary>
        /// The only int setting in this class. The setter stores any int, and XPathSetter's (int)
        /// cast expects PIFStringConverter.FromString to return a boxed int for it.
        /// </summary>
        [Description("Enter Key Output: ")]
        public int EnterKeyOutput
        {
            //33.1.1-30
            get { return m_EnterKeyOutput; }
            set { if (!LoadingFromPIF) { ChangedEnterKeyOutput = true; } m_EnterKeyOutput = value; }
        }
        private int m_EnterKeyOutput;

        /// <summary>
        /// Raw values 0 through 15 each have a name, with Reserved_n members filling 5 to 8 and 11
        /// to 14. Every number in that span therefore casts to a named member.
        /// </summary>
        public enum KeypadTypeEnum : byte
        {
            [Description("NoKeypad")]
            NoKeypad = 0,

            [Description("B915")]
            B915 = 1,

            [Description("B92X")]
            B92X = 2,

            [Description("B93X")]
            B93X = 3,

            [Description("B94X")]
            B94X = 4,

            [Description("Reserved_5")]
            Reserved_5 = 5,

            [Description("Reserved_6")]
            Reserved_6 = 6,

            [Description("Reserved_7")]
            Reserved_7 = 7,

            [Description("Reserved_8")]
            Reserved_8 = 8,

            [Description("D1255")]
            D1255 = 9,

            [Description("D125XXRB")]
            D125XXRB = 10,

            [Description("Reserved_11")]
            Reserved_11 = 11,

            [Description("Reserved_12")]
            Reserved_12 = 12,

            [Description("Reserved_13")]
            Reserved_13 = 13,

            [Description("Reserved_14")]
            Reserved_14 = 14,

            /// <summary>
            /// D126X, at 15, is the highest value a panel names.
            /// </summary>
            [Description("D126X")]
            D126X = 15,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Easy_Entry = 16,
            /// <summary>
            /// From 16 on, the numbering has no gaps, one member per integer up to 33. Any raw
            /// value from 0 through 33 maps to a named member; values 34 and above match none.
            /// </summary>
            Emulator = 17,
            LCD_Keyfob = 18,
            LCD = 19,
            Emulator_Keyfob = 20,
            Virtual = 21,
            SDI = 22,
            SDI2ScreenDevice = 23,
            SDIDigital = 24,
            SDINonSAK = 25,
            SDISAK = 26,
            SDI2Thin = 27,
            SDI2Plus = 28,
            SDI2Multiplex = 29,
            SDI2IOUnitDevice = 30,
            SDI2BatiSAK = 31,
            SDI2RS485 = 32,
            RPS = 33,

        }

        /// <summary>
        /// The setter stores any KeypadTypeEnum value without a check, including raw values above
        /// 33.
        /// </summary>
        [Description("Keypad Type: ")]
        public KeypadTypeEnum KeypadType
        {
            //33.1.1-96
            get { return m_KeypadType; }
            set { if (!LoadingFromPIF) { ChangedKeypadType = true; } m_KeypadType = value; }
        }
        private KeypadTypeEnum m_KeypadType;

        /// <summary>
        /// A byte stored unchecked. Nothing in this class links it to KeypadScope or to the
        /// AreaNInScope flags.
        /// </summary>
        [Description("Area Assigned Number: ")]
        public byte AreaAssignedNumber
        {
            //33.1.1-97
            get { return m_AreaAssignedNumber; }
            set { if (!LoadingFromPIF) { ChangedAreaAssignedNumber = true; } m_AreaAssignedNumber = value; }
        }
        private byte m_AreaAssignedNumber;

        /// <summary>
        /// A byte stored unchecked, so any value from 0 to 255 is accepted. XPathSetter reads it
        /// from the key doorassignednumber.
        /// </summary>
        [Description("Door Assigned Number: ")]
        public byte DoorAssignedNumber
        {
            //33.1.1-98
            get { return m_DoorAssignedNumber; }
            set { if (!LoadingFromPIF) { ChangedDoorAssignedNumber = true; } m_DoorAssignedNumber = value; }
        }
        private byte m_DoorAssignedNumber;

        /// <summary>
        /// First of 64 per-area bools, Area1InScope through Area64InScope, each with its own field
        /// and Changed flag. There is no indexed accessor, so code that walks every area must name
        /// each property, or go through XPathGetter and XPathSetter with the keys area1inscope
        /// through area64inscope.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            //33.1.1-100
            get { return m_Area1InScope; }
            // Same unchecked pattern as Supervised. While LoadingFromPIF is false, assigning
            // either true or false raises ChangedArea1InScope.
            set { if (!LoadingFromPIF) { ChangedArea1InScope = true; } m_Area1InScope = value; }
        }
        private bool m_Area1InScope;

        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            //33.1.1-101
            get { return m_Area2InScope; }
            set { if (!LoadingFromPIF) { ChangedArea2InScope = true; } m_Area2InScope = value; }
        }
        private bool m_Area2InScope;

        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            //33.1.1-102
            get { return m_Area3InScope; }
            set { if (!LoadingFromPIF) { ChangedArea3InScope = true; } m_Area3InScope = value; }
        }
        private bool m_Area3InScope;

        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            //33.1.1-103
            get { return m_Area4InScope; }
            set { if (!LoadingFromPIF) { ChangedArea4InScope = true; } m_Area4InScope = value; }
        }
        private bool m_Area4InScope;

        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            //33.1.1-104
            get { return m_Area5InScope; }
            set { if (!LoadingFromPIF) { ChangedArea5InScope = true; } m_Area5InScope = value; }
        }
        private bool m_Area5InScope;

        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            //33.1.1-105
            get { return m_Area6InScope; }
            set { if (!LoadingFromPIF) { ChangedArea6InScope = true; } m_Area6InScope = value; }
        }
        private bool m_Area6InScope;

        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            //33.1.1-106
            get { return m_Area7InScope; }
            set { if (!LoadingFromPIF) { ChangedArea7InScope = true; } m_Area7InScope = value; }
        }
        private bool m_Area7InScope;

        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            //33.1.1-107
            get { return m_Area8InScope; }
            set { if (!LoadingFromPIF) { ChangedArea8InScope = true; } m_Area8InScope = value; }
        }
        private bool m_Area8InScope;

        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            //33.1.1-108
            get { return m_Area9InScope; }
            set { if (!LoadingFromPIF) { ChangedArea9InScope = true; } m_Area9InScope = value; }
        }
        private bool m_Area9InScope;

        /// <summary>
        /// Keys for two-digit areas carry the number as written, area10inscope, with no zero
        /// padding. A key such as area01inscope matches no case and is ignored by both string
        /// methods.
        /// </summary>
        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            //33.1.1-109
            get { return m_Area10InScope; }
            set { if (!LoadingFromPIF) { ChangedArea10InScope = true; } m_Area10InScope = value; }
        }
        private bool m_Area10InScope;

        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            //33.1.1-110
            get { return m_Area11InScope; }
            set { if (!LoadingFromPIF) { ChangedArea11InScope = true; } m_Area11InScope = value; }
        }
        private bool m_Area11InScope;

        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            //33.1.1-111
            get { return m_Area12InScope; }
            set { if (!LoadingFromPIF) { ChangedArea12InScope = true; } m_Area12InScope = value; }
        }
        private bool m_Area12InScope;

        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            //33.1.1-112
            get { return m_Area13InScope; }
            set { if (!LoadingFromPIF) { ChangedArea13InScope = true; } m_Area13InScope = value; }
        }
        private bool m_Area13InScope;

        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            //33.1.1-113
            get { return m_Area14InScope; }
            set { if (!LoadingFromPIF) { ChangedArea14InScope = true; } m_Area14InScope = value; }
        }
        private bool m_Area14InScope;

        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            //33.1.1-114
            get { return m_Area15InScope; }
            set { if (!LoadingFromPIF) { ChangedArea15InScope = true; } m_Area15InScope = value; }
        }
        private bool m_Area15InScope;

        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            //33.1.1-115
            get { return m_Area16InScope; }
            set { if (!LoadingFromPIF) { ChangedArea16InScope = true; } m_Area16InScope = value; }
        }
        private bool m_Area16InScope;

        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            //33.1.1-116
            get { return m_Area17InScope; }
            set { if (!LoadingFromPIF) { ChangedArea17InScope = true; } m_Area17InScope = value; }
        }
        private bool m_Area17InScope;

        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            //33.1.1-117
            get { return m_Area18InScope; }
            set { if (!LoadingFromPIF) { ChangedArea18InScope = true; } m_Area18InScope = value; }
        }
        private bool m_Area18InScope;

        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            //33.1.1-118
            get { return m_Area19InScope; }
            set { if (!LoadingFromPIF) { ChangedArea19InScope = true; } m_Area19InScope = value; }
        }
        private bool m_Area19InScope;

        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            //33.1.1-119
            get { return m_Area20InScope; }
            set { if (!LoadingFromPIF) { ChangedArea20InScope = true; } m_Area20InScope = value; }
        }
        private bool m_Area20InScope;

        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            //33.1.1-120
            get { return m_Area21InScope; }
            set { if (!LoadingFromPIF) { ChangedArea21InScope = true; } m_Area21InScope = value; }
        }
        private bool m_Area21InScope;

        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            //33.1.1-121
            get { return m_Area22InScope; }
            set { if (!LoadingFromPIF) { ChangedArea22InScope = true; } m_Area22InScope = value; }
        }
        private bool m_Area22InScope;

        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            //33.1.1-122
            get { return m_Area23InScope; }
            set { if (!LoadingFromPIF) { ChangedArea23InScope = true; } m_Area23InScope = value; }
        }
        private bool m_Area23InScope;

        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            //33.1.1-123
            get { return m_Area24InScope; }
            set { if (!LoadingFromPIF) { ChangedArea24InScope = true; } m_Area24InScope = value; }
        }
        private bool m_Area24InScope;

        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            //33.1.1-124
            get { return m_Area25InScope; }
            set { if (!LoadingFromPIF) { ChangedArea25InScope = true; } m_Area25InScope = value; }
        }
        private bool m_Area25InScope;

        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            //33.1.1-125
            get { return m_Area26InScope; }
            set { if (!LoadingFromPIF) { ChangedArea26InScope = true; } m_Area26InScope = value; }
        }
        private bool m_Area26InScope;

        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            //33.1.1-126
            get { return m_Area27InScope; }
            set { if (!LoadingFromPIF) { ChangedArea27InScope = true; } m_Area27InScope = value; }
        }
        private bool m_Area27InScope;

        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            //33.1.1-127
            get { return m_Area28InScope; }
            set { if (!LoadingFromPIF) { ChangedArea28InScope = true; } m_Area28InScope = value; }
        }
        private bool m_Area28InScope;

        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            //33.1.1-128
            get { return m_Area29InScope; }
            set { if (!LoadingFromPIF) { ChangedArea29InScope = true; } m_Area29InScope = value; }
        }
        private bool m_Area29InScope;

        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            //33.1.1-129
            get { return m_Area30InScope; }
            set { if (!LoadingFromPIF) { ChangedArea30InScope = true; } m_Area30InScope = value; }
        }
        private bool m_Area30InScope;

        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            //33.1.1-130
            get { return m_Area31InScope; }
            set { if (!LoadingFromPIF) { ChangedArea31InScope = true; } m_Area31InScope = value; }
        }
        private bool m_Area31InScope;

        /// <summary>
        /// Same pattern as the other area flags. Nothing here makes one area depend on another, or
        /// on KeypadScope being set to Custom.
        /// </summary>
        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            //33.1.1-131
            get { return m_Area32InScope; }
            set { if (!LoadingFromPIF) { ChangedArea32InScope = true; } m_Area32InScope = value; }
        }
        private bool m_Area32InScope;

        [Description("Area 33 in Scope: ")]
        public bool Area33InScope
        {
            //33.1.1-132
            get { return m_Area33InScope; }
            set { if (!LoadingFromPIF) { ChangedArea33InScope = true; } m_Area33InScope = value; }
        }
        private bool m_Area33InScope;

        [Description("Area 34 in Scope: ")]
        public bool Area34InScope
        {
            //33.1.1-133
            get { return m_Area34InScope; }
            set { if (!LoadingFromPIF) { ChangedArea34InScope = true; } m_Area34InScope = value; }
        }
        private bool m_Area34InScope;

        [Description("Area 35 in Scope: ")]
        public bool Area35InScope
        {
            //33.1.1-134
            get { return m_Area35InScope; }
            set { if (!LoadingFromPIF) { ChangedArea35InScope = true; } m_Area35InScope = value; }
        }
        private bool m_Area35InScope;

        [Description("Area 36 in Scope: ")]
        public bool Area36InScope
        {
            //33.1.1-135
            get { return m_Area36InScope; }
            set { if (!LoadingFromPIF) { ChangedArea36InScope = true; } m_Area36InScope = value; }
        }
        private bool m_Area36InScope;

        [Description("Area 37 in Scope: ")]
        public bool Area37InScope
        {
            //33.1.1-136
            get { return m_Area37InScope; }
            set { if (!LoadingFromPIF) { ChangedArea37InScope = true; } m_Area37InScope = value; }
        }
        private bool m_Area37InScope;

        [Description("Area 38 in Scope: ")]
        public bool Area38InScope
        {
            //33.1.1-137
            get { return m_Area38InScope; }
            set { if (!LoadingFromPIF) { ChangedArea38InScope = true; } m_Area38InScope = value; }
        }
        private bool m_Area38InScope;

        [Description("Area 39 in Scope: ")]
        public bool Area39InScope
        {
            //33.1.1-138
            get { return m_Area39InScope; }
            set { if (!LoadingFromPIF) { ChangedArea39InScope = true; } m_Area39InScope = value; }
        }
        private bool m_Area39InScope;

        [Description("Area 40 in Scope: ")]
        public bool Area40InScope
        {
            //33.1.1-139
            get { return m_Area40InScope; }
            set { if (!LoadingFromPIF) { ChangedArea40InScope = true; } m_Area40InScope = value; }
        }
        private bool m_Area40InScope;

        [Description("Area 41 in Scope: ")]
        public bool Area41InScope
        {
            //33.1.1-140
            get { return m_Area41InScope; }
            set { if (!LoadingFromPIF) { ChangedArea41InScope = true; } m_Area41InScope = value; }
        }
        private bool m_Area41InScope;

        [Description("Area 42 in Scope: ")]
        public bool Area42InScope
        {
            //33.1.1-141
            get { return m_Area42InScope; }
            set { if (!LoadingFromPIF) { ChangedArea42InScope = true; } m_Area42InScope = value; }
        }
        private bool m_Area42InScope;

        [Description("Area 43 in Scope: ")]
        public bool Area43InScope
        {
            //33.1.1-142
            get { return m_Area43InScope; }
            set { if (!LoadingFromPIF) { ChangedArea43InScope = true; } m_Area43InScope = value; }
        }
        private bool m_Area43InScope;

        [Description("Area 44 in Scope: ")]
        public bool Area44InScope
        {
            //33.1.1-143
            get { return m_Area44InScope; }
            set { if (!LoadingFromPIF) { ChangedArea44InScope = true; } m_Area44InScope = value; }
        }
        private bool m_Area44InScope;

        [Description("Area 45 in Scope: ")]
        public bool Area45InScope
        {
            //33.1.1-144
            get { return m_Area45InScope; }
            set { if (!LoadingFromPIF) { ChangedArea45InScope = true; } m_Area45InScope = value; }
        }
        private bool m_Area45InScope;

        [Description("Area 46 in Scope: ")]
        public bool Area46InScope
        {
            //33.1.1-145
            get { return m_Area46InScope; }
            set { if (!LoadingFromPIF) { ChangedArea46InScope = true; } m_Area46InScope = value; }
        }
        private bool m_Area46InScope;

        [Description("Area 47 in Scope: ")]
        public bool Area47InScope
        {
            //33.1.1-146
            get { return m_Area47InScope; }
            set { if (!LoadingFromPIF) { ChangedArea47InScope = true; } m_Area47InScope = value; }
        }
        private bool m_Area47InScope;

        [Description("Area 48 in Scope: ")]
        public bool Area48InScope
        {
            //33.1.1-147
            get { return m_Area48InScope; }
            set { if (!LoadingFromPIF) { ChangedArea48InScope = true; } m_Area48InScope = value; }
        }
        private bool m_Area48InScope;

        [Description("Area 49 in Scope: ")]
        public bool Area49InScope
        {
            //33.1.1-148
            get { return m_Area49InScope; }
            set { if (!LoadingFromPIF) { ChangedArea49InScope = true; } m_Area49InScope = value; }
        }
        private bool m_Area49InScope;

        [Description("Area 50 in Scope: ")]
        public bool Area50InScope
        {
            //33.1.1-149
            get { return m_Area50InScope; }
            set { if (!LoadingFromPIF) { ChangedArea50InScope = true; } m_Area50InScope = value; }
        }
        private bool m_Area50InScope;

        [Description("Area 51 in Scope: ")]
        public bool Area51InScope
        {
            //33.1.1-150
            get { return m_Area51InScope; }
            set { if (!LoadingFromPIF) { ChangedArea51InScope = true; } m_Area51InScope = value; }
        }
        private bool m_Area51InScope;

        [Description("Area 52 in Scope: ")]
        public bool Area52InScope
        {
            //33.1.1-151
            get { return m_Area52InScope; }
            set { if (!LoadingFromPIF) { ChangedArea52InScope = true; } m_Area52InScope = value; }
        }
        private bool m_Area52InScope;

        [Description("Area 53 in Scope: ")]
        public bool Area53InScope
        {
            //33.1.1-152
            get { return m_Area53InScope; }
            set { if (!LoadingFromPIF) { ChangedArea53InScope = true; } m_Area53InScope = value; }
        }
        private bool m_Area53InScope;

        [Description("Area 54 in Scope: ")]
        public bool Area54InScope
        {
            //33.1.1-153
            get { return m_Area54InScope; }
            set { if (!LoadingFromPIF) { ChangedArea54InScope = true; } m_Area54InScope = value; }
        }
        private bool m_Area54InScope;

        [Description("Area 55 in Scope: ")]
        public bool Area55InScope
        {
            //33.1.1-154
            get { return m_Area55InScope; }
            set { if (!LoadingFromPIF) { ChangedArea55InScope = true; } m_Area55InScope = value; }
        }
        private bool m_Area55InScope;

        [Description("Area 56 in Scope: ")]
        public bool Area56InScope
        {
            //33.1.1-155
            get { return m_Area56InScope; }
            set { if (!LoadingFromPIF) { ChangedArea56InScope = true; } m_Area56InScope = value; }
        }
        private bool m_Area56InScope;

        [Description("Area 57 in Scope: ")]
        public bool Area57InScope
        {
            //33.1.1-156
            get { return m_Area57InScope; }
            set { if (!LoadingFromPIF) { ChangedArea57InScope = true; } m_Area57InScope = value; }
        }
        private bool m_Area57InScope;

        [Description("Area 58 in Scope: ")]
        public bool Area58InScope
        {
            //33.1.1-157
            get { return m_Area58InScope; }
            set { if (!LoadingFromPIF) { ChangedArea58InScope = true; } m_Area58InScope = value; }
        }
        private bool m_Area58InScope;

        [Description("Area 59 in Scope: ")]
        public bool Area59InScope
        {
            //33.1.1-158
            get { return m_Area59InScope; }
            set { if (!LoadingFromPIF) { ChangedArea59InScope = true; } m_Area59InScope = value; }
        }
        private bool m_Area59InScope;

        [Description("Area 60 in Scope: ")]
        public bool Area60InScope
        {
            //33.1.1-159
            get { return m_Area60InScope; }
            set { if (!LoadingFromPIF) { ChangedArea60InScope = true; } m_Area60InScope = value; }
        }
        private bool m_Area60InScope;

        [Description("Area 61 in Scope: ")]
        public bool Area61InScope
        {
            //33.1.1-160
            get { return m_Area61InScope; }
            set { if (!LoadingFromPIF) { ChangedArea61InScope = true; } m_Area61InScope = value; }
        }
        private bool m_Area61InScope;

        [Description("Area 62 in Scope: ")]
        public bool Area62InScope
        {
            //33.1.1-161
            get { return m_Area62InScope; }
            set { if (!LoadingFromPIF) { ChangedArea62InScope = true; } m_Area62InScope = value; }
        }
        private bool m_Area62InScope;

        [Description("Area 63 in Scope: ")]
        public bool Area63InScope
        {
            //33.1.1-162
            get { return m_Area63InScope; }
            set { if (!LoadingFromPIF) { ChangedArea63InScope = true; } m_Area63InScope = value; }
        }
        private bool m_Area63InScope;

        /// <summary>
        /// Last area property. No Area65InScope exists, so keys such as area65inscope fall through
        /// both switch statements without effect.
        /// </summary>
        [Description("Area 64 in Scope: ")]
        public bool Area64InScope
        {
            //33.1.1-163
            get { return m_Area64InScope; }
            set { if (!LoadingFromPIF) { ChangedArea64InScope = true; } m_Area64InScope = value; }
        }
        private bool m_Area64InScope;

        /// <summary>
        /// A byte stored without a range check, unlike the five byte settings whose setters call
        /// PIFValidator.
        /// </summary>
        [Description("Keypad Reader Credential Type: ")]
        public byte KeypadReaderCredentialType
        {
            //33.1.1-164
            get { return m_KeypadReaderCredentialType; }
            set { if (!LoadingFromPIF) { ChangedKeypadReaderCredentialType = true; } m_KeypadReaderCredentialType = value; }
        }
        private byte m_KeypadReaderCredentialType;

        #region String Converters
        /// <summary>
        /// When overridden in a derived class, provides a simple string representation of the BaseItem in the designated structure.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="propertyIndex">The instance number of the property.</param>
        /// <returns>A simple string representation of the BaseItem in the designated structure.</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Returned unchanged when no case matches, so an unknown or misspelled name yields
            // String.Empty rather than an exception.
            string sReturnValue = String.Empty;
            // Lowercasing the name makes the match case-insensitive: KeypadVolume, keypadvolume
            // and KEYPADVOLUME all reach the same case. A null name throws NullReferenceException
            // at this call.
            propertyName = propertyName.ToLower();


            // Each case reads through the property getter, so the result reflects the current
            // field value whether it came from a load or an edit. Reading never changes a Changed
            // flag.
            switch (propertyName)
            {
                case "supervised":
                    sReturnValue = PIFStringConverter.ToString(Supervised);
                    break;
                case "idletextscrolllock":
                    sReturnValue = PIFStringConverter.ToString(IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    sReturnValue = PIFStringConverter.ToString(AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    sReturnValue = PIFStringConverter.ToString(CancelAnnunciation);
                    break;
                case "entrytone":
                    sReturnValue = PIFStringConverter.ToString(EntryTone);
                    break;
                case "exittone":
                    sReturnValue = PIFStringConverter.ToString(ExitTone);
                    break;
                case "troubletone":
                    sReturnValue = PIFStringConverter.ToString(TroubleTone);
                    break;
                case "passcodefollowsscope":
                    sReturnValue = PIFStringConverter.ToString(PasscodeFollowsScope);
                    break;
                case "keypadmoduletamper":
                    sReturnValue = PIFStringConverter.ToString(KeypadModuleTamper);
                    break;
                case "closedoornumdisplaysound":
                    sReturnValue = PIFStringConverter.ToString(CloseDoorNumDisplaySound);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    sReturnValue = PIFStringConverter.ToString(PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "reservedmenukeylock":
                    sReturnValue = PIFStringConverter.ToString(ReservedMenuKeyLock);
                    break;
                case "functionkeylock":
                    sReturnValue = PIFStringConverter.ToString(FunctionKeyLock);
                    break;
                case "d125xpasscodeescoptions":
                    sReturnValue = PIFStringConverter.ToString(D125XPasscodeEscOptions);
                    break;
                case "keypadlanguage":
                    // The byte is passed to PIFStringConverter.ToString as it stands. How it is
                    // formatted, and whether an out-of-range value stored under
                    // IgnoreLoadException is written as is, depends on that converter.
                    sReturnValue = PIFStringConverter.ToString(KeypadLanguage);
                    break;
                case "keypadscope":
                    // The enum value is passed to the converter as its enum type. How it is
                    // written, by name or by number, is decided by PIFStringConverter.
                    sReturnValue = PIFStringConverter.ToString(KeypadScope);
                    break;
                case "passcodeenterfunction":
                    sReturnValue = PIFStringConverter.ToString(PasscodeEnterFunction);
                    break;
                case "dualcredentialsessionduration":
                    sReturnValue = PIFStringConverter.ToString(DualCredentialSessionDuration);
                    break;
                case "dualauthenticationrequired":
                    sReturnValue = PIFStringConverter.ToString(DualAuthenticationRequired);
                    break;
                case "nightlightenabled":
                    sReturnValue = PIFStringConverter.ToString(NightlightEnabled);
                    break;
                case "silencekeypresstone":
                    sReturnValue = PIFStringConverter.ToString(SilenceKeypressTone);
                    break;
                case "reservedfirekeypad":
                    sReturnValue = PIFStringConverter.ToString(ReservedFireKeypad);
                    break;
                case "reservedprimarykeypad":
                    sReturnValue = PIFStringConverter.ToString(ReservedPrimaryKeypad);
                    break;
                case "persistdateandtimedisplay":
                    sReturnValue = PIFStringConverter.ToString(PersistDateAndTimeDisplay);
                    break;
                case "disablepir":
                    sReturnValue = PIFStringConverter.ToString(DisablePIR);
                    break;
                case "disablereader":
                    sReturnValue = PIFStringConverter.ToString(DisableReader);
                    break;
                case "keypadvolume":
                    sReturnValue = PIFStringConverter.ToString(KeypadVolume);
                    break;
                case "keypadbrightness":
                    sReturnValue = PIFStringConverter.ToString(KeypadBrightness);
                    break;
                case "nightlightbrightness":
                    sReturnValue = PIFStringConverter.ToString(NightlightBrightness);
                    break;
                case "b942featureoption":
                    sReturnValue = PIFStringConverter.ToString(B942FeatureOption);
                    break;
                case "enterkeyoutput":
                    // EnterKeyOutput reaches the converter as an int. It is the only int passed
                    // here, while the other numeric settings pass bytes.
                    sReturnValue = PIFStringConverter.ToString(EnterKeyOutput);
                    break;
                case "keypadtype":
                    sReturnValue = PIFStringConverter.ToString(KeypadType);
                    break;
                case "areaassignednumber":
                    sReturnValue = PIFStringConverter.ToString(AreaAssignedNumber);
                    break;
                case "doorassignednumber":
                    sReturnValue = PIFStringConverter.ToString(DoorAssignedNumber);
                    break;
                case "area1inscope":
                    sReturnValue = PIFStringConverter.ToString(Area1InScope);
                    break;
                case "area2inscope":
                    sReturnValue = PIFStringConverter.ToString(Area2InScope);
                    break;
                case "area3inscope":
                    sReturnValue = PIFStringConverter.ToString(Area3InScope);
                    break;
                case "area4inscope":
                    sReturnValue = PIFStringConverter.ToString(Area4InScope);
                    break;
                case "area5inscope":
                    sReturnValue = PIFStringConverter.ToString(Area5InScope);
                    break;
                case "area6inscope":
                    sReturnValue = PIFStringConverter.ToString(Area6InScope);
                    break;
                case "area7inscope":
                    sReturnValue = PIFStringConverter.ToString(Area7InScope);
                    break;
                case "area8inscope":
                    sReturnValue = PIFStringConverter.ToString(Area8InScope);
                    break;
                case "area9inscope":
                    sReturnValue = PIFStringConverter.ToString(Area9InScope);
                    break;
                case "area10inscope":
                    sReturnValue = PIFStringConverter.ToString(Area10InScope);
                    break;
                case "area11inscope":
                    sReturnValue = PIFStringConverter.ToString(Area11InScope);
                    break;
                case "area12inscope":
                    sReturnValue = PIFStringConverter.ToString(Area12InScope);
                    break;
                case "area13inscope":
                    sReturnValue = PIFStringConverter.ToString(Area13InScope);
                    break;
                case "area14inscope":
                    sReturnValue = PIFStringConverter.ToString(Area14InScope);
                    break;
                case "area15inscope":
                    sReturnValue = PIFStringConverter.ToString(Area15InScope);
                    break;
                case "area16inscope":
                    sReturnValue = PIFStringConverter.ToString(Area16InScope);
                    break;
                case "area17inscope":
                    sReturnValue = PIFStringConverter.ToString(Area17InScope);
                    break;
                case "area18inscope":
                    sReturnValue = PIFStringConverter.ToString(Area18InScope);
                    break;
                case "area19inscope":
                    sReturnValue = PIFStringConverter.ToString(Area19InScope);
                    break;
                case "area20inscope":
                    sReturnValue = PIFStringConverter.ToString(Area20InScope);
                    break;
                case "area21inscope":
                    sReturnValue = PIFStringConverter.ToString(Area21InScope);
                    break;
                case "area22inscope":
                    sReturnValue = PIFStringConverter.ToString(Area22InScope);
                    break;
                case "area23inscope":
                    sReturnValue = PIFStringConverter.ToString(Area23InScope);
                    break;
                case "area24inscope":
                    sReturnValue = PIFStringConverter.ToString(Area24InScope);
                    break;
                case "area25inscope":
                    sReturnValue = PIFStringConverter.ToString(Area25InScope);
                    break;
                case "area26inscope":
                    sReturnValue = PIFStringConverter.ToString(Area26InScope);
                    break;
                case "area27inscope":
                    sReturnValue = PIFStringConverter.ToString(Area27InScope);
                    break;
                case "area28inscope":
                    sReturnValue = PIFStringConverter.ToString(Area28InScope);
                    break;
                case "area29inscope":
                    sReturnValue = PIFStringConverter.ToString(Area29InScope);
                    break;
                case "area30inscope":
                    sReturnValue = PIFStringConverter.ToString(Area30InScope);
                    break;
                case "area31inscope":
                    sReturnValue = PIFStringConverter.ToString(Area31InScope);
                    break;
                case "area32inscope":
                    sReturnValue = PIFStringConverter.ToString(Area32InScope);
                    break;
                case "area33inscope":
                    sReturnValue = PIFStringConverter.ToString(Area33InScope);
                    break;
                case "area34inscope":
                    sReturnValue = PIFStringConverter.ToString(Area34InScope);
                    break;
                case "area35inscope":
                    sReturnValue = PIFStringConverter.ToString(Area35InScope);
                    break;
                case "area36inscope":
                    sReturnValue = PIFStringConverter.ToString(Area36InScope);
                    break;
                case "area37inscope":
                    sReturnValue = PIFStringConverter.ToString(Area37InScope);
                    break;
                case "area38inscope":
                    sReturnValue = PIFStringConverter.ToString(Area38InScope);
                    break;
                case "area39inscope":
                    sReturnValue = PIFStringConverter.ToString(Area39InScope);
                    break;
                case "area40inscope":
                    sReturnValue = PIFStringConverter.ToString(Area40InScope);
                    break;
                case "area41inscope":
                    sReturnValue = PIFStringConverter.ToString(Area41InScope);
                    break;
                case "area42inscope":
                    sReturnValue = PIFStringConverter.ToString(Area42InScope);
                    break;
                case "area43inscope":
                    sReturnValue = PIFStringConverter.ToString(Area43InScope);
                    break;
                case "area44inscope":
                    sReturnValue = PIFStringConverter.ToString(Area44InScope);
                    break;
                case "area45inscope":
                    sReturnValue = PIFStringConverter.ToString(Area45InScope);
                    break;
                case "area46inscope":
                    sReturnValue = PIFStringConverter.ToString(Area46InScope);
                    break;
                case "area47inscope":
                    sReturnValue = PIFStringConverter.ToString(Area47InScope);
                    break;
                case "area48inscope":
                    sReturnValue = PIFStringConverter.ToString(Area48InScope);
                    break;
                case "area49inscope":
                    sReturnValue = PIFStringConverter.ToString(Area49InScope);
                    break;
                case "area50inscope":
                    sReturnValue = PIFStringConverter.ToString(Area50InScope);
                    break;
                case "area51inscope":
                    sReturnValue = PIFStringConverter.ToString(Area51InScope);
                    break;
                case "area52inscope":
                    sReturnValue = PIFStringConverter.ToString(Area52InScope);
                    break;
                case "area53inscope":
                    sReturnValue = PIFStringConverter.ToString(Area53InScope);
                    break;
                case "area54inscope":
                    sReturnValue = PIFStringConverter.ToString(Area54InScope);
                    break;
                case "area55inscope":
                    sReturnValue = PIFStringConverter.ToString(Area55InScope);
                    break;
                case "area56inscope":
                    sReturnValue = PIFStringConverter.ToString(Area56InScope);
                    break;
                case "area57inscope":
                    sReturnValue = PIFStringConverter.ToString(Area57InScope);
                    break;
                case "area58inscope":
                    sReturnValue = PIFStringConverter.ToString(Area58InScope);
                    break;
                case "area59inscope":
                    sReturnValue = PIFStringConverter.ToString(Area59InScope);
                    break;
                case "area60inscope":
                    sReturnValue = PIFStringConverter.ToString(Area60InScope);
                    break;
                case "area61inscope":
                    sReturnValue = PIFStringConverter.ToString(Area61InScope);
                    break;
                case "area62inscope":
                    sReturnValue = PIFStringConverter.ToString(Area62InScope);
                    break;
                case "area63inscope":
                    sReturnValue = PIFStringConverter.ToString(Area63InScope);
                    break;
                case "area64inscope":
                    sReturnValue = PIFStringConverter.ToString(Area64InScope);
                    break;
                case "keypadreadercredentialtype":
                    sReturnValue = PIFStringConverter.ToString(KeypadReaderCredentialType);
                    break;

            }


            // The result is one of the converter's strings for a matched name, or String.Empty
            // otherwise.
            return sReturnValue;

        }

        /// <summary>
        /// When overridden in a derived class, sets a simple string representation of the BaseItem in the designated structure.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="propertyIndex">The instance number of the property.</param>
        /// <param name="value">The string representation of the BaseItem in the designated structure.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Uses the same lowercasing as XPathGetter, and the two switch statements list the
            // same keys in the same order. A key added to one should be added to the other, so a
            // value read as a string can be written back.
            propertyName = propertyName.ToLower();


            // Unmatched names fall through with no assignment and no exception, so a misspelled
            // key is silently ignored.
            switch (propertyName)
            {
                case "supervised":
                    // The current value is passed to FromString along with the string, and the
                    // returned object is unboxed by the cast. Unboxing succeeds only when the
                    // object's runtime type is exactly Boolean, otherwise it throws
                    // InvalidCastException. The assignment goes through the property, so the
                    // Changed flag follows LoadingFromPIF.
                    Supervised = (Boolean)PIFStringConverter.FromString(value, Supervised);
                    break;
                case "idletextscrolllock":
                    IdleTextScrollLock = (Boolean)PIFStringConverter.FromString(value, IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    AbortAnnunciation = (Boolean)PIFStringConverter.FromString(value, AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    CancelAnnunciation = (Boolean)PIFStringConverter.FromString(value, CancelAnnunciation);
                    break;
                case "entrytone":
                    EntryTone = (Boolean)PIFStringConverter.FromString(value, EntryTone);
                    break;
                case "exittone":
                    ExitTone = (Boolean)PIFStringConverter.FromString(value, ExitTone);
                    break;
                case "troubletone":
                    TroubleTone = (Boolean)PIFStringConverter.FromString(value, TroubleTone);
                    break;
                case "passcodefollowsscope":
                    PasscodeFollowsScope = (Boolean)PIFStringConverter.FromString(value, PasscodeFollowsScope);
                    break;
                case "keypadmoduletamper":
                    KeypadModuleTamper = (Boolean)PIFStringConverter.FromString(value, KeypadModuleTamper);
                    break;
                case "closedoornumdisplaysound":
                    CloseDoorNumDisplaySound = (Boolean)PIFStringConverter.FromString(value, CloseDoorNumDisplaySound);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    PleaseArmNowSoundAkaArmAreaWarningTone = (Boolean)PIFStringConverter.FromString(value, PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "reservedmenukeylock":
                    ReservedMenuKeyLock = (Boolean)PIFStringConverter.FromString(value, ReservedMenuKeyLock);
                    break;
                case "functionkeylock":
                    FunctionKeyLock = (Boolean)PIFStringConverter.FromString(value, FunctionKeyLock);
                    break;
                case "d125xpasscodeescoptions":
                    D125XPasscodeEscOptions = (Boolean)PIFStringConverter.FromString(value, D125XPasscodeEscOptions);
                    break;
                case "keypadlanguage":
                    // Goes through the KeypadLanguage setter, so a parsed value outside 0 to 3 is
                    // logged and, unless IgnoreLoadException is true, ends this call with
                    // ValidationException. No other case runs after a throw.
                    KeypadLanguage = (byte)PIFStringConverter.FromString(value, KeypadLanguage);
                    break;
                case "keypadscope":
                    // The KeypadScope setter has no range check, so whatever enum value comes back
                    // from the conversion is stored.
                    KeypadScope = (KeypadScopeEnum)PIFStringConverter.FromString(value, KeypadScope);
                    break;
                case "passcodeenterfunction":
                    // Routed through the validated setter, with 0 to 7 as the reported range; the
                    // same throw-or-store behavior as KeypadLanguage applies.
                    PasscodeEnterFunction = (byte)PIFStringConverter.FromString(value, PasscodeEnterFunction);
                    break;
                case "dualcredentialsessionduration":
                    DualCredentialSessionDuration = (DualCredentialSessionDurationEnum)PIFStringConverter.FromString(value, DualCredentialSessionDuration);
                    break;
                case "dualauthenticationrequired":
                    DualAuthenticationRequired = (Boolean)PIFStringConverter.FromString(value, DualAuthenticationRequired);
                    break;
                case "nightlightenabled":
                    NightlightEnabled = (Boolean)PIFStringConverter.FromString(value, NightlightEnabled);
                    break;
                case "silencekeypresstone":
                    SilenceKeypressTone = (Boolean)PIFStringConverter.FromString(value, SilenceKeypressTone);
                    break;
                case "reservedfirekeypad":
                    ReservedFireKeypad = (Boolean)PIFStringConverter.FromString(value, ReservedFireKeypad);
                    break;
                case "reservedprimarykeypad":
                    ReservedPrimaryKeypad = (Boolean)PIFStringConverter.FromString(value, ReservedPrimaryKeypad);
                    break;
                case "persistdateandtimedisplay":
                    PersistDateAndTimeDisplay = (Boolean)PIFStringConverter.FromString(value, PersistDateAndTimeDisplay);
                    break;
                case "disablepir":
                    DisablePIR = (Boolean)PIFStringConverter.FromString(value, DisablePIR);
                    break;
                case "disablereader":
                    DisableReader = (Boolean)PIFStringConverter.FromString(value, DisableReader);
                    break;
                case "keypadvolume":
                    // The validated KeypadVolume setter runs here too. A parsed 8 is logged, and
                    // it is either rejected or stored depending on IgnoreLoadException.
                    KeypadVolume = (byte)PIFStringConverter.FromString(value, KeypadVolume);
                    break;
                case "keypadbrightness":
                    // The converted value is unboxed as BrightnessEnum and stored without a range
                    // check, unlike NightlightBrightness two cases below.
                    KeypadBrightness = (BrightnessEnum)PIFStringConverter.FromString(value, KeypadBrightness);
                    break;
                case "nightlightbrightness":
                    NightlightBrightness = (byte)PIFStringConverter.FromString(value, NightlightBrightness);
                    break;
                case "b942featureoption":
                    B942FeatureOption = (byte)PIFStringConverter.FromString(value, B942FeatureOption);
                    break;
                case "enterkeyoutput":
                    // The (int) cast is an unboxing conversion, so FromString must return a boxed
                    // int here. A boxed value of any other numeric type would not unbox.
                    EnterKeyOutput = (int)PIFStringConverter.FromString(value, EnterKeyOutput);
                    break;
                case "keypadtype":
                    // KeypadType is stored as converted, with no check against the named members.
                    KeypadType = (KeypadTypeEnum)PIFStringConverter.FromString(value, KeypadType);
                    break;
                case "areaassignednumber":
                    AreaAssignedNumber = (byte)PIFStringConverter.FromString(value, AreaAssignedNumber);
                    break;
                case "doorassignednumber":
                    DoorAssignedNumber = (byte)PIFStringConverter.FromString(value, DoorAssignedNumber);
                    break;
                case "area1inscope":
                    // The area cases follow this pattern: Boolean unbox, then assignment through
                    // the property, so each area's own Changed flag follows LoadingFromPIF.
                    Area1InScope = (Boolean)PIFStringConverter.FromString(value, Area1InScope);
                    break;
                case "area2inscope":
                    Area2InScope = (Boolean)PIFStringConverter.FromString(value, Area2InScope);
                    break;
                case "area3inscope":
                    Area3InScope = (Boolean)PIFStringConverter.FromString(value, Area3InScope);
                    break;
                case "area4inscope":
                    Area4InScope = (Boolean)PIFStringConverter.FromString(value, Area4InScope);
                    break;
                case "area5inscope":
                    Area5InScope = (Boolean)PIFStringConverter.FromString(value, Area5InScope);
                    break;
                case "area6inscope":
                    Area6InScope = (Boolean)PIFStringConverter.FromString(value, Area6InScope);
                    break;
                case "area7inscope":
                    Area7InScope = (Boolean)PIFStringConverter.FromString(value, Area7InScope);
                    break;
                case "area8inscope":
                    Area8InScope = (Boolean)PIFStringConverter.FromString(value, Area8InScope);
                    break;
                case "area9inscope":
                    Area9InScope = (Boolean)PIFStringConverter.FromString(value, Area9InScope);
                    break;
                case "area10inscope":
                    Area10InScope = (Boolean)PIFStringConverter.FromString(value, Area10InScope);
                    break;
                case "area11inscope":
                    Area11InScope = (Boolean)PIFStringConverter.FromString(value, Area11InScope);
                    break;
                case "area12inscope":
                    Area12InScope = (Boolean)PIFStringConverter.FromString(value, Area12InScope);
                    break;
                case "area13inscope":
                    Area13InScope = (Boolean)PIFStringConverter.FromString(value, Area13InScope);
                    break;
                case "area14inscope":
                    Area14InScope = (Boolean)PIFStringConverter.FromString(value, Area14InScope);
                    break;
                case "area15inscope":
                    Area15InScope = (Boolean)PIFStringConverter.FromString(value, Area15InScope);
                    break;
                case "area16inscope":
                    Area16InScope = (Boolean)PIFStringConverter.FromString(value, Area16InScope);
                    break;
                case "area17inscope":
                    Area17InScope = (Boolean)PIFStringConverter.FromString(value, Area17InScope);
                    break;
                case "area18inscope":
                    Area18InScope = (Boolean)PIFStringConverter.FromString(value, Area18InScope);
                    break;
                case "area19inscope":
                    Area19InScope = (Boolean)PIFStringConverter.FromString(value, Area19InScope);
                    break;
                case "area20inscope":
                    Area20InScope = (Boolean)PIFStringConverter.FromString(value, Area20InScope);
                    break;
                case "area21inscope":
                    Area21InScope = (Boolean)PIFStringConverter.FromString(value, Area21InScope);
                    break;
                case "area22inscope":
                    Area22InScope = (Boolean)PIFStringConverter.FromString(value, Area22InScope);
                    break;
                case "area23inscope":
                    Area23InScope = (Boolean)PIFStringConverter.FromString(value, Area23InScope);
                    break;
                case "area24inscope":
                    Area24InScope = (Boolean)PIFStringConverter.FromString(value, Area24InScope);
                    break;
                case "area25inscope":
                    Area25InScope = (Boolean)PIFStringConverter.FromString(value, Area25InScope);
                    break;
                case "area26inscope":
                    Area26InScope = (Boolean)PIFStringConverter.FromString(value, Area26InScope);
                    break;
                case "area27inscope":
                    Area27InScope = (Boolean)PIFStringConverter.FromString(value, Area27InScope);
                    break;
                case "area28inscope":
                    Area28InScope = (Boolean)PIFStringConverter.FromString(value, Area28InScope);
                    break;
                case "area29inscope":
                    Area29InScope = (Boolean)PIFStringConverter.FromString(value, Area29InScope);
                    break;
                case "area30inscope":
                    Area30InScope = (Boolean)PIFStringConverter.FromString(value, Area30InScope);
                    break;
                case "area31inscope":
                    Area31InScope = (Boolean)PIFStringConverter.FromString(value, Area31InScope);
                    break;
                case "area32inscope":
                    Area32InScope = (Boolean)PIFStringConverter.FromString(value, Area32InScope);
                    break;
                case "area33inscope":
                    Area33InScope = (Boolean)PIFStringConverter.FromString(value, Area33InScope);
                    break;
                case "area34inscope":
                    Area34InScope = (Boolean)PIFStringConverter.FromString(value, Area34InScope);
                    break;
                case "area35inscope":
                    Area35InScope = (Boolean)PIFStringConverter.FromString(value, Area35InScope);
                    break;
                case "area36inscope":
                    Area36InScope = (Boolean)PIFStringConverter.FromString(value, Area36InScope);
                    break;
                case "area37inscope":
                    Area37InScope = (Boolean)PIFStringConverter.FromString(value, Area37InScope);
                    break;
                case "area38inscope":
                    Area38InScope = (Boolean)PIFStringConverter.FromString(value, Area38InScope);
                    break;
                case "area39inscope":
                    Area39InScope = (Boolean)PIFStringConverter.FromString(value, Area39InScope);
                    break;
                case "area40inscope":
                    Area40InScope = (Boolean)PIFStringConverter.FromString(value, Area40InScope);
                    break;
                case "area41inscope":
                    Area41InScope = (Boolean)PIFStringConverter.FromString(value, Area41InScope);
                    break;
                case "area42inscope":
                    Area42InScope = (Boolean)PIFStringConverter.FromString(value, Area42InScope);
                    break;
                case "area43inscope":
                    Area43InScope = (Boolean)PIFStringConverter.FromString(value, Area43InScope);
                    break;
                case "area44inscope":
                    Area44InScope = (Boolean)PIFStringConverter.FromString(value, Area44InScope);
                    break;
                case "area45inscope":
                    Area45InScope = (Boolean)PIFStringConverter.FromString(value, Area45InScope);
                    break;
                case "area46inscope":
                    Area46InScope = (Boolean)PIFStringConverter.FromString(value, Area46InScope);
                    break;
                case "area47inscope":
                    Area47InScope = (Boolean)PIFStringConverter.FromString(value, Area47InScope);
                    break;
                case "area48inscope":
                    Area48InScope = (Boolean)PIFStringConverter.FromString(value, Area48InScope);
                    break;
                case "area49inscope":
                    Area49InScope = (Boolean)PIFStringConverter.FromString(value, Area49InScope);
                    break;
                case "area50inscope":
                    Area50InScope = (Boolean)PIFStringConverter.FromString(value, Area50InScope);
                    break;
                case "area51inscope":
                    Area51InScope = (Boolean)PIFStringConverter.FromString(value, Area51InScope);
                    break;
                case "area52inscope":
                    Area52InScope = (Boolean)PIFStringConverter.FromString(value, Area52InScope);
                    break;
                case "area53inscope":
                    Area53InScope = (Boolean)PIFStringConverter.FromString(value, Area53InScope);
                    break;
                case "area54inscope":
                    Area54InScope = (Boolean)PIFStringConverter.FromString(value, Area54InScope);
                    break;
                case "area55inscope":
                    Area55InScope = (Boolean)PIFStringConverter.FromString(value, Area55InScope);
                    break;
                case "area56inscope":
                    Area56InScope = (Boolean)PIFStringConverter.FromString(value, Area56InScope);
                    break;
                case "area57inscope":
                    Area57InScope = (Boolean)PIFStringConverter.FromString(value, Area57InScope);
                    break;
                case "area58inscope":
                    Area58InScope = (Boolean)PIFStringConverter.FromString(value, Area58InScope);
                    break;
                case "area59inscope":
                    Area59InScope = (Boolean)PIFStringConverter.FromString(value, Area59InScope);
                    break;
                case "area60inscope":
                    Area60InScope = (Boolean)PIFStringConverter.FromString(value, Area60InScope);
                    break;
                case "area61inscope":
                    Area61InScope = (Boolean)PIFStringConverter.FromString(value, Area61InScope);
                    break;
                case "area62inscope":
                    Area62InScope = (Boolean)PIFStringConverter.FromString(value, Area62InScope);
                    break;
                case "area63inscope":
                    Area63InScope = (Boolean)PIFStringConverter.FromString(value, Area63InScope);
                    break;
                case "area64inscope":
                    Area64InScope = (Boolean)PIFStringConverter.FromString(value, Area64InScope);
                    break;
                case "keypadreadercredentialtype":
                    // The last case; a byte unbox and an unchecked setter. Any key not listed
                    // above leaves the item unchanged.
                    KeypadReaderCredentialType = (byte)PIFStringConverter.FromString(value, KeypadReaderCredentialType);
                    break;
            }
        }

        #endregion //String Converters
    }

}
