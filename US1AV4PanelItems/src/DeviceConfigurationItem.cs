/*
 * Holds one block of device settings as typed values: flags that allow several sources or modules
 * of a kind, default-source choices drawn from three small enums, and a few byte and reserved
 * fields. It also keeps one Changed flag per setting that records whether that setting was edited.
 * Every property setter stores its value and raises its own Changed flag unless the inherited
 * LoadingFromPIF flag is set. XPathGetter and XPathSetter reach the same properties by a
 * case-insensitive name and move values to and from strings through the inherited converter.
 * Because XPathSetter assigns through the properties, it raises change flags by the same rule.
 */
using System;
using BasePanel;
using System.ComponentModel;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, which supplies the LoadingFromPIF flag and the converter object
    /// that the setters and the XPath methods use without declaring them here.
    /// </summary>
    public class DeviceConfigurationItem : BasePanel.BaseSubItem
    {
        #region Enums

        /// <summary>
        /// Default-source choices with four members. The numbers are the values held in the fields.
        /// Zigbee is 12 and NotAssigned is 0 in all three enums, so those two choices have the same
        /// number whichever enum a field uses.
        /// </summary>
        public enum DefaultSource_NIRZbEnum : int
        {
            /// <summary>
            /// Each Description gives readable text for a member, in the same way the properties
            /// below carry Description labels.
            /// </summary>
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("Zigbee")]
            Zigbee = 12,
            [Description("Radion")]
            Radion = 11,
            [Description("Inovonics")]
            Inovonics = 10,
        }

        /// <summary>
        /// The narrowest default-source set: only NotAssigned (0) and Zigbee (12). It is used by
        /// the input, keypad, door and thermostat defaults.
        /// </summary>
        public enum DefaultSource_NZbEnum : int
        {
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("Zigbee")]
            Zigbee = 12,
        }

        /// <summary>
        /// Adds Zonex (2) to the NotAssigned and Zigbee pair. It is used only by
        /// DefaultOutputSource.
        /// </summary>
        public enum DefaultSource_NZnZbEnum : int
        {
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("Zigbee")]
            Zigbee = 12,
            [Description("Zonex")]
            Zonex = 2,
        }
        #endregion

        #region Private Data
        /// <summary>
        /// Taken from RPSLog.LogSingleton when the item is created, so every item gets the same
        /// shared log object.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// From here on, each backing field is paired with a public Changed flag. The property that
        /// wraps the field raises its flag, and outside code may read or clear the flag directly
        /// because it has a public setter.
        /// </summary>
        private bool m_AllowMultipleThermostatSources;
        public bool ChangedAllowMultipleThermostatSources { get; set; }
        private bool m_Reserved_02;
        public bool ChangedReserved_02 { get; set; }
        private bool m_Reserved_03;
        public bool ChangedReserved_03 { get; set; }
        private bool m_Reserved_04;
        public bool ChangedReserved_04 { get; set; }
        private bool m_Reserved_05;
        public bool ChangedReserved_05 { get; set; }
        private bool m_Reserved_06;
        public bool ChangedReserved_06 { get; set; }
        private bool m_Reserved_07;
        public bool ChangedReserved_07 { get; set; }
        private bool m_AllowMultipleMiscRFSources;
        public bool ChangedAllowMultipleMiscRFSources { get; set; }
        /// <summary>
        /// Reserved_09 is held as a byte while its neighbours are bools, so its converter calls and
        /// cast use byte.
        /// </summary>
        private Byte m_Reserved_09;
        public bool ChangedReserved_09 { get; set; }
        private bool m_Reserved_10;
        public bool ChangedReserved_10 { get; set; }
        private bool m_Reserved_11;
        public bool ChangedReserved_11 { get; set; }
        private bool m_AllowMultipleRepeaterSources;
        public bool ChangedAllowMultipleRepeaterSources { get; set; }
        private bool m_Reserved_12;
        public bool ChangedReserved_12 { get; set; }
        private bool m_Reserved_13;
        public bool ChangedReserved_13 { get; set; }
        private bool m_AllowMultipleZWAVEModules;
        public bool ChangedAllowMultipleZWAVEModules { get; set; }
        private bool m_AllowMultipleZigbeeModules;
        public bool ChangedAllowMultipleZigbeeModules { get; set; }
        private bool m_AllowMultipleRadionModules;
        public bool ChangedAllowMultipleRadionModules { get; set; }
        private bool m_AllowMultipleInovonicsModules;
        public bool ChangedAllowMultipleInovonicsModules { get; set; }
        /// <summary>
        /// Reserved_14 and Reserved_15 are bytes as well, the only reserved fields besides
        /// Reserved_09 that are not bool.
        /// </summary>
        private Byte m_Reserved_14;
        public bool ChangedReserved_14 { get; set; }
        /// <summary>
        /// Point, keyfob and repeater defaults share the four-member enum. Input, keypad, door and
        /// thermostat use the two-member one, and output uses the Zonex set.
        /// </summary>
        private DefaultSource_NIRZbEnum m_DefaultPointSource;
        public bool ChangedDefaultPointSource { get; set; }
        private DefaultSource_NZbEnum m_DefaultInputSource;
        public bool ChangedDefaultInputSource { get; set; }
        private DefaultSource_NZnZbEnum m_DefaultOutputSource;
        public bool ChangedDefaultOutputSource { get; set; }
        private bool m_AllowMultipleDoorSources;
        public bool ChangedAllowMultipleDoorSources { get; set; }
        private DefaultSource_NIRZbEnum m_DefaultKeyfobSource;
        public bool ChangedDefaultKeyfobSource { get; set; }
        private DefaultSource_NZbEnum m_DefaultKeypadSource;
        public bool ChangedDefaultKeypadSource { get; set; }
        private DefaultSource_NZbEnum m_DefaultDoorSource;
        public bool ChangedDefaultDoorSource { get; set; }
        private DefaultSource_NIRZbEnum m_DefaultRepeaterSource;
        public bool ChangedDefaultRepeaterSource { get; set; }
        private DefaultSource_NZbEnum m_DefaultThermostatSource;
        public bool ChangedDefaultThermostatSource { get; set; }
        /// <summary>
        /// Unlike the other defaults, the misc RF default is a plain byte, so any value from 0 to
        /// 255 can be stored and no enum limits it.
        /// </summary>
        private Byte m_DefaultMiscRFSource;
        public bool ChangedDefaultMiscRFSource { get; set; }
        private Byte m_Reserved_15;
        public bool ChangedReserved_15 { get; set; }
        private bool m_AllowMultipleKeypadSources;
        public bool ChangedAllowMultipleKeypadSources { get; set; }
        private bool m_AllowMultipleKeyfobSources;
        public bool ChangedAllowMultipleKeyfobSources { get; set; }
        private bool m_AllowMultipleOutputSources;
        public bool ChangedAllowMultipleOutputSources { get; set; }
        private bool m_AllowMultipleInputSources;
        public bool ChangedAllowMultipleInputSources { get; set; }
        private bool m_AllowMultiplePointSources;
        public bool ChangedAllowMultiplePointSources { get; set; }
        private bool m_Reserved_01;
        public bool ChangedReserved_01 { get; set; }
        #endregion

        /// <summary>
        /// Starts every Changed flag as false, so a new item reports no edits until a property
        /// setter runs outside a PIF load.
        /// </summary>
        public DeviceConfigurationItem()
        {
            ChangedAllowMultipleThermostatSources = false;
            ChangedReserved_02 = false;
            ChangedReserved_03 = false;
            ChangedReserved_04 = false;
            ChangedReserved_05 = false;
            ChangedReserved_06 = false;
            ChangedReserved_07 = false;
            ChangedAllowMultipleMiscRFSources = false;
            ChangedReserved_09 = false;
            ChangedReserved_10 = false;
            ChangedReserved_11 = false;
            ChangedAllowMultipleRepeaterSources = false;
            ChangedReserved_12 = false;
            ChangedReserved_13 = false;
            ChangedAllowMultipleZWAVEModules = false;
            ChangedAllowMultipleZigbeeModules = false;
            ChangedAllowMultipleRadionModules = false;
            ChangedAllowMultipleInovonicsModules = false;
            ChangedReserved_14 = false;
            ChangedDefaultPointSource = false;
            ChangedDefaultInputSource = false;
            ChangedDefaultOutputSource = false;
            ChangedAllowMultipleDoorSources = false;
            ChangedDefaultKeyfobSource = false;
            ChangedDefaultKeypadSource = false;
            ChangedDefaultDoorSource = false;
            ChangedDefaultRepeaterSource = false;
            ChangedDefaultThermostatSource = false;
            ChangedDefaultMiscRFSource = false;
            ChangedReserved_15 = false;
            ChangedAllowMultipleKeypadSources = false;
            ChangedAllowMultipleKeyfobSources = false;
            ChangedAllowMultipleOutputSources = false;
            ChangedAllowMultipleInputSources = false;
            ChangedAllowMultiplePointSources = false;
            ChangedReserved_01 = false;
        }

        #region Public Properties

        /// <summary>
        /// The Description text serves as the display label for the setting. Its getter returns the
        /// stored field unchanged.
        /// </summary>
        [Description("Allow multiple Thermostat RF sources: ")]
        public bool AllowMultipleThermostatSources
        {
            get { return m_AllowMultipleThermostatSources; }
            set
            {
                // While LoadingFromPIF is true, assignments only store the value. Bulk loading
                // therefore leaves every Changed flag as it was, and only later edits mark the
                // setting.
                if (!LoadingFromPIF)
                {
                    // There is no comparison with the old value. Assigning the value a setting
                    // already holds still raises the flag.
                    ChangedAllowMultipleThermostatSources = true;
                }
                // The value is stored whether or not the flag was raised, so the getter reflects
                // loaded and edited values alike.
                m_AllowMultipleThermostatSources = value;
            }
        }
        /// <summary>
        /// Reserved_02 through Reserved_07 follow the same store-and-flag pattern as the named
        /// settings, and they can be read and written through the XPath methods by name.
        /// </summary>
        [Description("Reserved_02: ")]
        public bool Reserved_02
        {
            get { return m_Reserved_02; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_02 = true;
                }
                m_Reserved_02 = value;
            }
        }
        [Description("Reserved_03: ")]
        public bool Reserved_03
        {
            get { return m_Reserved_03; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_03 = true;
                }
                m_Reserved_03 = value;
            }
        }
        [Description("Reserved_04: ")]
        public bool Reserved_04
        {
            get { return m_Reserved_04; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_04 = true;
                }
                m_Reserved_04 = value;
            }
        }
        [Description("Reserved_05: ")]
        public bool Reserved_05
        {
            get { return m_Reserved_05; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_05 = true;
                }
                m_Reserved_05 = value;
            }
        }
        [Description("Reserved_06: ")]
        public bool Reserved_06
        {
            get { return m_Reserved_06; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_06 = true;
                }
                m_Reserved_06 = value;
            }
        }
        [Description("Reserved_07: ")]
        public bool Reserved_07
        {
            get { return m_Reserved_07; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_07 = true;
                }
                m_Reserved_07 = value;
            }
        }
        /// <summary>
        /// Works like the other allow-multiple flags. It is independent of DefaultMiscRFSource, and
        /// neither setter checks the other.
        /// </summary>
        [Description("Allow multiple misc RF sources: ")]
        public bool AllowMultipleMiscRFSources
        {
            get { return m_AllowMultipleMiscRFSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleMiscRFSources = true;
                }
                m_AllowMultipleMiscRFSources = value;
            }
        }
        /// <summary>
        /// As a byte, Reserved_09 accepts 0 to 255. Its setter flags a change just as the bool
        /// settings do.
        /// </summary>
        [Description("Reserved_09: ")]
        public byte Reserved_09
        {
            get { return m_Reserved_09; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_09 = true;
                }
                m_Reserved_09 = value;
            }
        }
        [Description("Reserved_10: ")]
        public bool Reserved_10
        {
            get { return m_Reserved_10; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_10 = true;
                }
                m_Reserved_10 = value;
            }
        }
        [Description("Reserved_11: ")]
        public bool Reserved_11
        {
            get { return m_Reserved_11; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_11 = true;
                }
                m_Reserved_11 = value;
            }
        }
        /// <summary>
        /// The repeater flag only records a bool. Nothing here relates it to DefaultRepeaterSource.
        /// </summary>
        [Description("Allow multiple Repeater RF sources: ")]
        public bool AllowMultipleRepeaterSources
        {
            get { return m_AllowMultipleRepeaterSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleRepeaterSources = true;
                }
                m_AllowMultipleRepeaterSources = value;
            }
        }
        [Description("Reserved_12: ")]
        public bool Reserved_12
        {
            get { return m_Reserved_12; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_12 = true;
                }
                m_Reserved_12 = value;
            }
        }
        [Description("Reserved_13: ")]
        public bool Reserved_13
        {
            get { return m_Reserved_13; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_13 = true;
                }
                m_Reserved_13 = value;
            }
        }
        /// <summary>
        /// The four module flags (ZWAVE, Zigbee, Radion, Inovonics) are separate bools, and any
        /// combination of them can be set at once.
        /// </summary>
        [Description("Allow multiple ZWAVE modules: ")]
        public bool AllowMultipleZWAVEModules
        {
            get { return m_AllowMultipleZWAVEModules; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleZWAVEModules = true;
                }
                m_AllowMultipleZWAVEModules = value;
            }
        }
        [Description("Allow multiple Zigbee modules: ")]
        public bool AllowMultipleZigbeeModules
        {
            get { return m_AllowMultipleZigbeeModules; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleZigbeeModules = true;
                }
                m_AllowMultipleZigbeeModules = value;
            }
        }
        [Description("Allow multiple Radion modules: ")]
        public bool AllowMultipleRadionModules
        {
            get { return m_AllowMultipleRadionModules; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleRadionModules = true;
                }
                m_AllowMultipleRadionModules = value;
            }
        }
        [Description("Allow multiple Inovonics modules: ")]
        public bool AllowMultipleInovonicsModules
        {
            get { return m_AllowMultipleInovonicsModules; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleInovonicsModules = true;
                }
                m_AllowMultipleInovonicsModules = value;
            }
        }
        /// <summary>
        /// Like Reserved_09, this reserved value is a byte and moves through the converter as a
        /// byte.
        /// </summary>
        [Description("Reserved_14: ")]
        public byte Reserved_14
        {
            get { return m_Reserved_14; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_14 = true;
                }
                m_Reserved_14 = value;
            }
        }
        /// <summary>
        /// Accepts any DefaultSource_NIRZbEnum value: NotAssigned 0, Inovonics 10, Radion 11 or
        /// Zigbee 12. C# also lets a cast store a number outside that list, and this setter does
        /// not reject one.
        /// </summary>
        [Description("Default Point RF source: ")]
        public DefaultSource_NIRZbEnum DefaultPointSource
        {
            get { return m_DefaultPointSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultPointSource = true;
                }
                m_DefaultPointSource = value;
            }
        }
        /// <summary>
        /// Limited by its type to NotAssigned or Zigbee. The same two-member enum also backs the
        /// keypad, door and thermostat defaults.
        /// </summary>
        [Description("Default Input RF source: ")]
        public DefaultSource_NZbEnum DefaultInputSource
        {
            get { return m_DefaultInputSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultInputSource = true;
                }
                m_DefaultInputSource = value;
            }
        }
        /// <summary>
        /// The only default that uses the Zonex set, so output can take 0, 2 or 12.
        /// </summary>
        [Description("Default Output RF source: ")]
        public DefaultSource_NZnZbEnum DefaultOutputSource
        {
            get { return m_DefaultOutputSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultOutputSource = true;
                }
                m_DefaultOutputSource = value;
            }
        }
        /// <summary>
        /// Door has both an allow-multiple flag and a DefaultDoorSource. The two are stored
        /// separately and are not checked against each other.
        /// </summary>
        [Description("Allow multiple Door RF sources: ")]
        public bool AllowMultipleDoorSources
        {
            get { return m_AllowMultipleDoorSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleDoorSources = true;
                }
                m_AllowMultipleDoorSources = value;
            }
        }
        /// <summary>
        /// Keyfob shares the four-member enum with point and repeater, so it can name Inovonics or
        /// Radion as well as Zigbee.
        /// </summary>
        [Description("Default Keyfob RF source: ")]
        public DefaultSource_NIRZbEnum DefaultKeyfobSource
        {
            get { return m_DefaultKeyfobSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultKeyfobSource = true;
                }
                m_DefaultKeyfobSource = value;
            }
        }
        [Description("Default Keypad RF source: ")]
        public DefaultSource_NZbEnum DefaultKeypadSource
        {
            get { return m_DefaultKeypadSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultKeypadSource = true;
                }
                m_DefaultKeypadSource = value;
            }
        }
        /// <summary>
        /// Door, keypad, input and thermostat defaults share DefaultSource_NZbEnum, so each can
        /// hold only 0 or 12 unless a number outside the enum is cast in.
        /// </summary>
        [Description("Default Door RF source: ")]
        public DefaultSource_NZbEnum DefaultDoorSource
        {
            get { return m_DefaultDoorSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultDoorSource = true;
                }
                m_DefaultDoorSource = value;
            }
        }
        /// <summary>
        /// Repeater default uses the four-member enum. For example, DefaultRepeaterSource =
        /// DefaultSource_NIRZbEnum.Radion stores 11 and, outside a PIF load, sets
        /// ChangedDefaultRepeaterSource.
        /// </summary>
        [Description("Default Repeater RF source: ")]
        public DefaultSource_NIRZbEnum DefaultRepeaterSource
        {
            get { return m_DefaultRepeaterSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultRepeaterSource = true;
                }
                m_DefaultRepeaterSource = value;
            }
        }
        [Description("Default Thermostat RF source: ")]
        public DefaultSource_NZbEnum DefaultThermostatSource
        {
            get { return m_DefaultThermostatSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultThermostatSource = true;
                }
                m_DefaultThermostatSource = value;
            }
        }
        /// <summary>
        /// Stored as a raw byte with no enum, so XPathGetter and XPathSetter handle it as a number
        /// rather than a named member.
        /// </summary>
        [Description("Default Misc. RF source: ")]
        public byte DefaultMiscRFSource
        {
            get { return m_DefaultMiscRFSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefaultMiscRFSource = true;
                }
                m_DefaultMiscRFSource = value;
            }
        }
        /// <summary>
        /// Last byte-typed reserved value. It follows the same flag rule as every other setter.
        /// </summary>
        [Description("Reserved_15: ")]
        public byte Reserved_15
        {
            get { return m_Reserved_15; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_15 = true;
                }
                m_Reserved_15 = value;
            }
        }
        /// <summary>
        /// Keypad, keyfob, output, input and point allow-multiple flags repeat the bool pattern.
        /// Each has its own Changed flag.
        /// </summary>
        [Description("Allow multiple Keypad RF sources: ")]
        public bool AllowMultipleKeypadSources
        {
            get { return m_AllowMultipleKeypadSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleKeypadSources = true;
                }
                m_AllowMultipleKeypadSources = value;
            }
        }
        [Description("Allow multiple Keyfob RF sources: ")]
        public bool AllowMultipleKeyfobSources
        {
            get { return m_AllowMultipleKeyfobSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleKeyfobSources = true;
                }
                m_AllowMultipleKeyfobSources = value;
            }
        }
        [Description("Allow multiple Output RF sources: ")]
        public bool AllowMultipleOutputSources
        {
            get { return m_AllowMultipleOutputSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleOutputSources = true;
                }
                m_AllowMultipleOutputSources = value;
            }
        }
        [Description("Allow multiple Input RF sources: ")]
        public bool AllowMultipleInputSources
        {
            get { return m_AllowMultipleInputSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultipleInputSources = true;
                }
                m_AllowMultipleInputSources = value;
            }
        }
        /// <summary>
        /// Point has both this flag and DefaultPointSource. Changing one leaves the other and its
        /// flag untouched.
        /// </summary>
        [Description("Allow multiple Point RF sources: ")]
        public bool AllowMultiplePointSources
        {
            get { return m_AllowMultiplePointSources; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllowMultiplePointSources = true;
                }
                m_AllowMultiplePointSources = value;
            }
        }
        /// <summary>
        /// Reserved_01 is listed last among the properties but is still reachable by its lowercase
        /// name in both XPath methods.
        /// </summary>
        [Description("Reserved_01: ")]
        public bool Reserved_01
        {
            get { return m_Reserved_01; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_01 = true;
                }
                m_Reserved_01 = value;
            }
        }
        #endregion

        #region XML Set/Get
        /// <summary>
        /// Returns the named setting as a string by matching the lowercased name to a property and
        /// passing its current value to converter.ToString. A name with no matching case returns
        /// the empty string set at the start. The getter has no side effects on values or Changed
        /// flags.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when no case matches, so callers get "" rather than an exception for an
            // unknown name.
            string Result = string.Empty;
            // Lowercasing makes the lookup case-insensitive: "DefaultPointSource" and
            // "defaultpointsource" both reach the same case. A null name throws
            // NullReferenceException here before any lookup.
            propertyName = propertyName.ToLower();

            // Every case label is an all-lowercase property name, including the underscore in
            // reserved names such as "reserved_02".
            switch (propertyName)
            {
                case "allowmultiplethermostatsources":
                    // Bool settings are handed to converter.ToString as bools. The text produced
                    // is whatever that converter returns for a bool.
                    Result = converter.ToString(AllowMultipleThermostatSources);
                    break;
                case "reserved_02":
                    Result = converter.ToString(Reserved_02);
                    break;
                case "reserved_03":
                    Result = converter.ToString(Reserved_03);
                    break;
                case "reserved_04":
                    Result = converter.ToString(Reserved_04);
                    break;
                case "reserved_05":
                    Result = converter.ToString(Reserved_05);
                    break;
                case "reserved_06":
                    Result = converter.ToString(Reserved_06);
                    break;
                case "reserved_07":
                    Result = converter.ToString(Reserved_07);
                    break;
                case "allowmultiplemiscrfsources":
                    Result = converter.ToString(AllowMultipleMiscRFSources);
                    break;
                case "reserved_09":
                    // Byte settings reach the converter as byte, so their text reflects the
                    // numeric value.
                    Result = converter.ToString(Reserved_09);
                    break;
                case "reserved_10":
                    Result = converter.ToString(Reserved_10);
                    break;
                case "reserved_11":
                    Result = converter.ToString(Reserved_11);
                    break;
                case "allowmultiplerepeatersources":
                    Result = converter.ToString(AllowMultipleRepeaterSources);
                    break;
                case "reserved_12":
                    Result = converter.ToString(Reserved_12);
                    break;
                case "reserved_13":
                    Result = converter.ToString(Reserved_13);
                    break;
                case "allowmultiplezwavemodules":
                    Result = converter.ToString(AllowMultipleZWAVEModules);
                    break;
                case "allowmultiplezigbeemodules":
                    Result = converter.ToString(AllowMultipleZigbeeModules);
                    break;
                case "allowmultipleradionmodules":
                    Result = converter.ToString(AllowMultipleRadionModules);
                    break;
                case "allowmultipleinovonicsmodules":
                    Result = converter.ToString(AllowMultipleInovonicsModules);
                    break;
                case "reserved_14":
                    Result = converter.ToString(Reserved_14);
                    break;
                case "defaultpointsource":
                    // Enum settings are passed as their enum type, so the converter receives a
                    // DefaultSource value and not its raw number.
                    Result = converter.ToString(DefaultPointSource);
                    break;
                case "defaultinputsource":
                    Result = converter.ToString(DefaultInputSource);
                    break;
                case "defaultoutputsource":
                    Result = converter.ToString(DefaultOutputSource);
                    break;
                case "allowmultipledoorsources":
                    Result = converter.ToString(AllowMultipleDoorSources);
                    break;
                case "defaultkeyfobsource":
                    Result = converter.ToString(DefaultKeyfobSource);
                    break;
                case "defaultkeypadsource":
                    Result = converter.ToString(DefaultKeypadSource);
                    break;
                case "defaultdoorsource":
                    Result = converter.ToString(DefaultDoorSource);
                    break;
                case "defaultrepeatersource":
                    Result = converter.ToString(DefaultRepeaterSource);
                    break;
                case "defaultthermostatsource":
                    Result = converter.ToString(DefaultThermostatSource);
                    break;
                case "defaultmiscrfsource":
                    // The misc RF default is passed as a byte, unlike the enum-typed defaults
                    // around it.
                    Result = converter.ToString(DefaultMiscRFSource);
                    break;
                case "reserved_15":
                    Result = converter.ToString(Reserved_15);
                    break;
                case "allowmultiplekeypadsources":
                    Result = converter.ToString(AllowMultipleKeypadSources);
                    break;
                case "allowmultiplekeyfobsources":
                    Result = converter.ToString(AllowMultipleKeyfobSources);
                    break;
                case "allowmultipleoutputsources":
                    Result = converter.ToString(AllowMultipleOutputSources);
                    break;
                case "allowmultipleinputsources":
                    Result = converter.ToString(AllowMultipleInputSources);
                    break;
                case "allowmultiplepointsources":
                    Result = converter.ToString(AllowMultiplePointSources);
                    break;
                case "reserved_01":
                    Result = converter.ToString(Reserved_01);
                    break;
            }
            // Exactly one case runs per call. Matching names produce the converted value, and
            // anything else produces "".
            return Result;
        }

        /// <summary>
        /// Parses a string into the named setting. Each case passes the text plus the setting's
        /// current value to converter.FromString, casts the returned object to the property type,
        /// and assigns through the property. A name that matches no case changes nothing and raises
        /// no flag.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same case-insensitive matching as XPathGetter. A null name throws here, before any
            // setting is touched.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "allowmultiplethermostatsources":
                    // Passing the current value gives FromString the target type. The cast then
                    // requires the returned object to be a bool, and any other type throws
                    // InvalidCastException, leaving the setting unchanged.
                    AllowMultipleThermostatSources = (bool)converter.FromString(value, AllowMultipleThermostatSources);
                    break;
                case "reserved_02":
                    // Assigning through the property, not the field, means the Changed flag rule
                    // applies: it is raised unless LoadingFromPIF is set.
                    Reserved_02 = (bool)converter.FromString(value, Reserved_02);
                    break;
                case "reserved_03":
                    Reserved_03 = (bool)converter.FromString(value, Reserved_03);
                    break;
                case "reserved_04":
                    Reserved_04 = (bool)converter.FromString(value, Reserved_04);
                    break;
                case "reserved_05":
                    Reserved_05 = (bool)converter.FromString(value, Reserved_05);
                    break;
                case "reserved_06":
                    Reserved_06 = (bool)converter.FromString(value, Reserved_06);
                    break;
                case "reserved_07":
                    Reserved_07 = (bool)converter.FromString(value, Reserved_07);
                    break;
                case "allowmultiplemiscrfsources":
                    AllowMultipleMiscRFSources = (bool)converter.FromString(value, AllowMultipleMiscRFSources);
                    break;
                case "reserved_09":
                    // Byte settings cast the converter's result to byte. For example, an unboxing
                    // cast of an int result would throw, so the returned object must already be a
                    // byte.
                    Reserved_09 = (byte)converter.FromString(value, Reserved_09);
                    break;
                case "reserved_10":
                    Reserved_10 = (bool)converter.FromString(value, Reserved_10);
                    break;
                case "reserved_11":
                    Reserved_11 = (bool)converter.FromString(value, Reserved_11);
                    break;
                case "allowmultiplerepeatersources":
                    AllowMultipleRepeaterSources = (bool)converter.FromString(value, AllowMultipleRepeaterSources);
                    break;
                case "reserved_12":
                    Reserved_12 = (bool)converter.FromString(value, Reserved_12);
                    break;
                case "reserved_13":
                    Reserved_13 = (bool)converter.FromString(value, Reserved_13);
                    break;
                case "allowmultiplezwavemodules":
                    AllowMultipleZWAVEModules = (bool)converter.FromString(value, AllowMultipleZWAVEModules);
                    break;
                case "allowmultiplezigbeemodules":
                    AllowMultipleZigbeeModules = (bool)converter.FromString(value, AllowMultipleZigbeeModules);
                    break;
                case "allowmultipleradionmodules":
                    AllowMultipleRadionModules = (bool)converter.FromString(value, AllowMultipleRadionModules);
                    break;
                case "allowmultipleinovonicsmodules":
                    AllowMultipleInovonicsModules = (bool)converter.FromString(value, AllowMultipleInovonicsModules);
                    break;
                case "reserved_14":
                    Reserved_14 = (byte)converter.FromString(value, Reserved_14);
                    break;
                case "defaultpointsource":
                    // Enum defaults cast to their own enum type, so the converter must return that
                    // enum type for the cast to succeed.
                    DefaultPointSource = (DefaultSource_NIRZbEnum)converter.FromString(value, DefaultPointSource);
                    break;
                case "defaultinputsource":
                    DefaultInputSource = (DefaultSource_NZbEnum)converter.FromString(value, DefaultInputSource);
                    break;
                case "defaultoutputsource":
                    // Output uses DefaultSource_NZnZbEnum here, matching the property. Casting to
                    // a different DefaultSource enum would throw even for a shared number such as
                    // 12.
                    DefaultOutputSource = (DefaultSource_NZnZbEnum)converter.FromString(value, DefaultOutputSource);
                    break;
                case "allowmultipledoorsources":
                    AllowMultipleDoorSources = (bool)converter.FromString(value, AllowMultipleDoorSources);
                    break;
                case "defaultkeyfobsource":
                    DefaultKeyfobSource = (DefaultSource_NIRZbEnum)converter.FromString(value, DefaultKeyfobSource);
                    break;
                case "defaultkeypadsource":
                    DefaultKeypadSource = (DefaultSource_NZbEnum)converter.FromString(value, DefaultKeypadSource);
                    break;
                case "defaultdoorsource":
                    DefaultDoorSource = (DefaultSource_NZbEnum)converter.FromString(value, DefaultDoorSource);
                    break;
                case "defaultrepeatersource":
                    DefaultRepeaterSource = (DefaultSource_NIRZbEnum)converter.FromString(value, DefaultRepeaterSource);
                    break;
                case "defaultthermostatsource":
                    DefaultThermostatSource = (DefaultSource_NZbEnum)converter.FromString(value, DefaultThermostatSource);
                    break;
                case "defaultmiscrfsource":
                    // The misc RF default is parsed and cast as a byte, like the reserved byte
                    // settings.
                    DefaultMiscRFSource = (byte)converter.FromString(value, DefaultMiscRFSource);
                    break;
                case "reserved_15":
                    // Reserved_15 follows the same byte path as Reserved_09 and Reserved_14.
                    Reserved_15 = (byte)converter.FromString(value, Reserved_15);
                    break;
                case "allowmultiplekeypadsources":
                    AllowMultipleKeypadSources = (bool)converter.FromString(value, AllowMultipleKeypadSources);
                    break;
                case "allowmultiplekeyfobsources":
                    AllowMultipleKeyfobSources = (bool)converter.FromString(value, AllowMultipleKeyfobSources);
                    break;
                case "allowmultipleoutputsources":
                    AllowMultipleOutputSources = (bool)converter.FromString(value, AllowMultipleOutputSources);
                    break;
                case "allowmultipleinputsources":
                    AllowMultipleInputSources = (bool)converter.FromString(value, AllowMultipleInputSources);
                    break;
                case "allowmultiplepointsources":
                    // Like every other case, this assignment marks
                    // ChangedAllowMultiplePointSources outside a PIF load, even when the parsed
                    // value equals the old one.
                    AllowMultiplePointSources = (bool)converter.FromString(value, AllowMultiplePointSources);
                    break;
                case "reserved_01":
                    // Last case. A name outside this list falls out of the switch with no
                    // assignment and no flag change.
                    Reserved_01 = (bool)converter.FromString(value, Reserved_01);
                    break;
            }
        }
        #endregion
    }

}
