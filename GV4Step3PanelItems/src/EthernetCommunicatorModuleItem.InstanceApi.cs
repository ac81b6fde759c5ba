/*
 * Holds the settings of an Ethernet communicator module as an item object and lets callers read or
 * write each setting by a text name through XPathGetter and XPathSetter. Each property setter
 * records that a value changed unless LoadingFromPIF is set, so values written while that flag is
 * on do not count as changes. The string setters also enforce a maximum length: they log and throw
 * ValidationException unless IgnoreLoadException is set. Four settings are byte arrays, which the
 * constructor allocates and which the text accessors read and write one element at a time by
 * index.
 */
using BasePanel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Adds its own fields, Changed flags and text accessors on top of BaseSubItem; LoadingFromPIF,
    /// IgnoreLoadException and converter are used here but not declared in this class.
    /// </summary>
    public class EthernetCommunicatorModuleItem : BaseSubItem
    {
        #region member properties

        /// <summary>
        /// Backing fields for the on/off settings; each is read and written only through its
        /// matching public property, so writes always pass through the change-marking rule.
        /// </summary>
        private bool m_CommunicatorModuleTamperEnable;
        private bool m_DHCPEnable;
        private bool m_IPv6Mode;
        private bool m_NetworkConfigurationPortProgrammingEnableB420Only;
        private bool m_UPnPEnable;
        private bool m_EnableEncryption;
        private bool m_WebAccessEnableB420Only;
        private bool m_FirmwareUpgradeEnableB420Only;
        /// <summary>
        /// IPv4 settings and port numbers are kept as plain ints; no range check is made here, so
        /// any int value is accepted and stored.
        /// </summary>
        private int m_IPv4Address;
        private int m_IPv4SubnetMask;
        private int m_IPv4DefaultGateway;
        private int m_IPv4DNSServerIPAddress;
        /// <summary>
        /// Three 16-byte arrays and the prefix length byte; the arrays start out null until the
        /// constructor assigns them through the property setters.
        /// </summary>
        private byte[] m_ReservedIPv6Address;
        private byte m_ReservedIPv6SubnetPrefixLength;
        private byte[] m_ReservedIPv6DefaultGateway;
        private byte[] m_IPv6DNSServerIPAddress;
        private int m_LocalPortNumber;
        private int m_HTTPPortNumberB420Only;
        private int m_ArpCacheTimeout;
        private byte m_AESKeySizeInBits;
        /// <summary>
        /// Allocated to 32 bytes in the constructor; XPathSetter can write it one byte at a time by
        /// index.
        /// </summary>
        private byte[] m_AESKeyData;
        /// <summary>
        /// String settings start as null because nothing assigns them in the constructor; their
        /// setters enforce per-field length limits.
        /// </summary>
        private string m_WebLoginPasswordB420Only;
        private string m_UnitHostname;
        private string m_UnitDescription;
        private string m_TCPKeepAliveTime;
        private string m_IPv4TestAddress;

        /// <summary>
        /// One public flag per setting, set to true by that setting's setter whenever
        /// LoadingFromPIF is false; nothing in this class clears them after construction, so a
        /// caller that wants to track new edits must reset them itself.
        /// </summary>
        public bool ChangedCommunicatorModuleTamperEnable { get; set; }

        public bool ChangedDHCPEnable { get; set; }

        public bool ChangedIPv6Mode { get; set; }

        public bool ChangedNetworkConfigurationPortProgrammingEnableB420Only { get; set; }

        public bool ChangedUPnPEnable { get; set; }

        public bool ChangedEnableEncryption { get; set; }

        public bool ChangedWebAccessEnableB420Only { get; set; }

        public bool ChangedFirmwareUpgradeEnableB420Only { get; set; }

        public bool ChangedIPv4Address { get; set; }

        public bool ChangedIPv4SubnetMask { get; set; }

        public bool ChangedIPv4DefaultGateway { get; set; }

        public bool ChangedIPv4DNSServerIPAddress { get; set; }

        public bool ChangedReservedIPv6Address { get; set; }

        public bool ChangedReservedIPv6SubnetPrefixLength { get; set; }

        public bool ChangedReservedIPv6DefaultGateway { get; set; }

        public bool ChangedIPv6DNSServerIPAddress { get; set; }

        public bool ChangedLocalPortNumber { get; set; }

        public bool ChangedHTTPPortNumberB420Only { get; set; }

        public bool ChangedArpCacheTimeout { get; set; }

        public bool ChangedAESKeySizeInBits { get; set; }

        public bool ChangedAESKeyData { get; set; }

        public bool ChangedWebLoginPasswordB420Only { get; set; }

        public bool ChangedUnitHostname { get; set; }

        public bool ChangedUnitDescription { get; set; }

        public bool ChangedTCPKeepAliveTime { get; set; }

        public bool ChangedIPv4TestAddress { get; set; }

        /// <summary>
        /// Log shared through the singleton; only the string setters use it here, to record a
        /// length violation before they throw.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        #endregion member properties

        /// <summary>
        /// Clears every Changed flag, then allocates the four byte arrays so that XPathGetter and
        /// XPathSetter can index them right after construction.
        /// </summary>
        public EthernetCommunicatorModuleItem()
            : base()
        {
            #region member setup

            // Bool fields already default to false, so these lines restate the starting state and
            // make the reset explicit.
            ChangedCommunicatorModuleTamperEnable = false;
            ChangedDHCPEnable = false;
            ChangedIPv6Mode = false;
            ChangedNetworkConfigurationPortProgrammingEnableB420Only = false;
            ChangedUPnPEnable = false;
            ChangedEnableEncryption = false;
            ChangedWebAccessEnableB420Only = false;
            ChangedFirmwareUpgradeEnableB420Only = false;
            ChangedIPv4Address = false;
            ChangedIPv4SubnetMask = false;
            ChangedIPv4DefaultGateway = false;
            ChangedIPv4DNSServerIPAddress = false;
            ChangedReservedIPv6Address = false;
            ChangedReservedIPv6SubnetPrefixLength = false;
            ChangedReservedIPv6DefaultGateway = false;
            ChangedIPv6DNSServerIPAddress = false;
            ChangedLocalPortNumber = false;
            ChangedHTTPPortNumberB420Only = false;
            ChangedArpCacheTimeout = false;
            ChangedAESKeySizeInBits = false;
            ChangedAESKeyData = false;
            ChangedWebLoginPasswordB420Only = false;
            ChangedUnitHostname = false;
            ChangedUnitDescription = false;
            ChangedTCPKeepAliveTime = false;
            ChangedIPv4TestAddress = false;

            // These assignments go through the property setters, so the four matching Changed
            // flags follow the same LoadingFromPIF rule as any other write and are not covered by
            // the resets above.
            ReservedIPv6Address = new byte[16];
            ReservedIPv6DefaultGateway = new byte[16];
            IPv6DNSServerIPAddress = new byte[16];
            // 32 elements, so valid indexes for the AESKeyData accessors are 0 to 31.
            AESKeyData = new byte[32];
            #endregion member setup
        }


        #region Custom item properties

        /// <summary>
        /// Each bool setting uses the same pattern: the getter returns the backing field, and the
        /// setter marks the change, then stores the value.
        /// </summary>
        [Description("Communicator module tamper enable: ")]
        public bool CommunicatorModuleTamperEnable
        {
            get { return m_CommunicatorModuleTamperEnable; }
            set
            {
                // The flag is set even when the new value equals the old one, so Changed means
                // "written outside PIF loading", not "different from before".
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedCommunicatorModuleTamperEnable = true;
                }

                //  stroe value
                m_CommunicatorModuleTamperEnable = value;
            }
        }

        [Description("DHCP enable: ")]
        public bool DHCPEnable
        {
            // Same pattern as the other bool settings: the write is marked as a change unless
            // LoadingFromPIF is true.
            get { return m_DHCPEnable; }
            set
            {

                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedDHCPEnable = true;
                }

                //  stroe value
                m_DHCPEnable = value;
            }
        }

        [Description("IPv6 mode: ")]
        public bool IPv6Mode
        {
            get { return m_IPv6Mode; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv6Mode = true;
                }

                //  stroe value
                m_IPv6Mode = value;
            }
        }

        [Description("Network configuration port programming enable B420 Only: ")]
        public bool NetworkConfigurationPortProgrammingEnableB420Only
        {
            get { return m_NetworkConfigurationPortProgrammingEnableB420Only; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedNetworkConfigurationPortProgrammingEnableB420Only = true;
                }

                //  stroe value
                m_NetworkConfigurationPortProgrammingEnableB420Only = value;
            }
        }

        [Description("UPnP enable: ")]
        public bool UPnPEnable
        {
            get { return m_UPnPEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedUPnPEnable = true;
                }

                //  stroe value
                m_UPnPEnable = value;
            }
        }

        [Description("Enable Encryption: ")]
        public bool EnableEncryption
        {
            get { return m_EnableEncryption; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedEnableEncryption = true;
                }

                //  stroe value
                m_EnableEncryption = value;
            }
        }

        [Description("Web access enable B420 Only: ")]
        public bool WebAccessEnableB420Only
        {
            get { return m_WebAccessEnableB420Only; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedWebAccessEnableB420Only = true;
                }

                //  stroe value
                m_WebAccessEnableB420Only = value;
            }
        }

        [Description("Firmware upgrade enable B420 Only: ")]
        public bool FirmwareUpgradeEnableB420Only
        {
            get { return m_FirmwareUpgradeEnableB420Only; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedFirmwareUpgradeEnableB420Only = true;
                }

                //  stroe value
                m_FirmwareUpgradeEnableB420Only = value;
            }
        }

        /// <summary>
        /// No format check is made: the int is stored as given, and XPathGetter and XPathSetter
        /// turn it to and from text through converter.
        /// </summary>
        [Description("IPv4 address: ")]
        public int IPv4Address
        {
            get { return m_IPv4Address; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv4Address = true;
                }

                //  stroe value
                m_IPv4Address = value;
            }
        }

        [Description("IPv4 subnet mask: ")]
        public int IPv4SubnetMask
        {
            get { return m_IPv4SubnetMask; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv4SubnetMask = true;
                }

                //  stroe value
                m_IPv4SubnetMask = value;
            }
        }

        [Description("IPv4 default gateway: ")]
        public int IPv4DefaultGateway
        {
            get { return m_IPv4DefaultGateway; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv4DefaultGateway = true;
                }

                //  stroe value
                m_IPv4DefaultGateway = value;
            }
        }

        [Description("IPv4 DNS server IP address: ")]
        public int IPv4DNSServerIPAddress
        {
            get { return m_IPv4DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv4DNSServerIPAddress = true;
                }

                //  stroe value
                m_IPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Assigning the whole array replaces the reference without checking its length or null; a
        /// shorter array or null then makes XPathGetter and XPathSetter throw for this name, with
        /// IndexOutOfRangeException or NullReferenceException.
        /// </summary>
        [Description("Reserved - IPv6 address: ")]
        public byte[] ReservedIPv6Address
        {
            get { return m_ReservedIPv6Address; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedReservedIPv6Address = true;
                }

                //  stroe value
                m_ReservedIPv6Address = value;
            }
        }

        /// <summary>
        /// A single byte, so the stored value is limited to 0 to 255 by its type alone; no further
        /// range check is made.
        /// </summary>
        [Description("Reserved - IPv6 subnet prefix length: ")]
        public byte ReservedIPv6SubnetPrefixLength
        {
            get { return m_ReservedIPv6SubnetPrefixLength; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedReservedIPv6SubnetPrefixLength = true;
                }

                //  stroe value
                m_ReservedIPv6SubnetPrefixLength = value;
            }
        }

        /// <summary>
        /// Same whole-array pattern as ReservedIPv6Address: the setter marks the change and swaps
        /// the reference, and single-byte edits are handled in XPathSetter.
        /// </summary>
        [Description("Reserved  - IPv6 default gateway: ")]
        public byte[] ReservedIPv6DefaultGateway
        {
            get { return m_ReservedIPv6DefaultGateway; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedReservedIPv6DefaultGateway = true;
                }

                //  stroe value
                m_ReservedIPv6DefaultGateway = value;
            }
        }

        /// <summary>
        /// Whole-array setter; XPathGetter and XPathSetter index this array directly, so its length
        /// sets the valid propertyIndex range.
        /// </summary>
        [Description("IPv6 DNS server IP address: ")]
        public byte[] IPv6DNSServerIPAddress
        {
            get { return m_IPv6DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv6DNSServerIPAddress = true;
                }

                //  stroe value
                m_IPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Port numbers are stored as ints with no range limit applied here.
        /// </summary>
        [Description("local port number: ")]
        public int LocalPortNumber
        {
            get { return m_LocalPortNumber; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedLocalPortNumber = true;
                }

                //  stroe value
                m_LocalPortNumber = value;
            }
        }

        [Description("HTTP port number B420 Only: ")]
        public int HTTPPortNumberB420Only
        {
            get { return m_HTTPPortNumberB420Only; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedHTTPPortNumberB420Only = true;
                }

                //  stroe value
                m_HTTPPortNumberB420Only = value;
            }
        }

        [Description("Arp cache timeout: ")]
        public int ArpCacheTimeout
        {
            get { return m_ArpCacheTimeout; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedArpCacheTimeout = true;
                }

                //  stroe value
                m_ArpCacheTimeout = value;
            }
        }

        /// <summary>
        /// Stored as a byte with the usual change marking; nothing in this class checks it against
        /// the length of AESKeyData.
        /// </summary>
        [Description("AES Key Size in bits: ")]
        public byte AESKeySizeInBits
        {
            get { return m_AESKeySizeInBits; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedAESKeySizeInBits = true;
                }

                //  stroe value
                m_AESKeySizeInBits = value;
            }
        }

        /// <summary>
        /// Whole-array assignment marks the key changed, as does writing single bytes through
        /// XPathSetter outside PIF loading.
        /// </summary>
        [Description("AES Key Data: ")]
        public byte[] AESKeyData
        {
            get { return m_AESKeyData; }
            set
            {
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedAESKeyData = true;
                }

                //  stroe value
                m_AESKeyData = value;
            }
        }

        /// <summary>
        /// The setter validates the length first and then marks and stores the value. If the check
        /// throws, the field and the Changed flag are both left as they were.
        /// </summary>
        [Description("Web login password B420 Only: ")]
        public string WebLoginPasswordB420Only
        {
            get { return m_WebLoginPasswordB420Only; }
            set
            {
                // Null, empty and whitespace-only values skip the check and are stored as given.
                // For example, an 11-character value fails because 11 > 10, while a 10-character
                // value passes.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    // Inside a property setter the current method is named
                    // "set_WebLoginPasswordB420Only", so stripping the four-character prefix
                    // leaves the property name for the message.
                    var methodname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!String.IsNullOrWhiteSpace(methodname)) && (methodname.StartsWith("set_")))
                        methodname = methodname.Substring(4);

                    // GetType() returns the runtime type, so a subclass instance reports its own
                    // class name in the message rather than EthernetCommunicatorModuleItem.
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",
                                                            this.GetType().Name, methodname));
                    // When IgnoreLoadException is true the violation is only logged. Execution
                    // then continues, and the over-length value is marked and stored like any
                    // other.
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodname));
                }

                // This point is reached only when the value is within the limit or
                // IgnoreLoadException let an over-length value through.
                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedWebLoginPasswordB420Only = true;
                }

                //  stroe value
                m_WebLoginPasswordB420Only = value;
            }
        }

        /// <summary>
        /// Same validate, mark and store sequence as the password, with a 64-character limit; a
        /// 65-character name is logged and throws unless IgnoreLoadException is set.
        /// </summary>
        [Description("Unit hostname: ")]
        public string UnitHostname
        {
            get { return m_UnitHostname; }
            set
            {
                // Whitespace-only names skip the check, so a string of 100 spaces is stored
                // without error.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    var methodname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!String.IsNullOrWhiteSpace(methodname)) && (methodname.StartsWith("set_")))
                        methodname = methodname.Substring(4);

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ",
                                                            this.GetType().Name, methodname));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodname));
                }

                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedUnitHostname = true;
                }

                //  stroe value
                m_UnitHostname = value;
            }
        }

        /// <summary>
        /// Limit is 20 characters; for example, a 21-character description is logged and throws
        /// unless IgnoreLoadException is set.
        /// </summary>
        [Description("Unit description: ")]
        public string UnitDescription
        {
            get { return m_UnitDescription; }
            set
            {
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 20)
                {
                    var methodname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!String.IsNullOrWhiteSpace(methodname)) && (methodname.StartsWith("set_")))
                        methodname = methodname.Substring(4);

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",
                                                            this.GetType().Name, methodname));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodname));
                }

                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedUnitDescription = true;
                }

                //  stroe value
                m_UnitDescription = value;
            }
        }

        /// <summary>
        /// The limit here is a single character, so "5" is accepted and "10" is rejected because
        /// its length is 2, which is greater than 1.
        /// </summary>
        [Description("TCP keep alive time: ")]
        public string TCPKeepAliveTime
        {
            get { return m_TCPKeepAliveTime; }
            set
            {
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 1)
                {
                    var methodname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!String.IsNullOrWhiteSpace(methodname)) && (methodname.StartsWith("set_")))
                        methodname = methodname.Substring(4);

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ",
                                                            this.GetType().Name, methodname));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ", this.GetType().Name, methodname));
                }

                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedTCPKeepAliveTime = true;
                }

                //  stroe value
                m_TCPKeepAliveTime = value;
            }
        }

        /// <summary>
        /// Limit is 256 characters; anything up to and including 256 characters passes the check.
        /// </summary>
        [Description("IPv4 Test Address: ")]
        public string IPv4TestAddress
        {
            get { return m_IPv4TestAddress; }
            set
            {
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 256)
                {
                    var methodname = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!String.IsNullOrWhiteSpace(methodname)) && (methodname.StartsWith("set_")))
                        methodname = methodname.Substring(4);

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
                                                            this.GetType().Name, methodname));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodname));
                }

                if (!LoadingFromPIF)
                {
                    //  mark changed
                    ChangedIPv4TestAddress = true;
                }

                //  stroe value
                m_IPv4TestAddress = value;
            }
        }

        #endregion Custom item properties


        #region nonAutomationXPathGetter
        /// <summary>
        /// Reads one setting as text by name. The name is matched without regard to case, and
        /// propertyIndex is used only by the four byte-array names. It returns an empty string for
        /// a name it does not recognize.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when no case matches, so an unknown or misspelled name gives "" rather
            // than an error.
            string result = string.Empty;

            // Lower-casing lets callers pass any casing, such as "DHCPEnable" or "dhcpenable". A
            // null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();

            // Case labels must stay all lower-case to match the lowered name; a label containing
            // capitals could never be reached.
            switch (propertyName)
            {
                case "communicatormoduletamperenable":
                    // Scalar cases ignore propertyIndex and pass the whole property value to
                    // converter.ToString.
                    result = converter.ToString(CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":
                    result = converter.ToString(DHCPEnable);
                    break;
                case "ipv6mode":
                    result = converter.ToString(IPv6Mode);
                    break;
                case "networkconfigurationportprogrammingenableb420only":
                    result = converter.ToString(NetworkConfigurationPortProgrammingEnableB420Only);
                    break;
                case "upnpenable":
                    result = converter.ToString(UPnPEnable);
                    break;
                case "enableencryption":
                    result = converter.ToString(EnableEncryption);
                    break;
                case "webaccessenableb420only":
                    result = converter.ToString(WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb420only":
                    result = converter.ToString(FirmwareUpgradeEnableB420Only);
                    break;
                case "ipv4address":
                    result = converter.ToString(IPv4Address);
                    break;
                case "ipv4subnetmask":
                    result = converter.ToString(IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    result = converter.ToString(IPv4DefaultGateway);
                    break;
                case "ipv4dnsserveripaddress":
                    result = converter.ToString(IPv4DNSServerIPAddress);
                    break;
                case "reservedipv6address":
                    // Only this element is returned, not the whole address; the index must fall
                    // within the array's length, 0 to 15 for the arrays the constructor allocates.
                    result = converter.ToString(ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    result = converter.ToString(ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":
                    // Indexed like ReservedIPv6Address, so a full read needs one call per byte.
                    result = converter.ToString(ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                case "ipv6dnsserveripaddress":
                    // Out-of-range indexes throw IndexOutOfRangeException from the array access.
                    result = converter.ToString(IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    result = converter.ToString(LocalPortNumber);
                    break;
                case "httpportnumberb420only":
                    result = converter.ToString(HTTPPortNumberB420Only);
                    break;
                case "arpcachetimeout":
                    result = converter.ToString(ArpCacheTimeout);
                    break;
                case "aeskeysizeinbits":
                    result = converter.ToString(AESKeySizeInBits);
                    break;
                case "aeskeydata":
                    // Returns one key byte per call, for indexes 0 to 31 of the constructor's
                    // array.
                    result = converter.ToString(AESKeyData[propertyIndex]);
                    break;
                case "webloginpasswordb420only":
                    // String settings are passed to converter as they are, which includes null
                    // when the setting was never assigned.
                    result = converter.ToString(WebLoginPasswordB420Only);
                    break;
                case "unithostname":
                    result = converter.ToString(UnitHostname);
                    break;
                case "unitdescription":
                    result = converter.ToString(UnitDescription);
                    break;
                case "tcpkeepalivetime":
                    result = converter.ToString(TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":
                    result = converter.ToString(IPv4TestAddress);
                    break;
                // An unknown name falls through with no effect and leaves result as an empty
                // string.
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes one setting from text by name, the counterpart of XPathGetter. Scalar names
        /// assign through the property setters, so change marking and the string length checks
        /// apply. The four array names write a single element and set their Changed flag here
        /// instead.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same lower-case matching as XPathGetter, so the two methods accept the same names.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "communicatormoduletamperenable":

                    // converter.FromString receives the text along with the current value, and its
                    // result is cast back to bool; a result of another type would make the cast
                    // throw InvalidCastException.
                    CommunicatorModuleTamperEnable = (bool)converter.FromString(value, CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":

                    DHCPEnable = (bool)converter.FromString(value, DHCPEnable);
                    break;
                case "ipv6mode":

                    IPv6Mode = (bool)converter.FromString(value, IPv6Mode);
                    break;
                case "networkconfigurationportprogrammingenableb420only":

                    NetworkConfigurationPortProgrammingEnableB420Only = (bool)converter.FromString(value, NetworkConfigurationPortProgrammingEnableB420Only);
                    break;
                case "upnpenable":

                    UPnPEnable = (bool)converter.FromString(value, UPnPEnable);
                    break;
                case "enableencryption":

                    EnableEncryption = (bool)converter.FromString(value, EnableEncryption);
                    break;
                case "webaccessenableb420only":

                    WebAccessEnableB420Only = (bool)converter.FromString(value, WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb420only":

                    FirmwareUpgradeEnableB420Only = (bool)converter.FromString(value, FirmwareUpgradeEnableB420Only);
                    break;
                case "ipv4address":

                    // Assigned through the IPv4Address setter, so the change is marked unless
                    // LoadingFromPIF is true.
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

                    // Writing one element in place goes through the array getter, not the setter,
                    // so ChangedReservedIPv6Address is set here explicitly; the same holds for
                    // the other indexed cases below. propertyIndex must lie within the array's
                    // length, 0 to 15 for the 16-byte arrays set up in the constructor.
                    ReservedIPv6Address[propertyIndex] = (byte)converter.FromString(value, ReservedIPv6Address[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedReservedIPv6Address = true;
                    break;
                case "reservedipv6subnetprefixlength":

                    // The prefix length is a plain byte property, not an array, so it uses the
                    // normal setter and ignores propertyIndex.
                    ReservedIPv6SubnetPrefixLength = (byte)converter.FromString(value, ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":

                    // The current element is passed to converter, so only that one byte is
                    // replaced and the rest of the array stays as it was.
                    ReservedIPv6DefaultGateway[propertyIndex] = (byte)converter.FromString(value, ReservedIPv6DefaultGateway[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedReservedIPv6DefaultGateway = true;
                    break;
                case "ipv6dnsserveripaddress":

                    // Same indexed write followed by explicit marking as the other two address
                    // arrays.
                    IPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, IPv6DNSServerIPAddress[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedIPv6DNSServerIPAddress = true;
                    break;
                case "localportnumber":

                    LocalPortNumber = (int)converter.FromString(value, LocalPortNumber);
                    break;
                case "httpportnumberb420only":

                    HTTPPortNumberB420Only = (int)converter.FromString(value, HTTPPortNumberB420Only);
                    break;
                case "arpcachetimeout":

                    ArpCacheTimeout = (int)converter.FromString(value, ArpCacheTimeout);
                    break;
                case "aeskeysizeinbits":

                    // Goes through the AESKeySizeInBits setter, which marks the change unless
                    // LoadingFromPIF is true.
                    AESKeySizeInBits = (byte)converter.FromString(value, AESKeySizeInBits);
                    break;
                case "aeskeydata":

                    // The indexed write sets ChangedAESKeyData outside PIF loading. propertyIndex must be
                    // 0 to 31 for the 32-byte array allocated in the constructor, or the array
                    // access throws IndexOutOfRangeException.
                    AESKeyData[propertyIndex] = (byte)converter.FromString(value, AESKeyData[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedAESKeyData = true;
                    break;
                case "webloginpasswordb420only":

                    // The cast result goes through the password setter, so text longer than 10
                    // characters triggers the log and the ValidationException from there unless
                    // IgnoreLoadException is set.
                    WebLoginPasswordB420Only = (string)converter.FromString(value, WebLoginPasswordB420Only);
                    break;
                case "unithostname":

                    // Hostname text is checked against the 64-character limit in its setter, and a
                    // violation propagates out of XPathSetter.
                    UnitHostname = (string)converter.FromString(value, UnitHostname);
                    break;
                case "unitdescription":

                    UnitDescription = (string)converter.FromString(value, UnitDescription);
                    break;
                case "tcpkeepalivetime":

                    // Text longer than one character fails the setter's check, for example "30".
                    TCPKeepAliveTime = (string)converter.FromString(value, TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":

                    // Subject to the 256-character limit in the IPv4TestAddress setter.
                    IPv4TestAddress = (string)converter.FromString(value, IPv4TestAddress);
                    break;
                // Unknown names are ignored silently, so a misspelled name leaves every field and
                // every Changed flag as it was.
                default:
                    break;
            }
        }
        #endregion
    }
}
