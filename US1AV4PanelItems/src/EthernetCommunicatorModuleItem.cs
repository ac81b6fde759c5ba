/*
 * Holds the Ethernet communicator module settings of a panel as typed properties, each paired with
 * a public Changed flag that records edits made outside a PIF load. Every setter first runs any
 * range or length check it has, logging a violation through the RPSLog.LogSingleton instance and
 * throwing a ValidationException unless IgnoreLoadException is set. It then raises its Changed
 * flag when LoadingFromPIF is false and finally stores the value. XPathGetter and XPathSetter give
 * string-keyed access to the same settings: the name is lower-cased and matched in a switch,
 * values pass through the converter member, and the four IPv6 byte arrays are reached one element
 * at a time by index. The constructor clears all flags and then allocates those arrays, so indexed
 * access has 16 bytes to work with.
 */
using System;
using BasePanel;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
#pragma warning disable CS3021
    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and converter are not declared in this class and are
    /// inherited through BaseSubItem. Each setting is a private backing field behind a public
    /// property. Nothing in this class clears a Changed flag after the constructor, so once a flag
    /// turns true it stays true until outside code resets it.
    /// </summary>
    public class EthernetCommunicatorModuleItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Each backing field is written only by its own property setter. The exception is
        /// XPathSetter, which writes IPv6 bytes directly into the arrays held by the byte[] fields.
        /// </summary>
        private bool m_WebAccessEnableB42xOnly;
        private bool m_WebAccessFirmwareUpgradeEnableB42xOnly;
        private bool m_TLSSecurityForAutomationB420Only;
        /// <summary>
        /// The IPv4 settings are plain ints with no range or format check in their setters, so any
        /// 32-bit value, including negatives, is accepted and stored as given.
        /// </summary>
        private int m_IPv4Address;
        private int m_IPv4SubnetMask;
        private int m_IPv4DefaultGateway;
        private bool m_CommunicatorModuleTamperEnableB426Only;
        private int m_IPv4DNSServerIPAddress;
        /// <summary>
        /// The byte[] fields start as the 16-byte arrays allocated by the constructor. Their
        /// setters accept any array, including null or one of another length. XPathGetter and
        /// XPathSetter index into whichever array is current at the time of the call.
        /// </summary>
        private byte[] m_ReservedIPv6Address;
        /// <summary>
        /// The prefix length is a byte with no check in its setter, so every value from 0 to 255 is
        /// stored.
        /// </summary>
        private byte m_ReservedIPv6SubnetPrefixLength;
        private byte[] m_ReservedIPv6DefaultGateway;
        private byte[] m_IPv6DNSServerIPAddress;
        /// <summary>
        /// The two port numbers are range-checked to 1-65535 and ARPCacheTimeout to 0-600 in their
        /// setters. The int type on its own would also admit negatives and larger values.
        /// </summary>
        private int m_LocalPortNumber;
        private int m_WebAccessPortNumberB42xOnly;
        private int m_ARPCacheTimeout;
        private bool m_DuplicateAddressDetectionDisable;
        private bool m_StatelessAddressAutoConfigurationSLAACForIPv6Disable;
        private bool m_DHCPForIPv6Disable;
        private bool m_RestartDHCPOnRebind;
        private bool m_DHCPForIPv4Enable;
        /// <summary>
        /// The string settings have length limits in their setters: 10 for the password, 64 for the
        /// hostname, 20 for the description, 1 for the keep-alive value and 256 for each test
        /// address. A null value passes every one of those checks.
        /// </summary>
        private string m_WebLoginPasswordB42xOnly;
        private string m_UnitHostname;
        private string m_UnitDescription;
        /// <summary>
        /// Kept as a string, not a number, and limited by its setter to at most one character.
        /// </summary>
        private string m_TCPKeepAliveTimeSeconds;
        private string m_IPv4TestAddress;
        private int m_AlternateIPv4DNSServerIPAddress;
        private byte[] m_AlternateIPv6DNSServerIPAddress;
        private string m_IPv6TestAddress;
        /// <summary>
        /// NetworkStackDNSCacheSize, NetworkStackCacheTimeout and TCPClientConnectionTimeout go
        /// through PIFValidator in their setters. NetworkStackDNSServerTimeoutSeconds is stored
        /// without any check.
        /// </summary>
        private byte m_NetworkStackDNSCacheSize;
        private byte m_NetworkStackCacheTimeout;
        private byte m_NetworkStackDNSServerTimeoutSeconds;
        private bool m_DNSPreferIPv4Address;
        private bool m_IPv6Enable;
        private byte m_TCPClientConnectionTimeout;
        private bool m_UPnPEnable;
    	/// <summary>
    	/// There is one change-tracking flag per setting, raised by the matching setter whenever
    	/// LoadingFromPIF is false. Each flag has a public setter, so outside code can also set or
    	/// clear it directly.
    	/// </summary>
    	public bool ChangedWebAccessEnableB42xOnly { get; set; }

    	public bool ChangedWebAccessFirmwareUpgradeEnableB42xOnly { get; set; }

    	public bool ChangedTLSSecurityForAutomationB420Only { get; set; }

    	public bool ChangedIPv4Address { get; set; }

    	public bool ChangedIPv4SubnetMask { get; set; }

    	public bool ChangedIPv4DefaultGateway { get; set; }

    	public bool ChangedCommunicatorModuleTamperEnableB426Only { get; set; }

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

    	public bool ChangedDHCPForIPv4Enable { get; set; }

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

    	public bool ChangedIPv6Enable { get; set; }

    	public bool ChangedTCPClientConnectionTimeout { get; set; }

    	public bool ChangedUPnPEnable { get; set; }


        /// <summary>
        /// Taken from RPSLog.LogSingleton when the instance is created, because field initializers
        /// run before the constructor body. Every validation failure in the setters is written here
        /// at Info level before any exception is thrown.
        /// </summary>
        BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Constructor for the class
        /// </summary>
        public EthernetCommunicatorModuleItem()
        {
    		// All flags start false. This has to come before the array assignments below, which
    		// run through the property setters and can turn four of these flags back on.
    		this.ChangedWebAccessEnableB42xOnly = false;

    		this.ChangedWebAccessFirmwareUpgradeEnableB42xOnly = false;

    		this.ChangedTLSSecurityForAutomationB420Only = false;

    		this.ChangedIPv4Address = false;

    		this.ChangedIPv4SubnetMask = false;

    		this.ChangedIPv4DefaultGateway = false;

    		this.ChangedCommunicatorModuleTamperEnableB426Only = false;

    		this.ChangedIPv4DNSServerIPAddress = false;

    		this.ChangedReservedIPv6Address = false;

    		this.ChangedReservedIPv6SubnetPrefixLength = false;

    		this.ChangedReservedIPv6DefaultGateway = false;

    		this.ChangedIPv6DNSServerIPAddress = false;

    		this.ChangedLocalPortNumber = false;

    		this.ChangedWebAccessPortNumberB42xOnly = false;

    		this.ChangedARPCacheTimeout = false;

    		this.ChangedDuplicateAddressDetectionDisable = false;

    		this.ChangedStatelessAddressAutoConfigurationSLAACForIPv6Disable = false;

    		this.ChangedDHCPForIPv6Disable = false;

    		this.ChangedRestartDHCPOnRebind = false;

    		this.ChangedDHCPForIPv4Enable = false;

    		this.ChangedWebLoginPasswordB42xOnly = false;

    		this.ChangedUnitHostname = false;

    		this.ChangedUnitDescription = false;

    		this.ChangedTCPKeepAliveTimeSeconds = false;

    		this.ChangedIPv4TestAddress = false;

    		this.ChangedAlternateIPv4DNSServerIPAddress = false;

    		this.ChangedAlternateIPv6DNSServerIPAddress = false;

    		this.ChangedIPv6TestAddress = false;

    		this.ChangedNetworkStackDNSCacheSize = false;

    		this.ChangedNetworkStackCacheTimeout = false;

    		this.ChangedNetworkStackDNSServerTimeoutSeconds = false;

    		this.ChangedDNSPreferIPv4Address = false;

    		this.ChangedIPv6Enable = false;

    		this.ChangedTCPClientConnectionTimeout = false;

    		this.ChangedUPnPEnable = false;

            // These assignments go through the setters. If LoadingFromPIF is already false at this
            // point, the Changed flags for all four IPv6 arrays read true right after
            // construction; if it is true, they stay false. The 16-element size is what the
            // indexed cases in XPathGetter and XPathSetter depend on.
            this.ReservedIPv6Address = new byte[16];
            this.ReservedIPv6DefaultGateway = new byte[16];
            this.IPv6DNSServerIPAddress = new byte[16];
            this.AlternateIPv6DNSServerIPAddress = new byte[16];
        }

        /// <summary>
        /// Web access enable B42x only
        /// </summary>
        [Description("Web access enable B42x only: ")]
        public bool WebAccessEnableB42xOnly
        {
            get
            {
                // A plain read of the backing field with no conversion, so the getter reflects the
                // value even when it was stored during a PIF load.
                return m_WebAccessEnableB42xOnly;
            }
            set
            {
                // The flag is raised for any assignment outside a PIF load, even when the new
                // value equals the old one, because the setter never compares against the current
                // value.
                if (!LoadingFromPIF)
                {
                    ChangedWebAccessEnableB42xOnly = true;
                }
                m_WebAccessEnableB42xOnly = value;
            }
        }

        /// <summary>
        /// Web access firmware upgrade enable B42x only
        /// </summary>
        [Description("Web access firmware upgrade enable B42x only: ")]
        public bool WebAccessFirmwareUpgradeEnableB42xOnly
        {
            get
            {
                return m_WebAccessFirmwareUpgradeEnableB42xOnly;
            }
            set
            {
                // During a PIF load the value is stored but the flag keeps whatever state it
                // already had. A flag raised earlier is therefore not cleared by a later load.
                if (!LoadingFromPIF)
                {
                    ChangedWebAccessFirmwareUpgradeEnableB42xOnly = true;
                }
                m_WebAccessFirmwareUpgradeEnableB42xOnly = value;
            }
        }

        /// <summary>
        /// TLS security for automation B420 only
        /// </summary>
        [Description("TLS security for automation B420 only: ")]
        public bool TLSSecurityForAutomationB420Only
        {
            get
            {
                return m_TLSSecurityForAutomationB420Only;
            }
            set
            {
                // Neither step in this setter can fail, so the order of flag and field does not
                // matter here. In the validated setters further down, a throw happens before both
                // steps and leaves the flag and the field untouched.
                if (!LoadingFromPIF)
                {
                    ChangedTLSSecurityForAutomationB420Only = true;
                }
                m_TLSSecurityForAutomationB420Only = value;
            }
        }

        /// <summary>
        /// IPv4 address
        /// </summary>
        [Description("IPv4 address: ")]
        public int IPv4Address
        {
            get
            {
                return m_IPv4Address;
            }
            set
            {
                // No validation runs, so an IPv4 value read through XPathSetter is stored exactly
                // as converter returns it once cast to int.
                if (!LoadingFromPIF)
                {
                    ChangedIPv4Address = true;
                }
                m_IPv4Address = value;
            }
        }

        /// <summary>
        /// IPv4 subnet mask
        /// </summary>
        [Description("IPv4 subnet mask: ")]
        public int IPv4SubnetMask
        {
            get
            {
                return m_IPv4SubnetMask;
            }
            set
            {
                // The subnet mask is not checked against IPv4Address or IPv4DefaultGateway. Each
                // of the three IPv4 settings is stored and flagged independently.
                if (!LoadingFromPIF)
                {
                    ChangedIPv4SubnetMask = true;
                }
                m_IPv4SubnetMask = value;
            }
        }

        /// <summary>
        /// IPv4 default gateway
        /// </summary>
        [Description("IPv4 default gateway: ")]
        public int IPv4DefaultGateway
        {
            get
            {
                return m_IPv4DefaultGateway;
            }
            set
            {
                // Same pattern as IPv4Address: the flag is raised outside a PIF load, and any int
                // value is accepted.
                if (!LoadingFromPIF)
                {
                    ChangedIPv4DefaultGateway = true;
                }
                m_IPv4DefaultGateway = value;
            }
        }

        /// <summary>
        /// Communicator module tamper enable B426 only
        /// </summary>
        [Description("Communicator module tamper enable B426 only: ")]
        public bool CommunicatorModuleTamperEnableB426Only
        {
            get
            {
                return m_CommunicatorModuleTamperEnableB426Only;
            }
            set
            {
                // A boolean setting with the standard flag-then-store order and no further logic.
                if (!LoadingFromPIF)
                {
                    ChangedCommunicatorModuleTamperEnableB426Only = true;
                }
                m_CommunicatorModuleTamperEnableB426Only = value;
            }
        }

        /// <summary>
        /// IPv4 DNS server IP address
        /// </summary>
        [Description("IPv4 DNS server IP address: ")]
        public int IPv4DNSServerIPAddress
        {
            get
            {
                return m_IPv4DNSServerIPAddress;
            }
            set
            {
                // There is no link between this primary DNS server and
                // AlternateIPv4DNSServerIPAddress. Each is tracked by its own flag.
                if (!LoadingFromPIF)
                {
                    ChangedIPv4DNSServerIPAddress = true;
                }
                m_IPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Reserved - IPv6 address
        /// </summary>
        [Description("Reserved - IPv6 address: ")]
        public byte[] ReservedIPv6Address
        {
            // Returns the stored array itself, not a copy. Writing into the returned array changes
            // this item directly and bypasses the setter, so ChangedReservedIPv6Address is not
            // raised that way.
            get
            {
                return m_ReservedIPv6Address;
            }
            // Only replacing the whole array runs the flag logic. No length check is made, so an
            // array of another length changes which indexes the XPath methods can reach.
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
        /// Reserved - IPv6 subnet prefix length
        /// </summary>
        [Description("Reserved - IPv6 subnet prefix length: ")]
        public byte ReservedIPv6SubnetPrefixLength
        {
            get
            {
                return m_ReservedIPv6SubnetPrefixLength;
            }
            // Any byte is stored without a range check, so values above 128 are accepted.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedIPv6SubnetPrefixLength = true;
                }
                m_ReservedIPv6SubnetPrefixLength = value;
            }
        }

        /// <summary>
        /// Reserved - IPv6 default gateway
        /// </summary>
        [Description("Reserved - IPv6 default gateway: ")]
        public byte[] ReservedIPv6DefaultGateway
        {
            get
            {
                return m_ReservedIPv6DefaultGateway;
            }
            // Replacing the array raises ChangedReservedIPv6DefaultGateway outside a PIF load.
            // Element writes from XPathSetter do not raise it.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedIPv6DefaultGateway = true;
                }
                m_ReservedIPv6DefaultGateway = value;
            }
        }

        /// <summary>
        /// IPv6 DNS server IP address
        /// </summary>
        [Description("IPv6 DNS server IP address: ")]
        public byte[] IPv6DNSServerIPAddress
        {
            get
            {
                return m_IPv6DNSServerIPAddress;
            }
            // The array is assigned by reference. A caller that keeps and later modifies the array
            // it passed in also changes this setting without raising the flag.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedIPv6DNSServerIPAddress = true;
                }
                m_IPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Local port number
        /// </summary>
        [Description("Local port number: ")]
        public int LocalPortNumber
        {
            get
            {
                return m_LocalPortNumber;
            }
            // A new PIFValidator is built on every assignment and given the pattern string plus
            // the boxed int. A false result means the value lies outside 1-65535, the range named
            // in the message.
            set
            {
                // Make sure range is valid for settings that have ranges beside 0-255 or true/false
                PIFValidator validator =  new PIFValidator();
                // Example: assigning 0 fails the check and is logged. It then either throws or,
                // when IgnoreLoadException is set, falls through, and 0 is still stored.
                if (!validator.Validate("Rg{[1-65535]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        // Substring(4) drops exactly the four characters of set_, so
                        // set_LocalPortNumber becomes LocalPortNumber. The guard above leaves any
                        // other name unchanged.
                        methodName = methodName.Substring(4);
                    }
                    // GetType returns the runtime type, so an instance of a derived class reports
                    // its own type name in this message.
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, methodName, value.ToString()));
                    // When IgnoreLoadException is true, the out-of-range value is only logged and
                    // execution continues to the store. The backing field can then hold a value
                    // outside the stated range.
                    if (!IgnoreLoadException)
                    {
                        // The throw comes before the flag and the field are touched. After a
                        // rejected assignment, the previous value and flag state are still in
                        // place.
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedLocalPortNumber = true;
                }
                // This is reached for valid values and also for invalid ones that were only logged
                // because IgnoreLoadException was set.
                m_LocalPortNumber = value;
            }
        }

        /// <summary>
        /// Web access port number B42x only
        /// </summary>
        [Description("Web access port number B42x only: ")]
        public int WebAccessPortNumberB42xOnly
        {
            get
            {
                return m_WebAccessPortNumberB42xOnly;
            }
            // Same check and bounds as LocalPortNumber. Example: 80 passes and is stored, while
            // 70000 fails and throws unless IgnoreLoadException is set.
            set
            {
                // Make sure range is valid for settings that have ranges beside 0-255 or true/false
                PIFValidator validator =  new PIFValidator();
                // The value is boxed as an int here, so the pattern is matched against an int
                // object.
                if (!validator.Validate("Rg{[1-65535]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The reported name is WebAccessPortNumberB42xOnly, taken from the set_
                    // accessor name after trimming.
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedWebAccessPortNumberB42xOnly = true;
                }
                m_WebAccessPortNumberB42xOnly = value;
            }
        }

        /// <summary>
        /// ARP cache timeout
        /// </summary>
        [Description("ARP cache timeout: ")]
        public int ARPCacheTimeout
        {
            get
            {
                return m_ARPCacheTimeout;
            }
            // The bounds here are 0-600, so 0 is accepted, unlike in the port setters. For
            // example, 600 passes and 601 is rejected.
            set
            {
                // Make sure range is valid for settings that have ranges beside 0-255 or true/false
                PIFValidator validator =  new PIFValidator();
                if (!validator.Validate("Rg{[0-600]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The rejected value is included in both the log line and the exception text,
                    // as it is in every range message in this class.
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-600.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-600.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedARPCacheTimeout = true;
                }
                // The value is stored as a plain int with no unit conversion.
                m_ARPCacheTimeout = value;
            }
        }

        /// <summary>
        /// Duplicate address detection disable
        /// </summary>
        [Description("Duplicate address detection disable: ")]
        public bool DuplicateAddressDetectionDisable
        {
            get
            {
                return m_DuplicateAddressDetectionDisable;
            }
            // A boolean setting with no validation. Only the LoadingFromPIF check decides whether
            // the change is recorded.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDuplicateAddressDetectionDisable = true;
                }
                m_DuplicateAddressDetectionDisable = value;
            }
        }

        /// <summary>
        /// Stateless address auto configuration SLAAC for IPv6 disable
        /// </summary>
        [Description("Stateless address auto configuration SLAAC for IPv6 disable: ")]
        public bool StatelessAddressAutoConfigurationSLAACForIPv6Disable
        {
            get
            {
                return m_StatelessAddressAutoConfigurationSLAACForIPv6Disable;
            }
            // Stored independently of IPv6Enable and DHCPForIPv6Disable; nothing here reads the
            // other IPv6 settings.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatelessAddressAutoConfigurationSLAACForIPv6Disable = true;
                }
                m_StatelessAddressAutoConfigurationSLAACForIPv6Disable = value;
            }
        }

        /// <summary>
        /// DHCP for IPv6 disable
        /// </summary>
        [Description("DHCP for IPv6 disable: ")]
        public bool DHCPForIPv6Disable
        {
            get
            {
                return m_DHCPForIPv6Disable;
            }
            // A boolean setting with the same flag-then-store order as the others.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDHCPForIPv6Disable = true;
                }
                m_DHCPForIPv6Disable = value;
            }
        }

        /// <summary>
        /// Restart DHCP on rebind
        /// </summary>
        [Description("Restart DHCP on rebind: ")]
        public bool RestartDHCPOnRebind
        {
            get
            {
                return m_RestartDHCPOnRebind;
            }
            // Nothing in this class reads this value. It is stored and reported through
            // XPathGetter like every other setting.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRestartDHCPOnRebind = true;
                }
                m_RestartDHCPOnRebind = value;
            }
        }

        /// <summary>
        /// DHCP for IPv4 enable
        /// </summary>
        [Description("DHCP for IPv4 enable: ")]
        public bool DHCPForIPv4Enable
        {
            get
            {
                return m_DHCPForIPv4Enable;
            }
            // Stored independently of the IPv4 address fields; switching this on does not clear or
            // check IPv4Address.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDHCPForIPv4Enable = true;
                }
                m_DHCPForIPv4Enable = value;
            }
        }

        /// <summary>
        /// Web login password B42x only
        /// </summary>
        [Description("Web login password B42x only: ")]
        public string WebLoginPasswordB42xOnly
        {
            get
            {
                return m_WebLoginPasswordB42xOnly;
            }
            // The length is checked only for strings that are not null, empty or whitespace-only.
            // Those values are stored without a check, including a whitespace-only string of any
            // length, because IsNullOrWhiteSpace skips the test.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // The limit counts String.Length characters. A 10-character value is accepted,
                    // and an 11-character one is rejected.
                    if (valueCopyString.Length > 10)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        // Unlike the range messages, the log and exception text here leave out the
                        // rejected value itself and name only the setting.
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedWebLoginPasswordB42xOnly = true;
                }
                // The original value is stored as given, without trimming. valueCopyString is used
                // only for the check.
                m_WebLoginPasswordB42xOnly = value;
            }
        }

        /// <summary>
        /// Unit hostname
        /// </summary>
        [Description("Unit hostname: ")]
        public string UnitHostname
        {
            get
            {
                return m_UnitHostname;
            }
            // The same length rule as the password, with a limit of 64. For example, a
            // 64-character hostname is stored, and a 65-character one is rejected.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // Only the length is tested. The characters themselves are not checked, so any
                    // content up to 64 characters is accepted.
                    if (valueCopyString.Length > 64)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        // As in the other length checks, the message names the setting but not the
                        // value.
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedUnitHostname = true;
                }
                // A rejected hostname never gets here unless IgnoreLoadException was set.
                m_UnitHostname = value;
            }
        }

        /// <summary>
        /// Unit description
        /// </summary>
        [Description("Unit description: ")]
        public string UnitDescription
        {
            get
            {
                return m_UnitDescription;
            }
            // Limited to 20 characters. For example, a 21-character description is logged and
            // throws unless IgnoreLoadException is set.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // Whitespace-only descriptions skip this test, so their length is not limited.
                    if (valueCopyString.Length > 20)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedUnitDescription = true;
                }
                // Stored as given, including null.
                m_UnitDescription = value;
            }
        }

        /// <summary>
        /// TCP keep alive time seconds
        /// </summary>
        [Description("TCP keep alive time seconds: ")]
        public string TCPKeepAliveTimeSeconds
        {
            get
            {
                return m_TCPKeepAliveTimeSeconds;
            }
            // With a limit of 1, only a single character, or a null, empty or whitespace-only
            // string, gets through. For example, "5" passes and "30" is rejected.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // The text is not parsed as a number; any single character is accepted.
                    if (valueCopyString.Length > 1)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedTCPKeepAliveTimeSeconds = true;
                }
                // A value that is null or whitespace is stored as is and flagged like any other
                // edit.
                m_TCPKeepAliveTimeSeconds = value;
            }
        }

        /// <summary>
        /// IPv4 test address
        /// </summary>
        [Description("IPv4 test address: ")]
        public string IPv4TestAddress
        {
            get
            {
                return m_IPv4TestAddress;
            }
            // Limited to 256 characters, the same limit as IPv6TestAddress. The text is not parsed
            // as an address.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // For example, a 257-character value is rejected, and a 256-character one is
                    // stored.
                    if (valueCopyString.Length > 256)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedIPv4TestAddress = true;
                }
                m_IPv4TestAddress = value;
            }
        }

        /// <summary>
        /// Alternate IPv4 DNS server IP address
        /// </summary>
        [Description("Alternate IPv4 DNS server IP address: ")]
        public int AlternateIPv4DNSServerIPAddress
        {
            get
            {
                return m_AlternateIPv4DNSServerIPAddress;
            }
            // No range check is made, matching the primary IPv4 DNS setting.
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
        /// Alternate IPv6 DNS server IP address
        /// </summary>
        [Description("Alternate IPv6 DNS server IP address: ")]
        public byte[] AlternateIPv6DNSServerIPAddress
        {
            get
            {
                return m_AlternateIPv6DNSServerIPAddress;
            }
            // Replacing the whole array raises the flag outside a PIF load. Indexed writes from
            // XPathSetter go straight into the array and leave the flag alone.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAlternateIPv6DNSServerIPAddress = true;
                }
                // The array reference is stored directly with no length check.
                m_AlternateIPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// IPv6 test address
        /// </summary>
        [Description("IPv6 test address: ")]
        public string IPv6TestAddress
        {
            get
            {
                return m_IPv6TestAddress;
            }
            // Same 256-character rule as IPv4TestAddress, and the text is not checked as an IPv6
            // address.
            set
            {
                string valueCopyString = value;
                if (!String.IsNullOrWhiteSpace(valueCopyString))
                {
                    // Whitespace-only text skips the length test, as in the other string setters.
                    if (valueCopyString.Length > 256)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        // remove "set_" from the method name
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info( String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedIPv6TestAddress = true;
                }
                m_IPv6TestAddress = value;
            }
        }

        /// <summary>
        /// Network stack DNS Cache size
        /// </summary>
        [Description("Network stack DNS Cache size: ")]
        public byte NetworkStackDNSCacheSize
        {
            get
            {
                return m_NetworkStackDNSCacheSize;
            }
            // The validator receives the byte boxed as an object, not an int as in the port
            // setters.
            set
            {
                PIFValidator validator =  new PIFValidator();
                // On failure, the same log-then-throw path as the int setters runs, with 0-255
                // named as the valid range.
                if (!validator.Validate("Rg{[0-255]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedNetworkStackDNSCacheSize = true;
                }
                // Only reached for values that passed the check, or that failed while
                // IgnoreLoadException was set.
                m_NetworkStackDNSCacheSize = value;
            }
        }

        /// <summary>
        /// Network stack cache timeout
        /// </summary>
        [Description("Network stack cache timeout: ")]
        public byte NetworkStackCacheTimeout
        {
            get
            {
                return m_NetworkStackCacheTimeout;
            }
            // Same validation as NetworkStackDNSCacheSize, with the same pattern string and
            // message.
            set
            {
                PIFValidator validator =  new PIFValidator();
                // The pattern string is identical to the one for the DNS cache size.
                if (!validator.Validate("Rg{[0-255]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedNetworkStackCacheTimeout = true;
                }
                m_NetworkStackCacheTimeout = value;
            }
        }

        /// <summary>
        /// Network stack DNS server timeout seconds
        /// </summary>
        [Description("Network stack DNS server timeout seconds: ")]
        public byte NetworkStackDNSServerTimeoutSeconds
        {
            get
            {
                return m_NetworkStackDNSServerTimeoutSeconds;
            }
            // Unlike the byte settings next to it, this setter has no range check and goes
            // straight to the flag logic.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkStackDNSServerTimeoutSeconds = true;
                }
                m_NetworkStackDNSServerTimeoutSeconds = value;
            }
        }

        /// <summary>
        /// DNS prefer IPv4 address
        /// </summary>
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

        /// <summary>
        /// IPv6 enable
        /// </summary>
        [Description("IPv6 enable: ")]
        public bool IPv6Enable
        {
            get
            {
                return m_IPv6Enable;
            }
            // Stored independently of the IPv6 address arrays, which keep their contents whatever
            // this flag holds.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedIPv6Enable = true;
                }
                m_IPv6Enable = value;
            }
        }

        /// <summary>
        /// TCP Client connection timeout
        /// </summary>
        [Description("TCP Client connection timeout: ")]
        public byte TCPClientConnectionTimeout
        {
            get
            {
                return m_TCPClientConnectionTimeout;
            }
            // Validated like the other checked byte settings: a failure is logged, then throws
            // unless IgnoreLoadException is set.
            set
            {
                PIFValidator validator =  new PIFValidator();
                // The value is boxed as a byte, the same as in the other byte validations.
                if (!validator.Validate("Rg{[0-255]}", value as object))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // remove "set_" from the method name
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info( String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedTCPClientConnectionTimeout = true;
                }
                // Stored after the flag logic, in the same order as every other setter.
                m_TCPClientConnectionTimeout = value;
            }
        }

        /// <summary>
        /// UPnP enable
        /// </summary>
        [Description("UPnP enable: ")]
        public bool UPnPEnable
        {
            get
            {
                return m_UPnPEnable;
            }
            // A boolean setting with the standard flag handling and nothing else.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUPnPEnable = true;
                }
                m_UPnPEnable = value;
            }
        }

        /// <summary>
        /// Get the specific item
        /// </summary>
        /// <param name="propertyName">Property name to get</param>
        /// <param name="propertyIndex">Index value of property</param>
        /// <returns>value</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Names that match no case fall through the switch and return this empty string.
            // Callers cannot tell an unknown name apart from a setting whose converted value is
            // empty.
            string returnDataString = string.Empty;
            // Lower-casing makes matching case-insensitive, so IPv4Address, ipv4address and
            // IPV4ADDRESS all reach the same case. A null name throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch(propertyName)
            {
                case "webaccessenableb42xonly":
                    // Scalar cases ignore propertyIndex; only the four IPv6 array cases use it.
                    returnDataString = converter.ToString((this.WebAccessEnableB42xOnly));
                    break;
                case "webaccessfirmwareupgradeenableb42xonly":
                    returnDataString = converter.ToString((this.WebAccessFirmwareUpgradeEnableB42xOnly));
                    break;
                case "tlssecurityforautomationb420only":
                    returnDataString = converter.ToString((this.TLSSecurityForAutomationB420Only));
                    break;
                case "ipv4address":
                    returnDataString = converter.ToString((this.IPv4Address));
                    break;
                case "ipv4subnetmask":
                    returnDataString = converter.ToString((this.IPv4SubnetMask));
                    break;
                case "ipv4defaultgateway":
                    returnDataString = converter.ToString((this.IPv4DefaultGateway));
                    break;
                case "communicatormoduletamperenableb426only":
                    returnDataString = converter.ToString((this.CommunicatorModuleTamperEnableB426Only));
                    break;
                case "ipv4dnsserveripaddress":
                    returnDataString = converter.ToString((this.IPv4DNSServerIPAddress));
                    break;
                // Each call returns one byte, picked by propertyIndex, so reading a full address
                // takes 16 calls with indexes 0 to 15. An index outside the array raises
                // IndexOutOfRangeException instead of returning empty.
                case "reservedipv6address":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    returnDataString = converter.ToString(this.ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    returnDataString = converter.ToString((this.ReservedIPv6SubnetPrefixLength));
                    break;
                // Same one-byte-per-call access as the address case above.
                case "reservedipv6defaultgateway":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    returnDataString = converter.ToString(this.ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                // Same indexed access, this time into the DNS server array.
                case "ipv6dnsserveripaddress":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    returnDataString = converter.ToString(this.IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    // Reads go through the property getter, which returns the backing field
                    // unchanged.
                    returnDataString = converter.ToString((this.LocalPortNumber));
                    break;
                case "webaccessportnumberb42xonly":
                    returnDataString = converter.ToString((this.WebAccessPortNumberB42xOnly));
                    break;
                case "arpcachetimeout":
                    returnDataString = converter.ToString((this.ARPCacheTimeout));
                    break;
                case "duplicateaddressdetectiondisable":
                    returnDataString = converter.ToString((this.DuplicateAddressDetectionDisable));
                    break;
                case "statelessaddressautoconfigurationslaacforipv6disable":
                    returnDataString = converter.ToString((this.StatelessAddressAutoConfigurationSLAACForIPv6Disable));
                    break;
                case "dhcpforipv6disable":
                    returnDataString = converter.ToString((this.DHCPForIPv6Disable));
                    break;
                case "restartdhcponrebind":
                    returnDataString = converter.ToString((this.RestartDHCPOnRebind));
                    break;
                case "dhcpforipv4enable":
                    returnDataString = converter.ToString((this.DHCPForIPv4Enable));
                    break;
                case "webloginpasswordb42xonly":
                    // String settings use the same converter call; a null string is handed to
                    // converter.ToString as it is.
                    returnDataString = converter.ToString((this.WebLoginPasswordB42xOnly));
                    break;
                case "unithostname":
                    returnDataString = converter.ToString((this.UnitHostname));
                    break;
                case "unitdescription":
                    returnDataString = converter.ToString((this.UnitDescription));
                    break;
                case "tcpkeepalivetimeseconds":
                    returnDataString = converter.ToString((this.TCPKeepAliveTimeSeconds));
                    break;
                case "ipv4testaddress":
                    returnDataString = converter.ToString((this.IPv4TestAddress));
                    break;
                case "alternateipv4dnsserveripaddress":
                    returnDataString = converter.ToString((this.AlternateIPv4DNSServerIPAddress));
                    break;
                // Same indexed rule as the other IPv6 arrays.
                case "alternateipv6dnsserveripaddress":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    returnDataString = converter.ToString(this.AlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "ipv6testaddress":
                    returnDataString = converter.ToString((this.IPv6TestAddress));
                    break;
                case "networkstackdnscachesize":
                    returnDataString = converter.ToString((this.NetworkStackDNSCacheSize));
                    break;
                case "networkstackcachetimeout":
                    returnDataString = converter.ToString((this.NetworkStackCacheTimeout));
                    break;
                case "networkstackdnsservertimeoutseconds":
                    returnDataString = converter.ToString((this.NetworkStackDNSServerTimeoutSeconds));
                    break;
                case "dnspreferipv4address":
                    returnDataString = converter.ToString((this.DNSPreferIPv4Address));
                    break;
                case "ipv6enable":
                    returnDataString = converter.ToString((this.IPv6Enable));
                    break;
                case "tcpclientconnectiontimeout":
                    returnDataString = converter.ToString((this.TCPClientConnectionTimeout));
                    break;
                case "upnpenable":
                    returnDataString = converter.ToString((this.UPnPEnable));
                    break;
            }
            // Exactly one converted value is returned, and the item's state is never changed by
            // this method.
            return returnDataString;
        }

        /// <summary>
        /// Set the specific item
        /// </summary>
        /// <param name="propertyName">Property name to set</param>
        /// <param name="propertyIndex">Index value of property</param>
        /// <param name="value">value to set for property</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Uses the same case-insensitive matching as XPathGetter. An unknown name does nothing
            // and raises no error.
            propertyName = propertyName.ToLower();
            switch(propertyName)
            {
                case "webaccessenableb42xonly":
                    // Each case passes the raw string and the current value to
                    // converter.FromString, then casts the returned object to the property's type.
                    // Unboxing to a value type requires that exact type, so a mismatched boxed
                    // value throws InvalidCastException.
                    this.WebAccessEnableB42xOnly = (bool)converter.FromString(value, this.WebAccessEnableB42xOnly);
                    break;
                case "webaccessfirmwareupgradeenableb42xonly":
                    this.WebAccessFirmwareUpgradeEnableB42xOnly = (bool)converter.FromString(value, this.WebAccessFirmwareUpgradeEnableB42xOnly);
                    break;
                case "tlssecurityforautomationb420only":
                    this.TLSSecurityForAutomationB420Only = (bool)converter.FromString(value, this.TLSSecurityForAutomationB420Only);
                    break;
                case "ipv4address":
                    // Assigning through the property means change tracking applies exactly as for
                    // direct assignment in code.
                    this.IPv4Address = (int)converter.FromString(value, this.IPv4Address);
                    break;
                case "ipv4subnetmask":
                    this.IPv4SubnetMask = (int)converter.FromString(value, this.IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    this.IPv4DefaultGateway = (int)converter.FromString(value, this.IPv4DefaultGateway);
                    break;
                case "communicatormoduletamperenableb426only":
                    this.CommunicatorModuleTamperEnableB426Only = (bool)converter.FromString(value, this.CommunicatorModuleTamperEnableB426Only);
                    break;
                case "ipv4dnsserveripaddress":
                    this.IPv4DNSServerIPAddress = (int)converter.FromString(value, this.IPv4DNSServerIPAddress);
                    break;
                // Array cases write one element directly into the existing array, so the property
                // setter never runs. ChangedReservedIPv6Address is not raised by this path even
                // when LoadingFromPIF is false, and an index outside the array throws.
                case "reservedipv6address":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    this.ReservedIPv6Address[propertyIndex] = (byte)converter.FromString(value, this.ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    this.ReservedIPv6SubnetPrefixLength = (byte)converter.FromString(value, this.ReservedIPv6SubnetPrefixLength);
                    break;
                // As with the address array, this write skips the setter and its flag.
                case "reservedipv6defaultgateway":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    this.ReservedIPv6DefaultGateway[propertyIndex] = (byte)converter.FromString(value, this.ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                // The element is written in place, and ChangedIPv6DNSServerIPAddress keeps its
                // current state.
                case "ipv6dnsserveripaddress":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    this.IPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, this.IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    // Routing through LocalPortNumber means a value that converts to 0 is rejected
                    // by the setter's range check. That check throws out of XPathSetter unless
                    // IgnoreLoadException is set.
                    this.LocalPortNumber = (int)converter.FromString(value, this.LocalPortNumber);
                    break;
                case "webaccessportnumberb42xonly":
                    this.WebAccessPortNumberB42xOnly = (int)converter.FromString(value, this.WebAccessPortNumberB42xOnly);
                    break;
                case "arpcachetimeout":
                    // A converted value above 600 is caught by the ARPCacheTimeout setter in the
                    // same way.
                    this.ARPCacheTimeout = (int)converter.FromString(value, this.ARPCacheTimeout);
                    break;
                case "duplicateaddressdetectiondisable":
                    this.DuplicateAddressDetectionDisable = (bool)converter.FromString(value, this.DuplicateAddressDetectionDisable);
                    break;
                case "statelessaddressautoconfigurationslaacforipv6disable":
                    this.StatelessAddressAutoConfigurationSLAACForIPv6Disable = (bool)converter.FromString(value, this.StatelessAddressAutoConfigurationSLAACForIPv6Disable);
                    break;
                case "dhcpforipv6disable":
                    this.DHCPForIPv6Disable = (bool)converter.FromString(value, this.DHCPForIPv6Disable);
                    break;
                case "restartdhcponrebind":
                    this.RestartDHCPOnRebind = (bool)converter.FromString(value, this.RestartDHCPOnRebind);
                    break;
                case "dhcpforipv4enable":
                    this.DHCPForIPv4Enable = (bool)converter.FromString(value, this.DHCPForIPv4Enable);
                    break;
                case "webloginpasswordb42xonly":
                    // String cases go through the length-checked setters, so an over-long password
                    // arriving by XPath is logged and can throw from here.
                    this.WebLoginPasswordB42xOnly = (string)converter.FromString(value, this.WebLoginPasswordB42xOnly);
                    break;
                case "unithostname":
                    this.UnitHostname = (string)converter.FromString(value, this.UnitHostname);
                    break;
                case "unitdescription":
                    this.UnitDescription = (string)converter.FromString(value, this.UnitDescription);
                    break;
                case "tcpkeepalivetimeseconds":
                    // A keep-alive string longer than one character is rejected by the setter this
                    // line calls.
                    this.TCPKeepAliveTimeSeconds = (string)converter.FromString(value, this.TCPKeepAliveTimeSeconds);
                    break;
                case "ipv4testaddress":
                    this.IPv4TestAddress = (string)converter.FromString(value, this.IPv4TestAddress);
                    break;
                case "alternateipv4dnsserveripaddress":
                    this.AlternateIPv4DNSServerIPAddress = (int)converter.FromString(value, this.AlternateIPv4DNSServerIPAddress);
                    break;
                // Same direct element write as the other IPv6 arrays; the Changed flag for this
                // array is not touched.
                case "alternateipv6dnsserveripaddress":
                     // XPath index value cannot exceed the size of the array, which in this case 15
                    this.AlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, this.AlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "ipv6testaddress":
                    this.IPv6TestAddress = (string)converter.FromString(value, this.IPv6TestAddress);
                    break;
                case "networkstackdnscachesize":
                    // The byte goes through the validated setter, so the PIFValidator check runs
                    // for XPath input too.
                    this.NetworkStackDNSCacheSize = (byte)converter.FromString(value, this.NetworkStackDNSCacheSize);
                    break;
                case "networkstackcachetimeout":
                    this.NetworkStackCacheTimeout = (byte)converter.FromString(value, this.NetworkStackCacheTimeout);
                    break;
                case "networkstackdnsservertimeoutseconds":
                    // No check runs for this setting on this path either; the cast byte is stored
                    // directly.
                    this.NetworkStackDNSServerTimeoutSeconds = (byte)converter.FromString(value, this.NetworkStackDNSServerTimeoutSeconds);
                    break;
                case "dnspreferipv4address":
                    this.DNSPreferIPv4Address = (bool)converter.FromString(value, this.DNSPreferIPv4Address);
                    break;
                case "ipv6enable":
                    this.IPv6Enable = (bool)converter.FromString(value, this.IPv6Enable);
                    break;
                case "tcpclientconnectiontimeout":
                    // Validated through the TCPClientConnectionTimeout setter, like the other
                    // checked byte settings.
                    this.TCPClientConnectionTimeout = (byte)converter.FromString(value, this.TCPClientConnectionTimeout);
                    break;
                case "upnpenable":
                    // This is the last case; any later name falls out of the switch with no
                    // effect.
                    this.UPnPEnable = (bool)converter.FromString(value, this.UPnPEnable);
                    break;
            }
        }
    }
#pragma warning restore CS3021
}
