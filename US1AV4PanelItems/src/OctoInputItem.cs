/*
 * Wraps one boolean setting, the Octo Input enclosure tamper enable, as a panel sub-item with
 * change tracking. The setter accepts any value and sets ChangedOctoInputEnclosureTamperEnable
 * only when base.LoadingFromPIF is false. The XPath methods map the case-insensitive name
 * octoinputenclosuretamperenable to that property through the base converter. For any other name
 * they return String.Empty or do nothing.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;

namespace US1AV4Panel.Items
{
    public class OctoInputItem : BaseSubItem
    {

        private bool m_OctoInputEnclosureTamperEnable;
        public bool ChangedOctoInputEnclosureTamperEnable { get; set; }
        
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public OctoInputItem()
        {
			ChangedOctoInputEnclosureTamperEnable = false;
		}
    
        [DescriptionAttribute("Octo Input enclosure tamper enable: ")]
        public bool OctoInputEnclosureTamperEnable
        {
            get { return this.m_OctoInputEnclosureTamperEnable; }
            set 
			{
				// A PIF load stores the value without raising the flag, so only assignments made
				// outside a load can make the flag true.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedOctoInputEnclosureTamperEnable = true;
				}
				// Set the new value for the property
                this.m_OctoInputEnclosureTamperEnable = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "octoinputenclosuretamperenable":
                    returnValue = converter.ToString(this.OctoInputEnclosureTamperEnable);
                    break;
            }
            return returnValue;
        }

        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "octoinputenclosuretamperenable":
                    // If FromString returns something other than a bool, the cast throws
                    // InvalidCastException and the property keeps its old value and flag.
                    this.OctoInputEnclosureTamperEnable = (System.Boolean)converter.FromString(value, this.OctoInputEnclosureTamperEnable);
                    break;
            }
        }

        #endregion"

	}

}
