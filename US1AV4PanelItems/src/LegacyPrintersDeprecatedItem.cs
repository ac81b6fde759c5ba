/*
 * Holds one printer configuration record as typed values: a supervision flag, a scope choice, an
 * assigned area, event-category flags, per-area scope flags and reserved slots. It also records
 * which of those values were edited. Every property setter stores its value and, unless
 * LoadingFromPIF is true, raises the matching Changed flag, so values written during a load stay
 * unmarked while later assignments are marked. The constructor clears every Changed flag.
 * XPathGetter and XPathSetter reach the same properties by a case-insensitive name, converting
 * through converter. Because XPathSetter writes through the public properties, its writes get the
 * same change tracking and the AreaAssigned range check, the only validation in the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using BasePanel;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
	/// <summary>
	/// LoadingFromPIF and IgnoreLoadException are used here as members without being declared in
	/// this class, so they come from BaseSubItem or its own bases, and their values decide how
	/// every setter behaves.
	/// </summary>
	public class LegacyPrintersDeprecatedItem : BaseSubItem
	{
		/// <summary>
		/// Logger handle read from BasePanel.Log.RPSLog.LogSingleton when each instance is created.
		/// In this class only the AreaAssigned setter writes to it, at Info level, when a value
		/// fails the range check.
		/// </summary>
		BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

		#region properties

        /// <summary>
        /// Backing fields, one per public property and declared in the same order. Only the setters
        /// below write them, so a direct field write would skip both change tracking and the
        /// AreaAssigned range check. None has an initializer and the constructor leaves them alone,
        /// so a new item starts with every flag false and every number 0.
        /// </summary>
        bool m_PrinterSupervised;
        /// <summary>
        /// Typed as the nested enum, so a fresh field holds 0, which is the declared member
        /// NoDevice.
        /// </summary>
        PrinterScopeEnum m_PrinterScope;
        byte m_Reserved8;
        /// <summary>
        /// Being a byte it can only hold 0 to 255; the property setter narrows that further by
        /// rejecting values its validator fails, reporting 0-63 as the allowed range.
        /// </summary>
        byte m_AreaAssigned;
        /// <summary>
        /// Event-category switches, plain true/false values with no validation; the reserved flags
        /// mixed in among them are stored and tracked in exactly the same way as the named ones.
        /// </summary>
        bool m_FireEvents;
        bool m_BurglarEvents;
        bool m_AccessEvents;
        bool m_UserEvents;
        bool m_TestEvents;
        bool m_DiagnosticEvents;
        bool m_AutoFunctionEvents;
        bool m_Reserved;
        bool m_RPSEvents;
        bool m_PointEvents;
        bool m_UserChangeEvents;
        bool m_AltCommEvents;
        bool m_PremiseRFEvents;
        bool m_OutputEvents;
        bool m_Reserved9;
        bool m_Reserved10;
        bool m_Reserved11;
        /// <summary>
        /// Per-area scope flags for areas 1 to 32. A reserved flag follows area 1 and then areas
        /// 11, 21 and 31. The properties, the constructor and both XPath switches keep this same
        /// sequence, so a new entry belongs at the matching point in all of them.
        /// </summary>
        bool m_Area1InScope;
        bool m_Reserved1;
        bool m_Area2InScope;
        bool m_Area3InScope;
        bool m_Area4InScope;
        bool m_Area5InScope;
        bool m_Area6InScope;
        bool m_Area7InScope;
        bool m_Area8InScope;
        bool m_Area9InScope;
        bool m_Area10InScope;
        bool m_Area11InScope;
        bool m_Reserved2;
        bool m_Area12InScope;
        bool m_Area13InScope;
        bool m_Area14InScope;
        bool m_Area15InScope;
        bool m_Area16InScope;
        bool m_Area17InScope;
        bool m_Area18InScope;
        bool m_Area19InScope;
        bool m_Area20InScope;
        bool m_Area21InScope;
        bool m_Reserved3;
        bool m_Area22InScope;
        bool m_Area23InScope;
        bool m_Area24InScope;
        bool m_Area25InScope;
        bool m_Area26InScope;
        bool m_Area27InScope;
        bool m_Area28InScope;
        bool m_Area29InScope;
        bool m_Area30InScope;
        bool m_Area31InScope;
        bool m_Reserved4;
        bool m_Area32InScope;
        /// <summary>
        /// Unlike the bool area entries this one is an int, which is why XPathSetter unboxes its
        /// converted value as int rather than bool.
        /// </summary>
        int m_Area33To64InScopeReserved;
        bool m_Reserved5;
        bool m_Reserved6;
        /// <summary>
        /// Byte-sized reserved slot, stored and tracked like Reserved8, with no range check.
        /// </summary>
        byte m_Reserved7;

        /// <summary>
        /// One change flag per property. A setter raises its flag whenever LoadingFromPIF is false,
        /// even when the new value equals the old one. Nothing in this class sets a flag back to
        /// false after construction, so once raised it stays raised unless outside code clears it.
        /// </summary>
        public bool ChangedPrinterSupervised { get; set; }
        public bool ChangedPrinterScope { get; set; }
        public bool ChangedReserved8 { get; set; }
        public bool ChangedAreaAssigned { get; set; }
        public bool ChangedFireEvents { get; set; }
        public bool ChangedBurglarEvents { get; set; }
        public bool ChangedAccessEvents { get; set; }
        public bool ChangedUserEvents { get; set; }
        public bool ChangedTestEvents { get; set; }
        public bool ChangedDiagnosticEvents { get; set; }
        public bool ChangedAutoFunctionEvents { get; set; }
        public bool ChangedReserved { get; set; }
        public bool ChangedRPSEvents { get; set; }
        public bool ChangedPointEvents { get; set; }
        public bool ChangedUserChangeEvents { get; set; }
        public bool ChangedAltCommEvents { get; set; }
        public bool ChangedPremiseRFEvents { get; set; }
        public bool ChangedOutputEvents { get; set; }
        public bool ChangedReserved9 { get; set; }
        public bool ChangedReserved10 { get; set; }
        public bool ChangedReserved11 { get; set; }
        public bool ChangedArea1InScope { get; set; }
        public bool ChangedReserved1 { get; set; }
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
        public bool ChangedReserved2 { get; set; }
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
        public bool ChangedReserved3 { get; set; }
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
        public bool ChangedReserved4 { get; set; }
        public bool ChangedArea32InScope { get; set; }
        public bool ChangedArea33To64InScopeReserved { get; set; }
        public bool ChangedReserved5 { get; set; }
        public bool ChangedReserved6 { get; set; }
        public bool ChangedReserved7 { get; set; }

        /// <summary>
        /// Each Description attribute carries a display label ending in a colon and space; the
        /// labels are data and have no effect on how the setter behaves.
        /// </summary>
        [System.ComponentModel.Description("Printer Supervised: ")]
        public bool PrinterSupervised
        {
            get { return m_PrinterSupervised; }
            set
            {
                // Pattern shared by every setter: LoadingFromPIF is read at the moment of each
                // assignment, so values written while it is true are stored without being counted
                // as edits. Any other assignment marks the property, because no old-versus-new
                // comparison is made.
                if(!LoadingFromPIF)
                {
                    ChangedPrinterSupervised = true;
                }
                m_PrinterSupervised = value;
            }
        }

        /// <summary>
        /// The setter stores whatever PrinterScopeEnum value it receives without comparing it to
        /// the declared members.
        /// </summary>
        [System.ComponentModel.Description("Printer Scope: ")]
        public PrinterScopeEnum PrinterScope
        {
            get { return m_PrinterScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedPrinterScope = true;
                }
                m_PrinterScope = value;
            }
        }

        /// <summary>
        /// Scope choices stored with explicit integer values 0 to 4, each with a Description that
        /// repeats its name. Because the values are explicit, reordering the members would not
        /// change the number any name stands for; a new member needs its own unused number.
        /// </summary>
        public enum PrinterScopeEnum
        {
            [System.ComponentModel.Description("NoDevice")]
            NoDevice = 0,
            [System.ComponentModel.Description("AreaWide")]
            AreaWide = 1,
            [System.ComponentModel.Description("AccountWide")]
            AccountWide = 2,
            [System.ComponentModel.Description("PanelWide")]
            PanelWide = 3,
            [System.ComponentModel.Description("Custom")]
            Custom = 4
        }

        /// <summary>
        /// Byte-sized reserved slot with no range check, placed between PrinterScope and
        /// AreaAssigned and kept at that position in both XPath switches.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public byte Reserved8
        {
            get { return m_Reserved8; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved8 = true;
                }
                m_Reserved8 = value;
            }
        }

        /// <summary>
        /// The only property whose setter validates before storing. The check runs whether or not
        /// LoadingFromPIF is true, so values arriving during a load are also logged and, unless
        /// IgnoreLoadException is set, rejected.
        /// </summary>
        [System.ComponentModel.Description("Area Assigned: ")]
        public byte AreaAssigned
        {
            get { return m_AreaAssigned; }
            set
            {
                // Check if the value being set is in the valid range that should be allowed
                // to be accepted.  If it isn't in the range, then it should still be checked
                // and an exception should be thrown when configured to do so.  This will
                // not allow it to be set into the instance before the exception is thrown.
                // It is also possible that no exception is thrown such as when the system is
                // configured to ignore load exceptions.  In that case it will set the invalid
                // value noted and logged already.
                PIFValidator lPIFValidator = new PIFValidator();
                // A new validator is built on every assignment and handed the range pattern with
                // the byte value. An accepted value falls through to the tracking and store below;
                // a rejected one is logged first. For example, if 70 is rejected, the log reads
                // "Range exception. Setting LegacyPrintersDeprecatedItem.AreaAssigned to 70: Valid
                // range from 0-63."
                if (!lPIFValidator.Validate(@"Rg{[0-63]}", value))
                {
                    // Inside this setter the reflected method name is set_AreaAssigned, so the
                    // message follows the property name rather than a hard-coded string, and
                    // renaming the property changes the log text with it.
                    string lMessageFromCaller = MethodBase.GetCurrentMethod().Name; // Gets the name of the current method.
                    // Trimming only happens for a non-blank name that starts with set_; any other
                    // name goes into the message unchanged.
                    if (!string.IsNullOrWhiteSpace(lMessageFromCaller))
                    {
                        // Trim off the get_ or set_ from the name and only leave the actual field
                        // name if it was called from a property.
                        if (lMessageFromCaller.StartsWith("set_"))
                        {
                            // Substring(4) drops exactly the four characters of "set_", turning
                            // "set_AreaAssigned" into "AreaAssigned".
                            lMessageFromCaller = lMessageFromCaller.Substring(4);
                        }
                    }
                    // GetType() reports the runtime type, so an instance of a subclass logs its
                    // own class name. The entry is written before IgnoreLoadException is
                    // consulted, so every rejected value is logged whether or not the exception
                    // follows.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", this.GetType().Name, lMessageFromCaller, value.ToString()));
                    // When IgnoreLoadException is false the throw leaves the setter before the
                    // change flag or field is touched. The property keeps its previous value, and
                    // callers such as XPathSetter see the ValidationException come out of the
                    // assignment.
                    if (!this.IgnoreLoadException)
                    {
                        // The exception text is built from the same format and arguments as the
                        // log entry just written, so both read identically.
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-63.", this.GetType().Name, lMessageFromCaller, value.ToString()));
                    }
                }
                // Reached by accepted values and, when IgnoreLoadException is true, by rejected
                // ones too, so a rejected value can end up both stored and marked as changed.
                if(!LoadingFromPIF)
                {
                    ChangedAreaAssigned = true;
                }
                // The byte is stored exactly as given; nothing clamps or adjusts it.
                m_AreaAssigned = value;
            }
        }

        [System.ComponentModel.Description("Fire Events: ")]
        public bool FireEvents
        {
            get { return m_FireEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedFireEvents = true;
                }
                m_FireEvents = value;
            }
        }

        [System.ComponentModel.Description("Burglar Events: ")]
        public bool BurglarEvents
        {
            get { return m_BurglarEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedBurglarEvents = true;
                }
                m_BurglarEvents = value;
            }
        }

        [System.ComponentModel.Description("Access Events: ")]
        public bool AccessEvents
        {
            get { return m_AccessEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedAccessEvents = true;
                }
                m_AccessEvents = value;
            }
        }

        [System.ComponentModel.Description("User Events: ")]
        public bool UserEvents
        {
            get { return m_UserEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedUserEvents = true;
                }
                m_UserEvents = value;
            }
        }

        [System.ComponentModel.Description("Test Events: ")]
        public bool TestEvents
        {
            get { return m_TestEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedTestEvents = true;
                }
                m_TestEvents = value;
            }
        }

        [System.ComponentModel.Description("Diagnostic Events: ")]
        public bool DiagnosticEvents
        {
            get { return m_DiagnosticEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedDiagnosticEvents = true;
                }
                m_DiagnosticEvents = value;
            }
        }

        [System.ComponentModel.Description("Auto Function Events: ")]
        public bool AutoFunctionEvents
        {
            get { return m_AutoFunctionEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedAutoFunctionEvents = true;
                }
                m_AutoFunctionEvents = value;
            }
        }

        /// <summary>
        /// Its XPath name is plain "reserved"; the switches compare whole strings, so it does not
        /// collide with reserved1 to reserved11.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved
        {
            get { return m_Reserved; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }

        [System.ComponentModel.Description("RPS Events: ")]
        public bool RPSEvents
        {
            get { return m_RPSEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedRPSEvents = true;
                }
                m_RPSEvents = value;
            }
        }

        [System.ComponentModel.Description("Point Events: ")]
        public bool PointEvents
        {
            get { return m_PointEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedPointEvents = true;
                }
                m_PointEvents = value;
            }
        }

        [System.ComponentModel.Description("User Change Events: ")]
        public bool UserChangeEvents
        {
            get { return m_UserChangeEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedUserChangeEvents = true;
                }
                m_UserChangeEvents = value;
            }
        }

        [System.ComponentModel.Description("Alt Comm Events: ")]
        public bool AltCommEvents
        {
            get { return m_AltCommEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedAltCommEvents = true;
                }
                m_AltCommEvents = value;
            }
        }

        [System.ComponentModel.Description("Premise RF Events: ")]
        public bool PremiseRFEvents
        {
            get { return m_PremiseRFEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedPremiseRFEvents = true;
                }
                m_PremiseRFEvents = value;
            }
        }

        [System.ComponentModel.Description("Output Events: ")]
        public bool OutputEvents
        {
            get { return m_OutputEvents; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedOutputEvents = true;
                }
                m_OutputEvents = value;
            }
        }

        /// <summary>
        /// Reserved9 to Reserved11 behave like the other reserved bool slots; only their
        /// description text is lower case.
        /// </summary>
        [System.ComponentModel.Description("reserved: ")]
        public bool Reserved9
        {
            get { return m_Reserved9; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved9 = true;
                }
                m_Reserved9 = value;
            }
        }

        [System.ComponentModel.Description("reserved: ")]
        public bool Reserved10
        {
            get { return m_Reserved10; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved10 = true;
                }
                m_Reserved10 = value;
            }
        }

        [System.ComponentModel.Description("reserved: ")]
        public bool Reserved11
        {
            get { return m_Reserved11; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved11 = true;
                }
                m_Reserved11 = value;
            }
        }

        /// <summary>
        /// Opens the per-area block; each area flag is a plain bool with the same tracking as the
        /// event flags and no validation.
        /// </summary>
        [System.ComponentModel.Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get { return m_Area1InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea1InScope = true;
                }
                m_Area1InScope = value;
            }
        }

        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved1
        {
            get { return m_Reserved1; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved1 = true;
                }
                m_Reserved1 = value;
            }
        }

        [System.ComponentModel.Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get { return m_Area2InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea2InScope = true;
                }
                m_Area2InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get { return m_Area3InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea3InScope = true;
                }
                m_Area3InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get { return m_Area4InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea4InScope = true;
                }
                m_Area4InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get { return m_Area5InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea5InScope = true;
                }
                m_Area5InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get { return m_Area6InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea6InScope = true;
                }
                m_Area6InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get { return m_Area7InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea7InScope = true;
                }
                m_Area7InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get { return m_Area8InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea8InScope = true;
                }
                m_Area8InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get { return m_Area9InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea9InScope = true;
                }
                m_Area9InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get { return m_Area10InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea10InScope = true;
                }
                m_Area10InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get { return m_Area11InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea11InScope = true;
                }
                m_Area11InScope = value;
            }
        }

        /// <summary>
        /// Reserved2 sits between areas 11 and 12, and the XPath switches keep it at that same
        /// point.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved2
        {
            get { return m_Reserved2; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved2 = true;
                }
                m_Reserved2 = value;
            }
        }

        [System.ComponentModel.Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get { return m_Area12InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea12InScope = true;
                }
                m_Area12InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get { return m_Area13InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea13InScope = true;
                }
                m_Area13InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get { return m_Area14InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea14InScope = true;
                }
                m_Area14InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get { return m_Area15InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea15InScope = true;
                }
                m_Area15InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get { return m_Area16InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea16InScope = true;
                }
                m_Area16InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get { return m_Area17InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea17InScope = true;
                }
                m_Area17InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get { return m_Area18InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea18InScope = true;
                }
                m_Area18InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get { return m_Area19InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea19InScope = true;
                }
                m_Area19InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get { return m_Area20InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea20InScope = true;
                }
                m_Area20InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get { return m_Area21InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea21InScope = true;
                }
                m_Area21InScope = value;
            }
        }

        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved3
        {
            get { return m_Reserved3; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved3 = true;
                }
                m_Reserved3 = value;
            }
        }

        [System.ComponentModel.Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get { return m_Area22InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea22InScope = true;
                }
                m_Area22InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get { return m_Area23InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea23InScope = true;
                }
                m_Area23InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get { return m_Area24InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea24InScope = true;
                }
                m_Area24InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get { return m_Area25InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea25InScope = true;
                }
                m_Area25InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get { return m_Area26InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea26InScope = true;
                }
                m_Area26InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get { return m_Area27InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea27InScope = true;
                }
                m_Area27InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get { return m_Area28InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea28InScope = true;
                }
                m_Area28InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get { return m_Area29InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea29InScope = true;
                }
                m_Area29InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get { return m_Area30InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea30InScope = true;
                }
                m_Area30InScope = value;
            }
        }

        [System.ComponentModel.Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get { return m_Area31InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea31InScope = true;
                }
                m_Area31InScope = value;
            }
        }

        /// <summary>
        /// Reserved4 sits between areas 31 and 32, the last reserved bool in the area block.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved4
        {
            get { return m_Reserved4; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved4 = true;
                }
                m_Reserved4 = value;
            }
        }

        [System.ComponentModel.Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get { return m_Area32InScope; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea32InScope = true;
                }
                m_Area32InScope = value;
            }
        }

        /// <summary>
        /// Where areas 1 to 32 each have a bool, this single int covers the entry named for areas
        /// 33 to 64, and its setter stores any int without checking it.
        /// </summary>
        [System.ComponentModel.Description("Area 33 to 64 in Scope Reserved: ")]
        public int Area33To64InScopeReserved
        {
            get { return m_Area33To64InScopeReserved; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedArea33To64InScopeReserved = true;
                }
                m_Area33To64InScopeReserved = value;
            }
        }

        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved5
        {
            get { return m_Reserved5; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved5 = true;
                }
                m_Reserved5 = value;
            }
        }

        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved6
        {
            get { return m_Reserved6; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved6 = true;
                }
                m_Reserved6 = value;
            }
        }

        /// <summary>
        /// Last property and the last case in both XPath switches. A property added after it needs
        /// a backing field, a Changed flag, a constructor line and a case in each switch.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public byte Reserved7
        {
            get { return m_Reserved7; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedReserved7 = true;
                }
                m_Reserved7 = value;
            }
        }
        #endregion

		/// <summary>
		/// Calls the base constructor first, then sets every Changed flag to false. Backing fields
		/// are not touched, so a new item starts with default values and no change marks. Values
		/// loaded afterwards while LoadingFromPIF is true keep those marks clear.
		/// </summary>
		public LegacyPrintersDeprecatedItem() : base()
		{

			// Auto-properties already default to false, so these lines spell out the starting
			// state rather than alter it.
			this.ChangedPrinterSupervised = false;
			this.ChangedPrinterScope = false;
			this.ChangedReserved8 = false;
			this.ChangedAreaAssigned = false;
			this.ChangedFireEvents = false;
			this.ChangedBurglarEvents = false;
			this.ChangedAccessEvents = false;
			this.ChangedUserEvents = false;
			this.ChangedTestEvents = false;
			this.ChangedDiagnosticEvents = false;
			this.ChangedAutoFunctionEvents = false;
			this.ChangedReserved = false;
			this.ChangedRPSEvents = false;
			this.ChangedPointEvents = false;
			this.ChangedUserChangeEvents = false;
			this.ChangedAltCommEvents = false;
			this.ChangedPremiseRFEvents = false;
			this.ChangedOutputEvents = false;
			this.ChangedReserved9 = false;
			this.ChangedReserved10 = false;
			this.ChangedReserved11 = false;
			this.ChangedArea1InScope = false;
			this.ChangedReserved1 = false;
			this.ChangedArea2InScope = false;
			this.ChangedArea3InScope = false;
			this.ChangedArea4InScope = false;
			this.ChangedArea5InScope = false;
			this.ChangedArea6InScope = false;
			this.ChangedArea7InScope = false;
			this.ChangedArea8InScope = false;
			this.ChangedArea9InScope = false;
			this.ChangedArea10InScope = false;
			this.ChangedArea11InScope = false;
			this.ChangedReserved2 = false;
			this.ChangedArea12InScope = false;
			this.ChangedArea13InScope = false;
			this.ChangedArea14InScope = false;
			this.ChangedArea15InScope = false;
			this.ChangedArea16InScope = false;
			this.ChangedArea17InScope = false;
			this.ChangedArea18InScope = false;
			this.ChangedArea19InScope = false;
			this.ChangedArea20InScope = false;
			this.ChangedArea21InScope = false;
			this.ChangedReserved3 = false;
			this.ChangedArea22InScope = false;
			this.ChangedArea23InScope = false;
			this.ChangedArea24InScope = false;
			this.ChangedArea25InScope = false;
			this.ChangedArea26InScope = false;
			this.ChangedArea27InScope = false;
			this.ChangedArea28InScope = false;
			this.ChangedArea29InScope = false;
			this.ChangedArea30InScope = false;
			this.ChangedArea31InScope = false;
			this.ChangedReserved4 = false;
			this.ChangedArea32InScope = false;
			this.ChangedArea33To64InScopeReserved = false;
			this.ChangedReserved5 = false;
			this.ChangedReserved6 = false;
			// Because each flag already defaults to false, a flag left out of this list would
			// start in the same state.
			this.ChangedReserved7 = false;

		}

        #region XPath

		/// <summary>
		/// Returns the string form of the property named by propertyName, matched
		/// case-insensitively by lower-casing the name first. The value comes from the public
		/// getter and is formatted by converter.ToString. An unrecognised name matches no case and
		/// yields an empty string, which a caller cannot tell apart from a property whose text is
		/// empty. The method is virtual, so a subclass can override it.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex) 
		{

			// Starts as String.Empty, so a name matching no case returns an empty string rather
			// than null.
			var returnValue = String.Empty;

			// ToLower is called on propertyName directly, so the name must not be null;
			// lower-casing uses the current culture.
			propertyName = propertyName.ToLower();

			// Case labels are the property names in lower case, so "AreaAssigned", "areaassigned"
			// and "AREAASSIGNED" reach the same case, while a name with added spaces or
			// underscores matches nothing.
			switch (propertyName) 
			{

				case "printersupervised":
					{
						// Bool flags go to converter as bools; the text that true and false become
						// is decided there, not in this class.
						returnValue = converter.ToString(this.PrinterSupervised);
						break;

					}

				case "printerscope":
					{
						// The scope is passed as PrinterScopeEnum, not as its integer, so
						// converter sees the enum type.
						returnValue = converter.ToString(this.PrinterScope);
						break;

					}

				case "reserved8":
					{
						returnValue = converter.ToString(this.Reserved8);
						break;

					}

				case "areaassigned":
					{
						// Read back without any range check, so a value stored while
						// IgnoreLoadException was true is returned as is.
						returnValue = converter.ToString(this.AreaAssigned);
						break;

					}

				case "fireevents":
					{
						returnValue = converter.ToString(this.FireEvents);
						break;

					}

				case "burglarevents":
					{
						returnValue = converter.ToString(this.BurglarEvents);
						break;

					}

				case "accessevents":
					{
						returnValue = converter.ToString(this.AccessEvents);
						break;

					}

				case "userevents":
					{
						returnValue = converter.ToString(this.UserEvents);
						break;

					}

				case "testevents":
					{
						returnValue = converter.ToString(this.TestEvents);
						break;

					}

				case "diagnosticevents":
					{
						returnValue = converter.ToString(this.DiagnosticEvents);
						break;

					}

				case "autofunctionevents":
					{
						returnValue = converter.ToString(this.AutoFunctionEvents);
						break;

					}

				// Matches only the exact name "reserved", not any of the numbered reserved slots.
				case "reserved":
					{
						returnValue = converter.ToString(this.Reserved);
						break;

					}

				case "rpsevents":
					{
						returnValue = converter.ToString(this.RPSEvents);
						break;

					}

				case "pointevents":
					{
						returnValue = converter.ToString(this.PointEvents);
						break;

					}

				case "userchangeevents":
					{
						returnValue = converter.ToString(this.UserChangeEvents);
						break;

					}

				case "altcommevents":
					{
						returnValue = converter.ToString(this.AltCommEvents);
						break;

					}

				case "premiserfevents":
					{
						returnValue = converter.ToString(this.PremiseRFEvents);
						break;

					}

				case "outputevents":
					{
						returnValue = converter.ToString(this.OutputEvents);
						break;

					}

				case "reserved9":
					{
						returnValue = converter.ToString(this.Reserved9);
						break;

					}

				case "reserved10":
					{
						returnValue = converter.ToString(this.Reserved10);
						break;

					}

				case "reserved11":
					{
						returnValue = converter.ToString(this.Reserved11);
						break;

					}

				case "area1inscope":
					{
						returnValue = converter.ToString(this.Area1InScope);
						break;

					}

				case "reserved1":
					{
						returnValue = converter.ToString(this.Reserved1);
						break;

					}

				case "area2inscope":
					{
						returnValue = converter.ToString(this.Area2InScope);
						break;

					}

				case "area3inscope":
					{
						returnValue = converter.ToString(this.Area3InScope);
						break;

					}

				case "area4inscope":
					{
						returnValue = converter.ToString(this.Area4InScope);
						break;

					}

				case "area5inscope":
					{
						returnValue = converter.ToString(this.Area5InScope);
						break;

					}

				case "area6inscope":
					{
						returnValue = converter.ToString(this.Area6InScope);
						break;

					}

				case "area7inscope":
					{
						returnValue = converter.ToString(this.Area7InScope);
						break;

					}

				case "area8inscope":
					{
						returnValue = converter.ToString(this.Area8InScope);
						break;

					}

				case "area9inscope":
					{
						returnValue = converter.ToString(this.Area9InScope);
						break;

					}

				case "area10inscope":
					{
						returnValue = converter.ToString(this.Area10InScope);
						break;

					}

				case "area11inscope":
					{
						returnValue = converter.ToString(this.Area11InScope);
						break;

					}

				case "reserved2":
					{
						returnValue = converter.ToString(this.Reserved2);
						break;

					}

				case "area12inscope":
					{
						returnValue = converter.ToString(this.Area12InScope);
						break;

					}

				case "area13inscope":
					{
						returnValue = converter.ToString(this.Area13InScope);
						break;

					}

				case "area14inscope":
					{
						returnValue = converter.ToString(this.Area14InScope);
						break;

					}

				case "area15inscope":
					{
						returnValue = converter.ToString(this.Area15InScope);
						break;

					}

				case "area16inscope":
					{
						returnValue = converter.ToString(this.Area16InScope);
						break;

					}

				case "area17inscope":
					{
						returnValue = converter.ToString(this.Area17InScope);
						break;

					}

				case "area18inscope":
					{
						returnValue = converter.ToString(this.Area18InScope);
						break;

					}

				case "area19inscope":
					{
						returnValue = converter.ToString(this.Area19InScope);
						break;

					}

				case "area20inscope":
					{
						returnValue = converter.ToString(this.Area20InScope);
						break;

					}

				case "area21inscope":
					{
						returnValue = converter.ToString(this.Area21InScope);
						break;

					}

				case "reserved3":
					{
						returnValue = converter.ToString(this.Reserved3);
						break;

					}

				case "area22inscope":
					{
						returnValue = converter.ToString(this.Area22InScope);
						break;

					}

				case "area23inscope":
					{
						returnValue = converter.ToString(this.Area23InScope);
						break;

					}

				case "area24inscope":
					{
						returnValue = converter.ToString(this.Area24InScope);
						break;

					}

				case "area25inscope":
					{
						returnValue = converter.ToString(this.Area25InScope);
						break;

					}

				case "area26inscope":
					{
						returnValue = converter.ToString(this.Area26InScope);
						break;

					}

				case "area27inscope":
					{
						returnValue = converter.ToString(this.Area27InScope);
						break;

					}

				case "area28inscope":
					{
						returnValue = converter.ToString(this.Area28InScope);
						break;

					}

				case "area29inscope":
					{
						returnValue = converter.ToString(this.Area29InScope);
						break;

					}

				case "area30inscope":
					{
						returnValue = converter.ToString(this.Area30InScope);
						break;

					}

				case "area31inscope":
					{
						returnValue = converter.ToString(this.Area31InScope);
						break;

					}

				case "reserved4":
					{
						returnValue = converter.ToString(this.Reserved4);
						break;

					}

				case "area32inscope":
					{
						returnValue = converter.ToString(this.Area32InScope);
						break;

					}

				case "area33to64inscopereserved":
					{
						// Passed as an int, so converter gets a different type here than for the
						// neighbouring bool area flags.
						returnValue = converter.ToString(this.Area33To64InScopeReserved);
						break;

					}

				case "reserved5":
					{
						returnValue = converter.ToString(this.Reserved5);
						break;

					}

				case "reserved6":
					{
						returnValue = converter.ToString(this.Reserved6);
						break;

					}

				case "reserved7":
					{
						// Reserved7 goes to converter as a byte, like Reserved8 and AreaAssigned.
						returnValue = converter.ToString(this.Reserved7);
						break;

					}

			}

			// Single exit: the text set by the matching case, or the initial empty string when no
			// case matched.
			return returnValue;

		}

		/// <summary>
		/// Parses value and assigns it to the property named by propertyName, again matched after
		/// lower-casing. Every write goes through the public setter, so the change flag is raised
		/// unless LoadingFromPIF is true. An "areaassigned" write can throw ValidationException
		/// from the range check. A name matching no case leaves the item and all its flags
		/// untouched and reports nothing. Virtual, like XPathGetter.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{


			// As in XPathGetter, a null propertyName fails here before any case is tried.
			propertyName = propertyName.ToLower();

			// The case labels mirror XPathGetter one for one, so every name the getter answers can
			// also be written.
			switch (propertyName)
			{

				case "printersupervised":
					{

						// The current value is handed to converter.FromString with the text, and
						// the returned object is unboxed by a cast to the property's type.
						// Unboxing only succeeds for a boxed bool; any other runtime type raises
						// InvalidCastException before the setter runs.
						this.PrinterSupervised = (bool)converter.FromString(value, this.PrinterSupervised);
						break;

					}

				case "printerscope":
					{

						// Unboxed as PrinterScopeEnum, so for this name converter must return the
						// enum type itself.
						this.PrinterScope = (LegacyPrintersDeprecatedItem.PrinterScopeEnum)converter.FromString(value, this.PrinterScope);
						break;

					}

				case "reserved8":
					{

						// Unboxing to byte requires a boxed byte exactly; a boxed int would throw
						// InvalidCastException here rather than be narrowed.
						this.Reserved8 = (byte)converter.FromString(value, this.Reserved8);
						break;

					}

				case "areaassigned":
					{

						// The byte goes through the AreaAssigned setter, so the range check runs.
						// On failure with IgnoreLoadException false, the ValidationException
						// escapes this method and the old value stays; with it true, the value is
						// logged, stored and marked.
						this.AreaAssigned = (byte)converter.FromString(value, this.AreaAssigned);
						break;

					}

				case "fireevents":
					{

						this.FireEvents = (bool)converter.FromString(value, this.FireEvents);
						break;

					}

				case "burglarevents":
					{

						this.BurglarEvents = (bool)converter.FromString(value, this.BurglarEvents);
						break;

					}

				case "accessevents":
					{

						this.AccessEvents = (bool)converter.FromString(value, this.AccessEvents);
						break;

					}

				case "userevents":
					{

						this.UserEvents = (bool)converter.FromString(value, this.UserEvents);
						break;

					}

				case "testevents":
					{

						this.TestEvents = (bool)converter.FromString(value, this.TestEvents);
						break;

					}

				case "diagnosticevents":
					{

						this.DiagnosticEvents = (bool)converter.FromString(value, this.DiagnosticEvents);
						break;

					}

				case "autofunctionevents":
					{

						this.AutoFunctionEvents = (bool)converter.FromString(value, this.AutoFunctionEvents);
						break;

					}

				case "reserved":
					{

						// Writes the slot named exactly "reserved", distinct from the numbered
						// reserved cases.
						this.Reserved = (bool)converter.FromString(value, this.Reserved);
						break;

					}

				case "rpsevents":
					{

						this.RPSEvents = (bool)converter.FromString(value, this.RPSEvents);
						break;

					}

				case "pointevents":
					{

						this.PointEvents = (bool)converter.FromString(value, this.PointEvents);
						break;

					}

				case "userchangeevents":
					{

						this.UserChangeEvents = (bool)converter.FromString(value, this.UserChangeEvents);
						break;

					}

				case "altcommevents":
					{

						this.AltCommEvents = (bool)converter.FromString(value, this.AltCommEvents);
						break;

					}

				case "premiserfevents":
					{

						this.PremiseRFEvents = (bool)converter.FromString(value, this.PremiseRFEvents);
						break;

					}

				case "outputevents":
					{

						this.OutputEvents = (bool)converter.FromString(value, this.OutputEvents);
						break;

					}

				case "reserved9":
					{

						this.Reserved9 = (bool)converter.FromString(value, this.Reserved9);
						break;

					}

				case "reserved10":
					{

						this.Reserved10 = (bool)converter.FromString(value, this.Reserved10);
						break;

					}

				case "reserved11":
					{

						this.Reserved11 = (bool)converter.FromString(value, this.Reserved11);
						break;

					}

				case "area1inscope":
					{

						// Area flags are unboxed as bool in the same way as the event flags.
						this.Area1InScope = (bool)converter.FromString(value, this.Area1InScope);
						break;

					}

				case "reserved1":
					{

						this.Reserved1 = (bool)converter.FromString(value, this.Reserved1);
						break;

					}

				case "area2inscope":
					{

						this.Area2InScope = (bool)converter.FromString(value, this.Area2InScope);
						break;

					}

				case "area3inscope":
					{

						this.Area3InScope = (bool)converter.FromString(value, this.Area3InScope);
						break;

					}

				case "area4inscope":
					{

						this.Area4InScope = (bool)converter.FromString(value, this.Area4InScope);
						break;

					}

				case "area5inscope":
					{

						this.Area5InScope = (bool)converter.FromString(value, this.Area5InScope);
						break;

					}

				case "area6inscope":
					{

						this.Area6InScope = (bool)converter.FromString(value, this.Area6InScope);
						break;

					}

				case "area7inscope":
					{

						this.Area7InScope = (bool)converter.FromString(value, this.Area7InScope);
						break;

					}

				case "area8inscope":
					{

						this.Area8InScope = (bool)converter.FromString(value, this.Area8InScope);
						break;

					}

				case "area9inscope":
					{

						this.Area9InScope = (bool)converter.FromString(value, this.Area9InScope);
						break;

					}

				case "area10inscope":
					{

						this.Area10InScope = (bool)converter.FromString(value, this.Area10InScope);
						break;

					}

				case "area11inscope":
					{

						this.Area11InScope = (bool)converter.FromString(value, this.Area11InScope);
						break;

					}

				case "reserved2":
					{

						this.Reserved2 = (bool)converter.FromString(value, this.Reserved2);
						break;

					}

				case "area12inscope":
					{

						this.Area12InScope = (bool)converter.FromString(value, this.Area12InScope);
						break;

					}

				case "area13inscope":
					{

						this.Area13InScope = (bool)converter.FromString(value, this.Area13InScope);
						break;

					}

				case "area14inscope":
					{

						this.Area14InScope = (bool)converter.FromString(value, this.Area14InScope);
						break;

					}

				case "area15inscope":
					{

						this.Area15InScope = (bool)converter.FromString(value, this.Area15InScope);
						break;

					}

				case "area16inscope":
					{

						this.Area16InScope = (bool)converter.FromString(value, this.Area16InScope);
						break;

					}

				case "area17inscope":
					{

						this.Area17InScope = (bool)converter.FromString(value, this.Area17InScope);
						break;

					}

				case "area18inscope":
					{

						this.Area18InScope = (bool)converter.FromString(value, this.Area18InScope);
						break;

					}

				case "area19inscope":
					{

						this.Area19InScope = (bool)converter.FromString(value, this.Area19InScope);
						break;

					}

				case "area20inscope":
					{

						this.Area20InScope = (bool)converter.FromString(value, this.Area20InScope);
						break;

					}

				case "area21inscope":
					{

						this.Area21InScope = (bool)converter.FromString(value, this.Area21InScope);
						break;

					}

				case "reserved3":
					{

						this.Reserved3 = (bool)converter.FromString(value, this.Reserved3);
						break;

					}

				case "area22inscope":
					{

						this.Area22InScope = (bool)converter.FromString(value, this.Area22InScope);
						break;

					}

				case "area23inscope":
					{

						this.Area23InScope = (bool)converter.FromString(value, this.Area23InScope);
						break;

					}

				case "area24inscope":
					{

						this.Area24InScope = (bool)converter.FromString(value, this.Area24InScope);
						break;

					}

				case "area25inscope":
					{

						this.Area25InScope = (bool)converter.FromString(value, this.Area25InScope);
						break;

					}

				case "area26inscope":
					{

						this.Area26InScope = (bool)converter.FromString(value, this.Area26InScope);
						break;

					}

				case "area27inscope":
					{

						this.Area27InScope = (bool)converter.FromString(value, this.Area27InScope);
						break;

					}

				case "area28inscope":
					{

						this.Area28InScope = (bool)converter.FromString(value, this.Area28InScope);
						break;

					}

				case "area29inscope":
					{

						this.Area29InScope = (bool)converter.FromString(value, this.Area29InScope);
						break;

					}

				case "area30inscope":
					{

						this.Area30InScope = (bool)converter.FromString(value, this.Area30InScope);
						break;

					}

				case "area31inscope":
					{

						this.Area31InScope = (bool)converter.FromString(value, this.Area31InScope);
						break;

					}

				case "reserved4":
					{

						this.Reserved4 = (bool)converter.FromString(value, this.Reserved4);
						break;

					}

				case "area32inscope":
					{

						this.Area32InScope = (bool)converter.FromString(value, this.Area32InScope);
						break;

					}

				case "area33to64inscopereserved":
					{

						// The only case that unboxes an int, matching the field's type; a byte or
						// bool result would not unbox to int.
						this.Area33To64InScopeReserved = (int)converter.FromString(value, this.Area33To64InScopeReserved);
						break;

					}

				case "reserved5":
					{

						this.Reserved5 = (bool)converter.FromString(value, this.Reserved5);
						break;

					}

				case "reserved6":
					{

						this.Reserved6 = (bool)converter.FromString(value, this.Reserved6);
						break;

					}

				case "reserved7":
					{

						// Last case. A name that matches none of the cases leaves the switch with
						// no property or Changed flag modified.
						this.Reserved7 = (byte)converter.FromString(value, this.Reserved7);
						break;

					}

			}

		}




        #endregion
    }
}
