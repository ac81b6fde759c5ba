/*
 * Holds three boolean power supply settings: enable, enclosure tamper enable and battery count.
 * Each has a Changed flag that its setter raises only while the inherited LoadingFromPIF flag is
 * false, so values loaded from a PIF are not counted as edits. None of the setters validates its
 * value. XPathGetter and XPathSetter map a case-insensitive property name onto these properties,
 * converting through the inherited converter, and ignore names they do not know.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
namespace US1AV4Panel.Items
{
    public class PowerSupplyItem : BaseSubItem
    {
        #region Properties
        
        /// <summary>
        /// Shared singleton logger; no method in this class writes to it.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        
        /// <summary>
        /// The three settings start false until a setter runs.
        /// </summary>
        bool m_PowerSupplyEnable;
        
        bool m_PowerSupplyEnclosureTamperEnable;
        
        bool m_OneOrTwoBatteries;
        
        public bool ChangedPowerSupplyEnable { get; set; }
        
        public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }
        
        public bool ChangedOneOrTwoBatteries { get; set; }
        #endregion
        /// <summary>
        /// Clears the three flags so a new item reports no changes until a setter marks one.
        /// </summary>
        public PowerSupplyItem()
        {
            ChangedPowerSupplyEnable = false;
            ChangedPowerSupplyEnclosureTamperEnable = false;
            ChangedOneOrTwoBatteries = false;
        }
        
        #region PIF Properties
        
        [System.ComponentModel.Description("Power Supply Enable: ")]
        public bool PowerSupplyEnable
        {
            get
            {
                return m_PowerSupplyEnable;
            }
            set
            {
                // Outside a PIF load this marks the enable setting as edited; during a load the
                // value is stored silently.
                if ((LoadingFromPIF == false))
                {
                    ChangedPowerSupplyEnable = true;
                }
                m_PowerSupplyEnable = value;
            }
        }
        [System.ComponentModel.Description("Power Supply enclosure tamper enable: ")]
        public bool PowerSupplyEnclosureTamperEnable
        {
            get
            {
                return m_PowerSupplyEnclosureTamperEnable;
            }
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedPowerSupplyEnclosureTamperEnable = true;
                }
                m_PowerSupplyEnclosureTamperEnable = value;
            }
        }
        [System.ComponentModel.Description("One or Two batteries: ")]
        public bool OneOrTwoBatteries
        {
            get
            {
                return m_OneOrTwoBatteries;
            }
            // The bool is stored as given; this class does not decide which value means one
            // battery and which means two.
            set
            {
                if ((LoadingFromPIF == false))
                {
                    ChangedOneOrTwoBatteries = true;
                }
                m_OneOrTwoBatteries = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Lowercases the name before matching, so "PowerSupplyEnable" and "powersupplyenable" both
        /// match; unknown names return an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    {
                        retVal = converter.ToString(PowerSupplyEnable);
                        break;
                    }
                case "powersupplyenclosuretamperenable":
                    {
                        retVal = converter.ToString(PowerSupplyEnclosureTamperEnable);
                        break;
                    }
                case "oneortwobatteries":
                    {
                        retVal = converter.ToString(OneOrTwoBatteries);
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Each value is parsed by the converter, cast back to bool and assigned through its
        /// property, so the Changed flag is raised; a non-bool result throws InvalidCastException.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    {
                        PowerSupplyEnable = (bool)converter.FromString(value, PowerSupplyEnable);
                        break;
                    }
                case "powersupplyenclosuretamperenable":
                    {
                        PowerSupplyEnclosureTamperEnable = (bool)converter.FromString(value, PowerSupplyEnclosureTamperEnable);
                        break;
                    }
                case "oneortwobatteries":
                    {
                        OneOrTwoBatteries = (bool)converter.FromString(value, OneOrTwoBatteries);
                        break;
                    }
            }
        }
    }
}
