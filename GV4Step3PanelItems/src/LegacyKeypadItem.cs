/*
 * Holds one keypad's settings as typed properties, and records for each setting whether it was
 * assigned outside a load. Each public setting writes a private backing field. Its setter first
 * sets the matching Changed flag to true unless LoadingFromPIF is set, so values read during a
 * load stay unmarked while later assignments are marked. XPathGetter and XPathSetter map a
 * lower-cased setting name to its property and convert through PIFStringConverter. String-based
 * reads and writes therefore go through the same setters, flags and checks as direct assignments.
 * AreaAssignedNumber and EnterKeyOutput also pass their value to PIFValidator, log a rejected
 * value and may throw.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Keypad settings item built on BaseSubItem. Every setter here reads the LoadingFromPIF
    /// member, and the two range-checked setters also read IgnoreLoadException, so those must hold
    /// the intended state before any assignment or XPathSetter call.
    /// </summary>
    public class LegacyKeypadItem : BaseSubItem
    {
        #region Constructor

        /// <summary>
        /// Starts every Changed flag at false, so a new item reports no assigned settings. The
        /// backing values keep their defaults until assigned: false for bools, 0 for bytes, and the
        /// value-0 members NoDevice and ArmDisarm for the enums. The m_RPSLog field initializer has
        /// already run before this body starts.
        /// </summary>
        public LegacyKeypadItem()
        {
            // Within this class, this is the only place that sets a Changed flag back to false.
            // After construction the property setters only ever set flags to true, and only while
            // LoadingFromPIF is false.
            ChangedSupervised = false;
            ChangedATMEnabledEnhancedKeypad = false;
            ChangedFireKeypadUsedToBeIdleTextScrollLock = false;
            ChangedAbortAnnunciation = false;
            ChangedCancelAnnunciation = false;
            ChangedEntryTone = false;
            ChangedExitTone = false;
            ChangedTroubleTone = false;
            ChangedPasscodeFollowsScope = false;
            ChangedCloseDoorNumDisplaySound = false;
            ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
            // The enum and byte flags start cleared just like the bool ones, even though two of
            // their setters can throw before reaching the flag.
            ChangedKeypadScope = false;
            ChangedPasscodeEnterFunction = false;
            ChangedAreaAssignedNumber = false;
            ChangedDoorAssignedNumber = false;
            ChangedEnterKeyOutput = false;
            // The 32 area flags are cleared the same way, one for each AreaNInScope property from
            // 1 to 32.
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
        #endregion

        #region Fields
        #region XMLPropertiesFields

        /// <summary>
        /// These public flags pair one-to-one with the settings below. A setter sets its flag to
        /// true on any assignment made while LoadingFromPIF is false, even when the new value
        /// equals the old one. So a true flag means the setting was assigned since load, not that
        /// its value differs from the loaded one. The flags have public setters, so outside code
        /// can also clear or set them directly.
        /// </summary>
        public bool ChangedSupervised { get; set; }
        public bool ChangedATMEnabledEnhancedKeypad { get; set; }
        public bool ChangedFireKeypadUsedToBeIdleTextScrollLock { get; set; }
        public bool ChangedAbortAnnunciation { get; set; }
        public bool ChangedCancelAnnunciation { get; set; }
        public bool ChangedEntryTone { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedTroubleTone { get; set; }
        public bool ChangedPasscodeFollowsScope { get; set; }
        public bool ChangedCloseDoorNumDisplaySound { get; set; }
        public bool ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; }
        /// <summary>
        /// For the enum and byte settings, a range check that throws leaves
        /// ChangedAreaAssignedNumber or ChangedEnterKeyOutput as it was, because the throw happens
        /// before the flag is touched.
        /// </summary>
        public bool ChangedKeypadScope { get; set; }
        public bool ChangedPasscodeEnterFunction { get; set; }
        public bool ChangedAreaAssignedNumber { get; set; }
        public bool ChangedDoorAssignedNumber { get; set; }
        public bool ChangedEnterKeyOutput { get; set; }
        /// <summary>
        /// One flag per area, numbered 1 to 32 to match the AreaNInScope properties and the area
        /// keys in XPathGetter and XPathSetter.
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
        /// Private backing fields, written in this class only through their property setters. The
        /// getters return them as stored, with no conversion.
        /// </summary>
        private bool m_Supervised;
        
        private bool m_ATMEnabledEnhancedKeypad;
        
        private bool m_FireKeypadUsedToBeIdleTextScrollLock;
        
        private bool m_AbortAnnunciation;
        
        private bool m_CancelAnnunciation;
        
        private bool m_EntryTone;
        
        private bool m_ExitTone;
        
        private bool m_TroubleTone;
        
        private bool m_PasscodeFollowsScope;
        
        private bool m_CloseDoorNumDisplaySound;
        
        private bool m_PleaseArmNowSoundAkaArmAreaWarningTone;
        
        /// <summary>
        /// Enum-typed backing fields default to value 0, which is ScopeEnum.NoDevice and
        /// PasscodeEnterFunctionEnum.ArmDisarm.
        /// </summary>
        private ScopeEnum m_KeypadScope;
        
        private PasscodeEnterFunctionEnum m_PasscodeEnterFunction;
        
        /// <summary>
        /// Byte backing fields default to 0. The byte type limits them to 0 through 255, and any
        /// narrower limit is applied by the property setter, not by the field.
        /// </summary>
        private byte m_AreaAssignedNumber;
        
        private byte m_DoorAssignedNumber;
        
        private byte m_EnterKeyOutput;
        
        /// <summary>
        /// Area membership fields, one bool per area from 1 to 32, all false on a new item.
        /// </summary>
        private bool m_Area1InScope;
        
        private bool m_Area2InScope;
        
        private bool m_Area3InScope;
        
        private bool m_Area4InScope;
        
        private bool m_Area5InScope;
        
        private bool m_Area6InScope;
        
        private bool m_Area7InScope;
        
        private bool m_Area8InScope;
        
        private bool m_Area9InScope;
        
        private bool m_Area10InScope;
        
        private bool m_Area11InScope;
        
        private bool m_Area12InScope;
        
        private bool m_Area13InScope;
        
        private bool m_Area14InScope;
        
        private bool m_Area15InScope;
        
        private bool m_Area16InScope;
        
        private bool m_Area17InScope;
        
        private bool m_Area18InScope;
        
        private bool m_Area19InScope;
        
        private bool m_Area20InScope;
        
        private bool m_Area21InScope;
        
        private bool m_Area22InScope;
        
        private bool m_Area23InScope;
        
        private bool m_Area24InScope;
        
        private bool m_Area25InScope;
        
        private bool m_Area26InScope;
        
        private bool m_Area27InScope;
        
        private bool m_Area28InScope;
        
        private bool m_Area29InScope;
        
        private bool m_Area30InScope;
        
        private bool m_Area31InScope;
        
        private bool m_Area32InScope;
        #endregion

        #endregion
        /// <summary>
        /// Log taken from RPSLog.LogSingleton when the object is created. The two range checks
        /// write their messages here before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #region Properties

        #region XMLProperties        
        
        /// <summary>
        /// Each setting carries a Description attribute whose text is a label ending in a colon and
        /// a space. This setting's getter and setter keys are supervised.
        /// </summary>
        [System.ComponentModel.Description("Supervised: ")]
        public bool Supervised
        {
            get { return m_Supervised; }
            set 
            {
                // While LoadingFromPIF is true, the value is stored without marking the flag, so
                // data read during a load is not reported as assigned. Outside a load, the flag is
                // set before the field is written.
                if (!LoadingFromPIF)
                {
                    ChangedSupervised = true;
                }
                m_Supervised = value;
            }
        }
        
        /// <summary>
        /// XPathGetter and XPathSetter reach this setting under the key atmenabledenhancedkeypad.
        /// Because those methods lower-case the name first, a caller may pass it as
        /// ATMEnabledEnhancedKeypad.
        /// </summary>
        [System.ComponentModel.Description("ATM Enabled enhanced keypad: ")]
        public bool ATMEnabledEnhancedKeypad
        {
            get { return m_ATMEnabledEnhancedKeypad; }
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedATMEnabledEnhancedKeypad = true;
                }
                m_ATMEnabledEnhancedKeypad = value;
            }
        }
        
        /// <summary>
        /// Key firekeypadusedtobeidletextscrolllock. Any assignment outside a load sets
        /// ChangedFireKeypadUsedToBeIdleTextScrollLock, whatever value is assigned.
        /// </summary>
        [System.ComponentModel.Description("Fire Keypad  used to be Idle Text Scroll Lock: ")]
        public bool FireKeypadUsedToBeIdleTextScrollLock
        {
            get { return m_FireKeypadUsedToBeIdleTextScrollLock; }
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireKeypadUsedToBeIdleTextScrollLock = true;
                }
                m_FireKeypadUsedToBeIdleTextScrollLock = value;
            }
        }
        
        /// <summary>
        /// Key abortannunciation. This setting has no check beyond the bool type, so both true and
        /// false are always stored.
        /// </summary>
        [System.ComponentModel.Description("Abort Annunciation: ")]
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
        
        /// <summary>
        /// Key cancelannunciation. It is independent of AbortAnnunciation, and setting one does not
        /// touch the other's field or flag.
        /// </summary>
        [System.ComponentModel.Description("Cancel Annunciation: ")]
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
        
        /// <summary>
        /// Key entrytone. Its flag is ChangedEntryTone.
        /// </summary>
        [System.ComponentModel.Description("Entry Tone: ")]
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
        
        /// <summary>
        /// Key exittone. Its flag is ChangedExitTone, and it is separate from the entry tone
        /// setting.
        /// </summary>
        [System.ComponentModel.Description("Exit Tone: ")]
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
        /// Key troubletone. It follows the same load-aware flag rule as the other bool settings.
        /// </summary>
        [System.ComponentModel.Description("Trouble Tone: ")]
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
        
        /// <summary>
        /// Key passcodefollowsscope. Nothing in this class ties it to KeypadScope or the area
        /// flags; it is stored alone.
        /// </summary>
        [System.ComponentModel.Description("Passcode Follows Scope: ")]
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
        
        /// <summary>
        /// Key closedoornumdisplaysound. The Description label text differs from the property name,
        /// but lookups by string use the key, not the label.
        /// </summary>
        [System.ComponentModel.Description("Close Door  Display/Sound: ")]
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
        
        /// <summary>
        /// Key pleasearmnowsoundakaarmareawarningtone, which is the whole property name
        /// lower-cased.
        /// </summary>
        [System.ComponentModel.Description("Please Arm Now Sound aka Arm area warning tone: ")]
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
        
        /// <summary>
        /// Any ScopeEnum value is stored without a range check. C# enums accept values that have no
        /// named member, so an assignment such as (ScopeEnum)9 is kept as it is.
        /// </summary>
        [System.ComponentModel.Description("Keypad Scope: ")]
        public ScopeEnum KeypadScope
        {
            get { return m_KeypadScope; }
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedKeypadScope = true;
                }
                m_KeypadScope = value;
            }
        }
        
        /// <summary>
        /// Like KeypadScope, there is no range check. A cast such as (PasscodeEnterFunctionEnum)7
        /// is stored, and its flag is marked just like a named value.
        /// </summary>
        [System.ComponentModel.Description("Passcode Enter Function: ")]
        public PasscodeEnterFunctionEnum PasscodeEnterFunction
        {
            get { return m_PasscodeEnterFunction; }
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeEnterFunction = true;
                }
                m_PasscodeEnterFunction = value;
            }
        }
        
        /// <summary>
        /// This is one of the two range-checked settings. The check runs first, so a rejected value
        /// never reaches the flag or the field unless IgnoreLoadException lets it through.
        /// </summary>
        [System.ComponentModel.Description("Area Assigned Number: ")]
        public byte AreaAssignedNumber
        {
            get { return m_AreaAssignedNumber; }
            set 
            {
                // Validation runs whether or not LoadingFromPIF is set, so a value read during a
                // load is checked the same way as a later assignment.
                if(!PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    // GetCurrentMethod inside a property setter returns the accessor name,
                    // set_AreaAssignedNumber. Removing its first four characters leaves
                    // AreaAssignedNumber for the message.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // GetType().Name gives the runtime type, so an instance of a derived class
                    // reports its own class name. For example, if the validator rejects 40, the
                    // logged text is 'Range exception. Setting LegacyKeypadItem.AreaAssignedNumber
                    // to 40: Valid range from 0-31.'. The log entry is written at Info level
                    // whether or not an exception follows.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName, value.ToString()));
                    
                    // With IgnoreLoadException true, the rejected value falls through and is
                    // stored and flagged like a valid one. With it false, the ValidationException
                    // leaves both the field and ChangedAreaAssignedNumber unchanged, and the
                    // exception passes out through any XPathSetter call.
                    if (!this.IgnoreLoadException) throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName, value.ToString()));
                }
                // Reached only when the value passed validation or IgnoreLoadException let a
                // rejected value through.
                if (!LoadingFromPIF)
                {
                    ChangedAreaAssignedNumber = true;
                }
                m_AreaAssignedNumber = value;
            }
        }
        
        /// <summary>
        /// Unlike AreaAssignedNumber, this setter does not call the validator, so any byte from 0
        /// to 255 is stored and flagged.
        /// </summary>
        [System.ComponentModel.Description("Door Assigned Number: ")]
        public byte DoorAssignedNumber
        {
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
        
        /// <summary>
        /// This is the second range-checked setting. Its pattern string differs from
        /// AreaAssignedNumber's, but a rejected value follows the same steps: get the name from the
        /// accessor, log at Info level, then throw unless IgnoreLoadException is set.
        /// </summary>
        [System.ComponentModel.Description("Enter Key Output: ")]
        public byte EnterKeyOutput
        {
            get { return m_EnterKeyOutput; }
            set 
            {
                // The pattern is handed to PIFValidator as written. This class only acts on the
                // true or false result it returns.
                if(!PIFValidator.Validate("Rg{[0-128]|[253-255]}", value))
                {
                    // Removing the set_ prefix turns set_EnterKeyOutput into EnterKeyOutput for
                    // both the log text and the exception text.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // For example, if the validator rejects 200, the logged text is 'Range
                    // exception. Setting LegacyKeypadItem.EnterKeyOutput to 200: Valid range from
                    // 0-128, 0xFF'. The exception built next carries the same text.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-128, 0xFF", this.GetType().Name, methodName, value.ToString()));
                    
                    if (!this.IgnoreLoadException) throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-128, 0xFF", this.GetType().Name, methodName, value.ToString()));
                }
                // Only reached when the value passed the check or IgnoreLoadException is true, so
                // the flag marks stored values only.
                if (!LoadingFromPIF)
                {
                    ChangedEnterKeyOutput = true;
                }
                m_EnterKeyOutput = value;
            }
        }
        
        /// <summary>
        /// This is the first of 32 area settings that all work the same way. Each stores its own
        /// bool and sets its own Changed flag, and none of them reads another area or KeypadScope.
        /// </summary>
        [System.ComponentModel.Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get { return m_Area1InScope; }
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea1InScope = true;
                }
                m_Area1InScope = value;
            }
        }
        
        /// <summary>
        /// Key area2inscope, backed by m_Area2InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 2 in Scope: ")]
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
        
        /// <summary>
        /// Key area3inscope, flagged by ChangedArea3InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 3 in Scope: ")]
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
        
        /// <summary>
        /// Key area4inscope. Like every area setting, it has no range check.
        /// </summary>
        [System.ComponentModel.Description("Area 4 in Scope: ")]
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
        
        /// <summary>
        /// Key area5inscope. Assigning it outside a load marks ChangedArea5InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 5 in Scope: ")]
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
        
        /// <summary>
        /// Key area6inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 6 in Scope: ")]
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
        
        /// <summary>
        /// Key area7inscope. Assigning false still sets its flag when not loading.
        /// </summary>
        [System.ComponentModel.Description("Area 7 in Scope: ")]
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
        
        /// <summary>
        /// Key area8inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 8 in Scope: ")]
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
        
        /// <summary>
        /// Key area9inscope. The string key has no separator between area and the number.
        /// </summary>
        [System.ComponentModel.Description("Area 9 in Scope: ")]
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
        
        /// <summary>
        /// Key area10inscope. Two-digit areas follow the same key pattern, such as area10inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 10 in Scope: ")]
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
        
        /// <summary>
        /// Key area11inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 11 in Scope: ")]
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
        
        /// <summary>
        /// Key area12inscope, backed by m_Area12InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 12 in Scope: ")]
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
        
        /// <summary>
        /// Key area13inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 13 in Scope: ")]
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
        
        /// <summary>
        /// Key area14inscope, flagged by ChangedArea14InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 14 in Scope: ")]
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
        
        /// <summary>
        /// Key area15inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 15 in Scope: ")]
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
        
        /// <summary>
        /// Key area16inscope. This is the midpoint of the 32 areas, and it has no special handling.
        /// </summary>
        [System.ComponentModel.Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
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
        
        /// <summary>
        /// Key area17inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 17 in Scope: ")]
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
        
        /// <summary>
        /// Key area18inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 18 in Scope: ")]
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
        
        /// <summary>
        /// Key area19inscope, backed by m_Area19InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 19 in Scope: ")]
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
        
        /// <summary>
        /// Key area20inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 20 in Scope: ")]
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
        
        /// <summary>
        /// Key area21inscope, flagged by ChangedArea21InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 21 in Scope: ")]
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
        
        /// <summary>
        /// Key area22inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 22 in Scope: ")]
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
        
        /// <summary>
        /// Key area23inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 23 in Scope: ")]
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
        
        /// <summary>
        /// Key area24inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 24 in Scope: ")]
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
        
        /// <summary>
        /// Key area25inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 25 in Scope: ")]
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
        
        /// <summary>
        /// Key area26inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 26 in Scope: ")]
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
        
        /// <summary>
        /// Key area27inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 27 in Scope: ")]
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
        
        /// <summary>
        /// Key area28inscope, backed by m_Area28InScope.
        /// </summary>
        [System.ComponentModel.Description("Area 28 in Scope: ")]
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
        
        /// <summary>
        /// Key area29inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 29 in Scope: ")]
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
        
        /// <summary>
        /// Key area30inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 30 in Scope: ")]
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
        
        /// <summary>
        /// Key area31inscope.
        /// </summary>
        [System.ComponentModel.Description("Area 31 in Scope: ")]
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
        
        /// <summary>
        /// Key area32inscope. This is the last area, which caps the set at 32. There is no area 0
        /// and no area 33 setting or key.
        /// </summary>
        [System.ComponentModel.Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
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
        #endregion
        #region XMLPropertiesEnums

        /// <summary>
        /// Byte-backed scope values 0 through 4. Each Description string matches its member name
        /// exactly, and 0 is the default on a new item.
        /// </summary>
        public enum ScopeEnum : byte
        {
            [System.ComponentModel.Description("NoDevice")]
            NoDevice  = 0,
            [System.ComponentModel.Description("AreaWide")]
            AreaWide  = 1,
            [System.ComponentModel.Description("AccountWide")]
            AccountWide  = 2,
            [System.ComponentModel.Description("PanelWde")]
            PanelWde  = 3,
            [System.ComponentModel.Description("Custom")]
            Custom  = 4,

        }
        #endregion
        #region XMLPropertiesEnums

        /// <summary>
        /// Byte-backed values 0 through 3 for PasscodeEnterFunction. ArmDisarm, with value 0, is
        /// the default on a new item.
        /// </summary>
        public enum PasscodeEnterFunctionEnum : byte
        {
            [System.ComponentModel.Description("ArmDisarm")]
            ArmDisarm  = 0,
            [System.ComponentModel.Description("CycleDoor")]
            CycleDoor  = 1,
            [System.ComponentModel.Description("CycleOutput")]
            CycleOutput  = 2,
            [System.ComponentModel.Description("RearmOnly")]
            RearmOnly  = 3,

        }
        #endregion
        #endregion

        #region Methods

        
        /// <summary>
        /// Returns one setting as text. It lower-cases the name, picks the matching property in the
        /// switch and converts that property's current value with PIFStringConverter.ToString. For
        /// example, 'EntryTone' becomes entrytone and returns the converted EntryTone. A name with
        /// no matching case returns string.Empty rather than failing, and a null name throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starts as empty so that an unmatched name falls through the switch and returns this
            // value.
            string value = string.Empty;
            // ToLower uses the current culture. Reassigning the parameter changes only the local
            // copy, not the caller's string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "supervised":
                    value = PIFStringConverter.ToString(Supervised);
                    break;
                
                case "atmenabledenhancedkeypad":
                    value = PIFStringConverter.ToString(ATMEnabledEnhancedKeypad);
                    break;
                
                case "firekeypadusedtobeidletextscrolllock":
                    value = PIFStringConverter.ToString(FireKeypadUsedToBeIdleTextScrollLock);
                    break;
                
                case "abortannunciation":
                    value = PIFStringConverter.ToString(AbortAnnunciation);
                    break;
                
                case "cancelannunciation":
                    value = PIFStringConverter.ToString(CancelAnnunciation);
                    break;
                
                case "entrytone":
                    value = PIFStringConverter.ToString(EntryTone);
                    break;
                
                case "exittone":
                    value = PIFStringConverter.ToString(ExitTone);
                    break;
                
                case "troubletone":
                    value = PIFStringConverter.ToString(TroubleTone);
                    break;
                
                case "passcodefollowsscope":
                    value = PIFStringConverter.ToString(PasscodeFollowsScope);
                    break;
                
                case "closedoornumdisplaysound":
                    value = PIFStringConverter.ToString(CloseDoorNumDisplaySound);
                    break;
                
                case "pleasearmnowsoundakaarmareawarningtone":
                    value = PIFStringConverter.ToString(PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                
                case "keypadscope":
                    // The enum cases pass enum values, the next three cases pass bytes and the
                    // rest pass bools. Each call resolves to whichever PIFStringConverter.ToString
                    // overload fits that type.
                    value = PIFStringConverter.ToString(KeypadScope);
                    break;
                
                case "passcodeenterfunction":
                    value = PIFStringConverter.ToString(PasscodeEnterFunction);
                    break;
                
                case "areaassignednumber":
                    // Reading goes through the getter only, so no range check or Changed flag is
                    // involved here.
                    value = PIFStringConverter.ToString(AreaAssignedNumber);
                    break;
                
                case "doorassignednumber":
                    value = PIFStringConverter.ToString(DoorAssignedNumber);
                    break;
                
                case "enterkeyoutput":
                    value = PIFStringConverter.ToString(EnterKeyOutput);
                    break;
                
                // The area cases run from area1inscope to area32inscope, and each reads just its
                // own property.
                case "area1inscope":
                    value = PIFStringConverter.ToString(Area1InScope);
                    break;
                
                case "area2inscope":
                    value = PIFStringConverter.ToString(Area2InScope);
                    break;
                
                case "area3inscope":
                    value = PIFStringConverter.ToString(Area3InScope);
                    break;
                
                case "area4inscope":
                    value = PIFStringConverter.ToString(Area4InScope);
                    break;
                
                case "area5inscope":
                    value = PIFStringConverter.ToString(Area5InScope);
                    break;
                
                case "area6inscope":
                    value = PIFStringConverter.ToString(Area6InScope);
                    break;
                
                case "area7inscope":
                    value = PIFStringConverter.ToString(Area7InScope);
                    break;
                
                case "area8inscope":
                    value = PIFStringConverter.ToString(Area8InScope);
                    break;
                
                case "area9inscope":
                    value = PIFStringConverter.ToString(Area9InScope);
                    break;
                
                case "area10inscope":
                    value = PIFStringConverter.ToString(Area10InScope);
                    break;
                
                case "area11inscope":
                    value = PIFStringConverter.ToString(Area11InScope);
                    break;
                
                case "area12inscope":
                    value = PIFStringConverter.ToString(Area12InScope);
                    break;
                
                case "area13inscope":
                    value = PIFStringConverter.ToString(Area13InScope);
                    break;
                
                case "area14inscope":
                    value = PIFStringConverter.ToString(Area14InScope);
                    break;
                
                case "area15inscope":
                    value = PIFStringConverter.ToString(Area15InScope);
                    break;
                
                case "area16inscope":
                    value = PIFStringConverter.ToString(Area16InScope);
                    break;
                
                case "area17inscope":
                    value = PIFStringConverter.ToString(Area17InScope);
                    break;
                
                case "area18inscope":
                    value = PIFStringConverter.ToString(Area18InScope);
                    break;
                
                case "area19inscope":
                    value = PIFStringConverter.ToString(Area19InScope);
                    break;
                
                case "area20inscope":
                    value = PIFStringConverter.ToString(Area20InScope);
                    break;
                
                case "area21inscope":
                    value = PIFStringConverter.ToString(Area21InScope);
                    break;
                
                case "area22inscope":
                    value = PIFStringConverter.ToString(Area22InScope);
                    break;
                
                case "area23inscope":
                    value = PIFStringConverter.ToString(Area23InScope);
                    break;
                
                case "area24inscope":
                    value = PIFStringConverter.ToString(Area24InScope);
                    break;
                
                case "area25inscope":
                    value = PIFStringConverter.ToString(Area25InScope);
                    break;
                
                case "area26inscope":
                    value = PIFStringConverter.ToString(Area26InScope);
                    break;
                
                case "area27inscope":
                    value = PIFStringConverter.ToString(Area27InScope);
                    break;
                
                case "area28inscope":
                    value = PIFStringConverter.ToString(Area28InScope);
                    break;
                
                case "area29inscope":
                    value = PIFStringConverter.ToString(Area29InScope);
                    break;
                
                case "area30inscope":
                    value = PIFStringConverter.ToString(Area30InScope);
                    break;
                
                case "area31inscope":
                    value = PIFStringConverter.ToString(Area31InScope);
                    break;
                
                case "area32inscope":
                    value = PIFStringConverter.ToString(Area32InScope);
                    break;

            }
            // Holds the converted text, or the empty default when no case matched.
            return value;
        }

        /// <summary>
        /// Writes one setting from text. It lower-cases the name, converts value with
        /// PIFStringConverter.FromString, casts the returned object to the property's type and
        /// assigns through the property. The LoadingFromPIF rule, the Changed flags and the range
        /// checks therefore all apply. A call made while LoadingFromPIF is true stores without
        /// marking, and the same call made later marks the flag. An unknown name does nothing and
        /// raises no error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Uses the same current-culture lower-casing as XPathGetter, so both methods accept
            // the same spellings.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "supervised":
                    // The current value is passed as FromString's second argument, and the result
                    // is unboxed with (bool). If FromString returns an object that is not a boxed
                    // bool, the cast throws InvalidCastException, and a null result throws
                    // NullReferenceException.
                    Supervised = (bool)PIFStringConverter.FromString(value, Supervised);
                    break;
                
                case "atmenabledenhancedkeypad":
                    ATMEnabledEnhancedKeypad = (bool)PIFStringConverter.FromString(value, ATMEnabledEnhancedKeypad);
                    break;
                
                case "firekeypadusedtobeidletextscrolllock":
                    FireKeypadUsedToBeIdleTextScrollLock = (bool)PIFStringConverter.FromString(value, FireKeypadUsedToBeIdleTextScrollLock);
                    break;
                
                case "abortannunciation":
                    AbortAnnunciation = (bool)PIFStringConverter.FromString(value, AbortAnnunciation);
                    break;
                
                case "cancelannunciation":
                    CancelAnnunciation = (bool)PIFStringConverter.FromString(value, CancelAnnunciation);
                    break;
                
                case "entrytone":
                    EntryTone = (bool)PIFStringConverter.FromString(value, EntryTone);
                    break;
                
                case "exittone":
                    ExitTone = (bool)PIFStringConverter.FromString(value, ExitTone);
                    break;
                
                case "troubletone":
                    TroubleTone = (bool)PIFStringConverter.FromString(value, TroubleTone);
                    break;
                
                case "passcodefollowsscope":
                    PasscodeFollowsScope = (bool)PIFStringConverter.FromString(value, PasscodeFollowsScope);
                    break;
                
                case "closedoornumdisplaysound":
                    CloseDoorNumDisplaySound = (bool)PIFStringConverter.FromString(value, CloseDoorNumDisplaySound);
                    break;
                
                case "pleasearmnowsoundakaarmareawarningtone":
                    PleaseArmNowSoundAkaArmAreaWarningTone = (bool)PIFStringConverter.FromString(value, PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                
                case "keypadscope":
                    // The result is cast back to ScopeEnum and stored with no range check, like a
                    // direct assignment to KeypadScope.
                    KeypadScope = (ScopeEnum)PIFStringConverter.FromString(value, KeypadScope);
                    break;
                
                case "passcodeenterfunction":
                    // The same unboxing applies for PasscodeEnterFunctionEnum, and there is no
                    // range check afterwards.
                    PasscodeEnterFunction = (PasscodeEnterFunctionEnum)PIFStringConverter.FromString(value, PasscodeEnterFunction);
                    break;
                
                case "areaassignednumber":
                    // Range-checked byte setting. A rejected value makes the setter throw
                    // ValidationException out of this method unless IgnoreLoadException is true.
                    AreaAssignedNumber = (byte)PIFStringConverter.FromString(value, AreaAssignedNumber);
                    break;
                
                case "doorassignednumber":
                    // DoorAssignedNumber has no validator, so any byte the converter yields is
                    // stored.
                    DoorAssignedNumber = (byte)PIFStringConverter.FromString(value, DoorAssignedNumber);
                    break;
                
                case "enterkeyoutput":
                    // Range-checked like AreaAssignedNumber. For example, if the validator rejects
                    // 200 and IgnoreLoadException is false, the exception stops the assignment and
                    // the flag stays as it was.
                    EnterKeyOutput = (byte)PIFStringConverter.FromString(value, EnterKeyOutput);
                    break;
                
                case "area1inscope":
                    // The area cases from here to the end each map one key to its own AreaNInScope
                    // property.
                    Area1InScope = (bool)PIFStringConverter.FromString(value, Area1InScope);
                    break;
                
                case "area2inscope":
                    Area2InScope = (bool)PIFStringConverter.FromString(value, Area2InScope);
                    break;
                
                case "area3inscope":
                    Area3InScope = (bool)PIFStringConverter.FromString(value, Area3InScope);
                    break;
                
                case "area4inscope":
                    Area4InScope = (bool)PIFStringConverter.FromString(value, Area4InScope);
                    break;
                
                case "area5inscope":
                    Area5InScope = (bool)PIFStringConverter.FromString(value, Area5InScope);
                    break;
                
                case "area6inscope":
                    Area6InScope = (bool)PIFStringConverter.FromString(value, Area6InScope);
                    break;
                
                case "area7inscope":
                    Area7InScope = (bool)PIFStringConverter.FromString(value, Area7InScope);
                    break;
                
                case "area8inscope":
                    Area8InScope = (bool)PIFStringConverter.FromString(value, Area8InScope);
                    break;
                
                case "area9inscope":
                    Area9InScope = (bool)PIFStringConverter.FromString(value, Area9InScope);
                    break;
                
                case "area10inscope":
                    Area10InScope = (bool)PIFStringConverter.FromString(value, Area10InScope);
                    break;
                
                case "area11inscope":
                    Area11InScope = (bool)PIFStringConverter.FromString(value, Area11InScope);
                    break;
                
                case "area12inscope":
                    Area12InScope = (bool)PIFStringConverter.FromString(value, Area12InScope);
                    break;
                
                case "area13inscope":
                    Area13InScope = (bool)PIFStringConverter.FromString(value, Area13InScope);
                    break;
                
                case "area14inscope":
                    Area14InScope = (bool)PIFStringConverter.FromString(value, Area14InScope);
                    break;
                
                case "area15inscope":
                    Area15InScope = (bool)PIFStringConverter.FromString(value, Area15InScope);
                    break;
                
                case "area16inscope":
                    Area16InScope = (bool)PIFStringConverter.FromString(value, Area16InScope);
                    break;
                
                case "area17inscope":
                    Area17InScope = (bool)PIFStringConverter.FromString(value, Area17InScope);
                    break;
                
                case "area18inscope":
                    Area18InScope = (bool)PIFStringConverter.FromString(value, Area18InScope);
                    break;
                
                case "area19inscope":
                    Area19InScope = (bool)PIFStringConverter.FromString(value, Area19InScope);
                    break;
                
                case "area20inscope":
                    Area20InScope = (bool)PIFStringConverter.FromString(value, Area20InScope);
                    break;
                
                case "area21inscope":
                    Area21InScope = (bool)PIFStringConverter.FromString(value, Area21InScope);
                    break;
                
                case "area22inscope":
                    Area22InScope = (bool)PIFStringConverter.FromString(value, Area22InScope);
                    break;
                
                case "area23inscope":
                    Area23InScope = (bool)PIFStringConverter.FromString(value, Area23InScope);
                    break;
                
                case "area24inscope":
                    Area24InScope = (bool)PIFStringConverter.FromString(value, Area24InScope);
                    break;
                
                case "area25inscope":
                    Area25InScope = (bool)PIFStringConverter.FromString(value, Area25InScope);
                    break;
                
                case "area26inscope":
                    Area26InScope = (bool)PIFStringConverter.FromString(value, Area26InScope);
                    break;
                
                case "area27inscope":
                    Area27InScope = (bool)PIFStringConverter.FromString(value, Area27InScope);
                    break;
                
                case "area28inscope":
                    Area28InScope = (bool)PIFStringConverter.FromString(value, Area28InScope);
                    break;
                
                case "area29inscope":
                    Area29InScope = (bool)PIFStringConverter.FromString(value, Area29InScope);
                    break;
                
                case "area30inscope":
                    Area30InScope = (bool)PIFStringConverter.FromString(value, Area30InScope);
                    break;
                
                case "area31inscope":
                    Area31InScope = (bool)PIFStringConverter.FromString(value, Area31InScope);
                    break;
                
                case "area32inscope":
                    // Last case. A key past area32inscope matches nothing, and the method returns
                    // without changing any field.
                    Area32InScope = (bool)PIFStringConverter.FromString(value, Area32InScope);
                    break;

            }
        }
        #endregion
    }
}
