/*
 * Holds one printer's settings as plain fields, each exposed through a property whose setter
 * raises a matching Changed flag unless the base class reports LoadingFromPIF. The flags separate
 * values edited after construction from values read in during a PIF load, and they stay false only
 * while LoadingFromPIF is true when setters run. AreaAssigned is the only property whose setter
 * checks its value: it logs through the shared RPSLog instance and throws ValidationException
 * unless IgnoreLoadException is set. XPathGetter and XPathSetter map a lower-cased property name
 * onto these same properties and convert through the inherited converter. String-based access
 * therefore passes through the same flag and range logic as direct assignment.
 */
using System;
using System.ComponentModel;
using System.Linq;
using BasePanel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using BasePanel.Utils;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// Takes LoadingFromPIF, IgnoreLoadException and converter from BaseSubItem. Every value lives
    /// in a private m_ field behind a public property, and each property has exactly one Changed
    /// flag named after it with the Changed prefix. Code that adds a setting needs all four parts:
    /// the field, the property, the flag, and the cases in both XPath switches.
    /// </summary>
    public class PrintersItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Shared log instance read from RPSLog.LogSingleton when the item is constructed. Only the
        /// AreaAssigned setter writes to it, at Info level, and it does so before deciding whether
        /// to throw, so a rejected value is logged even when the exception is suppressed.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        #region Changed Flags
      
        /// <summary>
        /// Raised by the PrinterSupervised setter on any assignment made outside a PIF load, even
        /// when the new value equals the old one. Inside this class only the constructor sets a
        /// flag to false; every other write sets it to true. The flags are public auto-properties,
        /// so callers may also set or clear them directly.
        /// </summary>
        public bool ChangedPrinterSupervised { get; set; }
        /// <summary>
        /// The Reserved through Reserved6 flags track bool fields. They follow the same rule as
        /// every other flag: the matching setter raises them outside a PIF load, and they stay
        /// untouched while LoadingFromPIF is true.
        /// </summary>
        public bool ChangedReserved { get; set; }
        public bool ChangedReserved1 { get; set; }
        public bool ChangedReserved2 { get; set; }
        public bool ChangedReserved3 { get; set; }
        public bool ChangedReserved4 { get; set; }
        public bool ChangedReserved5 { get; set; }
        public bool ChangedReserved6 { get; set; }
        /// <summary>
        /// Tracks the byte-typed Reserved7, which the setter stores without any range check, so any
        /// value from 0 to 255 raises this flag outside a load.
        /// </summary>
        public bool ChangedReserved7 { get; set; }
        /// <summary>
        /// Raised whenever PrinterScope is assigned outside a PIF load, whether directly or through
        /// XPathSetter under the key printerscope.
        /// </summary>
        public bool ChangedPrinterScope { get; set; }
        /// <summary>
        /// Tracks the byte-typed Reserved8; like Reserved7, its setter applies no range check
        /// before raising the flag.
        /// </summary>
        public bool ChangedReserved8 { get; set; }
        /// <summary>
        /// Raised only when the AreaAssigned setter gets past its validation step, either because
        /// the value passed or because IgnoreLoadException let a rejected value continue. When the
        /// setter throws ValidationException, this flag keeps its previous state.
        /// </summary>
        public bool ChangedAreaAssigned { get; set; }
        /// <summary>
        /// The thirteen event flags from FireEvents to OutputEvents each pair with one bool event
        /// property. Each is raised independently, so after edits a caller can tell exactly which
        /// event categories were touched rather than only that something changed.
        /// </summary>
        public bool ChangedFireEvents { get; set; }
        public bool ChangedBurglarEvents { get; set; }
        public bool ChangedAccessEvents { get; set; }
        public bool ChangedUserEvents { get; set; }
        public bool ChangedTestEvents { get; set; }
        public bool ChangedDiagnosticEvents { get; set; }
        public bool ChangedAutoFunctionEvents { get; set; }
        public bool ChangedRPSEvents { get; set; }
        public bool ChangedPointEvents { get; set; }
        public bool ChangedUserChangeEvents { get; set; }
        public bool ChangedAltCommEvents { get; set; }
        public bool ChangedPremiseRFEvents { get; set; }
        public bool ChangedOutputEvents { get; set; }
        /// <summary>
        /// Tracks the bool fields Reserved9 to Reserved11, whose Description attributes read in
        /// lower case but whose setters behave like every other bool setter.
        /// </summary>
        public bool ChangedReserved9 { get; set; }
        public bool ChangedReserved10 { get; set; }
        public bool ChangedReserved11 { get; set; }
        /// <summary>
        /// One flag per area, numbered 1 to 32 in the names. Each is raised only by its own
        /// AreaNInScope setter, so editing Area5InScope leaves the flags for all other areas as
        /// they were.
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
    
        #endregion

        /// <summary>
        /// Sets every Changed flag to false. A newly created item therefore reports no edits until
        /// a setter runs outside a PIF load. The backing fields keep their language defaults: false
        /// for bools, 0 for bytes, and NoDevice for m_PrinterScope, because NoDevice is the enum
        /// member with value 0.
        /// </summary>
        public PrintersItem()
        {
         
            // The flags are cleared in the same order they are declared, which makes a missing
            // line easy to spot when a setting is added to the region above.
            ChangedPrinterSupervised = false;
            ChangedReserved = false;
            ChangedReserved1 = false;
            ChangedReserved2 = false;
            ChangedReserved3 = false;
            ChangedReserved4 = false;
            ChangedReserved5 = false;
            ChangedReserved6 = false;
            ChangedReserved7 = false;
            ChangedPrinterScope = false;
            ChangedReserved8 = false;
            ChangedAreaAssigned = false;
            // The event flags start cleared like the rest; a later XPathSetter call such as
            // fireevents raises only ChangedFireEvents.
            ChangedFireEvents = false;
            ChangedBurglarEvents = false;
            ChangedAccessEvents = false;
            ChangedUserEvents = false;
            ChangedTestEvents = false;
            ChangedDiagnosticEvents = false;
            ChangedAutoFunctionEvents = false;
            ChangedRPSEvents = false;
            ChangedPointEvents = false;
            ChangedUserChangeEvents = false;
            ChangedAltCommEvents = false;
            ChangedPremiseRFEvents = false;
            ChangedOutputEvents = false;
            ChangedReserved9 = false;
            ChangedReserved10 = false;
            ChangedReserved11 = false;
            // The area flags start cleared, so before any edit no area scope setting counts as
            // changed.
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
    #region backup fields
    /// <summary>
    /// Backing stores for the properties. Writing these fields directly skips both the Changed flag
    /// and the AreaAssigned range check, so code in this class should assign through the properties
    /// whenever either is wanted.
    /// </summary>
    private bool m_PrinterSupervised;
        private bool m_Reserved;
        private bool m_Reserved1;
        private bool m_Reserved2;
        private bool m_Reserved3;
        private bool m_Reserved4;
        private bool m_Reserved5;
        private bool m_Reserved6;
        /// <summary>
        /// m_Reserved7 and m_Reserved8 are bytes rather than bools. XPathSetter casts their
        /// converted values to byte, and XPathGetter passes the byte to converter.ToString.
        /// </summary>
        private byte m_Reserved7;
        /// <summary>
        /// Stored as the byte-backed enum declared below. An unset item holds NoDevice (0).
        /// </summary>
        private PrintersItem.PrinterScopeEnum m_PrinterScope;
        private byte m_Reserved8;
        /// <summary>
        /// Holds whatever the AreaAssigned setter let through. With IgnoreLoadException set, that
        /// can include a value the validator rejected.
        /// </summary>
        private byte m_AreaAssigned;
        /// <summary>
        /// Event selections, one bool per category, read and written only through their properties
        /// and the XPath switches.
        /// </summary>
        private bool m_FireEvents;
        private bool m_BurglarEvents;
        private bool m_AccessEvents;
        private bool m_UserEvents;
        private bool m_TestEvents;
        private bool m_DiagnosticEvents;
        private bool m_AutoFunctionEvents;
        private bool m_RPSEvents;
        private bool m_PointEvents;
        private bool m_UserChangeEvents;
        private bool m_AltCommEvents;
        private bool m_PremiseRFEvents;
        private bool m_OutputEvents;
        /// <summary>
        /// Bool reserved fields that sit between the event selections and the area scope bits in
        /// declaration order.
        /// </summary>
        private bool m_Reserved9;
        private bool m_Reserved10;
        private bool m_Reserved11;
        /// <summary>
        /// One bool per area scope, Area1 to Area32, each independent of AreaAssigned and of the
        /// others.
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

        #region Public Propertys
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Printer Supervised: ")]
        public bool PrinterSupervised
        {
            // Getters have no side effects and never touch a flag, so XPathGetter can read any
            // property without marking it changed.
            get
            {
                return m_PrinterSupervised;
            }
            set
            {
                // The flag is raised before the value is stored and regardless of whether the
                // value differs. Assigning the current value again still marks PrinterSupervised
                // as changed.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedPrinterSupervised = true;
                }
                // The value is stored in both modes. LoadingFromPIF only decides whether the
                // change is recorded, not whether the value is accepted.
                m_PrinterSupervised = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved
        {
            get
            {
                return m_Reserved;
            }
            set
            {
                // Reached directly or from XPathSetter under the key reserved; both routes raise
                // ChangedReserved outside a PIF load.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved1
        {
            get
            {
                return m_Reserved1;
            }
            set
            {
                // The key reserved1 in XPathSetter leads here, and the converted bool is stored
                // whether or not a load is running.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved1 = true;
                }
                m_Reserved1 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved2
        {
            get
            {
                return m_Reserved2;
            }
            set
            {
                // No validation applies to this bool; only the LoadingFromPIF test decides whether
                // ChangedReserved2 is raised.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved2 = true;
                }
                m_Reserved2 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved3
        {
            get
            {
                return m_Reserved3;
            }
            set
            {
                // Same flag rule as the other reserved bools: during a PIF load the value changes
                // silently, otherwise ChangedReserved3 becomes true.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved3 = true;
                }
                m_Reserved3 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved4
        {
            get
            {
                return m_Reserved4;
            }
            set
            {
                // Assigning false to a field that already holds false still raises
                // ChangedReserved4 when not loading.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved4 = true;
                }
                m_Reserved4 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved5
        {
            get
            {
                return m_Reserved5;
            }
            set
            {
                // The XPath key reserved5 maps here. A converted value from a load leaves
                // ChangedReserved5 false.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved5 = true;
                }
                m_Reserved5 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved6
        {
            get
            {
                return m_Reserved6;
            }
            set
            {
                // ChangedReserved6 is raised before m_Reserved6 is written, so the flag and the
                // field change together within one call.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved6 = true;
                }
                m_Reserved6 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public byte Reserved7
        {
            get
            {
                return m_Reserved7;
            }
            // Accepts any byte without a range check, unlike AreaAssigned. For example, 255 is
            // stored as given and still raises ChangedReserved7 outside a load.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved7 = true;
                }
                m_Reserved7 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Printer Scope: ")]
        public PrintersItem.PrinterScopeEnum PrinterScope
        {
            get
            {
                return m_PrinterScope;
            }
            // The setter does not check that the value is a declared member. A cast such as
            // (PrinterScopeEnum)9 is stored as is, because C# lets any byte value sit in a
            // byte-backed enum.
            set
            {
                // PrinterScope follows the common flag rule even though its type is an enum rather
                // than a bool.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedPrinterScope = true;
                }
                m_PrinterScope = value;
            }
        }
      
        /// <summary>
        /// Byte-backed enum with members 0 to 4, each with a Description matching its name. The
        /// value 0 (NoDevice) is what an unset m_PrinterScope holds. XPathSetter unboxes the
        /// converter's result straight into this type.
        /// </summary>
        public enum PrinterScopeEnum : byte
        {
            /// <summary>
            /// No Device
            /// </summary>
            [Description("NoDevice")]
            NoDevice = 0,
        
            /// <summary>
            /// Area Wide
            /// </summary>
            [Description("AreaWide")]
            AreaWide = 1,
        
            /// <summary>
            /// Account Wide
            /// </summary>
            [Description("AccountWide")]
            AccountWide = 2,
        
            /// <summary>
            /// Panel Wide
            /// </summary>
            [Description("PanelWide")]
            PanelWide = 3,
        
            /// <summary>
            /// Custom
            /// </summary>
            [Description("Custom")]
            Custom = 4,
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Reserved: ")]
        public byte Reserved8
        {
            get
            {
                return m_Reserved8;
            }
            // Like Reserved7, this byte takes any value from 0 to 255. The only effect outside a
            // load is raising ChangedReserved8.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved8 = true;
                }
                m_Reserved8 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area Assigned: ")]
        public byte AreaAssigned
        {
            get
            {
                return m_AreaAssigned;
            }
            // The order of steps matters: validation runs first, then the flag, then storage. A
            // thrown exception therefore leaves both the field and the flag as they were.
            set
            {
                // A new PIFValidator is built on each assignment and asked whether the value
                // satisfies the rule string. The messages below give the valid range as 0-31. The
                // check runs before the LoadingFromPIF test, so values read in during a PIF load
                // are validated too.
                if(!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    // Inside a property setter, GetCurrentMethod reports the accessor method,
                    // whose name is set_AreaAssigned. The lines below trim that name so the
                    // message names the property itself.
                    string mname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The null/whitespace and prefix tests keep Substring from running on a name
                    // that lacks the set_ accessor prefix. Such a name is used in the message
                    // unchanged.
                    if (!String.IsNullOrWhiteSpace(mname) && mname.StartsWith("set_"))
                    
                    {
                        // Drops the four characters of set_, turning set_AreaAssigned into
                        // AreaAssigned.
                        mname = mname.Substring(4);
                    }
                    // Always logged on failure, even when no exception follows. GetType returns
                    // the runtime type, so a derived class shows its own name. For a value of 40
                    // the text reads: Range exception. Setting PrintersItem.AreaAssigned to 40:
                    // Valid range from 0-31.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, mname, value.ToString()));
                    // When IgnoreLoadException is false, the ValidationException carries the same
                    // text as the log entry. When it is true, execution falls through: the flag is
                    // raised outside a load and the rejected value is stored.
                    if(!base.IgnoreLoadException)
                    throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, mname, value.ToString()));
                }
                // Reached only after a passing value, or after a failure that IgnoreLoadException
                // suppressed. Example: assigning 12 outside a load passes per the 0-31 range,
                // raises ChangedAreaAssigned and stores 12.
                if(!base.LoadingFromPIF)
                {
                    this.ChangedAreaAssigned = true;
                }
                // For a value the validator rejected, this line runs only when IgnoreLoadException
                // is set, so the stored byte can then lie outside the logged range.
                m_AreaAssigned = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Fire Events: ")]
        public bool FireEvents
        {
            get
            {
                return m_FireEvents;
            }
            // No check applies to FireEvents. Outside a PIF load, any assignment, including one
            // from XPathSetter with the key fireevents, raises ChangedFireEvents.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedFireEvents = true;
                }
                m_FireEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Burglar Events: ")]
        public bool BurglarEvents
        {
            get
            {
                return m_BurglarEvents;
            }
            // Reached from XPathSetter under the key burglarevents as well as by direct
            // assignment. Both routes behave the same.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedBurglarEvents = true;
                }
                m_BurglarEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Access Events: ")]
        public bool AccessEvents
        {
            get
            {
                return m_AccessEvents;
            }
            // Flag first, value second: AccessEvents marks itself changed before storing, as every
            // setter here does.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedAccessEvents = true;
                }
                m_AccessEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("User Events: ")]
        public bool UserEvents
        {
            get
            {
                return m_UserEvents;
            }
            // The key userevents selects this setter. ChangedUserChangeEvents is separate, so
            // editing UserEvents leaves that flag alone.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedUserEvents = true;
                }
                m_UserEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Test Events: ")]
        public bool TestEvents
        {
            get
            {
                return m_TestEvents;
            }
            // Setting TestEvents while LoadingFromPIF is true stores the value without recording
            // it as an edit.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedTestEvents = true;
                }
                m_TestEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Diagnostic Events: ")]
        public bool DiagnosticEvents
        {
            get
            {
                return m_DiagnosticEvents;
            }
            // DiagnosticEvents accepts either bool with no further condition; only the load state
            // affects the flag.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedDiagnosticEvents = true;
                }
                m_DiagnosticEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Auto Function Events: ")]
        public bool AutoFunctionEvents
        {
            get
            {
                return m_AutoFunctionEvents;
            }
            // The key autofunctionevents maps here. Outside a load, ChangedAutoFunctionEvents
            // rises on every assignment, repeated values included.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedAutoFunctionEvents = true;
                }
                m_AutoFunctionEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("RPS Events: ")]
        public bool RPSEvents
        {
            get
            {
                return m_RPSEvents;
            }
            // RPSEvents is a plain bool setting; the RPSLog field above is not involved in this
            // setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedRPSEvents = true;
                }
                m_RPSEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Point Events: ")]
        public bool PointEvents
        {
            get
            {
                return m_PointEvents;
            }
            // The key pointevents selects this setter, which changes only m_PointEvents and
            // ChangedPointEvents.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedPointEvents = true;
                }
                m_PointEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("User Change Events: ")]
        public bool UserChangeEvents
        {
            get
            {
                return m_UserChangeEvents;
            }
            // Distinct from UserEvents: this setter raises ChangedUserChangeEvents only, so the
            // two can be tracked apart.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedUserChangeEvents = true;
                }
                m_UserChangeEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Alt Comm Events: ")]
        public bool AltCommEvents
        {
            get
            {
                return m_AltCommEvents;
            }
            // The key altcommevents leads here. The value is kept in both load states; only the
            // flag depends on LoadingFromPIF.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedAltCommEvents = true;
                }
                m_AltCommEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Premise RF Events: ")]
        public bool PremiseRFEvents
        {
            get
            {
                return m_PremiseRFEvents;
            }
            // The key premiserfevents maps here, with the same flag-then-store order as the other
            // event settings.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedPremiseRFEvents = true;
                }
                m_PremiseRFEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Output Events: ")]
        public bool OutputEvents
        {
            get
            {
                return m_OutputEvents;
            }
            // Last of the event selections in the switches. The key outputevents reaches this
            // setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedOutputEvents = true;
                }
                m_OutputEvents = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved9
        {
            get
            {
                return m_Reserved9;
            }
            // Described in lower case as reserved, but it behaves like every other bool setter and
            // is reachable under the key reserved9.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved9 = true;
                }
                m_Reserved9 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved10
        {
            get
            {
                return m_Reserved10;
            }
            // The key reserved10 maps here. During a load the value changes without raising
            // ChangedReserved10.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved10 = true;
                }
                m_Reserved10 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved11
        {
            get
            {
                return m_Reserved11;
            }
            // The key reserved11 maps here, which completes the reserved bools before the area
            // scope block.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedReserved11 = true;
                }
                m_Reserved11 = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get
            {
                return m_Area1InScope;
            }
            // Area1InScope is independent of AreaAssigned. Setting it does not consult or change
            // the assigned area, and no range check applies.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea1InScope = true;
                }
                m_Area1InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get
            {
                return m_Area2InScope;
            }
            // Each area setter touches only its own field and flag. Assigning Area2InScope leaves
            // every other area's state alone.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea2InScope = true;
                }
                m_Area2InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get
            {
                return m_Area3InScope;
            }
            // The key area3inscope maps here. XPath keys for areas are the property names
            // lower-cased, with the number in the middle.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea3InScope = true;
                }
                m_Area3InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get
            {
                return m_Area4InScope;
            }
            // Outside a load, even re-assigning the current value marks Area4 as changed.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea4InScope = true;
                }
                m_Area4InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get
            {
                return m_Area5InScope;
            }
            // Area5InScope follows the shared rule: values read in during a PIF load are stored
            // without raising the flag.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea5InScope = true;
                }
                m_Area5InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get
            {
                return m_Area6InScope;
            }
            // The key area6inscope selects this setter. The area number in the key has to match
            // exactly, since each area has its own case.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea6InScope = true;
                }
                m_Area6InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get
            {
                return m_Area7InScope;
            }
            // Area7 scope is a plain bool with no validation.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea7InScope = true;
                }
                m_Area7InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get
            {
                return m_Area8InScope;
            }
            // The key area8inscope maps here; both directions of the XPath switches handle this
            // area.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea8InScope = true;
                }
                m_Area8InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get
            {
                return m_Area9InScope;
            }
            // Area9 through Area32 repeat the same pattern; only the field and flag names change.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea9InScope = true;
                }
                m_Area9InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get
            {
                return m_Area10InScope;
            }
            // The key area10inscope maps here. Because each switch tests the whole key,
            // area1inscope and area10inscope cannot be confused.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea10InScope = true;
                }
                m_Area10InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get
            {
                return m_Area11InScope;
            }
            // Area11InScope stores whatever bool it receives and raises its flag outside a load.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea11InScope = true;
                }
                m_Area11InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get
            {
                return m_Area12InScope;
            }
            // The key area12inscope selects this setter, which changes only m_Area12InScope and
            // ChangedArea12InScope.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea12InScope = true;
                }
                m_Area12InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get
            {
                return m_Area13InScope;
            }
            // Storing Area13 during a PIF load leaves ChangedArea13InScope as it was.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea13InScope = true;
                }
                m_Area13InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get
            {
                return m_Area14InScope;
            }
            // The key area14inscope maps here, with no range check on the bool.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea14InScope = true;
                }
                m_Area14InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get
            {
                return m_Area15InScope;
            }
            // Area15InScope follows the common flag rule.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea15InScope = true;
                }
                m_Area15InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get
            {
                return m_Area16InScope;
            }
            // Area16 marks the midpoint of the 32 area settings; its flag is raised only by this
            // setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea16InScope = true;
                }
                m_Area16InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get
            {
                return m_Area17InScope;
            }
            // The key area17inscope maps here. Setting it has no effect on the other area flags.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea17InScope = true;
                }
                m_Area17InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get
            {
                return m_Area18InScope;
            }
            // Area18InScope raises its flag before storing, like every setter in the class.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea18InScope = true;
                }
                m_Area18InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get
            {
                return m_Area19InScope;
            }
            // The key area19inscope selects this setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea19InScope = true;
                }
                m_Area19InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get
            {
                return m_Area20InScope;
            }
            // Area20 scope stores any bool; the flag depends only on LoadingFromPIF.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea20InScope = true;
                }
                m_Area20InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get
            {
                return m_Area21InScope;
            }
            // The key area21inscope maps here.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea21InScope = true;
                }
                m_Area21InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get
            {
                return m_Area22InScope;
            }
            // Area22InScope is independent of AreaAssigned and of the other area bits.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea22InScope = true;
                }
                m_Area22InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get
            {
                return m_Area23InScope;
            }
            // The key area23inscope selects this setter; a repeated value still raises the flag
            // outside a load.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea23InScope = true;
                }
                m_Area23InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get
            {
                return m_Area24InScope;
            }
            // Area24InScope follows the shared flag rule.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea24InScope = true;
                }
                m_Area24InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get
            {
                return m_Area25InScope;
            }
            // The key area25inscope maps here.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea25InScope = true;
                }
                m_Area25InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get
            {
                return m_Area26InScope;
            }
            // Area26 scope is stored in both load states.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea26InScope = true;
                }
                m_Area26InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get
            {
                return m_Area27InScope;
            }
            // The key area27inscope selects this setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea27InScope = true;
                }
                m_Area27InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get
            {
                return m_Area28InScope;
            }
            // Area28InScope raises only ChangedArea28InScope.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea28InScope = true;
                }
                m_Area28InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get
            {
                return m_Area29InScope;
            }
            // The key area29inscope maps here.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea29InScope = true;
                }
                m_Area29InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get
            {
                return m_Area30InScope;
            }
            // Area30InScope follows the common pattern without validation.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea30InScope = true;
                }
                m_Area30InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get
            {
                return m_Area31InScope;
            }
            // The key area31inscope selects this setter.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea31InScope = true;
                }
                m_Area31InScope = value;
            }
        }
      
        /// <summary>
        /// Get or set "
        /// </summary>
        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get
            {
                return m_Area32InScope;
            }
            // The last area setter, reached by the key area32inscope and matching the final case
            // in both XPath switches.
            set
            {
                if(!base.LoadingFromPIF)
                {
                    this.ChangedArea32InScope = true;
                }
                m_Area32InScope = value;
            }
        }
      
        #endregion
      
        #region Composite Properties
    
        #endregion
      
        #region XPath methods
        /// <summary>
        /// XPathGetter
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when the name matches no case. An unknown or misspelled name therefore
            // yields String.Empty rather than an exception, and callers cannot tell it apart from
            // a property whose converted text is empty.
            string retVal = String.Empty;
            // make this case insensitive
            propertyName = propertyName.ToLower();

            // After lower-casing, AreaAssigned, AREAASSIGNED and areaassigned all reach the same
            // case. A null propertyName throws NullReferenceException at ToLower, before the
            // switch is reached.
            switch(propertyName)
            {
       
                case "printersupervised":
                {
                    // Reads through the property rather than the field. Getters have no side
                    // effects, so reading never raises a Changed flag.
                    retVal = this.converter.ToString(this.PrinterSupervised);
                    break;
                }
       
                case "reserved":
                {
                    retVal = this.converter.ToString(this.Reserved);
                    break;
                }
       
                case "reserved1":
                {
                    retVal = this.converter.ToString(this.Reserved1);
                    break;
                }
       
                case "reserved2":
                {
                    retVal = this.converter.ToString(this.Reserved2);
                    break;
                }
       
                case "reserved3":
                {
                    retVal = this.converter.ToString(this.Reserved3);
                    break;
                }
       
                case "reserved4":
                {
                    retVal = this.converter.ToString(this.Reserved4);
                    break;
                }
       
                case "reserved5":
                {
                    retVal = this.converter.ToString(this.Reserved5);
                    break;
                }
       
                case "reserved6":
                {
                    retVal = this.converter.ToString(this.Reserved6);
                    break;
                }
       
                case "reserved7":
                {
                    // Reserved7 is a byte, so this call passes the converter a byte rather than a
                    // bool.
                    retVal = this.converter.ToString(this.Reserved7);
                    break;
                }
       
                case "printerscope":
                {
                    // Written without this., which refers to the same converter and PrinterScope
                    // members; the enum value goes to converter.ToString like the other values.
                    retVal = converter.ToString(PrinterScope);
                    break;
                }
       
                case "reserved8":
                {
                    retVal = this.converter.ToString(this.Reserved8);
                    break;
                }
       
                case "areaassigned":
                {
                    // Returns the stored byte as the converter renders it. If IgnoreLoadException
                    // let a rejected value through, that out-of-range value is what comes back.
                    retVal = this.converter.ToString(this.AreaAssigned);
                    break;
                }
       
                case "fireevents":
                {
                    // The event cases read their bools in the same order as the setter switch
                    // below, which keeps the two switches easy to compare.
                    retVal = this.converter.ToString(this.FireEvents);
                    break;
                }
       
                case "burglarevents":
                {
                    retVal = this.converter.ToString(this.BurglarEvents);
                    break;
                }
       
                case "accessevents":
                {
                    retVal = this.converter.ToString(this.AccessEvents);
                    break;
                }
       
                case "userevents":
                {
                    retVal = this.converter.ToString(this.UserEvents);
                    break;
                }
       
                case "testevents":
                {
                    retVal = this.converter.ToString(this.TestEvents);
                    break;
                }
       
                case "diagnosticevents":
                {
                    retVal = this.converter.ToString(this.DiagnosticEvents);
                    break;
                }
       
                case "autofunctionevents":
                {
                    retVal = this.converter.ToString(this.AutoFunctionEvents);
                    break;
                }
       
                case "rpsevents":
                {
                    retVal = this.converter.ToString(this.RPSEvents);
                    break;
                }
       
                case "pointevents":
                {
                    retVal = this.converter.ToString(this.PointEvents);
                    break;
                }
       
                case "userchangeevents":
                {
                    retVal = this.converter.ToString(this.UserChangeEvents);
                    break;
                }
       
                case "altcommevents":
                {
                    retVal = this.converter.ToString(this.AltCommEvents);
                    break;
                }
       
                case "premiserfevents":
                {
                    retVal = this.converter.ToString(this.PremiseRFEvents);
                    break;
                }
       
                case "outputevents":
                {
                    retVal = this.converter.ToString(this.OutputEvents);
                    break;
                }
       
                case "reserved9":
                {
                    retVal = this.converter.ToString(this.Reserved9);
                    break;
                }
       
                case "reserved10":
                {
                    retVal = this.converter.ToString(this.Reserved10);
                    break;
                }
       
                case "reserved11":
                {
                    retVal = this.converter.ToString(this.Reserved11);
                    break;
                }
       
                // The area cases follow, one per AreaNInScope property; each key is the property
                // name lower-cased.
                case "area1inscope":
                {
                    retVal = this.converter.ToString(this.Area1InScope);
                    break;
                }
       
                case "area2inscope":
                {
                    retVal = this.converter.ToString(this.Area2InScope);
                    break;
                }
       
                case "area3inscope":
                {
                    retVal = this.converter.ToString(this.Area3InScope);
                    break;
                }
       
                case "area4inscope":
                {
                    retVal = this.converter.ToString(this.Area4InScope);
                    break;
                }
       
                case "area5inscope":
                {
                    retVal = this.converter.ToString(this.Area5InScope);
                    break;
                }
       
                case "area6inscope":
                {
                    retVal = this.converter.ToString(this.Area6InScope);
                    break;
                }
       
                case "area7inscope":
                {
                    retVal = this.converter.ToString(this.Area7InScope);
                    break;
                }
       
                case "area8inscope":
                {
                    retVal = this.converter.ToString(this.Area8InScope);
                    break;
                }
       
                case "area9inscope":
                {
                    retVal = this.converter.ToString(this.Area9InScope);
                    break;
                }
       
                case "area10inscope":
                {
                    retVal = this.converter.ToString(this.Area10InScope);
                    break;
                }
       
                case "area11inscope":
                {
                    retVal = this.converter.ToString(this.Area11InScope);
                    break;
                }
       
                case "area12inscope":
                {
                    retVal = this.converter.ToString(this.Area12InScope);
                    break;
                }
       
                case "area13inscope":
                {
                    retVal = this.converter.ToString(this.Area13InScope);
                    break;
                }
       
                case "area14inscope":
                {
                    retVal = this.converter.ToString(this.Area14InScope);
                    break;
                }
       
                case "area15inscope":
                {
                    retVal = this.converter.ToString(this.Area15InScope);
                    break;
                }
       
                case "area16inscope":
                {
                    retVal = this.converter.ToString(this.Area16InScope);
                    break;
                }
       
                case "area17inscope":
                {
                    retVal = this.converter.ToString(this.Area17InScope);
                    break;
                }
       
                case "area18inscope":
                {
                    retVal = this.converter.ToString(this.Area18InScope);
                    break;
                }
       
                case "area19inscope":
                {
                    retVal = this.converter.ToString(this.Area19InScope);
                    break;
                }
       
                case "area20inscope":
                {
                    retVal = this.converter.ToString(this.Area20InScope);
                    break;
                }
       
                case "area21inscope":
                {
                    retVal = this.converter.ToString(this.Area21InScope);
                    break;
                }
       
                case "area22inscope":
                {
                    retVal = this.converter.ToString(this.Area22InScope);
                    break;
                }
       
                case "area23inscope":
                {
                    retVal = this.converter.ToString(this.Area23InScope);
                    break;
                }
       
                case "area24inscope":
                {
                    retVal = this.converter.ToString(this.Area24InScope);
                    break;
                }
       
                case "area25inscope":
                {
                    retVal = this.converter.ToString(this.Area25InScope);
                    break;
                }
       
                case "area26inscope":
                {
                    retVal = this.converter.ToString(this.Area26InScope);
                    break;
                }
       
                case "area27inscope":
                {
                    retVal = this.converter.ToString(this.Area27InScope);
                    break;
                }
       
                case "area28inscope":
                {
                    retVal = this.converter.ToString(this.Area28InScope);
                    break;
                }
       
                case "area29inscope":
                {
                    retVal = this.converter.ToString(this.Area29InScope);
                    break;
                }
       
                case "area30inscope":
                {
                    retVal = this.converter.ToString(this.Area30InScope);
                    break;
                }
       
                case "area31inscope":
                {
                    retVal = this.converter.ToString(this.Area31InScope);
                    break;
                }
       
                case "area32inscope":
                {
                    // The final case. A name past this point matches nothing and leaves retVal
                    // empty.
                    retVal = this.converter.ToString(this.Area32InScope);
                    break;
                }
       
            }// End of switch
          
            // Returns String.Empty for an unknown name, otherwise the converter's text for the
            // matched property.
            return retVal;
        }
    
        /// <summary>
        /// Lower-cases the name, converts the text with converter.FromString, and assigns the
        /// result through the property, so the Changed flag and, for AreaAssigned, the range check
        /// apply. An unmatched name does nothing. Each cast unboxes the returned object, so
        /// FromString must return a boxed bool for bool cases and a boxed byte for byte cases, or
        /// an InvalidCastException follows.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // make this case insensitive
            propertyName = propertyName.ToLower();
            // As in XPathGetter, matching is done on the lower-cased name, and a null name throws
            // at ToLower before any case is tested.
            switch(propertyName)
            {
       
                case "printersupervised":
                {
                    // The current value is passed to FromString along with the text. The result is
                    // then assigned through PrinterSupervised, so outside a load the flag rises.
                    this.PrinterSupervised = (bool)this.converter.FromString(value, this.PrinterSupervised);
                    break;
                }
       
                case "reserved":
                {
                    this.Reserved = (bool)this.converter.FromString(value, this.Reserved);
                    break;
                }
       
                case "reserved1":
                {
                    this.Reserved1 = (bool)this.converter.FromString(value, this.Reserved1);
                    break;
                }
       
                case "reserved2":
                {
                    this.Reserved2 = (bool)this.converter.FromString(value, this.Reserved2);
                    break;
                }
       
                case "reserved3":
                {
                    this.Reserved3 = (bool)this.converter.FromString(value, this.Reserved3);
                    break;
                }
       
                case "reserved4":
                {
                    this.Reserved4 = (bool)this.converter.FromString(value, this.Reserved4);
                    break;
                }
       
                case "reserved5":
                {
                    this.Reserved5 = (bool)this.converter.FromString(value, this.Reserved5);
                    break;
                }
       
                case "reserved6":
                {
                    this.Reserved6 = (bool)this.converter.FromString(value, this.Reserved6);
                    break;
                }
       
                case "reserved7":
                {
                    // Unboxed as byte because Reserved7 is a byte; the setter then stores it
                    // without a range check.
                    this.Reserved7 = (byte)this.converter.FromString(value, this.Reserved7);
                    break;
                }
       
                case "printerscope":
                {
                    // The converter's result is unboxed straight to PrinterScopeEnum. The setter
                    // stores it without checking that it is a declared member.
                    PrinterScope = (PrintersItem.PrinterScopeEnum)this.converter.FromString(value, PrinterScope);
                    break;
                }
       
                case "reserved8":
                {
                    // Reserved8 takes the same byte path as Reserved7.
                    this.Reserved8 = (byte)this.converter.FromString(value, this.Reserved8);
                    break;
                }
       
                case "areaassigned":
                {
                    // A parsed value the validator rejects makes the AreaAssigned setter throw
                    // ValidationException unless IgnoreLoadException is set. That exception is not
                    // caught here, so it propagates to the caller of XPathSetter.
                    this.AreaAssigned = (byte)this.converter.FromString(value, this.AreaAssigned);
                    break;
                }
       
                case "fireevents":
                {
                    // The event cases assign through their properties, so a string-based edit
                    // outside a load raises the same flag as a direct one.
                    this.FireEvents = (bool)this.converter.FromString(value, this.FireEvents);
                    break;
                }
       
                case "burglarevents":
                {
                    this.BurglarEvents = (bool)this.converter.FromString(value, this.BurglarEvents);
                    break;
                }
       
                case "accessevents":
                {
                    this.AccessEvents = (bool)this.converter.FromString(value, this.AccessEvents);
                    break;
                }
       
                case "userevents":
                {
                    this.UserEvents = (bool)this.converter.FromString(value, this.UserEvents);
                    break;
                }
       
                case "testevents":
                {
                    this.TestEvents = (bool)this.converter.FromString(value, this.TestEvents);
                    break;
                }
       
                case "diagnosticevents":
                {
                    this.DiagnosticEvents = (bool)this.converter.FromString(value, this.DiagnosticEvents);
                    break;
                }
       
                case "autofunctionevents":
                {
                    this.AutoFunctionEvents = (bool)this.converter.FromString(value, this.AutoFunctionEvents);
                    break;
                }
       
                case "rpsevents":
                {
                    this.RPSEvents = (bool)this.converter.FromString(value, this.RPSEvents);
                    break;
                }
       
                case "pointevents":
                {
                    this.PointEvents = (bool)this.converter.FromString(value, this.PointEvents);
                    break;
                }
       
                case "userchangeevents":
                {
                    this.UserChangeEvents = (bool)this.converter.FromString(value, this.UserChangeEvents);
                    break;
                }
       
                case "altcommevents":
                {
                    this.AltCommEvents = (bool)this.converter.FromString(value, this.AltCommEvents);
                    break;
                }
       
                case "premiserfevents":
                {
                    this.PremiseRFEvents = (bool)this.converter.FromString(value, this.PremiseRFEvents);
                    break;
                }
       
                case "outputevents":
                {
                    this.OutputEvents = (bool)this.converter.FromString(value, this.OutputEvents);
                    break;
                }
       
                case "reserved9":
                {
                    // Reserved9 to Reserved11 are bools here, unlike the byte-typed Reserved7 and
                    // Reserved8 above.
                    this.Reserved9 = (bool)this.converter.FromString(value, this.Reserved9);
                    break;
                }
       
                case "reserved10":
                {
                    this.Reserved10 = (bool)this.converter.FromString(value, this.Reserved10);
                    break;
                }
       
                case "reserved11":
                {
                    this.Reserved11 = (bool)this.converter.FromString(value, this.Reserved11);
                    break;
                }
       
                case "area1inscope":
                {
                    // The area cases assign one bool each, changing only the named area's field
                    // and flag.
                    this.Area1InScope = (bool)this.converter.FromString(value, this.Area1InScope);
                    break;
                }
       
                case "area2inscope":
                {
                    this.Area2InScope = (bool)this.converter.FromString(value, this.Area2InScope);
                    break;
                }
       
                case "area3inscope":
                {
                    this.Area3InScope = (bool)this.converter.FromString(value, this.Area3InScope);
                    break;
                }
       
                case "area4inscope":
                {
                    this.Area4InScope = (bool)this.converter.FromString(value, this.Area4InScope);
                    break;
                }
       
                case "area5inscope":
                {
                    this.Area5InScope = (bool)this.converter.FromString(value, this.Area5InScope);
                    break;
                }
       
                case "area6inscope":
                {
                    this.Area6InScope = (bool)this.converter.FromString(value, this.Area6InScope);
                    break;
                }
       
                case "area7inscope":
                {
                    this.Area7InScope = (bool)this.converter.FromString(value, this.Area7InScope);
                    break;
                }
       
                case "area8inscope":
                {
                    this.Area8InScope = (bool)this.converter.FromString(value, this.Area8InScope);
                    break;
                }
       
                case "area9inscope":
                {
                    this.Area9InScope = (bool)this.converter.FromString(value, this.Area9InScope);
                    break;
                }
       
                case "area10inscope":
                {
                    this.Area10InScope = (bool)this.converter.FromString(value, this.Area10InScope);
                    break;
                }
       
                case "area11inscope":
                {
                    this.Area11InScope = (bool)this.converter.FromString(value, this.Area11InScope);
                    break;
                }
       
                case "area12inscope":
                {
                    this.Area12InScope = (bool)this.converter.FromString(value, this.Area12InScope);
                    break;
                }
       
                case "area13inscope":
                {
                    this.Area13InScope = (bool)this.converter.FromString(value, this.Area13InScope);
                    break;
                }
       
                case "area14inscope":
                {
                    this.Area14InScope = (bool)this.converter.FromString(value, this.Area14InScope);
                    break;
                }
       
                case "area15inscope":
                {
                    this.Area15InScope = (bool)this.converter.FromString(value, this.Area15InScope);
                    break;
                }
       
                case "area16inscope":
                {
                    // Area16 is set the same way as the other areas: converted, unboxed to bool,
                    // then assigned through the property.
                    this.Area16InScope = (bool)this.converter.FromString(value, this.Area16InScope);
                    break;
                }
       
                case "area17inscope":
                {
                    this.Area17InScope = (bool)this.converter.FromString(value, this.Area17InScope);
                    break;
                }
       
                case "area18inscope":
                {
                    this.Area18InScope = (bool)this.converter.FromString(value, this.Area18InScope);
                    break;
                }
       
                case "area19inscope":
                {
                    this.Area19InScope = (bool)this.converter.FromString(value, this.Area19InScope);
                    break;
                }
       
                case "area20inscope":
                {
                    this.Area20InScope = (bool)this.converter.FromString(value, this.Area20InScope);
                    break;
                }
       
                case "area21inscope":
                {
                    this.Area21InScope = (bool)this.converter.FromString(value, this.Area21InScope);
                    break;
                }
       
                case "area22inscope":
                {
                    this.Area22InScope = (bool)this.converter.FromString(value, this.Area22InScope);
                    break;
                }
       
                case "area23inscope":
                {
                    this.Area23InScope = (bool)this.converter.FromString(value, this.Area23InScope);
                    break;
                }
       
                case "area24inscope":
                {
                    this.Area24InScope = (bool)this.converter.FromString(value, this.Area24InScope);
                    break;
                }
       
                case "area25inscope":
                {
                    this.Area25InScope = (bool)this.converter.FromString(value, this.Area25InScope);
                    break;
                }
       
                case "area26inscope":
                {
                    this.Area26InScope = (bool)this.converter.FromString(value, this.Area26InScope);
                    break;
                }
       
                case "area27inscope":
                {
                    this.Area27InScope = (bool)this.converter.FromString(value, this.Area27InScope);
                    break;
                }
       
                case "area28inscope":
                {
                    this.Area28InScope = (bool)this.converter.FromString(value, this.Area28InScope);
                    break;
                }
       
                case "area29inscope":
                {
                    this.Area29InScope = (bool)this.converter.FromString(value, this.Area29InScope);
                    break;
                }
       
                case "area30inscope":
                {
                    this.Area30InScope = (bool)this.converter.FromString(value, this.Area30InScope);
                    break;
                }
       
                case "area31inscope":
                {
                    this.Area31InScope = (bool)this.converter.FromString(value, this.Area31InScope);
                    break;
                }
       
                case "area32inscope":
                {
                    // The final case. Names beyond the known keys fall out of the switch without
                    // changing any field or flag.
                    this.Area32InScope = (bool)this.converter.FromString(value, this.Area32InScope);
                    break;
                }
       
            }
        }
        #endregion
      
    }
}
