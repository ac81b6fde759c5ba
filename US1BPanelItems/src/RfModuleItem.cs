using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BPanel.Items
{
    /// <summary>
    /// The GV4 Step3 RfModuleItem with the member that the US1B image layout has beyond it (taken from the US1A V4 LegacyRFModuleItem).
    /// </summary>
    public class RfModuleItem : GV4Step3Panel.Items.RfModuleItem
    {
        private bool m_JammingDetection;
        public bool ChangedJammingDetection { get; set; }
        [DescriptionAttribute("Jamming Detection: ")]
        public bool JammingDetection
        {
            get { return this.m_JammingDetection; }
            set 
			{
				// While LoadingFromPIF is true the value is stored without being reported as a
				// user change.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedJammingDetection = true;
				}
				// Set the new value for the property
                this.m_JammingDetection = value; 
			}
        }
    }
}
