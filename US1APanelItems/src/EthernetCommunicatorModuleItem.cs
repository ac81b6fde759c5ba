/*
 * Holds one Ethernet communicator module's network settings, each as a private backing field
 * behind a public property, and records for each setting whether it was written outside a PIF
 * load. Every setter reads the LoadingFromPIF flag inherited from BaseSubItem, and only writes
 * made while it is false set the matching Changed flag, so values loaded from a PIF are not marked
 * as edits. Some setters first check a numeric range or a string length, log any failure to the
 * shared RPSLog, and throw ValidationException unless IgnoreLoadException is set. XPathGetter and
 * XPathSetter map a case-insensitive property name, plus an index for the four 16-byte IPv6
 * arrays, to string reads and writes through the same properties, so scalar writes get the same
 * checks and change tracking.
 */
using BasePanel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.PIF;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1APanel.Items
{
	public class EthernetCommunicatorModuleItem : BaseSubItem
	{
		/// <summary>
		/// One flag per editable property. The property's setter sets it to true whenever
		/// LoadingFromPIF is false. Nothing in this class sets a flag back to false after
		/// construction, so a flag stays true across later writes, including a write that restores
		/// the old value. A caller that wants a fresh baseline has to clear the flags through these
		/// public setters.
		/// </summary>
		public bool ChangedCommunicatorModuleTamperEnableB426Only { get; set; }
		public bool ChangedDHCPForIPv4Enable { get; set; }
		public bool ChangedIPv6Enable { get; set; }
		public bool ChangedUPnPEnable { get; set; }
		public bool ChangedWebAccessEnableB42xOnly { get; set; }
		public bool ChangedWebAccessFirmwareUpgradeEnableB42xOnly { get; set; }
		public bool ChangedTLSSecurityForAutomationB420Only { get; set; }
		public bool ChangedIPv4Address { get; set; }
		public bool ChangedIPv4SubnetMask { get; set; }
		public bool ChangedIPv4DefaultGateway { get; set; }
		public bool ChangedIPv4DNSServerIPAddress { get; set; }
		public bool ChangedReservedIPv6Address { get; set; }
		public bool ChangedReservedIPv6SubnetPrefixLength { get; set; }
		public bool ChangedReservedIPv6DefaultGateway { get; set; }
		public bool ChangedIPv6DNSServerIPAddress { get; set; }
		public bool ChangedLocalPortNumber { get; set; }
		public bool ChangedWebAccessPortNumberB42xOnly { get; set; }
		public bool ChangedARPCacheTimeout { get; set; }
		public bool ChangedDuplicateAddressDetectionDisable { get; set; }
		public bool ChangedStatelessAddressAutoConfigurationSLAACForIPv6Disable { get; set; }
		public bool ChangedDHCPForIPv6Disable { get; set; }
		public bool ChangedRestartDHCPOnRebind { get; set; }
		public bool ChangedWebLoginPasswordB42xOnly { get; set; }
		public bool ChangedUnitHostname { get; set; }
		public bool ChangedUnitDescription { get; set; }
		public bool ChangedTCPKeepAliveTimeSeconds { get; set; }
		public bool ChangedIPv4TestAddress { get; set; }
		public bool ChangedAlternateIPv4DNSServerIPAddress { get; set; }
		public bool ChangedAlternateIPv6DNSServerIPAddress { get; set; }
		public bool ChangedIPv6TestAddress { get; set; }
		public bool ChangedNetworkStackDNSCacheSize { get; set; }
		public bool ChangedNetworkStackCacheTimeout { get; set; }
		public bool ChangedNetworkStackDNSServerTimeoutSeconds { get; set; }
		public bool ChangedDNSPreferIPv4Address { get; set; }
		public bool ChangedTCPClientConnectionTimeout { get; set; }

		#region Constructors
		/// <summary>
		/// Starts with every Changed flag false and allocates the four IPv6 byte arrays. All other
		/// backing fields keep their type defaults, so the strings start null and the numbers start
		/// at 0. For example, m_LocalPortNumber starts at 0, below the 1-65535 range its setter
		/// enforces, because the constructor never calls that setter.
		/// </summary>
		public EthernetCommunicatorModuleItem()
		{
			ChangedCommunicatorModuleTamperEnableB426Only = false;
			ChangedDHCPForIPv4Enable = false;
			ChangedIPv6Enable = false;
			ChangedUPnPEnable = false;
			ChangedWebAccessEnableB42xOnly = false;
			ChangedWebAccessFirmwareUpgradeEnableB42xOnly = false;
			ChangedTLSSecurityForAutomationB420Only = false;
			ChangedIPv4Address = false;
			ChangedIPv4SubnetMask = false;
			ChangedIPv4DefaultGateway = false;
			ChangedIPv4DNSServerIPAddress = false;
			ChangedReservedIPv6Address = false;
			ChangedReservedIPv6SubnetPrefixLength = false;
			ChangedReservedIPv6DefaultGateway = false;
			ChangedIPv6DNSServerIPAddress = false;
			ChangedLocalPortNumber = false;
			ChangedWebAccessPortNumberB42xOnly = false;
			ChangedARPCacheTimeout = false;
			ChangedDuplicateAddressDetectionDisable = false;
			ChangedStatelessAddressAutoConfigurationSLAACForIPv6Disable = false;
			ChangedDHCPForIPv6Disable = false;
			ChangedRestartDHCPOnRebind = false;
			ChangedWebLoginPasswordB42xOnly = false;
			ChangedUnitHostname = false;
			ChangedUnitDescription = false;
			ChangedTCPKeepAliveTimeSeconds = false;
			ChangedIPv4TestAddress = false;
			ChangedAlternateIPv4DNSServerIPAddress = false;
			ChangedAlternateIPv6DNSServerIPAddress = false;
			ChangedIPv6TestAddress = false;
			ChangedNetworkStackDNSCacheSize = false;
			ChangedNetworkStackCacheTimeout = false;
			ChangedNetworkStackDNSServerTimeoutSeconds = false;
			ChangedDNSPreferIPv4Address = false;
			ChangedTCPClientConnectionTimeout = false;

			// Each IPv6 value is kept as 16 bytes, at indices 0 to 15, and the XPath methods index
			// straight into these arrays; without this allocation the first indexed access would
			// throw NullReferenceException. These assignments go through the setters after the
			// flags were cleared above. Whether ChangedReservedIPv6Address and the three other
			// array flags end up true therefore depends on LoadingFromPIF's value during
			// construction.
			ReservedIPv6Address = new byte[16];
			ReservedIPv6DefaultGateway = new byte[16];
			IPv6DNSServerIPAddress = new byte[16];
			AlternateIPv6DNSServerIPAddress = new byte[16];
		}
		#endregion

		#region Properties
		/// <summary>
		/// Logger instance taken from RPSLog.LogSingleton. Every validation failure below is
		/// written through it with Info before any exception is thrown, so the failure is recorded
		/// even when IgnoreLoadException suppresses the throw.
		/// </summary>
		RPSLog m_RPSLog = RPSLog.LogSingleton;

		private bool m_CommunicatorModuleTamperEnableB426Only;
		[Description("Communicator module tamper enable  B426 only: ")]
		public bool CommunicatorModuleTamperEnableB426Only
		{
			get
			{
				return m_CommunicatorModuleTamperEnableB426Only;
			}
			set
			{
				// Change tracking used by every setter. While LoadingFromPIF is true, the value is
				// stored without marking it changed. Any other write, even one that repeats the
				// current value, sets the flag. The flag is raised just before the field is
				// stored, and nothing between the two steps can fail, so a raised flag always
				// comes with the stored value.
				if (!LoadingFromPIF)
				{
					ChangedCommunicatorModuleTamperEnableB426Only = true;
				}
				m_CommunicatorModuleTamperEnableB426Only = value;
			}
		}

		private bool m_DHCPForIPv4Enable;
		[Description("DHCP for IPv4 enable: ")]
		public bool DHCPForIPv4Enable
		{
			get
			{
				return m_DHCPForIPv4Enable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDHCPForIPv4Enable = true;
				}
				m_DHCPForIPv4Enable = value;
			}
		}

		private bool m_IPv6Enable;
		[Description("IPv6 enable: ")]
		public bool IPv6Enable
		{
			get
			{
				return m_IPv6Enable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv6Enable = true;
				}
				m_IPv6Enable = value;
			}
		}

		private bool m_UPnPEnable;
		[Description("UPnP enable: ")]
		public bool UPnPEnable
		{
			get
			{
				return m_UPnPEnable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUPnPEnable = true;
				}
				m_UPnPEnable = value;
			}
		}

		private bool m_WebAccessEnableB42xOnly;
		[Description("Web access enable B42x only: ")]
		public bool WebAccessEnableB42xOnly
		{
			get
			{
				return m_WebAccessEnableB42xOnly;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedWebAccessEnableB42xOnly = true;
				}
				m_WebAccessEnableB42xOnly = value;
			}
		}

		private bool m_WebAccessFirmwareUpgradeEnableB42xOnly;
		[Description("Web access firmware upgrade enable B42x only: ")]
		public bool WebAccessFirmwareUpgradeEnableB42xOnly
		{
			get
			{
				return m_WebAccessFirmwareUpgradeEnableB42xOnly;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedWebAccessFirmwareUpgradeEnableB42xOnly = true;
				}
				m_WebAccessFirmwareUpgradeEnableB42xOnly = value;
			}
		}

		private bool m_TLSSecurityForAutomationB420Only;
		[Description("TLS security for automation B420 only: ")]
		public bool TLSSecurityForAutomationB420Only
		{
			get
			{
				return m_TLSSecurityForAutomationB420Only;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedTLSSecurityForAutomationB420Only = true;
				}
				m_TLSSecurityForAutomationB420Only = value;
			}
		}

		/// <summary>
		/// The IPv4 address, mask, gateway and DNS server values are each held as a single int. The
		/// setter accepts them without any range or format check, and XPathGetter and XPathSetter
		/// convert them through PIFStringConverter.
		/// </summary>
		private int m_IPv4Address;
		[Description("IPv4 address: ")]
		public int IPv4Address
		{
			get
			{
				return m_IPv4Address;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv4Address = true;
				}
				m_IPv4Address = value;
			}
		}

		private int m_IPv4SubnetMask;
		[Description("IPv4 subnet mask: ")]
		public int IPv4SubnetMask
		{
			get
			{
				return m_IPv4SubnetMask;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv4SubnetMask = true;
				}
				m_IPv4SubnetMask = value;
			}
		}

		private int m_IPv4DefaultGateway;
		[Description("IPv4 default gateway: ")]
		public int IPv4DefaultGateway
		{
			get
			{
				return m_IPv4DefaultGateway;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv4DefaultGateway = true;
				}
				m_IPv4DefaultGateway = value;
			}
		}

		private int m_IPv4DNSServerIPAddress;
		[Description("IPv4 DNS server IP address: ")]
		public int IPv4DNSServerIPAddress
		{
			get
			{
				return m_IPv4DNSServerIPAddress;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv4DNSServerIPAddress = true;
				}
				m_IPv4DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// This setter replaces the whole array reference and marks the change. It accepts an array
		/// of any length, or null, so after a replacement the indices the XPath methods can use
		/// follow the new array. Writing one element through the indexer only calls the getter, so
		/// it does not set ChangedReservedIPv6Address.
		/// </summary>
		private byte[] m_ReservedIPv6Address;
		[Description("Reserved - IPv6 address: ")]
		public byte[] ReservedIPv6Address
		{
			get
			{
				return m_ReservedIPv6Address;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedReservedIPv6Address = true;
				}
				m_ReservedIPv6Address = value;
			}
		}

		/// <summary>
		/// The prefix length is a byte and its setter has no range check, so any value from 0 to
		/// 255 is stored.
		/// </summary>
		private byte m_ReservedIPv6SubnetPrefixLength;
		[Description("Reserved - IPv6 subnet prefix length: ")]
		public byte ReservedIPv6SubnetPrefixLength
		{
			get
			{
				return m_ReservedIPv6SubnetPrefixLength;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedReservedIPv6SubnetPrefixLength = true;
				}
				m_ReservedIPv6SubnetPrefixLength = value;
			}
		}

		private byte[] m_ReservedIPv6DefaultGateway;
		[Description("Reserved  - IPv6 default gateway: ")]
		public byte[] ReservedIPv6DefaultGateway
		{
			get
			{
				return m_ReservedIPv6DefaultGateway;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedReservedIPv6DefaultGateway = true;
				}
				m_ReservedIPv6DefaultGateway = value;
			}
		}

		private byte[] m_IPv6DNSServerIPAddress;
		[Description("IPv6 DNS server IP address: ")]
		public byte[] IPv6DNSServerIPAddress
		{
			get
			{
				return m_IPv6DNSServerIPAddress;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedIPv6DNSServerIPAddress = true;
				}
				m_IPv6DNSServerIPAddress = value;
			}
		}

		private int m_LocalPortNumber;
		[Description("Local port number: ")]
		public int LocalPortNumber
		{
			get
			{
				return m_LocalPortNumber;
			}
			set
			{
				// Range guard, run before anything is stored. PIFValidator.Validate takes a rule
				// string; here it is the inclusive range 1 to 65535 named in the message below. So
				// 0 fails, 8080 passes and 65535 passes.
				if (!PIFValidator.Validate("Rg{[1-65535]}", value))
				{
					// Gets the property name for the message by reflection. Inside this setter the
					// current method is "set_LocalPortNumber", and removing the four-character
					// "set_" prefix leaves "LocalPortNumber". If reflection returns a blank name,
					// or one without the prefix, it is used as is.
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					// The class name comes from GetType(), which is the runtime type, so an
					// instance of a subclass reports the subclass name.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, propertyName,value.ToString()));
					// When IgnoreLoadException is false, the throw leaves both m_LocalPortNumber
					// and ChangedLocalPortNumber untouched. When it is true, the failure is only
					// logged and execution falls through, so the out-of-range value is stored and
					// tracked like any other.
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedLocalPortNumber = true;
				}
				m_LocalPortNumber = value;
			}
		}

		private int m_WebAccessPortNumberB42xOnly;
		[Description("Web access port number B42x only: ")]
		public int WebAccessPortNumberB42xOnly
		{
			get
			{
				return m_WebAccessPortNumberB42xOnly;
			}
			set
			{
				// The same 1-65535 guard, logging and suppression rule as LocalPortNumber, applied
				// to the web access port.
				if (!PIFValidator.Validate("Rg{[1-65535]}", value))
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, propertyName,value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedWebAccessPortNumberB42xOnly = true;
				}
				m_WebAccessPortNumberB42xOnly = value;
			}
		}

		private int m_ARPCacheTimeout;
		[Description("ARP cache timeout: ")]
		public int ARPCacheTimeout
		{
			get
			{
				return m_ARPCacheTimeout;
			}
			set
			{
				// Accepts 0 to 600 inclusive. 0 and 600 pass, while 601 is logged and, unless
				// IgnoreLoadException is set, rejected before the field or flag changes.
				if (!PIFValidator.Validate("Rg{[0-600]}", value))
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-600.", GetType().Name, propertyName,value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-600.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedARPCacheTimeout = true;
				}
				m_ARPCacheTimeout = value;
			}
		}

		private bool m_DuplicateAddressDetectionDisable;
		[Description("Duplicate address detection disable: ")]
		public bool DuplicateAddressDetectionDisable
		{
			get
			{
				return m_DuplicateAddressDetectionDisable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDuplicateAddressDetectionDisable = true;
				}
				m_DuplicateAddressDetectionDisable = value;
			}
		}

		private bool m_StatelessAddressAutoConfigurationSLAACForIPv6Disable;
		[Description("Stateless address auto configuration SLAAC for IPv6 disable: ")]
		public bool StatelessAddressAutoConfigurationSLAACForIPv6Disable
		{
			get
			{
				return m_StatelessAddressAutoConfigurationSLAACForIPv6Disable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatelessAddressAutoConfigurationSLAACForIPv6Disable = true;
				}
				m_StatelessAddressAutoConfigurationSLAACForIPv6Disable = value;
			}
		}

		private bool m_DHCPForIPv6Disable;
		[Description("DHCP for IPv6 disable: ")]
		public bool DHCPForIPv6Disable
		{
			get
			{
				return m_DHCPForIPv6Disable;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDHCPForIPv6Disable = true;
				}
				m_DHCPForIPv6Disable = value;
			}
		}

		private bool m_RestartDHCPOnRebind;
		[Description("Restart DHCP on rebind: ")]
		public bool RestartDHCPOnRebind
		{
			get
			{
				return m_RestartDHCPOnRebind;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedRestartDHCPOnRebind = true;
				}
				m_RestartDHCPOnRebind = value;
			}
		}

		private string m_WebLoginPasswordB42xOnly;
		[Description("Web login password B42x only: ")]
		public string WebLoginPasswordB42xOnly
		{
			get
			{
				return m_WebLoginPasswordB42xOnly;
			}
			set
			{
				// Length rule shared by the string setters. A null, empty or whitespace-only value
				// skips the check and is stored as given, so only a non-blank value longer than
				// the limit fails. Here the limit is 10: an 11-character password fails, 10
				// characters pass, and a string of 15 spaces passes.
				string stringLength = value;
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 10 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        // The message names the class and property but not the rejected value, so
				        // the password text itself is not written to the log.
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",GetType().Name, propertyName));
				        // As with the range checks, a suppressed failure still stores the
				        // over-long value. Outside a PIF load it also sets
				        // ChangedWebLoginPasswordB42xOnly.
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedWebLoginPasswordB42xOnly = true;
				}
				m_WebLoginPasswordB42xOnly = value;
			}
		}

		private string m_UnitHostname;
		[Description("Unit hostname: ")]
		public string UnitHostname
		{
			get
			{
				return m_UnitHostname;
			}
			set
			{
				string stringLength = value;
				// Same length rule, with a limit of 64 characters. A 65-character non-blank
				// hostname fails, while a blank one passes at any length.
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 64 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ",GetType().Name, propertyName));
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedUnitHostname = true;
				}
				m_UnitHostname = value;
			}
		}

		private string m_UnitDescription;
		[Description("Unit description: ")]
		public string UnitDescription
		{
			get
			{
				return m_UnitDescription;
			}
			set
			{
				string stringLength = value;
				// The limit is 20 characters, so a 21-character description is rejected unless
				// IgnoreLoadException is set.
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 20 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",GetType().Name, propertyName));
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedUnitDescription = true;
				}
				m_UnitDescription = value;
			}
		}

		/// <summary>
		/// Kept as a string, and XPathSetter converts it as a string, so the only check on it is
		/// the length rule below.
		/// </summary>
		private string m_TCPKeepAliveTimeSeconds;
		[Description("TCP keep alive time seconds: ")]
		public string TCPKeepAliveTimeSeconds
		{
			get
			{
				return m_TCPKeepAliveTimeSeconds;
			}
			set
			{
				string stringLength = value;
				// The limit is one character: "5" passes, while "30" has two characters and fails.
				// Blank values pass as in the other string setters.
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 1 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ",GetType().Name, propertyName));
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedTCPKeepAliveTimeSeconds = true;
				}
				m_TCPKeepAliveTimeSeconds = value;
			}
		}

		private string m_IPv4TestAddress;
		[Description("IPv4 test address: ")]
		public string IPv4TestAddress
		{
			get
			{
				return m_IPv4TestAddress;
			}
			set
			{
				string stringLength = value;
				// Both test address setters share a 256-character limit. Only the length is
				// checked, not the content.
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 256 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",GetType().Name, propertyName));
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedIPv4TestAddress = true;
				}
				m_IPv4TestAddress = value;
			}
		}

		/// <summary>
		/// Like the primary IPv4 DNS server, held as an int and stored without any check.
		/// </summary>
		private int m_AlternateIPv4DNSServerIPAddress;
		[Description("Alternate IPv4 DNS server IP address: ")]
		public int AlternateIPv4DNSServerIPAddress
		{
			get
			{
				return m_AlternateIPv4DNSServerIPAddress;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAlternateIPv4DNSServerIPAddress = true;
				}
				m_AlternateIPv4DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// Same array behavior as ReservedIPv6Address: the setter tracks replacement of the whole
		/// reference only, and element writes from XPathSetter leave
		/// ChangedAlternateIPv6DNSServerIPAddress as it was.
		/// </summary>
		private byte[] m_AlternateIPv6DNSServerIPAddress;
		[Description("Alternate IPv6 DNS server IP address: ")]
		public byte[] AlternateIPv6DNSServerIPAddress
		{
			get
			{
				return m_AlternateIPv6DNSServerIPAddress;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAlternateIPv6DNSServerIPAddress = true;
				}
				m_AlternateIPv6DNSServerIPAddress = value;
			}
		}

		private string m_IPv6TestAddress;
		[Description("IPv6 test address: ")]
		public string IPv6TestAddress
		{
			get
			{
				return m_IPv6TestAddress;
			}
			set
			{
				string stringLength = value;
				// Same 256-character length rule as IPv4TestAddress.
				if( string.IsNullOrWhiteSpace( stringLength ) == false )
				    if( stringLength.Length > 256 )
				    {
				        string propertyName = MethodBase.GetCurrentMethod().Name;
				        if( string.IsNullOrWhiteSpace( propertyName ) == false )
				            if( propertyName.StartsWith( "set_" ) )
				                propertyName = propertyName.Substring( 4 );
				        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",GetType().Name, propertyName));
				        if (!IgnoreLoadException)
				            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",GetType().Name, propertyName));
				    }
				if (!LoadingFromPIF)
				{
					ChangedIPv6TestAddress = true;
				}
				m_IPv6TestAddress = value;
			}
		}

		private byte m_NetworkStackDNSCacheSize;
		[Description("Network stack DNS Cache size: ")]
		public byte NetworkStackDNSCacheSize
		{
			get
			{
				return m_NetworkStackDNSCacheSize;
			}
			set
			{
				// Uses the same validator call, logging and IgnoreLoadException rule as the int
				// ranges, here with the range 0-255 on a byte property.
				if (!PIFValidator.Validate("Rg{[0-255]}", value))
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedNetworkStackDNSCacheSize = true;
				}
				m_NetworkStackDNSCacheSize = value;
			}
		}

		private byte m_NetworkStackCacheTimeout;
		[Description("Network stack cache timeout: ")]
		public byte NetworkStackCacheTimeout
		{
			get
			{
				return m_NetworkStackCacheTimeout;
			}
			set
			{
				if (!PIFValidator.Validate("Rg{[0-255]}", value))
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedNetworkStackCacheTimeout = true;
				}
				m_NetworkStackCacheTimeout = value;
			}
		}

		private byte m_NetworkStackDNSServerTimeoutSeconds;
		[Description("Network stack DNS server timeout seconds: ")]
		public byte NetworkStackDNSServerTimeoutSeconds
		{
			get
			{
				return m_NetworkStackDNSServerTimeoutSeconds;
			}
			set
			{
				// This byte setter has no validator call, so any byte is stored and only the
				// change flag logic applies.
				if (!LoadingFromPIF)
				{
					ChangedNetworkStackDNSServerTimeoutSeconds = true;
				}
				m_NetworkStackDNSServerTimeoutSeconds = value;
			}
		}

		private bool m_DNSPreferIPv4Address;
		[Description("DNS prefer IPv4 address: ")]
		public bool DNSPreferIPv4Address
		{
			get
			{
				return m_DNSPreferIPv4Address;
			}
			set
			{
				if (!LoadingFromPIF)
				{
					ChangedDNSPreferIPv4Address = true;
				}
				m_DNSPreferIPv4Address = value;
			}
		}

		private byte m_TCPClientConnectionTimeout;
		[Description("TCP Client connection timeout: ")]
		public byte TCPClientConnectionTimeout
		{
			get
			{
				return m_TCPClientConnectionTimeout;
			}
			set
			{
				// Same 0-255 check as the two network stack byte properties above. Validation runs
				// before the change flag, so a rejected value leaves
				// ChangedTCPClientConnectionTimeout as it was.
				if (!PIFValidator.Validate("Rg{[0-255]}", value))
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if( string.IsNullOrWhiteSpace( propertyName ) == false )
					    if( propertyName.StartsWith( "set_" ) )
					        propertyName = propertyName.Substring( 4 );
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName,value.ToString()));
				}
				if (!LoadingFromPIF)
				{
					ChangedTCPClientConnectionTimeout = true;
				}
				m_TCPClientConnectionTimeout = value;
			}
		}
		#endregion

		#region XPath Methods
		/// <summary>
		/// Reads one setting as a PIF string. The name is lowercased and matched against lowercase
		/// case labels, so "IPv4Address", "ipv4address" and "IPV4ADDRESS" all select IPv4Address.
		/// propertyIndex is used only by the four IPv6 byte-array cases, where it selects one byte;
		/// every other case ignores it. A null name throws from ToLower.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Stays string.Empty when the name matches no case, so an unknown name returns an
			// empty string rather than raising an error.
			string result = string.Empty;
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "communicatormoduletamperenableb426only":
					result = PIFStringConverter.ToString(CommunicatorModuleTamperEnableB426Only);
					break;
				case "dhcpforipv4enable":
					result = PIFStringConverter.ToString(DHCPForIPv4Enable);
					break;
				case "ipv6enable":
					result = PIFStringConverter.ToString(IPv6Enable);
					break;
				case "upnpenable":
					result = PIFStringConverter.ToString(UPnPEnable);
					break;
				case "webaccessenableb42xonly":
					result = PIFStringConverter.ToString(WebAccessEnableB42xOnly);
					break;
				case "webaccessfirmwareupgradeenableb42xonly":
					result = PIFStringConverter.ToString(WebAccessFirmwareUpgradeEnableB42xOnly);
					break;
				case "tlssecurityforautomationb420only":
					result = PIFStringConverter.ToString(TLSSecurityForAutomationB420Only);
					break;
				case "ipv4address":
					result = PIFStringConverter.ToString(IPv4Address);
					break;
				case "ipv4subnetmask":
					result = PIFStringConverter.ToString(IPv4SubnetMask);
					break;
				case "ipv4defaultgateway":
					result = PIFStringConverter.ToString(IPv4DefaultGateway);
					break;
				case "ipv4dnsserveripaddress":
					result = PIFStringConverter.ToString(IPv4DNSServerIPAddress);
					break;
				case "reservedipv6address":
					// Indexes the array directly, so propertyIndex must be within the array's
					// length: 0-15 for the 16-byte array from the constructor. Any other index
					// throws IndexOutOfRangeException.
					result = PIFStringConverter.ToString(ReservedIPv6Address[propertyIndex]);
					break;
				case "reservedipv6subnetprefixlength":
					result = PIFStringConverter.ToString(ReservedIPv6SubnetPrefixLength);
					break;
				case "reservedipv6defaultgateway":
					result = PIFStringConverter.ToString(ReservedIPv6DefaultGateway[propertyIndex]);
					break;
				case "ipv6dnsserveripaddress":
					result = PIFStringConverter.ToString(IPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "localportnumber":
					result = PIFStringConverter.ToString(LocalPortNumber);
					break;
				case "webaccessportnumberb42xonly":
					result = PIFStringConverter.ToString(WebAccessPortNumberB42xOnly);
					break;
				case "arpcachetimeout":
					result = PIFStringConverter.ToString(ARPCacheTimeout);
					break;
				case "duplicateaddressdetectiondisable":
					result = PIFStringConverter.ToString(DuplicateAddressDetectionDisable);
					break;
				case "statelessaddressautoconfigurationslaacforipv6disable":
					result = PIFStringConverter.ToString(StatelessAddressAutoConfigurationSLAACForIPv6Disable);
					break;
				case "dhcpforipv6disable":
					result = PIFStringConverter.ToString(DHCPForIPv6Disable);
					break;
				case "restartdhcponrebind":
					result = PIFStringConverter.ToString(RestartDHCPOnRebind);
					break;
				case "webloginpasswordb42xonly":
					result = PIFStringConverter.ToString(WebLoginPasswordB42xOnly);
					break;
				case "unithostname":
					result = PIFStringConverter.ToString(UnitHostname);
					break;
				case "unitdescription":
					result = PIFStringConverter.ToString(UnitDescription);
					break;
				case "tcpkeepalivetimeseconds":
					result = PIFStringConverter.ToString(TCPKeepAliveTimeSeconds);
					break;
				case "ipv4testaddress":
					result = PIFStringConverter.ToString(IPv4TestAddress);
					break;
				case "alternateipv4dnsserveripaddress":
					result = PIFStringConverter.ToString(AlternateIPv4DNSServerIPAddress);
					break;
				case "alternateipv6dnsserveripaddress":
					// The same indexing rule as the other IPv6 arrays, here into
					// AlternateIPv6DNSServerIPAddress.
					result = PIFStringConverter.ToString(AlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "ipv6testaddress":
					result = PIFStringConverter.ToString(IPv6TestAddress);
					break;
				case "networkstackdnscachesize":
					result = PIFStringConverter.ToString(NetworkStackDNSCacheSize);
					break;
				case "networkstackcachetimeout":
					result = PIFStringConverter.ToString(NetworkStackCacheTimeout);
					break;
				case "networkstackdnsservertimeoutseconds":
					result = PIFStringConverter.ToString(NetworkStackDNSServerTimeoutSeconds);
					break;
				case "dnspreferipv4address":
					result = PIFStringConverter.ToString(DNSPreferIPv4Address);
					break;
				case "tcpclientconnectiontimeout":
					result = PIFStringConverter.ToString(TCPClientConnectionTimeout);
					break;
			}
			return result;
		}

		/// <summary>
		/// Writes one setting from a PIF string, matching names case-insensitively as XPathGetter
		/// does. A name that matches no case is ignored without error. Scalar cases assign through
		/// the property, so the range and length checks and the change flag depending on
		/// LoadingFromPIF all apply. A ValidationException thrown by a setter passes straight to
		/// the caller.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "communicatormoduletamperenableb426only":
					// FromString receives the text along with the current value, and its result is
					// cast back to the property's type. Each case's cast must match its property's
					// type: bool here, int, byte or string elsewhere.
					CommunicatorModuleTamperEnableB426Only = (bool)PIFStringConverter.FromString(value, CommunicatorModuleTamperEnableB426Only);
					break;
				case "dhcpforipv4enable":
					DHCPForIPv4Enable = (bool)PIFStringConverter.FromString(value, DHCPForIPv4Enable);
					break;
				case "ipv6enable":
					IPv6Enable = (bool)PIFStringConverter.FromString(value, IPv6Enable);
					break;
				case "upnpenable":
					UPnPEnable = (bool)PIFStringConverter.FromString(value, UPnPEnable);
					break;
				case "webaccessenableb42xonly":
					WebAccessEnableB42xOnly = (bool)PIFStringConverter.FromString(value, WebAccessEnableB42xOnly);
					break;
				case "webaccessfirmwareupgradeenableb42xonly":
					WebAccessFirmwareUpgradeEnableB42xOnly = (bool)PIFStringConverter.FromString(value, WebAccessFirmwareUpgradeEnableB42xOnly);
					break;
				case "tlssecurityforautomationb420only":
					TLSSecurityForAutomationB420Only = (bool)PIFStringConverter.FromString(value, TLSSecurityForAutomationB420Only);
					break;
				case "ipv4address":
					IPv4Address = (int)PIFStringConverter.FromString(value, IPv4Address);
					break;
				case "ipv4subnetmask":
					IPv4SubnetMask = (int)PIFStringConverter.FromString(value, IPv4SubnetMask);
					break;
				case "ipv4defaultgateway":
					IPv4DefaultGateway = (int)PIFStringConverter.FromString(value, IPv4DefaultGateway);
					break;
				case "ipv4dnsserveripaddress":
					IPv4DNSServerIPAddress = (int)PIFStringConverter.FromString(value, IPv4DNSServerIPAddress);
					break;
				case "reservedipv6address":
					// Updates a single byte in place. The getter returns the array and the indexer
					// writes into it, so the ReservedIPv6Address setter is never reached and
					// ChangedReservedIPv6Address is not set. propertyIndex must be within the
					// array's length, 0-15 for the constructor's array.
					ReservedIPv6Address[propertyIndex] = (byte)PIFStringConverter.FromString(value, ReservedIPv6Address[propertyIndex]);
					break;
				case "reservedipv6subnetprefixlength":
					ReservedIPv6SubnetPrefixLength = (byte)PIFStringConverter.FromString(value, ReservedIPv6SubnetPrefixLength);
					break;
				case "reservedipv6defaultgateway":
					ReservedIPv6DefaultGateway[propertyIndex] = (byte)PIFStringConverter.FromString(value, ReservedIPv6DefaultGateway[propertyIndex]);
					break;
				case "ipv6dnsserveripaddress":
					IPv6DNSServerIPAddress[propertyIndex] = (byte)PIFStringConverter.FromString(value, IPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "localportnumber":
					// The text is converted first and then checked by the LocalPortNumber setter.
					// Text that converts to 0 is therefore rejected with ValidationException
					// unless IgnoreLoadException is set, and in that case 0 is stored.
					LocalPortNumber = (int)PIFStringConverter.FromString(value, LocalPortNumber);
					break;
				case "webaccessportnumberb42xonly":
					WebAccessPortNumberB42xOnly = (int)PIFStringConverter.FromString(value, WebAccessPortNumberB42xOnly);
					break;
				case "arpcachetimeout":
					ARPCacheTimeout = (int)PIFStringConverter.FromString(value, ARPCacheTimeout);
					break;
				case "duplicateaddressdetectiondisable":
					DuplicateAddressDetectionDisable = (bool)PIFStringConverter.FromString(value, DuplicateAddressDetectionDisable);
					break;
				case "statelessaddressautoconfigurationslaacforipv6disable":
					StatelessAddressAutoConfigurationSLAACForIPv6Disable = (bool)PIFStringConverter.FromString(value, StatelessAddressAutoConfigurationSLAACForIPv6Disable);
					break;
				case "dhcpforipv6disable":
					DHCPForIPv6Disable = (bool)PIFStringConverter.FromString(value, DHCPForIPv6Disable);
					break;
				case "restartdhcponrebind":
					RestartDHCPOnRebind = (bool)PIFStringConverter.FromString(value, RestartDHCPOnRebind);
					break;
				case "webloginpasswordb42xonly":
					// Length limits apply after conversion: a result with more than 10 characters
					// that is not blank is rejected by the setter.
					WebLoginPasswordB42xOnly = (string)PIFStringConverter.FromString(value, WebLoginPasswordB42xOnly);
					break;
				case "unithostname":
					UnitHostname = (string)PIFStringConverter.FromString(value, UnitHostname);
					break;
				case "unitdescription":
					UnitDescription = (string)PIFStringConverter.FromString(value, UnitDescription);
					break;
				case "tcpkeepalivetimeseconds":
					// With this property's one-character limit, text such as "60" is rejected by
					// the setter after conversion.
					TCPKeepAliveTimeSeconds = (string)PIFStringConverter.FromString(value, TCPKeepAliveTimeSeconds);
					break;
				case "ipv4testaddress":
					IPv4TestAddress = (string)PIFStringConverter.FromString(value, IPv4TestAddress);
					break;
				case "alternateipv4dnsserveripaddress":
					AlternateIPv4DNSServerIPAddress = (int)PIFStringConverter.FromString(value, AlternateIPv4DNSServerIPAddress);
					break;
				case "alternateipv6dnsserveripaddress":
					// The same in-place element write as the other IPv6 arrays, so the property
					// setter and its change flag are bypassed here too.
					AlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)PIFStringConverter.FromString(value, AlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "ipv6testaddress":
					IPv6TestAddress = (string)PIFStringConverter.FromString(value, IPv6TestAddress);
					break;
				case "networkstackdnscachesize":
					NetworkStackDNSCacheSize = (byte)PIFStringConverter.FromString(value, NetworkStackDNSCacheSize);
					break;
				case "networkstackcachetimeout":
					NetworkStackCacheTimeout = (byte)PIFStringConverter.FromString(value, NetworkStackCacheTimeout);
					break;
				case "networkstackdnsservertimeoutseconds":
					// This setter has no validator, so whatever byte the conversion yields is
					// stored and tracked.
					NetworkStackDNSServerTimeoutSeconds = (byte)PIFStringConverter.FromString(value, NetworkStackDNSServerTimeoutSeconds);
					break;
				case "dnspreferipv4address":
					DNSPreferIPv4Address = (bool)PIFStringConverter.FromString(value, DNSPreferIPv4Address);
					break;
				case "tcpclientconnectiontimeout":
					// Converted to byte first, then passed through the 0-255 validator, logging
					// and IgnoreLoadException rule in the TCPClientConnectionTimeout setter.
					TCPClientConnectionTimeout = (byte)PIFStringConverter.FromString(value, TCPClientConnectionTimeout);
					break;
			}
		}
		#endregion
	}
}
