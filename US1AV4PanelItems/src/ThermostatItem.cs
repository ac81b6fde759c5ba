/*
 * Holds the settings of one ThermostatItem sub-item: a TemperatureUnit bool, 64 per-area in-scope
 * bools and nine byte values (four setpoints, three actions and two Zrf values), each kept in a
 * private field behind a public property. Every setter also raises a matching public Changed flag
 * unless the inherited LoadingFromPIF is true, so values filled in during a load stay unmarked
 * while later edits are recorded. XPathGetter and XPathSetter reach the same 74 properties by a
 * lowercased name and turn values to and from text with the inherited converter. Because
 * XPathSetter writes through the properties, string writes are tracked exactly like direct ones.
 */
namespace US1AV4Panel.Items
{
    using BasePanel.Log;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Every setting follows one three-part pattern: a private m_ field, a public Changed
    /// auto-property, and a public property whose setter links the two. LoadingFromPIF and
    /// converter are used here but are inherited from BaseSubItem, so their behaviour is decided
    /// there.
    /// </summary>
    public class ThermostatItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Backing value of TemperatureUnit. Only that property's setter writes it, so the
        /// property, XPathGetter and XPathSetter all see one value. It has no initializer, so a new
        /// item holds false.
        /// </summary>
        private bool m_TemperatureUnit;

        /// <summary>
        /// First of 64 area fields, numbered 1 to 64 with no gaps. For each number N, the field
        /// m_AreaNInScope, the flag ChangedAreaNInScope, the property AreaNInScope and the switch
        /// key areaNinscope must carry the same N. Otherwise a write could land in one area while
        /// the flag or the text access points at another.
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

        /// <summary>
        /// Each area is a separate bool field rather than a slot in an array or a bitmask. Code
        /// that wants all 64 at once has to read 64 properties or make 64 XPathGetter calls.
        /// </summary>
        private bool m_Area32InScope;

        private bool m_Area33InScope;

        private bool m_Area34InScope;

        private bool m_Area35InScope;

        private bool m_Area36InScope;

        private bool m_Area37InScope;

        private bool m_Area38InScope;

        private bool m_Area39InScope;

        private bool m_Area40InScope;

        private bool m_Area41InScope;

        private bool m_Area42InScope;

        private bool m_Area43InScope;

        private bool m_Area44InScope;

        private bool m_Area45InScope;

        private bool m_Area46InScope;

        private bool m_Area47InScope;

        private bool m_Area48InScope;

        private bool m_Area49InScope;

        private bool m_Area50InScope;

        private bool m_Area51InScope;

        private bool m_Area52InScope;

        private bool m_Area53InScope;

        private bool m_Area54InScope;

        private bool m_Area55InScope;

        private bool m_Area56InScope;

        private bool m_Area57InScope;

        private bool m_Area58InScope;

        private bool m_Area59InScope;

        private bool m_Area60InScope;

        private bool m_Area61InScope;

        private bool m_Area62InScope;

        private bool m_Area63InScope;

        /// <summary>
        /// Area 64 is the highest. A name such as area65inscope matches no case in either XPath
        /// method, so XPathGetter returns String.Empty and XPathSetter stores nothing.
        /// </summary>
        private bool m_Area64InScope;

        /// <summary>
        /// First of the nine byte settings. As bytes they hold 0 to 255 and start at 0. No setter
        /// here narrows that range, so any narrower limit is not enforced in this class.
        /// </summary>
        private byte m_TemporaryHeatingSetpoint;

        private byte m_TemporaryCoolingSetpoint;

        /// <summary>
        /// The permanent setpoints sit beside the temporary ones in separate fields. Writing one
        /// pair never touches the other pair or its flags.
        /// </summary>
        private byte m_PermanentHeatingSetpoint;

        private byte m_PermanentCoolingSetpoint;

        /// <summary>
        /// The three action bytes (AllOnAction, PartOnAction, OffDisarmAction) are opaque codes to
        /// this class: it stores, flags and converts them without interpreting any value.
        /// </summary>
        private byte m_AllOnAction;

        private byte m_PartOnAction;

        /// <summary>
        /// ZrfSource and ZrfDeviceId are likewise stored as raw bytes, and no relation between the
        /// two is checked here.
        /// </summary>
        private byte m_ZrfSource;

        private byte m_OffDisarmAction;

        private byte m_ZrfDeviceId;

        /// <summary>
        /// Change flags, 74 in all, one per setting. Outside the constructor this class only ever
        /// sets them to true, so once raised a flag stays raised until code elsewhere clears it
        /// through its public setter.
        /// </summary>
        public bool ChangedTemperatureUnit { get; set; }

        /// <summary>
        /// Area change flags, numbered to match the area fields. ChangedAreaNInScope is raised only
        /// by the AreaNInScope setter with the same N.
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
        /// Flags for areas 1 to 32 and 33 to 64 behave alike. No aggregate flag says that some area
        /// changed, so finding the edited areas means testing all 64.
        /// </summary>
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

        /// <summary>
        /// Last area flag. Together with ChangedTemperatureUnit it completes the 65 flags for bool
        /// settings, ahead of the nine flags for byte settings.
        /// </summary>
        public bool ChangedArea64InScope { get; set; }

        /// <summary>
        /// Setpoint flags. Each of the four is raised by its own setter, so a caller can tell a
        /// temporary edit from a permanent one, and a heating edit from a cooling one.
        /// </summary>
        public bool ChangedTemporaryHeatingSetpoint { get; set; }

        public bool ChangedTemporaryCoolingSetpoint { get; set; }

        public bool ChangedPermanentHeatingSetpoint { get; set; }

        public bool ChangedPermanentCoolingSetpoint { get; set; }

        /// <summary>
        /// Flags for the three action bytes and the two Zrf bytes follow, again one per property.
        /// </summary>
        public bool ChangedAllOnAction { get; set; }

        public bool ChangedPartOnAction { get; set; }

        public bool ChangedZrfSource { get; set; }

        public bool ChangedOffDisarmAction { get; set; }

        /// <summary>
        /// Last of the 74 flags. A setting added later needs its own flag here, a line in the
        /// constructor, and a case in both XPath switches to be tracked and reachable by name.
        /// </summary>
        public bool ChangedZrfDeviceId { get; set; }

        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Starts an item with nothing marked as changed. Field initializers such as m_RPSLog run
        /// first, then the BaseSubItem constructor, then this body.
        /// </summary>
        public ThermostatItem()
        {
            // Clears all 74 flags in declaration order. Backing values are left untouched, so a
            // new item reads false for every bool and 0 for every byte while reporting no change.
            this.ChangedTemperatureUnit = false;
            // Area flags are cleared in numeric order, one line per flag, mirroring the order of
            // the fields and properties.
            this.ChangedArea1InScope = false;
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
            // From area 33 onward the sequence continues the same way, and no area between 1 and
            // 64 is skipped.
            this.ChangedArea32InScope = false;
            this.ChangedArea33InScope = false;
            this.ChangedArea34InScope = false;
            this.ChangedArea35InScope = false;
            this.ChangedArea36InScope = false;
            this.ChangedArea37InScope = false;
            this.ChangedArea38InScope = false;
            this.ChangedArea39InScope = false;
            this.ChangedArea40InScope = false;
            this.ChangedArea41InScope = false;
            this.ChangedArea42InScope = false;
            this.ChangedArea43InScope = false;
            this.ChangedArea44InScope = false;
            this.ChangedArea45InScope = false;
            this.ChangedArea46InScope = false;
            this.ChangedArea47InScope = false;
            this.ChangedArea48InScope = false;
            this.ChangedArea49InScope = false;
            this.ChangedArea50InScope = false;
            this.ChangedArea51InScope = false;
            this.ChangedArea52InScope = false;
            this.ChangedArea53InScope = false;
            this.ChangedArea54InScope = false;
            this.ChangedArea55InScope = false;
            this.ChangedArea56InScope = false;
            this.ChangedArea57InScope = false;
            this.ChangedArea58InScope = false;
            this.ChangedArea59InScope = false;
            this.ChangedArea60InScope = false;
            this.ChangedArea61InScope = false;
            this.ChangedArea62InScope = false;
            this.ChangedArea63InScope = false;
            // Area 64 closes the area flags; the nine byte-setting flags follow.
            this.ChangedArea64InScope = false;
            // Byte-setting flags start here with the four setpoints, in the same order as their
            // fields.
            this.ChangedTemporaryHeatingSetpoint = false;
            this.ChangedTemporaryCoolingSetpoint = false;
            this.ChangedPermanentHeatingSetpoint = false;
            this.ChangedPermanentCoolingSetpoint = false;
            // Action and Zrf flags follow in declaration order: AllOnAction, PartOnAction,
            // ZrfSource, OffDisarmAction, ZrfDeviceId.
            this.ChangedAllOnAction = false;
            this.ChangedPartOnAction = false;
            this.ChangedZrfSource = false;
            this.ChangedOffDisarmAction = false;
            // These assignments run after the base constructor, so after this line every Changed
            // property is false, even if a flag was raised during base construction.
            this.ChangedZrfDeviceId = false;
        }

        /// <summary>
        /// Description attaches this label text to the property, where code that reads component
        /// metadata through System.ComponentModel, such as TypeDescriptor, can find it. It plays no
        /// part in XPath name matching.
        /// </summary>
        [Description("Temperature Unit: ")]
        public bool TemperatureUnit
        {
            // The getter reads the field directly and touches no flag, so reading any setting,
            // including through XPathGetter, leaves change state as it was.
            get
            {
                return this.m_TemperatureUnit;
            }
            set
            {
                // The flag is raised only when LoadingFromPIF is false. Code that fills the item
                // from a load must set LoadingFromPIF to true before assigning and back to false
                // afterwards. Otherwise loaded values count as edits, or later real edits go
                // unrecorded.
                if ((this.LoadingFromPIF == false))
                {
                    // Raised on any write, even one that stores the value already held. Assigning
                    // false over false still marks TemperatureUnit as changed.
                    this.ChangedTemperatureUnit = true;
                }
                // Stored in both modes, after the flag. LoadingFromPIF decides only whether the
                // write is recorded, never whether it is accepted.
                this.m_TemperatureUnit = value;
            }
        }

        /// <summary>
        /// Area properties repeat the TemperatureUnit pattern exactly. They differ only in the
        /// number carried by the field, the flag, the label and the switch key.
        /// </summary>
        [Description("Area 1 in Scope: ")]
        public bool Area1InScope
        {
            get
            {
                return this.m_Area1InScope;
            }
            set
            {
                // Example: with LoadingFromPIF true, Area1InScope = true leaves m_Area1InScope
                // true and ChangedArea1InScope false. The same write made once LoadingFromPIF is
                // false raises ChangedArea1InScope.
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea1InScope = true;
                }
                this.m_Area1InScope = value;
            }
        }

        /// <summary>
        /// Each area is independent: writing Area2InScope affects only m_Area2InScope and
        /// ChangedArea2InScope, never another area's value or flag.
        /// </summary>
        [Description("Area 2 in Scope: ")]
        public bool Area2InScope
        {
            get
            {
                return this.m_Area2InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea2InScope = true;
                }
                this.m_Area2InScope = value;
            }
        }

        [Description("Area 3 in Scope: ")]
        public bool Area3InScope
        {
            get
            {
                return this.m_Area3InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea3InScope = true;
                }
                this.m_Area3InScope = value;
            }
        }

        [Description("Area 4 in Scope: ")]
        public bool Area4InScope
        {
            get
            {
                return this.m_Area4InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea4InScope = true;
                }
                this.m_Area4InScope = value;
            }
        }

        [Description("Area 5 in Scope: ")]
        public bool Area5InScope
        {
            get
            {
                return this.m_Area5InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    // Two writes outside loading, Area5InScope = true and then Area5InScope =
                    // false, end with m_Area5InScope false and ChangedArea5InScope true. The flag
                    // records that a write happened, not that the value now differs from what was
                    // loaded.
                    this.ChangedArea5InScope = true;
                }
                this.m_Area5InScope = value;
            }
        }

        [Description("Area 6 in Scope: ")]
        public bool Area6InScope
        {
            get
            {
                return this.m_Area6InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea6InScope = true;
                }
                this.m_Area6InScope = value;
            }
        }

        [Description("Area 7 in Scope: ")]
        public bool Area7InScope
        {
            get
            {
                return this.m_Area7InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea7InScope = true;
                }
                this.m_Area7InScope = value;
            }
        }

        [Description("Area 8 in Scope: ")]
        public bool Area8InScope
        {
            get
            {
                return this.m_Area8InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea8InScope = true;
                }
                this.m_Area8InScope = value;
            }
        }

        /// <summary>
        /// The label "Area 9 in Scope: " and the switch key area9inscope are separate strings.
        /// Editing the label changes nothing about access by name.
        /// </summary>
        [Description("Area 9 in Scope: ")]
        public bool Area9InScope
        {
            get
            {
                return this.m_Area9InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea9InScope = true;
                }
                this.m_Area9InScope = value;
            }
        }

        [Description("Area 10 in Scope: ")]
        public bool Area10InScope
        {
            get
            {
                return this.m_Area10InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea10InScope = true;
                }
                this.m_Area10InScope = value;
            }
        }

        [Description("Area 11 in Scope: ")]
        public bool Area11InScope
        {
            get
            {
                return this.m_Area11InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea11InScope = true;
                }
                this.m_Area11InScope = value;
            }
        }

        [Description("Area 12 in Scope: ")]
        public bool Area12InScope
        {
            get
            {
                return this.m_Area12InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea12InScope = true;
                }
                this.m_Area12InScope = value;
            }
        }

        /// <summary>
        /// XPathSetter("Area13InScope", 0, text) runs this same setter, so the LoadingFromPIF check
        /// applies to string writes too.
        /// </summary>
        [Description("Area 13 in Scope: ")]
        public bool Area13InScope
        {
            get
            {
                return this.m_Area13InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea13InScope = true;
                }
                this.m_Area13InScope = value;
            }
        }

        [Description("Area 14 in Scope: ")]
        public bool Area14InScope
        {
            get
            {
                return this.m_Area14InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea14InScope = true;
                }
                this.m_Area14InScope = value;
            }
        }

        [Description("Area 15 in Scope: ")]
        public bool Area15InScope
        {
            get
            {
                return this.m_Area15InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea15InScope = true;
                }
                this.m_Area15InScope = value;
            }
        }

        [Description("Area 16 in Scope: ")]
        public bool Area16InScope
        {
            get
            {
                return this.m_Area16InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea16InScope = true;
                }
                this.m_Area16InScope = value;
            }
        }

        [Description("Area 17 in Scope: ")]
        public bool Area17InScope
        {
            get
            {
                return this.m_Area17InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea17InScope = true;
                }
                this.m_Area17InScope = value;
            }
        }

        [Description("Area 18 in Scope: ")]
        public bool Area18InScope
        {
            get
            {
                return this.m_Area18InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea18InScope = true;
                }
                this.m_Area18InScope = value;
            }
        }

        [Description("Area 19 in Scope: ")]
        public bool Area19InScope
        {
            get
            {
                return this.m_Area19InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea19InScope = true;
                }
                this.m_Area19InScope = value;
            }
        }

        [Description("Area 20 in Scope: ")]
        public bool Area20InScope
        {
            get
            {
                return this.m_Area20InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea20InScope = true;
                }
                this.m_Area20InScope = value;
            }
        }

        /// <summary>
        /// Two-digit area numbers appear unpadded in every name: Area21InScope,
        /// ChangedArea21InScope and the key area21inscope. A padded key such as area021inscope
        /// matches nothing.
        /// </summary>
        [Description("Area 21 in Scope: ")]
        public bool Area21InScope
        {
            get
            {
                return this.m_Area21InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea21InScope = true;
                }
                this.m_Area21InScope = value;
            }
        }

        [Description("Area 22 in Scope: ")]
        public bool Area22InScope
        {
            get
            {
                return this.m_Area22InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea22InScope = true;
                }
                this.m_Area22InScope = value;
            }
        }

        [Description("Area 23 in Scope: ")]
        public bool Area23InScope
        {
            get
            {
                return this.m_Area23InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea23InScope = true;
                }
                this.m_Area23InScope = value;
            }
        }

        [Description("Area 24 in Scope: ")]
        public bool Area24InScope
        {
            get
            {
                return this.m_Area24InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea24InScope = true;
                }
                this.m_Area24InScope = value;
            }
        }

        [Description("Area 25 in Scope: ")]
        public bool Area25InScope
        {
            get
            {
                return this.m_Area25InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea25InScope = true;
                }
                this.m_Area25InScope = value;
            }
        }

        [Description("Area 26 in Scope: ")]
        public bool Area26InScope
        {
            get
            {
                return this.m_Area26InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea26InScope = true;
                }
                this.m_Area26InScope = value;
            }
        }

        [Description("Area 27 in Scope: ")]
        public bool Area27InScope
        {
            get
            {
                return this.m_Area27InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea27InScope = true;
                }
                this.m_Area27InScope = value;
            }
        }

        [Description("Area 28 in Scope: ")]
        public bool Area28InScope
        {
            get
            {
                return this.m_Area28InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea28InScope = true;
                }
                this.m_Area28InScope = value;
            }
        }

        [Description("Area 29 in Scope: ")]
        public bool Area29InScope
        {
            get
            {
                return this.m_Area29InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea29InScope = true;
                }
                this.m_Area29InScope = value;
            }
        }

        [Description("Area 30 in Scope: ")]
        public bool Area30InScope
        {
            get
            {
                return this.m_Area30InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea30InScope = true;
                }
                this.m_Area30InScope = value;
            }
        }

        [Description("Area 31 in Scope: ")]
        public bool Area31InScope
        {
            get
            {
                return this.m_Area31InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea31InScope = true;
                }
                this.m_Area31InScope = value;
            }
        }

        /// <summary>
        /// Area 32 is only the midpoint of the list. Every method here handles areas 1 to 32 and 33
        /// to 64 the same way.
        /// </summary>
        [Description("Area 32 in Scope: ")]
        public bool Area32InScope
        {
            get
            {
                return this.m_Area32InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea32InScope = true;
                }
                this.m_Area32InScope = value;
            }
        }

        [Description("Area 33 in Scope: ")]
        public bool Area33InScope
        {
            get
            {
                return this.m_Area33InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea33InScope = true;
                }
                this.m_Area33InScope = value;
            }
        }

        [Description("Area 34 in Scope: ")]
        public bool Area34InScope
        {
            get
            {
                return this.m_Area34InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea34InScope = true;
                }
                this.m_Area34InScope = value;
            }
        }

        [Description("Area 35 in Scope: ")]
        public bool Area35InScope
        {
            get
            {
                return this.m_Area35InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea35InScope = true;
                }
                this.m_Area35InScope = value;
            }
        }

        [Description("Area 36 in Scope: ")]
        public bool Area36InScope
        {
            get
            {
                return this.m_Area36InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea36InScope = true;
                }
                this.m_Area36InScope = value;
            }
        }

        [Description("Area 37 in Scope: ")]
        public bool Area37InScope
        {
            get
            {
                return this.m_Area37InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea37InScope = true;
                }
                this.m_Area37InScope = value;
            }
        }

        [Description("Area 38 in Scope: ")]
        public bool Area38InScope
        {
            get
            {
                return this.m_Area38InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea38InScope = true;
                }
                this.m_Area38InScope = value;
            }
        }

        [Description("Area 39 in Scope: ")]
        public bool Area39InScope
        {
            get
            {
                return this.m_Area39InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea39InScope = true;
                }
                this.m_Area39InScope = value;
            }
        }

        /// <summary>
        /// XPathSetter("area40inscope", 0, text) and a direct assignment to Area40InScope leave the
        /// same state behind, because both go through this setter.
        /// </summary>
        [Description("Area 40 in Scope: ")]
        public bool Area40InScope
        {
            get
            {
                return this.m_Area40InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea40InScope = true;
                }
                this.m_Area40InScope = value;
            }
        }

        [Description("Area 41 in Scope: ")]
        public bool Area41InScope
        {
            get
            {
                return this.m_Area41InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea41InScope = true;
                }
                this.m_Area41InScope = value;
            }
        }

        [Description("Area 42 in Scope: ")]
        public bool Area42InScope
        {
            get
            {
                return this.m_Area42InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea42InScope = true;
                }
                this.m_Area42InScope = value;
            }
        }

        [Description("Area 43 in Scope: ")]
        public bool Area43InScope
        {
            get
            {
                return this.m_Area43InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea43InScope = true;
                }
                this.m_Area43InScope = value;
            }
        }

        [Description("Area 44 in Scope: ")]
        public bool Area44InScope
        {
            get
            {
                return this.m_Area44InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea44InScope = true;
                }
                this.m_Area44InScope = value;
            }
        }

        [Description("Area 45 in Scope: ")]
        public bool Area45InScope
        {
            get
            {
                return this.m_Area45InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea45InScope = true;
                }
                this.m_Area45InScope = value;
            }
        }

        [Description("Area 46 in Scope: ")]
        public bool Area46InScope
        {
            get
            {
                return this.m_Area46InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea46InScope = true;
                }
                this.m_Area46InScope = value;
            }
        }

        [Description("Area 47 in Scope: ")]
        public bool Area47InScope
        {
            get
            {
                return this.m_Area47InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea47InScope = true;
                }
                this.m_Area47InScope = value;
            }
        }

        /// <summary>
        /// Raising ChangedArea48InScope does not depend on the old value or on any other area. If
        /// areas 48 and 49 are each written once outside loading, both flags are true and all other
        /// area flags keep their state.
        /// </summary>
        [Description("Area 48 in Scope: ")]
        public bool Area48InScope
        {
            get
            {
                return this.m_Area48InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea48InScope = true;
                }
                this.m_Area48InScope = value;
            }
        }

        [Description("Area 49 in Scope: ")]
        public bool Area49InScope
        {
            get
            {
                return this.m_Area49InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea49InScope = true;
                }
                this.m_Area49InScope = value;
            }
        }

        [Description("Area 50 in Scope: ")]
        public bool Area50InScope
        {
            get
            {
                return this.m_Area50InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea50InScope = true;
                }
                this.m_Area50InScope = value;
            }
        }

        [Description("Area 51 in Scope: ")]
        public bool Area51InScope
        {
            get
            {
                return this.m_Area51InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea51InScope = true;
                }
                this.m_Area51InScope = value;
            }
        }

        [Description("Area 52 in Scope: ")]
        public bool Area52InScope
        {
            get
            {
                return this.m_Area52InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea52InScope = true;
                }
                this.m_Area52InScope = value;
            }
        }

        [Description("Area 53 in Scope: ")]
        public bool Area53InScope
        {
            get
            {
                return this.m_Area53InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea53InScope = true;
                }
                this.m_Area53InScope = value;
            }
        }

        [Description("Area 54 in Scope: ")]
        public bool Area54InScope
        {
            get
            {
                return this.m_Area54InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea54InScope = true;
                }
                this.m_Area54InScope = value;
            }
        }

        [Description("Area 55 in Scope: ")]
        public bool Area55InScope
        {
            get
            {
                return this.m_Area55InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea55InScope = true;
                }
                this.m_Area55InScope = value;
            }
        }

        [Description("Area 56 in Scope: ")]
        public bool Area56InScope
        {
            get
            {
                return this.m_Area56InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea56InScope = true;
                }
                this.m_Area56InScope = value;
            }
        }

        [Description("Area 57 in Scope: ")]
        public bool Area57InScope
        {
            get
            {
                return this.m_Area57InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea57InScope = true;
                }
                this.m_Area57InScope = value;
            }
        }

        [Description("Area 58 in Scope: ")]
        public bool Area58InScope
        {
            get
            {
                return this.m_Area58InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea58InScope = true;
                }
                this.m_Area58InScope = value;
            }
        }

        [Description("Area 59 in Scope: ")]
        public bool Area59InScope
        {
            get
            {
                return this.m_Area59InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea59InScope = true;
                }
                this.m_Area59InScope = value;
            }
        }

        [Description("Area 60 in Scope: ")]
        public bool Area60InScope
        {
            get
            {
                return this.m_Area60InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea60InScope = true;
                }
                this.m_Area60InScope = value;
            }
        }

        [Description("Area 61 in Scope: ")]
        public bool Area61InScope
        {
            get
            {
                return this.m_Area61InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea61InScope = true;
                }
                this.m_Area61InScope = value;
            }
        }

        [Description("Area 62 in Scope: ")]
        public bool Area62InScope
        {
            get
            {
                return this.m_Area62InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea62InScope = true;
                }
                this.m_Area62InScope = value;
            }
        }

        [Description("Area 63 in Scope: ")]
        public bool Area63InScope
        {
            get
            {
                return this.m_Area63InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea63InScope = true;
                }
                this.m_Area63InScope = value;
            }
        }

        /// <summary>
        /// Area 64 is the last property reachable with an area key; the byte settings begin after
        /// it.
        /// </summary>
        [Description("Area 64 in Scope: ")]
        public bool Area64InScope
        {
            get
            {
                return this.m_Area64InScope;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedArea64InScope = true;
                }
                this.m_Area64InScope = value;
            }
        }

        /// <summary>
        /// Byte setpoint. The setter accepts any value from 0 to 255 unchanged and compares it with
        /// no other setpoint, so heating and cooling values are stored exactly as given.
        /// </summary>
        [Description("Temporary Heating Setpoint: ")]
        public byte TemporaryHeatingSetpoint
        {
            get
            {
                return this.m_TemporaryHeatingSetpoint;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedTemporaryHeatingSetpoint = true;
                }
                this.m_TemporaryHeatingSetpoint = value;
            }
        }

        /// <summary>
        /// Temporary and permanent setpoints have separate fields and flags. Writing
        /// TemporaryCoolingSetpoint leaves PermanentCoolingSetpoint and
        /// ChangedPermanentCoolingSetpoint unchanged.
        /// </summary>
        [Description("Temporary Cooling Setpoint: ")]
        public byte TemporaryCoolingSetpoint
        {
            get
            {
                return this.m_TemporaryCoolingSetpoint;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedTemporaryCoolingSetpoint = true;
                }
                this.m_TemporaryCoolingSetpoint = value;
            }
        }

        /// <summary>
        /// Same tracking as every other setting: with LoadingFromPIF true, a write stores the byte
        /// without raising ChangedPermanentHeatingSetpoint.
        /// </summary>
        [Description("Permanent Heating Setpoint: ")]
        public byte PermanentHeatingSetpoint
        {
            get
            {
                return this.m_PermanentHeatingSetpoint;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedPermanentHeatingSetpoint = true;
                }
                this.m_PermanentHeatingSetpoint = value;
            }
        }

        [Description("Permanent Cooling Setpoint: ")]
        public byte PermanentCoolingSetpoint
        {
            get
            {
                return this.m_PermanentCoolingSetpoint;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedPermanentCoolingSetpoint = true;
                }
                this.m_PermanentCoolingSetpoint = value;
            }
        }

        /// <summary>
        /// Action byte, stored as given. What each code means lies outside this class, which only
        /// stores, flags and converts it.
        /// </summary>
        [Description("All On Action: ")]
        public byte AllOnAction
        {
            get
            {
                return this.m_AllOnAction;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedAllOnAction = true;
                }
                this.m_AllOnAction = value;
            }
        }

        [Description("Part On Action: ")]
        public byte PartOnAction
        {
            get
            {
                return this.m_PartOnAction;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedPartOnAction = true;
                }
                this.m_PartOnAction = value;
            }
        }

        /// <summary>
        /// Zrf source byte, stored and flagged on its own. Nothing here checks it against
        /// ZrfDeviceId.
        /// </summary>
        [Description("Zrf Source: ")]
        public byte ZrfSource
        {
            get
            {
                return this.m_ZrfSource;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedZrfSource = true;
                }
                this.m_ZrfSource = value;
            }
        }

        [Description("Off Disarm Action: ")]
        public byte OffDisarmAction
        {
            get
            {
                return this.m_OffDisarmAction;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedOffDisarmAction = true;
                }
                this.m_OffDisarmAction = value;
            }
        }

        /// <summary>
        /// Last setting. The XPath methods below list the same 74 names in the same order as the
        /// properties.
        /// </summary>
        [Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get
            {
                return this.m_ZrfDeviceId;
            }
            set
            {
                if ((this.LoadingFromPIF == false))
                {
                    this.ChangedZrfDeviceId = true;
                }
                this.m_ZrfDeviceId = value;
            }
        }

        /// <summary>
        /// Returns the named setting as text from the inherited converter, or String.Empty if the
        /// name matches none of the 74 keys. Matching is case-insensitive through ToLower, so
        /// Area5InScope, AREA5INSCOPE and area5inscope all read Area5InScope. A null name throws
        /// NullReferenceException at ToLower. Values are read through the public getters, so no
        /// change flag is affected.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result. It stays String.Empty for an unknown name, so a misspelt name
            // produces empty text rather than an exception.
            string returnvalue = String.Empty;
            // Lowercasing first lets the switch get by with one label per setting. Every label is
            // therefore lowercase, and a new label written with capitals would never match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Each case reads one property and hands it to converter.ToString. The text
                // produced for a bool or a byte is chosen by converter, not by this method.
                case "temperatureunit":
                    returnvalue = this.converter.ToString(this.TemperatureUnit);
                    break;
                case "area1inscope":
                    returnvalue = this.converter.ToString(this.Area1InScope);
                    break;
                case "area2inscope":
                    returnvalue = this.converter.ToString(this.Area2InScope);
                    break;
                case "area3inscope":
                    returnvalue = this.converter.ToString(this.Area3InScope);
                    break;
                case "area4inscope":
                    returnvalue = this.converter.ToString(this.Area4InScope);
                    break;
                case "area5inscope":
                    returnvalue = this.converter.ToString(this.Area5InScope);
                    break;
                case "area6inscope":
                    returnvalue = this.converter.ToString(this.Area6InScope);
                    break;
                case "area7inscope":
                    returnvalue = this.converter.ToString(this.Area7InScope);
                    break;
                case "area8inscope":
                    returnvalue = this.converter.ToString(this.Area8InScope);
                    break;
                case "area9inscope":
                    returnvalue = this.converter.ToString(this.Area9InScope);
                    break;
                // Example: XPathGetter("Area10InScope", 0) lowercases the name to area10inscope
                // and reaches this case, not area1inscope. Switch labels match whole strings, so a
                // shorter prefix never catches a longer key.
                case "area10inscope":
                    returnvalue = this.converter.ToString(this.Area10InScope);
                    break;
                case "area11inscope":
                    returnvalue = this.converter.ToString(this.Area11InScope);
                    break;
                case "area12inscope":
                    returnvalue = this.converter.ToString(this.Area12InScope);
                    break;
                case "area13inscope":
                    returnvalue = this.converter.ToString(this.Area13InScope);
                    break;
                case "area14inscope":
                    returnvalue = this.converter.ToString(this.Area14InScope);
                    break;
                case "area15inscope":
                    returnvalue = this.converter.ToString(this.Area15InScope);
                    break;
                case "area16inscope":
                    returnvalue = this.converter.ToString(this.Area16InScope);
                    break;
                case "area17inscope":
                    returnvalue = this.converter.ToString(this.Area17InScope);
                    break;
                case "area18inscope":
                    returnvalue = this.converter.ToString(this.Area18InScope);
                    break;
                case "area19inscope":
                    returnvalue = this.converter.ToString(this.Area19InScope);
                    break;
                case "area20inscope":
                    returnvalue = this.converter.ToString(this.Area20InScope);
                    break;
                case "area21inscope":
                    returnvalue = this.converter.ToString(this.Area21InScope);
                    break;
                case "area22inscope":
                    returnvalue = this.converter.ToString(this.Area22InScope);
                    break;
                case "area23inscope":
                    returnvalue = this.converter.ToString(this.Area23InScope);
                    break;
                case "area24inscope":
                    returnvalue = this.converter.ToString(this.Area24InScope);
                    break;
                case "area25inscope":
                    returnvalue = this.converter.ToString(this.Area25InScope);
                    break;
                case "area26inscope":
                    returnvalue = this.converter.ToString(this.Area26InScope);
                    break;
                case "area27inscope":
                    returnvalue = this.converter.ToString(this.Area27InScope);
                    break;
                case "area28inscope":
                    returnvalue = this.converter.ToString(this.Area28InScope);
                    break;
                case "area29inscope":
                    returnvalue = this.converter.ToString(this.Area29InScope);
                    break;
                case "area30inscope":
                    returnvalue = this.converter.ToString(this.Area30InScope);
                    break;
                case "area31inscope":
                    returnvalue = this.converter.ToString(this.Area31InScope);
                    break;
                case "area32inscope":
                    returnvalue = this.converter.ToString(this.Area32InScope);
                    break;
                case "area33inscope":
                    returnvalue = this.converter.ToString(this.Area33InScope);
                    break;
                case "area34inscope":
                    returnvalue = this.converter.ToString(this.Area34InScope);
                    break;
                case "area35inscope":
                    returnvalue = this.converter.ToString(this.Area35InScope);
                    break;
                case "area36inscope":
                    returnvalue = this.converter.ToString(this.Area36InScope);
                    break;
                case "area37inscope":
                    returnvalue = this.converter.ToString(this.Area37InScope);
                    break;
                case "area38inscope":
                    returnvalue = this.converter.ToString(this.Area38InScope);
                    break;
                case "area39inscope":
                    returnvalue = this.converter.ToString(this.Area39InScope);
                    break;
                // Keys continue without gaps up to area 64. This set must stay equal to the set in
                // XPathSetter, or a setting becomes readable but not writable by name, or the
                // reverse.
                case "area40inscope":
                    returnvalue = this.converter.ToString(this.Area40InScope);
                    break;
                case "area41inscope":
                    returnvalue = this.converter.ToString(this.Area41InScope);
                    break;
                case "area42inscope":
                    returnvalue = this.converter.ToString(this.Area42InScope);
                    break;
                case "area43inscope":
                    returnvalue = this.converter.ToString(this.Area43InScope);
                    break;
                case "area44inscope":
                    returnvalue = this.converter.ToString(this.Area44InScope);
                    break;
                case "area45inscope":
                    returnvalue = this.converter.ToString(this.Area45InScope);
                    break;
                case "area46inscope":
                    returnvalue = this.converter.ToString(this.Area46InScope);
                    break;
                case "area47inscope":
                    returnvalue = this.converter.ToString(this.Area47InScope);
                    break;
                case "area48inscope":
                    returnvalue = this.converter.ToString(this.Area48InScope);
                    break;
                case "area49inscope":
                    returnvalue = this.converter.ToString(this.Area49InScope);
                    break;
                case "area50inscope":
                    returnvalue = this.converter.ToString(this.Area50InScope);
                    break;
                case "area51inscope":
                    returnvalue = this.converter.ToString(this.Area51InScope);
                    break;
                case "area52inscope":
                    returnvalue = this.converter.ToString(this.Area52InScope);
                    break;
                case "area53inscope":
                    returnvalue = this.converter.ToString(this.Area53InScope);
                    break;
                case "area54inscope":
                    returnvalue = this.converter.ToString(this.Area54InScope);
                    break;
                case "area55inscope":
                    returnvalue = this.converter.ToString(this.Area55InScope);
                    break;
                case "area56inscope":
                    returnvalue = this.converter.ToString(this.Area56InScope);
                    break;
                case "area57inscope":
                    returnvalue = this.converter.ToString(this.Area57InScope);
                    break;
                case "area58inscope":
                    returnvalue = this.converter.ToString(this.Area58InScope);
                    break;
                case "area59inscope":
                    returnvalue = this.converter.ToString(this.Area59InScope);
                    break;
                case "area60inscope":
                    returnvalue = this.converter.ToString(this.Area60InScope);
                    break;
                case "area61inscope":
                    returnvalue = this.converter.ToString(this.Area61InScope);
                    break;
                case "area62inscope":
                    returnvalue = this.converter.ToString(this.Area62InScope);
                    break;
                case "area63inscope":
                    returnvalue = this.converter.ToString(this.Area63InScope);
                    break;
                // Last area key; the byte-setting keys follow.
                case "area64inscope":
                    returnvalue = this.converter.ToString(this.Area64InScope);
                    break;
                // Byte settings go through the same converter call, so a setpoint from 0 to 255 is
                // returned as whatever text converter makes of that number.
                case "temporaryheatingsetpoint":
                    returnvalue = this.converter.ToString(this.TemporaryHeatingSetpoint);
                    break;
                case "temporarycoolingsetpoint":
                    returnvalue = this.converter.ToString(this.TemporaryCoolingSetpoint);
                    break;
                case "permanentheatingsetpoint":
                    returnvalue = this.converter.ToString(this.PermanentHeatingSetpoint);
                    break;
                case "permanentcoolingsetpoint":
                    returnvalue = this.converter.ToString(this.PermanentCoolingSetpoint);
                    break;
                case "allonaction":
                    returnvalue = this.converter.ToString(this.AllOnAction);
                    break;
                case "partonaction":
                    returnvalue = this.converter.ToString(this.PartOnAction);
                    break;
                // zrfsource and zrfdeviceid are distinct full keys. Because switch labels compare
                // whole strings, "zrf" alone matches neither.
                case "zrfsource":
                    returnvalue = this.converter.ToString(this.ZrfSource);
                    break;
                case "offdisarmaction":
                    returnvalue = this.converter.ToString(this.OffDisarmAction);
                    break;
                case "zrfdeviceid":
                    returnvalue = this.converter.ToString(this.ZrfDeviceId);
                    break;
            }
            // Single exit: the value set by the matching case, or the initial String.Empty.
            return returnvalue;
        }

        /// <summary>
        /// Parses value with the inherited converter and writes it through the named public
        /// property, so normal change tracking applies. With LoadingFromPIF false,
        /// XPathSetter("ZrfSource", 0, text) stores the parsed byte in ZrfSource and raises
        /// ChangedZrfSource. An unknown name matches no case, and the call returns with nothing
        /// stored or flagged. A null name throws NullReferenceException at ToLower.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same lowercasing as in XPathGetter, so a name that reads a setting also writes it,
            // whatever its letter case.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "temperatureunit":
                    // The current value goes to FromString along with the text, and the result is
                    // cast to bool. If FromString returns object, this cast unboxes and needs a
                    // boxed bool; anything else throws InvalidCastException before the setter
                    // runs, leaving both the value and the flag unchanged.
                    this.TemperatureUnit = ((bool)(this.converter.FromString(value, this.TemperatureUnit)));
                    break;
                case "area1inscope":
                    // Writing through Area1InScope rather than m_Area1InScope is what brings
                    // string writes under change tracking. Assigning the field directly would
                    // store the value without touching ChangedArea1InScope.
                    this.Area1InScope = ((bool)(this.converter.FromString(value, this.Area1InScope)));
                    break;
                case "area2inscope":
                    this.Area2InScope = ((bool)(this.converter.FromString(value, this.Area2InScope)));
                    break;
                case "area3inscope":
                    this.Area3InScope = ((bool)(this.converter.FromString(value, this.Area3InScope)));
                    break;
                case "area4inscope":
                    this.Area4InScope = ((bool)(this.converter.FromString(value, this.Area4InScope)));
                    break;
                case "area5inscope":
                    this.Area5InScope = ((bool)(this.converter.FromString(value, this.Area5InScope)));
                    break;
                case "area6inscope":
                    this.Area6InScope = ((bool)(this.converter.FromString(value, this.Area6InScope)));
                    break;
                case "area7inscope":
                    this.Area7InScope = ((bool)(this.converter.FromString(value, this.Area7InScope)));
                    break;
                case "area8inscope":
                    this.Area8InScope = ((bool)(this.converter.FromString(value, this.Area8InScope)));
                    break;
                case "area9inscope":
                    this.Area9InScope = ((bool)(this.converter.FromString(value, this.Area9InScope)));
                    break;
                case "area10inscope":
                    // Trace: XPathSetter("AREA10INSCOPE", 0, text) lowercases the name to
                    // area10inscope, converts text with the current Area10InScope as the second
                    // argument, casts the result to bool and assigns Area10InScope. That raises
                    // ChangedArea10InScope unless LoadingFromPIF is true.
                    this.Area10InScope = ((bool)(this.converter.FromString(value, this.Area10InScope)));
                    break;
                case "area11inscope":
                    this.Area11InScope = ((bool)(this.converter.FromString(value, this.Area11InScope)));
                    break;
                case "area12inscope":
                    this.Area12InScope = ((bool)(this.converter.FromString(value, this.Area12InScope)));
                    break;
                case "area13inscope":
                    this.Area13InScope = ((bool)(this.converter.FromString(value, this.Area13InScope)));
                    break;
                case "area14inscope":
                    this.Area14InScope = ((bool)(this.converter.FromString(value, this.Area14InScope)));
                    break;
                case "area15inscope":
                    this.Area15InScope = ((bool)(this.converter.FromString(value, this.Area15InScope)));
                    break;
                case "area16inscope":
                    this.Area16InScope = ((bool)(this.converter.FromString(value, this.Area16InScope)));
                    break;
                case "area17inscope":
                    this.Area17InScope = ((bool)(this.converter.FromString(value, this.Area17InScope)));
                    break;
                case "area18inscope":
                    this.Area18InScope = ((bool)(this.converter.FromString(value, this.Area18InScope)));
                    break;
                case "area19inscope":
                    this.Area19InScope = ((bool)(this.converter.FromString(value, this.Area19InScope)));
                    break;
                case "area20inscope":
                    this.Area20InScope = ((bool)(this.converter.FromString(value, this.Area20InScope)));
                    break;
                case "area21inscope":
                    this.Area21InScope = ((bool)(this.converter.FromString(value, this.Area21InScope)));
                    break;
                case "area22inscope":
                    this.Area22InScope = ((bool)(this.converter.FromString(value, this.Area22InScope)));
                    break;
                case "area23inscope":
                    this.Area23InScope = ((bool)(this.converter.FromString(value, this.Area23InScope)));
                    break;
                case "area24inscope":
                    this.Area24InScope = ((bool)(this.converter.FromString(value, this.Area24InScope)));
                    break;
                case "area25inscope":
                    this.Area25InScope = ((bool)(this.converter.FromString(value, this.Area25InScope)));
                    break;
                case "area26inscope":
                    this.Area26InScope = ((bool)(this.converter.FromString(value, this.Area26InScope)));
                    break;
                case "area27inscope":
                    this.Area27InScope = ((bool)(this.converter.FromString(value, this.Area27InScope)));
                    break;
                case "area28inscope":
                    this.Area28InScope = ((bool)(this.converter.FromString(value, this.Area28InScope)));
                    break;
                case "area29inscope":
                    this.Area29InScope = ((bool)(this.converter.FromString(value, this.Area29InScope)));
                    break;
                case "area30inscope":
                    this.Area30InScope = ((bool)(this.converter.FromString(value, this.Area30InScope)));
                    break;
                case "area31inscope":
                    this.Area31InScope = ((bool)(this.converter.FromString(value, this.Area31InScope)));
                    break;
                case "area32inscope":
                    this.Area32InScope = ((bool)(this.converter.FromString(value, this.Area32InScope)));
                    break;
                case "area33inscope":
                    this.Area33InScope = ((bool)(this.converter.FromString(value, this.Area33InScope)));
                    break;
                case "area34inscope":
                    this.Area34InScope = ((bool)(this.converter.FromString(value, this.Area34InScope)));
                    break;
                case "area35inscope":
                    this.Area35InScope = ((bool)(this.converter.FromString(value, this.Area35InScope)));
                    break;
                case "area36inscope":
                    this.Area36InScope = ((bool)(this.converter.FromString(value, this.Area36InScope)));
                    break;
                case "area37inscope":
                    this.Area37InScope = ((bool)(this.converter.FromString(value, this.Area37InScope)));
                    break;
                case "area38inscope":
                    this.Area38InScope = ((bool)(this.converter.FromString(value, this.Area38InScope)));
                    break;
                case "area39inscope":
                    this.Area39InScope = ((bool)(this.converter.FromString(value, this.Area39InScope)));
                    break;
                case "area40inscope":
                    this.Area40InScope = ((bool)(this.converter.FromString(value, this.Area40InScope)));
                    break;
                case "area41inscope":
                    this.Area41InScope = ((bool)(this.converter.FromString(value, this.Area41InScope)));
                    break;
                case "area42inscope":
                    this.Area42InScope = ((bool)(this.converter.FromString(value, this.Area42InScope)));
                    break;
                case "area43inscope":
                    this.Area43InScope = ((bool)(this.converter.FromString(value, this.Area43InScope)));
                    break;
                case "area44inscope":
                    this.Area44InScope = ((bool)(this.converter.FromString(value, this.Area44InScope)));
                    break;
                case "area45inscope":
                    this.Area45InScope = ((bool)(this.converter.FromString(value, this.Area45InScope)));
                    break;
                case "area46inscope":
                    this.Area46InScope = ((bool)(this.converter.FromString(value, this.Area46InScope)));
                    break;
                case "area47inscope":
                    this.Area47InScope = ((bool)(this.converter.FromString(value, this.Area47InScope)));
                    break;
                case "area48inscope":
                    this.Area48InScope = ((bool)(this.converter.FromString(value, this.Area48InScope)));
                    break;
                case "area49inscope":
                    this.Area49InScope = ((bool)(this.converter.FromString(value, this.Area49InScope)));
                    break;
                case "area50inscope":
                    this.Area50InScope = ((bool)(this.converter.FromString(value, this.Area50InScope)));
                    break;
                case "area51inscope":
                    this.Area51InScope = ((bool)(this.converter.FromString(value, this.Area51InScope)));
                    break;
                case "area52inscope":
                    this.Area52InScope = ((bool)(this.converter.FromString(value, this.Area52InScope)));
                    break;
                case "area53inscope":
                    this.Area53InScope = ((bool)(this.converter.FromString(value, this.Area53InScope)));
                    break;
                case "area54inscope":
                    this.Area54InScope = ((bool)(this.converter.FromString(value, this.Area54InScope)));
                    break;
                case "area55inscope":
                    this.Area55InScope = ((bool)(this.converter.FromString(value, this.Area55InScope)));
                    break;
                case "area56inscope":
                    this.Area56InScope = ((bool)(this.converter.FromString(value, this.Area56InScope)));
                    break;
                case "area57inscope":
                    this.Area57InScope = ((bool)(this.converter.FromString(value, this.Area57InScope)));
                    break;
                case "area58inscope":
                    this.Area58InScope = ((bool)(this.converter.FromString(value, this.Area58InScope)));
                    break;
                case "area59inscope":
                    this.Area59InScope = ((bool)(this.converter.FromString(value, this.Area59InScope)));
                    break;
                case "area60inscope":
                    this.Area60InScope = ((bool)(this.converter.FromString(value, this.Area60InScope)));
                    break;
                case "area61inscope":
                    this.Area61InScope = ((bool)(this.converter.FromString(value, this.Area61InScope)));
                    break;
                case "area62inscope":
                    this.Area62InScope = ((bool)(this.converter.FromString(value, this.Area62InScope)));
                    break;
                case "area63inscope":
                    this.Area63InScope = ((bool)(this.converter.FromString(value, this.Area63InScope)));
                    break;
                case "area64inscope":
                    // Last area key. Each call to this method writes at most one area, so updating
                    // many areas takes one call per area.
                    this.Area64InScope = ((bool)(this.converter.FromString(value, this.Area64InScope)));
                    break;
                case "temporaryheatingsetpoint":
                    // Byte settings use the same call with a byte cast. With an object result the
                    // cast unboxes and needs a boxed byte, so a boxed int holding the same number
                    // would throw InvalidCastException.
                    this.TemporaryHeatingSetpoint = ((byte)(this.converter.FromString(value, this.TemporaryHeatingSetpoint)));
                    break;
                case "temporarycoolingsetpoint":
                    this.TemporaryCoolingSetpoint = ((byte)(this.converter.FromString(value, this.TemporaryCoolingSetpoint)));
                    break;
                case "permanentheatingsetpoint":
                    this.PermanentHeatingSetpoint = ((byte)(this.converter.FromString(value, this.PermanentHeatingSetpoint)));
                    break;
                case "permanentcoolingsetpoint":
                    this.PermanentCoolingSetpoint = ((byte)(this.converter.FromString(value, this.PermanentCoolingSetpoint)));
                    break;
                case "allonaction":
                    // Action codes are not checked beyond the byte cast; whatever byte the
                    // converter yields is stored and flagged.
                    this.AllOnAction = ((byte)(this.converter.FromString(value, this.AllOnAction)));
                    break;
                case "partonaction":
                    this.PartOnAction = ((byte)(this.converter.FromString(value, this.PartOnAction)));
                    break;
                case "zrfsource":
                    this.ZrfSource = ((byte)(this.converter.FromString(value, this.ZrfSource)));
                    break;
                case "offdisarmaction":
                    this.OffDisarmAction = ((byte)(this.converter.FromString(value, this.OffDisarmAction)));
                    break;
                case "zrfdeviceid":
                    // Last case. A name matching none of the keys falls through the switch, so the
                    // method ends having changed nothing.
                    this.ZrfDeviceId = ((byte)(this.converter.FromString(value, this.ZrfDeviceId)));
                    break;
            }
        }
    }
}
