/*
 * Holds one thermostat sub-item's settings and tracks which of them an edit has changed. The
 * settings are a temperature-unit flag, two Zrf bytes, 64 separate area-in-scope flags, four
 * setpoint bytes and three action bytes. Every property setter raises a matching public Changed
 * flag, unless the inherited LoadingFromPIF flag is set at that moment, and then stores the value.
 * XPathGetter and XPathSetter let outside code read or write any of these settings by a
 * case-insensitive name and a string value. They convert through PIFStringConverter, and writes go
 * through the same property setters, so they follow the same change-tracking rule.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel.Log;
using BasePanel.PIF;

namespace US1APanel.Items
{
    /// <summary>
    /// Sub-item with a flat, fixed set of thermostat settings, each kept in its own private field
    /// with its own public Changed flag. There are no arrays, so the 64 areas are reached only
    /// through 64 distinct properties or through their lowercase names in the two XPath methods.
    /// Adding a setting takes a field, a Changed flag, a property whose setter follows the same
    /// LoadingFromPIF pattern, and a case in both XPathGetter and XPathSetter. If the name is left
    /// out of either switch, it silently reads as an empty string or ignores writes.
    /// </summary>
    public class ThermostatItem : BasePanel.BaseSubItem
    {
        #region variables
        /// <summary>
        /// Backing store for TemperatureUnit, held as a bool. Only the property setter and the
        /// XPath accessors write it. Its text form is whatever PIFStringConverter.ToString produces
        /// for a Boolean.
        /// </summary>
        private Boolean m_TemperatureUnit;
        /// <summary>
        /// Backing store for ZrfSource, a single unsigned byte (0 to 255). XPathSetter passes this
        /// field's current value into PIFStringConverter.FromString, and the result must come back
        /// as a boxed Byte.
        /// </summary>
        private Byte m_ZrfSource;
        /// <summary>
        /// Backing store for ZrfDeviceId, also a single byte (0 to 255). Nothing in this class
        /// checks it against ZrfSource or any other field.
        /// </summary>
        private Byte m_ZrfDeviceId;
        /// <summary>
        /// First of 64 independent area flags, numbered 1 to 64 by name only. No collection links
        /// them, so code that wants all areas must name each property or call XPathGetter with
        /// "area1inscope" through "area64inscope".
        /// </summary>
        private Boolean m_Area1InScope;
        private Boolean m_Area2InScope;
        private Boolean m_Area3InScope;
        private Boolean m_Area4InScope;
        private Boolean m_Area5InScope;
        private Boolean m_Area6InScope;
        private Boolean m_Area7InScope;
        private Boolean m_Area8InScope;
        private Boolean m_Area9InScope;
        private Boolean m_Area10InScope;
        private Boolean m_Area11InScope;
        private Boolean m_Area12InScope;
        private Boolean m_Area13InScope;
        private Boolean m_Area14InScope;
        private Boolean m_Area15InScope;
        private Boolean m_Area16InScope;
        private Boolean m_Area17InScope;
        private Boolean m_Area18InScope;
        private Boolean m_Area19InScope;
        private Boolean m_Area20InScope;
        private Boolean m_Area21InScope;
        private Boolean m_Area22InScope;
        private Boolean m_Area23InScope;
        private Boolean m_Area24InScope;
        private Boolean m_Area25InScope;
        private Boolean m_Area26InScope;
        private Boolean m_Area27InScope;
        private Boolean m_Area28InScope;
        private Boolean m_Area29InScope;
        private Boolean m_Area30InScope;
        private Boolean m_Area31InScope;
        /// <summary>
        /// Area flags 32 and 33 are the same as every other area flag. The numbering runs on with
        /// no break, and nothing here groups the areas into blocks.
        /// </summary>
        private Boolean m_Area32InScope;
        private Boolean m_Area33InScope;
        private Boolean m_Area34InScope;
        private Boolean m_Area35InScope;
        private Boolean m_Area36InScope;
        private Boolean m_Area37InScope;
        private Boolean m_Area38InScope;
        private Boolean m_Area39InScope;
        private Boolean m_Area40InScope;
        private Boolean m_Area41InScope;
        private Boolean m_Area42InScope;
        private Boolean m_Area43InScope;
        private Boolean m_Area44InScope;
        private Boolean m_Area45InScope;
        private Boolean m_Area46InScope;
        private Boolean m_Area47InScope;
        private Boolean m_Area48InScope;
        private Boolean m_Area49InScope;
        private Boolean m_Area50InScope;
        private Boolean m_Area51InScope;
        private Boolean m_Area52InScope;
        private Boolean m_Area53InScope;
        private Boolean m_Area54InScope;
        private Boolean m_Area55InScope;
        private Boolean m_Area56InScope;
        private Boolean m_Area57InScope;
        private Boolean m_Area58InScope;
        private Boolean m_Area59InScope;
        private Boolean m_Area60InScope;
        private Boolean m_Area61InScope;
        private Boolean m_Area62InScope;
        private Boolean m_Area63InScope;
        /// <summary>
        /// Last area flag, so the highest usable area name in the XPath switches is
        /// "area64inscope". A name such as "area65inscope" matches no case: it reads as an empty
        /// string and is ignored on write.
        /// </summary>
        private Boolean m_Area64InScope;
        /// <summary>
        /// Setpoints are kept as raw bytes, 0 to 255, with no unit conversion, scaling or
        /// heating/cooling ordering check in this class. A value read through XPathGetter is just
        /// the byte's string form from PIFStringConverter.
        /// </summary>
        private Byte m_TemporaryHeatingSetpoint;
        private Byte m_TemporaryCoolingSetpoint;
        /// <summary>
        /// The permanent setpoints are stored apart from the temporary ones. Writing one pair never
        /// touches the other pair or its Changed flags.
        /// </summary>
        private Byte m_PermanentHeatingSetpoint;
        private Byte m_PermanentCoolingSetpoint;
        /// <summary>
        /// The three action settings are opaque bytes here. This class gives no meaning to their
        /// values and does no range check beyond the 0 to 255 limit of Byte.
        /// </summary>
        private Byte m_AllOnAction;
        private Byte m_PartOnAction;
        private Byte m_OffDisarmAction;
        #endregion


        #region Identify if values have been modified
        /// <summary>
        /// Each setting has a matching Changed flag that its own property setter turns true, but
        /// only while LoadingFromPIF is false. Nothing in this class turns a flag back to false
        /// after construction. The flags have public setters, so any reset has to come from outside
        /// code.
        /// </summary>
        public Boolean ChangedTemperatureUnit { get; set; }
        public Boolean ChangedZrfSource { get; set; }
        public Boolean ChangedZrfDeviceId { get; set; }
        /// <summary>
        /// One Changed flag per area, numbered to match the area properties. Setting Area7InScope
        /// outside a PIF load raises ChangedArea7InScope and no other flag.
        /// </summary>
        public Boolean ChangedArea1InScope { get; set; }
        public Boolean ChangedArea2InScope { get; set; }
        public Boolean ChangedArea3InScope { get; set; }
        public Boolean ChangedArea4InScope { get; set; }
        public Boolean ChangedArea5InScope { get; set; }
        public Boolean ChangedArea6InScope { get; set; }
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
        public Boolean ChangedArea57InScope { get; set; }
        public Boolean ChangedArea58InScope { get; set; }
        public Boolean ChangedArea59InScope { get; set; }
        public Boolean ChangedArea60InScope { get; set; }
        public Boolean ChangedArea61InScope { get; set; }
        public Boolean ChangedArea62InScope { get; set; }
        public Boolean ChangedArea63InScope { get; set; }
        public Boolean ChangedArea64InScope { get; set; }
        /// <summary>
        /// Change flags for the four setpoints. Each is raised on its own, so a temporary setpoint
        /// can show as changed while the permanent one does not.
        /// </summary>
        public Boolean ChangedTemporaryHeatingSetpoint { get; set; }
        public Boolean ChangedTemporaryCoolingSetpoint { get; set; }
        public Boolean ChangedPermanentHeatingSetpoint { get; set; }
        public Boolean ChangedPermanentCoolingSetpoint { get; set; }
        /// <summary>
        /// Change flags for the three action bytes. They follow the same rule as every other flag:
        /// raised by the setter outside a PIF load, never cleared in this class.
        /// </summary>
        public Boolean ChangedAllOnAction { get; set; }
        public Boolean ChangedPartOnAction { get; set; }
        public Boolean ChangedOffDisarmAction { get; set; }
        #endregion


        /// <summary>
        /// Starts every Changed flag at false. Backing fields are not assigned here, so every
        /// setting starts at the type default: false for Boolean, 0 for Byte. The m_RPSLog field
        /// initializer runs before this body.
        /// </summary>
        public ThermostatItem()
        {
            // Clears all 71 change flags in the same order as they are declared. Code that checks
            // these flags after construction sees "nothing changed" until a setter runs outside a
            // PIF load.
            ChangedTemperatureUnit = false;
            ChangedZrfSource = false;
            ChangedZrfDeviceId = false;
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
            // The setpoint and action flags are cleared last. After this body ends, no setting has
            // been marked as changed and all values are still at their defaults.
            ChangedTemporaryHeatingSetpoint = false;
            ChangedTemporaryCoolingSetpoint = false;
            ChangedPermanentHeatingSetpoint = false;
            ChangedPermanentCoolingSetpoint = false;
            ChangedAllOnAction = false;
            ChangedPartOnAction = false;
            ChangedOffDisarmAction = false;
        }

        #region RPS Log
        /// <summary>
        /// Keeps whatever RPSLog.LogSingleton returns when this item is created. The field
        /// initializer runs before the constructor body, so the reference is already set when the
        /// constructor starts.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion

        #region Variable getters and setters
        /// <summary>
        /// The DescriptionAttribute text is a display label with a trailing colon and space.
        /// Reflection or TypeDescriptor can read it, and nothing in this class uses it to choose
        /// behavior.
        /// </summary>
        [DescriptionAttribute("Temperature Unit: ")]
        public Boolean TemperatureUnit
        {
            get { return m_TemperatureUnit; }
            // Every setter in this class follows this pattern. It checks the inherited
            // LoadingFromPIF flag first and stores the value second. The flag is raised even when
            // the new value equals the old one, so assigning true over true still marks the
            // setting as changed.
            set
            {
                // While LoadingFromPIF is true, values are stored without being marked. Data read
                // from a PIF source therefore does not look like a user edit, as long as the
                // caller sets LoadingFromPIF before the writes and clears it afterwards.
                if (!LoadingFromPIF)
                {
                    ChangedTemperatureUnit = true;
                }
                // The value is stored whatever the flag branch did. Setting the flag never blocks
                // or changes the assignment.
                m_TemperatureUnit = value;
            }
        }
        /// <summary>
        /// Same setter rule as TemperatureUnit. For example, with LoadingFromPIF false, assigning
        /// 12 stores 12 and raises ChangedZrfSource.
        /// </summary>
        [DescriptionAttribute("Zrf Source: ")]
        public Byte ZrfSource
        {
            get { return m_ZrfSource; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedZrfSource = true;
                }
                m_ZrfSource = value;
            }
        }
        /// <summary>
        /// A Byte property, so the type itself limits values to 0 to 255. Any wider number coming
        /// through XPathSetter must already be a Byte inside PIFStringConverter, or the unboxing
        /// cast there throws.
        /// </summary>
        [DescriptionAttribute("Zrf Device Id: ")]
        public Byte ZrfDeviceId
        {
            get { return m_ZrfDeviceId; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedZrfDeviceId = true;
                }
                m_ZrfDeviceId = value;
            }
        }
        /// <summary>
        /// First of 64 area properties that share this exact shape. Each one reads and writes only
        /// its own field and raises only its own Changed flag, so changing Area1InScope never
        /// affects area 2 or any other.
        /// </summary>
        [DescriptionAttribute("Area 1 in Scope: ")]
        public Boolean Area1InScope
        {
            get { return m_Area1InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    // Outside a PIF load, this line is the only place in the class where
                    // ChangedArea1InScope becomes true.
                    ChangedArea1InScope = true;
                }
                m_Area1InScope = value;
            }
        }
        /// <summary>
        /// Area 2 works exactly like area 1, with its own field and flag. For example, with
        /// LoadingFromPIF true, assigning false stores false and leaves ChangedArea2InScope as it
        /// was.
        /// </summary>
        [DescriptionAttribute("Area 2 in Scope: ")]
        public Boolean Area2InScope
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
        [DescriptionAttribute("Area 3 in Scope: ")]
        public Boolean Area3InScope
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
        [DescriptionAttribute("Area 4 in Scope: ")]
        public Boolean Area4InScope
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
        [DescriptionAttribute("Area 5 in Scope: ")]
        public Boolean Area5InScope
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
        [DescriptionAttribute("Area 6 in Scope: ")]
        public Boolean Area6InScope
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
        [DescriptionAttribute("Area 7 in Scope: ")]
        public Boolean Area7InScope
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
        [DescriptionAttribute("Area 8 in Scope: ")]
        public Boolean Area8InScope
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
        [DescriptionAttribute("Area 9 in Scope: ")]
        public Boolean Area9InScope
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
        /// Area 10 follows the same pattern. The number in the property name is the only way it is
        /// picked out; it is not worked out from an index anywhere in this class.
        /// </summary>
        [DescriptionAttribute("Area 10 in Scope: ")]
        public Boolean Area10InScope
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
        [DescriptionAttribute("Area 11 in Scope: ")]
        public Boolean Area11InScope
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
        [DescriptionAttribute("Area 12 in Scope: ")]
        public Boolean Area12InScope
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
        [DescriptionAttribute("Area 13 in Scope: ")]
        public Boolean Area13InScope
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
        [DescriptionAttribute("Area 14 in Scope: ")]
        public Boolean Area14InScope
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
        [DescriptionAttribute("Area 15 in Scope: ")]
        public Boolean Area15InScope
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
        [DescriptionAttribute("Area 16 in Scope: ")]
        public Boolean Area16InScope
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
        [DescriptionAttribute("Area 17 in Scope: ")]
        public Boolean Area17InScope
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
        [DescriptionAttribute("Area 18 in Scope: ")]
        public Boolean Area18InScope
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
        [DescriptionAttribute("Area 19 in Scope: ")]
        public Boolean Area19InScope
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
        [DescriptionAttribute("Area 20 in Scope: ")]
        public Boolean Area20InScope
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
        [DescriptionAttribute("Area 21 in Scope: ")]
        public Boolean Area21InScope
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
        [DescriptionAttribute("Area 22 in Scope: ")]
        public Boolean Area22InScope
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
        [DescriptionAttribute("Area 23 in Scope: ")]
        public Boolean Area23InScope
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
        [DescriptionAttribute("Area 24 in Scope: ")]
        public Boolean Area24InScope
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
        [DescriptionAttribute("Area 25 in Scope: ")]
        public Boolean Area25InScope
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
        [DescriptionAttribute("Area 26 in Scope: ")]
        public Boolean Area26InScope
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
        [DescriptionAttribute("Area 27 in Scope: ")]
        public Boolean Area27InScope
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
        [DescriptionAttribute("Area 28 in Scope: ")]
        public Boolean Area28InScope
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
        [DescriptionAttribute("Area 29 in Scope: ")]
        public Boolean Area29InScope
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
        [DescriptionAttribute("Area 30 in Scope: ")]
        public Boolean Area30InScope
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
        [DescriptionAttribute("Area 31 in Scope: ")]
        public Boolean Area31InScope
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
        /// Area 32 follows the same pattern.
        /// </summary>
        [DescriptionAttribute("Area 32 in Scope: ")]
        public Boolean Area32InScope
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
        /// <summary>
        /// Area 33 follows the same pattern as the areas before it. It sits in the same flat list
        /// and is reached by the name "area33inscope" in the XPath switches.
        /// </summary>
        [DescriptionAttribute("Area 33 in Scope: ")]
        public Boolean Area33InScope
        {
            get { return m_Area33InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea33InScope = true;
                }
                m_Area33InScope = value;
            }
        }
        [DescriptionAttribute("Area 34 in Scope: ")]
        public Boolean Area34InScope
        {
            get { return m_Area34InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea34InScope = true;
                }
                m_Area34InScope = value;
            }
        }
        [DescriptionAttribute("Area 35 in Scope: ")]
        public Boolean Area35InScope
        {
            get { return m_Area35InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea35InScope = true;
                }
                m_Area35InScope = value;
            }
        }
        [DescriptionAttribute("Area 36 in Scope: ")]
        public Boolean Area36InScope
        {
            get { return m_Area36InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea36InScope = true;
                }
                m_Area36InScope = value;
            }
        }
        [DescriptionAttribute("Area 37 in Scope: ")]
        public Boolean Area37InScope
        {
            get { return m_Area37InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea37InScope = true;
                }
                m_Area37InScope = value;
            }
        }
        [DescriptionAttribute("Area 38 in Scope: ")]
        public Boolean Area38InScope
        {
            get { return m_Area38InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea38InScope = true;
                }
                m_Area38InScope = value;
            }
        }
        [DescriptionAttribute("Area 39 in Scope: ")]
        public Boolean Area39InScope
        {
            get { return m_Area39InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea39InScope = true;
                }
                m_Area39InScope = value;
            }
        }
        [DescriptionAttribute("Area 40 in Scope: ")]
        public Boolean Area40InScope
        {
            get { return m_Area40InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea40InScope = true;
                }
                m_Area40InScope = value;
            }
        }
        [DescriptionAttribute("Area 41 in Scope: ")]
        public Boolean Area41InScope
        {
            get { return m_Area41InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea41InScope = true;
                }
                m_Area41InScope = value;
            }
        }
        [DescriptionAttribute("Area 42 in Scope: ")]
        public Boolean Area42InScope
        {
            get { return m_Area42InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea42InScope = true;
                }
                m_Area42InScope = value;
            }
        }
        [DescriptionAttribute("Area 43 in Scope: ")]
        public Boolean Area43InScope
        {
            get { return m_Area43InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea43InScope = true;
                }
                m_Area43InScope = value;
            }
        }
        [DescriptionAttribute("Area 44 in Scope: ")]
        public Boolean Area44InScope
        {
            get { return m_Area44InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea44InScope = true;
                }
                m_Area44InScope = value;
            }
        }
        [DescriptionAttribute("Area 45 in Scope: ")]
        public Boolean Area45InScope
        {
            get { return m_Area45InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea45InScope = true;
                }
                m_Area45InScope = value;
            }
        }
        [DescriptionAttribute("Area 46 in Scope: ")]
        public Boolean Area46InScope
        {
            get { return m_Area46InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea46InScope = true;
                }
                m_Area46InScope = value;
            }
        }
        [DescriptionAttribute("Area 47 in Scope: ")]
        public Boolean Area47InScope
        {
            get { return m_Area47InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea47InScope = true;
                }
                m_Area47InScope = value;
            }
        }
        [DescriptionAttribute("Area 48 in Scope: ")]
        public Boolean Area48InScope
        {
            get { return m_Area48InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea48InScope = true;
                }
                m_Area48InScope = value;
            }
        }
        [DescriptionAttribute("Area 49 in Scope: ")]
        public Boolean Area49InScope
        {
            get { return m_Area49InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea49InScope = true;
                }
                m_Area49InScope = value;
            }
        }
        [DescriptionAttribute("Area 50 in Scope: ")]
        public Boolean Area50InScope
        {
            get { return m_Area50InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea50InScope = true;
                }
                m_Area50InScope = value;
            }
        }
        [DescriptionAttribute("Area 51 in Scope: ")]
        public Boolean Area51InScope
        {
            get { return m_Area51InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea51InScope = true;
                }
                m_Area51InScope = value;
            }
        }
        [DescriptionAttribute("Area 52 in Scope: ")]
        public Boolean Area52InScope
        {
            get { return m_Area52InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea52InScope = true;
                }
                m_Area52InScope = value;
            }
        }
        [DescriptionAttribute("Area 53 in Scope: ")]
        public Boolean Area53InScope
        {
            get { return m_Area53InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea53InScope = true;
                }
                m_Area53InScope = value;
            }
        }
        [DescriptionAttribute("Area 54 in Scope: ")]
        public Boolean Area54InScope
        {
            get { return m_Area54InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea54InScope = true;
                }
                m_Area54InScope = value;
            }
        }
        [DescriptionAttribute("Area 55 in Scope: ")]
        public Boolean Area55InScope
        {
            get { return m_Area55InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea55InScope = true;
                }
                m_Area55InScope = value;
            }
        }
        [DescriptionAttribute("Area 56 in Scope: ")]
        public Boolean Area56InScope
        {
            get { return m_Area56InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea56InScope = true;
                }
                m_Area56InScope = value;
            }
        }
        [DescriptionAttribute("Area 57 in Scope: ")]
        public Boolean Area57InScope
        {
            get { return m_Area57InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea57InScope = true;
                }
                m_Area57InScope = value;
            }
        }
        [DescriptionAttribute("Area 58 in Scope: ")]
        public Boolean Area58InScope
        {
            get { return m_Area58InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea58InScope = true;
                }
                m_Area58InScope = value;
            }
        }
        [DescriptionAttribute("Area 59 in Scope: ")]
        public Boolean Area59InScope
        {
            get { return m_Area59InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea59InScope = true;
                }
                m_Area59InScope = value;
            }
        }
        [DescriptionAttribute("Area 60 in Scope: ")]
        public Boolean Area60InScope
        {
            get { return m_Area60InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea60InScope = true;
                }
                m_Area60InScope = value;
            }
        }
        [DescriptionAttribute("Area 61 in Scope: ")]
        public Boolean Area61InScope
        {
            get { return m_Area61InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea61InScope = true;
                }
                m_Area61InScope = value;
            }
        }
        [DescriptionAttribute("Area 62 in Scope: ")]
        public Boolean Area62InScope
        {
            get { return m_Area62InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea62InScope = true;
                }
                m_Area62InScope = value;
            }
        }
        [DescriptionAttribute("Area 63 in Scope: ")]
        public Boolean Area63InScope
        {
            get { return m_Area63InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea63InScope = true;
                }
                m_Area63InScope = value;
            }
        }
        /// <summary>
        /// Last area property, Area64InScope. Together with Area1InScope it bounds the area range
        /// that the XPath switches accept.
        /// </summary>
        [DescriptionAttribute("Area 64 in Scope: ")]
        public Boolean Area64InScope
        {
            get { return m_Area64InScope; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArea64InScope = true;
                }
                m_Area64InScope = value;
            }
        }
        /// <summary>
        /// The temporary heating setpoint is a raw byte. For example, with LoadingFromPIF false,
        /// assigning 20 stores 20 and raises ChangedTemporaryHeatingSetpoint. Nothing here compares
        /// it with the cooling setpoint.
        /// </summary>
        [DescriptionAttribute("Temporary Heating Setpoint: ")]
        public Byte TemporaryHeatingSetpoint
        {
            get { return m_TemporaryHeatingSetpoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTemporaryHeatingSetpoint = true;
                }
                m_TemporaryHeatingSetpoint = value;
            }
        }
        /// <summary>
        /// Temporary cooling setpoint, stored and flagged on its own. Writing it has no effect on
        /// TemporaryHeatingSetpoint or on the permanent setpoints.
        /// </summary>
        [DescriptionAttribute("Temporary Cooling Setpoint: ")]
        public Byte TemporaryCoolingSetpoint
        {
            get { return m_TemporaryCoolingSetpoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTemporaryCoolingSetpoint = true;
                }
                m_TemporaryCoolingSetpoint = value;
            }
        }
        /// <summary>
        /// Permanent heating setpoint, kept apart from the temporary one. A PIF load fills it
        /// without raising ChangedPermanentHeatingSetpoint, provided LoadingFromPIF is true at that
        /// time.
        /// </summary>
        [DescriptionAttribute("Permanent Heating Setpoint: ")]
        public Byte PermanentHeatingSetpoint
        {
            get { return m_PermanentHeatingSetpoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPermanentHeatingSetpoint = true;
                }
                m_PermanentHeatingSetpoint = value;
            }
        }
        /// <summary>
        /// Permanent cooling setpoint, stored and flagged on its own, following the same setter
        /// rule as every other setting.
        /// </summary>
        [DescriptionAttribute("Permanent Cooling Setpoint: ")]
        public Byte PermanentCoolingSetpoint
        {
            get { return m_PermanentCoolingSetpoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPermanentCoolingSetpoint = true;
                }
                m_PermanentCoolingSetpoint = value;
            }
        }
        /// <summary>
        /// All-on action byte. Its value is stored as given, and outside a PIF load
        /// ChangedAllOnAction is raised even if the value did not change.
        /// </summary>
        [DescriptionAttribute("All On Action: ")]
        public Byte AllOnAction
        {
            get { return m_AllOnAction; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAllOnAction = true;
                }
                m_AllOnAction = value;
            }
        }
        /// <summary>
        /// Part-on action byte, handled in the same way and with its own flag.
        /// </summary>
        [DescriptionAttribute("Part On Action: ")]
        public Byte PartOnAction
        {
            get { return m_PartOnAction; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPartOnAction = true;
                }
                m_PartOnAction = value;
            }
        }
        /// <summary>
        /// Off/disarm action byte, the last setting in the class. Any new setting added after it
        /// also needs cases in both XPath switches below.
        /// </summary>
        [DescriptionAttribute("Off Disarm Action: ")]
        public Byte OffDisarmAction
        {
            get { return m_OffDisarmAction; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOffDisarmAction = true;
                }
                m_OffDisarmAction = value;
            }
        }
        #endregion   
        #region XPath accessors

        /// <summary>
        /// Get the value of a specified property
        /// </summary>
        /// <param name="propertyName">Property name that has been defined in PIF file</param>
        /// <param name="propertyIndex">index of a specific property that is an collection</param>
        /// <returns>String value of the property</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty unless a case matches. So an unknown name, a misspelled name or an area
            // number above 64 returns an empty string and does not throw.
            string result = string.Empty;
            // Lowercasing makes the lookup case-insensitive, so "TemperatureUnit" and
            // "TEMPERATUREUNIT" both reach the "temperatureunit" case. A null propertyName throws
            // NullReferenceException here, before the switch is reached.
            propertyName = propertyName.ToLower();

            // Each case label is the property name in lowercase. The match is exact after
            // lowercasing, so spaces or underscores in the name keep it from matching any case.
            switch (propertyName)
            {
                // Reads through the public property rather than the field. Reading never changes a
                // Changed flag, because only the setters raise them.
                case "temperatureunit":
                    {
                        result = PIFStringConverter.ToString(this.TemperatureUnit);
                        break;
                    }
                // Byte settings pass through the same converter. For example, a ZrfSource of 7
                // yields the string that PIFStringConverter.ToString gives for a Byte of 7.
                case "zrfsource":
                    {
                        result = PIFStringConverter.ToString(this.ZrfSource);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        result = PIFStringConverter.ToString(this.ZrfDeviceId);
                        break;
                    }
                // The 64 area cases map "area1inscope" to "area64inscope" one-to-one onto the Area
                // properties. Each is converted to text as a Boolean.
                case "area1inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area1InScope);
                        break;
                    }
                case "area2inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area2InScope);
                        break;
                    }
                case "area3inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area3InScope);
                        break;
                    }
                case "area4inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area4InScope);
                        break;
                    }
                case "area5inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area5InScope);
                        break;
                    }
                case "area6inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area6InScope);
                        break;
                    }
                case "area7inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area7InScope);
                        break;
                    }
                case "area8inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area8InScope);
                        break;
                    }
                case "area9inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area9InScope);
                        break;
                    }
                case "area10inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area10InScope);
                        break;
                    }
                case "area11inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area11InScope);
                        break;
                    }
                case "area12inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area12InScope);
                        break;
                    }
                case "area13inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area13InScope);
                        break;
                    }
                case "area14inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area14InScope);
                        break;
                    }
                case "area15inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area15InScope);
                        break;
                    }
                case "area16inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area16InScope);
                        break;
                    }
                case "area17inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area17InScope);
                        break;
                    }
                case "area18inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area18InScope);
                        break;
                    }
                case "area19inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area19InScope);
                        break;
                    }
                case "area20inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area20InScope);
                        break;
                    }
                case "area21inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area21InScope);
                        break;
                    }
                case "area22inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area22InScope);
                        break;
                    }
                case "area23inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area23InScope);
                        break;
                    }
                case "area24inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area24InScope);
                        break;
                    }
                case "area25inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area25InScope);
                        break;
                    }
                case "area26inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area26InScope);
                        break;
                    }
                case "area27inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area27InScope);
                        break;
                    }
                case "area28inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area28InScope);
                        break;
                    }
                case "area29inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area29InScope);
                        break;
                    }
                case "area30inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area30InScope);
                        break;
                    }
                case "area31inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area31InScope);
                        break;
                    }
                case "area32inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area32InScope);
                        break;
                    }
                case "area33inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area33InScope);
                        break;
                    }
                case "area34inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area34InScope);
                        break;
                    }
                case "area35inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area35InScope);
                        break;
                    }
                case "area36inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area36InScope);
                        break;
                    }
                case "area37inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area37InScope);
                        break;
                    }
                case "area38inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area38InScope);
                        break;
                    }
                case "area39inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area39InScope);
                        break;
                    }
                case "area40inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area40InScope);
                        break;
                    }
                case "area41inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area41InScope);
                        break;
                    }
                case "area42inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area42InScope);
                        break;
                    }
                case "area43inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area43InScope);
                        break;
                    }
                case "area44inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area44InScope);
                        break;
                    }
                case "area45inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area45InScope);
                        break;
                    }
                case "area46inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area46InScope);
                        break;
                    }
                case "area47inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area47InScope);
                        break;
                    }
                case "area48inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area48InScope);
                        break;
                    }
                case "area49inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area49InScope);
                        break;
                    }
                case "area50inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area50InScope);
                        break;
                    }
                case "area51inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area51InScope);
                        break;
                    }
                case "area52inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area52InScope);
                        break;
                    }
                case "area53inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area53InScope);
                        break;
                    }
                case "area54inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area54InScope);
                        break;
                    }
                case "area55inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area55InScope);
                        break;
                    }
                case "area56inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area56InScope);
                        break;
                    }
                case "area57inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area57InScope);
                        break;
                    }
                case "area58inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area58InScope);
                        break;
                    }
                case "area59inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area59InScope);
                        break;
                    }
                case "area60inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area60InScope);
                        break;
                    }
                case "area61inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area61InScope);
                        break;
                    }
                case "area62inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area62InScope);
                        break;
                    }
                case "area63inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area63InScope);
                        break;
                    }
                // The last area case. Names past "area64inscope" fall through to the empty-string
                // default.
                case "area64inscope":
                    {
                        result = PIFStringConverter.ToString(this.Area64InScope);
                        break;
                    }
                // The setpoint cases return the raw byte as text, with no unit suffix or scaling.
                case "temporaryheatingsetpoint":
                    {
                        result = PIFStringConverter.ToString(this.TemporaryHeatingSetpoint);
                        break;
                    }
                case "temporarycoolingsetpoint":
                    {
                        result = PIFStringConverter.ToString(this.TemporaryCoolingSetpoint);
                        break;
                    }
                case "permanentheatingsetpoint":
                    {
                        result = PIFStringConverter.ToString(this.PermanentHeatingSetpoint);
                        break;
                    }
                case "permanentcoolingsetpoint":
                    {
                        result = PIFStringConverter.ToString(this.PermanentCoolingSetpoint);
                        break;
                    }
                // The action cases also return the raw byte as text.
                case "allonaction":
                    {
                        result = PIFStringConverter.ToString(this.AllOnAction);
                        break;
                    }
                case "partonaction":
                    {
                        result = PIFStringConverter.ToString(this.PartOnAction);
                        break;
                    }
                case "offdisarmaction":
                    {
                        result = PIFStringConverter.ToString(this.OffDisarmAction);
                        break;
                    }
            }

            // Returns either the converted value of the named setting or, when no case matched,
            // the empty string set at the top.
            return result;
        }

        /// <summary>
        /// Writes one setting, named case-insensitively, from its string form. The value goes
        /// through the public property, so the result depends on LoadingFromPIF at call time: while
        /// it is true, the value is stored without marking; while it is false, the matching Changed
        /// flag is raised. A name that matches no case leaves every field and flag unchanged and
        /// does not throw.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same lowercasing as XPathGetter, so both methods accept the same names. A null
            // propertyName throws here before any setting is touched.
            propertyName = propertyName.ToLower();

            // The case labels here match XPathGetter's, so any name the getter can read, this
            // method can write.
            switch (propertyName)
            {
                // The converter receives the text and the current value, and its object result is
                // unboxed to the property's type.
                case "temperatureunit":
                    {
                        // The unboxing cast needs the converter to return a boxed Boolean. Any
                        // other boxed type throws InvalidCastException here, and that exception
                        // leaves the property and its Changed flag unchanged, because the
                        // assignment never happens.
                        this.TemperatureUnit = (System.Boolean)PIFStringConverter.FromString(value, this.TemperatureUnit);
                        break;
                    }
                case "zrfsource":
                    {
                        // For Byte settings, the result must be a boxed Byte, not a boxed int.
                        // Unboxing an int to Byte throws InvalidCastException even when the number
                        // would fit in 0 to 255.
                        this.ZrfSource = (System.Byte)PIFStringConverter.FromString(value, this.ZrfSource);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        this.ZrfDeviceId = (System.Byte)PIFStringConverter.FromString(value, this.ZrfDeviceId);
                        break;
                    }
                // Area cases go through AreaNInScope's setter. For example,
                // XPathSetter("Area1InScope", 0, text) outside a PIF load stores the converted
                // Boolean and sets ChangedArea1InScope to true.
                case "area1inscope":
                    {
                        this.Area1InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area1InScope);
                        break;
                    }
                case "area2inscope":
                    {
                        this.Area2InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area2InScope);
                        break;
                    }
                case "area3inscope":
                    {
                        this.Area3InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area3InScope);
                        break;
                    }
                case "area4inscope":
                    {
                        this.Area4InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area4InScope);
                        break;
                    }
                case "area5inscope":
                    {
                        this.Area5InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area5InScope);
                        break;
                    }
                case "area6inscope":
                    {
                        this.Area6InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area6InScope);
                        break;
                    }
                case "area7inscope":
                    {
                        this.Area7InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area7InScope);
                        break;
                    }
                case "area8inscope":
                    {
                        this.Area8InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area8InScope);
                        break;
                    }
                case "area9inscope":
                    {
                        this.Area9InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area9InScope);
                        break;
                    }
                case "area10inscope":
                    {
                        this.Area10InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area10InScope);
                        break;
                    }
                case "area11inscope":
                    {
                        this.Area11InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area11InScope);
                        break;
                    }
                case "area12inscope":
                    {
                        this.Area12InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area12InScope);
                        break;
                    }
                case "area13inscope":
                    {
                        this.Area13InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area13InScope);
                        break;
                    }
                case "area14inscope":
                    {
                        this.Area14InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area14InScope);
                        break;
                    }
                case "area15inscope":
                    {
                        this.Area15InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area15InScope);
                        break;
                    }
                case "area16inscope":
                    {
                        this.Area16InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area16InScope);
                        break;
                    }
                case "area17inscope":
                    {
                        this.Area17InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area17InScope);
                        break;
                    }
                case "area18inscope":
                    {
                        this.Area18InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area18InScope);
                        break;
                    }
                case "area19inscope":
                    {
                        this.Area19InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area19InScope);
                        break;
                    }
                case "area20inscope":
                    {
                        this.Area20InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area20InScope);
                        break;
                    }
                case "area21inscope":
                    {
                        this.Area21InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area21InScope);
                        break;
                    }
                case "area22inscope":
                    {
                        this.Area22InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area22InScope);
                        break;
                    }
                case "area23inscope":
                    {
                        this.Area23InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area23InScope);
                        break;
                    }
                case "area24inscope":
                    {
                        this.Area24InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area24InScope);
                        break;
                    }
                case "area25inscope":
                    {
                        this.Area25InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area25InScope);
                        break;
                    }
                case "area26inscope":
                    {
                        this.Area26InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area26InScope);
                        break;
                    }
                case "area27inscope":
                    {
                        this.Area27InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area27InScope);
                        break;
                    }
                case "area28inscope":
                    {
                        this.Area28InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area28InScope);
                        break;
                    }
                case "area29inscope":
                    {
                        this.Area29InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area29InScope);
                        break;
                    }
                case "area30inscope":
                    {
                        this.Area30InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area30InScope);
                        break;
                    }
                case "area31inscope":
                    {
                        this.Area31InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area31InScope);
                        break;
                    }
                case "area32inscope":
                    {
                        this.Area32InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area32InScope);
                        break;
                    }
                case "area33inscope":
                    {
                        this.Area33InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area33InScope);
                        break;
                    }
                case "area34inscope":
                    {
                        this.Area34InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area34InScope);
                        break;
                    }
                case "area35inscope":
                    {
                        this.Area35InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area35InScope);
                        break;
                    }
                case "area36inscope":
                    {
                        this.Area36InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area36InScope);
                        break;
                    }
                case "area37inscope":
                    {
                        this.Area37InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area37InScope);
                        break;
                    }
                case "area38inscope":
                    {
                        this.Area38InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area38InScope);
                        break;
                    }
                case "area39inscope":
                    {
                        this.Area39InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area39InScope);
                        break;
                    }
                case "area40inscope":
                    {
                        this.Area40InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area40InScope);
                        break;
                    }
                case "area41inscope":
                    {
                        this.Area41InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area41InScope);
                        break;
                    }
                case "area42inscope":
                    {
                        this.Area42InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area42InScope);
                        break;
                    }
                case "area43inscope":
                    {
                        this.Area43InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area43InScope);
                        break;
                    }
                case "area44inscope":
                    {
                        this.Area44InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area44InScope);
                        break;
                    }
                case "area45inscope":
                    {
                        this.Area45InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area45InScope);
                        break;
                    }
                case "area46inscope":
                    {
                        this.Area46InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area46InScope);
                        break;
                    }
                case "area47inscope":
                    {
                        this.Area47InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area47InScope);
                        break;
                    }
                case "area48inscope":
                    {
                        this.Area48InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area48InScope);
                        break;
                    }
                case "area49inscope":
                    {
                        this.Area49InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area49InScope);
                        break;
                    }
                case "area50inscope":
                    {
                        this.Area50InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area50InScope);
                        break;
                    }
                case "area51inscope":
                    {
                        this.Area51InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area51InScope);
                        break;
                    }
                case "area52inscope":
                    {
                        this.Area52InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area52InScope);
                        break;
                    }
                case "area53inscope":
                    {
                        this.Area53InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area53InScope);
                        break;
                    }
                case "area54inscope":
                    {
                        this.Area54InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area54InScope);
                        break;
                    }
                case "area55inscope":
                    {
                        this.Area55InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area55InScope);
                        break;
                    }
                case "area56inscope":
                    {
                        this.Area56InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area56InScope);
                        break;
                    }
                case "area57inscope":
                    {
                        this.Area57InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area57InScope);
                        break;
                    }
                case "area58inscope":
                    {
                        this.Area58InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area58InScope);
                        break;
                    }
                case "area59inscope":
                    {
                        this.Area59InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area59InScope);
                        break;
                    }
                case "area60inscope":
                    {
                        this.Area60InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area60InScope);
                        break;
                    }
                case "area61inscope":
                    {
                        this.Area61InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area61InScope);
                        break;
                    }
                case "area62inscope":
                    {
                        this.Area62InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area62InScope);
                        break;
                    }
                case "area63inscope":
                    {
                        this.Area63InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area63InScope);
                        break;
                    }
                // The last area case. Writing "area65inscope" or any higher number matches
                // nothing, so no field changes.
                case "area64inscope":
                    {
                        this.Area64InScope = (System.Boolean)PIFStringConverter.FromString(value, this.Area64InScope);
                        break;
                    }
                // Setpoint writes store the converted byte as is. For example, text that converts
                // to 21 leaves TemporaryHeatingSetpoint at 21 and, outside a PIF load, raises
                // ChangedTemporaryHeatingSetpoint.
                case "temporaryheatingsetpoint":
                    {
                        this.TemporaryHeatingSetpoint = (System.Byte)PIFStringConverter.FromString(value, this.TemporaryHeatingSetpoint);
                        break;
                    }
                case "temporarycoolingsetpoint":
                    {
                        this.TemporaryCoolingSetpoint = (System.Byte)PIFStringConverter.FromString(value, this.TemporaryCoolingSetpoint);
                        break;
                    }
                case "permanentheatingsetpoint":
                    {
                        this.PermanentHeatingSetpoint = (System.Byte)PIFStringConverter.FromString(value, this.PermanentHeatingSetpoint);
                        break;
                    }
                case "permanentcoolingsetpoint":
                    {
                        this.PermanentCoolingSetpoint = (System.Byte)PIFStringConverter.FromString(value, this.PermanentCoolingSetpoint);
                        break;
                    }
                // The action cases follow the same convert, cast and assign steps through the
                // matching property setter.
                case "allonaction":
                    {
                        this.AllOnAction = (System.Byte)PIFStringConverter.FromString(value, this.AllOnAction);
                        break;
                    }
                case "partonaction":
                    {
                        this.PartOnAction = (System.Byte)PIFStringConverter.FromString(value, this.PartOnAction);
                        break;
                    }
                // The last case. Because the switch has no default branch, any name not listed up
                // to here is skipped silently.
                case "offdisarmaction":
                    {
                        // Assigning through OffDisarmAction rather than its field keeps the
                        // LoadingFromPIF check in one place, so XPath writes and direct property
                        // writes mark changes the same way.
                        this.OffDisarmAction = (System.Byte)PIFStringConverter.FromString(value, this.OffDisarmAction);
                        break;
                    }
            }
        }
        #endregion
    }
}
