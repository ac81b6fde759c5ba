/*
 * Holds a single text setting, a network address destination, with a length limit and change
 * tracking. The setter rejects non-blank strings longer than 256 characters, throwing a
 * ValidationException unless base.IgnoreLoadException is set. It marks the value changed only when
 * base.LoadingFromPIF is false. XPathGetter and XPathSetter expose the property under one
 * case-insensitive name as text through the base converter.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;
using System.Reflection;

namespace US1AV4Panel.Items
{
    public class NetworkAddressItem : BaseSubItem
    {

        private string m_NetworkAddressDestination;
        public bool ChangedNetworkAddressDestination { get; set; }
        
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public NetworkAddressItem()
        {
			ChangedNetworkAddressDestination = false;
		}
    
        [DescriptionAttribute("Network address destination for path 1 sub-item 0: ")]
        public string NetworkAddressDestination
        {
            get { return this.m_NetworkAddressDestination; }
            set 
			{
				// Null, empty and whitespace-only strings skip the check entirely, so even 300
				// spaces are accepted; other strings of 256 characters pass and 257 fail. If the
				// exception is suppressed, the over-long value is still stored.
				if (false == string.IsNullOrWhiteSpace(value) && value.Length > 256)
				{
					// In a setter this yields set_NetworkAddressDestination, and dropping the
					// four-character prefix leaves NetworkAddressDestination for the message.
					string memberName = MethodInfo.GetCurrentMethod().Name;
					if (false == string.IsNullOrWhiteSpace(memberName) && memberName.StartsWith("set_"))
					{
						memberName = memberName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, memberName));
					if (false == base.IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, memberName)
							);
					}
				}
				if (false == base.LoadingFromPIF)
				{
					this.ChangedNetworkAddressDestination = true;
				}
				// Set the new value for the property
                this.m_NetworkAddressDestination = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        /// <summary>
        /// Only networkaddressdestination, in any letter case, yields the value; any other name
        /// gets String.Empty.
        /// </summary>
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkaddressdestination":
                    returnValue = converter.ToString(this.NetworkAddressDestination);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Writes go through the property, so the length rule and the change flag both apply; other
        /// names are ignored.
        /// </summary>
        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkaddressdestination":
                    this.NetworkAddressDestination = (System.String)converter.FromString(value, this.NetworkAddressDestination);
                    break;
            }
        }

        #endregion"

	}

}
