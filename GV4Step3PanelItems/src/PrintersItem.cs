/*
 * Holds one printer item's settings as typed properties and converts them to and from PIF strings
 * by property name. Every property setter stores its value and, unless the inherited
 * LoadingFromPIF flag is set, raises a matching public Changed flag, so values read from a PIF can
 * be told apart from later edits. XPathGetter and XPathSetter lower-case the name they are given
 * and switch on it. The getter formats the value with PIFStringConverter, and the setter parses
 * text back through the same property setter. AreaAssigned alone checks its range on assignment,
 * logging through the shared RPSLog and throwing unless IgnoreLoadException is set.
 */
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Linq;
using System.Reflection;
using System.Xml.XPath;
using BasePanel.PIF;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV4Step3Panel.Items
{
    // The item class:
    public class PrintersItem : BaseSubItem
    {
        // Explicitly define what the enum values are:
        public enum PrinterScopeEnum : byte
        {
            /// <summary>
            /// The enum is stored as a byte with values 0 to 4, and each Description string is the
            /// same as its member name, so the description text and the enum's ToString text match
            /// for every member.
            /// </summary>
            [Description("NoDevice")]
            NoDevice = 0,
            [Description("AreaWide")]
            AreaWide = 1,
            [Description("AccountWide")]
            AccountWide = 2,
            [Description("PanelWide")]
            PanelWide = 3,
            /// <summary>
            /// Custom is the highest named value, 4. The PrinterScope setter does no range check,
            /// so a byte cast to the enum that is above 4 is stored as an unnamed value.
            /// </summary>
            [Description("Custom")]
            Custom = 4
        }

        /// <summary>
        /// Changed flag for PrinterSupervised. The setter sets it true when LoadingFromPIF is
        /// false. Within this class only the constructor sets it back to false, but it has a public
        /// setter, so callers can clear it too.
        /// </summary>
        public bool ChangedPrinterSupervised { get; set; }

        /// <summary>
        /// The getter reads this backing field directly. The value and its Changed flag stay in
        /// step only when writes go through the property, not through the field.
        /// </summary>
        private bool m_PrinterSupervised;
        /// <summary>
        /// The description text ends in a colon and a space, the same label form that every
        /// property in this class uses.
        /// </summary>
        [Description("Printer Supervised: ")]
        public bool PrinterSupervised
        {
            // Reading returns the stored field and never touches the Changed flag.
            get { return m_PrinterSupervised; }
            set
            {
                // LoadingFromPIF comes from BaseSubItem. While it is true, a write stores the
                // value and leaves the Changed flag as it was, so values loaded from a PIF are not
                // marked as changed.
                if (!LoadingFromPIF)
                    ChangedPrinterSupervised = true;
                // The value is stored after the flag is handled, and the setter does not compare
                // it with the old value. Assigning false to a field that already holds false still
                // marks it changed when LoadingFromPIF is false.
                m_PrinterSupervised = value;
            }
        }

        /// <summary>
        /// Each property below follows the same three-part pattern: a public Changed auto-property,
        /// a private backing field, and a setter that sets the flag and then stores the value.
        /// </summary>
        public bool ChangedReserved { get; set; }

        private bool m_Reserved;
        [Description("Reserved: ")]
        public bool Reserved
        {
            get { return m_Reserved; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved = true;
                m_Reserved = value;
            }
        }

        public bool ChangedReserved1 { get; set; }

        private bool m_Reserved1;
        /// <summary>
        /// Reserved through Reserved6 and Reserved9 through Reserved11 are bool, while Reserved7
        /// and Reserved8 are byte. XPathSetter's cast for each key matches the property's type.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved1
        {
            get { return m_Reserved1; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved1 = true;
                m_Reserved1 = value;
            }
        }

        public bool ChangedReserved2 { get; set; }

        private bool m_Reserved2;
        [Description("Reserved: ")]
        public bool Reserved2
        {
            get { return m_Reserved2; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved2 = true;
                m_Reserved2 = value;
            }
        }

        public bool ChangedReserved3 { get; set; }

        private bool m_Reserved3;
        [Description("Reserved: ")]
        public bool Reserved3
        {
            get { return m_Reserved3; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved3 = true;
                m_Reserved3 = value;
            }
        }

        public bool ChangedReserved4 { get; set; }

        private bool m_Reserved4;
        [Description("Reserved: ")]
        public bool Reserved4
        {
            get { return m_Reserved4; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved4 = true;
                m_Reserved4 = value;
            }
        }

        public bool ChangedReserved5 { get; set; }

        private bool m_Reserved5;
        [Description("Reserved: ")]
        public bool Reserved5
        {
            get { return m_Reserved5; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved5 = true;
                m_Reserved5 = value;
            }
        }

        public bool ChangedReserved6 { get; set; }

        private bool m_Reserved6;
        [Description("Reserved: ")]
        public bool Reserved6
        {
            get { return m_Reserved6; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved6 = true;
                m_Reserved6 = value;
            }
        }

        /// <summary>
        /// Reserved7's flag follows the same rule as the bool properties, although its value is a
        /// byte.
        /// </summary>
        public bool ChangedReserved7 { get; set; }

        /// <summary>
        /// This is the first byte field. XPathGetter passes the byte to
        /// PIFStringConverter.ToString, and XPathSetter unboxes the parsed object as byte, so the
        /// converter has to return a boxed byte for the "reserved7" key.
        /// </summary>
        private byte m_Reserved7;
        [Description("Reserved: ")]
        public byte Reserved7
        {
            get { return m_Reserved7; }
            set
            {
                // Any byte from 0 to 255 is accepted here. Unlike AreaAssigned, this setter calls
                // no validator.
                if (!LoadingFromPIF)
                    ChangedReserved7 = true;
                m_Reserved7 = value;
            }
        }

        /// <summary>
        /// Set by the PrinterScope setter when LoadingFromPIF is false, just as the bool flags are.
        /// </summary>
        public bool ChangedPrinterScope { get; set; }

        /// <summary>
        /// Until it is assigned, this field holds the enum's zero value, NoDevice.
        /// </summary>
        private PrinterScopeEnum m_PrinterScope;
        [Description("Printer Scope: ")]
        public PrinterScopeEnum PrinterScope
        {
            get { return m_PrinterScope; }
            set
            {
                // The setter checks nothing against the five named members before setting the flag
                // and storing the value.
                if (!LoadingFromPIF)
                    ChangedPrinterScope = true;
                m_PrinterScope = value;
            }
        }

        /// <summary>
        /// Reserved8 is the second and last byte-typed Reserved value, placed between PrinterScope
        /// and AreaAssigned.
        /// </summary>
        public bool ChangedReserved8 { get; set; }

        /// <summary>
        /// A byte value with no range check, unlike the AreaAssigned field that follows.
        /// </summary>
        private byte m_Reserved8;
        [Description("Reserved: ")]
        public byte Reserved8
        {
            get { return m_Reserved8; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved8 = true;
                m_Reserved8 = value;
            }
        }

        /// <summary>
        /// Stays false if the AreaAssigned setter throws, because the exception leaves the setter
        /// before the flag line is reached.
        /// </summary>
        public bool ChangedAreaAssigned { get; set; }

        /// <summary>
        /// Starts at 0 without passing through the setter's range check, since the constructor does
        /// not assign it.
        /// </summary>
        private byte m_AreaAssigned;
        [Description("Area Assigned: ")]
        public byte AreaAssigned
        {
            get { return m_AreaAssigned; }
            set
            {
                // Validation runs before the flag or the field is touched. The rule string passed
                // to PIFValidator and the messages below both give 0 to 31 as the range.
                if (!PIFValidator.Validate("Rg{[0-31]}", value))
                {
                    // GetCurrentMethod inside a property setter returns the accessor's name,
                    // set_AreaAssigned. The prefix check and Substring(4) remove the four
                    // characters "set_", leaving AreaAssigned for the message.
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    // The value is logged before any exception, so a rejected value is recorded
                    // whether or not it is thrown. For example, if 40 is rejected, the log reads
                    // "Range exception. Setting PrintersItem.AreaAssigned to 40: Valid range from
                    // 0-31." GetType() returns the runtime type, so a subclass would show its own
                    // name there.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, propName, value.ToString()));
                    // IgnoreLoadException comes from BaseSubItem. When it is true, nothing is
                    // thrown and execution continues, so the out-of-range value still has its
                    // Changed flag set and is stored below.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", GetType().Name, propName, value.ToString()));
                }
                // Reached only when validation passed or the exception was suppressed. A thrown
                // ValidationException leaves both the field and ChangedAreaAssigned unchanged.
                if (!LoadingFromPIF)
                    ChangedAreaAssigned = true;
                m_AreaAssigned = value;
            }
        }

        /// <summary>
        /// FireEvents is the first of thirteen bool properties, FireEvents through OutputEvents.
        /// All of them use the plain set-flag-then-store setter with no validation.
        /// </summary>
        public bool ChangedFireEvents { get; set; }

        private bool m_FireEvents;
        [Description("Fire Events: ")]
        public bool FireEvents
        {
            get { return m_FireEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedFireEvents = true;
                m_FireEvents = value;
            }
        }

        public bool ChangedBurglarEvents { get; set; }

        private bool m_BurglarEvents;
        [Description("Burglar Events: ")]
        public bool BurglarEvents
        {
            get { return m_BurglarEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBurglarEvents = true;
                m_BurglarEvents = value;
            }
        }

        public bool ChangedAccessEvents { get; set; }

        private bool m_AccessEvents;
        [Description("Access Events: ")]
        public bool AccessEvents
        {
            get { return m_AccessEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAccessEvents = true;
                m_AccessEvents = value;
            }
        }

        public bool ChangedUserEvents { get; set; }

        private bool m_UserEvents;
        [Description("User Events: ")]
        public bool UserEvents
        {
            get { return m_UserEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedUserEvents = true;
                m_UserEvents = value;
            }
        }

        public bool ChangedTestEvents { get; set; }

        private bool m_TestEvents;
        [Description("Test Events: ")]
        public bool TestEvents
        {
            get { return m_TestEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedTestEvents = true;
                m_TestEvents = value;
            }
        }

        public bool ChangedDiagnosticEvents { get; set; }

        private bool m_DiagnosticEvents;
        [Description("Diagnostic Events: ")]
        public bool DiagnosticEvents
        {
            get { return m_DiagnosticEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDiagnosticEvents = true;
                m_DiagnosticEvents = value;
            }
        }

        public bool ChangedAutoFunctionEvents { get; set; }

        private bool m_AutoFunctionEvents;
        [Description("Auto Function Events: ")]
        public bool AutoFunctionEvents
        {
            get { return m_AutoFunctionEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAutoFunctionEvents = true;
                m_AutoFunctionEvents = value;
            }
        }

        public bool ChangedRPSEvents { get; set; }

        private bool m_RPSEvents;
        /// <summary>
        /// Its key is "rpsevents". Because names are lower-cased before the switch, callers can
        /// pass RPSEvents, rpsEvents or RPSEVENTS and reach the same case.
        /// </summary>
        [Description("RPS Events: ")]
        public bool RPSEvents
        {
            get { return m_RPSEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRPSEvents = true;
                m_RPSEvents = value;
            }
        }

        public bool ChangedPointEvents { get; set; }

        private bool m_PointEvents;
        [Description("Point Events: ")]
        public bool PointEvents
        {
            get { return m_PointEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPointEvents = true;
                m_PointEvents = value;
            }
        }

        public bool ChangedUserChangeEvents { get; set; }

        private bool m_UserChangeEvents;
        [Description("User Change Events: ")]
        public bool UserChangeEvents
        {
            get { return m_UserChangeEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedUserChangeEvents = true;
                m_UserChangeEvents = value;
            }
        }

        public bool ChangedAltCommEvents { get; set; }

        private bool m_AltCommEvents;
        [Description("Alt Comm Events: ")]
        public bool AltCommEvents
        {
            get { return m_AltCommEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAltCommEvents = true;
                m_AltCommEvents = value;
            }
        }

        public bool ChangedPremiseRFEvents { get; set; }

        private bool m_PremiseRFEvents;
        /// <summary>
        /// The key is the whole name in lower case, "premiserfevents", including the two capital
        /// letters RF.
        /// </summary>
        [Description("Premise RF Events: ")]
        public bool PremiseRFEvents
        {
            get { return m_PremiseRFEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPremiseRFEvents = true;
                m_PremiseRFEvents = value;
            }
        }

        /// <summary>
        /// OutputEvents is the last of the thirteen event properties. Reserved9 to Reserved11
        /// follow it.
        /// </summary>
        public bool ChangedOutputEvents { get; set; }

        private bool m_OutputEvents;
        [Description("Output Events: ")]
        public bool OutputEvents
        {
            get { return m_OutputEvents; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedOutputEvents = true;
                m_OutputEvents = value;
            }
        }

        /// <summary>
        /// Reserved9 to Reserved11 are bool like the earlier Reserved values. Their Description
        /// text is the lower-case "reserved: ".
        /// </summary>
        public bool ChangedReserved9 { get; set; }

        private bool m_Reserved9;
        [Description("reserved: ")]
        public bool Reserved9
        {
            get { return m_Reserved9; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved9 = true;
                m_Reserved9 = value;
            }
        }

        public bool ChangedReserved10 { get; set; }

        private bool m_Reserved10;
        [Description("reserved: ")]
        public bool Reserved10
        {
            get { return m_Reserved10; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved10 = true;
                m_Reserved10 = value;
            }
        }

        public bool ChangedReserved11 { get; set; }

        private bool m_Reserved11;
        [Description("reserved: ")]
        public bool Reserved11
        {
            get { return m_Reserved11; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReserved11 = true;
                m_Reserved11 = value;
            }
        }

        /// <summary>
        /// Area1InScope through Area32InScope are thirty-two independent bool properties. Nothing
        /// in this class links them to each other or to AreaAssigned.
        /// </summary>
        public bool ChangedArea1InScope { get; set; }

        private bool m_Area1InScope;
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get { return m_Area1InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea1InScope = true;
                m_Area1InScope = value;
            }
        }

        public bool ChangedArea2InScope { get; set; }

        private bool m_Area2InScope;
        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get { return m_Area2InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea2InScope = true;
                m_Area2InScope = value;
            }
        }

        public bool ChangedArea3InScope { get; set; }

        private bool m_Area3InScope;
        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get { return m_Area3InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea3InScope = true;
                m_Area3InScope = value;
            }
        }

        public bool ChangedArea4InScope { get; set; }

        private bool m_Area4InScope;
        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get { return m_Area4InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea4InScope = true;
                m_Area4InScope = value;
            }
        }

        public bool ChangedArea5InScope { get; set; }

        private bool m_Area5InScope;
        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get { return m_Area5InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea5InScope = true;
                m_Area5InScope = value;
            }
        }

        public bool ChangedArea6InScope { get; set; }

        private bool m_Area6InScope;
        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get { return m_Area6InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea6InScope = true;
                m_Area6InScope = value;
            }
        }

        public bool ChangedArea7InScope { get; set; }

        private bool m_Area7InScope;
        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get { return m_Area7InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea7InScope = true;
                m_Area7InScope = value;
            }
        }

        public bool ChangedArea8InScope { get; set; }

        private bool m_Area8InScope;
        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get { return m_Area8InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea8InScope = true;
                m_Area8InScope = value;
            }
        }

        public bool ChangedArea9InScope { get; set; }

        private bool m_Area9InScope;
        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get { return m_Area9InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea9InScope = true;
                m_Area9InScope = value;
            }
        }

        /// <summary>
        /// From Area10 onward the key has two digits, as in "area10inscope". Switch matching is
        /// exact, so a padded name such as "area010inscope" matches no case.
        /// </summary>
        public bool ChangedArea10InScope { get; set; }

        private bool m_Area10InScope;
        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get { return m_Area10InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea10InScope = true;
                m_Area10InScope = value;
            }
        }

        public bool ChangedArea11InScope { get; set; }

        private bool m_Area11InScope;
        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get { return m_Area11InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea11InScope = true;
                m_Area11InScope = value;
            }
        }

        public bool ChangedArea12InScope { get; set; }

        private bool m_Area12InScope;
        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get { return m_Area12InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea12InScope = true;
                m_Area12InScope = value;
            }
        }

        public bool ChangedArea13InScope { get; set; }

        private bool m_Area13InScope;
        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get { return m_Area13InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea13InScope = true;
                m_Area13InScope = value;
            }
        }

        public bool ChangedArea14InScope { get; set; }

        private bool m_Area14InScope;
        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get { return m_Area14InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea14InScope = true;
                m_Area14InScope = value;
            }
        }

        public bool ChangedArea15InScope { get; set; }

        private bool m_Area15InScope;
        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get { return m_Area15InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea15InScope = true;
                m_Area15InScope = value;
            }
        }

        public bool ChangedArea16InScope { get; set; }

        private bool m_Area16InScope;
        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get { return m_Area16InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea16InScope = true;
                m_Area16InScope = value;
            }
        }

        public bool ChangedArea17InScope { get; set; }

        private bool m_Area17InScope;
        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get { return m_Area17InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea17InScope = true;
                m_Area17InScope = value;
            }
        }

        public bool ChangedArea18InScope { get; set; }

        private bool m_Area18InScope;
        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get { return m_Area18InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea18InScope = true;
                m_Area18InScope = value;
            }
        }

        public bool ChangedArea19InScope { get; set; }

        private bool m_Area19InScope;
        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get { return m_Area19InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea19InScope = true;
                m_Area19InScope = value;
            }
        }

        public bool ChangedArea20InScope { get; set; }

        private bool m_Area20InScope;
        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get { return m_Area20InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea20InScope = true;
                m_Area20InScope = value;
            }
        }

        public bool ChangedArea21InScope { get; set; }

        private bool m_Area21InScope;
        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get { return m_Area21InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea21InScope = true;
                m_Area21InScope = value;
            }
        }

        public bool ChangedArea22InScope { get; set; }

        private bool m_Area22InScope;
        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get { return m_Area22InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea22InScope = true;
                m_Area22InScope = value;
            }
        }

        public bool ChangedArea23InScope { get; set; }

        private bool m_Area23InScope;
        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get { return m_Area23InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea23InScope = true;
                m_Area23InScope = value;
            }
        }

        public bool ChangedArea24InScope { get; set; }

        private bool m_Area24InScope;
        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get { return m_Area24InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea24InScope = true;
                m_Area24InScope = value;
            }
        }

        public bool ChangedArea25InScope { get; set; }

        private bool m_Area25InScope;
        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get { return m_Area25InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea25InScope = true;
                m_Area25InScope = value;
            }
        }

        public bool ChangedArea26InScope { get; set; }

        private bool m_Area26InScope;
        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get { return m_Area26InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea26InScope = true;
                m_Area26InScope = value;
            }
        }

        public bool ChangedArea27InScope { get; set; }

        private bool m_Area27InScope;
        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get { return m_Area27InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea27InScope = true;
                m_Area27InScope = value;
            }
        }

        public bool ChangedArea28InScope { get; set; }

        private bool m_Area28InScope;
        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get { return m_Area28InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea28InScope = true;
                m_Area28InScope = value;
            }
        }

        public bool ChangedArea29InScope { get; set; }

        private bool m_Area29InScope;
        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get { return m_Area29InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea29InScope = true;
                m_Area29InScope = value;
            }
        }

        public bool ChangedArea30InScope { get; set; }

        private bool m_Area30InScope;
        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get { return m_Area30InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea30InScope = true;
                m_Area30InScope = value;
            }
        }

        public bool ChangedArea31InScope { get; set; }

        private bool m_Area31InScope;
        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get { return m_Area31InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea31InScope = true;
                m_Area31InScope = value;
            }
        }

        /// <summary>
        /// Last of the numbered area properties. Its key, "area32inscope", is also the last case in
        /// both XPathGetter and XPathSetter.
        /// </summary>
        public bool ChangedArea32InScope { get; set; }

        private bool m_Area32InScope;
        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get { return m_Area32InScope; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea32InScope = true;
                m_Area32InScope = value;
            }
        }

        // Default Ctor:
        public PrintersItem()
        {
			// These lines assign the Changed auto-properties directly, so no value setter or
			// LoadingFromPIF check runs. Each flag would already be false by default, and the
			// constructor sets them to false explicitly.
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
			// No backing field is assigned, so each value starts at its type's default: false for
			// bool, 0 for byte, and NoDevice for the enum.
			ChangedArea32InScope = false;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this log reference is set before
        /// any setter can run. Within this class only the AreaAssigned setter uses it.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Returns the named property's current value as a PIF string. The name is lower-cased and
        /// matched against one case per property, and a name with no case returns string.Empty. For
        /// example, "AreaAssigned" becomes "areaassigned" and returns PIFStringConverter.ToString
        /// of the stored byte.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starting from string.Empty means an unknown property name returns an empty string,
            // not null.
            string xPathValue = string.Empty;

            // A null property name throws NullReferenceException here, before the switch. Every
            // case key is a property name in lower case, so a new property needs a matching
            // lower-case case here and in XPathSetter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "printersupervised":
					xPathValue = PIFStringConverter.ToString(PrinterSupervised);
                    break;
                case "reserved":
					xPathValue = PIFStringConverter.ToString(Reserved);
                    break;
                case "reserved1":
					xPathValue = PIFStringConverter.ToString(Reserved1);
                    break;
                case "reserved2":
					xPathValue = PIFStringConverter.ToString(Reserved2);
                    break;
                case "reserved3":
					xPathValue = PIFStringConverter.ToString(Reserved3);
                    break;
                case "reserved4":
					xPathValue = PIFStringConverter.ToString(Reserved4);
                    break;
                case "reserved5":
					xPathValue = PIFStringConverter.ToString(Reserved5);
                    break;
                case "reserved6":
					xPathValue = PIFStringConverter.ToString(Reserved6);
                    break;
                case "reserved7":
					// Reserved7 is passed as a byte, so the byte overload or handling of
					// PIFStringConverter.ToString applies, not the bool one.
					xPathValue = PIFStringConverter.ToString(Reserved7);
                    break;
                case "printerscope":
					// The enum value is passed as PrinterScopeEnum. How it is written, as a name
					// or a number, depends on PIFStringConverter.
					xPathValue = PIFStringConverter.ToString(PrinterScope);
                    break;
                case "reserved8":
					xPathValue = PIFStringConverter.ToString(Reserved8);
                    break;
                case "areaassigned":
					// Reading does not re-validate. A value that was stored while
					// IgnoreLoadException suppressed the range error is returned as stored.
					xPathValue = PIFStringConverter.ToString(AreaAssigned);
                    break;
                case "fireevents":
					xPathValue = PIFStringConverter.ToString(FireEvents);
                    break;
                case "burglarevents":
					xPathValue = PIFStringConverter.ToString(BurglarEvents);
                    break;
                case "accessevents":
					xPathValue = PIFStringConverter.ToString(AccessEvents);
                    break;
                case "userevents":
					xPathValue = PIFStringConverter.ToString(UserEvents);
                    break;
                case "testevents":
					xPathValue = PIFStringConverter.ToString(TestEvents);
                    break;
                case "diagnosticevents":
					xPathValue = PIFStringConverter.ToString(DiagnosticEvents);
                    break;
                case "autofunctionevents":
					xPathValue = PIFStringConverter.ToString(AutoFunctionEvents);
                    break;
                case "rpsevents":
					xPathValue = PIFStringConverter.ToString(RPSEvents);
                    break;
                case "pointevents":
					xPathValue = PIFStringConverter.ToString(PointEvents);
                    break;
                case "userchangeevents":
					xPathValue = PIFStringConverter.ToString(UserChangeEvents);
                    break;
                case "altcommevents":
					xPathValue = PIFStringConverter.ToString(AltCommEvents);
                    break;
                case "premiserfevents":
					xPathValue = PIFStringConverter.ToString(PremiseRFEvents);
                    break;
                case "outputevents":
					xPathValue = PIFStringConverter.ToString(OutputEvents);
                    break;
                case "reserved9":
					xPathValue = PIFStringConverter.ToString(Reserved9);
                    break;
                case "reserved10":
					xPathValue = PIFStringConverter.ToString(Reserved10);
                    break;
                case "reserved11":
					xPathValue = PIFStringConverter.ToString(Reserved11);
                    break;
                // The area keys run from "area1inscope" to "area32inscope" in the same order as
                // the properties are declared.
                case "area1inscope":
					xPathValue = PIFStringConverter.ToString(Area1InScope);
                    break;
                case "area2inscope":
					xPathValue = PIFStringConverter.ToString(Area2InScope);
                    break;
                case "area3inscope":
					xPathValue = PIFStringConverter.ToString(Area3InScope);
                    break;
                case "area4inscope":
					xPathValue = PIFStringConverter.ToString(Area4InScope);
                    break;
                case "area5inscope":
					xPathValue = PIFStringConverter.ToString(Area5InScope);
                    break;
                case "area6inscope":
					xPathValue = PIFStringConverter.ToString(Area6InScope);
                    break;
                case "area7inscope":
					xPathValue = PIFStringConverter.ToString(Area7InScope);
                    break;
                case "area8inscope":
					xPathValue = PIFStringConverter.ToString(Area8InScope);
                    break;
                case "area9inscope":
					xPathValue = PIFStringConverter.ToString(Area9InScope);
                    break;
                case "area10inscope":
					xPathValue = PIFStringConverter.ToString(Area10InScope);
                    break;
                case "area11inscope":
					xPathValue = PIFStringConverter.ToString(Area11InScope);
                    break;
                case "area12inscope":
					xPathValue = PIFStringConverter.ToString(Area12InScope);
                    break;
                case "area13inscope":
					xPathValue = PIFStringConverter.ToString(Area13InScope);
                    break;
                case "area14inscope":
					xPathValue = PIFStringConverter.ToString(Area14InScope);
                    break;
                case "area15inscope":
					xPathValue = PIFStringConverter.ToString(Area15InScope);
                    break;
                case "area16inscope":
					xPathValue = PIFStringConverter.ToString(Area16InScope);
                    break;
                case "area17inscope":
					xPathValue = PIFStringConverter.ToString(Area17InScope);
                    break;
                case "area18inscope":
					xPathValue = PIFStringConverter.ToString(Area18InScope);
                    break;
                case "area19inscope":
					xPathValue = PIFStringConverter.ToString(Area19InScope);
                    break;
                case "area20inscope":
					xPathValue = PIFStringConverter.ToString(Area20InScope);
                    break;
                case "area21inscope":
					xPathValue = PIFStringConverter.ToString(Area21InScope);
                    break;
                case "area22inscope":
					xPathValue = PIFStringConverter.ToString(Area22InScope);
                    break;
                case "area23inscope":
					xPathValue = PIFStringConverter.ToString(Area23InScope);
                    break;
                case "area24inscope":
					xPathValue = PIFStringConverter.ToString(Area24InScope);
                    break;
                case "area25inscope":
					xPathValue = PIFStringConverter.ToString(Area25InScope);
                    break;
                case "area26inscope":
					xPathValue = PIFStringConverter.ToString(Area26InScope);
                    break;
                case "area27inscope":
					xPathValue = PIFStringConverter.ToString(Area27InScope);
                    break;
                case "area28inscope":
					xPathValue = PIFStringConverter.ToString(Area28InScope);
                    break;
                case "area29inscope":
					xPathValue = PIFStringConverter.ToString(Area29InScope);
                    break;
                case "area30inscope":
					xPathValue = PIFStringConverter.ToString(Area30InScope);
                    break;
                case "area31inscope":
					xPathValue = PIFStringConverter.ToString(Area31InScope);
                    break;
                // This is the last case. Any other name skips the switch and returns the empty
                // string set above.
                case "area32inscope":
					xPathValue = PIFStringConverter.ToString(Area32InScope);
                    break;            
            }
            // The getter never changes any Changed flag, so reading every property leaves the
            // item's change state as it was.
            return xPathValue;
        }

        /// <summary>
        /// Parses a PIF string into the named property. Each case passes the text and the
        /// property's current value to PIFStringConverter.FromString, unboxes the returned object
        /// to the property's type, and assigns it through the property. The setter's Changed-flag
        /// and range rules therefore apply. A name with no case is ignored: nothing is written and
        /// no flag is set.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-cased the same way as in XPathGetter, so any name that reads a value can also
            // write it.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				case "printersupervised":
					// The unboxing cast needs FromString to return a boxed bool. Any other type
					// throws InvalidCastException before the property is assigned.
					PrinterSupervised = (bool)PIFStringConverter.FromString(value, PrinterSupervised);
					break;

				case "reserved":
					Reserved = (bool)PIFStringConverter.FromString(value, Reserved);
					break;

				case "reserved1":
					Reserved1 = (bool)PIFStringConverter.FromString(value, Reserved1);
					break;

				case "reserved2":
					Reserved2 = (bool)PIFStringConverter.FromString(value, Reserved2);
					break;

				case "reserved3":
					Reserved3 = (bool)PIFStringConverter.FromString(value, Reserved3);
					break;

				case "reserved4":
					Reserved4 = (bool)PIFStringConverter.FromString(value, Reserved4);
					break;

				case "reserved5":
					Reserved5 = (bool)PIFStringConverter.FromString(value, Reserved5);
					break;

				case "reserved6":
					Reserved6 = (bool)PIFStringConverter.FromString(value, Reserved6);
					break;

				case "reserved7":
					// Cast to byte for the byte-typed Reserved7. This key and "reserved8" are the
					// only byte casts apart from "areaassigned".
					Reserved7 = (byte)PIFStringConverter.FromString(value, Reserved7);
					break;

				case "printerscope":
					// Unboxing to PrinterScopeEnum accepts a boxed PrinterScopeEnum or a boxed
					// byte, the enum's underlying type. No check confirms that the result is one
					// of the five named values.
					PrinterScope = (PrinterScopeEnum)PIFStringConverter.FromString(value, PrinterScope);
					break;

				case "reserved8":
					Reserved8 = (byte)PIFStringConverter.FromString(value, Reserved8);
					break;

				case "areaassigned":
					// Goes through the AreaAssigned setter. A parsed value the validator rejects
					// is logged, then throws ValidationException unless IgnoreLoadException is
					// set. If it is set, the value is stored anyway.
					AreaAssigned = (byte)PIFStringConverter.FromString(value, AreaAssigned);
					break;

				case "fireevents":
					// This and each bool case below follow one pattern: parse, unbox to bool, then
					// assign through the property, so the Changed flag rule applies.
					FireEvents = (bool)PIFStringConverter.FromString(value, FireEvents);
					break;

				case "burglarevents":
					BurglarEvents = (bool)PIFStringConverter.FromString(value, BurglarEvents);
					break;

				case "accessevents":
					AccessEvents = (bool)PIFStringConverter.FromString(value, AccessEvents);
					break;

				case "userevents":
					UserEvents = (bool)PIFStringConverter.FromString(value, UserEvents);
					break;

				case "testevents":
					TestEvents = (bool)PIFStringConverter.FromString(value, TestEvents);
					break;

				case "diagnosticevents":
					DiagnosticEvents = (bool)PIFStringConverter.FromString(value, DiagnosticEvents);
					break;

				case "autofunctionevents":
					AutoFunctionEvents = (bool)PIFStringConverter.FromString(value, AutoFunctionEvents);
					break;

				case "rpsevents":
					RPSEvents = (bool)PIFStringConverter.FromString(value, RPSEvents);
					break;

				case "pointevents":
					PointEvents = (bool)PIFStringConverter.FromString(value, PointEvents);
					break;

				case "userchangeevents":
					UserChangeEvents = (bool)PIFStringConverter.FromString(value, UserChangeEvents);
					break;

				case "altcommevents":
					AltCommEvents = (bool)PIFStringConverter.FromString(value, AltCommEvents);
					break;

				case "premiserfevents":
					PremiseRFEvents = (bool)PIFStringConverter.FromString(value, PremiseRFEvents);
					break;

				case "outputevents":
					OutputEvents = (bool)PIFStringConverter.FromString(value, OutputEvents);
					break;

				case "reserved9":
					Reserved9 = (bool)PIFStringConverter.FromString(value, Reserved9);
					break;

				case "reserved10":
					Reserved10 = (bool)PIFStringConverter.FromString(value, Reserved10);
					break;

				case "reserved11":
					Reserved11 = (bool)PIFStringConverter.FromString(value, Reserved11);
					break;

				case "area1inscope":
					// If LoadingFromPIF is true during this call, the value is stored and
					// ChangedArea1InScope is left as it was. Otherwise the flag is set to true.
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
					// Two-digit area keys work the same way as single-digit ones. Only the exact
					// lower-cased name, here "area10inscope", reaches this case.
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
					// This is the last case. Writing Area32InScope through the property sets
					// ChangedArea32InScope when LoadingFromPIF is false, as for every other key.
					Area32InScope = (bool)PIFStringConverter.FromString(value, Area32InScope);
					break;            
            }
        }
    }
}
