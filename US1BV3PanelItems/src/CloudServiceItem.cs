/*
 * Holds the cloud connection settings: two bool switches and one URL string, each with a Changed
 * flag raised by its setter unless LoadingFromPIF is set. The URL setter caps length at 128
 * characters, logging any longer value and throwing a ValidationException unless
 * IgnoreLoadException allows it to be stored. XPathGetter and XPathSetter map lower-cased property
 * names to these properties, with the setter path going through the same validation and change
 * tracking.
 */
namespace US1BV3Panel.Items
{
    #region Using Directives

    using System;

    // Added for Validation Framework
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;
    #endregion

    public class CloudServiceItem : BaseSubItem
    {
        /// <summary>
        /// Initializes a new instance. Create RPS log instance for logging.
        /// </summary>
        public CloudServiceItem()
        {
            // All three Changed flags start false; only setters run outside a load raise them.
            this.ChangedCloudEthernetDisable = false;
            this.ChangedCloudCellularEnable = false;
            this.ChangedURLForCloudConnection = false;
        }

        #region Move to a master file

        /// <summary>
        /// Cloud Ethernet Disable
        /// </summary>
        private bool m_CloudEthernetDisable;

        /// <summary>
        /// Cloud Cellular Enable
        /// </summary>
        private bool m_CloudCellularEnable;

        /// <summary>
        /// URL for Cloud Connection
        /// </summary>
        private string m_URLForCloudConnection;

        public bool ChangedCloudEthernetDisable { get; set; }

        public bool ChangedCloudCellularEnable { get; set; }

        public bool ChangedURLForCloudConnection { get; set; }


        private BasePanel.Log.RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Cloud Ethernet Disable
        /// </summary>
        [DescriptionAttribute("Cloud Ethernet Disable: ")]
        public bool CloudEthernetDisable
        {
            get
            {
                return this.m_CloudEthernetDisable;
            }

            set
            {
                // Bool setters have nothing to validate; outside a load they mark the property
                // changed even when the value is unchanged.
                if (!LoadingFromPIF)
                {
                    ChangedCloudEthernetDisable = true;
                }
                this.m_CloudEthernetDisable = value;
            }
        }
        /// <summary>
        /// Cloud Cellular Enable
        /// </summary>
        [DescriptionAttribute("Cloud Cellular Enable: ")]
        public bool CloudCellularEnable
        {
            get
            {
                return this.m_CloudCellularEnable;
            }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCloudCellularEnable = true;
                }
                this.m_CloudCellularEnable = value;
            }
        }
        /// <summary>
        /// URL for Cloud Connection
        /// </summary>
        [DescriptionAttribute("URL for Cloud Connection: ")]
        public string URLForCloudConnection
        {
            get
            {
                return this.m_URLForCloudConnection;
            }

            set
            {
                // 128 characters is the longest URL accepted; a 129-character URL is logged as
                // CloudServiceItem.URLForCloudConnection exceeding 128 characters, and null or
                // whitespace-only values skip the check.
                const int Length = 128;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        // With IgnoreLoadException false the throw happens before the flag and
                        // field updates, so a rejected URL leaves both the stored value and
                        // ChangedURLForCloudConnection as they were.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedURLForCloudConnection = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_URLForCloudConnection = value;
            }
        }

        /// <summary>
        /// The name is lower-cased before matching; unknown names fall through the switch and
        /// return String.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = String.Empty;
            propertyName = propertyName.ToLower();
                switch (propertyName)
                {
                    case "cloudethernetdisable":
                        returnValue = converter.ToString(CloudEthernetDisable);
                        break;
                    case "cloudcellularenable":
                        returnValue = converter.ToString(CloudCellularEnable);
                        break;
                    case "urlforcloudconnection":
                        returnValue = converter.ToString(URLForCloudConnection);
                        break;
                }
            return returnValue;
        }

        /// <summary>
        /// Unknown names are ignored; matched names assign through the property setters, so the URL
        /// length rule and change flags apply.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "cloudethernetdisable":
                    // The unboxing cast requires converter.FromString to return a boxed bool for
                    // these cases; otherwise InvalidCastException is thrown.
                    this.CloudEthernetDisable = (bool)converter.FromString(value, this.CloudEthernetDisable);
                    break;
                case "cloudcellularenable":
                    this.CloudCellularEnable = (bool)converter.FromString(value, this.CloudCellularEnable);
                    break;
                case "urlforcloudconnection":
                    this.URLForCloudConnection = (string)converter.FromString(value, this.URLForCloudConnection);
                    break;
            }
        }

        #endregion
    }
}
