/*
 * Holds the Ethernet communicator module settings of a panel item as typed properties and records,
 * per property, whether a caller has changed it. Each setter sets its Changed flag only when
 * LoadingFromPIF from the base item is false, so values applied while that flag is true are stored
 * without being marked. Five string setters enforce a maximum length: they log through the shared
 * RPSLog singleton and throw ValidationException unless IgnoreLoadException is set. XPathGetter
 * and XPathSetter map a case-insensitive property name to and from text through the base
 * converter, with an element index for the four 16-byte IPv6 arrays. Dispose drops the array
 * references before handing off to the base Dispose.
 */
namespace GV4Step4Panel.Items
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using BasePanel;
    using BasePanel.Log;
    
    /// <summary>
    /// Derives from BaseSubItem, which supplies LoadingFromPIF, IgnoreLoadException, converter and
    /// disposed. Every property here reads or writes one private backing field and uses those base
    /// members only in its setter.
    /// </summary>
    public class EthernetCommunicatorModuleItem: BaseSubItem
	{
		#region Changed Support
		/// <summary>
		/// Per-property change markers. A setter sets its marker to true whenever it runs outside a
		/// PIF load, even if the new value equals the old one. Nothing in this class resets a
		/// marker to false after construction, so a caller that wants a fresh change set must clear
		/// the markers itself.
		/// </summary>
		public bool ChangedCommunicatorModuleTamperEnable {get; set;}
		public bool ChangedDHCPEnable {get; set;}
		public bool ChangedIPv6Mode {get; set;}
		public bool ChangedNetworkConfigurationPortProgrammingEnableB420Only {get; set;}
		public bool ChangedUPnPEnable {get; set;}
		public bool ChangedWebAccessEnableB420Only {get; set;}
		public bool ChangedFirmwareUpgradeEnableB420Only {get; set;}
		public bool ChangedTLSSecurityForAutomationB420Only {get; set;}
		public bool ChangedIPv4Address {get; set;}
		public bool ChangedIPv4SubnetMask {get; set;}
		public bool ChangedIPv4DefaultGateway {get; set;}
		public bool ChangedIPv4DNSServerIPAddress {get; set;}
		public bool ChangedReservedIPv6Address {get; set;}
		public bool ChangedReservedIPv6SubnetPrefixLength {get; set;}
		public bool ChangedReservedIPv6DefaultGateway {get; set;}
		public bool ChangedIPv6DNSServerIPAddress {get; set;}
		public bool ChangedLocalPortNumber {get; set;}
		public bool ChangedHTTPPortNumberB420Only {get; set;}
		public bool ChangedArpCacheTimeout {get; set;}
		public bool ChangedWebLoginPasswordB420Only {get; set;}
		public bool ChangedUnitHostname {get; set;}
		public bool ChangedUnitDescription {get; set;}
		public bool ChangedTCPKeepAliveTime {get; set;}
		public bool ChangedIPv4TestAddress {get; set;}
		public bool ChangedAlternateIPv4DNSServerIPAddress {get; set;}
		public bool ChangedAlternateIPv6DNSServerIPAddress {get; set;}
		public bool ChangedTcpPortNumber {get; set;}
		public bool ChangedIPv6TestAddress {get; set;}
		#endregion
		
		/// <summary>
		/// the log object
		/// </summary>
		RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		/// <summary>
		/// Starts with every change marker false and allocates the four IPv6 buffers at 16 bytes
		/// each, the length of an IPv6 address. The string fields stay null and the numeric and
		/// Boolean fields keep their default zero or false.
		/// </summary>
		public EthernetCommunicatorModuleItem()
		{
			this.ChangedCommunicatorModuleTamperEnable = false;
			this.ChangedDHCPEnable = false;
			this.ChangedIPv6Mode = false;
			this.ChangedNetworkConfigurationPortProgrammingEnableB420Only = false;
			this.ChangedUPnPEnable = false;
			this.ChangedWebAccessEnableB420Only = false;
			this.ChangedFirmwareUpgradeEnableB420Only = false;
			this.ChangedTLSSecurityForAutomationB420Only = false;
			this.ChangedIPv4Address = false;
			this.ChangedIPv4SubnetMask = false;
			this.ChangedIPv4DefaultGateway = false;
			this.ChangedIPv4DNSServerIPAddress = false;
			this.ChangedReservedIPv6Address = false;
			this.ChangedReservedIPv6SubnetPrefixLength = false;
			this.ChangedReservedIPv6DefaultGateway = false;
			this.ChangedIPv6DNSServerIPAddress = false;
			this.ChangedLocalPortNumber = false;
			this.ChangedHTTPPortNumberB420Only = false;
			this.ChangedArpCacheTimeout = false;
			this.ChangedWebLoginPasswordB420Only = false;
			this.ChangedUnitHostname = false;
			this.ChangedUnitDescription = false;
			this.ChangedTCPKeepAliveTime = false;
			this.ChangedIPv4TestAddress = false;
			this.ChangedAlternateIPv4DNSServerIPAddress = false;
			this.ChangedAlternateIPv6DNSServerIPAddress = false;
			this.ChangedTcpPortNumber = false;
			this.ChangedIPv6TestAddress = false;
			// These four assignments go through the public setters after the markers were cleared
			// above. Whether ChangedReservedIPv6Address and the other three array markers stay
			// false therefore depends on LoadingFromPIF at construction time. Allocating here is
			// what lets XPathGetter and XPathSetter use indices 0 to 15 without a null check.
			this.ReservedIPv6Address = new Byte[16];
			this.ReservedIPv6DefaultGateway = new Byte[16];
			this.IPv6DNSServerIPAddress = new Byte[16];
			this.AlternateIPv6DNSServerIPAddress = new Byte[16];
		}
		
		/// <summary>
		/// CommunicatorModuleTamperEnable
		/// </summary>
		[System.ComponentModel.Description("Communicator module tamper enable: ")]
		public Boolean CommunicatorModuleTamperEnable
		{
			get
			{
				return m_CommunicatorModuleTamperEnable;
			}
			set
			{
				// Marks the property changed only outside a PIF load. The value itself is stored
				// in both cases, so loading fills the item without making every field look edited.
				// Every other setter in this class repeats this check.
				if (false == this.LoadingFromPIF)
				{
					this.ChangedCommunicatorModuleTamperEnable = true;
				}
				m_CommunicatorModuleTamperEnable = value;
			}
		}
		private Boolean m_CommunicatorModuleTamperEnable;
		
		/// <summary>
		/// DHCPEnable
		/// </summary>
		[System.ComponentModel.Description("DHCP enable: ")]
		public Boolean DHCPEnable
		{
			get
			{
				return m_DHCPEnable;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedDHCPEnable = true;
				}
				m_DHCPEnable = value;
			}
		}
		private Boolean m_DHCPEnable;
		
		/// <summary>
		/// IPv6Mode
		/// </summary>
		[System.ComponentModel.Description("IPv6 mode: ")]
		public Boolean IPv6Mode
		{
			get
			{
				return m_IPv6Mode;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv6Mode = true;
				}
				m_IPv6Mode = value;
			}
		}
		private Boolean m_IPv6Mode;
		
		/// <summary>
		/// NetworkConfigurationPortProgrammingEnableB420Only
		/// </summary>
		[System.ComponentModel.Description("Network configuration port programming enable B420 Only: ")]
		public Boolean NetworkConfigurationPortProgrammingEnableB420Only
		{
			get
			{
				return m_NetworkConfigurationPortProgrammingEnableB420Only;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedNetworkConfigurationPortProgrammingEnableB420Only = true;
				}
				m_NetworkConfigurationPortProgrammingEnableB420Only = value;
			}
		}
		private Boolean m_NetworkConfigurationPortProgrammingEnableB420Only;
		
		/// <summary>
		/// UPnPEnable
		/// </summary>
		[System.ComponentModel.Description("UPnP enable: ")]
		public Boolean UPnPEnable
		{
			get
			{
				return m_UPnPEnable;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedUPnPEnable = true;
				}
				m_UPnPEnable = value;
			}
		}
		private Boolean m_UPnPEnable;
		
		/// <summary>
		/// WebAccessEnableB420Only
		/// </summary>
		[System.ComponentModel.Description("Web access enable B420 Only: ")]
		public Boolean WebAccessEnableB420Only
		{
			get
			{
				return m_WebAccessEnableB420Only;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedWebAccessEnableB420Only = true;
				}
				m_WebAccessEnableB420Only = value;
			}
		}
		private Boolean m_WebAccessEnableB420Only;
		
		/// <summary>
		/// FirmwareUpgradeEnableB420Only
		/// </summary>
		[System.ComponentModel.Description("Firmware upgrade enable B420 Only: ")]
		public Boolean FirmwareUpgradeEnableB420Only
		{
			get
			{
				return m_FirmwareUpgradeEnableB420Only;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedFirmwareUpgradeEnableB420Only = true;
				}
				m_FirmwareUpgradeEnableB420Only = value;
			}
		}
		private Boolean m_FirmwareUpgradeEnableB420Only;
		
		/// <summary>
		/// TLSSecurityForAutomationB420Only
		/// </summary>
		[System.ComponentModel.Description("TLS Security for Automation B420 Only: ")]
		public Boolean TLSSecurityForAutomationB420Only
		{
			get
			{
				return m_TLSSecurityForAutomationB420Only;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedTLSSecurityForAutomationB420Only = true;
				}
				m_TLSSecurityForAutomationB420Only = value;
			}
		}
		private Boolean m_TLSSecurityForAutomationB420Only;
		
		/// <summary>
		/// IPv4Address
		/// </summary>
		[System.ComponentModel.Description("IPv4 address: ")]
		public Int32 IPv4Address
		{
			get
			{
				return m_IPv4Address;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv4Address = true;
				}
				m_IPv4Address = value;
			}
		}
		/// <summary>
		/// The IPv4 value is held as one Int32 rather than as separate bytes; this class does no
		/// parsing or range check on it.
		/// </summary>
		private Int32 m_IPv4Address;
		
		/// <summary>
		/// IPv4SubnetMask
		/// </summary>
		[System.ComponentModel.Description("IPv4 subnet mask: ")]
		public Int32 IPv4SubnetMask
		{
			get
			{
				return m_IPv4SubnetMask;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv4SubnetMask = true;
				}
				m_IPv4SubnetMask = value;
			}
		}
		private Int32 m_IPv4SubnetMask;
		
		/// <summary>
		/// IPv4DefaultGateway
		/// </summary>
		[System.ComponentModel.Description("IPv4 default gateway: ")]
		public Int32 IPv4DefaultGateway
		{
			get
			{
				return m_IPv4DefaultGateway;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv4DefaultGateway = true;
				}
				m_IPv4DefaultGateway = value;
			}
		}
		private Int32 m_IPv4DefaultGateway;
		
		/// <summary>
		/// IPv4DNSServerIPAddress
		/// </summary>
		[System.ComponentModel.Description("IPv4 DNS server IP address: ")]
		public Int32 IPv4DNSServerIPAddress
		{
			get
			{
				return m_IPv4DNSServerIPAddress;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv4DNSServerIPAddress = true;
				}
				m_IPv4DNSServerIPAddress = value;
			}
		}
		private Int32 m_IPv4DNSServerIPAddress;
		
		/// <summary>
		/// ReservedIPv6Address
		/// </summary>
		[System.ComponentModel.Description("Reserved - IPv6 address: ")]
		public Byte[] ReservedIPv6Address
		{
			get
			{
				// Returns the live array reference. Callers that write its elements change the
				// item directly without passing through the setter, so the Changed marker is not
				// set.
				return m_ReservedIPv6Address;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedReservedIPv6Address = true;
				}
				// Replaces the whole array reference with no length check. A shorter array would
				// make later XPath index calls past its end throw IndexOutOfRangeException, and a
				// null array would make them throw NullReferenceException.
				m_ReservedIPv6Address = value;
			}
		}
		private Byte[] m_ReservedIPv6Address;
		
		/// <summary>
		/// ReservedIPv6SubnetPrefixLength
		/// </summary>
		[System.ComponentModel.Description("Reserved - IPv6 subnet prefix length: ")]
		public Byte ReservedIPv6SubnetPrefixLength
		{
			get
			{
				return m_ReservedIPv6SubnetPrefixLength;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedReservedIPv6SubnetPrefixLength = true;
				}
				// Stored as a Byte, so the type alone limits the value to 0 to 255; no narrower
				// range is enforced here.
				m_ReservedIPv6SubnetPrefixLength = value;
			}
		}
		private Byte m_ReservedIPv6SubnetPrefixLength;
		
		/// <summary>
		/// ReservedIPv6DefaultGateway
		/// </summary>
		[System.ComponentModel.Description("Reserved  - IPv6 default gateway: ")]
		public Byte[] ReservedIPv6DefaultGateway
		{
			get
			{
				return m_ReservedIPv6DefaultGateway;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedReservedIPv6DefaultGateway = true;
				}
				m_ReservedIPv6DefaultGateway = value;
			}
		}
		private Byte[] m_ReservedIPv6DefaultGateway;
		
		/// <summary>
		/// IPv6DNSServerIPAddress
		/// </summary>
		[System.ComponentModel.Description("IPv6 DNS server IP address: ")]
		public Byte[] IPv6DNSServerIPAddress
		{
			get
			{
				return m_IPv6DNSServerIPAddress;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv6DNSServerIPAddress = true;
				}
				m_IPv6DNSServerIPAddress = value;
			}
		}
		private Byte[] m_IPv6DNSServerIPAddress;
		
		/// <summary>
		/// LocalPortNumber
		/// </summary>
		[System.ComponentModel.Description("local port number: ")]
		public Int32 LocalPortNumber
		{
			get
			{
				return m_LocalPortNumber;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedLocalPortNumber = true;
				}
				// Port numbers are plain Int32 with no range check here, so values outside 0 to
				// 65535 are stored as given.
				m_LocalPortNumber = value;
			}
		}
		private Int32 m_LocalPortNumber;
		
		/// <summary>
		/// HTTPPortNumberB420Only
		/// </summary>
		[System.ComponentModel.Description("HTTP port number B420 Only: ")]
		public Int32 HTTPPortNumberB420Only
		{
			get
			{
				return m_HTTPPortNumberB420Only;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedHTTPPortNumberB420Only = true;
				}
				m_HTTPPortNumberB420Only = value;
			}
		}
		private Int32 m_HTTPPortNumberB420Only;
		
		/// <summary>
		/// ArpCacheTimeout
		/// </summary>
		[System.ComponentModel.Description("Arp cache timeout: ")]
		public Int32 ArpCacheTimeout
		{
			get
			{
				return m_ArpCacheTimeout;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedArpCacheTimeout = true;
				}
				m_ArpCacheTimeout = value;
			}
		}
		private Int32 m_ArpCacheTimeout;
		
		/// <summary>
		/// WebLoginPasswordB420Only
		/// </summary>
		[System.ComponentModel.Description("Web login password B420 Only: ")]
		public String WebLoginPasswordB420Only
		{
			get
			{
				return m_WebLoginPasswordB420Only;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				// Null, empty and whitespace-only values skip the length check entirely, so a
				// string of 15 spaces is accepted. Only other strings are measured.
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// The limit is 10 characters: a 10-character value passes, while an
					// 11-character one is logged and, unless ignored, rejected.
					if (parameterValue.Length > 10)
					{
						// Reflection yields the accessor name, set_WebLoginPasswordB420Only.
						// Stripping the four-character set_ prefix leaves the property name for
						// the message. GetType().Name reports the runtime type, so a subclass
						// shows its own name.
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						// Logged before the IgnoreLoadException check, so an over-length value
						// appears in the log whether or not it is rejected.
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 10 + " characters : ");
						// When IgnoreLoadException is true, the over-length value falls through,
						// is stored and marks the property changed as usual. When it is false, the
						// throw leaves both the backing field and the Changed marker as they were.
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 10 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedWebLoginPasswordB420Only = true;
				}
				// Stored unmodified: the setter neither trims nor truncates, so an accepted value
				// is exactly what XPathGetter later hands to the converter.
				m_WebLoginPasswordB420Only = value;
			}
		}
		private String m_WebLoginPasswordB420Only;
		
		/// <summary>
		/// UnitHostname
		/// </summary>
		[System.ComponentModel.Description("Unit hostname: ")]
		public String UnitHostname
		{
			get
			{
				return m_UnitHostname;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// Same length rule as the password setter, with a 64-character limit. A
					// 64-character value passes; a 65-character one is logged and, unless
					// IgnoreLoadException is set, rejected.
					if (parameterValue.Length > 64)
					{
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 64 + " characters : ");
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 64 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedUnitHostname = true;
				}
				m_UnitHostname = value;
			}
		}
		private String m_UnitHostname;
		
		/// <summary>
		/// UnitDescription
		/// </summary>
		[System.ComponentModel.Description("Unit description: ")]
		public String UnitDescription
		{
			get
			{
				return m_UnitDescription;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// The limit is 20 characters. Null and whitespace bypass the check, and the
					// message is built the same way as in the password setter.
					if (parameterValue.Length > 20)
					{
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 20 + " characters : ");
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 20 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedUnitDescription = true;
				}
				m_UnitDescription = value;
			}
		}
		private String m_UnitDescription;
		
		/// <summary>
		/// TCPKeepAliveTime
		/// </summary>
		[System.ComponentModel.Description("TCP keep alive time: ")]
		public String TCPKeepAliveTime
		{
			get
			{
				return m_TCPKeepAliveTime;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// The limit is a single character, so "5" is accepted. "10" is over length: it
					// is logged and, unless IgnoreLoadException is set, rejected with
					// ValidationException.
					if (parameterValue.Length > 1)
					{
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 1 + " characters : ");
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 1 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedTCPKeepAliveTime = true;
				}
				m_TCPKeepAliveTime = value;
			}
		}
		private String m_TCPKeepAliveTime;
		
		/// <summary>
		/// IPv4TestAddress
		/// </summary>
		[System.ComponentModel.Description("IPv4 Test Address: ")]
		public String IPv4TestAddress
		{
			get
			{
				return m_IPv4TestAddress;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// The limit is 256 characters. Values of length 257 or more are logged and,
					// unless IgnoreLoadException is set, rejected.
					if (parameterValue.Length > 256)
					{
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 256 + " characters : ");
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 256 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv4TestAddress = true;
				}
				m_IPv4TestAddress = value;
			}
		}
		private String m_IPv4TestAddress;
		
		/// <summary>
		/// AlternateIPv4DNSServerIPAddress
		/// </summary>
		[System.ComponentModel.Description("Alternate IPv4 DNS server IP address: ")]
		public Int32 AlternateIPv4DNSServerIPAddress
		{
			get
			{
				return m_AlternateIPv4DNSServerIPAddress;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedAlternateIPv4DNSServerIPAddress = true;
				}
				m_AlternateIPv4DNSServerIPAddress = value;
			}
		}
		private Int32 m_AlternateIPv4DNSServerIPAddress;
		
		/// <summary>
		/// AlternateIPv6DNSServerIPAddress
		/// </summary>
		[System.ComponentModel.Description("Alternate IPv6 DNS server IP address: ")]
		public Byte[] AlternateIPv6DNSServerIPAddress
		{
			get
			{
				return m_AlternateIPv6DNSServerIPAddress;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedAlternateIPv6DNSServerIPAddress = true;
				}
				m_AlternateIPv6DNSServerIPAddress = value;
			}
		}
		private Byte[] m_AlternateIPv6DNSServerIPAddress;
		
		/// <summary>
		/// TcpPortNumber
		/// </summary>
		[System.ComponentModel.Description("Tcp port number: ")]
		public Int32 TcpPortNumber
		{
			get
			{
				return m_TcpPortNumber;
			}
			set
			{
				if (false == this.LoadingFromPIF)
				{
					this.ChangedTcpPortNumber = true;
				}
				m_TcpPortNumber = value;
			}
		}
		private Int32 m_TcpPortNumber;
		
		/// <summary>
		/// IPv6TestAddress
		/// </summary>
		[System.ComponentModel.Description("IPv6 Test Address: ")]
		public String IPv6TestAddress
		{
			get
			{
				return m_IPv6TestAddress;
			}
			set
			{
				// Start of Manual Code below
				String parameterValue = value;
				if (! string.IsNullOrWhiteSpace(parameterValue))
				{
					// Same 256-character limit as IPv4TestAddress, with the same logging and
					// rejection path.
					if (parameterValue.Length > 256)
					{
						MethodBase myMethodBase = System.Reflection.MethodBase.GetCurrentMethod();
						String parameterName = myMethodBase.Name;
						if (!string.IsNullOrWhiteSpace(parameterName) && parameterName.StartsWith("set_"))
						{
							parameterName = parameterName.Substring(4); // set_ is 4 characters
						}
						m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 256 + " characters : ");
						if (!IgnoreLoadException)
						{
							throw new ValidationException("Input length exception. " + this.GetType().Name + "." + parameterName + " length must not exceed " + 256 + " characters : ");
						}
					}
				}
				// End of Manual Code above
				if (false == this.LoadingFromPIF)
				{
					this.ChangedIPv6TestAddress = true;
				}
				m_IPv6TestAddress = value;
			}
		}
		private String m_IPv6TestAddress;
		
		/// <summary>
		/// getter
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Names that match no case fall through the switch and leave this empty string as the
			// result. No exception is raised for an unknown name.
			string returnString = string.Empty;
			// Lower-casing makes the lookup case-insensitive, so "DHCPEnable" and "dhcpenable"
			// both match. A null name throws NullReferenceException here, before the switch is
			// reached.
			propertyName = propertyName.ToLower();
			switch(propertyName)
			{
				case "communicatormoduletamperenable":
					// For scalar properties propertyIndex is ignored, and the current value is
					// turned into text by the base converter.
					returnString = converter.ToString(this.CommunicatorModuleTamperEnable);
					break;	
				case "dhcpenable":
					returnString = converter.ToString(this.DHCPEnable);
					break;	
				case "ipv6mode":
					returnString = converter.ToString(this.IPv6Mode);
					break;	
				case "networkconfigurationportprogrammingenableb420only":
					returnString = converter.ToString(this.NetworkConfigurationPortProgrammingEnableB420Only);
					break;	
				case "upnpenable":
					returnString = converter.ToString(this.UPnPEnable);
					break;	
				case "webaccessenableb420only":
					returnString = converter.ToString(this.WebAccessEnableB420Only);
					break;	
				case "firmwareupgradeenableb420only":
					returnString = converter.ToString(this.FirmwareUpgradeEnableB420Only);
					break;	
				case "tlssecurityforautomationb420only":
					returnString = converter.ToString(this.TLSSecurityForAutomationB420Only);
					break;	
				case "ipv4address":
					returnString = converter.ToString(this.IPv4Address);
					break;	
				case "ipv4subnetmask":
					returnString = converter.ToString(this.IPv4SubnetMask);
					break;	
				case "ipv4defaultgateway":
					returnString = converter.ToString(this.IPv4DefaultGateway);
					break;	
				case "ipv4dnsserveripaddress":
					returnString = converter.ToString(this.IPv4DNSServerIPAddress);
					break;	
				case "reservedipv6address":
					// Array properties return one element, and propertyIndex selects the byte: 0
					// to 15 for the buffers allocated in the constructor. An index outside the
					// array's bounds throws IndexOutOfRangeException. After Dispose, the null
					// array throws NullReferenceException.
					returnString = converter.ToString(this.ReservedIPv6Address[propertyIndex]);
					break;	
				case "reservedipv6subnetprefixlength":
					returnString = converter.ToString(this.ReservedIPv6SubnetPrefixLength);
					break;	
				case "reservedipv6defaultgateway":
					returnString = converter.ToString(this.ReservedIPv6DefaultGateway[propertyIndex]);
					break;	
				case "ipv6dnsserveripaddress":
					returnString = converter.ToString(this.IPv6DNSServerIPAddress[propertyIndex]);
					break;	
				case "localportnumber":
					returnString = converter.ToString(this.LocalPortNumber);
					break;	
				case "httpportnumberb420only":
					returnString = converter.ToString(this.HTTPPortNumberB420Only);
					break;	
				case "arpcachetimeout":
					returnString = converter.ToString(this.ArpCacheTimeout);
					break;	
				case "webloginpasswordb420only":
					returnString = converter.ToString(this.WebLoginPasswordB420Only);
					break;	
				case "unithostname":
					returnString = converter.ToString(this.UnitHostname);
					break;	
				case "unitdescription":
					returnString = converter.ToString(this.UnitDescription);
					break;	
				case "tcpkeepalivetime":
					returnString = converter.ToString(this.TCPKeepAliveTime);
					break;	
				case "ipv4testaddress":
					returnString = converter.ToString(this.IPv4TestAddress);
					break;	
				case "alternateipv4dnsserveripaddress":
					returnString = converter.ToString(this.AlternateIPv4DNSServerIPAddress);
					break;	
				case "alternateipv6dnsserveripaddress":
					// Same per-element rule as the other IPv6 arrays: propertyIndex must lie
					// within the current array, and the array must not have been cleared by
					// Dispose.
					returnString = converter.ToString(this.AlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;	
				case "tcpportnumber":
					returnString = converter.ToString(this.TcpPortNumber);
					break;	
				case "ipv6testaddress":
					returnString = converter.ToString(this.IPv6TestAddress);
					break;
			}
			return returnString;
		}
		
		/// <summary>
		/// setter
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Uses the same case-insensitive name matching as XPathGetter. An unmatched name
			// changes nothing, and the method returns without error.
			propertyName = propertyName.ToLower();
			switch(propertyName)
			{
				case "communicatormoduletamperenable":
					// The current value is passed to the converter along with the text, and the
					// returned object is cast back to the property type. If the converter returns
					// another type, the cast throws InvalidCastException. Assigning through the
					// property runs its setter, so the Changed marker and any length check apply.
					this.CommunicatorModuleTamperEnable = (Boolean)converter.FromString(value, this.CommunicatorModuleTamperEnable);
					break;	
				case "dhcpenable":
					this.DHCPEnable = (Boolean)converter.FromString(value, this.DHCPEnable);
					break;	
				case "ipv6mode":
					this.IPv6Mode = (Boolean)converter.FromString(value, this.IPv6Mode);
					break;	
				case "networkconfigurationportprogrammingenableb420only":
					this.NetworkConfigurationPortProgrammingEnableB420Only = (Boolean)converter.FromString(value, this.NetworkConfigurationPortProgrammingEnableB420Only);
					break;	
				case "upnpenable":
					this.UPnPEnable = (Boolean)converter.FromString(value, this.UPnPEnable);
					break;	
				case "webaccessenableb420only":
					this.WebAccessEnableB420Only = (Boolean)converter.FromString(value, this.WebAccessEnableB420Only);
					break;	
				case "firmwareupgradeenableb420only":
					this.FirmwareUpgradeEnableB420Only = (Boolean)converter.FromString(value, this.FirmwareUpgradeEnableB420Only);
					break;	
				case "tlssecurityforautomationb420only":
					this.TLSSecurityForAutomationB420Only = (Boolean)converter.FromString(value, this.TLSSecurityForAutomationB420Only);
					break;	
				case "ipv4address":
					// Int32 properties take whatever integer the converter yields; no range check
					// is applied on this path either.
					this.IPv4Address = (Int32)converter.FromString(value, this.IPv4Address);
					break;	
				case "ipv4subnetmask":
					this.IPv4SubnetMask = (Int32)converter.FromString(value, this.IPv4SubnetMask);
					break;	
				case "ipv4defaultgateway":
					this.IPv4DefaultGateway = (Int32)converter.FromString(value, this.IPv4DefaultGateway);
					break;	
				case "ipv4dnsserveripaddress":
					this.IPv4DNSServerIPAddress = (Int32)converter.FromString(value, this.IPv4DNSServerIPAddress);
					break;	
				case "reservedipv6address":
					// Writes one byte into the existing array through the getter, so the array
					// property's setter does not run and ChangedReservedIPv6Address is left as it
					// was. The same holds for the other three IPv6 array cases. propertyIndex must
					// lie within the array.
					this.ReservedIPv6Address[propertyIndex] = (Byte)converter.FromString(value, this.ReservedIPv6Address[propertyIndex]);
					break;	
				case "reservedipv6subnetprefixlength":
					this.ReservedIPv6SubnetPrefixLength = (Byte)converter.FromString(value, this.ReservedIPv6SubnetPrefixLength);
					break;	
				case "reservedipv6defaultgateway":
					this.ReservedIPv6DefaultGateway[propertyIndex] = (Byte)converter.FromString(value, this.ReservedIPv6DefaultGateway[propertyIndex]);
					break;	
				case "ipv6dnsserveripaddress":
					this.IPv6DNSServerIPAddress[propertyIndex] = (Byte)converter.FromString(value, this.IPv6DNSServerIPAddress[propertyIndex]);
					break;	
				case "localportnumber":
					this.LocalPortNumber = (Int32)converter.FromString(value, this.LocalPortNumber);
					break;	
				case "httpportnumberb420only":
					this.HTTPPortNumberB420Only = (Int32)converter.FromString(value, this.HTTPPortNumberB420Only);
					break;	
				case "arpcachetimeout":
					this.ArpCacheTimeout = (Int32)converter.FromString(value, this.ArpCacheTimeout);
					break;	
				case "webloginpasswordb420only":
					// Goes through the password setter, so a converted string longer than 10
					// characters is logged and may throw ValidationException out of XPathSetter.
					this.WebLoginPasswordB420Only = (String)converter.FromString(value, this.WebLoginPasswordB420Only);
					break;	
				case "unithostname":
					// The hostname setter applies its 64-character check here, so an over-length
					// value can surface as ValidationException from this call.
					this.UnitHostname = (String)converter.FromString(value, this.UnitHostname);
					break;	
				case "unitdescription":
					this.UnitDescription = (String)converter.FromString(value, this.UnitDescription);
					break;	
				case "tcpkeepalivetime":
					this.TCPKeepAliveTime = (String)converter.FromString(value, this.TCPKeepAliveTime);
					break;	
				case "ipv4testaddress":
					this.IPv4TestAddress = (String)converter.FromString(value, this.IPv4TestAddress);
					break;	
				case "alternateipv4dnsserveripaddress":
					this.AlternateIPv4DNSServerIPAddress = (Int32)converter.FromString(value, this.AlternateIPv4DNSServerIPAddress);
					break;	
				case "alternateipv6dnsserveripaddress":
					this.AlternateIPv6DNSServerIPAddress[propertyIndex] = (Byte)converter.FromString(value, this.AlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;	
				case "tcpportnumber":
					this.TcpPortNumber = (Int32)converter.FromString(value, this.TcpPortNumber);
					break;	
				case "ipv6testaddress":
					this.IPv6TestAddress = (String)converter.FromString(value, this.IPv6TestAddress);
					break;
			}
		}		
		
		/// <summary>
		/// Releases the address buffers and disposes the base item
		/// </summary>
		public override void Dispose(bool disposing)
		{
			// The try/finally makes sure the base Dispose runs even if clearing the fields throws.
			try
			{
				// The disposed flag is read here but not set by this method. If it is still false,
				// the four array references are dropped, which is harmless to repeat.
				if (!this.disposed)
				{
					// Nulling the fields directly bypasses the setters, so no Changed marker is
					// touched. Afterwards the array getters return null, and any XPath access to
					// these four properties throws NullReferenceException.
					m_ReservedIPv6Address = null;
					m_ReservedIPv6DefaultGateway = null;
					m_IPv6DNSServerIPAddress = null;
					m_AlternateIPv6DNSServerIPAddress = null;
				}
			}
			finally
			{
				// Always call base class even if an exception is thrown.
				base.Dispose(disposing);
			}
		}
		
	}
}
