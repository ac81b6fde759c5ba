/*
 * Holds one communicator module's network settings as typed fields: on/off flags, Int32 IPv4
 * values, 16-byte IPv6 arrays, limited-length strings and range-checked bytes. Each property
 * setter first runs its own check, if it has one. It then raises the matching Changed flag unless
 * the base class reports LoadingFromPIF, and then stores the value. A failed check is logged
 * through the shared RPSLog, and it throws ValidationException unless IgnoreLoadException is set.
 * XPathGetter and XPathSetter read and write the same properties as text, looked up by lower-cased
 * name. Writes of whole values go through the setters. The IPv6 arrays are written one byte at a
 * time by index. Dispose drops the four arrays before handing off to the base class.
 */
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.Linq;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1BPanel.Items
{
    /// <summary>
    /// Relies on base-class members that are used but not declared here: LoadingFromPIF,
    /// IgnoreLoadException, converter and disposed.
    /// </summary>
    public class EthernetCommunicatorModuleItem : BaseSubItem
    {
        #region variable
        /// <summary>
        /// Backing fields for the public properties. They are written only through the setters, the
        /// constructor and Dispose, so the Changed flags track property assignments, not field
        /// writes.
        /// </summary>
        private bool m_CommunicatorModuleTamperEnable;
        private bool m_DHCPEnable;
        private bool m_IPv6Mode;
        private bool m_UPnPEnable;
        private bool m_WebAccessEnableB420Only;
        private bool m_FirmwareUpgradeEnableB42XOnly;
        private bool m_TLSSecurityForAutomationB42XOnly;
        /// <summary>
        /// IPv4 values are held as plain Int32 and are neither parsed nor range-checked in this
        /// class. Their text form comes only from converter in XPathGetter and XPathSetter.
        /// </summary>
        private Int32 m_IPv4Address;
        private Int32 m_IPv4SubnetMask;
        private Int32 m_IPv4DefaultGateway;
        private Int32 m_IPv4DNSServerIPAddress;
        /// <summary>
        /// IPv6 values are raw byte arrays. The constructor sizes each one at 16, and that size
        /// sets the valid propertyIndex range of 0 to 15 in the XPath methods.
        /// </summary>
        private byte[] m_ReservedIPv6Address;
        /// <summary>
        /// A single byte, so the prefix length can only be 0 to 255. The setter performs no further
        /// check.
        /// </summary>
        private byte m_ReservedIPv6SubnetPrefixLength;
        private byte[] m_ReservedIPv6DefaultGateway;
        private byte[] m_IPv6DNSServerIPAddress;
        /// <summary>
        /// Ports are ints with no range check in their setters. Any Int32, including negative
        /// values, is stored as given.
        /// </summary>
        private int m_LocalPortNumber;
        private int m_WebAccessPortNumberB42xOnly;
        private int m_ArpCacheTimeout;
        private bool m_DuplicateAddressDetectionDisable;
        private bool m_SLAACForIPV6Disable;
        private bool m_DHCPForIPV6Disable;
        private bool m_RestartDHCPOnRebind;
        /// <summary>
        /// String fields start as null and stay null until assigned. XPathGetter then passes that
        /// null straight to converter.ToString.
        /// </summary>
        private string m_WebLoginPasswordB42xOnly;
        private string m_UnitHostname;
        private string m_UnitDescription;
        private string m_TCPKeepAliveTime;
        private string m_IPv4TestAddress;
        private Int32 m_AlternateIPv4DNSServerIPAddress;
        private byte[] m_AlternateIPv6DNSServerIPAddress;
        private string m_IPv6TestAddress;
        /// <summary>
        /// These bytes are checked in their setters against a PIFValidator range pattern before
        /// they are stored.
        /// </summary>
        private byte m_NetworkStackDNSCacheSize;
        private byte m_NetworkStackCacheTimeout;
        private byte m_NetworkStackDNSServerTimeout;
        private bool m_DNSPreferIPV4Address;
        private byte m_TCPClientConnectionTimeout;
        /// <summary>
        /// Taken from RPSLog.LogSingleton when the instance is built. Every failed length or range
        /// check writes an Info line here before any exception is thrown.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        #endregion

        #region Changed flag

        /// <summary>
        /// Each Changed flag starts false in the constructor. It becomes true on any assignment
        /// through the matching setter made while LoadingFromPIF is false, even when the new value
        /// equals the old one. Nothing in this class resets a flag to false afterwards.
        /// </summary>
        public bool ChangedCommunicatorModuleTamperEnable { get; set; }

        public bool ChangedDHCPEnable { get; set; }

        public bool ChangedIPv6Mode { get; set; }

        public bool ChangedUPnPEnable { get; set; }

        public bool ChangedWebAccessEnableB420Only { get; set; }

        public bool ChangedFirmwareUpgradeEnableB42XOnly { get; set; }

        public bool ChangedTLSSecurityForAutomationB42XOnly { get; set; }

        public bool ChangedIPv4Address { get; set; }

        public bool ChangedIPv4SubnetMask { get; set; }

        public bool ChangedIPv4DefaultGateway { get; set; }

        public bool ChangedIPv4DNSServerIPAddress { get; set; }

        /// <summary>
        /// Element writes such as ReservedIPv6Address[i] = x only read the array through the
        /// getter. They leave this flag untouched, so only replacing the whole array raises it.
        /// </summary>
        public bool ChangedReservedIPv6Address { get; set; }

        public bool ChangedReservedIPv6SubnetPrefixLength { get; set; }

        public bool ChangedReservedIPv6DefaultGateway { get; set; }

        public bool ChangedIPv6DNSServerIPAddress { get; set; }

        public bool ChangedLocalPortNumber { get; set; }

        public bool ChangedWebAccessPortNumberB42xOnly { get; set; }

        public bool ChangedArpCacheTimeout { get; set; }

        public bool ChangedDuplicateAddressDetectionDisable { get; set; }

        public bool ChangedSLAACForIPV6Disable { get; set; }

        public bool ChangedDHCPForIPV6Disable { get; set; }

        public bool ChangedRestartDHCPOnRebind { get; set; }

        public bool ChangedWebLoginPasswordB42xOnly { get; set; }

        public bool ChangedUnitHostname { get; set; }

        public bool ChangedUnitDescription { get; set; }

        public bool ChangedTCPKeepAliveTime { get; set; }

        public bool ChangedIPv4TestAddress { get; set; }

        public bool ChangedAlternateIPv4DNSServerIPAddress { get; set; }

        public bool ChangedAlternateIPv6DNSServerIPAddress { get; set; }

        public bool ChangedIPv6TestAddress { get; set; }

        public bool ChangedNetworkStackDNSCacheSize { get; set; }

        public bool ChangedNetworkStackCacheTimeout { get; set; }

        public bool ChangedNetworkStackDNSServerTimeout { get; set; }

        public bool ChangedDNSPreferIPV4Address { get; set; }

        /// <summary>
        /// Every settable property has exactly one Changed flag. A new property needs a new flag, a
        /// reset in the constructor and a case in both XPath methods.
        /// </summary>
        public bool ChangedTCPClientConnectionTimeout { get; set; }

        #endregion

        #region functions

        /// <summary>
        /// Clears all change flags, then gives each IPv6 property a zeroed 16-byte array so that
        /// indexed XPath access works right away.
        /// </summary>
        public EthernetCommunicatorModuleItem()
        {
            // These resets come first so that every flag starts from a known false state before
            // any setter runs.
            this.ChangedCommunicatorModuleTamperEnable = false;
            this.ChangedDHCPEnable = false;
            this.ChangedIPv6Mode = false;
            this.ChangedUPnPEnable = false;
            this.ChangedWebAccessEnableB420Only = false;
            this.ChangedFirmwareUpgradeEnableB42XOnly = false;
            this.ChangedTLSSecurityForAutomationB42XOnly = false;
            this.ChangedIPv4Address = false;
            this.ChangedIPv4SubnetMask = false;
            this.ChangedIPv4DefaultGateway = false;
            this.ChangedIPv4DNSServerIPAddress = false;
            this.ChangedReservedIPv6Address = false;
            this.ChangedReservedIPv6SubnetPrefixLength = false;
            this.ChangedReservedIPv6DefaultGateway = false;
            this.ChangedIPv6DNSServerIPAddress = false;
            this.ChangedLocalPortNumber = false;
            this.ChangedWebAccessPortNumberB42xOnly = false;
            this.ChangedArpCacheTimeout = false;
            this.ChangedDuplicateAddressDetectionDisable = false;
            this.ChangedSLAACForIPV6Disable = false;
            this.ChangedDHCPForIPV6Disable = false;
            this.ChangedRestartDHCPOnRebind = false;
            this.ChangedWebLoginPasswordB42xOnly = false;
            this.ChangedUnitHostname = false;
            this.ChangedUnitDescription = false;
            this.ChangedTCPKeepAliveTime = false;
            this.ChangedIPv4TestAddress = false;
            this.ChangedAlternateIPv4DNSServerIPAddress = false;
            this.ChangedAlternateIPv6DNSServerIPAddress = false;
            this.ChangedIPv6TestAddress = false;
            this.ChangedNetworkStackDNSCacheSize = false;
            this.ChangedNetworkStackCacheTimeout = false;
            this.ChangedNetworkStackDNSServerTimeout = false;
            this.ChangedDNSPreferIPV4Address = false;
            this.ChangedTCPClientConnectionTimeout = false;
            // These go through the property setters, not the fields. The four matching Changed
            // flags therefore end up true unless LoadingFromPIF is already true at this point.
            this.ReservedIPv6Address = new byte[16];
            this.ReservedIPv6DefaultGateway = new byte[16];
            this.IPv6DNSServerIPAddress = new byte[16];
            this.AlternateIPv6DNSServerIPAddress = new byte[16];
        }
        #endregion

        #region Properties

        /// <summary>
        /// CommunicatorModuleTamperEnable
        /// </summary>
        [DescriptionAttribute("Communicator module tamper enable: ")]
        public bool CommunicatorModuleTamperEnable
        {
            // The getter returns the stored value as is, with no conversion or check.
            get
            {
                return this.m_CommunicatorModuleTamperEnable;
            }
            // Every plain setter below follows this order: a check if it has one, then the flag,
            // then the store. A value set while loading is stored without being marked as changed.
            set
            {
                // LoadingFromPIF separates values read in during a load from edits made
                // afterwards. Only the latter set the Changed flag.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCommunicatorModuleTamperEnable = true;
                }

                // The value is stored whether or not the flag was raised, so reading a value back
                // never depends on the loading state.
                this.m_CommunicatorModuleTamperEnable = value;
            }
        }

        /// <summary>
        /// DHCPEnable
        /// </summary>
        [DescriptionAttribute("DHCP enable: ")]
        public bool DHCPEnable
        {
            get
            {
                return this.m_DHCPEnable;
            }
            set
            {
                // Same rule as the tamper flag: an assignment outside loading marks DHCPEnable
                // changed even if the value is unchanged.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDHCPEnable = true;
                }

                this.m_DHCPEnable = value;
            }
        }

        /// <summary>
        /// IPv6Mode
        /// </summary>
        [DescriptionAttribute("IPv6 mode: ")]
        public bool IPv6Mode
        {
            get
            {
                return this.m_IPv6Mode;
            }
            // A boolean toggle with no validation. Both true and false are stored as given.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv6Mode = true;
                }

                this.m_IPv6Mode = value;
            }
        }

        /// <summary>
        /// UPnPEnable
        /// </summary>
        [DescriptionAttribute("UPnP enable: ")]
        public bool UPnPEnable
        {
            get
            {
                return this.m_UPnPEnable;
            }
            // UPnP uses the same flag-then-store order as the other booleans. Swapping the two
            // lines would not change the result, because the flag check reads only LoadingFromPIF.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUPnPEnable = true;
                }

                this.m_UPnPEnable = value;
            }
        }

        /// <summary>
        /// WebAccessEnableB420Only
        /// </summary>
        [DescriptionAttribute("Web access enable B420 Only: ")]
        public bool WebAccessEnableB420Only
        {
            get
            {
                return this.m_WebAccessEnableB420Only;
            }
            // The setter does not check any model or variant. It accepts and stores the value
            // whatever the other properties hold.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWebAccessEnableB420Only = true;
                }

                this.m_WebAccessEnableB420Only = value;
            }
        }


        /// <summary>
        /// FirmwareUpgradeEnableB42XOnly
        /// </summary>
        [DescriptionAttribute("Firmware upgrade enable B420 Only: ")]
        public bool FirmwareUpgradeEnableB42XOnly
        {
            get
            {
                return this.m_FirmwareUpgradeEnableB42XOnly;
            }
            // Stored without regard to WebAccessEnableB420Only. No setter here makes one field's
            // value depend on another.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFirmwareUpgradeEnableB42XOnly = true;
                }

                this.m_FirmwareUpgradeEnableB42XOnly = value;
            }
        }

        /// <summary>
        /// TLSSecurityForAutomationB42XOnly
        /// </summary>
        [DescriptionAttribute("TLS Security for Automation B420 Only: ")]
        public bool TLSSecurityForAutomationB42XOnly
        {
            get
            {
                return this.m_TLSSecurityForAutomationB42XOnly;
            }
            // A plain boolean store. Any cross-field rule would have to be applied by callers of
            // this class.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTLSSecurityForAutomationB42XOnly = true;
                }

                this.m_TLSSecurityForAutomationB42XOnly = value;
            }
        }

        /// <summary>
        /// IPv4Address
        /// </summary>
        [DescriptionAttribute("IPv4 address: ")]
        public int IPv4Address
        {
            get
            {
                return this.m_IPv4Address;
            }
            // Any Int32 is accepted, including 0 and negative numbers. The integer's meaning as an
            // address is left to converter and to the code that consumes it.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv4Address = true;
                }

                this.m_IPv4Address = value;
            }
        }

        /// <summary>
        /// IPv4SubnetMask
        /// </summary>
        [DescriptionAttribute("IPv4 subnet mask: ")]
        public int IPv4SubnetMask
        {
            get
            {
                return this.m_IPv4SubnetMask;
            }
            // The mask is not checked for contiguous bits or for consistency with IPv4Address.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv4SubnetMask = true;
                }

                this.m_IPv4SubnetMask = value;
            }
        }

        /// <summary>
        /// IPv4DefaultGateway
        /// </summary>
        [DescriptionAttribute("IPv4 default gateway: ")]
        public int IPv4DefaultGateway
        {
            get
            {
                return this.m_IPv4DefaultGateway;
            }
            // The gateway is stored independently of the address and mask, with no subnet check.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv4DefaultGateway = true;
                }

                this.m_IPv4DefaultGateway = value;
            }
        }

        /// <summary>
        /// IPv4DNSServerIPAddress
        /// </summary>
        [DescriptionAttribute("IPv4 DNS server IP address: ")]
        public int IPv4DNSServerIPAddress
        {
            get
            {
                return this.m_IPv4DNSServerIPAddress;
            }
            // The primary DNS server. AlternateIPv4DNSServerIPAddress is a separate property with
            // its own flag.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv4DNSServerIPAddress = true;
                }

                this.m_IPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// ReservedIPv6Address
        /// </summary>
        [DescriptionAttribute("Reserved - IPv6 address: ")]
        public byte[] ReservedIPv6Address
        {
            // Returns the array reference itself. A caller that changes its bytes changes this
            // object's state directly, without going through the setter or raising the flag.
            get
            {
                return this.m_ReservedIPv6Address;
            }
            // Accepts an array of any length, or null. After a replacement, XPath indexes are
            // valid only up to the new length minus one, and a null makes indexed access throw
            // NullReferenceException.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReservedIPv6Address = true;
                }

                this.m_ReservedIPv6Address = value;
            }
        }

        /// <summary>
        /// ReservedIPv6SubnetPrefixLength
        /// </summary>
        [DescriptionAttribute("Reserved - IPv6 subnet prefix length: ")]
        public byte ReservedIPv6SubnetPrefixLength
        {
            get
            {
                return this.m_ReservedIPv6SubnetPrefixLength;
            }
            // The byte type already caps the value at 255, and no smaller bound is enforced, so 0
            // through 255 are all stored.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReservedIPv6SubnetPrefixLength = true;
                }

                this.m_ReservedIPv6SubnetPrefixLength = value;
            }
        }

        /// <summary>
        /// ReservedIPv6DefaultGateway
        /// </summary>
        [DescriptionAttribute("Reserved  - IPv6 default gateway: ")]
        public byte[] ReservedIPv6DefaultGateway
        {
            get
            {
                return this.m_ReservedIPv6DefaultGateway;
            }
            // Replacing this array raises ChangedReservedIPv6DefaultGateway. Writing single bytes
            // by index through XPathSetter does not.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReservedIPv6DefaultGateway = true;
                }

                this.m_ReservedIPv6DefaultGateway = value;
            }
        }

        /// <summary>
        /// IPv6DNSServerIPAddress
        /// </summary>
        [DescriptionAttribute("IPv6 DNS server IP address: ")]
        public byte[] IPv6DNSServerIPAddress
        {
            get
            {
                return this.m_IPv6DNSServerIPAddress;
            }
            // The same reference semantics as the other IPv6 arrays: the getter hands out the live
            // array.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv6DNSServerIPAddress = true;
                }

                this.m_IPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// LocalPortNumber
        /// </summary>
        [DescriptionAttribute("local port number: ")]
        public int LocalPortNumber
        {
            get
            {
                return this.m_LocalPortNumber;
            }
            // No port-range check. A value such as 70000 or -1 is stored unchanged.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLocalPortNumber = true;
                }

                this.m_LocalPortNumber = value;
            }
        }

        /// <summary>
        /// WebAccessPortNumberB42xOnly
        /// </summary>
        [DescriptionAttribute("HTTP port number B420 Only: ")]
        public int WebAccessPortNumberB42xOnly
        {
            get
            {
                return this.m_WebAccessPortNumberB42xOnly;
            }
            // A second port, kept apart from LocalPortNumber. Nothing stops both ports from
            // holding the same value.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWebAccessPortNumberB42xOnly = true;
                }

                this.m_WebAccessPortNumberB42xOnly = value;
            }
        }

        /// <summary>
        /// ArpCacheTimeout
        /// </summary>
        [DescriptionAttribute("Arp cache timeout: ")]
        public int ArpCacheTimeout
        {
            get
            {
                return this.m_ArpCacheTimeout;
            }
            // An int timeout with no unit or range applied here. Whatever converter parses is
            // stored.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedArpCacheTimeout = true;
                }

                this.m_ArpCacheTimeout = value;
            }
        }
        /// <summary>
        /// This property and the next few lack the DescriptionAttribute found on their neighbours.
        /// Code that reads descriptions through reflection gets no text for them.
        /// </summary>
        public bool DuplicateAddressDetectionDisable
        {
            get
            {
                return this.m_DuplicateAddressDetectionDisable;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDuplicateAddressDetectionDisable = true;
                }

                this.m_DuplicateAddressDetectionDisable = value;
            }
        }
        /// <summary>
        /// A plain boolean with the usual flag-then-store order.
        /// </summary>
        public bool SLAACForIPV6Disable
        {
            get
            {
                return this.m_SLAACForIPV6Disable;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSLAACForIPV6Disable = true;
                }

                this.m_SLAACForIPV6Disable = value;
            }
        }
        /// <summary>
        /// Stored independently of DHCPEnable. The two flags are not cross-checked.
        /// </summary>
        public bool DHCPForIPV6Disable
        {
            get
            {
                return this.m_DHCPForIPV6Disable;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDHCPForIPV6Disable = true;
                }

                this.m_DHCPForIPV6Disable = value;
            }
        }
        /// <summary>
        /// A boolean like the others. Only its Changed flag records that it was edited.
        /// </summary>
        public bool RestartDHCPOnRebind
        {
            get
            {
                return this.m_RestartDHCPOnRebind;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRestartDHCPOnRebind = true;
                }

                this.m_RestartDHCPOnRebind = value;
            }
        }

        /// <summary>
        /// WebLoginPasswordB42xOnly
        /// </summary>
        [DescriptionAttribute("Web login password B420 Only: ")]
        public string WebLoginPasswordB42xOnly
        {
            get
            {
                return this.m_WebLoginPasswordB42xOnly;
            }
            // Length is limited to 10 characters. Null, empty and whitespace-only strings skip the
            // check entirely, whatever their length.
            set
            {
                string strtemp = value;
                // Example: "abcdefghij" (10 characters) passes, while "abcdefghijk" (11) fails. A
                // string of 15 spaces passes because IsNullOrWhiteSpace short-circuits the length
                // test.
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 10)
                {
                    // Inside a property setter the current method's name is "set_" plus the
                    // property name. Cutting the first four characters leaves
                    // "WebLoginPasswordB42xOnly" for the message.
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    // The message is logged before the throw, so the failure is recorded even when
                    // IgnoreLoadException lets the value through.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 10 characters : ");

                    // When IgnoreLoadException is true, execution falls through. The over-long
                    // value is then flagged and stored just like a valid one.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 10 characters : ");
                    }
                }

                // This block is reached after a passed check, or after a failed check with
                // exceptions ignored. After a thrown exception it is not reached, and neither the
                // flag nor the field changes.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWebLoginPasswordB42xOnly = true;
                }

                this.m_WebLoginPasswordB42xOnly = value;
            }
        }

        /// <summary>
        /// UnitHostname
        /// </summary>
        [DescriptionAttribute("Unit hostname: ")]
        public string UnitHostname
        {
            get
            {
                return this.m_UnitHostname;
            }
            // Limited to 64 characters. A 65-character name logs and throws, unless exceptions are
            // ignored, in which case it is stored.
            set
            {
                string strtemp = value;
                // The same non-whitespace test as the password. Whitespace-only hostnames of any
                // length are accepted.
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 64)
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 64 characters : ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 64 characters : ");
                    }
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedUnitHostname = true;
                }

                this.m_UnitHostname = value;
            }
        }

        /// <summary>
        /// UnitDescription
        /// </summary>
        [DescriptionAttribute("Unit description: ")]
        public string UnitDescription
        {
            get
            {
                return this.m_UnitDescription;
            }
            // Limited to 20 characters. For example, "Lobby keypad door 01" (20) passes, and
            // adding one more character fails the check.
            set
            {
                string strtemp = value;
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 20)
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 20 characters : ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 20 characters : ");
                    }
                }
                // The flag and the store sit after the check block, so an exception leaves the old
                // description and the old flag in place.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUnitDescription = true;
                }

                this.m_UnitDescription = value;
            }
        }

        /// <summary>
        /// TCPKeepAliveTime
        /// </summary>
        [DescriptionAttribute("TCP keep alive time: ")]
        public string TCPKeepAliveTime
        {
            get
            {
                return this.m_TCPKeepAliveTime;
            }
            // At most 1 character is accepted. "5" passes and "12" fails, even though the property
            // holds a time, because only string length is tested here.
            set
            {
                string strtemp = value;
                // A length of 1 is the largest allowed, so any non-whitespace string of two or
                // more characters goes to the log-and-throw path.
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 1)
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 1 characters : ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 1 characters : ");
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTCPKeepAliveTime = true;
                }

                this.m_TCPKeepAliveTime = value;
            }
        }

        /// <summary>
        /// IPv4TestAddress
        /// </summary>
        [DescriptionAttribute("IPv4 Test Address: ")]
        public string IPv4TestAddress
        {
            get
            {
                return this.m_IPv4TestAddress;
            }
            // Limited to 256 characters. The content is not parsed, so any text up to that length,
            // valid address or not, is stored.
            set
            {
                string strtemp = value;
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 256)
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 256 characters : ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 256 characters : ");
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv4TestAddress = true;
                }

                this.m_IPv4TestAddress = value;
            }
        }

        /// <summary>
        /// AlternateIPv4DNSServerIPAddress
        /// </summary>
        [DescriptionAttribute("Alternate IPv4 DNS server IP address: ")]
        public int AlternateIPv4DNSServerIPAddress
        {
            get
            {
                return this.m_AlternateIPv4DNSServerIPAddress;
            }
            // The alternate IPv4 DNS value is unchecked, like the primary one.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlternateIPv4DNSServerIPAddress = true;
                }

                this.m_AlternateIPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// AlternateIPv6DNSServerIPAddress
        /// </summary>
        [DescriptionAttribute("Alternate IPv6 DNS server IP address: ")]
        public byte[] AlternateIPv6DNSServerIPAddress
        {
            get
            {
                return this.m_AlternateIPv6DNSServerIPAddress;
            }
            // The array is replaced whole. No length check ties the new array to the 16 bytes that
            // the XPath indexes expect.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlternateIPv6DNSServerIPAddress = true;
                }

                this.m_AlternateIPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// IPv6TestAddress
        /// </summary>
        [DescriptionAttribute("IPv6 Test Address: ")]
        public string IPv6TestAddress
        {
            get
            {
                return this.m_IPv6TestAddress;
            }
            // It carries the same 256-character limit and null or whitespace exemption as
            // IPv4TestAddress.
            set
            {
                string strtemp = value;
                if (!string.IsNullOrWhiteSpace(strtemp) && strtemp.Length > 256)
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 256 characters : ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + prop + " length must not exceed 256 characters : ");
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedIPv6TestAddress = true;
                }

                this.m_IPv6TestAddress = value;
            }
        }
        /// <summary>
        /// NetworkStackDNSCacheSize
        /// </summary>
        [DescriptionAttribute("Network stack DNS Cache size: ")]
        public byte NetworkStackDNSCacheSize
        {
            get
            {
                return this.m_NetworkStackDNSCacheSize;
            }
            // The value is checked with PIFValidator against the pattern "Rg{[0-255]}". Because a
            // byte can hold only 0 to 255, the span named in the pattern and the message covers
            // every value this property can receive.
            set
            {
                // A new validator object is created on each assignment, and no validator state
                // carries over between calls.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    // The attempted value is written into the message. For example, setting 7
                    // produces "... NetworkStackDNSCacheSize to 7: Range from 0 to 255."
                    m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." +
                                    prop + " to " + value.ToString() + ": Range from 0 to 255.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." +
                                                prop + " to " + value.ToString() + ": Range from 0 to 255.");
                    }
                }

                // It is reached only when the check passes or IgnoreLoadException suppresses the
                // throw. A thrown exception leaves both the flag and the field as they were.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkStackDNSCacheSize = true;
                }

                this.m_NetworkStackDNSCacheSize = value;
            }
        }
        /// <summary>
        /// NetworkStackCacheTimeout
        /// </summary>
        [DescriptionAttribute("Network stack cache timeout: Network stack cache timeout ")]
        public byte NetworkStackCacheTimeout
        {
            get
            {
                return this.m_NetworkStackCacheTimeout;
            }
            // The same 0 to 255 pattern as the DNS cache size. Only the message text differs,
            // reading "Valid range".
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." +
                                prop + " to " + value.ToString() + ": Valid range from 0 to 255.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." +
                                                    prop + " to " + value.ToString() + ": Valid range from 0 to 255.");
                    }
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkStackCacheTimeout = true;
                }

                this.m_NetworkStackCacheTimeout = value;
            }
        }
        /// <summary>
        /// NetworkStackDNSServerTimeout
        /// </summary>
        [DescriptionAttribute("Unused: ")]
        public byte NetworkStackDNSServerTimeout
        {
            get
            {
                return this.m_NetworkStackDNSServerTimeout;
            }
            // This is the only byte property whose pattern names a narrower span, "Rg{[1-15]}".
            // Whether a value fits is decided by PIFValidator.
            set
            {
                if (!new PIFValidator().Validate("Rg{[1-15]}", value))
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    // This message ends after the value with ": " and carries no range text, so
                    // the log line states only the property name and the rejected number.
                    m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." + prop +
                            " to " + value.ToString() + ": ");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." + prop +
                                                    " to " + value.ToString() + ": ");
                    }
                }

                // The usual ordering applies: the check first, then the flag, then the store. The
                // store is skipped only when the exception is actually thrown.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkStackDNSServerTimeout = true;
                }

                this.m_NetworkStackDNSServerTimeout = value;
            }
        }
        public bool DNSPreferIPV4Address
        {
            get
            {
                return this.m_DNSPreferIPV4Address;
            }
            // A boolean with no validation and the standard flag handling.
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDNSPreferIPV4Address = true;
                }

                this.m_DNSPreferIPV4Address = value;
            }
        }
        /// <summary>
        /// TCPClientConnectionTimeout
        /// </summary>
        [DescriptionAttribute("TCP Client connection Timout: ")]
        public byte TCPClientConnectionTimeout
        {
            get
            {
                return this.m_TCPClientConnectionTimeout;
            }
            // It is checked against "Rg{[0-255]}", the same pattern as the network stack bytes,
            // with the same log-then-throw handling.
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string prop = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(prop) && prop.StartsWith("set_"))
                    {
                        prop = prop.Substring(4);
                    }
                    m_RPSLog.Info("Range exception. Setting " + this.GetType().Name + "." +
                                            prop + " to " + value.ToString() + ": Range from 0 to 255.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Range exception. Setting " + this.GetType().Name + "." +
                                                                prop + " to " + value.ToString() + ": Range from 0 to 255.");
                    }
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedTCPClientConnectionTimeout = true;
                }

                this.m_TCPClientConnectionTimeout = value;
            }
        }

        #endregion

        /// <summary>
        /// 通过属性名获取对应属性值
        /// <para> 通过索引可以获取字节数组形式值 </para>
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <returns>属性值</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Unknown property names match no case, so the method returns this empty string rather
            // than throwing.
            string str = string.Empty;
            // Lower-casing lets callers pass names in any letter case, so "DHCPEnable" and
            // "dhcpenable" reach the same case. A null propertyName throws NullReferenceException
            // here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "communicatormoduletamperenable":
                    // For scalar properties propertyIndex is ignored. The whole value goes to
                    // converter.ToString.
                    str = converter.ToString(CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":
                    str = converter.ToString(DHCPEnable);
                    break;
                case "ipv6mode":
                    str = converter.ToString(IPv6Mode);
                    break;
                case "upnpenable":
                    str = converter.ToString(UPnPEnable);
                    break;
                case "webaccessenableb420only":
                    str = converter.ToString(WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb42xonly":
                    str = converter.ToString(FirmwareUpgradeEnableB42XOnly);
                    break;
                case "tlssecurityforautomationb42xonly":
                    str = converter.ToString(TLSSecurityForAutomationB42XOnly);
                    break;
                case "ipv4address":
                    // The Int32 is handed to converter as is. Any dotted or other address format
                    // comes from converter, not from this method.
                    str = converter.ToString(IPv4Address);
                    break;
                case "ipv4subnetmask":
                    str = converter.ToString(IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    str = converter.ToString(IPv4DefaultGateway);
                    break;
                case "ipv4dnsserveripaddress":
                    str = converter.ToString(IPv4DNSServerIPAddress);
                    break;
                case "reservedipv6address":
                    // Only the four IPv6 arrays use propertyIndex. Each call returns the text of a
                    // single byte, so reading a full address takes 16 calls with indexes 0 to 15.
                    // An index outside the array throws IndexOutOfRangeException.
                    str = converter.ToString(ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    str = converter.ToString(ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":
                    str = converter.ToString(ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                case "ipv6dnsserveripaddress":
                    str = converter.ToString(IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    str = converter.ToString(LocalPortNumber);
                    break;
                case "webaccessportnumberb42xonly":
                    str = converter.ToString(WebAccessPortNumberB42xOnly);
                    break;
                case "arpcachetimeout":
                    str = converter.ToString(ArpCacheTimeout);
                    break;
                case "duplicateaddressdetectiondisable":
                    str = converter.ToString(DuplicateAddressDetectionDisable);
                    break;
                case "slaacforipv6disable":
                    str = converter.ToString(SLAACForIPV6Disable);
                    break;
                case "dhcpforipv6disable":
                    str = converter.ToString(DHCPForIPV6Disable);
                    break;
                case "restartdhcponrebind":
                    str = converter.ToString(RestartDHCPOnRebind);
                    break;
                case "webloginpasswordb42xonly":
                    // String properties may still be null here, for example before any value has
                    // been loaded.
                    str = converter.ToString(WebLoginPasswordB42xOnly);
                    break;
                case "unithostname":
                    str = converter.ToString(UnitHostname);
                    break;
                case "unitdescription":
                    str = converter.ToString(UnitDescription);
                    break;
                case "tcpkeepalivetime":
                    str = converter.ToString(TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":
                    str = converter.ToString(IPv4TestAddress);
                    break;
                case "alternateipv4dnsserveripaddress":
                    str = converter.ToString(AlternateIPv4DNSServerIPAddress);
                    break;
                case "alternateipv6dnsserveripaddress":
                    // This also depends on the array's current length and on it not being null.
                    // After Dispose this access throws NullReferenceException.
                    str = converter.ToString(AlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "ipv6testaddress":
                    str = converter.ToString(IPv6TestAddress);
                    break;
                case "networkstackdnscachesize":
                    str = converter.ToString(NetworkStackDNSCacheSize);
                    break;
                case "networkstackcachetimeout":
                    str = converter.ToString(NetworkStackCacheTimeout);
                    break;
                case "networkstackdnsservertimeout":
                    str = converter.ToString(NetworkStackDNSServerTimeout);
                    break;
                case "dnspreferipv4address":
                    str = converter.ToString(DNSPreferIPV4Address);
                    break;
                case "tcpclientconnectiontimeout":
                    str = converter.ToString(TCPClientConnectionTimeout);
                    break;

            }
            // The result is the text from converter for a matched name, or string.Empty for an
            // unknown name.
            return str;
        }

        /// <summary>
        /// 通过属性名设置对应属性值
        /// <para>通过索引可以设置字节数组形式值</para>
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="value">属性值</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-casing mirrors XPathGetter, so the same name matching applies to writes.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "communicatormoduletamperenable":
                    // The current value is passed as the second argument to FromString. The cast
                    // then requires FromString to return that same type, and any other type throws
                    // InvalidCastException before the property is touched.
                    CommunicatorModuleTamperEnable = (bool)converter.FromString(value, CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":
                    DHCPEnable = (bool)converter.FromString(value, DHCPEnable);
                    break;
                case "ipv6mode":
                    IPv6Mode = (bool)converter.FromString(value, IPv6Mode);
                    break;
                case "upnpenable":
                    UPnPEnable = (bool)converter.FromString(value, UPnPEnable);
                    break;
                case "webaccessenableb420only":
                    WebAccessEnableB420Only = (bool)converter.FromString(value, WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb42xonly":
                    FirmwareUpgradeEnableB42XOnly = (bool)converter.FromString(value, FirmwareUpgradeEnableB42XOnly);
                    break;
                case "tlssecurityforautomationb42xonly":
                    TLSSecurityForAutomationB42XOnly = (bool)converter.FromString(value, TLSSecurityForAutomationB42XOnly);
                    break;
                case "ipv4address":
                    // The assignment goes through the property setter, so the Changed flag and
                    // LoadingFromPIF rule apply to XPath writes just as to direct ones.
                    IPv4Address = (int)converter.FromString(value, IPv4Address);
                    break;
                case "ipv4subnetmask":
                    IPv4SubnetMask = (int)converter.FromString(value, IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    IPv4DefaultGateway = (int)converter.FromString(value, IPv4DefaultGateway);
                    break;
                case "ipv4dnsserveripaddress":
                    IPv4DNSServerIPAddress = (int)converter.FromString(value, IPv4DNSServerIPAddress);
                    break;
                case "reservedipv6address":
                    // Only the single byte at propertyIndex is replaced, through the getter's
                    // array reference. The property setter does not run, so
                    // ChangedReservedIPv6Address is not raised by this path.
                    ReservedIPv6Address[propertyIndex] = (byte)converter.FromString(value, ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    ReservedIPv6SubnetPrefixLength = (byte)converter.FromString(value, ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":
                    ReservedIPv6DefaultGateway[propertyIndex] = (byte)converter.FromString(value, ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                case "ipv6dnsserveripaddress":
                    IPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    LocalPortNumber = (int)converter.FromString(value, LocalPortNumber);
                    break;
                case "webaccessportnumberb42xonly":
                    WebAccessPortNumberB42xOnly = (int)converter.FromString(value, WebAccessPortNumberB42xOnly);
                    break;
                case "arpcachetimeout":
                    ArpCacheTimeout = (int)converter.FromString(value, ArpCacheTimeout);
                    break;
                case "duplicateaddressdetectiondisable":
                    DuplicateAddressDetectionDisable = (bool)converter.FromString(value, DuplicateAddressDetectionDisable);
                    break;
                case "slaacforipv6disable":
                    SLAACForIPV6Disable = (bool)converter.FromString(value, SLAACForIPV6Disable);
                    break;
                case "dhcpforipv6disable":
                    DHCPForIPV6Disable = (bool)converter.FromString(value, DHCPForIPV6Disable);
                    break;
                case "restartdhcponrebind":
                    RestartDHCPOnRebind = (bool)converter.FromString(value, RestartDHCPOnRebind);
                    break;
                case "webloginpasswordb42xonly":
                    // Routing through the setter applies the 10-character limit. A long string
                    // from converter therefore reaches the log-and-throw path in the setter.
                    WebLoginPasswordB42xOnly = (string)converter.FromString(value, WebLoginPasswordB42xOnly);
                    break;
                case "unithostname":
                    UnitHostname = (string)converter.FromString(value, UnitHostname);
                    break;
                case "unitdescription":
                    UnitDescription = (string)converter.FromString(value, UnitDescription);
                    break;
                case "tcpkeepalivetime":
                    // A converted keep-alive value of more than one character fails the length
                    // check in the setter, exactly as a direct assignment would.
                    TCPKeepAliveTime = (string)converter.FromString(value, TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":
                    IPv4TestAddress = (string)converter.FromString(value, IPv4TestAddress);
                    break;
                case "alternateipv4dnsserveripaddress":
                    AlternateIPv4DNSServerIPAddress = (int)converter.FromString(value, AlternateIPv4DNSServerIPAddress);
                    break;
                case "alternateipv6dnsserveripaddress":
                    AlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, AlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "ipv6testaddress":
                    IPv6TestAddress = (string)converter.FromString(value, IPv6TestAddress);
                    break;
                case "networkstackdnscachesize":
                    // Byte properties pass through their setters, so PIFValidator's range check
                    // runs on every XPath write.
                    NetworkStackDNSCacheSize = (byte)converter.FromString(value, NetworkStackDNSCacheSize);
                    break;
                case "networkstackcachetimeout":
                    NetworkStackCacheTimeout = (byte)converter.FromString(value, NetworkStackCacheTimeout);
                    break;
                case "networkstackdnsservertimeout":
                    // Writes to this property meet the "Rg{[1-15]}" check in its setter, so a
                    // value outside what the validator accepts raises ValidationException unless
                    // exceptions are ignored.
                    NetworkStackDNSServerTimeout = (byte)converter.FromString(value, NetworkStackDNSServerTimeout);
                    break;
                case "dnspreferipv4address":
                    DNSPreferIPV4Address = (bool)converter.FromString(value, DNSPreferIPV4Address);
                    break;
                case "tcpclientconnectiontimeout":
                    TCPClientConnectionTimeout = (byte)converter.FromString(value, TCPClientConnectionTimeout);
                    break;
            }
        }

        /// <summary>
        /// This override does nothing else itself; it releases only the four IPv6 arrays and leaves
        /// the remaining cleanup to the base class.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // The arrays are cleared only while disposed is still false, so a repeat call skips
            // the nulling and goes straight to the base call.
            if (!disposed)
            {
                // After this line the array getters return null, and any indexed XPath read or
                // write on these properties throws NullReferenceException.
                m_ReservedIPv6Address = null;
                m_ReservedIPv6DefaultGateway = null;
                m_IPv6DNSServerIPAddress = null;
                m_AlternateIPv6DNSServerIPAddress = null;
            }
            // The base Dispose runs on every call, whether or not this class cleared its arrays,
            // and whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
