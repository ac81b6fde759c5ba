/*
 * Holds one keypad's settings as typed properties and records, for each property, whether it was
 * assigned while the inherited LoadingFromPIF was false. Every setter stores into its own private
 * field and raises the matching Changed flag unless LoadingFromPIF is true. Five byte settings
 * first go through a PIFValidator range check, which logs through the shared RPSLog. A failed
 * check throws a ValidationException unless the inherited IgnoreLoadException is true. XPathGetter
 * and XPathSetter map a case-insensitive property name to these properties and convert values to
 * and from text through the inherited converter, so writes made by name pass through the same
 * setters, checks and flags. The constructor sets every Changed flag to false.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Keypad entry built on BaseSubItem. LoadingFromPIF, IgnoreLoadException and converter are not
    /// declared here and come from that base. Each setting has three parts: a public property, a
    /// private m_ field, and a ChangedX auto-property that records assignments made outside PIF
    /// loading.
    /// </summary>
    public class KeypadItem : BaseSubItem
    {
        /// <summary>
        /// One logger per item, taken from RPSLog.LogSingleton when the item is created. Only the
        /// range-checked setters write to it, at Info level, before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts the item with no edits recorded. Only the Changed flags are set here. The values
        /// keep their C# defaults: false for the bools, 0 for the bytes and EnterKeyOutput, and the
        /// zero value for each enum, which is Percent0 for KeypadBrightness and NoKeypad for
        /// KeypadType.
        /// </summary>
        public KeypadItem()
        {

            // The flags are auto-properties, so these assignments restate their default of false.
            // Any flag a BaseSubItem constructor had touched would be reset here, because the base
            // constructor body runs before this one.
            ChangedSupervised = false;
            ChangedKeypadModuleTamper = false;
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
            ChangedCloseDoorNumDisplaySound = false;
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
            // The reset order follows the declaration order of the flags, not the area numbers.
            // Each assignment is independent, so reordering them changes nothing.
            ChangedPleaseArmNowSoundAkaArmAreaWarningTone = false;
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
            ChangedReservedMenuKeyLock = false;
            ChangedArea57InScope = false;
            ChangedArea58InScope = false;
            ChangedArea59InScope = false;
            ChangedArea60InScope = false;
            ChangedArea61InScope = false;
            ChangedArea62InScope = false;
            ChangedArea63InScope = false;
            ChangedArea64InScope = false;
            ChangedKeypadReaderCredentialType = false;
            ChangedFunctionKeyLock = false;
            // Flags for the byte, enum and Int32 settings are reset in the same run as the bools.
            // Range checking lives in the setters and does not affect these flags at construction.
            ChangedD125XPasscodeEscOptions = false;
            ChangedKeypadLanguage = false;
            ChangedKeypadScope = false;
            ChangedPasscodeEnterFunction = false;
            ChangedDualCredentialSessionDuration = false;
            ChangedDualAuthenticationRequired = false;
            ChangedIdleTextScrollLock = false;
            ChangedAbortAnnunciation = false;
            ChangedCancelAnnunciation = false;
            ChangedNightlightEnabled = false;
            ChangedSilenceKeypressTone = false;
            ChangedEntryTone = false;
            ChangedReservedFireKeypad = false;
            ChangedReservedPrimaryKeypad = false;
            ChangedPersistDateAndTimeDisplay = false;
            ChangedDisablePIR = false;
            ChangedDisableReader = false;
            ChangedKeypadVolume = false;
            ChangedKeypadBrightness = false;
            ChangedNightlightBrightness = false;
            ChangedB942FeatureOption = false;
            ChangedExitTone = false;
            ChangedEnterKeyOutput = false;
            ChangedKeypadType = false;
            ChangedAreaAssignedNumber = false;
            ChangedDoorAssignedNumber = false;
            // Areas 1 through 26 are reset after the other settings, mirroring where their
            // properties are declared further down.
            ChangedArea1InScope = false;
            ChangedArea2InScope = false;
            ChangedArea3InScope = false;
            ChangedArea4InScope = false;
            ChangedArea5InScope = false;
            ChangedArea6InScope = false;
            ChangedTroubleTone = false;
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
            ChangedPasscodeFollowsScope = false;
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
        }


        /// <summary>
        /// A Changed flag goes true when its property's setter runs while LoadingFromPIF is false.
        /// The setter raises it even if the new value equals the old one, and nothing in this class
        /// lowers a flag after construction. A caller that wants to reuse the item for a second
        /// round of edits has to clear the flags itself.
        /// </summary>
        public Boolean ChangedSupervised { get; set; }
        public Boolean ChangedKeypadModuleTamper { get; set; }
        public Boolean ChangedArea27InScope { get; set; }
        public Boolean ChangedArea28InScope { get; set; }
        public Boolean ChangedArea29InScope { get; set; }
        public Boolean ChangedArea30InScope { get; set; }
        public Boolean ChangedArea31InScope { get; set; }
        public Boolean ChangedArea32InScope { get; set; }
        public Boolean ChangedArea33InScope { get; set; }
        public Boolean ChangedArea34InScope { get; set; }
        public Boolean ChangedArea35InScope { get; set; }
        public Boolean ChangedArea36InScope { get; set; }
        public Boolean ChangedCloseDoorNumDisplaySound { get; set; }
        public Boolean ChangedArea37InScope { get; set; }
        public Boolean ChangedArea38InScope { get; set; }
        public Boolean ChangedArea39InScope { get; set; }
        public Boolean ChangedArea40InScope { get; set; }
        public Boolean ChangedArea41InScope { get; set; }
        public Boolean ChangedArea42InScope { get; set; }
        public Boolean ChangedArea43InScope { get; set; }
        public Boolean ChangedArea44InScope { get; set; }
        public Boolean ChangedArea45InScope { get; set; }
        public Boolean ChangedArea46InScope { get; set; }
        public Boolean ChangedPleaseArmNowSoundAkaArmAreaWarningTone { get; set; }
        public Boolean ChangedArea47InScope { get; set; }
        public Boolean ChangedArea48InScope { get; set; }
        public Boolean ChangedArea49InScope { get; set; }
        public Boolean ChangedArea50InScope { get; set; }
        public Boolean ChangedArea51InScope { get; set; }
        public Boolean ChangedArea52InScope { get; set; }
        public Boolean ChangedArea53InScope { get; set; }
        public Boolean ChangedArea54InScope { get; set; }
        public Boolean ChangedArea55InScope { get; set; }
        public Boolean ChangedArea56InScope { get; set; }
        public Boolean ChangedReservedMenuKeyLock { get; set; }
        public Boolean ChangedArea57InScope { get; set; }
        public Boolean ChangedArea58InScope { get; set; }
        public Boolean ChangedArea59InScope { get; set; }
        public Boolean ChangedArea60InScope { get; set; }
        public Boolean ChangedArea61InScope { get; set; }
        public Boolean ChangedArea62InScope { get; set; }
        public Boolean ChangedArea63InScope { get; set; }
        /// <summary>
        /// Area64InScope is the highest area flag. The area flags cover areas 1 through 64, each
        /// with its own property, field and Changed flag.
        /// </summary>
        public Boolean ChangedArea64InScope { get; set; }
        /// <summary>
        /// KeypadReaderCredentialType is a byte with no range check, so this flag goes up for any
        /// value from 0 to 255.
        /// </summary>
        public Boolean ChangedKeypadReaderCredentialType { get; set; }
        public Boolean ChangedFunctionKeyLock { get; set; }
        public Boolean ChangedD125XPasscodeEscOptions { get; set; }
        /// <summary>
        /// Raised only after KeypadLanguage's 0-3 check passes or its failure is ignored. A thrown
        /// ValidationException leaves this flag unchanged.
        /// </summary>
        public Boolean ChangedKeypadLanguage { get; set; }
        /// <summary>
        /// KeypadScope is an enum with no setter check, so this flag records every assignment,
        /// including numbers outside the declared members.
        /// </summary>
        public Boolean ChangedKeypadScope { get; set; }
        /// <summary>
        /// Raised only once PasscodeEnterFunction's 0-7 check has passed or been ignored.
        /// </summary>
        public Boolean ChangedPasscodeEnterFunction { get; set; }
        public Boolean ChangedDualCredentialSessionDuration { get; set; }
        public Boolean ChangedDualAuthenticationRequired { get; set; }
        public Boolean ChangedIdleTextScrollLock { get; set; }
        public Boolean ChangedAbortAnnunciation { get; set; }
        public Boolean ChangedCancelAnnunciation { get; set; }
        public Boolean ChangedNightlightEnabled { get; set; }
        public Boolean ChangedSilenceKeypressTone { get; set; }
        public Boolean ChangedEntryTone { get; set; }
        public Boolean ChangedReservedFireKeypad { get; set; }
        public Boolean ChangedReservedPrimaryKeypad { get; set; }
        public Boolean ChangedPersistDateAndTimeDisplay { get; set; }
        public Boolean ChangedDisablePIR { get; set; }
        public Boolean ChangedDisableReader { get; set; }
        /// <summary>
        /// Raised only once KeypadVolume's 0-7 check has passed or been ignored. A rejected value
        /// such as 8 throws before this flag or the field changes.
        /// </summary>
        public Boolean ChangedKeypadVolume { get; set; }
        public Boolean ChangedKeypadBrightness { get; set; }
        /// <summary>
        /// Raised only once NightlightBrightness's 0-7 check has passed or been ignored.
        /// </summary>
        public Boolean ChangedNightlightBrightness { get; set; }
        /// <summary>
        /// Raised only once B942FeatureOption's 0-6 check has passed or been ignored. Its upper
        /// limit is one lower than the volume and brightness bytes.
        /// </summary>
        public Boolean ChangedB942FeatureOption { get; set; }
        public Boolean ChangedExitTone { get; set; }
        /// <summary>
        /// EnterKeyOutput is the only Int32 setting. Its setter has no range check, so this flag
        /// records any 32-bit value.
        /// </summary>
        public Boolean ChangedEnterKeyOutput { get; set; }
        public Boolean ChangedKeypadType { get; set; }
        public Boolean ChangedAreaAssignedNumber { get; set; }
        public Boolean ChangedDoorAssignedNumber { get; set; }
        public Boolean ChangedArea1InScope { get; set; }
        public Boolean ChangedArea2InScope { get; set; }
        public Boolean ChangedArea3InScope { get; set; }
        public Boolean ChangedArea4InScope { get; set; }
        public Boolean ChangedArea5InScope { get; set; }
        public Boolean ChangedArea6InScope { get; set; }
        public Boolean ChangedTroubleTone { get; set; }
        public Boolean ChangedArea7InScope { get; set; }
        public Boolean ChangedArea8InScope { get; set; }
        public Boolean ChangedArea9InScope { get; set; }
        public Boolean ChangedArea10InScope { get; set; }
        public Boolean ChangedArea11InScope { get; set; }
        public Boolean ChangedArea12InScope { get; set; }
        public Boolean ChangedArea13InScope { get; set; }
        public Boolean ChangedArea14InScope { get; set; }
        public Boolean ChangedArea15InScope { get; set; }
        public Boolean ChangedArea16InScope { get; set; }
        public Boolean ChangedPasscodeFollowsScope { get; set; }
        public Boolean ChangedArea17InScope { get; set; }
        public Boolean ChangedArea18InScope { get; set; }
        public Boolean ChangedArea19InScope { get; set; }
        public Boolean ChangedArea20InScope { get; set; }
        public Boolean ChangedArea21InScope { get; set; }
        public Boolean ChangedArea22InScope { get; set; }
        public Boolean ChangedArea23InScope { get; set; }
        public Boolean ChangedArea24InScope { get; set; }
        public Boolean ChangedArea25InScope { get; set; }
        public Boolean ChangedArea26InScope { get; set; }

        #region Class Property Declarations

        /// <summary>
        /// Session length stored as 0 to 7. The member names rise by five seconds per step, so
        /// value n is labelled Seconds(10 + 5n). For example, 4 maps to Seconds30 and 7 to
        /// Seconds45. Each Description text is the same as its member name.
        /// </summary>
        public enum DualCredentialSessionDurationEnum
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
            Seconds45 = 7,
        }

        /// <summary>
        /// The members are declared in the order PanelWide, AccountWide, AreaWide, Custom, but
        /// their numbers are 3, 2, 1 and 4. Any code comparing or storing KeypadScope must go by
        /// the numbers, not by position in this list.
        /// </summary>
        public enum KeypadScopeEnum
        {
            [Description("PanelWide")]
            PanelWide = 3,
            [Description("AccountWide")]
            AccountWide = 2,
            [Description("AreaWide")]
            AreaWide = 1,
            [Description("Custom")]
            Custom = 4,
        }

        /// <summary>
        /// Seven brightness steps stored as 0 to 6. The names read as sixths of full scale rounded
        /// to whole percent: 1 is 17 (100/6 ≈ 16.7), 2 is 33, 4 is 67 and 5 is 83.
        /// </summary>
        public enum BrightnessEnum
        {
            [Description("Percent0")]
            Percent0 = 0,
            /// <summary>
            /// Percent100 is declared second but holds 6, the highest value, so declaration order
            /// does not match brightness order.
            /// </summary>
            [Description("Percent100")]
            Percent100 = 6,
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
        }

        /// <summary>
        /// All sixteen values from 0 to 15 are named. 0 to 4, 9, 10 and 15 carry type names, and 5
        /// to 8 and 11 to 14 are Reserved_n members whose suffix equals their value. The members
        /// are declared out of numeric order.
        /// </summary>
        public enum KeypadTypeEnum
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
            /// <summary>
            /// Numbering jumps from 4 to 9 here. Values 5 to 8 belong to the Reserved_5 through
            /// Reserved_8 members declared at the end.
            /// </summary>
            [Description("D1255")]
            D1255 = 9,
            [Description("D125XXRB")]
            D125XXRB = 10,
            /// <summary>
            /// D126X holds 15, the top value. It is declared before Reserved_11 to Reserved_14,
            /// which fill the gap between 10 and 15.
            /// </summary>
            [Description("D126X")]
            D126X = 15,
            [Description("Reserved_11")]
            Reserved_11 = 11,
            [Description("Reserved_12")]
            Reserved_12 = 12,
            [Description("Reserved_13")]
            Reserved_13 = 13,
            [Description("Reserved_14")]
            Reserved_14 = 14,
            [Description("Reserved_5")]
            Reserved_5 = 5,
            [Description("Reserved_6")]
            Reserved_6 = 6,
            [Description("Reserved_7")]
            Reserved_7 = 7,
            [Description("Reserved_8")]
            Reserved_8 = 8,
        }

        /// <summary>
        /// First of the plain boolean settings. The getter returns m_Supervised unchanged and the
        /// setter accepts any bool. The only work beyond an auto-property is the ChangedSupervised
        /// bookkeeping. XPath key: supervised.
        /// </summary>
        [Description("Supervised: ")]
        public Boolean Supervised
        {
            // Reading never touches ChangedSupervised, so callers can inspect values without
            // marking the item as edited.
            get 
            {
                return m_Supervised;
            }
            // Every setter follows this order: any range check first, then the flag, then the
            // store. A throw from a range check therefore leaves both the flag and the field as
            // they were.
            set
            {

                // While LoadingFromPIF is true, values arrive without raising the flag. After a
                // load every Changed flag still reads false, and only later assignments show up.
                // The test reads the inherited value at the moment of each assignment.
                if (!LoadingFromPIF)
                {
                    this.ChangedSupervised = true;
                }
                
                
                
                // No equality test comes before the store. Assigning true when m_Supervised is
                // already true still raises ChangedSupervised.
                m_Supervised = value;
                
            }
        }
        /// <summary>
        /// Writing this field directly skips ChangedSupervised. An assignment that must be recorded
        /// has to go through the Supervised property.
        /// </summary>
        private Boolean m_Supervised;

        /// <summary>
        /// Boolean setting with no range rule. XPathSetter reaches it under the key
        /// keypadmoduletamper, and outside PIF loading it raises ChangedKeypadModuleTamper.
        /// </summary>
        [Description("Keypad Module Tamper: ")]
        public Boolean KeypadModuleTamper
        {
            get 
            {
                return m_KeypadModuleTamper;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadModuleTamper = true;
                }
                
                
                
                m_KeypadModuleTamper = value;
                
            }
        }
        private Boolean m_KeypadModuleTamper;

        /// <summary>
        /// The area flags are declared in runs mixed with other settings: 27 to 36, 37 to 46, 47 to
        /// 56 and 57 to 64 first, then 1 to 6, 7 to 16 and 17 to 26 near the end. Each one stores
        /// into its own m_AreaNInScope field and raises its own ChangedAreaNInScope flag.
        /// </summary>
        [Description("Area 27 in Scope: ")]
        public Boolean Area27InScope
        {
            get 
            {
                return m_Area27InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea27InScope = true;
                }
                
                
                
                m_Area27InScope = value;
                
            }
        }
        private Boolean m_Area27InScope;

        /// <summary>
        /// Setting Area28InScope touches only m_Area28InScope and ChangedArea28InScope. Edits to
        /// neighbouring areas stay distinguishable.
        /// </summary>
        [Description("Area 28 in Scope: ")]
        public Boolean Area28InScope
        {
            get 
            {
                return m_Area28InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea28InScope = true;
                }
                
                
                
                m_Area28InScope = value;
                
            }
        }
        private Boolean m_Area28InScope;

        /// <summary>
        /// Reached by text through XPathSetter under the key area29inscope. That path calls this
        /// setter, so the same flag rule applies.
        /// </summary>
        [Description("Area 29 in Scope: ")]
        public Boolean Area29InScope
        {
            get 
            {
                return m_Area29InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea29InScope = true;
                }
                
                
                
                m_Area29InScope = value;
                
            }
        }
        private Boolean m_Area29InScope;

        /// <summary>
        /// XPathGetter returns this value's text under the key area30inscope, and reading it there
        /// raises no flag.
        /// </summary>
        [Description("Area 30 in Scope: ")]
        public Boolean Area30InScope
        {
            get 
            {
                return m_Area30InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea30InScope = true;
                }
                
                
                
                m_Area30InScope = value;
                
            }
        }
        private Boolean m_Area30InScope;

        /// <summary>
        /// Any bool is accepted. Only LoadingFromPIF decides whether ChangedArea31InScope goes up.
        /// </summary>
        [Description("Area 31 in Scope: ")]
        public Boolean Area31InScope
        {
            get 
            {
                return m_Area31InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea31InScope = true;
                }
                
                
                
                m_Area31InScope = value;
                
            }
        }
        private Boolean m_Area31InScope;

        /// <summary>
        /// Area32InScope is the sixth of the first run of area properties, which starts at 27.
        /// </summary>
        [Description("Area 32 in Scope: ")]
        public Boolean Area32InScope
        {
            get 
            {
                return m_Area32InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea32InScope = true;
                }
                
                
                
                m_Area32InScope = value;
                
            }
        }
        private Boolean m_Area32InScope;

        /// <summary>
        /// The flag is raised even if the value stays false. A load followed by writing false back
        /// still marks area 33 as changed.
        /// </summary>
        [Description("Area 33 in Scope: ")]
        public Boolean Area33InScope
        {
            get 
            {
                return m_Area33InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea33InScope = true;
                }
                
                
                
                m_Area33InScope = value;
                
            }
        }
        private Boolean m_Area33InScope;

        /// <summary>
        /// Key area34inscope. The lookup lowercases the incoming name first, so "Area34InScope" and
        /// "AREA34INSCOPE" both reach this property.
        /// </summary>
        [Description("Area 34 in Scope: ")]
        public Boolean Area34InScope
        {
            get 
            {
                return m_Area34InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea34InScope = true;
                }
                
                
                
                m_Area34InScope = value;
                
            }
        }
        private Boolean m_Area34InScope;

        /// <summary>
        /// ChangedArea35InScope is reset only by the constructor. Once raised, it stays true for
        /// the life of the item.
        /// </summary>
        [Description("Area 35 in Scope: ")]
        public Boolean Area35InScope
        {
            get 
            {
                return m_Area35InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea35InScope = true;
                }
                
                
                
                m_Area35InScope = value;
                
            }
        }
        private Boolean m_Area35InScope;

        /// <summary>
        /// Area36InScope closes the first run of area properties, before CloseDoorNumDisplaySound.
        /// </summary>
        [Description("Area 36 in Scope: ")]
        public Boolean Area36InScope
        {
            get 
            {
                return m_Area36InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea36InScope = true;
                }
                
                
                
                m_Area36InScope = value;
                
            }
        }
        private Boolean m_Area36InScope;

        /// <summary>
        /// Boolean setting placed between area 36 and area 37. It has no range check. XPath key:
        /// closedoornumdisplaysound.
        /// </summary>
        [Description("Close Door  Display/Sound: ")]
        public Boolean CloseDoorNumDisplaySound
        {
            get 
            {
                return m_CloseDoorNumDisplaySound;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedCloseDoorNumDisplaySound = true;
                }
                
                
                
                m_CloseDoorNumDisplaySound = value;
                
            }
        }
        private Boolean m_CloseDoorNumDisplaySound;

        /// <summary>
        /// Opens the second run, 37 to 46. It has the same store-and-flag pattern as the other
        /// areas, with field m_Area37InScope.
        /// </summary>
        [Description("Area 37 in Scope: ")]
        public Boolean Area37InScope
        {
            get 
            {
                return m_Area37InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea37InScope = true;
                }
                
                
                
                m_Area37InScope = value;
                
            }
        }
        private Boolean m_Area37InScope;

        /// <summary>
        /// Written through XPathSetter under area38inscope, which converts the text against the
        /// current m_Area38InScope before assigning.
        /// </summary>
        [Description("Area 38 in Scope: ")]
        public Boolean Area38InScope
        {
            get 
            {
                return m_Area38InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea38InScope = true;
                }
                
                
                
                m_Area38InScope = value;
                
            }
        }
        private Boolean m_Area38InScope;

        /// <summary>
        /// While LoadingFromPIF is true, this setter only stores the value, and
        /// ChangedArea39InScope stays as it was.
        /// </summary>
        [Description("Area 39 in Scope: ")]
        public Boolean Area39InScope
        {
            get 
            {
                return m_Area39InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea39InScope = true;
                }
                
                
                
                m_Area39InScope = value;
                
            }
        }
        private Boolean m_Area39InScope;

        /// <summary>
        /// Area40InScope has no dependency on any other property. Its setter reads only
        /// LoadingFromPIF.
        /// </summary>
        [Description("Area 40 in Scope: ")]
        public Boolean Area40InScope
        {
            get 
            {
                return m_Area40InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea40InScope = true;
                }
                
                
                
                m_Area40InScope = value;
                
            }
        }
        private Boolean m_Area40InScope;

        /// <summary>
        /// Key area41inscope in both XPathGetter and XPathSetter.
        /// </summary>
        [Description("Area 41 in Scope: ")]
        public Boolean Area41InScope
        {
            get 
            {
                return m_Area41InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea41InScope = true;
                }
                
                
                
                m_Area41InScope = value;
                
            }
        }
        private Boolean m_Area41InScope;

        /// <summary>
        /// Assigning Area42InScope never raises another area's flag, and no setter here sets more
        /// than one Changed flag.
        /// </summary>
        [Description("Area 42 in Scope: ")]
        public Boolean Area42InScope
        {
            get 
            {
                return m_Area42InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea42InScope = true;
                }
                
                
                
                m_Area42InScope = value;
                
            }
        }
        private Boolean m_Area42InScope;

        /// <summary>
        /// Area43InScope follows the same store-and-flag pattern as every other area property.
        /// </summary>
        [Description("Area 43 in Scope: ")]
        public Boolean Area43InScope
        {
            get 
            {
                return m_Area43InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea43InScope = true;
                }
                
                
                
                m_Area43InScope = value;
                
            }
        }
        private Boolean m_Area43InScope;

        /// <summary>
        /// A read through XPathGetter under area44inscope returns converter.ToString of this bool.
        /// </summary>
        [Description("Area 44 in Scope: ")]
        public Boolean Area44InScope
        {
            get 
            {
                return m_Area44InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea44InScope = true;
                }
                
                
                
                m_Area44InScope = value;
                
            }
        }
        private Boolean m_Area44InScope;

        /// <summary>
        /// ChangedArea45InScope ignores the value written and records only that the setter ran
        /// outside PIF loading.
        /// </summary>
        [Description("Area 45 in Scope: ")]
        public Boolean Area45InScope
        {
            get 
            {
                return m_Area45InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea45InScope = true;
                }
                
                
                
                m_Area45InScope = value;
                
            }
        }
        private Boolean m_Area45InScope;

        /// <summary>
        /// Area46InScope ends the second run of area properties.
        /// </summary>
        [Description("Area 46 in Scope: ")]
        public Boolean Area46InScope
        {
            get 
            {
                return m_Area46InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea46InScope = true;
                }
                
                
                
                m_Area46InScope = value;
                
            }
        }
        private Boolean m_Area46InScope;

        /// <summary>
        /// Boolean setting with no range check, placed between areas 46 and 47. Its XPath key is
        /// the full lowercased name: pleasearmnowsoundakaarmareawarningtone.
        /// </summary>
        [Description("Please Arm Now Sound aka Arm area warning tone: ")]
        public Boolean PleaseArmNowSoundAkaArmAreaWarningTone
        {
            get 
            {
                return m_PleaseArmNowSoundAkaArmAreaWarningTone;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedPleaseArmNowSoundAkaArmAreaWarningTone = true;
                }
                
                
                
                m_PleaseArmNowSoundAkaArmAreaWarningTone = value;
                
            }
        }
        private Boolean m_PleaseArmNowSoundAkaArmAreaWarningTone;

        /// <summary>
        /// Starts the third run of area properties, 47 to 56.
        /// </summary>
        [Description("Area 47 in Scope: ")]
        public Boolean Area47InScope
        {
            get 
            {
                return m_Area47InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea47InScope = true;
                }
                
                
                
                m_Area47InScope = value;
                
            }
        }
        private Boolean m_Area47InScope;

        /// <summary>
        /// Key area48inscope. An unrecognised spelling falls to the default case and leaves this
        /// property alone.
        /// </summary>
        [Description("Area 48 in Scope: ")]
        public Boolean Area48InScope
        {
            get 
            {
                return m_Area48InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea48InScope = true;
                }
                
                
                
                m_Area48InScope = value;
                
            }
        }
        private Boolean m_Area48InScope;

        /// <summary>
        /// Every write made outside PIF loading marks area 49 as changed, even a repeated one.
        /// </summary>
        [Description("Area 49 in Scope: ")]
        public Boolean Area49InScope
        {
            get 
            {
                return m_Area49InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea49InScope = true;
                }
                
                
                
                m_Area49InScope = value;
                
            }
        }
        private Boolean m_Area49InScope;

        /// <summary>
        /// The value is stored in m_Area50InScope after the flag is handled.
        /// </summary>
        [Description("Area 50 in Scope: ")]
        public Boolean Area50InScope
        {
            get 
            {
                return m_Area50InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea50InScope = true;
                }
                
                
                
                m_Area50InScope = value;
                
            }
        }
        private Boolean m_Area50InScope;

        /// <summary>
        /// Key area51inscope. XPathSetter casts the converted result to Boolean before assigning.
        /// </summary>
        [Description("Area 51 in Scope: ")]
        public Boolean Area51InScope
        {
            get 
            {
                return m_Area51InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea51InScope = true;
                }
                
                
                
                m_Area51InScope = value;
                
            }
        }
        private Boolean m_Area51InScope;

        /// <summary>
        /// Area52InScope carries no validation, and the setter cannot throw on its own.
        /// </summary>
        [Description("Area 52 in Scope: ")]
        public Boolean Area52InScope
        {
            get 
            {
                return m_Area52InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea52InScope = true;
                }
                
                
                
                m_Area52InScope = value;
                
            }
        }
        private Boolean m_Area52InScope;

        /// <summary>
        /// Key area53inscope. During PIF loading, writes through that key leave
        /// ChangedArea53InScope false.
        /// </summary>
        [Description("Area 53 in Scope: ")]
        public Boolean Area53InScope
        {
            get 
            {
                return m_Area53InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea53InScope = true;
                }
                
                
                
                m_Area53InScope = value;
                
            }
        }
        private Boolean m_Area53InScope;

        /// <summary>
        /// Area54InScope follows the same pattern as every other area property.
        /// </summary>
        [Description("Area 54 in Scope: ")]
        public Boolean Area54InScope
        {
            get 
            {
                return m_Area54InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea54InScope = true;
                }
                
                
                
                m_Area54InScope = value;
                
            }
        }
        private Boolean m_Area54InScope;

        /// <summary>
        /// ChangedArea55InScope turns true on the first assignment outside PIF loading and never
        /// returns to false within this class.
        /// </summary>
        [Description("Area 55 in Scope: ")]
        public Boolean Area55InScope
        {
            get 
            {
                return m_Area55InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea55InScope = true;
                }
                
                
                
                m_Area55InScope = value;
                
            }
        }
        private Boolean m_Area55InScope;

        /// <summary>
        /// Area56InScope ends the third run of area properties.
        /// </summary>
        [Description("Area 56 in Scope: ")]
        public Boolean Area56InScope
        {
            get 
            {
                return m_Area56InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea56InScope = true;
                }
                
                
                
                m_Area56InScope = value;
                
            }
        }
        private Boolean m_Area56InScope;

        /// <summary>
        /// Boolean placed between areas 56 and 57, with no range check. XPath key:
        /// reservedmenukeylock.
        /// </summary>
        [Description("Reserved - Menu Key Lock: ")]
        public Boolean ReservedMenuKeyLock
        {
            get 
            {
                return m_ReservedMenuKeyLock;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedReservedMenuKeyLock = true;
                }
                
                
                
                m_ReservedMenuKeyLock = value;
                
            }
        }
        private Boolean m_ReservedMenuKeyLock;

        /// <summary>
        /// Starts the last high run of area properties, 57 to 64.
        /// </summary>
        [Description("Area 57 in Scope: ")]
        public Boolean Area57InScope
        {
            get 
            {
                return m_Area57InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea57InScope = true;
                }
                
                
                
                m_Area57InScope = value;
                
            }
        }
        private Boolean m_Area57InScope;

        /// <summary>
        /// Key area58inscope in both XPath methods.
        /// </summary>
        [Description("Area 58 in Scope: ")]
        public Boolean Area58InScope
        {
            get 
            {
                return m_Area58InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea58InScope = true;
                }
                
                
                
                m_Area58InScope = value;
                
            }
        }
        private Boolean m_Area58InScope;

        /// <summary>
        /// The getter returns m_Area59InScope and changes nothing.
        /// </summary>
        [Description("Area 59 in Scope: ")]
        public Boolean Area59InScope
        {
            get 
            {
                return m_Area59InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea59InScope = true;
                }
                
                
                
                m_Area59InScope = value;
                
            }
        }
        private Boolean m_Area59InScope;

        /// <summary>
        /// Area60InScope's flag is independent of areas 59 and 61.
        /// </summary>
        [Description("Area 60 in Scope: ")]
        public Boolean Area60InScope
        {
            get 
            {
                return m_Area60InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea60InScope = true;
                }
                
                
                
                m_Area60InScope = value;
                
            }
        }
        private Boolean m_Area60InScope;

        /// <summary>
        /// Written as text through area61inscope via XPathSetter.
        /// </summary>
        [Description("Area 61 in Scope: ")]
        public Boolean Area61InScope
        {
            get 
            {
                return m_Area61InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea61InScope = true;
                }
                
                
                
                m_Area61InScope = value;
                
            }
        }
        private Boolean m_Area61InScope;

        /// <summary>
        /// Area62InScope follows the same store-and-flag pattern as the other areas.
        /// </summary>
        [Description("Area 62 in Scope: ")]
        public Boolean Area62InScope
        {
            get 
            {
                return m_Area62InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea62InScope = true;
                }
                
                
                
                m_Area62InScope = value;
                
            }
        }
        private Boolean m_Area62InScope;

        /// <summary>
        /// The setter checks only LoadingFromPIF before recording ChangedArea63InScope.
        /// </summary>
        [Description("Area 63 in Scope: ")]
        public Boolean Area63InScope
        {
            get 
            {
                return m_Area63InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea63InScope = true;
                }
                
                
                
                m_Area63InScope = value;
                
            }
        }
        private Boolean m_Area63InScope;

        /// <summary>
        /// Area64InScope is the highest area number in the class.
        /// </summary>
        [Description("Area 64 in Scope: ")]
        public Boolean Area64InScope
        {
            get 
            {
                return m_Area64InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea64InScope = true;
                }
                
                
                
                m_Area64InScope = value;
                
            }
        }
        private Boolean m_Area64InScope;

        /// <summary>
        /// Byte setting with no setter check, so every value from 0 to 255 is stored as given and
        /// raises ChangedKeypadReaderCredentialType outside PIF loading.
        /// </summary>
        [Description("Keypad Reader Credential Type: ")]
        public Byte KeypadReaderCredentialType
        {
            get 
            {
                return m_KeypadReaderCredentialType;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadReaderCredentialType = true;
                }
                
                
                
                m_KeypadReaderCredentialType = value;
                
            }
        }
        private Byte m_KeypadReaderCredentialType;

        /// <summary>
        /// Boolean setting with no range check. XPath key: functionkeylock.
        /// </summary>
        [Description("Function Key Lock: ")]
        public Boolean FunctionKeyLock
        {
            get 
            {
                return m_FunctionKeyLock;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedFunctionKeyLock = true;
                }
                
                
                
                m_FunctionKeyLock = value;
                
            }
        }
        private Boolean m_FunctionKeyLock;

        /// <summary>
        /// Boolean setting with no range check. Its XPath key lowercases the X:
        /// d125xpasscodeescoptions.
        /// </summary>
        [Description("D125X Passcode Esc Options: ")]
        public Boolean D125XPasscodeEscOptions
        {
            get 
            {
                return m_D125XPasscodeEscOptions;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedD125XPasscodeEscOptions = true;
                }
                
                
                
                m_D125XPasscodeEscOptions = value;
                
            }
        }
        private Boolean m_D125XPasscodeEscOptions;

        /// <summary>
        /// The first of the five range-checked byte settings. According to the messages below,
        /// valid values run from 0 to 3. A failing value is logged and then either rejected with an
        /// exception or stored anyway, depending on IgnoreLoadException.
        /// </summary>
        [Description("Keypad Language: ")]
        public Byte KeypadLanguage
        {
            get 
            {
                return m_KeypadLanguage;
            }
            set
            {
                // A new PIFValidator is created on every assignment and given the rule text and
                // the value. Only a false result enters the failure branch, so 0, 1, 2 and 3 go
                // straight on to the flag and the store.
                if (new PIFValidator().Validate("Rg{[0-3]}", value) == false)
                {

                    // Inside a property setter, GetCurrentMethod reports the accessor's method
                    // name, here "set_KeypadLanguage". The name is used to build the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // The guard keeps Substring from running on a null, blank or unexpected name.
                    // Such a name would be used in the message as it is.
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        // Drops the four characters "set_", leaving the property name. For
                        // example, "set_KeypadLanguage" becomes "KeypadLanguage".
                        propertyName = propertyName.Substring(4);
                    }
                    // The log entry is written before any throw, so a rejected value is recorded
                    // in both modes. For example, assigning 5 logs "Range exception. Setting
                    // KeypadItem.KeypadLanguage to 5: Valid range from 0-3." GetType().Name gives
                    // the runtime type, so a subclass would report its own name.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));
                    // When IgnoreLoadException is true, the method goes on after logging. The
                    // out-of-range 5 is then stored in m_KeypadLanguage and, outside PIF loading,
                    // raises ChangedKeypadLanguage.
                    if (!IgnoreLoadException)
                    {
                        // When IgnoreLoadException is false, this throw leaves the setter before
                        // the flag and the field change, so the previous language value remains.
                        // The exception text matches the log line.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }

                // Reached only by values that passed the check or whose failure was ignored.
                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadLanguage = true;
                }
                
                
                
                // Stores the validated or tolerated byte.
                m_KeypadLanguage = value;
                
            }
        }
        private Byte m_KeypadLanguage;

        /// <summary>
        /// Enum setting with no setter check. A number outside the four declared members can still
        /// be stored if a cast produces one. XPathSetter converts text to KeypadScopeEnum before
        /// calling here.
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

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadScope = true;
                }
                
                
                
                m_KeypadScope = value;
                
            }
        }
        private KeypadScopeEnum m_KeypadScope;

        /// <summary>
        /// Range-checked byte. The messages state that valid values run from 0 to 7, so 8 to 255
        /// take the failure branch.
        /// </summary>
        [Description("Passcode Enter Function: ")]
        public Byte PasscodeEnterFunction
        {
            get 
            {
                return m_PasscodeEnterFunction;
            }
            set
            {
                // Fails for any value above 7. For example, assigning 8 with IgnoreLoadException
                // false logs and then throws, and PasscodeEnterFunction keeps its previous value.
                if (new PIFValidator().Validate("Rg{[0-7]}", value) == false)
                {

                    // Yields "set_PasscodeEnterFunction", which the next lines trim to
                    // "PasscodeEnterFunction" for the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // Logged at Info level whether or not the exception follows.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, 8 is stored and flagged like a valid value.
                    if (!IgnoreLoadException)
                    {
                        // Leaves the setter before ChangedPasscodeEnterFunction and
                        // m_PasscodeEnterFunction are touched.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedPasscodeEnterFunction = true;
                }
                
                
                
                // Only values that passed the check or were tolerated reach this store.
                m_PasscodeEnterFunction = value;
                
            }
        }
        private Byte m_PasscodeEnterFunction;

        /// <summary>
        /// Enum setting with no setter check. Values 0 to 7 map to the named durations, from
        /// Seconds10 up to Seconds45.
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

                if (!LoadingFromPIF)
                {
                    this.ChangedDualCredentialSessionDuration = true;
                }
                
                
                
                m_DualCredentialSessionDuration = value;
                
            }
        }
        private DualCredentialSessionDurationEnum m_DualCredentialSessionDuration;

        /// <summary>
        /// Boolean setting with no range check. XPath key: dualauthenticationrequired.
        /// </summary>
        [Description("Dual Authentication Required: ")]
        public Boolean DualAuthenticationRequired
        {
            get 
            {
                return m_DualAuthenticationRequired;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedDualAuthenticationRequired = true;
                }
                
                
                
                m_DualAuthenticationRequired = value;
                
            }
        }
        private Boolean m_DualAuthenticationRequired;

        /// <summary>
        /// Boolean setting with no range check. XPath key: idletextscrolllock, with three l's in a
        /// row after lowercasing.
        /// </summary>
        [Description("Idle Text Scroll Lock: ")]
        public Boolean IdleTextScrollLock
        {
            get 
            {
                return m_IdleTextScrollLock;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedIdleTextScrollLock = true;
                }
                
                
                
                m_IdleTextScrollLock = value;
                
            }
        }
        private Boolean m_IdleTextScrollLock;

        /// <summary>
        /// Boolean setting with no range check. XPath key: abortannunciation.
        /// </summary>
        [Description("Abort Annunciation: ")]
        public Boolean AbortAnnunciation
        {
            get 
            {
                return m_AbortAnnunciation;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedAbortAnnunciation = true;
                }
                
                
                
                m_AbortAnnunciation = value;
                
            }
        }
        private Boolean m_AbortAnnunciation;

        /// <summary>
        /// Boolean setting with no range check. XPath key: cancelannunciation.
        /// </summary>
        [Description("Cancel Annunciation: ")]
        public Boolean CancelAnnunciation
        {
            get 
            {
                return m_CancelAnnunciation;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedCancelAnnunciation = true;
                }
                
                
                
                m_CancelAnnunciation = value;
                
            }
        }
        private Boolean m_CancelAnnunciation;

        /// <summary>
        /// Boolean setting, tracked separately from the NightlightBrightness byte. Changing one
        /// does not raise the other's flag.
        /// </summary>
        [Description("Nightlight Enabled: ")]
        public Boolean NightlightEnabled
        {
            get 
            {
                return m_NightlightEnabled;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedNightlightEnabled = true;
                }
                
                
                
                m_NightlightEnabled = value;
                
            }
        }
        private Boolean m_NightlightEnabled;

        /// <summary>
        /// Boolean setting with no range check. XPath key: silencekeypresstone.
        /// </summary>
        [Description("Silence Keypress Tone: ")]
        public Boolean SilenceKeypressTone
        {
            get 
            {
                return m_SilenceKeypressTone;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedSilenceKeypressTone = true;
                }
                
                
                
                m_SilenceKeypressTone = value;
                
            }
        }
        private Boolean m_SilenceKeypressTone;

        /// <summary>
        /// Boolean setting with no range check. XPath key: entrytone, whose flag is separate from
        /// ExitTone's.
        /// </summary>
        [Description("Entry Tone: ")]
        public Boolean EntryTone
        {
            get 
            {
                return m_EntryTone;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedEntryTone = true;
                }
                
                
                
                m_EntryTone = value;
                
            }
        }
        private Boolean m_EntryTone;

        /// <summary>
        /// Boolean setting with no range check. XPath key: reservedfirekeypad.
        /// </summary>
        [Description("Reserved - Fire Keypad: ")]
        public Boolean ReservedFireKeypad
        {
            get 
            {
                return m_ReservedFireKeypad;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedReservedFireKeypad = true;
                }
                
                
                
                m_ReservedFireKeypad = value;
                
            }
        }
        private Boolean m_ReservedFireKeypad;

        /// <summary>
        /// Boolean setting with no range check. XPath key: reservedprimarykeypad.
        /// </summary>
        [Description("Reserved - Primary Keypad: ")]
        public Boolean ReservedPrimaryKeypad
        {
            get 
            {
                return m_ReservedPrimaryKeypad;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedReservedPrimaryKeypad = true;
                }
                
                
                
                m_ReservedPrimaryKeypad = value;
                
            }
        }
        private Boolean m_ReservedPrimaryKeypad;

        /// <summary>
        /// Boolean setting with no range check. XPath key: persistdateandtimedisplay.
        /// </summary>
        [Description("Persist Date and Time Display: ")]
        public Boolean PersistDateAndTimeDisplay
        {
            get 
            {
                return m_PersistDateAndTimeDisplay;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedPersistDateAndTimeDisplay = true;
                }
                
                
                
                m_PersistDateAndTimeDisplay = value;
                
            }
        }
        private Boolean m_PersistDateAndTimeDisplay;

        /// <summary>
        /// Boolean setting with no range check. XPath key: disablepir.
        /// </summary>
        [Description("Disable PIR: ")]
        public Boolean DisablePIR
        {
            get 
            {
                return m_DisablePIR;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedDisablePIR = true;
                }
                
                
                
                m_DisablePIR = value;
                
            }
        }
        private Boolean m_DisablePIR;

        /// <summary>
        /// Boolean setting with no range check. XPath key: disablereader.
        /// </summary>
        [Description("Disable Reader: ")]
        public Boolean DisableReader
        {
            get 
            {
                return m_DisableReader;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedDisableReader = true;
                }
                
                
                
                m_DisableReader = value;
                
            }
        }
        private Boolean m_DisableReader;

        /// <summary>
        /// Range-checked byte whose messages give 0 to 7. The same limit applies to
        /// PasscodeEnterFunction and NightlightBrightness.
        /// </summary>
        [Description("Keypad Volume: ")]
        public Byte KeypadVolume
        {
            get 
            {
                return m_KeypadVolume;
            }
            set
            {
                // A byte can hold up to 255. For example, 255 fails here and 7 passes.
                if (new PIFValidator().Validate("Rg{[0-7]}", value) == false)
                {

                    // The method name at this point is "set_KeypadVolume", and "KeypadVolume"
                    // after trimming.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // Logged at Info level for every failure, whether or not the exception
                    // follows.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, a value such as 12 is stored and, outside PIF
                    // loading, raises ChangedKeypadVolume.
                    if (!IgnoreLoadException)
                    {
                        // The throw keeps the previous volume and leaves ChangedKeypadVolume
                        // unchanged.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadVolume = true;
                }
                
                
                
                // Reached only after the check passed or its failure was tolerated.
                m_KeypadVolume = value;
                
            }
        }
        private Byte m_KeypadVolume;

        /// <summary>
        /// BrightnessEnum setting with no setter check. In contrast, NightlightBrightness is a
        /// plain byte with a 0 to 7 range check.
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

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadBrightness = true;
                }
                
                
                
                m_KeypadBrightness = value;
                
            }
        }
        private BrightnessEnum m_KeypadBrightness;

        /// <summary>
        /// Range-checked byte with the 0 to 7 limit stated in its messages. It is stored as a
        /// number, not as a BrightnessEnum.
        /// </summary>
        [Description("Nightlight Brightness: ")]
        public Byte NightlightBrightness
        {
            get 
            {
                return m_NightlightBrightness;
            }
            set
            {
                // For example, 7 passes and 8 fails, so this byte accepts one value more than
                // BrightnessEnum's top member of 6.
                if (new PIFValidator().Validate("Rg{[0-7]}", value) == false)
                {

                    // The method name at this point is "set_NightlightBrightness", and
                    // "NightlightBrightness" after trimming.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, an out-of-range value is stored and flagged
                    // like a valid one.
                    if (!IgnoreLoadException)
                    {
                        // The throw leaves both m_NightlightBrightness and
                        // ChangedNightlightBrightness unchanged.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-7.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedNightlightBrightness = true;
                }
                
                
                
                m_NightlightBrightness = value;
                
            }
        }
        private Byte m_NightlightBrightness;

        /// <summary>
        /// Range-checked byte with the narrowest byte limit in this class, 0 to 6, according to its
        /// messages.
        /// </summary>
        [Description("B942 Feature Option: ")]
        public Byte B942FeatureOption
        {
            get 
            {
                return m_B942FeatureOption;
            }
            set
            {
                // Here 7 fails, although 7 passes for KeypadVolume and NightlightBrightness. This
                // limit is one step lower.
                if (new PIFValidator().Validate("Rg{[0-6]}", value) == false)
                {

                    // The method name at this point is "set_B942FeatureOption", and
                    // "B942FeatureOption" after trimming.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The log message states the range as 0-6.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", this.GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, a value such as 7 is kept and flagged.
                    if (!IgnoreLoadException)
                    {
                        // The throw leaves B942FeatureOption at its previous value.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", this.GetType().Name, propertyName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedB942FeatureOption = true;
                }
                
                
                
                m_B942FeatureOption = value;
                
            }
        }
        private Byte m_B942FeatureOption;

        /// <summary>
        /// Boolean setting with no range check. XPath key: exittone.
        /// </summary>
        [Description("Exit Tone: ")]
        public Boolean ExitTone
        {
            get 
            {
                return m_ExitTone;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedExitTone = true;
                }
                
                
                
                m_ExitTone = value;
                
            }
        }
        private Boolean m_ExitTone;

        /// <summary>
        /// The only Int32 setting. It has no range check, so negative values are stored as given.
        /// XPathSetter casts the converted result to Int32.
        /// </summary>
        [Description("Enter Key Output: ")]
        public Int32 EnterKeyOutput
        {
            get 
            {
                return m_EnterKeyOutput;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedEnterKeyOutput = true;
                }
                
                
                
                m_EnterKeyOutput = value;
                
            }
        }
        private Int32 m_EnterKeyOutput;

        /// <summary>
        /// Enum setting with no setter check. Its default is NoKeypad (0), and all values from 0 to
        /// 15 have named members, including the Reserved_n ones.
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

                if (!LoadingFromPIF)
                {
                    this.ChangedKeypadType = true;
                }
                
                
                
                m_KeypadType = value;
                
            }
        }
        private KeypadTypeEnum m_KeypadType;

        /// <summary>
        /// Byte setting with no range check. XPath key: areaassignednumber.
        /// </summary>
        [Description("Area Assigned Number: ")]
        public Byte AreaAssignedNumber
        {
            get 
            {
                return m_AreaAssignedNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedAreaAssignedNumber = true;
                }
                
                
                
                m_AreaAssignedNumber = value;
                
            }
        }
        private Byte m_AreaAssignedNumber;

        /// <summary>
        /// Byte setting with no range check. XPath key: doorassignednumber.
        /// </summary>
        [Description("Door Assigned Number: ")]
        public Byte DoorAssignedNumber
        {
            get 
            {
                return m_DoorAssignedNumber;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedDoorAssignedNumber = true;
                }
                
                
                
                m_DoorAssignedNumber = value;
                
            }
        }
        private Byte m_DoorAssignedNumber;

        /// <summary>
        /// Area 1 is declared here, near the end, after the settings above. Its behaviour matches
        /// the higher-numbered area properties.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public Boolean Area1InScope
        {
            get 
            {
                return m_Area1InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea1InScope = true;
                }
                
                
                
                m_Area1InScope = value;
                
            }
        }
        private Boolean m_Area1InScope;

        /// <summary>
        /// Key area2inscope in both XPath methods. It has its own field and flag.
        /// </summary>
        [Description("Area 2 in Scope: ")]
        public Boolean Area2InScope
        {
            get 
            {
                return m_Area2InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea2InScope = true;
                }
                
                
                
                m_Area2InScope = value;
                
            }
        }
        private Boolean m_Area2InScope;

        /// <summary>
        /// Outside PIF loading, assigning Area3InScope raises ChangedArea3InScope, even for an
        /// unchanged value.
        /// </summary>
        [Description("Area 3 in Scope: ")]
        public Boolean Area3InScope
        {
            get 
            {
                return m_Area3InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea3InScope = true;
                }
                
                
                
                m_Area3InScope = value;
                
            }
        }
        private Boolean m_Area3InScope;

        /// <summary>
        /// Reads of Area4InScope never change ChangedArea4InScope.
        /// </summary>
        [Description("Area 4 in Scope: ")]
        public Boolean Area4InScope
        {
            get 
            {
                return m_Area4InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea4InScope = true;
                }
                
                
                
                m_Area4InScope = value;
                
            }
        }
        private Boolean m_Area4InScope;

        /// <summary>
        /// Written through XPathSetter under the key area5inscope.
        /// </summary>
        [Description("Area 5 in Scope: ")]
        public Boolean Area5InScope
        {
            get 
            {
                return m_Area5InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea5InScope = true;
                }
                
                
                
                m_Area5InScope = value;
                
            }
        }
        private Boolean m_Area5InScope;

        /// <summary>
        /// Area6InScope ends the first low run of area properties, before TroubleTone.
        /// </summary>
        [Description("Area 6 in Scope: ")]
        public Boolean Area6InScope
        {
            get 
            {
                return m_Area6InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea6InScope = true;
                }
                
                
                
                m_Area6InScope = value;
                
            }
        }
        private Boolean m_Area6InScope;

        /// <summary>
        /// Boolean setting placed between areas 6 and 7, with no range check. XPath key:
        /// troubletone.
        /// </summary>
        [Description("Trouble Tone: ")]
        public Boolean TroubleTone
        {
            get 
            {
                return m_TroubleTone;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedTroubleTone = true;
                }
                
                
                
                m_TroubleTone = value;
                
            }
        }
        private Boolean m_TroubleTone;

        /// <summary>
        /// Area7InScope starts the run from 7 to 16.
        /// </summary>
        [Description("Area 7 in Scope: ")]
        public Boolean Area7InScope
        {
            get 
            {
                return m_Area7InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea7InScope = true;
                }
                
                
                
                m_Area7InScope = value;
                
            }
        }
        private Boolean m_Area7InScope;

        /// <summary>
        /// Area8InScope's flag is independent of all other area flags.
        /// </summary>
        [Description("Area 8 in Scope: ")]
        public Boolean Area8InScope
        {
            get 
            {
                return m_Area8InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea8InScope = true;
                }
                
                
                
                m_Area8InScope = value;
                
            }
        }
        private Boolean m_Area8InScope;

        /// <summary>
        /// Key area9inscope. The lookup depends on the whole lowercased name, so "area9" alone
        /// matches nothing.
        /// </summary>
        [Description("Area 9 in Scope: ")]
        public Boolean Area9InScope
        {
            get 
            {
                return m_Area9InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea9InScope = true;
                }
                
                
                
                m_Area9InScope = value;
                
            }
        }
        private Boolean m_Area9InScope;

        /// <summary>
        /// Area10InScope follows the same store-and-flag pattern as the other areas.
        /// </summary>
        [Description("Area 10 in Scope: ")]
        public Boolean Area10InScope
        {
            get 
            {
                return m_Area10InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea10InScope = true;
                }
                
                
                
                m_Area10InScope = value;
                
            }
        }
        private Boolean m_Area10InScope;

        /// <summary>
        /// During PIF loading, area 11 values are stored without raising ChangedArea11InScope.
        /// </summary>
        [Description("Area 11 in Scope: ")]
        public Boolean Area11InScope
        {
            get 
            {
                return m_Area11InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea11InScope = true;
                }
                
                
                
                m_Area11InScope = value;
                
            }
        }
        private Boolean m_Area11InScope;

        /// <summary>
        /// Key area12inscope in both XPath methods.
        /// </summary>
        [Description("Area 12 in Scope: ")]
        public Boolean Area12InScope
        {
            get 
            {
                return m_Area12InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea12InScope = true;
                }
                
                
                
                m_Area12InScope = value;
                
            }
        }
        private Boolean m_Area12InScope;

        /// <summary>
        /// The getter returns m_Area13InScope unchanged.
        /// </summary>
        [Description("Area 13 in Scope: ")]
        public Boolean Area13InScope
        {
            get 
            {
                return m_Area13InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea13InScope = true;
                }
                
                
                
                m_Area13InScope = value;
                
            }
        }
        private Boolean m_Area13InScope;

        /// <summary>
        /// Area14InScope has no range rule, and any bool is stored.
        /// </summary>
        [Description("Area 14 in Scope: ")]
        public Boolean Area14InScope
        {
            get 
            {
                return m_Area14InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea14InScope = true;
                }
                
                
                
                m_Area14InScope = value;
                
            }
        }
        private Boolean m_Area14InScope;

        /// <summary>
        /// Written as text through area15inscope.
        /// </summary>
        [Description("Area 15 in Scope: ")]
        public Boolean Area15InScope
        {
            get 
            {
                return m_Area15InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea15InScope = true;
                }
                
                
                
                m_Area15InScope = value;
                
            }
        }
        private Boolean m_Area15InScope;

        /// <summary>
        /// Area16InScope ends the run from 7 to 16, before PasscodeFollowsScope.
        /// </summary>
        [Description("Area 16 in Scope: ")]
        public Boolean Area16InScope
        {
            get 
            {
                return m_Area16InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea16InScope = true;
                }
                
                
                
                m_Area16InScope = value;
                
            }
        }
        private Boolean m_Area16InScope;

        /// <summary>
        /// Boolean setting placed between areas 16 and 17, with no range check. XPath key:
        /// passcodefollowsscope.
        /// </summary>
        [Description("Passcode Follows Scope: ")]
        public Boolean PasscodeFollowsScope
        {
            get 
            {
                return m_PasscodeFollowsScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedPasscodeFollowsScope = true;
                }
                
                
                
                m_PasscodeFollowsScope = value;
                
            }
        }
        private Boolean m_PasscodeFollowsScope;

        /// <summary>
        /// Area17InScope starts the final run, 17 to 26.
        /// </summary>
        [Description("Area 17 in Scope: ")]
        public Boolean Area17InScope
        {
            get 
            {
                return m_Area17InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea17InScope = true;
                }
                
                
                
                m_Area17InScope = value;
                
            }
        }
        private Boolean m_Area17InScope;

        /// <summary>
        /// Area18InScope has its own field and flag, the same as the other areas.
        /// </summary>
        [Description("Area 18 in Scope: ")]
        public Boolean Area18InScope
        {
            get 
            {
                return m_Area18InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea18InScope = true;
                }
                
                
                
                m_Area18InScope = value;
                
            }
        }
        private Boolean m_Area18InScope;

        /// <summary>
        /// Key area19inscope in both XPath methods.
        /// </summary>
        [Description("Area 19 in Scope: ")]
        public Boolean Area19InScope
        {
            get 
            {
                return m_Area19InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea19InScope = true;
                }
                
                
                
                m_Area19InScope = value;
                
            }
        }
        private Boolean m_Area19InScope;

        /// <summary>
        /// The flag records any assignment made outside PIF loading, whatever the value.
        /// </summary>
        [Description("Area 20 in Scope: ")]
        public Boolean Area20InScope
        {
            get 
            {
                return m_Area20InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea20InScope = true;
                }
                
                
                
                m_Area20InScope = value;
                
            }
        }
        private Boolean m_Area20InScope;

        /// <summary>
        /// Area21InScope follows the same store-and-flag pattern as the other areas.
        /// </summary>
        [Description("Area 21 in Scope: ")]
        public Boolean Area21InScope
        {
            get 
            {
                return m_Area21InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea21InScope = true;
                }
                
                
                
                m_Area21InScope = value;
                
            }
        }
        private Boolean m_Area21InScope;

        /// <summary>
        /// Written through XPathSetter under area22inscope.
        /// </summary>
        [Description("Area 22 in Scope: ")]
        public Boolean Area22InScope
        {
            get 
            {
                return m_Area22InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea22InScope = true;
                }
                
                
                
                m_Area22InScope = value;
                
            }
        }
        private Boolean m_Area22InScope;

        /// <summary>
        /// Reading Area23InScope leaves ChangedArea23InScope untouched.
        /// </summary>
        [Description("Area 23 in Scope: ")]
        public Boolean Area23InScope
        {
            get 
            {
                return m_Area23InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea23InScope = true;
                }
                
                
                
                m_Area23InScope = value;
                
            }
        }
        private Boolean m_Area23InScope;

        /// <summary>
        /// During PIF loading, only m_Area24InScope changes.
        /// </summary>
        [Description("Area 24 in Scope: ")]
        public Boolean Area24InScope
        {
            get 
            {
                return m_Area24InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea24InScope = true;
                }
                
                
                
                m_Area24InScope = value;
                
            }
        }
        private Boolean m_Area24InScope;

        /// <summary>
        /// Key area25inscope in both XPath methods.
        /// </summary>
        [Description("Area 25 in Scope: ")]
        public Boolean Area25InScope
        {
            get 
            {
                return m_Area25InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea25InScope = true;
                }
                
                
                
                m_Area25InScope = value;
                
            }
        }
        private Boolean m_Area25InScope;

        /// <summary>
        /// Area26InScope is the last property declared in the class.
        /// </summary>
        [Description("Area 26 in Scope: ")]
        public Boolean Area26InScope
        {
            get 
            {
                return m_Area26InScope;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedArea26InScope = true;
                }
                
                
                
                m_Area26InScope = value;
                
            }
        }
        private Boolean m_Area26InScope;

        #endregion

        #region Public Functions



        /// <summary>
        /// Returns one setting as text, chosen by name. The name is matched in lowercase against
        /// fixed keys, and the value is formatted by the inherited converter. Reading through this
        /// method never raises a Changed flag because it only calls getters.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when no case matches. A caller cannot tell an unknown name from a
            // setting whose converted text is empty.
            string retVal = string.Empty;
            // Lowercasing makes the match case-insensitive, so "KeypadVolume" finds the
            // keypadvolume case. A null propertyName throws NullReferenceException here, before
            // the switch.
            propertyName = propertyName.ToLower();
            // Each key is the property name in lowercase with nothing added or removed. Renaming a
            // property without updating its key here breaks lookups by name.
            switch (propertyName)
            {
                case "supervised":
                    retVal = converter.ToString(this.Supervised);
                    break;
                case "keypadmoduletamper":
                    retVal = converter.ToString(this.KeypadModuleTamper);
                    break;
                case "area27inscope":
                    retVal = converter.ToString(this.Area27InScope);
                    break;
                case "area28inscope":
                    retVal = converter.ToString(this.Area28InScope);
                    break;
                case "area29inscope":
                    retVal = converter.ToString(this.Area29InScope);
                    break;
                case "area30inscope":
                    retVal = converter.ToString(this.Area30InScope);
                    break;
                case "area31inscope":
                    retVal = converter.ToString(this.Area31InScope);
                    break;
                case "area32inscope":
                    retVal = converter.ToString(this.Area32InScope);
                    break;
                case "area33inscope":
                    retVal = converter.ToString(this.Area33InScope);
                    break;
                case "area34inscope":
                    retVal = converter.ToString(this.Area34InScope);
                    break;
                case "area35inscope":
                    retVal = converter.ToString(this.Area35InScope);
                    break;
                case "area36inscope":
                    retVal = converter.ToString(this.Area36InScope);
                    break;
                case "closedoornumdisplaysound":
                    retVal = converter.ToString(this.CloseDoorNumDisplaySound);
                    break;
                case "area37inscope":
                    retVal = converter.ToString(this.Area37InScope);
                    break;
                case "area38inscope":
                    retVal = converter.ToString(this.Area38InScope);
                    break;
                case "area39inscope":
                    retVal = converter.ToString(this.Area39InScope);
                    break;
                case "area40inscope":
                    retVal = converter.ToString(this.Area40InScope);
                    break;
                case "area41inscope":
                    retVal = converter.ToString(this.Area41InScope);
                    break;
                case "area42inscope":
                    retVal = converter.ToString(this.Area42InScope);
                    break;
                case "area43inscope":
                    retVal = converter.ToString(this.Area43InScope);
                    break;
                case "area44inscope":
                    retVal = converter.ToString(this.Area44InScope);
                    break;
                case "area45inscope":
                    retVal = converter.ToString(this.Area45InScope);
                    break;
                case "area46inscope":
                    retVal = converter.ToString(this.Area46InScope);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    retVal = converter.ToString(this.PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "area47inscope":
                    retVal = converter.ToString(this.Area47InScope);
                    break;
                case "area48inscope":
                    retVal = converter.ToString(this.Area48InScope);
                    break;
                case "area49inscope":
                    retVal = converter.ToString(this.Area49InScope);
                    break;
                case "area50inscope":
                    retVal = converter.ToString(this.Area50InScope);
                    break;
                case "area51inscope":
                    retVal = converter.ToString(this.Area51InScope);
                    break;
                case "area52inscope":
                    retVal = converter.ToString(this.Area52InScope);
                    break;
                case "area53inscope":
                    retVal = converter.ToString(this.Area53InScope);
                    break;
                case "area54inscope":
                    retVal = converter.ToString(this.Area54InScope);
                    break;
                case "area55inscope":
                    retVal = converter.ToString(this.Area55InScope);
                    break;
                case "area56inscope":
                    retVal = converter.ToString(this.Area56InScope);
                    break;
                case "reservedmenukeylock":
                    retVal = converter.ToString(this.ReservedMenuKeyLock);
                    break;
                case "area57inscope":
                    retVal = converter.ToString(this.Area57InScope);
                    break;
                case "area58inscope":
                    retVal = converter.ToString(this.Area58InScope);
                    break;
                case "area59inscope":
                    retVal = converter.ToString(this.Area59InScope);
                    break;
                case "area60inscope":
                    retVal = converter.ToString(this.Area60InScope);
                    break;
                case "area61inscope":
                    retVal = converter.ToString(this.Area61InScope);
                    break;
                case "area62inscope":
                    retVal = converter.ToString(this.Area62InScope);
                    break;
                case "area63inscope":
                    retVal = converter.ToString(this.Area63InScope);
                    break;
                case "area64inscope":
                    retVal = converter.ToString(this.Area64InScope);
                    break;
                case "keypadreadercredentialtype":
                    retVal = converter.ToString(this.KeypadReaderCredentialType);
                    break;
                case "functionkeylock":
                    retVal = converter.ToString(this.FunctionKeyLock);
                    break;
                case "d125xpasscodeescoptions":
                    retVal = converter.ToString(this.D125XPasscodeEscOptions);
                    break;
                case "keypadlanguage":
                    // KeypadLanguage is read as a byte and formatted by the converter. No range
                    // check runs on the read side.
                    retVal = converter.ToString(this.KeypadLanguage);
                    break;
                case "keypadscope":
                    // KeypadScope is passed to the converter as the enum value, so its text form
                    // depends on how the converter formats enums.
                    retVal = converter.ToString(this.KeypadScope);
                    break;
                case "passcodeenterfunction":
                    retVal = converter.ToString(this.PasscodeEnterFunction);
                    break;
                case "dualcredentialsessionduration":
                    retVal = converter.ToString(this.DualCredentialSessionDuration);
                    break;
                case "dualauthenticationrequired":
                    retVal = converter.ToString(this.DualAuthenticationRequired);
                    break;
                case "idletextscrolllock":
                    retVal = converter.ToString(this.IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    retVal = converter.ToString(this.AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    retVal = converter.ToString(this.CancelAnnunciation);
                    break;
                case "nightlightenabled":
                    retVal = converter.ToString(this.NightlightEnabled);
                    break;
                case "silencekeypresstone":
                    retVal = converter.ToString(this.SilenceKeypressTone);
                    break;
                case "entrytone":
                    retVal = converter.ToString(this.EntryTone);
                    break;
                case "reservedfirekeypad":
                    retVal = converter.ToString(this.ReservedFireKeypad);
                    break;
                case "reservedprimarykeypad":
                    retVal = converter.ToString(this.ReservedPrimaryKeypad);
                    break;
                case "persistdateandtimedisplay":
                    retVal = converter.ToString(this.PersistDateAndTimeDisplay);
                    break;
                case "disablepir":
                    retVal = converter.ToString(this.DisablePIR);
                    break;
                case "disablereader":
                    retVal = converter.ToString(this.DisableReader);
                    break;
                case "keypadvolume":
                    // Returns the volume as stored, even a tolerated out-of-range value left there
                    // while IgnoreLoadException was true.
                    retVal = converter.ToString(this.KeypadVolume);
                    break;
                case "keypadbrightness":
                    retVal = converter.ToString(this.KeypadBrightness);
                    break;
                case "nightlightbrightness":
                    retVal = converter.ToString(this.NightlightBrightness);
                    break;
                case "b942featureoption":
                    retVal = converter.ToString(this.B942FeatureOption);
                    break;
                case "exittone":
                    retVal = converter.ToString(this.ExitTone);
                    break;
                case "enterkeyoutput":
                    // The Int32 setting goes through the same converter.ToString call as the bools
                    // and bytes.
                    retVal = converter.ToString(this.EnterKeyOutput);
                    break;
                case "keypadtype":
                    // Any KeypadType value is passed to the converter, including the Reserved_n
                    // members.
                    retVal = converter.ToString(this.KeypadType);
                    break;
                case "areaassignednumber":
                    retVal = converter.ToString(this.AreaAssignedNumber);
                    break;
                case "doorassignednumber":
                    retVal = converter.ToString(this.DoorAssignedNumber);
                    break;
                case "area1inscope":
                    retVal = converter.ToString(this.Area1InScope);
                    break;
                case "area2inscope":
                    retVal = converter.ToString(this.Area2InScope);
                    break;
                case "area3inscope":
                    retVal = converter.ToString(this.Area3InScope);
                    break;
                case "area4inscope":
                    retVal = converter.ToString(this.Area4InScope);
                    break;
                case "area5inscope":
                    retVal = converter.ToString(this.Area5InScope);
                    break;
                case "area6inscope":
                    retVal = converter.ToString(this.Area6InScope);
                    break;
                case "troubletone":
                    retVal = converter.ToString(this.TroubleTone);
                    break;
                case "area7inscope":
                    retVal = converter.ToString(this.Area7InScope);
                    break;
                case "area8inscope":
                    retVal = converter.ToString(this.Area8InScope);
                    break;
                case "area9inscope":
                    retVal = converter.ToString(this.Area9InScope);
                    break;
                case "area10inscope":
                    retVal = converter.ToString(this.Area10InScope);
                    break;
                case "area11inscope":
                    retVal = converter.ToString(this.Area11InScope);
                    break;
                case "area12inscope":
                    retVal = converter.ToString(this.Area12InScope);
                    break;
                case "area13inscope":
                    retVal = converter.ToString(this.Area13InScope);
                    break;
                case "area14inscope":
                    retVal = converter.ToString(this.Area14InScope);
                    break;
                case "area15inscope":
                    retVal = converter.ToString(this.Area15InScope);
                    break;
                case "area16inscope":
                    retVal = converter.ToString(this.Area16InScope);
                    break;
                case "passcodefollowsscope":
                    retVal = converter.ToString(this.PasscodeFollowsScope);
                    break;
                case "area17inscope":
                    retVal = converter.ToString(this.Area17InScope);
                    break;
                case "area18inscope":
                    retVal = converter.ToString(this.Area18InScope);
                    break;
                case "area19inscope":
                    retVal = converter.ToString(this.Area19InScope);
                    break;
                case "area20inscope":
                    retVal = converter.ToString(this.Area20InScope);
                    break;
                case "area21inscope":
                    retVal = converter.ToString(this.Area21InScope);
                    break;
                case "area22inscope":
                    retVal = converter.ToString(this.Area22InScope);
                    break;
                case "area23inscope":
                    retVal = converter.ToString(this.Area23InScope);
                    break;
                case "area24inscope":
                    retVal = converter.ToString(this.Area24InScope);
                    break;
                case "area25inscope":
                    retVal = converter.ToString(this.Area25InScope);
                    break;
                case "area26inscope":
                    retVal = converter.ToString(this.Area26InScope);
                    break;
                // Unknown names fall through without an exception, leaving retVal empty.
                default:
                    break;
            }
            // Returns the converted text, or string.Empty if the name matched nothing.
            return retVal;
        }
        /// <summary>
        /// Assigns one setting from text, chosen by name. The text is converted with the current
        /// value passed alongside, and the result is cast to the property's type. The assignment
        /// goes through the public setter, so range checks, logging, ValidationException and
        /// Changed flags all apply as they would to a direct assignment.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercases the name for a case-insensitive match. A null name throws
            // NullReferenceException here, before any property is touched.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // The current value is passed to FromString alongside the text. Its result is
                // unboxed to Boolean, so the converter must return that exact type for this cast
                // to succeed.
                case "supervised":
                    this.Supervised = (Boolean)converter.FromString(value, this.Supervised);
                    break;
                case "keypadmoduletamper":
                    this.KeypadModuleTamper = (Boolean)converter.FromString(value, this.KeypadModuleTamper);
                    break;
                case "area27inscope":
                    this.Area27InScope = (Boolean)converter.FromString(value, this.Area27InScope);
                    break;
                case "area28inscope":
                    this.Area28InScope = (Boolean)converter.FromString(value, this.Area28InScope);
                    break;
                case "area29inscope":
                    this.Area29InScope = (Boolean)converter.FromString(value, this.Area29InScope);
                    break;
                case "area30inscope":
                    this.Area30InScope = (Boolean)converter.FromString(value, this.Area30InScope);
                    break;
                case "area31inscope":
                    this.Area31InScope = (Boolean)converter.FromString(value, this.Area31InScope);
                    break;
                case "area32inscope":
                    this.Area32InScope = (Boolean)converter.FromString(value, this.Area32InScope);
                    break;
                case "area33inscope":
                    this.Area33InScope = (Boolean)converter.FromString(value, this.Area33InScope);
                    break;
                case "area34inscope":
                    this.Area34InScope = (Boolean)converter.FromString(value, this.Area34InScope);
                    break;
                case "area35inscope":
                    this.Area35InScope = (Boolean)converter.FromString(value, this.Area35InScope);
                    break;
                case "area36inscope":
                    this.Area36InScope = (Boolean)converter.FromString(value, this.Area36InScope);
                    break;
                case "closedoornumdisplaysound":
                    this.CloseDoorNumDisplaySound = (Boolean)converter.FromString(value, this.CloseDoorNumDisplaySound);
                    break;
                case "area37inscope":
                    this.Area37InScope = (Boolean)converter.FromString(value, this.Area37InScope);
                    break;
                case "area38inscope":
                    this.Area38InScope = (Boolean)converter.FromString(value, this.Area38InScope);
                    break;
                case "area39inscope":
                    this.Area39InScope = (Boolean)converter.FromString(value, this.Area39InScope);
                    break;
                case "area40inscope":
                    this.Area40InScope = (Boolean)converter.FromString(value, this.Area40InScope);
                    break;
                case "area41inscope":
                    this.Area41InScope = (Boolean)converter.FromString(value, this.Area41InScope);
                    break;
                case "area42inscope":
                    this.Area42InScope = (Boolean)converter.FromString(value, this.Area42InScope);
                    break;
                case "area43inscope":
                    this.Area43InScope = (Boolean)converter.FromString(value, this.Area43InScope);
                    break;
                case "area44inscope":
                    this.Area44InScope = (Boolean)converter.FromString(value, this.Area44InScope);
                    break;
                case "area45inscope":
                    this.Area45InScope = (Boolean)converter.FromString(value, this.Area45InScope);
                    break;
                case "area46inscope":
                    this.Area46InScope = (Boolean)converter.FromString(value, this.Area46InScope);
                    break;
                case "pleasearmnowsoundakaarmareawarningtone":
                    this.PleaseArmNowSoundAkaArmAreaWarningTone = (Boolean)converter.FromString(value, this.PleaseArmNowSoundAkaArmAreaWarningTone);
                    break;
                case "area47inscope":
                    this.Area47InScope = (Boolean)converter.FromString(value, this.Area47InScope);
                    break;
                case "area48inscope":
                    this.Area48InScope = (Boolean)converter.FromString(value, this.Area48InScope);
                    break;
                case "area49inscope":
                    this.Area49InScope = (Boolean)converter.FromString(value, this.Area49InScope);
                    break;
                case "area50inscope":
                    this.Area50InScope = (Boolean)converter.FromString(value, this.Area50InScope);
                    break;
                case "area51inscope":
                    this.Area51InScope = (Boolean)converter.FromString(value, this.Area51InScope);
                    break;
                case "area52inscope":
                    this.Area52InScope = (Boolean)converter.FromString(value, this.Area52InScope);
                    break;
                case "area53inscope":
                    this.Area53InScope = (Boolean)converter.FromString(value, this.Area53InScope);
                    break;
                case "area54inscope":
                    this.Area54InScope = (Boolean)converter.FromString(value, this.Area54InScope);
                    break;
                case "area55inscope":
                    this.Area55InScope = (Boolean)converter.FromString(value, this.Area55InScope);
                    break;
                case "area56inscope":
                    this.Area56InScope = (Boolean)converter.FromString(value, this.Area56InScope);
                    break;
                case "reservedmenukeylock":
                    this.ReservedMenuKeyLock = (Boolean)converter.FromString(value, this.ReservedMenuKeyLock);
                    break;
                case "area57inscope":
                    this.Area57InScope = (Boolean)converter.FromString(value, this.Area57InScope);
                    break;
                case "area58inscope":
                    this.Area58InScope = (Boolean)converter.FromString(value, this.Area58InScope);
                    break;
                case "area59inscope":
                    this.Area59InScope = (Boolean)converter.FromString(value, this.Area59InScope);
                    break;
                case "area60inscope":
                    this.Area60InScope = (Boolean)converter.FromString(value, this.Area60InScope);
                    break;
                case "area61inscope":
                    this.Area61InScope = (Boolean)converter.FromString(value, this.Area61InScope);
                    break;
                case "area62inscope":
                    this.Area62InScope = (Boolean)converter.FromString(value, this.Area62InScope);
                    break;
                case "area63inscope":
                    this.Area63InScope = (Boolean)converter.FromString(value, this.Area63InScope);
                    break;
                case "area64inscope":
                    this.Area64InScope = (Boolean)converter.FromString(value, this.Area64InScope);
                    break;
                case "keypadreadercredentialtype":
                    // The converted text becomes a byte and is stored without a range check,
                    // because this setter has none.
                    this.KeypadReaderCredentialType = (Byte)converter.FromString(value, this.KeypadReaderCredentialType);
                    break;
                case "functionkeylock":
                    this.FunctionKeyLock = (Boolean)converter.FromString(value, this.FunctionKeyLock);
                    break;
                case "d125xpasscodeescoptions":
                    this.D125XPasscodeEscOptions = (Boolean)converter.FromString(value, this.D125XPasscodeEscOptions);
                    break;
                case "keypadlanguage":
                    // This path reaches KeypadLanguage's 0-3 check. Text that converts to 5 logs
                    // and then throws out of XPathSetter, unless IgnoreLoadException is true.
                    this.KeypadLanguage = (Byte)converter.FromString(value, this.KeypadLanguage);
                    break;
                case "keypadscope":
                    // The converter result is cast to KeypadScopeEnum. The setter does not check
                    // that the number is one of the four members.
                    this.KeypadScope = (KeypadScopeEnum)converter.FromString(value, this.KeypadScope);
                    break;
                case "passcodeenterfunction":
                    // Subject to PasscodeEnterFunction's 0-7 check, so an out-of-range value can
                    // throw here.
                    this.PasscodeEnterFunction = (Byte)converter.FromString(value, this.PasscodeEnterFunction);
                    break;
                case "dualcredentialsessionduration":
                    // The converted result is cast to DualCredentialSessionDurationEnum and stored
                    // without a setter check.
                    this.DualCredentialSessionDuration = (DualCredentialSessionDurationEnum)converter.FromString(value, this.DualCredentialSessionDuration);
                    break;
                case "dualauthenticationrequired":
                    this.DualAuthenticationRequired = (Boolean)converter.FromString(value, this.DualAuthenticationRequired);
                    break;
                case "idletextscrolllock":
                    this.IdleTextScrollLock = (Boolean)converter.FromString(value, this.IdleTextScrollLock);
                    break;
                case "abortannunciation":
                    this.AbortAnnunciation = (Boolean)converter.FromString(value, this.AbortAnnunciation);
                    break;
                case "cancelannunciation":
                    this.CancelAnnunciation = (Boolean)converter.FromString(value, this.CancelAnnunciation);
                    break;
                case "nightlightenabled":
                    this.NightlightEnabled = (Boolean)converter.FromString(value, this.NightlightEnabled);
                    break;
                case "silencekeypresstone":
                    this.SilenceKeypressTone = (Boolean)converter.FromString(value, this.SilenceKeypressTone);
                    break;
                case "entrytone":
                    this.EntryTone = (Boolean)converter.FromString(value, this.EntryTone);
                    break;
                case "reservedfirekeypad":
                    this.ReservedFireKeypad = (Boolean)converter.FromString(value, this.ReservedFireKeypad);
                    break;
                case "reservedprimarykeypad":
                    this.ReservedPrimaryKeypad = (Boolean)converter.FromString(value, this.ReservedPrimaryKeypad);
                    break;
                case "persistdateandtimedisplay":
                    this.PersistDateAndTimeDisplay = (Boolean)converter.FromString(value, this.PersistDateAndTimeDisplay);
                    break;
                case "disablepir":
                    this.DisablePIR = (Boolean)converter.FromString(value, this.DisablePIR);
                    break;
                case "disablereader":
                    this.DisableReader = (Boolean)converter.FromString(value, this.DisableReader);
                    break;
                case "keypadvolume":
                    // Subject to the 0-7 volume check. A ValidationException propagates to the
                    // caller of XPathSetter.
                    this.KeypadVolume = (Byte)converter.FromString(value, this.KeypadVolume);
                    break;
                case "keypadbrightness":
                    // The converted result is cast to BrightnessEnum. No setter check applies.
                    this.KeypadBrightness = (BrightnessEnum)converter.FromString(value, this.KeypadBrightness);
                    break;
                case "nightlightbrightness":
                    // Subject to NightlightBrightness's 0-7 check.
                    this.NightlightBrightness = (Byte)converter.FromString(value, this.NightlightBrightness);
                    break;
                case "b942featureoption":
                    // Subject to B942FeatureOption's 0-6 check, so converted text of 7 is rejected
                    // or tolerated, depending on IgnoreLoadException.
                    this.B942FeatureOption = (Byte)converter.FromString(value, this.B942FeatureOption);
                    break;
                case "exittone":
                    this.ExitTone = (Boolean)converter.FromString(value, this.ExitTone);
                    break;
                case "enterkeyoutput":
                    // The result is unboxed to Int32 and stored without a range check.
                    this.EnterKeyOutput = (Int32)converter.FromString(value, this.EnterKeyOutput);
                    break;
                case "keypadtype":
                    // The result is cast to KeypadTypeEnum. Every value from 0 to 15 has a named
                    // member.
                    this.KeypadType = (KeypadTypeEnum)converter.FromString(value, this.KeypadType);
                    break;
                case "areaassignednumber":
                    this.AreaAssignedNumber = (Byte)converter.FromString(value, this.AreaAssignedNumber);
                    break;
                case "doorassignednumber":
                    this.DoorAssignedNumber = (Byte)converter.FromString(value, this.DoorAssignedNumber);
                    break;
                case "area1inscope":
                    this.Area1InScope = (Boolean)converter.FromString(value, this.Area1InScope);
                    break;
                case "area2inscope":
                    this.Area2InScope = (Boolean)converter.FromString(value, this.Area2InScope);
                    break;
                case "area3inscope":
                    this.Area3InScope = (Boolean)converter.FromString(value, this.Area3InScope);
                    break;
                case "area4inscope":
                    this.Area4InScope = (Boolean)converter.FromString(value, this.Area4InScope);
                    break;
                case "area5inscope":
                    this.Area5InScope = (Boolean)converter.FromString(value, this.Area5InScope);
                    break;
                case "area6inscope":
                    this.Area6InScope = (Boolean)converter.FromString(value, this.Area6InScope);
                    break;
                case "troubletone":
                    this.TroubleTone = (Boolean)converter.FromString(value, this.TroubleTone);
                    break;
                case "area7inscope":
                    this.Area7InScope = (Boolean)converter.FromString(value, this.Area7InScope);
                    break;
                case "area8inscope":
                    this.Area8InScope = (Boolean)converter.FromString(value, this.Area8InScope);
                    break;
                case "area9inscope":
                    this.Area9InScope = (Boolean)converter.FromString(value, this.Area9InScope);
                    break;
                case "area10inscope":
                    this.Area10InScope = (Boolean)converter.FromString(value, this.Area10InScope);
                    break;
                case "area11inscope":
                    this.Area11InScope = (Boolean)converter.FromString(value, this.Area11InScope);
                    break;
                case "area12inscope":
                    this.Area12InScope = (Boolean)converter.FromString(value, this.Area12InScope);
                    break;
                case "area13inscope":
                    this.Area13InScope = (Boolean)converter.FromString(value, this.Area13InScope);
                    break;
                case "area14inscope":
                    this.Area14InScope = (Boolean)converter.FromString(value, this.Area14InScope);
                    break;
                case "area15inscope":
                    this.Area15InScope = (Boolean)converter.FromString(value, this.Area15InScope);
                    break;
                case "area16inscope":
                    this.Area16InScope = (Boolean)converter.FromString(value, this.Area16InScope);
                    break;
                case "passcodefollowsscope":
                    this.PasscodeFollowsScope = (Boolean)converter.FromString(value, this.PasscodeFollowsScope);
                    break;
                case "area17inscope":
                    this.Area17InScope = (Boolean)converter.FromString(value, this.Area17InScope);
                    break;
                case "area18inscope":
                    this.Area18InScope = (Boolean)converter.FromString(value, this.Area18InScope);
                    break;
                case "area19inscope":
                    this.Area19InScope = (Boolean)converter.FromString(value, this.Area19InScope);
                    break;
                case "area20inscope":
                    this.Area20InScope = (Boolean)converter.FromString(value, this.Area20InScope);
                    break;
                case "area21inscope":
                    this.Area21InScope = (Boolean)converter.FromString(value, this.Area21InScope);
                    break;
                case "area22inscope":
                    this.Area22InScope = (Boolean)converter.FromString(value, this.Area22InScope);
                    break;
                case "area23inscope":
                    this.Area23InScope = (Boolean)converter.FromString(value, this.Area23InScope);
                    break;
                case "area24inscope":
                    this.Area24InScope = (Boolean)converter.FromString(value, this.Area24InScope);
                    break;
                case "area25inscope":
                    this.Area25InScope = (Boolean)converter.FromString(value, this.Area25InScope);
                    break;
                case "area26inscope":
                    this.Area26InScope = (Boolean)converter.FromString(value, this.Area26InScope);
                    break;
                // An unknown name changes nothing, raises no flag and throws nothing. A misspelled
                // key is silently ignored.
                default:
                    break;
            }
        }

         #endregion

    }
}
