/*
 * Holds one keypad record's settings as typed properties, each paired with a Changed flag that
 * records whether it was assigned outside a PIF load. Every property setter checks LoadingFromPIF:
 * when it is false the matching Changed flag turns true, and in either case the value is stored in
 * its m_ backing field. XPathGetter and XPathSetter read and write settings as text by property
 * name, converting through converter. The XPathSetter path runs through the same property setters,
 * so flag marking and the single range check on AreaAssignedNumber apply there too. No code in the
 * class resets a Changed flag after construction.
 */
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// The 50 public properties map one to one onto the 50 Changed flags and onto the lowercase
    /// keys in both XPath switches. Adding a setting needs all four pieces: a backing field, a
    /// property, a flag, and a case in each switch. Without the switch cases, name lookups fall
    /// through without error: the getter returns an empty string and the setter does nothing.
    /// </summary>
    public class LegacyKeypadDeprecatedReplacedBy31Item : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Changed flags are auto-properties with public setters, so outside code may clear or set
        /// them directly. The property setters below only ever set them to true, never back to
        /// false.
        /// </summary>
        public bool ChangedSupervised { get; set; }
        public bool ChangedCloseDoorNumDisplaySound { get; set; }
        public bool ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; }
        public bool ChangedMenuOrShortcutKey { get; set; }
        public bool ChangedKeypadScope { get; set; }
        public bool ChangedPasscodeEnterFunction { get; set; }
        public bool ChangedATMEnabledEnhancedKeypad { get; set; }
        public bool ChangedAreaAssignedNumber { get; set; }
        public bool ChangedDoorAssignedNumber { get; set; }
        public bool ChangedArea1InScope { get; set; }
        public bool ChangedArea2InScope { get; set; }
        public bool ChangedArea3InScope { get; set; }
        public bool ChangedArea4InScope { get; set; }
        public bool ChangedArea5InScope { get; set; }
        public bool ChangedFireKeypadUsedToBeIdleTextScrollLock { get; set; }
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
        public bool ChangedAbortAnnunciation { get; set; }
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
        public bool ChangedCancelAnnunciation { get; set; }
        public bool ChangedArea26InScope { get; set; }
        public bool ChangedArea27InScope { get; set; }
        public bool ChangedArea28InScope { get; set; }
        public bool ChangedArea29InScope { get; set; }
        public bool ChangedArea30InScope { get; set; }
        public bool ChangedArea31InScope { get; set; }
        public bool ChangedArea32InScope { get; set; }
        public bool ChangedArea3364InScopeReserved { get; set; }
        public bool ChangedEntryTone { get; set; }
        public bool ChangedExitTone { get; set; }
        public bool ChangedEnterKeyOutputReserved { get; set; }
        public bool ChangedTroubleTone { get; set; }
        public bool ChangedPasscodeFollowsScope { get; set; }


        /// <summary>
        /// Captures RPSLog.LogSingleton when the item is created. Only the AreaAssignedNumber
        /// setter writes to it, logging a range failure at Info level before deciding whether to
        /// throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts with every Changed flag false, so a new item reports no edits until a setter runs
        /// with LoadingFromPIF false. The constructor does not touch the backing fields, which keep
        /// their type defaults: false for the bools, 0 for AreaAssignedNumber, DoorAssignedNumber
        /// and EnterKeyOutputReserved, NoDevice (value 0) for KeypadScope, and ArmDisarm (first
        /// member, value 0) for PasscodeEnterFunction.
        /// </summary>
        public LegacyKeypadDeprecatedReplacedBy31Item()
        {
            ChangedSupervised = false;
            ChangedCloseDoorNumDisplaySound = false;
            ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
            ChangedMenuOrShortcutKey = false;
            ChangedKeypadScope = false;
            ChangedPasscodeEnterFunction = false;
            ChangedATMEnabledEnhancedKeypad = false;
            ChangedAreaAssignedNumber = false;
            ChangedDoorAssignedNumber = false;
            ChangedArea1InScope = false;
            ChangedArea2InScope = false;
            ChangedArea3InScope = false;
            ChangedArea4InScope = false;
            ChangedArea5InScope = false;
            ChangedFireKeypadUsedToBeIdleTextScrollLock = false;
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
            ChangedAbortAnnunciation = false;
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
            ChangedCancelAnnunciation = false;
            ChangedArea26InScope = false;
            ChangedArea27InScope = false;
            ChangedArea28InScope = false;
            ChangedArea29InScope = false;
            ChangedArea30InScope = false;
            ChangedArea31InScope = false;
            ChangedArea32InScope = false;
            ChangedArea3364InScopeReserved = false;
            ChangedEntryTone = false;
            ChangedExitTone = false;
            ChangedEnterKeyOutputReserved = false;
            ChangedTroubleTone = false;
            ChangedPasscodeFollowsScope = false;
        }

        /// <summary>
        /// Members carry no explicit numbers, so they take 0 through 3 in declaration order:
        /// ArmDisarm 0, CycleDoor 1, CycleOutput 2, RearmOnly 3. Reordering or inserting a member
        /// changes those numbers for every later member. Each Description text equals its member
        /// name.
        /// </summary>
        public enum PasscodeEnterFunctionEnum
        {
            [Description("ArmDisarm")]
            ArmDisarm,
            [Description("CycleDoor")]
            CycleDoor,
            [Description("CycleOutput")]
            CycleOutput,
            [Description("RearmOnly")]
            RearmOnly,

        }

        /// <summary>
        /// Values are explicit and listed out of numeric order. By number the members are NoDevice
        /// 0, AreaWide 1, AccountWide 2, PanelWde 3, Custom 4. Because 0 is NoDevice, an item whose
        /// KeypadScope was never assigned reports NoDevice. The numbers, not the declaration order,
        /// define each member, so keep them when moving lines.
        /// </summary>
        public enum ScopeEnum
        {
            [Description("AccountWide")]
            AccountWide = 2,
            [Description("AreaWide")]
            AreaWide = 1,
            [Description("Custom")]
            Custom = 4,
            [Description("NoDevice")]
            NoDevice = 0,
            [Description("PanelWde")]
            PanelWde = 3,

        }

        /// <summary>
        /// Backing fields hold the stored values. The properties read them directly and write them
        /// as the last step of each setter, after any flag marking or validation. Nothing else in
        /// the class reads or writes them.
        /// </summary>
        private bool m_Supervised;
        private bool m_CloseDoorNumDisplaySound;
        private bool m_PleaseArmNowSoundAkaArmAreaWarningTone;
        private bool m_MenuOrShortcutKey;
        /// <summary>
        /// Being a ScopeEnum, this field can hold any integer cast to that enum, including values
        /// with no named member. The KeypadScope setter stores whatever it is given.
        /// </summary>
        private ScopeEnum m_KeypadScope;
        private PasscodeEnterFunctionEnum m_PasscodeEnterFunction;
        private bool m_ATMEnabledEnhancedKeypad;

        /// <summary>
        /// The byte type limits AreaAssignedNumber and DoorAssignedNumber to 0-255. Only the area
        /// number is narrowed further, to 0-31, and only by its setter.
        /// </summary>
        private byte m_AreaAssignedNumber;

        private byte m_DoorAssignedNumber;
        /// <summary>
        /// One bool per area for areas 1 through 32, declared in numeric order. The three non-area
        /// settings FireKeypadUsedToBeIdleTextScrollLock, AbortAnnunciation and CancelAnnunciation
        /// are placed after areas 5, 15 and 25.
        /// </summary>
        private bool m_Area1InScope;
        private bool m_Area2InScope;
        private bool m_Area3InScope;
        private bool m_Area4InScope;
        private bool m_Area5InScope;
        private bool m_FireKeypadUsedToBeIdleTextScrollLock;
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
        private bool m_AbortAnnunciation;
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
        private bool m_CancelAnnunciation;
        private bool m_Area26InScope;
        private bool m_Area27InScope;
        private bool m_Area28InScope;
        private bool m_Area29InScope;
        private bool m_Area30InScope;
        private bool m_Area31InScope;
        private bool m_Area32InScope;
        /// <summary>
        /// A single bool covers the whole 33-64 range, unlike areas 1-32, which each have their own
        /// field.
        /// </summary>
        private bool m_Area3364InScopeReserved;
        private bool m_EntryTone;
        private bool m_ExitTone;

        /// <summary>
        /// The only int setting. Its property setter applies no range check, so any Int32 value is
        /// stored as given.
        /// </summary>
        private int m_EnterKeyOutputReserved;

        private bool m_TroubleTone;
        private bool m_PasscodeFollowsScope;

        /// <summary>
        /// Shows the plain setter shape shared by all but one property. With LoadingFromPIF false,
        /// any assignment marks ChangedSupervised true, even when the new value equals the old,
        /// because no comparison is made. With LoadingFromPIF true the value is stored and the flag
        /// keeps whatever it held. Example: a new item loaded with true keeps ChangedSupervised
        /// false. A later edit to false turns the flag true, and setting true again leaves it true.
        /// </summary>
        [Description("Supervised: ")]
        public bool Supervised
        {
            get => m_Supervised;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSupervised = true;
                }

                m_Supervised = value;
            }
        }

        /// <summary>
        /// The Description label is separate from the lookup key. XPathGetter and XPathSetter match
        /// the lowercased property name, here "closedoornumdisplaysound", not this label text.
        /// </summary>
        [Description("Close Door  Display/Sound: ")]
        public bool CloseDoorNumDisplaySound
        {
            get => m_CloseDoorNumDisplaySound;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCloseDoorNumDisplaySound = true;
                }

                m_CloseDoorNumDisplaySound = value;
            }
        }

        [Description("Please Arm Now Sound aka Arm area warning tone: ")]
        public bool PleaseArmNowSoundAkaArmAreaWarningTone
        {
            get => m_PleaseArmNowSoundAkaArmAreaWarningTone;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPleaseArmNowSoundAkaArmAreaWarningTone = true;
                }

                m_PleaseArmNowSoundAkaArmAreaWarningTone = value;
            }
        }

        [Description("Menu or Shortcut key: ")]
        public bool MenuOrShortcutKey
        {
            get => m_MenuOrShortcutKey;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMenuOrShortcutKey = true;
                }

                m_MenuOrShortcutKey = value;
            }
        }

        /// <summary>
        /// Accepts any ScopeEnum value without validation and does not touch the AreaNInScope
        /// properties. Scope and per-area selections are stored and flagged independently, so
        /// changing the scope leaves earlier area selections in place.
        /// </summary>
        [Description("Keypad Scope: ")]
        public ScopeEnum KeypadScope
        {
            get => m_KeypadScope;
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
        /// Follows the same flag-then-store shape as the bool settings. ArmDisarm (0) is the value
        /// an unassigned item holds and reports through XPathGetter.
        /// </summary>
        [Description("Passcode Enter Function: ")]
        public PasscodeEnterFunctionEnum PasscodeEnterFunction
        {
            get => m_PasscodeEnterFunction;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPasscodeEnterFunction = true;
                }

                m_PasscodeEnterFunction = value;
            }
        }

        [Description("ATM Enabled enhanced keypad: ")]
        public bool ATMEnabledEnhancedKeypad
        {
            get => m_ATMEnabledEnhancedKeypad;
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
        /// This is the only setter with a range check, and the check runs before the LoadingFromPIF
        /// test, so values arriving during a PIF load are checked too. If the check throws, neither
        /// ChangedAreaAssignedNumber nor the field changes.
        /// </summary>
        [Description("Area Assigned Number: ")]
        public byte AreaAssignedNumber
        {
            get => m_AreaAssignedNumber;
            set
            {
                // A new PIFValidator is built on each assignment and given the pattern
                // "Rg{[0-31]}" together with the value. A false result enters the failure branch,
                // whose messages state the valid range as 0-31.
                if (!(new PIFValidator().Validate("Rg{[0-31]}", value)))
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor named
                    // "set_AreaAssignedNumber". Dropping the first four characters leaves
                    // "AreaAssignedNumber" for the message. The null-or-whitespace and prefix
                    // tests keep Substring from cutting a name that lacks the prefix.
                    string meth = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(meth) && meth.StartsWith("set_"))
                    {
                        meth = meth.Substring(4);
                    }

                    // GetType() returns the runtime type, so a subclass would show its own name
                    // here. Example: setting 40 on this class logs "Range exception. Setting
                    // LegacyKeypadDeprecatedReplacedBy31Item.AreaAssignedNumber to 40: Valid range
                    // from 0-31."
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{meth} to {value.ToString()}: Valid range from 0-31.");
                    // The log line is written either way. With IgnoreLoadException false, the
                    // ValidationException stops the assignment. With it true, execution falls
                    // through, and an out-of-range value such as 40 is stored, and flagged if
                    // LoadingFromPIF is false, like any other value.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{meth} to {value.ToString()}: Valid range from 0-31.");
                    }
                }
                // Reached only when the value passed the check or IgnoreLoadException let it
                // through.
                if (!LoadingFromPIF)
                {
                    ChangedAreaAssignedNumber = true;
                }

                m_AreaAssignedNumber = value;
            }
        }

        /// <summary>
        /// Unlike AreaAssignedNumber, there is no range check: any byte from 0 to 255 is accepted
        /// and stored.
        /// </summary>
        [Description("Door Assigned Number: ")]
        public byte DoorAssignedNumber
        {
            get => m_DoorAssignedNumber;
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
        /// Area1InScope through Area32InScope all share this shape: no validation, flag then store,
        /// and an XPath key formed by lowercasing the name, e.g. "area1inscope". Nothing here ties
        /// them to KeypadScope or to each other, so any combination of the 32 can be stored.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get => m_Area1InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea1InScope = true;
                }

                m_Area1InScope = value;
            }
        }

        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get => m_Area2InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea2InScope = true;
                }

                m_Area2InScope = value;
            }
        }

        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get => m_Area3InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea3InScope = true;
                }

                m_Area3InScope = value;
            }
        }

        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get => m_Area4InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea4InScope = true;
                }

                m_Area4InScope = value;
            }
        }

        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get => m_Area5InScope;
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
        /// Sits between Area5InScope and Area6InScope in declaration and switch order, but behaves
        /// like any other bool setting, with no link to the area flags.
        /// </summary>
        [Description("Fire Keypad used to be Idle Text Scroll Lock: ")]
        public bool FireKeypadUsedToBeIdleTextScrollLock
        {
            get => m_FireKeypadUsedToBeIdleTextScrollLock;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireKeypadUsedToBeIdleTextScrollLock = true;
                }

                m_FireKeypadUsedToBeIdleTextScrollLock = value;
            }
        }

        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get => m_Area6InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea6InScope = true;
                }

                m_Area6InScope = value;
            }
        }

        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get => m_Area7InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea7InScope = true;
                }

                m_Area7InScope = value;
            }
        }

        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get => m_Area8InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea8InScope = true;
                }

                m_Area8InScope = value;
            }
        }

        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get => m_Area9InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea9InScope = true;
                }

                m_Area9InScope = value;
            }
        }

        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get => m_Area10InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea10InScope = true;
                }

                m_Area10InScope = value;
            }
        }

        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get => m_Area11InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea11InScope = true;
                }

                m_Area11InScope = value;
            }
        }

        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get => m_Area12InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea12InScope = true;
                }

                m_Area12InScope = value;
            }
        }

        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get => m_Area13InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea13InScope = true;
                }

                m_Area13InScope = value;
            }
        }

        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get => m_Area14InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea14InScope = true;
                }

                m_Area14InScope = value;
            }
        }

        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get => m_Area15InScope;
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
        /// AbortAnnunciation and CancelAnnunciation are separate bools. Setting one leaves the
        /// other and its flag unchanged, and neither is validated.
        /// </summary>
        [Description("Abort Annunciation: ")]
        public bool AbortAnnunciation
        {
            get => m_AbortAnnunciation;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAbortAnnunciation = true;
                }

                m_AbortAnnunciation = value;
            }
        }

        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get => m_Area16InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea16InScope = true;
                }

                m_Area16InScope = value;
            }
        }

        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get => m_Area17InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea17InScope = true;
                }

                m_Area17InScope = value;
            }
        }

        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get => m_Area18InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea18InScope = true;
                }

                m_Area18InScope = value;
            }
        }

        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get => m_Area19InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea19InScope = true;
                }

                m_Area19InScope = value;
            }
        }

        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get => m_Area20InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea20InScope = true;
                }

                m_Area20InScope = value;
            }
        }

        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get => m_Area21InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea21InScope = true;
                }

                m_Area21InScope = value;
            }
        }

        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get => m_Area22InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea22InScope = true;
                }

                m_Area22InScope = value;
            }
        }

        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get => m_Area23InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea23InScope = true;
                }

                m_Area23InScope = value;
            }
        }

        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get => m_Area24InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea24InScope = true;
                }

                m_Area24InScope = value;
            }
        }

        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get => m_Area25InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea25InScope = true;
                }

                m_Area25InScope = value;
            }
        }

        [Description("Cancel Annunciation: ")]
        public bool CancelAnnunciation
        {
            get => m_CancelAnnunciation;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCancelAnnunciation = true;
                }

                m_CancelAnnunciation = value;
            }
        }

        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get => m_Area26InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea26InScope = true;
                }

                m_Area26InScope = value;
            }
        }

        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get => m_Area27InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea27InScope = true;
                }

                m_Area27InScope = value;
            }
        }

        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get => m_Area28InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea28InScope = true;
                }

                m_Area28InScope = value;
            }
        }

        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get => m_Area29InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea29InScope = true;
                }

                m_Area29InScope = value;
            }
        }

        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get => m_Area30InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea30InScope = true;
                }

                m_Area30InScope = value;
            }
        }

        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get => m_Area31InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea31InScope = true;
                }

                m_Area31InScope = value;
            }
        }

        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get => m_Area32InScope;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea32InScope = true;
                }

                m_Area32InScope = value;
            }
        }

        /// <summary>
        /// One flag, ChangedArea3364InScopeReserved, records edits for the whole 33-64 block. XPath
        /// access to those areas is likewise a single key, "area3364inscopereserved", rather than
        /// one per area.
        /// </summary>
        [Description("Area 33-64 in Scope Reserved: ")]
        public bool Area3364InScopeReserved
        {
            get => m_Area3364InScopeReserved;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea3364InScopeReserved = true;
                }

                m_Area3364InScopeReserved = value;
            }
        }

        /// <summary>
        /// EntryTone, ExitTone and TroubleTone are independent bools, each with its own flag.
        /// Setting one leaves the others and their flags unchanged.
        /// </summary>
        [Description("Entry Tone: ")]
        public bool EntryTone
        {
            get => m_EntryTone;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEntryTone = true;
                }

                m_EntryTone = value;
            }
        }

        [Description("Exit Tone: ")]
        public bool ExitTone
        {
            get => m_ExitTone;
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
        /// Stored as int while the other numeric settings are byte, so XPathSetter unboxes its
        /// converted value to int for this one. Any integer is accepted without a range check.
        /// </summary>
        [Description("Enter Key Output Reserved: ")]
        public int EnterKeyOutputReserved
        {
            get => m_EnterKeyOutputReserved;
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEnterKeyOutputReserved = true;
                }

                m_EnterKeyOutputReserved = value;
            }
        }

        [Description("Trouble Tone: ")]
        public bool TroubleTone
        {
            get => m_TroubleTone;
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
        /// The last property. Like the rest, setting it changes only its own field and flag, not
        /// KeypadScope or any area setting.
        /// </summary>
        [Description("Passcode Follows Scope: ")]
        public bool PasscodeFollowsScope
        {
            get => m_PasscodeFollowsScope;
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
       /// Returns one setting as text, chosen by a case-insensitive name. The name is lowercased
       /// and matched against the 50 lowercase property names, and the matching property's value
       /// goes through converter.ToString. An unrecognised name matches no case, and the method
       /// returns string.Empty. A null propertyName throws NullReferenceException at ToLower.
       /// Reading never touches a Changed flag. The method is virtual, so a subclass can replace
       /// the lookup.
       /// </summary>
       public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
string returnValue = string.Empty;            
            // Lowercasing lets "KeypadScope", "keypadscope" and "KEYPADSCOPE" reach the same case,
            // which requires every case label below to stay all lowercase.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "supervised":
                returnValue = converter.ToString(Supervised);
                break;
                
                case "closedoornumdisplaysound":
                returnValue = converter.ToString(CloseDoorNumDisplaySound);
                break;
                
                case "pleasearmnowsoundakaarmareawarningtone":
                returnValue = converter.ToString(PleaseArmNowSoundAkaArmAreaWarningTone);
                break;
                
                case "menuorshortcutkey":
                returnValue = converter.ToString(MenuOrShortcutKey);
                break;
                
                case "keypadscope":
                // The enum is passed as a ScopeEnum value, not as its underlying number.
                returnValue = converter.ToString(KeypadScope);
                break;
                
                case "passcodeenterfunction":
                returnValue = converter.ToString(PasscodeEnterFunction);
                break;
                
                case "atmenabledenhancedkeypad":
                returnValue = converter.ToString(ATMEnabledEnhancedKeypad);
                break;
                
                case "areaassignednumber":
                returnValue = converter.ToString(AreaAssignedNumber);
                break;
                
                case "doorassignednumber":
                returnValue = converter.ToString(DoorAssignedNumber);
                break;
                
                case "area1inscope":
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
                
                // The key is the full property name lowercased. Renaming the property means
                // renaming this key here and in XPathSetter, or lookups by the new name will miss.
                case "firekeypadusedtobeidletextscrolllock":
                returnValue = converter.ToString(FireKeypadUsedToBeIdleTextScrollLock);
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
                
                case "abortannunciation":
                returnValue = converter.ToString(AbortAnnunciation);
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
                
                case "cancelannunciation":
                returnValue = converter.ToString(CancelAnnunciation);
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
                
                // Returns the one shared bool for areas 33-64.
                case "area3364inscopereserved":
                returnValue = converter.ToString(Area3364InScopeReserved);
                break;
                
                case "entrytone":
                returnValue = converter.ToString(EntryTone);
                break;
                
                case "exittone":
                returnValue = converter.ToString(ExitTone);
                break;
                
                case "enterkeyoutputreserved":
                // EnterKeyOutputReserved reaches converter.ToString as an int, the only int-typed
                // value in this switch.
                returnValue = converter.ToString(EnterKeyOutputReserved);
                break;
                
                case "troubletone":
                returnValue = converter.ToString(TroubleTone);
                break;
                
                case "passcodefollowsscope":
                returnValue = converter.ToString(PasscodeFollowsScope);
                break;
                
            }
            // Still string.Empty here when no case matched.
            return returnValue;
        }

        /// <summary>
        /// Writes one setting from text, using the same case-insensitive name lookup as
        /// XPathGetter. Each case calls converter.FromString with the text and the property's
        /// current value, unboxes the returned object to the property's type, and assigns through
        /// the property. So the Changed flag and, for AreaAssignedNumber, the 0-31 range check
        /// behave exactly as for a direct assignment. An unrecognised name changes nothing and
        /// raises no error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The lowercasing matches XPathGetter's, and both switches list the same 50 keys in
            // the same order, so any name readable through the getter is writable here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "supervised":
                // The cast is an unboxing conversion. A null result throws NullReferenceException,
                // and a boxed value of another type throws InvalidCastException. In both cases the
                // throw happens before Supervised is touched.
                Supervised = (bool)converter.FromString(value, Supervised);
                break;

                case "closedoornumdisplaysound":
                CloseDoorNumDisplaySound = (bool)converter.FromString(value, CloseDoorNumDisplaySound);
                break;

                case "pleasearmnowsoundakaarmareawarningtone":
                PleaseArmNowSoundAkaArmAreaWarningTone = (bool)converter.FromString(value, PleaseArmNowSoundAkaArmAreaWarningTone);
                break;

                case "menuorshortcutkey":
                MenuOrShortcutKey = (bool)converter.FromString(value, MenuOrShortcutKey);
                break;

                case "keypadscope":
                // Unboxing into ScopeEnum does not check for a named member, so a boxed ScopeEnum
                // holding an unnamed number such as 9 passes both this cast and the setter
                // unchanged.
                KeypadScope = (ScopeEnum)converter.FromString(value, KeypadScope);
                break;

                case "passcodeenterfunction":
                PasscodeEnterFunction = (PasscodeEnterFunctionEnum)converter.FromString(value, PasscodeEnterFunction);
                break;

                case "atmenabledenhancedkeypad":
                ATMEnabledEnhancedKeypad = (bool)converter.FromString(value, ATMEnabledEnhancedKeypad);
                break;

                case "areaassignednumber":
                // A text that converts to a byte above 31 reaches the AreaAssignedNumber setter.
                // Unless IgnoreLoadException is set, the setter logs and throws
                // ValidationException, which propagates out of XPathSetter.
                AreaAssignedNumber = (byte)converter.FromString(value, AreaAssignedNumber);
                break;

                case "doorassignednumber":
                // Any converted byte is stored here, with no range check, unlike the case above.
                DoorAssignedNumber = (byte)converter.FromString(value, DoorAssignedNumber);
                break;

                case "area1inscope":
                Area1InScope = (bool)converter.FromString(value, Area1InScope);
                break;

                case "area2inscope":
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

                case "firekeypadusedtobeidletextscrolllock":
                FireKeypadUsedToBeIdleTextScrollLock = (bool)converter.FromString(value, FireKeypadUsedToBeIdleTextScrollLock);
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

                case "abortannunciation":
                AbortAnnunciation = (bool)converter.FromString(value, AbortAnnunciation);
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

                case "cancelannunciation":
                CancelAnnunciation = (bool)converter.FromString(value, CancelAnnunciation);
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

                case "area3364inscopereserved":
                Area3364InScopeReserved = (bool)converter.FromString(value, Area3364InScopeReserved);
                break;

                case "entrytone":
                EntryTone = (bool)converter.FromString(value, EntryTone);
                break;

                case "exittone":
                ExitTone = (bool)converter.FromString(value, ExitTone);
                break;

                case "enterkeyoutputreserved":
                // Unboxed as int to match EnterKeyOutputReserved's type. A boxed byte or long
                // would fail this cast, because unboxing requires the exact type.
                EnterKeyOutputReserved = (int)converter.FromString(value, EnterKeyOutputReserved);
                break;

                case "troubletone":
                TroubleTone = (bool)converter.FromString(value, TroubleTone);
                break;

                case "passcodefollowsscope":
                // The final case. No default branch follows, so any other name leaves the item
                // untouched.
                PasscodeFollowsScope = (bool)converter.FromString(value, PasscodeFollowsScope);
                break;
            }
        }
    }
}
