/*
 * Holds one device record as ten typed fields, each paired with a Changed flag that its setter
 * raises on any assignment made while the inherited LoadingFromPIF is false. Assignments made
 * while LoadingFromPIF is true store the value but leave the flag alone, so bulk-loaded data is
 * not marked as changed. XPathGetter and XPathSetter reach the same fields by a case-insensitive
 * name, passing values through the base class's converter member. The setter writes through the
 * properties, so a string write marks flags just as a direct assignment does. Three nested enums
 * list the codes the source, object and device-type fields can take.
 */
namespace US1AV4Panel.Items
{
    using System.ComponentModel;
	using System;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;

    /// <summary>
    /// Every field follows one pattern: a private backing field, a public property with a
    /// Description label, and a ChangedX flag. Adding a field means adding all three, plus a case
    /// labelled with its lowercase name in both XPathGetter and XPathSetter.
    /// </summary>
    public class DevicesItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initializes a new instance of the DevicesItem class
        /// </summary>
        public DevicesItem() : base()
        {
            // All ten flags start false, so a new item reports no changes until a property is
            // assigned while LoadingFromPIF is false.
            this.ChangedObjectSource = false;
            this.ChangedReserved_02 = false;
            this.ChangedObjectType = false;
            this.ChangedExternalIdentifier = false;
            this.ChangedLocationOnDevice = false;
            this.ChangedModuleNumber = false;
            this.ChangedReserved_01 = false;
            this.ChangedSupervised = false;
            this.ChangedAutoLearned = false;
            this.ChangedExternalDeviceType = false;
        }

        #region Changed Properties
        /// <summary>
        /// Gets or sets a value indicating whether the ObjectSource property has changed.
        /// </summary>
        public bool ChangedObjectSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Reserved_02 property has changed.
        /// </summary>
        public bool ChangedReserved_02 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the ObjectType property has changed.
        /// </summary>
        public bool ChangedObjectType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the ExternalIdentifier property has changed.
        /// </summary>
        public bool ChangedExternalIdentifier { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the LocationOnDevice property has changed.
        /// </summary>
        public bool ChangedLocationOnDevice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the ModuleNumber property has changed.
        /// </summary>
        public bool ChangedModuleNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Reserved_01 property has changed.
        /// </summary>
        public bool ChangedReserved_01 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Supervised property has changed.
        /// </summary>
        public bool ChangedSupervised { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the AutoLearned property has changed.
        /// </summary>
        public bool ChangedAutoLearned { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the ExternalDeviceType property has changed.
        /// </summary>
        public bool ChangedExternalDeviceType { get; set; }
        #endregion //Changed Properties

        #region Properties for DevicesItem
        /// <summary>
        /// Within this class the backing field is touched only inside the property. A direct write
        /// to it would skip the flag logic.
        /// </summary>
        private SourceDescriptorEnum m_ObjectSource; 

        /// <summary>
        /// Gets or sets the object's data source.
        /// </summary>
        [DescriptionAttribute("Object Source: ")]
        public SourceDescriptorEnum ObjectSource
        {
            // The getter has no side effects, so XPathGetter can read any field without touching
            // the flags.
            get
            {
                return this.m_ObjectSource;
            }

            // The flag is raised on every assignment made outside loading, even when the new value
            // equals the old one, and no setter ever lowers it. For example, setting ObjectSource
            // to Camera twice leaves ChangedObjectSource true from the first write on; only code
            // that sets the flag directly can clear it.
            set
            {
                // While LoadingFromPIF is true the value is still stored, but the field is not
                // marked as changed.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedObjectSource = true;
                }

                // The value is stored in both branches; the flag test only decides whether the
                // assignment is recorded.
                this.m_ObjectSource = value;
            }
        }

        /// <summary>
        /// Reserved_02 follows the same assign-and-flag pattern. Being a byte, it holds 0 to 255,
        /// and XPathSetter can write it like any other field.
        /// </summary>
        private byte m_Reserved_02; 

        /// <summary>
        /// Gets or sets the used for packet alignment.
        /// </summary>
        [DescriptionAttribute("Reserved_02: ")]
        public byte Reserved_02
        {
            get
            {
                return this.m_Reserved_02;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReserved_02 = true;
                }

                this.m_Reserved_02 = value;
            }
        }

        /// <summary>
        /// The setter does no range check, so any ObjectDescriptorEnum value can be stored,
        /// including an integer cast to the enum that matches none of its named members.
        /// </summary>
        private ObjectDescriptorEnum m_ObjectType; 

        /// <summary>
        /// Gets or sets the object's data type.
        /// </summary>
        [DescriptionAttribute("Object Type: ")]
        public ObjectDescriptorEnum ObjectType
        {
            get
            {
                return this.m_ObjectType;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedObjectType = true;
                }

                this.m_ObjectType = value;
            }
        }

        /// <summary>
        /// ExternalIdentifier is a 64-bit signed long, the widest field here. Its text form in
        /// XPathGetter comes from the converter, not from long.ToString.
        /// </summary>
        private long m_ExternalIdentifier; 

        /// <summary>
        /// Gets or sets the external device's serial number.
        /// </summary>
        [DescriptionAttribute("External Identifier: ")]
        public long ExternalIdentifier
        {
            get
            {
                return this.m_ExternalIdentifier;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExternalIdentifier = true;
                }

                this.m_ExternalIdentifier = value;
            }
        }

        /// <summary>
        /// LocationOnDevice is a byte, so only 0 to 255 fit. A wider value cast to byte at run time
        /// in an unchecked context keeps the low eight bits, so 300 becomes 44.
        /// </summary>
        private byte m_LocationOnDevice; 

        /// <summary>
        /// Gets or sets the external devices' POINT/ZONE number.
        /// </summary>
        [DescriptionAttribute("Location on Device: ")]
        public byte LocationOnDevice
        {
            get
            {
                return this.m_LocationOnDevice;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLocationOnDevice = true;
                }

                this.m_LocationOnDevice = value;
            }
        }

        /// <summary>
        /// ModuleNumber has the same byte range as LocationOnDevice, but it is tracked by its own
        /// flag, so changing one does not mark the other.
        /// </summary>
        private byte m_ModuleNumber; 

        /// <summary>
        /// Gets or sets the external device's module number.
        /// </summary>
        [DescriptionAttribute("Module Number: ")]
        public byte ModuleNumber
        {
            get
            {
                return this.m_ModuleNumber;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedModuleNumber = true;
                }

                this.m_ModuleNumber = value;
            }
        }

        /// <summary>
        /// Reserved_01 uses the same byte range and flag pattern as Reserved_02.
        /// </summary>
        private byte m_Reserved_01; 

        /// <summary>
        /// Gets or sets the used for packet alignment.
        /// </summary>
        [DescriptionAttribute("Reserved_01: ")]
        public byte Reserved_01
        {
            get
            {
                return this.m_Reserved_01;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReserved_01 = true;
                }

                this.m_Reserved_01 = value;
            }
        }

        /// <summary>
        /// For the bool fields, the flag cannot be inferred from the value. Setting Supervised to
        /// false on a new item still raises ChangedSupervised, even though false is already the
        /// default.
        /// </summary>
        private bool m_Supervised; 

        /// <summary>
        /// Gets or sets a value indicating whether unit is supervised.
        /// </summary>
        [DescriptionAttribute("Supervised: ")]
        public bool Supervised
        {
            get
            {
                return this.m_Supervised;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSupervised = true;
                }

                this.m_Supervised = value;
            }
        }

        /// <summary>
        /// AutoLearned behaves like Supervised: any assignment outside loading raises its flag,
        /// whatever the value.
        /// </summary>
        private bool m_AutoLearned; 

        /// <summary>
        /// Gets or sets a value indicating whether device is auto learned.
        /// </summary>
        [DescriptionAttribute("Auto Learned: ")]
        public bool AutoLearned
        {
            get
            {
                return this.m_AutoLearned;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAutoLearned = true;
                }

                this.m_AutoLearned = value;
            }
        }

        /// <summary>
        /// Some names in DeviceTypeEnum share a number, so the stored value alone cannot show which
        /// of those names was assigned.
        /// </summary>
        private DeviceTypeEnum m_ExternalDeviceType; 

        /// <summary>
        /// Gets or sets the external device's type.
        /// </summary>
        [DescriptionAttribute("External Device Type: ")]
        public DeviceTypeEnum ExternalDeviceType
        {
            get
            {
                return this.m_ExternalDeviceType;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExternalDeviceType = true;
                }

                this.m_ExternalDeviceType = value;
            }
        }
        #endregion //Properties

        /// <summary>
        /// XPath GET for the specified property name (based off of the lowercase version of the name).
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // A name that matches no case returns this empty string unchanged, so an unknown name
            // looks the same as a field whose converted text is empty.
            string toReturn = string.Empty;

            //Convert to lowercase for quick comparing
            propertyName = propertyName.ToLower();
            // Because the name is lowercased first, 'ObjectSource', 'OBJECTSOURCE' and
            // 'objectsource' all reach the same case. A null name throws NullReferenceException at
            // the ToLower call, before the switch runs.
            switch (propertyName)
            {
                // Each case reads through the public getter and hands the typed value to the
                // converter, so the text format for enums, bytes, the long and bools is decided
                // there.
                case "objectsource":
                    toReturn = this.converter.ToString(this.ObjectSource);
                    break;

                case "reserved_02":
                    toReturn = this.converter.ToString(this.Reserved_02);
                    break;

                case "objecttype":
                    toReturn = this.converter.ToString(this.ObjectType);
                    break;

                case "externalidentifier":
                    toReturn = this.converter.ToString(this.ExternalIdentifier);
                    break;

                case "locationondevice":
                    toReturn = this.converter.ToString(this.LocationOnDevice);
                    break;

                case "modulenumber":
                    toReturn = this.converter.ToString(this.ModuleNumber);
                    break;

                case "reserved_01":
                    toReturn = this.converter.ToString(this.Reserved_01);
                    break;

                case "supervised":
                    toReturn = this.converter.ToString(this.Supervised);
                    break;

                case "autolearned":
                    toReturn = this.converter.ToString(this.AutoLearned);
                    break;

                case "externaldevicetype":
                    toReturn = this.converter.ToString(this.ExternalDeviceType);
                    break;
            }

            // The case labels are distinct, so at most one case runs, and only its result is
            // returned.
            return toReturn;
        }

        /// <summary>
        /// XPath SET for the specified property name (based off of the lowercase version of the name).
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            //Convert to lowercase for quick comparing
            propertyName = propertyName.ToLower();
            // Name matching is the same lowercased form as in XPathGetter. A name that matches no
            // case changes nothing and raises no flag.
            switch (propertyName)
            {
                case "objectsource":
                    // The current value is passed to FromString along with the text, and the
                    // result is cast back to the property's type before assignment. Writing
                    // through the property rather than the backing field means the Changed flag
                    // rises here exactly as for a direct assignment, unless LoadingFromPIF is
                    // true.
                    this.ObjectSource = (SourceDescriptorEnum)this.converter.FromString(value, this.ObjectSource);
                    break;

                case "reserved_02":
                    this.Reserved_02 = (byte)this.converter.FromString(value, this.Reserved_02);
                    break;

                case "objecttype":
                    this.ObjectType = (ObjectDescriptorEnum)this.converter.FromString(value, this.ObjectType);
                    break;

                case "externalidentifier":
                    this.ExternalIdentifier = (long)this.converter.FromString(value, this.ExternalIdentifier);
                    break;

                case "locationondevice":
                    this.LocationOnDevice = (byte)this.converter.FromString(value, this.LocationOnDevice);
                    break;

                case "modulenumber":
                    this.ModuleNumber = (byte)this.converter.FromString(value, this.ModuleNumber);
                    break;

                case "reserved_01":
                    this.Reserved_01 = (byte)this.converter.FromString(value, this.Reserved_01);
                    break;

                case "supervised":
                    this.Supervised = (bool)this.converter.FromString(value, this.Supervised);
                    break;

                case "autolearned":
                    this.AutoLearned = (bool)this.converter.FromString(value, this.AutoLearned);
                    break;

                case "externaldevicetype":
                    this.ExternalDeviceType = (DeviceTypeEnum)this.converter.FromString(value, this.ExternalDeviceType);
                    break;
            }
        }

        /// <summary>
        /// All possible SourceDescriptor values.
        /// </summary>
        public enum SourceDescriptorEnum
        {
            /// <summary>
            /// Members are listed by name, not by number, so their order says nothing about their
            /// codes. The values 0 through 13 are each used exactly once.
            /// </summary>
            [Description("Access")]
            Access = 3,

            [Description("Camera")]
            Camera = 8,

            [Description("Inovonics")]
            Inovonics = 10,

            [Description("Keypad")]
            Keypad = 7,

            /// <summary>
            /// NotAssigned is 0, the enum's default, so a new item's ObjectSource reads as
            /// NotAssigned until it is set.
            /// </summary>
            [Description("NotAssigned")]
            NotAssigned = 0,

            [Description("OctoInput")]
            OctoInput = 4,

            [Description("OctoOutput")]
            OctoOutput = 5,

            [Description("OnBoard")]
            OnBoard = 1,

            [Description("Output")]
            Output = 9,

            [Description("Popex")]
            Popex = 6,

            [Description("Radion")]
            Radion = 11,

            [Description("Zigbee")]
            Zigbee = 12,

            [Description("Zonex")]
            Zonex = 2,

            [Description("ZwaveFuture")]
            ZwaveFuture = 13,
        }

        /// <summary>
        /// All possible ObjectDescriptor values.
        /// </summary>
        public enum ObjectDescriptorEnum
        {
            /// <summary>
            /// Codes 0 through 9 each appear once here, again listed by name rather than by number.
            /// </summary>
            [Description("Door")]
            Door = 6,

            [Description("Input")]
            Input = 2,

            [Description("Keyfob")]
            Keyfob = 4,

            [Description("Keypad")]
            Keypad = 5,

            [Description("Misc")]
            Misc = 9,

            /// <summary>
            /// None is 0, so ObjectType reads as None on a new item.
            /// </summary>
            [Description("None")]
            None = 0,

            [Description("Output")]
            Output = 3,

            [Description("Point")]
            Point = 1,

            [Description("Repeater")]
            Repeater = 7,

            [Description("Thermostat")]
            Thermostat = 8,
        }

        /// <summary>
        /// All possible DeviceType values.
        /// </summary>
        public enum DeviceTypeEnum
        {
            /// <summary>
            /// Zigbee and Radion names are mixed here, and some numbers overlap: 13 is both
            /// ZigbeeIASMotionSensor and RadionBillTrapDevice, and 21 is both
            /// ZigbeeIASContactswitch and RadionDoorWindowNoLoopInputDevice. Two names with one
            /// value are the same enum value, so comparisons and switches cannot tell them apart,
            /// and turning 13 back into a name yields only one of the two.
            /// </summary>
            [Description("ZigbeeIASInvalidZoneType")]
            ZigbeeIASInvalidZoneType = 65535,

            [Description("ZigbeeIASKeyfob")]
            ZigbeeIASKeyfob = 277,

            [Description("ZigbeeIASKeypad")]
            ZigbeeIASKeypad = 541,

            /// <summary>
            /// Shares the value 13 with RadionBillTrapDevice, so both names store the same number.
            /// </summary>
            [Description("ZigbeeIASMotionSensor")]
            ZigbeeIASMotionSensor = 13,

            [Description("ZigbeeIASPersonalEmergencyDevice")]
            ZigbeeIASPersonalEmergencyDevice = 44,

            [Description("ZigbeeIASRemoteControl")]
            ZigbeeIASRemoteControl = 271,

            [Description("ZigbeeIASStandardWarningDevice")]
            ZigbeeIASStandardWarningDevice = 549,

            [Description("ZigbeeIASVibrationMovementsensor")]
            ZigbeeIASVibrationMovementsensor = 45,

            [Description("RadionAssetTrackingDevice")]
            RadionAssetTrackingDevice = 10,

            [Description("RadionBillTrapDevice")]
            RadionBillTrapDevice = 13,

            [Description("RadionCODetectorDevice")]
            RadionCODetectorDevice = 14,

            [Description("RadionDoorWindowNoLoopInputDevice")]
            RadionDoorWindowNoLoopInputDevice = 21,

            [Description("RadionDualDevice")]
            RadionDualDevice = 11,

            [Description("RadionEURDoorWindowInertiaUniversalDevice")]
            RadionEURDoorWindowInertiaUniversalDevice = 12,

            [Description("RadionGlassBreakDevice")]
            RadionGlassBreakDevice = 9,

            [Description("RadionInertiaSingleEOLDevice")]
            RadionInertiaSingleEOLDevice = 22,

            [Description("RadionInvalidDevice")]
            RadionInvalidDevice = 204,

            [Description("RadionKeyfobDevice")]
            RadionKeyfobDevice = 7,

            [Description("RadionKeypadDevice")]
            RadionKeypadDevice = 8,

            [Description("RadionMaintenanceDevice")]
            RadionMaintenanceDevice = 2,

            [Description("RadionPanicPendantDevice")]
            RadionPanicPendantDevice = 3,

            [Description("RadionPIRDevice")]
            RadionPIRDevice = 5,

            [Description("RadionRepeaterDevice")]
            RadionRepeaterDevice = 15,

            [Description("RadionSecurityDevice")]
            RadionSecurityDevice = 1,

            [Description("RadionSmokeDevice")]
            RadionSmokeDevice = 6,

            [Description("RadionUnknownDevice")]
            RadionUnknownDevice = 255,

            [Description("RadionUSADoorWindowUniversalDevice")]
            RadionUSADoorWindowUniversalDevice = 4,

            /// <summary>
            /// RadionUserDevice is 0, the enum's default, so a new item's ExternalDeviceType reads
            /// as RadionUserDevice until it is assigned.
            /// </summary>
            [Description("RadionUserDevice")]
            RadionUserDevice = 0,

            /// <summary>
            /// Shares the value 21 with RadionDoorWindowNoLoopInputDevice, so setting either name
            /// stores the same number.
            /// </summary>
            [Description("ZigbeeIASContactswitch")]
            ZigbeeIASContactswitch = 21,

            [Description("ZigbeeIASFireSensor")]
            ZigbeeIASFireSensor = 40,

            [Description("ZigbeeIASGasSensor")]
            ZigbeeIASGasSensor = 43,
        }
    }
}
