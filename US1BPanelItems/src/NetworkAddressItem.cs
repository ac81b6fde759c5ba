/*
 * Holds five text settings, four path destinations and one for command 43 and callback, each with
 * a Changed flag set by edits made outside a PIF load. Every setter rejects non-blank text longer
 * than 256 characters: it logs the problem through the RPSLog singleton, then throws
 * ValidationException unless the inherited IgnoreLoadException is true, in which case the long
 * value is still stored. XPathGetter and XPathSetter map case-insensitive names to these
 * properties, converting through the inherited converter. XPathSetter assigns through the
 * properties, so the length check and change tracking apply to its writes too.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1BPanel.Items
{
    public class NetworkAddressItem : BaseSubItem
    {
        #region members

        /// <summary>
        /// Backing fields start as null because the constructor assigns only the Changed flags.
        /// </summary>
        string m_NetworkAddressDestinationForPath1;
        string m_NetworkAddressDestinationForPath2;
        string m_NetworkAddressDestinationForPath3;
        string m_NetworkAddressDestinationForPath4;
        string m_NetworkAddressDestinationForRPSPerCommand43AndCallback;
        /// <summary>
        /// Logger the setters use to record over-long input before any exception is thrown.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        /// <summary>
        /// Clears the five Changed flags; the string values stay null until assigned.
        /// </summary>
        public NetworkAddressItem()
        {
            ChangedNetworkAddressDestinationForPath1 = false;
            ChangedNetworkAddressDestinationForPath2 = false;
            ChangedNetworkAddressDestinationForPath3 = false;
            ChangedNetworkAddressDestinationForPath4 = false;
            ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback = false;
        }

        #endregion

        #region properties

public bool ChangedNetworkAddressDestinationForPath1 { get; set; }

/// <summary>
/// Length check: null, empty or whitespace-only values skip it and are stored as they are; exactly
/// 256 characters pass and 257 fail. On failure, the property name comes from the running setter's
/// method name, "set_NetworkAddressDestinationForPath1", with "set_" cut off, and GetType().Name
/// supplies the runtime class name, so a subclass would name itself. The message is logged first,
/// then thrown unless IgnoreLoadException is true; a throw leaves both the field and its Changed
/// flag untouched.
/// </summary>
[Description("Network address destination for path 1: ")]
public string NetworkAddressDestinationForPath1 { get {return m_NetworkAddressDestinationForPath1;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 256) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedNetworkAddressDestinationForPath1 = true; m_NetworkAddressDestinationForPath1 = value;}}

public bool ChangedNetworkAddressDestinationForPath2 { get; set; }

/// <summary>
/// Same length check and change tracking as path 1; only the field, the flag and the name taken
/// from the setter differ.
/// </summary>
[Description("Network address destination for path 2: ")]
public string NetworkAddressDestinationForPath2 { get {return m_NetworkAddressDestinationForPath2;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 256) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedNetworkAddressDestinationForPath2 = true; m_NetworkAddressDestinationForPath2 = value;}}

public bool ChangedNetworkAddressDestinationForPath3 { get; set; }

[Description("Network address destination for path 3: ")]
public string NetworkAddressDestinationForPath3 { get {return m_NetworkAddressDestinationForPath3;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 256) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedNetworkAddressDestinationForPath3 = true; m_NetworkAddressDestinationForPath3 = value;}}

public bool ChangedNetworkAddressDestinationForPath4 { get; set; }

[Description("Network address destination for path 4: ")]
public string NetworkAddressDestinationForPath4 { get {return m_NetworkAddressDestinationForPath4;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 256) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedNetworkAddressDestinationForPath4 = true; m_NetworkAddressDestinationForPath4 = value;}}

public bool ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback { get; set; }

/// <summary>
/// Example: with IgnoreLoadException true and LoadingFromPIF false, a 300-character value is
/// logged, then stored, and ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback becomes
/// true.
/// </summary>
[Description("Network address destination for RPS per command 43 and callback.: ")]
public string NetworkAddressDestinationForRPSPerCommand43AndCallback { get {return m_NetworkAddressDestinationForRPSPerCommand43AndCallback;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 256) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedNetworkAddressDestinationForRPSPerCommand43AndCallback = true; m_NetworkAddressDestinationForRPSPerCommand43AndCallback = value;}}
        #endregion

        #region Functions

/// <summary>
/// Returns converter.ToString of the named property after lowercasing the name. An unmatched name
/// gives string.Empty, which a caller cannot tell apart from a property whose converted text is
/// empty.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "networkaddressdestinationforpath1":
			xPathValueToReturn = converter.ToString(NetworkAddressDestinationForPath1);
			break;
		case "networkaddressdestinationforpath2":
			xPathValueToReturn = converter.ToString(NetworkAddressDestinationForPath2);
			break;
		case "networkaddressdestinationforpath3":
			xPathValueToReturn = converter.ToString(NetworkAddressDestinationForPath3);
			break;
		case "networkaddressdestinationforpath4":
			xPathValueToReturn = converter.ToString(NetworkAddressDestinationForPath4);
			break;
		case "networkaddressdestinationforrpspercommand43andcallback":
			xPathValueToReturn = converter.ToString(NetworkAddressDestinationForRPSPerCommand43AndCallback);
			break;
	}
	return xPathValueToReturn;
}

/// <summary>
/// Assigns through the property setters, so an over-long value can throw ValidationException from
/// here unless IgnoreLoadException is true. The (string) cast accepts a null result from
/// FromString. Names that match no case are ignored.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "networkaddressdestinationforpath1":
			NetworkAddressDestinationForPath1 = (string)converter.FromString(value, NetworkAddressDestinationForPath1);
			break;
		case "networkaddressdestinationforpath2":
			NetworkAddressDestinationForPath2 = (string)converter.FromString(value, NetworkAddressDestinationForPath2);
			break;
		case "networkaddressdestinationforpath3":
			NetworkAddressDestinationForPath3 = (string)converter.FromString(value, NetworkAddressDestinationForPath3);
			break;
		case "networkaddressdestinationforpath4":
			NetworkAddressDestinationForPath4 = (string)converter.FromString(value, NetworkAddressDestinationForPath4);
			break;
		case "networkaddressdestinationforrpspercommand43andcallback":
			NetworkAddressDestinationForRPSPerCommand43AndCallback = (string)converter.FromString(value, NetworkAddressDestinationForRPSPerCommand43AndCallback);
			break;
	}
}
        #endregion
    }
}
