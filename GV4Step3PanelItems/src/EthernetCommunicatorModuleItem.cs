/*
 * Holds one Ethernet communicator-module record as typed properties and converts each of them to
 * and from strings by name. Every property setter raises a matching Changed flag unless the
 * inherited LoadingFromPIF is set, so values loaded from PIF stay unmarked while later edits are
 * tracked. XPathSetter parses a string through PIFStringConverter.FromString and writes it through
 * these setters, or into one element of an array property. XPathGetter does the reverse with
 * PIFStringConverter.ToString. The five string setters check a length limit first, log any overrun
 * through the shared RPSLog singleton, and throw a ValidationException unless IgnoreLoadException
 * is set.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using RPSDatabase;
using RPSDatabase.BLL;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// This class is the item class for Ethernet in Communicator_Module.
    /// </summary>
    public class EthernetCommunicatorModuleItem : BaseSubItem
    {
        #region Private member variable.

        /// <summary>
        /// Shared log used only by the string property setters, to record a length overrun before
        /// any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton; // Log singleton.

        /// <summary>
        /// Backing fields for the properties below. Each is assigned only inside its own property
        /// setter, which is also where the matching Changed flag is raised.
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
        /// The IPv4 values are kept as plain int rather than separate octets, and are converted as
        /// int by PIFStringConverter in both directions.
        /// </summary>
        private int m_IPv4Address;
        private int m_IPv4SubnetMask;
        private int m_IPv4DefaultGateway;
        private int m_IPv4DNSServerIPAddress;
        /// <summary>
        /// The array fields hold references. The constructor gives each one a fixed-size buffer,
        /// and XPathGetter and XPathSetter index into whatever array is current, so assigning a
        /// shorter array narrows the valid propertyIndex range.
        /// </summary>
        private byte[] m_ReservedIPv6Address;
        private byte m_ReservedIPv6SubnetPrefixLength;
        private byte[] m_ReservedIPv6DefaultGateway;
        private byte[] m_IPv6DNSServerIPAddress;
        private int m_LocalPortNumber;
        private int m_HTTPPortNumberB420Only;
        private int m_ArpCacheTimeout;
        /// <summary>
        /// AESKeySizeInBits and the AESKeyData buffer are set independently, and the code ties
        /// neither one to the other.
        /// </summary>
        private byte m_AESKeySizeInBits;
        private byte[] m_AESKeyData;
        /// <summary>
        /// The string fields start null and stay null until a setter or XPathSetter assigns them.
        /// Until then, XPathGetter passes null to PIFStringConverter.ToString.
        /// </summary>
        private string m_WebLoginPasswordB420Only;
        private string m_UnitHostname;
        private string m_UnitDescription;
        private string m_TCPKeepAliveTime;
        private string m_IPv4TestAddress;

        #endregion

        /// <summary>
        /// Item property value changed or not. (Whether Pif get or not)
        /// When changed the item property value as in the Pif, the value is "true".
        /// </summary>
        #region Value changed properties.

        public bool ChangedCommunicatorModuleTamperEnable { get; set; }
        /// <summary>
        /// The public setters let a caller clear a flag, for example after saving, or set one
        /// directly. Inside this class the flags are only ever set to true, apart from the
        /// constructor's reset to false.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Resets every Changed flag, then gives each array property its buffer: 16 bytes for each
        /// IPv6 value and 32 for the AES key. The buffers are assigned through the property setters
        /// after the reset, so unless LoadingFromPIF is already true at this point, the four array
        /// Changed flags finish as true.
        /// </summary>
        public EthernetCommunicatorModuleItem()
        {
            // Clear Changed flag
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

            // Sixteen bytes per IPv6 value gives XPath indexes 0 to 15. The prefix length is a
            // separate byte scalar, not part of this buffer.
            this.ReservedIPv6Address = new byte[16];
            this.ReservedIPv6DefaultGateway = new byte[16];
            this.IPv6DNSServerIPAddress = new byte[16];
            // This buffer gives AESKeyData the indexes 0 to 31 in XPathGetter and XPathSetter.
            this.AESKeyData = new byte[32];
        }

        #region Properties.

        /// <summary>
        /// The Description text is a label attached as attribute metadata; nothing in this class
        /// reads it.
        /// </summary>
        [Description("Communicator module tamper enable: ")]
        public bool CommunicatorModuleTamperEnable
        {
            get
            {
                return m_CommunicatorModuleTamperEnable;
            }

            // Every setter follows the same order: raise the Changed flag unless LoadingFromPIF is
            // true, then store the value. The flag is raised even when the new value equals the
            // old one, so writing false over false still marks the property changed.
            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedCommunicatorModuleTamperEnable = true;
                }

                m_CommunicatorModuleTamperEnable = value;
            }
        }

        [Description("DHCP enable: ")]
        public bool DHCPEnable
        {
            get
            {
                return m_DHCPEnable;
            }

            // Setting DHCPEnable does not touch any of the IPv4 fields; each address keeps its own
            // value and flag whatever this holds.
            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedDHCPEnable = true;
                }

                m_DHCPEnable = value;
            }
        }

        [Description("IPv6 mode: ")]
        public bool IPv6Mode
        {
            get
            {
                return m_IPv6Mode;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv6Mode = true;
                }

                m_IPv6Mode = value;
            }
        }

        [Description("Network configuration port programming enable B420 Only: ")]
        public bool NetworkConfigurationPortProgrammingEnableB420Only
        {
            get
            {
                return m_NetworkConfigurationPortProgrammingEnableB420Only;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedNetworkConfigurationPortProgrammingEnableB420Only = true;
                }

                m_NetworkConfigurationPortProgrammingEnableB420Only = value;
            }
        }

        [Description("UPnP enable: ")]
        public bool UPnPEnable
        {
            get
            {
                return m_UPnPEnable;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedUPnPEnable = true;
                }

                m_UPnPEnable = value;
            }
        }

        [Description("Enable Encryption: ")]
        public bool EnableEncryption
        {
            get
            {
                return m_EnableEncryption;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedEnableEncryption = true;
                }

                m_EnableEncryption = value;
            }
        }

        [Description("Web access enable B420 Only: ")]
        public bool WebAccessEnableB420Only
        {
            get
            {
                return m_WebAccessEnableB420Only;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedWebAccessEnableB420Only = true;
                }

                m_WebAccessEnableB420Only = value;
            }
        }

        [Description("Firmware upgrade enable B420 Only: ")]
        public bool FirmwareUpgradeEnableB420Only
        {
            get
            {
                return m_FirmwareUpgradeEnableB420Only;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedFirmwareUpgradeEnableB420Only = true;
                }

                m_FirmwareUpgradeEnableB420Only = value;
            }
        }

        /// <summary>
        /// Any int is stored exactly as given; the setter applies no range rule, and outside PIF
        /// loading every assignment marks ChangedIPv4Address.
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
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv4Address = true;
                }

                m_IPv4Address = value;
            }
        }

        /// <summary>
        /// The subnet mask is held in the same int form as the address and is converted
        /// independently of it, with its own flag.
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
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv4SubnetMask = true;
                }

                m_IPv4SubnetMask = value;
            }
        }

        [Description("IPv4 default gateway: ")]
        public int IPv4DefaultGateway
        {
            get
            {
                return m_IPv4DefaultGateway;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv4DefaultGateway = true;
                }

                m_IPv4DefaultGateway = value;
            }
        }

        [Description("IPv4 DNS server IP address: ")]
        public int IPv4DNSServerIPAddress
        {
            get
            {
                return m_IPv4DNSServerIPAddress;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv4DNSServerIPAddress = true;
                }

                m_IPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Assigning an array stores the caller's reference. Later changes the caller makes to that
        /// array therefore show up here without raising ChangedReservedIPv6Address.
        /// </summary>
        [Description("Reserved - IPv6 address: ")]
        public byte[] ReservedIPv6Address
        {
            get
            {
                return m_ReservedIPv6Address;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedReservedIPv6Address = true;
                }

                m_ReservedIPv6Address = value;
            }
        }

        /// <summary>
        /// As a byte, the prefix length is limited to 0 to 255 by its type, and the setter adds no
        /// tighter bound.
        /// </summary>
        [Description("Reserved - IPv6 subnet prefix length: ")]
        public byte ReservedIPv6SubnetPrefixLength
        {
            get
            {
                return m_ReservedIPv6SubnetPrefixLength;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedReservedIPv6SubnetPrefixLength = true;
                }

                m_ReservedIPv6SubnetPrefixLength = value;
            }
        }

        [Description("Reserved  - IPv6 default gateway: ")]
        public byte[] ReservedIPv6DefaultGateway
        {
            get
            {
                return m_ReservedIPv6DefaultGateway;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedReservedIPv6DefaultGateway = true;
                }

                m_ReservedIPv6DefaultGateway = value;
            }
        }

        /// <summary>
        /// Unlike the two Reserved IPv6 arrays, this one has no Reserved prefix in its name, but it
        /// is sized, converted and flagged the same way.
        /// </summary>
        [Description("IPv6 DNS server IP address: ")]
        public byte[] IPv6DNSServerIPAddress
        {
            get
            {
                return m_IPv6DNSServerIPAddress;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv6DNSServerIPAddress = true;
                }

                m_IPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Stored as int with no range check, so a value outside the usual port range passes
        /// through to XPathGetter unchanged.
        /// </summary>
        [Description("local port number: ")]
        public int LocalPortNumber
        {
            get
            {
                return m_LocalPortNumber;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedLocalPortNumber = true;
                }

                m_LocalPortNumber = value;
            }
        }

        [Description("HTTP port number B420 Only: ")]
        public int HTTPPortNumberB420Only
        {
            get
            {
                return m_HTTPPortNumberB420Only;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedHTTPPortNumberB420Only = true;
                }

                m_HTTPPortNumberB420Only = value;
            }
        }

        /// <summary>
        /// No unit or scaling is applied here; the int is stored and converted exactly as given.
        /// </summary>
        [Description("Arp cache timeout: ")]
        public int ArpCacheTimeout
        {
            get
            {
                return m_ArpCacheTimeout;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedArpCacheTimeout = true;
                }

                m_ArpCacheTimeout = value;
            }
        }

        [Description("AES Key Size in bits: ")]
        public byte AESKeySizeInBits
        {
            get
            {
                return m_AESKeySizeInBits;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedAESKeySizeInBits = true;
                }

                m_AESKeySizeInBits = value;
            }
        }

        /// <summary>
        /// The setter accepts null, but a later XPathGetter or XPathSetter call for aeskeydata
        /// would then throw NullReferenceException when it indexes the array.
        /// </summary>
        [Description("AES Key Data: ")]
        public byte[] AESKeyData
        {
            get
            {
                return m_AESKeyData;
            }

            set
            {
                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedAESKeyData = true;
                }

                m_AESKeyData = value;
            }
        }

        [Description("Web login password B420 Only: ")]
        public string WebLoginPasswordB420Only
        {
            get
            {
                return m_WebLoginPasswordB420Only;
            }

            // Validation runs before the flag and the store, so a thrown ValidationException
            // leaves both the old value and ChangedWebLoginPasswordB420Only untouched. Null, empty
            // and whitespace-only values skip the check whatever their length. For example, an
            // 11-character value is logged and rejected; with IgnoreLoadException true it is
            // logged and then stored anyway.
            set
            {
                // Valid Check: length not exceed 10 characters
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    // GetCurrentMethod returns this setter, named set_WebLoginPasswordB420Only, so
                    // stripping the four-character set_ prefix yields the property name used in
                    // the message.
                    string strPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strPropertyName))
                    {
                        if (strPropertyName.StartsWith("set_"))
                        {
                            strPropertyName = strPropertyName.Substring(4);
                        }
                    }

                    // The log entry is written whether or not the exception follows, so a value
                    // kept under IgnoreLoadException still leaves a record of the overrun.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, strPropertyName));
                    // IgnoreLoadException is not declared in this class, so it is inherited. When
                    // it is true, the overlong value falls through to the flag and the store like
                    // any other value.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, strPropertyName));
                    }
                }

                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedWebLoginPasswordB420Only = true;
                }

                m_WebLoginPasswordB420Only = value;
            }
        }

        [Description("Unit hostname: ")]
        public string UnitHostname
        {
            get
            {
                return m_UnitHostname;
            }

            // Same order as the password setter, with a limit of 64. A 64-character hostname is
            // accepted, while a 65-character one is logged and, unless IgnoreLoadException is set,
            // rejected before anything is stored.
            set
            {
                // Valid Check: length not exceed 64 characters
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    // Yields UnitHostname once the set_ prefix is removed, so the message names
                    // the property without a hard-coded string.
                    string strPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strPropertyName))
                    {
                        if (strPropertyName.StartsWith("set_"))
                        {
                            strPropertyName = strPropertyName.Substring(4);
                        }
                    }

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, strPropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, strPropertyName));
                    }
                }

                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedUnitHostname = true;
                }

                m_UnitHostname = value;
            }
        }

        [Description("Unit description: ")]
        public string UnitDescription
        {
            get
            {
                return m_UnitDescription;
            }

            // Limit of 20 characters. A 21-character description fails, while a string of 30
            // spaces passes because IsNullOrWhiteSpace short-circuits the length test.
            set
            {
                // Valid Check: length not exceed 20 characters
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 20)
                {
                    string strPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strPropertyName))
                    {
                        if (strPropertyName.StartsWith("set_"))
                        {
                            strPropertyName = strPropertyName.Substring(4);
                        }
                    }

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, strPropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, strPropertyName));
                    }
                }

                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedUnitDescription = true;
                }

                m_UnitDescription = value;
            }
        }

        [Description("TCP keep alive time: ")]
        public string TCPKeepAliveTime
        {
            get
            {
                return m_TCPKeepAliveTime;
            }

            // A limit of 1 means only a single character, or null, empty or whitespace-only text,
            // is accepted. "5" is stored while "12" fails. The property is a string, so no numeric
            // parsing happens here.
            set
            {
                // Valid Check: length not exceed 1 characters
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 1)
                {
                    string strPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strPropertyName))
                    {
                        if (strPropertyName.StartsWith("set_"))
                        {
                            strPropertyName = strPropertyName.Substring(4);
                        }
                    }

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ", this.GetType().Name, strPropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 1 characters : ", this.GetType().Name, strPropertyName));
                    }
                }

                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedTCPKeepAliveTime = true;
                }

                m_TCPKeepAliveTime = value;
            }
        }

        [Description("IPv4 Test Address: ")]
        public string IPv4TestAddress
        {
            get
            {
                return m_IPv4TestAddress;
            }

            // Kept as text of up to 256 characters, unlike the int IPv4 fields above, so
            // XPathSetter casts its converted value to string for this property.
            set
            {
                // Valid Check: length not exceed 256 characters
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 256)
                {
                    string strPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strPropertyName))
                    {
                        if (strPropertyName.StartsWith("set_"))
                        {
                            strPropertyName = strPropertyName.Substring(4);
                        }
                    }

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, strPropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, strPropertyName));
                    }
                }

                // for avoiding set flag when Loading PIF value in item object
                if (!this.LoadingFromPIF)
                {
                    ChangedIPv4TestAddress = true;
                }

                m_IPv4TestAddress = value;
            }
        }

        #endregion

        #region BaseSubItem Methods.

        // The function that converts value to string based on the XPath passed
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // An unknown name falls through the switch and returns this empty string instead of
            // throwing.
            string value = string.Empty;
            // Lowercasing makes the match ignore case against the lowercase case labels, and a
            // null name throws NullReferenceException here. For example, "DHCPEnable" becomes
            // "dhcpenable" and returns PIFStringConverter.ToString(DHCPEnable).
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                // propertyIndex is read only by the four array cases; every scalar property
                // ignores it.
                case "communicatormoduletamperenable":
                    value = PIFStringConverter.ToString(this.CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":
                    value = PIFStringConverter.ToString(this.DHCPEnable);
                    break;
                case "ipv6mode":
                    value = PIFStringConverter.ToString(this.IPv6Mode);
                    break;
                case "networkconfigurationportprogrammingenableb420only":
                    value = PIFStringConverter.ToString(this.NetworkConfigurationPortProgrammingEnableB420Only);
                    break;
                case "upnpenable":
                    value = PIFStringConverter.ToString(this.UPnPEnable);
                    break;
                case "enableencryption":
                    value = PIFStringConverter.ToString(this.EnableEncryption);
                    break;
                case "webaccessenableb420only":
                    value = PIFStringConverter.ToString(this.WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb420only":
                    value = PIFStringConverter.ToString(this.FirmwareUpgradeEnableB420Only);
                    break;
                case "ipv4address":
                    value = PIFStringConverter.ToString(this.IPv4Address);
                    break;
                case "ipv4subnetmask":
                    value = PIFStringConverter.ToString(this.IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    value = PIFStringConverter.ToString(this.IPv4DefaultGateway);
                    break;
                case "ipv4dnsserveripaddress":
                    value = PIFStringConverter.ToString(this.IPv4DNSServerIPAddress);
                    break;
                case "reservedipv6address":
                    // Returns a single byte of the address, so a caller reads the full value with
                    // indexes 0 to 15. With the constructor's buffer, index 16 throws
                    // IndexOutOfRangeException.
                    value = PIFStringConverter.ToString(this.ReservedIPv6Address[propertyIndex]);
                    break;
                case "reservedipv6subnetprefixlength":
                    value = PIFStringConverter.ToString(this.ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":
                    // Same per-byte reading as the reserved address, over the gateway's own
                    // 16-byte buffer.
                    value = PIFStringConverter.ToString(this.ReservedIPv6DefaultGateway[propertyIndex]);
                    break;
                case "ipv6dnsserveripaddress":
                    value = PIFStringConverter.ToString(this.IPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "localportnumber":
                    value = PIFStringConverter.ToString(this.LocalPortNumber);
                    break;
                case "httpportnumberb420only":
                    value = PIFStringConverter.ToString(this.HTTPPortNumberB420Only);
                    break;
                case "arpcachetimeout":
                    value = PIFStringConverter.ToString(this.ArpCacheTimeout);
                    break;
                case "aeskeysizeinbits":
                    value = PIFStringConverter.ToString(this.AESKeySizeInBits);
                    break;
                case "aeskeydata":
                    // Key bytes are read one at a time, at indexes 0 to 31 with the constructor's
                    // buffer.
                    value = PIFStringConverter.ToString(this.AESKeyData[propertyIndex]);
                    break;
                case "webloginpasswordb420only":
                    // A null password is handed to the converter unchanged, and PIFStringConverter
                    // decides what string that yields.
                    value = PIFStringConverter.ToString(this.WebLoginPasswordB420Only);
                    break;
                case "unithostname":
                    value = PIFStringConverter.ToString(this.UnitHostname);
                    break;
                case "unitdescription":
                    value = PIFStringConverter.ToString(this.UnitDescription);
                    break;
                case "tcpkeepalivetime":
                    value = PIFStringConverter.ToString(this.TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":
                    value = PIFStringConverter.ToString(this.IPv4TestAddress);
                    break;
            }

            return value;
        }

        /// <summary>
        /// The function that converts value to different type based on the XPath passed.
        /// This function can only convert default string to primitive type of
        /// [bool, ushort, sbyte, byte, int, uint, float, double, string].
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Names are matched the same way as in XPathGetter, so any name XPathGetter reads can
            // be written here. An unknown name changes nothing and raises no flag.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "communicatormoduletamperenable":
                    // The current value is passed as the second argument, and the result is cast
                    // back with an unboxing cast. The converter's result must therefore box
                    // exactly bool, or the cast throws InvalidCastException. The assignment goes
                    // through the setter, which handles the Changed flag.
                    this.CommunicatorModuleTamperEnable = (bool)PIFStringConverter.FromString(value, this.CommunicatorModuleTamperEnable);
                    break;
                case "dhcpenable":
                    this.DHCPEnable = (bool)PIFStringConverter.FromString(value, this.DHCPEnable);
                    break;
                case "ipv6mode":
                    this.IPv6Mode = (bool)PIFStringConverter.FromString(value, this.IPv6Mode);
                    break;
                case "networkconfigurationportprogrammingenableb420only":
                    this.NetworkConfigurationPortProgrammingEnableB420Only = (bool)PIFStringConverter.FromString(value, this.NetworkConfigurationPortProgrammingEnableB420Only);
                    break;
                case "upnpenable":
                    this.UPnPEnable = (bool)PIFStringConverter.FromString(value, this.UPnPEnable);
                    break;
                case "enableencryption":
                    this.EnableEncryption = (bool)PIFStringConverter.FromString(value, this.EnableEncryption);
                    break;
                case "webaccessenableb420only":
                    this.WebAccessEnableB420Only = (bool)PIFStringConverter.FromString(value, this.WebAccessEnableB420Only);
                    break;
                case "firmwareupgradeenableb420only":
                    this.FirmwareUpgradeEnableB420Only = (bool)PIFStringConverter.FromString(value, this.FirmwareUpgradeEnableB420Only);
                    break;
                case "ipv4address":
                    // Int properties unbox the converter's result as int. The setter then raises
                    // ChangedIPv4Address unless LoadingFromPIF is set.
                    this.IPv4Address = (int)PIFStringConverter.FromString(value, this.IPv4Address);
                    break;
                case "ipv4subnetmask":
                    this.IPv4SubnetMask = (int)PIFStringConverter.FromString(value, this.IPv4SubnetMask);
                    break;
                case "ipv4defaultgateway":
                    this.IPv4DefaultGateway = (int)PIFStringConverter.FromString(value, this.IPv4DefaultGateway);
                    break;
                case "ipv4dnsserveripaddress":
                    this.IPv4DNSServerIPAddress = (int)PIFStringConverter.FromString(value, this.IPv4DNSServerIPAddress);
                    break;
                case "reservedipv6address":
                    // Writing one element reads the array through the getter and indexes into it,
                    // so the setter never runs and ChangedReservedIPv6Address is raised here
                    // instead, unless LoadingFromPIF is set. With the array made in the
                    // constructor, propertyIndex must be 0 to 15, or an IndexOutOfRangeException
                    // is thrown.
                    this.ReservedIPv6Address[propertyIndex] = (byte)PIFStringConverter.FromString(value, this.ReservedIPv6Address[propertyIndex]);
                    if (!this.LoadingFromPIF) this.ChangedReservedIPv6Address = true;
                    break;
                case "reservedipv6subnetprefixlength":
                    // Unboxed as byte to match the property, then written through the setter, so
                    // this scalar needs no extra flag line, unlike the array cases.
                    this.ReservedIPv6SubnetPrefixLength = (byte)PIFStringConverter.FromString(value, this.ReservedIPv6SubnetPrefixLength);
                    break;
                case "reservedipv6defaultgateway":
                    // As above: the element write skips the setter, so
                    // ChangedReservedIPv6DefaultGateway is raised here, and propertyIndex must
                    // be 0 to 15.
                    this.ReservedIPv6DefaultGateway[propertyIndex] = (byte)PIFStringConverter.FromString(value, this.ReservedIPv6DefaultGateway[propertyIndex]);
                    if (!this.LoadingFromPIF) this.ChangedReservedIPv6DefaultGateway = true;
                    break;
                case "ipv6dnsserveripaddress":
                    // As above: the element write skips the setter, so
                    // ChangedIPv6DNSServerIPAddress is raised here, and propertyIndex must be
                    // 0 to 15.
                    this.IPv6DNSServerIPAddress[propertyIndex] = (byte)PIFStringConverter.FromString(value, this.IPv6DNSServerIPAddress[propertyIndex]);
                    if (!this.LoadingFromPIF) this.ChangedIPv6DNSServerIPAddress = true;
                    break;
                case "localportnumber":
                    this.LocalPortNumber = (int)PIFStringConverter.FromString(value, this.LocalPortNumber);
                    break;
                case "httpportnumberb420only":
                    this.HTTPPortNumberB420Only = (int)PIFStringConverter.FromString(value, this.HTTPPortNumberB420Only);
                    break;
                case "arpcachetimeout":
                    this.ArpCacheTimeout = (int)PIFStringConverter.FromString(value, this.ArpCacheTimeout);
                    break;
                case "aeskeysizeinbits":
                    // Written through its setter, unlike the AESKeyData element writes below, so
                    // the flag is handled there.
                    this.AESKeySizeInBits = (byte)PIFStringConverter.FromString(value, this.AESKeySizeInBits);
                    break;
                case "aeskeydata":
                    // The key array holds 32 bytes, so propertyIndex must be 0 to 31. The element
                    // write skips the setter, so ChangedAESKeyData is raised here.
                    this.AESKeyData[propertyIndex] = (byte)PIFStringConverter.FromString(value, this.AESKeyData[propertyIndex]);
                    if (!this.LoadingFromPIF) this.ChangedAESKeyData = true;
                    break;
                case "webloginpasswordb420only":
                    // A password over 10 characters makes the setter throw ValidationException out
                    // of XPathSetter unless IgnoreLoadException is set. In that case the old
                    // password stays in place.
                    this.WebLoginPasswordB420Only = (string)PIFStringConverter.FromString(value, this.WebLoginPasswordB420Only);
                    break;
                case "unithostname":
                    // Over 64 characters, the setter's ValidationException leaves this method and
                    // the hostname keeps its previous value.
                    this.UnitHostname = (string)PIFStringConverter.FromString(value, this.UnitHostname);
                    break;
                case "unitdescription":
                    // The 20-character limit of UnitDescription applies here too, so an overlong
                    // value is rejected here unless IgnoreLoadException is set.
                    this.UnitDescription = (string)PIFStringConverter.FromString(value, this.UnitDescription);
                    break;
                case "tcpkeepalivetime":
                    // Any text of two or more characters that is not whitespace-only is rejected
                    // by the setter reached from this case.
                    this.TCPKeepAliveTime = (string)PIFStringConverter.FromString(value, this.TCPKeepAliveTime);
                    break;
                case "ipv4testaddress":
                    // Text up to 256 characters is stored; longer text follows the same
                    // log-then-throw path as the other string properties.
                    this.IPv4TestAddress = (string)PIFStringConverter.FromString(value, this.IPv4TestAddress);
                    break;
            }
        }
        #endregion
    }
}
