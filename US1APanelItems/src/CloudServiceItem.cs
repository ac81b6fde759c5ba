/*
 * Holds two cloud connection switches as one sub-item and converts them to and from text by
 * property name. Each setter sets its Changed flag when LoadingFromPIF is false. XPathGetter and
 * XPathSetter go through PIFStringConverter and the setters, so values loaded from text follow the
 * same flag rule.
 */
using System;
using System.Xml.XPath;
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RPSDatabase.BLL;
using BasePanel.Log;

namespace US1APanel.Items
{
    public class CloudServiceItem : BaseSubItem
    {
        // Properties for each input.
        [Description("Cloud Ethernet Disable: ")]
        public bool CloudEthernetDisable
        {
            get { return m_CloudEthernetDisable; }
            set
            {
                // Any assignment outside a load sets the flag, even one that writes the value
                // already held.
                if (!LoadingFromPIF)
                    ChangedCloudEthernetDisable = true;
                m_CloudEthernetDisable = value;
            }
        }
        [Description("Cloud Cellular Enable: ")]
        public bool CloudCellularEnable
        {
            get { return m_CloudCellularEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCloudCellularEnable = true;
                m_CloudCellularEnable = value;
            }
        }
        // Fields for each property above.
        private bool m_CloudEthernetDisable;
        private bool m_CloudCellularEnable;

        // Other fields, attribute used to check if something's changed.
        public bool ChangedCloudEthernetDisable { get; set; }
        public bool ChangedCloudCellularEnable { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Both flags start false, so a new item reports no edits.
        /// </summary>
        public CloudServiceItem()
        {
            ChangedCloudEthernetDisable = false;
            ChangedCloudCellularEnable = false;
        }

        /// <summary>
        /// Names match without regard to case after ToLower; any other name yields an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "cloudethernetdisable":
                    retVal = PIFStringConverter.ToString(CloudEthernetDisable);
                    break;
                case "cloudcellularenable":
                    retVal = PIFStringConverter.ToString(CloudCellularEnable);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Unknown names are ignored; a matched name is assigned through its setter, so the change
        /// flag follows LoadingFromPIF.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "cloudethernetdisable":
                    // The cast unboxes FromString's result, which must be a boxed bool or an
                    // InvalidCastException is thrown.
                    CloudEthernetDisable = (bool)PIFStringConverter.FromString(value, CloudEthernetDisable);
                    break;
                case "cloudcellularenable":
                    CloudCellularEnable = (bool)PIFStringConverter.FromString(value, CloudCellularEnable);
                    break;
            }
        }
    }
}
