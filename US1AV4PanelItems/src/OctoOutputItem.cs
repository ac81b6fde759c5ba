/*
 * Wraps one boolean setting, the Octo Output enclosure tamper enable, as a panel sub-item with
 * change tracking. Outside a PIF load the setter sets ChangedOctoOutputEnclosureTamperEnable on
 * every assignment; during a load it only stores the value. XPathGetter and XPathSetter reach the
 * property by the name octooutputenclosuretamperenable in any letter case. They convert through
 * the base converter and ignore other names.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;

namespace US1AV4Panel.Items
{
    public class OctoOutputItem : BaseSubItem
    {

        private bool m_OctoOutputEnclosureTamperEnable;
        public bool ChangedOctoOutputEnclosureTamperEnable { get; set; }
        
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public OctoOutputItem()
        {
			ChangedOctoOutputEnclosureTamperEnable = false;
		}
    
        [DescriptionAttribute("Octo Output enclosure tamper enable: ")]
        public bool OctoOutputEnclosureTamperEnable
        {
            get { return this.m_OctoOutputEnclosureTamperEnable; }
            set 
			{
				// The flag is raised even when the new value matches the old one, and nothing here
				// lowers it again.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedOctoOutputEnclosureTamperEnable = true;
				}
				// Set the new value for the property
                this.m_OctoOutputEnclosureTamperEnable = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "octooutputenclosuretamperenable":
                    returnValue = converter.ToString(this.OctoOutputEnclosureTamperEnable);
                    break;
            }
            return returnValue;
        }

        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "octooutputenclosuretamperenable":
                    // Assignment runs through the property, so a write made this way outside a PIF
                    // load marks the setting changed; a non-bool result from FromString throws on
                    // the cast first.
                    this.OctoOutputEnclosureTamperEnable = (System.Boolean)converter.FromString(value, this.OctoOutputEnclosureTamperEnable);
                    break;
            }
        }

        #endregion"

	}

}
