/*
 * Holds three boolean power supply settings, each with a Changed flag, and moves them to and from
 * the PIF by property name. None of the setters validate, so they cannot log or throw. Each sets
 * its own flag only when the inherited LoadingFromPIF is false and then stores the value.
 * XPathGetter reads through the properties and returns an empty string for unknown names.
 * XPathSetter writes through them, so loaded values follow the same flag logic.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.XPath;



namespace US1APanel.Items
{
    public class PowerSupplyItem : BasePanel.BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private System.Boolean m_PowerSupplyEnable;

        /// <summary>
        /// True after PowerSupplyEnable is assigned outside a PIF load; the other two flags follow
        /// the same rule for their fields, and only the constructor sets them to false.
        /// </summary>
        public bool ChangedPowerSupplyEnable
        {
            get;
            set;
        }
        
        private System.Boolean m_PowerSupplyEnclosureTamperEnable;

        public bool ChangedPowerSupplyEnclosureTamperEnable
        {
            get;
            set;
        }
        
        /// <summary>
        /// Starts as false, like the other two settings, until it is assigned or loaded.
        /// </summary>
        private System.Boolean m_OneOrTwoBatteries;

        public bool ChangedOneOrTwoBatteries
        {
            get;
            set;
        }
        

        
        

        /// <summary>
        /// Clears the three flags, so only later assignments made with LoadingFromPIF false mark a
        /// setting as changed.
        /// </summary>
        public PowerSupplyItem()  : base()
        {

            ChangedPowerSupplyEnable = false;
            ChangedPowerSupplyEnclosureTamperEnable = false;
            ChangedOneOrTwoBatteries = false;
        }

        [System.ComponentModel.Description("Power Supply Enable: ")]
        public System.Boolean PowerSupplyEnable
        {
            get
            {
                return m_PowerSupplyEnable;
            }
            // Every assignment outside a load flags the setting even if the value does not change,
            // so the flag records that an assignment happened, not that the value differs.
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPowerSupplyEnable = true;
                }

                m_PowerSupplyEnable = (value);
            }
        }
                [System.ComponentModel.Description("Power Supply enclosure tamper enable: ")]
        public System.Boolean PowerSupplyEnclosureTamperEnable
        {
            get
            {
                return m_PowerSupplyEnclosureTamperEnable;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedPowerSupplyEnclosureTamperEnable = true;
                }

                m_PowerSupplyEnclosureTamperEnable = (value);
            }
        }
                [System.ComponentModel.Description("One or Two batteries: ")]
        public System.Boolean OneOrTwoBatteries
        {
            get
            {
                return m_OneOrTwoBatteries;
            }
            set
            {
                

                if ((!LoadingFromPIF))
                {
                    ChangedOneOrTwoBatteries = true;
                }

                m_OneOrTwoBatteries = (value);
            }
        }

        #region IPIFConfigurable



        /// <summary>
		/// XPathGetter returns the value to write to the PIF at this
		/// propertyName and propertyIndex.
		/// </summary>
		public virtual System.String XPathGetter(System.String propertyName, int propertyIndex)
        {
            // Unmatched names return this empty string.
            System.String retVal = string.Empty;
            // Lower-cased first, so "PowerSupplyEnable" and "powersupplyenable" select the same
            // case; a null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "powersupplyenable":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PowerSupplyEnable);
                        break;
                    }
                		
                case "powersupplyenclosuretamperenable":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PowerSupplyEnclosureTamperEnable);
                        break;
                    }
                		
                case "oneortwobatteries":
                    {                    
                        retVal = PIFStringConverter.ToString(this.OneOrTwoBatteries);
                        break;
                    }
                						
                default:
                    {                    
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
		/// XPathSetter sets the value from the PIF into the BaseItem.
		/// </summary>
		public virtual void XPathSetter(System.String propertyName, int propertyIndex, System.String value)
        {
            // Matching is case-insensitive, as in XPathGetter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "powersupplyenable":
                    // The PIF text and the current value go to FromString, and the result is cast
                    // to bool before it passes through the property setter.
                    PowerSupplyEnable = (System.Boolean)PIFStringConverter.FromString(value, this.PowerSupplyEnable);
                    break;
                case "powersupplyenclosuretamperenable":
                    PowerSupplyEnclosureTamperEnable = (System.Boolean)PIFStringConverter.FromString(value, this.PowerSupplyEnclosureTamperEnable);
                    break;
                case "oneortwobatteries":
                    OneOrTwoBatteries = (System.Boolean)PIFStringConverter.FromString(value, this.OneOrTwoBatteries);
                    break;
                // Names other than the three settings change nothing.
                default:
                    break;
            }
        }
        #endregion IPIFConfigurable

    }
}
