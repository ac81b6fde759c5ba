/*
 * Holds five network address destinations as strings: four numbered paths and one for RPS per
 * command 43 and callback. Each value has its own Changed flag. Every setter rejects values longer
 * than 256 characters. It logs the problem through the shared RPSLog and throws a
 * ValidationException unless the inherited IgnoreLoadException is set. Then, unless LoadingFromPIF
 * is set, it raises the property's Changed flag before storing the value. XPathGetter and
 * XPathSetter map lower-cased property names to these properties for conversion to and from PIF
 * text. XPathSetter goes through the same validating setters.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;

namespace GV4Step3Panel.Items
{
	/// <summary>
	/// Class NetworkAddressItem represents the class of all attributes relate
	/// to Screen “Network Address”.
	/// </summary>
	public class NetworkAddressItem : BaseSubItem
    {
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedNetworkAddressDestinationForPath1 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedNetworkAddressDestinationForPath2 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedNetworkAddressDestinationForPath3 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedNetworkAddressDestinationForPath4 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback { get; set; }

        /// <summary>
        /// To record and exception information to the log.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initialize a new instance of the NetworkAddressItem class.
        /// </summary>
        public NetworkAddressItem()
        {
			// All five Changed flags start false. Only the setters below change them, and only to
			// true.
			ChangedNetworkAddressDestinationForPath1 = false;
			ChangedNetworkAddressDestinationForPath2 = false;
			ChangedNetworkAddressDestinationForPath3 = false;
			ChangedNetworkAddressDestinationForPath4 = false;
			ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback = false;
        }

		/// <summary>
		/// default(string) is null, so an unset destination reads as null rather than an empty
		/// string. Each of the five properties repeats this field, length check and flag pattern.
		/// </summary>
		private string m_NetworkAddressDestinationForPath1 = default(string);
		[Description("Network address destination for path 1: ")]
		public string NetworkAddressDestinationForPath1
		{
			get
			{
				return m_NetworkAddressDestinationForPath1;
			}
			set
			{
				// Null, empty and whitespace-only values skip the length check entirely. So 300
				// spaces are accepted, while 257 visible characters fail and exactly 256 pass.
				if (!string.IsNullOrWhiteSpace(value))
					if (value.Length > 256)
				{
                    // Inside a setter, the current method name is "set_" plus the property name.
                    // Stripping the first four characters gives, for example,
                    // "NetworkAddressDestinationForPath1" for the message.
                    string strName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strName) && strName.StartsWith("set_"))
                    {
                        strName = strName.Substring(4);
                    }
					// The problem is logged before the throw decision, so it is recorded even when
					// IgnoreLoadException suppresses the exception. GetType().Name reports the
					// runtime type, which may be a derived class.
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} "
						+ "length must not exceed 256 characters : ", this.GetType().Name
							, strName));
					// When IgnoreLoadException is true, execution falls through. The over-long
					// value is then stored like any other.
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} "
							+ "length must not exceed 256 characters : ", this.GetType().Name
								, strName));
					}
				}
				// The Changed flag is raised only after the length check passes or is ignored. A
				// throwing setter leaves both the flag and the stored value unchanged.
				if (!LoadingFromPIF)
					ChangedNetworkAddressDestinationForPath1 = true;
				m_NetworkAddressDestinationForPath1 = value;
			}
		}

		/// <summary>
		/// Path 2 to path 4 and the callback destination follow the same pattern, each with its own
		/// flag.
		/// </summary>
		private string m_NetworkAddressDestinationForPath2 = default(string);
		[Description("Network address destination for path 2: ")]
		public string NetworkAddressDestinationForPath2
		{
			get
			{
				return m_NetworkAddressDestinationForPath2;
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
					if (value.Length > 256)
				{
                    string strName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strName) && strName.StartsWith("set_"))
                    {
                        strName = strName.Substring(4);
                    }
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} "
						+ "length must not exceed 256 characters : ", this.GetType().Name
							, strName));
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} "
							+ "length must not exceed 256 characters : ", this.GetType().Name
								, strName));
					}
				}
				if (!LoadingFromPIF)
					ChangedNetworkAddressDestinationForPath2 = true;
				m_NetworkAddressDestinationForPath2 = value;
			}
		}

		private string m_NetworkAddressDestinationForPath3 = default(string);
		[Description("Network address destination for path 3: ")]
		public string NetworkAddressDestinationForPath3
		{
			get
			{
				return m_NetworkAddressDestinationForPath3;
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
					if (value.Length > 256)
				{
                    string strName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strName) && strName.StartsWith("set_"))
                    {
                        strName = strName.Substring(4);
                    }
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} "
						+ "length must not exceed 256 characters : ", this.GetType().Name
							, strName));
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} "
							+ "length must not exceed 256 characters : ", this.GetType().Name
								, strName));
					}
				}
				if (!LoadingFromPIF)
					ChangedNetworkAddressDestinationForPath3 = true;
				m_NetworkAddressDestinationForPath3 = value;
			}
		}

		private string m_NetworkAddressDestinationForPath4 = default(string);
		[Description("Network address destination for path 4: ")]
		public string NetworkAddressDestinationForPath4
		{
			get
			{
				return m_NetworkAddressDestinationForPath4;
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
					if (value.Length > 256)
				{
                    string strName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strName) && strName.StartsWith("set_"))
                    {
                        strName = strName.Substring(4);
                    }
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} "
						+ "length must not exceed 256 characters : ", this.GetType().Name
							, strName));
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} "
							+ "length must not exceed 256 characters : ", this.GetType().Name
								, strName));
					}
				}
				if (!LoadingFromPIF)
					ChangedNetworkAddressDestinationForPath4 = true;
				m_NetworkAddressDestinationForPath4 = value;
			}
		}

		/// <summary>
		/// The log and exception text for this property uses the name
		/// "NetworkAddressDestinationForRPSPerCommand43AndCallback", taken from the setter name.
		/// </summary>
		private string m_NetworkAddressDestinationForRPSPerCommand43AndCallback = default(string);
		[Description("Network address destination for RPS per command 43 and callback.: ")]
		public string NetworkAddressDestinationForRPSPerCommand43AndCallback
		{
			get
			{
				return m_NetworkAddressDestinationForRPSPerCommand43AndCallback;
			}
			set
			{
				if (!string.IsNullOrWhiteSpace(value))
					if (value.Length > 256)
				{
                    string strName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strName) && strName.StartsWith("set_"))
                    {
                        strName = strName.Substring(4);
                    }
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} "
						+ "length must not exceed 256 characters : ", this.GetType().Name
							, strName));
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Input length exception. {0}.{1} "
							+ "length must not exceed 256 characters : ", this.GetType().Name
								, strName));
					}
				}
				if (!LoadingFromPIF)
					ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback = true;
				m_NetworkAddressDestinationForRPSPerCommand43AndCallback = value;
			}
		}

		/// <summary>
		/// A method to convert current sub-item to PIF's string format.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value should be read.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <returns>
		/// A string type data contains only current sub-item 
		/// and its property information.
		/// </returns>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Unknown names return string.Empty. A null propertyName throws NullReferenceException
            // at ToLower.
            string sPIFString = string.Empty;
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
				case("networkaddressdestinationforpath1"):
					sPIFString = PIFStringConverter.ToString(NetworkAddressDestinationForPath1);
					break;

				case("networkaddressdestinationforpath2"):
					sPIFString = PIFStringConverter.ToString(NetworkAddressDestinationForPath2);
					break;

				case("networkaddressdestinationforpath3"):
					sPIFString = PIFStringConverter.ToString(NetworkAddressDestinationForPath3);
					break;

				case("networkaddressdestinationforpath4"):
					sPIFString = PIFStringConverter.ToString(NetworkAddressDestinationForPath4);
					break;

				case("networkaddressdestinationforrpspercommand43andcallback"):
					sPIFString = PIFStringConverter.ToString(NetworkAddressDestinationForRPSPerCommand43AndCallback);
					break;

			}
            return sPIFString;
        }

		/// <summary>
		/// A method to convert PIF's string format to current sub-item.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value will be setting.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <param name="value">
		/// A new value of the specific property.
		/// </param>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Because XPathSetter assigns through the properties, text longer than 256 characters
            // can make it throw ValidationException unless IgnoreLoadException is set. Callers
            // must set LoadingFromPIF beforehand, or the loaded destinations are marked as
            // changed.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				case("networkaddressdestinationforpath1"):
					// The result of FromString is cast to string. A null result passes the cast,
					// while a non-string result throws InvalidCastException.
					this.NetworkAddressDestinationForPath1
						= (string)PIFStringConverter.FromString(value
							, this.NetworkAddressDestinationForPath1);
                    break;

				case("networkaddressdestinationforpath2"):
					this.NetworkAddressDestinationForPath2
						= (string)PIFStringConverter.FromString(value
							, this.NetworkAddressDestinationForPath2);
                    break;

				case("networkaddressdestinationforpath3"):
					this.NetworkAddressDestinationForPath3
						= (string)PIFStringConverter.FromString(value
							, this.NetworkAddressDestinationForPath3);
                    break;

				case("networkaddressdestinationforpath4"):
					this.NetworkAddressDestinationForPath4
						= (string)PIFStringConverter.FromString(value
							, this.NetworkAddressDestinationForPath4);
                    break;

				case("networkaddressdestinationforrpspercommand43andcallback"):
					this.NetworkAddressDestinationForRPSPerCommand43AndCallback
						= (string)PIFStringConverter.FromString(value
							, this.NetworkAddressDestinationForRPSPerCommand43AndCallback);
                    break;

			}
		}
    }
}
