/*
 * Holds three on/off power supply settings as a sub-item and tracks which have been edited. Each
 * setter raises its own Changed flag unless LoadingFromPIF is set, so values read during a PIF
 * load are not reported as edits. No setter validates its input. XPathGetter and XPathSetter map a
 * case-insensitive property name to and from text through PIFStringConverter. Setting goes through
 * the property setters, so the change flags follow text assignments as well.
 */
using System;

using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace GV4Step4Panel.Items
{
    /// <summary>
    /// PowerSupplyItem.
    /// </summary>
    public class PowerSupplyItem : BaseSubItem
    {
        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPowerSupplyEnable { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }

        /// <summary>
        /// Flag to signify value has been changed.
        /// </summary>
        public bool ChangedOneOrTwoBatteries { get; set; }

        /// <summary>
        /// Backing fields written only through the property setters, keeping the change flags in
        /// step with every assignment.
        /// </summary>
        private bool m_PowerSupplyEnable;
        private bool m_PowerSupplyEnclosureTamperEnable;
        private bool m_OneOrTwoBatteries;
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// PowerSupplyItem
        /// </summary>
        public PowerSupplyItem()
        {
            // A new item starts with all three flags false, reporting nothing changed.
            ChangedPowerSupplyEnable = false;
            ChangedPowerSupplyEnclosureTamperEnable = false;
            ChangedOneOrTwoBatteries = false;
        }

        /// <summary>
        /// Power Supply Enable.
        /// </summary>
        [System.ComponentModel.Description("Power Supply Enable: ")]
        public bool PowerSupplyEnable
        {
            get { return m_PowerSupplyEnable; }
            set
            {
                // The flag is raised only outside a PIF load, and even when the value stays the
                // same.
                if (LoadingFromPIF == false)
                {
                    ChangedPowerSupplyEnable = true;
                }

                m_PowerSupplyEnable = value;
            }
        }

        /// <summary>
        /// Power Supply enclosure tamper enable.
        /// </summary>
        [System.ComponentModel.Description("Power Supply enclosure tamper enable: ")]
        public bool PowerSupplyEnclosureTamperEnable
        {
            get { return m_PowerSupplyEnclosureTamperEnable; }
            set
            {
                // Same pattern as PowerSupplyEnable: no check, flag raised outside loading, value
                // stored.
                if (LoadingFromPIF == false)
                {
                    ChangedPowerSupplyEnclosureTamperEnable = true;
                }

                m_PowerSupplyEnclosureTamperEnable = value;
            }
        }

        /// <summary>
        /// One or Two batteries.
        /// </summary>
        [System.ComponentModel.Description("One or Two batteries: ")]
        public bool OneOrTwoBatteries
        {
            get { return m_OneOrTwoBatteries; }
            set
            {
                if (LoadingFromPIF == false)
                {
                    ChangedOneOrTwoBatteries = true;
                }

                m_OneOrTwoBatteries = value;
            }
        }

        /// <summary>
        /// XPathGetter will return the string value when the property name is used.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Returned unchanged when the name matches none of the three cases.
            string result = string.Empty;
            // Lowercasing makes the match case-insensitive; a null name throws
            // NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PowerSupplyEnable);
                    break;
                case "powersupplyenclosuretamperenable":
                    result = BasePanel.PIF.PIFStringConverter.ToString(PowerSupplyEnclosureTamperEnable);
                    break;
                case "oneortwobatteries":
                    result = BasePanel.PIF.PIFStringConverter.ToString(OneOrTwoBatteries);
                    break;

            }
            return result;
        }

        /// <summary>
        /// XPathSetter will set the string value when the property name is used.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Names matching no case are ignored, and nothing is assigned.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    // The converter's result is cast to bool and assigned through the setter, so
                    // the change flag follows the LoadingFromPIF state.
                    PowerSupplyEnable = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PowerSupplyEnable);
                    break;
                case "powersupplyenclosuretamperenable":
                    PowerSupplyEnclosureTamperEnable = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, PowerSupplyEnclosureTamperEnable);
                    break;
                case "oneortwobatteries":
                    OneOrTwoBatteries = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, OneOrTwoBatteries);
                    break;

            }
        }
    }
}
