/*
 * Holds three on/off power-supply settings, each paired with a dirty flag, and exposes them by
 * name for text-based reads and writes. XPathGetter and XPathSetter lowercase the requested name
 * and route it to the matching property through the inherited converter, so a write by name marks
 * the same dirty flag as a direct write. None of the setters here validates its input. Each marks
 * its Changed flag only when LoadingFromPIF is false, then stores the value.
 */
using System;
using System.ComponentModel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace US1BPanel.Items
{
    public class PowerSupplyItem : BaseSubItem
    {
        #region <<--- member vars --->>
        private bool m_PowerSupplyEnable;
        private bool m_PowerSupplyEnclosureTamperEnable;
        /// <summary>
        /// Stored as a bool, so it has only two states; the code does not show which state means
        /// one battery.
        /// </summary>
        private bool m_OneOrTwoBatteries;

        // Dirty bits
        public bool ChangedPowerSupplyEnable { get; set; }
        public bool ChangedPowerSupplyEnclosureTamperEnable { get; set; }
        public bool ChangedOneOrTwoBatteries { get; set; }
        #endregion
        #region <<--- local vars --->>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion
        #region <<--- PowerSupplyItem constructor --->>
        /// <summary>
        /// Starts with all three dirty flags cleared. The flags have public setters, so callers can
        /// reset them later.
        /// </summary>
        public PowerSupplyItem()
            : base()
        {
            #region <<--- Initiate settings --->>
            // Dirty bits
            ChangedPowerSupplyEnable = false;
            ChangedPowerSupplyEnclosureTamperEnable = false;
            ChangedOneOrTwoBatteries = false;
            #endregion
        }
        #endregion
        #region <<--- PropertyGetter / PropertySetter --->>
        /// <summary>
        /// Unknown names return the empty string, and matching is case-insensitive because the name
        /// is lowercased before the switch.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            String str = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    str = converter.ToString(PowerSupplyEnable);
                    break;

                case "powersupplyenclosuretamperenable":
                    str = converter.ToString(PowerSupplyEnclosureTamperEnable);
                    break;

                case "oneortwobatteries":
                    str = converter.ToString(OneOrTwoBatteries);
                    break;

            }
            return (str);
        }

        /// <summary>
        /// An unknown name leaves every field untouched. A matched name is converted using the
        /// current value and assigned through the property, which marks its dirty flag unless
        /// loading from PIF.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "powersupplyenable":
                    PowerSupplyEnable = (bool)converter.FromString(value, PowerSupplyEnable);
                    break;

                case "powersupplyenclosuretamperenable":
                    PowerSupplyEnclosureTamperEnable = (bool)converter.FromString(value, PowerSupplyEnclosureTamperEnable);
                    break;

                case "oneortwobatteries":
                    OneOrTwoBatteries = (bool)converter.FromString(value, OneOrTwoBatteries);
                    break;


            }

        }
        #endregion
        #region <<--- PowerSupplyEnable Property --->>
        [Description("Power Supply Enable: ")]
        public bool PowerSupplyEnable
        {
	        get { return m_PowerSupplyEnable; }
            set
            {
                // Setting the same value again still marks the flag, because the setter does not
                // compare with the old value.
                if (!LoadingFromPIF)
                    ChangedPowerSupplyEnable = true;
                m_PowerSupplyEnable = value;
            }
        }
        #endregion
        #region <<--- PowerSupplyEnclosureTamperEnable Property --->>
        [Description("Power Supply enclosure tamper enable: ")]
        public bool PowerSupplyEnclosureTamperEnable
        {
	        get { return m_PowerSupplyEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPowerSupplyEnclosureTamperEnable = true;
                m_PowerSupplyEnclosureTamperEnable = value;
            }
        }
        #endregion
        #region <<--- OneOrTwoBatteries Property --->>
        [Description("One or Two batteries: ")]
        public bool OneOrTwoBatteries
        {
	        get { return m_OneOrTwoBatteries; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedOneOrTwoBatteries = true;
                m_OneOrTwoBatteries = value;
            }
        }
        #endregion
    }
}
