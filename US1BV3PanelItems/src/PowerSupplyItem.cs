/*
 * Holds three boolean power supply settings as a panel sub-item: enable, enclosure tamper enable
 * and the one-or-two-batteries choice, each with a changed flag. Every setter stores its value
 * without validation and, while the base class's LoadingFromPIF is false, raises its flag.
 * XPathGetter and XPathSetter match a property name without regard to case and convert through the
 * inherited converter, so text-based writes also raise the flags.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace US1BV3Panel.Items
{
    public class PowerSupplyItem : BaseSubItem
    {

        /// <summary>
        /// All three start false, as do their changed flags, until a setter or XPathSetter assigns
        /// them.
        /// </summary>
        private bool m_PowerSupplyEnable;
        private bool m_PowerSupplyEnclosureTamperEnable;
        private bool m_OneOrTwoBatteries;

        #region ChangedProperties
        /// <summary>
        /// Raised by the matching setter outside a PIF load and never lowered here. Because the
        /// setters are public, other code can reset them.
        /// </summary>
        public bool ChangedPowerSupplyEnable { get; set; }
        public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }
        public bool ChangedOneOrTwoBatteries { get; set; }
        #endregion

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor
        /// </summary>
        public PowerSupplyItem()
        {
            ChangedPowerSupplyEnable = false;
            ChangedPowerSupplyEnclosureTamperEnable = false;
            ChangedOneOrTwoBatteries = false;
        }

        [DescriptionAttribute("Power Supply Enable: ")]
        public bool PowerSupplyEnable
        {
            get { return m_PowerSupplyEnable; }
            set
            {
                // No validation applies. Outside a PIF load the flag is raised even if the new
                // value equals the old one.
                if (!LoadingFromPIF)
                {
                    ChangedPowerSupplyEnable = true;
                }
                m_PowerSupplyEnable = value;
            }
        }
        [DescriptionAttribute("Power Supply enclosure tamper enable: ")]
        public bool PowerSupplyEnclosureTamperEnable
        {
            get { return m_PowerSupplyEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPowerSupplyEnclosureTamperEnable = true;
                }
                m_PowerSupplyEnclosureTamperEnable = value;
            }
        }
        [DescriptionAttribute("One or Two batteries: ")]
        public bool OneOrTwoBatteries
        {
            get { return m_OneOrTwoBatteries; }
            set
            {
                // The single bool holds a two-way choice; the shown code attaches no meaning to
                // true or false.
                if (!LoadingFromPIF)
                {
                    ChangedOneOrTwoBatteries = true;
                }
                m_OneOrTwoBatteries = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string valStr = String.Empty;
            // Lower-casing lets "PowerSupplyEnable" and "powersupplyenable" read the same
            // property. An unmatched name returns String.Empty.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "powersupplyenable":
                    valStr = this.converter.ToString(PowerSupplyEnable);
                    break;
                case "powersupplyenclosuretamperenable":
                    valStr = this.converter.ToString(PowerSupplyEnclosureTamperEnable);
                    break;
                case "oneortwobatteries":
                    valStr = this.converter.ToString(OneOrTwoBatteries);
                    break;
            }

            return valStr;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            // Each case assigns through the property, so the change flags are raised exactly as a
            // direct write would raise them.
            switch (propertyName)
            {
                case "powersupplyenable":
                    this.PowerSupplyEnable = (bool)this.converter.FromString(value, this.PowerSupplyEnable);
                    break;
                case "powersupplyenclosuretamperenable":
                    this.PowerSupplyEnclosureTamperEnable = (bool)this.converter.FromString(value, this.PowerSupplyEnclosureTamperEnable);
                    break;
                case "oneortwobatteries":
                    this.OneOrTwoBatteries = (bool)this.converter.FromString(value, this.OneOrTwoBatteries);
                    break;
            }
        }
    }
}
