using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;


namespace US1BPanel.Items
{
    /// <summary>
    /// Holds one cellular bus device's settings as properties, each with a matching Changed flag.
    /// Setters that carry a range or length rule check it first, log a failure and throw unless
    /// IgnoreLoadException is set. Changed flags are raised only when LoadingFromPIF is false.
    /// XPathGetter and XPathSetter reach any property by a case-insensitive name. Dispose drops the
    /// three byte-array buffers.
    /// </summary>
    public class BusDeviceCellularItem : BaseSubItem
    {
        /// <summary>
        /// Logger taken from RPSLog.LogSingleton when the instance is built. In this class it is
        /// used only to write Info entries when a range or length check fails, and the entry is
        /// written whether or not the exception is later thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every Changed flag at false and allocates the three reserved IPv6 buffers. The
        /// buffers give XPathGetter and XPathSetter elements to index from the start.
        /// </summary>
        public BusDeviceCellularItem()
        {
            // These flags would already be false by default. Clearing them first matters for the
            // three array properties, whose setters run later in this constructor and may raise
            // their flags again.
            ChangedReservedForModemFirmwareUpdate = false;
            ChangedInboundSMS = false;
            ChangedReservedForIPv6DisableSlaac = false;
            ChangedReservedForIPv6EnableTmpSlaac = false;
            ChangedReservedForIPv6DisableDHCPv6 = false;
            ChangedReservedForDNSPreferIPv4Address = false;
            ChangedReservedForRadioResponseTimeout = false;
            ChangedModemResetPeriod = false;
            ChangedSessionKeepAlivePeriod = false;
            ChangedInactivityTimeout = false;
            ChangedReportingDelayForLowSignalStrength = false;
            ChangedReportingDelayForNoService = false;
            ChangedReportingDelayForOnly1TowerConnection = false;
            ChangedOutgoingSMSLength = false;
            ChangedModuleUniqueIdentifier = false;
            ChangedIPv4TestAddress = false;
            ChangedReservedForIPv6TestAddress = false;
            ChangedDataPlanIdentifier = false;
            ChangedIPv4DNSServerIPAddress = false;
            ChangedReservedForIPv6DNSServerIPAddress = false;
            ChangedNetworkStackDNSServerTimeoutSeconds = false;
            ChangedAlternateIPv4DNSServerIPAddress = false;
            ChangedReservedForAlternateIPv6DNSServerIPAddress = false;
            ChangedBusDeviceCellularEnclosureTamperEnable = false;
            ChangedWebAccessEnable = false;
            ChangedFirmwareUpgradeEnable = false;
            ChangedTLSSecurityForAutomation = false;
            ChangedWebAccessPortNumber = false;
            ChangedWebLoginPassword = false;
            ChangedReservedForWebPasswordExpansionPadding = false;
            // These assignments go through the property setters, not the backing fields, after the
            // flags were cleared above. So the three Changed flags for the buffers end up true
            // whenever LoadingFromPIF is false at this point. The sizes are 256, 16 and 16 bytes.
            ReservedForIPv6TestAddress = new byte[256];
            ReservedForIPv6DNSServerIPAddress = new byte[16];
            ReservedForAlternateIPv6DNSServerIPAddress = new byte[16];
        }

        /// <summary>
        /// Every property in this class follows the same pattern: a public Changed flag, a backing
        /// field, and a setter that sets the flag before storing. The setter has no equality test,
        /// so assigning the current value again still marks the property as changed.
        /// </summary>
        public bool ChangedReservedForModemFirmwareUpdate { get; set; }
        [Description("Reserved for modem firmware update: ")]
        public bool ReservedForModemFirmwareUpdate
        {
            get { return m_ReservedForModemFirmwareUpdate; }
            set
            {
                // The flag is skipped while LoadingFromPIF is true, so values applied during a
                // load look unchanged. Only later assignments mark the property as edited.
                if (!LoadingFromPIF)
                    ChangedReservedForModemFirmwareUpdate = true;
                m_ReservedForModemFirmwareUpdate = value;
            }
        }
        private bool m_ReservedForModemFirmwareUpdate;

        /// <summary>
        /// Plain boolean with no validation. Any assignment outside a load raises
        /// ChangedInboundSMS, even when the stored value stays the same.
        /// </summary>
        public bool ChangedInboundSMS { get; set; }
        [Description("inbound SMS: ")]
        public bool InboundSMS
        {
            get { return m_InboundSMS; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedInboundSMS = true;
                m_InboundSMS = value;
            }
        }
        private bool m_InboundSMS;

        public bool ChangedReservedForIPv6DisableSlaac { get; set; }
        [Description("Reserved for: IPv6 disable slaac: ")]
        public bool ReservedForIPv6DisableSlaac
        {
            get { return m_ReservedForIPv6DisableSlaac; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForIPv6DisableSlaac = true;
                m_ReservedForIPv6DisableSlaac = value;
            }
        }
        private bool m_ReservedForIPv6DisableSlaac;

        public bool ChangedReservedForIPv6EnableTmpSlaac { get; set; }
        [Description("Reserved for: IPv6 enable tmp slaac: ")]
        public bool ReservedForIPv6EnableTmpSlaac
        {
            get { return m_ReservedForIPv6EnableTmpSlaac; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForIPv6EnableTmpSlaac = true;
                m_ReservedForIPv6EnableTmpSlaac = value;
            }
        }
        private bool m_ReservedForIPv6EnableTmpSlaac;

        public bool ChangedReservedForIPv6DisableDHCPv6 { get; set; }
        [Description("Reserved for: IPv6 Disable DHCPv6: ")]
        public bool ReservedForIPv6DisableDHCPv6
        {
            get { return m_ReservedForIPv6DisableDHCPv6; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForIPv6DisableDHCPv6 = true;
                m_ReservedForIPv6DisableDHCPv6 = value;
            }
        }
        private bool m_ReservedForIPv6DisableDHCPv6;

        public bool ChangedReservedForDNSPreferIPv4Address { get; set; }
        [Description("Reserved for: DNS prefer IPv4 address: ")]
        public bool ReservedForDNSPreferIPv4Address
        {
            get { return m_ReservedForDNSPreferIPv4Address; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForDNSPreferIPv4Address = true;
                m_ReservedForDNSPreferIPv4Address = value;
            }
        }
        private bool m_ReservedForDNSPreferIPv4Address;

        /// <summary>
        /// Integer with no range check, unlike the period and delay properties that follow. Any
        /// int, negative ones included, is stored and marks the property changed.
        /// </summary>
        public bool ChangedReservedForRadioResponseTimeout { get; set; }
        [Description("Reserved for: radio response timeout: ")]
        public int ReservedForRadioResponseTimeout
        {
            get { return m_ReservedForRadioResponseTimeout; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForRadioResponseTimeout = true;
                m_ReservedForRadioResponseTimeout = value;
            }
        }
        private int m_ReservedForRadioResponseTimeout;

        public bool ChangedModemResetPeriod { get; set; }
        [Description("modem reset period: ")]
        public int ModemResetPeriod
        {
            get { return m_ModemResetPeriod; }
            set
            {
                // A new PIFValidator is created on every assignment. The pattern string
                // "Rg{[1-1440]}" carries the bounds, and the log and exception text state the same
                // range of 1-1440.
                PIFValidator rangeValidator = new PIFValidator();
                // A failing value leads into the logging and throwing branch. For example,
                // assigning 1500 fails the 1-1440 range and produces "Range exception. Setting
                // BusDeviceCellularItem.ModemResetPeriod to 1500: Valid range from 1-1440."
                // GetType().Name gives the runtime type, so a derived class's name would appear
                // instead.
                if (!rangeValidator.Validate("Rg{[1-1440]}", value))
                {
                    // Inside a setter GetCurrentMethod returns the accessor, named like
                    // "set_ModemResetPeriod". Removing the first four characters leaves
                    // "ModemResetPeriod" for the message. A name without that prefix is used as it
                    // is.
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The log entry is written before the throw decision, so a rejected value is
                    // recorded even when the exception is suppressed.
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.",
                        this.GetType().Name, methodName, value.ToString()));
                    // When IgnoreLoadException is true, the out-of-range value is logged and then
                    // stored anyway, and the Changed logic below still runs. When it is false, the
                    // throw leaves both the field and the Changed flag untouched.
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                // This step is reached only after validation passes or its failure is ignored. So
                // a thrown ValidationException never leaves the Changed flag set for a value that
                // was not stored.
                if (!LoadingFromPIF)
                    ChangedModemResetPeriod = true;
                m_ModemResetPeriod = value;
            }
        }
        private int m_ModemResetPeriod;

        public bool ChangedSessionKeepAlivePeriod { get; set; }
        [Description("session keep alive period: ")]
        public int SessionKeepAlivePeriod
        {
            get { return m_SessionKeepAlivePeriod; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Unlike ModemResetPeriod, this range starts at 0, so 0 is accepted. For example,
                // 3600 passes and 3601 is logged and rejected.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedSessionKeepAlivePeriod = true;
                m_SessionKeepAlivePeriod = value;
            }
        }
        private int m_SessionKeepAlivePeriod;

        public bool ChangedInactivityTimeout { get; set; }
        [Description("inactivity timeout: ")]
        public int InactivityTimeout
        {
            get { return m_InactivityTimeout; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Same 0-3600 rule and failure path as SessionKeepAlivePeriod. For example, -1 is
                // logged as "Range exception. Setting BusDeviceCellularItem.InactivityTimeout to
                // -1: Valid range from 0-3600." and thrown unless IgnoreLoadException is set.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedInactivityTimeout = true;
                m_InactivityTimeout = value;
            }
        }
        private int m_InactivityTimeout;

        public bool ChangedReportingDelayForLowSignalStrength { get; set; }
        [Description("reporting delay for low signal strength: ")]
        public int ReportingDelayForLowSignalStrength
        {
            get { return m_ReportingDelayForLowSignalStrength; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Checked against the same 0-3600 pattern, and it fails the same way as the other
                // delay and timeout setters.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReportingDelayForLowSignalStrength = true;
                m_ReportingDelayForLowSignalStrength = value;
            }
        }
        private int m_ReportingDelayForLowSignalStrength;

        public bool ChangedReportingDelayForNoService { get; set; }
        [Description("reporting delay for no service: ")]
        public int ReportingDelayForNoService
        {
            get { return m_ReportingDelayForNoService; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Same 0-3600 check. A failure logs and, unless suppressed, throws before the
                // field or the Changed flag is touched.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReportingDelayForNoService = true;
                m_ReportingDelayForNoService = value;
            }
        }
        private int m_ReportingDelayForNoService;

        public bool ChangedReportingDelayForOnly1TowerConnection { get; set; }
        [Description("reporting delay for only 1 tower connection: ")]
        public int ReportingDelayForOnly1TowerConnection
        {
            get { return m_ReportingDelayForOnly1TowerConnection; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Same 0-3600 check and failure handling as the other reporting delays.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReportingDelayForOnly1TowerConnection = true;
                m_ReportingDelayForOnly1TowerConnection = value;
            }
        }
        private int m_ReportingDelayForOnly1TowerConnection;

        public bool ChangedOutgoingSMSLength { get; set; }
        [Description("outgoing SMS length: ")]
        public int OutgoingSMSLength
        {
            get { return m_OutgoingSMSLength; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // This length value is validated with the same 0-3600 pattern and message as the
                // time-based properties above.
                if (!rangeValidator.Validate("Rg{[0-3600]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedOutgoingSMSLength = true;
                m_OutgoingSMSLength = value;
            }
        }
        private int m_OutgoingSMSLength;

        public bool ChangedModuleUniqueIdentifier { get; set; }
        [Description("module unique identifier: ")]
        public string ModuleUniqueIdentifier
        {
            get { return m_ModuleUniqueIdentifier; }
            set
            {
                // Null, empty and whitespace-only values skip the length test entirely. Other
                // strings fail when longer than 20 characters: 20 characters is stored, 21 is
                // logged and, unless IgnoreLoadException is set, thrown.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 20)
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // Length messages name the type and property but, unlike the range messages,
                    // do not include the rejected value.
                    m_RPSLog.Info(string.Format(
                        "Input length exception. {0}.{1} length must not exceed 20 characters : ",
                        this.GetType().Name, methodName));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Input length exception. {0}.{1} length must not exceed 20 characters : ",
                            this.GetType().Name, methodName
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedModuleUniqueIdentifier = true;
                m_ModuleUniqueIdentifier = value;
            }
        }
        private string m_ModuleUniqueIdentifier;

        public bool ChangedIPv4TestAddress { get; set; }
        [Description("IPv4 test address: ")]
        public string IPv4TestAddress
        {
            get { return m_IPv4TestAddress; }
            set
            {
                // Same length rule as ModuleUniqueIdentifier, with a limit of 256 characters.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 256)
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Input length exception. {0}.{1} length must not exceed 256 characters : ",
                        this.GetType().Name, methodName));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Input length exception. {0}.{1} length must not exceed 256 characters : ",
                            this.GetType().Name, methodName
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedIPv4TestAddress = true;
                m_IPv4TestAddress = value;
            }
        }
        private string m_IPv4TestAddress;

        /// <summary>
        /// The byte-array setters check neither null nor length. They replace the whole buffer
        /// reference, so a shorter array changes which indexes XPathGetter and XPathSetter can
        /// reach.
        /// </summary>
        public bool ChangedReservedForIPv6TestAddress { get; set; }
        [Description("Reserved for: IPv6 test address: ")]
        public byte[] ReservedForIPv6TestAddress
        {
            get { return m_ReservedForIPv6TestAddress; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForIPv6TestAddress = true;
                m_ReservedForIPv6TestAddress = value;
            }
        }
        private byte[] m_ReservedForIPv6TestAddress;

        public bool ChangedDataPlanIdentifier { get; set; }
        [Description("data plan identifier: ")]
        public string DataPlanIdentifier
        {
            get { return m_DataPlanIdentifier; }
            set
            {
                // Limited to 20 characters, with the same null, empty and whitespace handling as
                // ModuleUniqueIdentifier.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 20)
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Input length exception. {0}.{1} length must not exceed 20 characters : ",
                        this.GetType().Name, methodName));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Input length exception. {0}.{1} length must not exceed 20 characters : ",
                            this.GetType().Name, methodName
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedDataPlanIdentifier = true;
                m_DataPlanIdentifier = value;
            }
        }
        private string m_DataPlanIdentifier;

        public bool ChangedIPv4DNSServerIPAddress { get; set; }
        /// <summary>
        /// Stored as a plain int with no range or format check. Any int value is accepted.
        /// </summary>
        [Description("IPv4 DNS server IP address: ")]
        public int IPv4DNSServerIPAddress
        {
            get { return m_IPv4DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedIPv4DNSServerIPAddress = true;
                m_IPv4DNSServerIPAddress = value;
            }
        }
        private int m_IPv4DNSServerIPAddress;

        public bool ChangedReservedForIPv6DNSServerIPAddress { get; set; }
        [Description("Reserved for: IPv6 DNS server IP address: ")]
        public byte[] ReservedForIPv6DNSServerIPAddress
        {
            get { return m_ReservedForIPv6DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForIPv6DNSServerIPAddress = true;
                m_ReservedForIPv6DNSServerIPAddress = value;
            }
        }
        private byte[] m_ReservedForIPv6DNSServerIPAddress;

        public bool ChangedNetworkStackDNSServerTimeoutSeconds { get; set; }
        /// <summary>
        /// The byte type alone limits this to 0-255, and no further validation is applied.
        /// </summary>
        [Description("Network stack DNS server timeout seconds: ")]
        public byte NetworkStackDNSServerTimeoutSeconds
        {
            get { return m_NetworkStackDNSServerTimeoutSeconds; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedNetworkStackDNSServerTimeoutSeconds = true;
                m_NetworkStackDNSServerTimeoutSeconds = value;
            }
        }
        private byte m_NetworkStackDNSServerTimeoutSeconds;

        public bool ChangedAlternateIPv4DNSServerIPAddress { get; set; }
        [Description("Alternate IPv4 DNS server IP address: ")]
        public int AlternateIPv4DNSServerIPAddress
        {
            get { return m_AlternateIPv4DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlternateIPv4DNSServerIPAddress = true;
                m_AlternateIPv4DNSServerIPAddress = value;
            }
        }
        private int m_AlternateIPv4DNSServerIPAddress;

        public bool ChangedReservedForAlternateIPv6DNSServerIPAddress { get; set; }
        [Description("Reserved for: Alternate IPv6 DNS server IP address: ")]
        public byte[] ReservedForAlternateIPv6DNSServerIPAddress
        {
            get { return m_ReservedForAlternateIPv6DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
                m_ReservedForAlternateIPv6DNSServerIPAddress = value;
            }
        }
        private byte[] m_ReservedForAlternateIPv6DNSServerIPAddress;

        /// <summary>
        /// The enable switches that follow are plain booleans with only the Changed-flag logic.
        /// </summary>
        public bool ChangedBusDeviceCellularEnclosureTamperEnable { get; set; }
        [Description("Bus device cellular enclosure tamper enable: ")]
        public bool BusDeviceCellularEnclosureTamperEnable
        {
            get { return m_BusDeviceCellularEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBusDeviceCellularEnclosureTamperEnable = true;
                m_BusDeviceCellularEnclosureTamperEnable = value;
            }
        }
        private bool m_BusDeviceCellularEnclosureTamperEnable;

        public bool ChangedWebAccessEnable { get; set; }
        [Description("Web access enable: ")]
        public bool WebAccessEnable
        {
            get { return m_WebAccessEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWebAccessEnable = true;
                m_WebAccessEnable = value;
            }
        }
        private bool m_WebAccessEnable;

        public bool ChangedFirmwareUpgradeEnable { get; set; }
        [Description("Firmware upgrade enable: ")]
        public bool FirmwareUpgradeEnable
        {
            get { return m_FirmwareUpgradeEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedFirmwareUpgradeEnable = true;
                m_FirmwareUpgradeEnable = value;
            }
        }
        private bool m_FirmwareUpgradeEnable;

        public bool ChangedTLSSecurityForAutomation { get; set; }
        [Description("TLS security for automation: ")]
        public bool TLSSecurityForAutomation
        {
            get { return m_TLSSecurityForAutomation; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedTLSSecurityForAutomation = true;
                m_TLSSecurityForAutomation = value;
            }
        }
        private bool m_TLSSecurityForAutomation;

        public bool ChangedWebAccessPortNumber { get; set; }
        [Description("Web access port number: ")]
        public int WebAccessPortNumber
        {
            get { return m_WebAccessPortNumber; }
            set
            {
                PIFValidator rangeValidator = new PIFValidator();
                // Accepts 1-65535, so 0 is rejected. For example, 8080 passes, while 70000 is
                // logged as "Range exception. Setting BusDeviceCellularItem.WebAccessPortNumber to
                // 70000: Valid range from 1-65535." and thrown unless suppressed.
                if (!rangeValidator.Validate("Rg{[1-65535]}", value))
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.",
                        this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.",
                            this.GetType().Name, methodName, value.ToString()
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedWebAccessPortNumber = true;
                m_WebAccessPortNumber = value;
            }
        }
        private int m_WebAccessPortNumber;

        public bool ChangedWebLoginPassword { get; set; }
        [Description("Web login password: ")]
        public string WebLoginPassword
        {
            get { return m_WebLoginPassword; }
            set
            {
                // Limited to 10 characters. Null, empty and whitespace-only values bypass the
                // check.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // As with the other length checks, the message contains only the type and
                    // property names, not the string that was assigned.
                    m_RPSLog.Info(string.Format(
                        "Input length exception. {0}.{1} length must not exceed 10 characters : ",
                        this.GetType().Name, methodName));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Input length exception. {0}.{1} length must not exceed 10 characters : ",
                            this.GetType().Name, methodName
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedWebLoginPassword = true;
                m_WebLoginPassword = value;
            }
        }
        private string m_WebLoginPassword;

        public bool ChangedReservedForWebPasswordExpansionPadding { get; set; }
        [Description("Reserved for: Web password expansion padding: ")]
        public string ReservedForWebPasswordExpansionPadding
        {
            get { return m_ReservedForWebPasswordExpansionPadding; }
            set
            {
                // Limited to 16 characters, with the same failure path as the other string
                // settings.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 16)
                {
                    string methodName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format(
                        "Input length exception. {0}.{1} length must not exceed 16 characters : ",
                        this.GetType().Name, methodName));
                    if (!IgnoreLoadException)
                    {
                        var newEx = new ValidationException(
                            string.Format(
                            "Input length exception. {0}.{1} length must not exceed 16 characters : ",
                            this.GetType().Name, methodName
                            ));
                        throw newEx;
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReservedForWebPasswordExpansionPadding = true;
                m_ReservedForWebPasswordExpansionPadding = value;
            }
        }
        private string m_ReservedForWebPasswordExpansionPadding;

        // Make the Object XML accessible 
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Maps a property name to its text form through converter.ToString. Names are
            // lowercased before matching, so "InboundSMS" and "inboundsms" both reach the same
            // case. Any name not listed falls through and leaves this empty string as the result.
            string propertyValue = string.Empty;
            // A null propertyName throws NullReferenceException here. ToLower uses the current
            // culture.
            switch (propertyName.ToLower())
            {
                case "reservedformodemfirmwareupdate":
                    propertyValue = converter.ToString(this.ReservedForModemFirmwareUpdate);
                    break;
                case "inboundsms":
                    propertyValue = converter.ToString(this.InboundSMS);
                    break;
                case "reservedforipv6disableslaac":
                    propertyValue = converter.ToString(this.ReservedForIPv6DisableSlaac);
                    break;
                case "reservedforipv6enabletmpslaac":
                    propertyValue = converter.ToString(this.ReservedForIPv6EnableTmpSlaac);
                    break;
                case "reservedforipv6disabledhcpv6":
                    propertyValue = converter.ToString(this.ReservedForIPv6DisableDHCPv6);
                    break;
                case "reservedfordnspreferipv4address":
                    propertyValue = converter.ToString(this.ReservedForDNSPreferIPv4Address);
                    break;
                case "reservedforradioresponsetimeout":
                    propertyValue = converter.ToString(this.ReservedForRadioResponseTimeout);
                    break;
                case "modemresetperiod":
                    propertyValue = converter.ToString(this.ModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    propertyValue = converter.ToString(this.SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    propertyValue = converter.ToString(this.InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    propertyValue = converter.ToString(this.ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    propertyValue = converter.ToString(this.ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    propertyValue = converter.ToString(this.ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    propertyValue = converter.ToString(this.OutgoingSMSLength);
                    break;
                case "moduleuniqueidentifier":
                    propertyValue = converter.ToString(this.ModuleUniqueIdentifier);
                    break;
                case "ipv4testaddress":
                    propertyValue = converter.ToString(this.IPv4TestAddress);
                    break;
                case "reservedforipv6testaddress":
                    // propertyIndex is used only by the three byte-array cases and is ignored for
                    // the rest. An index outside the buffer, for example 16 for the 16-byte DNS
                    // buffers, throws IndexOutOfRangeException. A buffer set to null, such as
                    // after Dispose, throws NullReferenceException.
                    propertyValue = converter.ToString(this.ReservedForIPv6TestAddress[propertyIndex]);
                    break;
                case "dataplanidentifier":
                    propertyValue = converter.ToString(this.DataPlanIdentifier);
                    break;
                case "ipv4dnsserveripaddress":
                    propertyValue = converter.ToString(this.IPv4DNSServerIPAddress);
                    break;
                case "reservedforipv6dnsserveripaddress":
                    propertyValue = converter.ToString(this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "networkstackdnsservertimeoutseconds":
                    propertyValue = converter.ToString(this.NetworkStackDNSServerTimeoutSeconds);
                    break;
                case "alternateipv4dnsserveripaddress":
                    propertyValue = converter.ToString(this.AlternateIPv4DNSServerIPAddress);
                    break;
                case "reservedforalternateipv6dnsserveripaddress":
                    propertyValue = converter.ToString(this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "busdevicecellularenclosuretamperenable":
                    propertyValue = converter.ToString(this.BusDeviceCellularEnclosureTamperEnable);
                    break;
                case "webaccessenable":
                    propertyValue = converter.ToString(this.WebAccessEnable);
                    break;
                case "firmwareupgradeenable":
                    propertyValue = converter.ToString(this.FirmwareUpgradeEnable);
                    break;
                case "tlssecurityforautomation":
                    propertyValue = converter.ToString(this.TLSSecurityForAutomation);
                    break;
                case "webaccessportnumber":
                    propertyValue = converter.ToString(this.WebAccessPortNumber);
                    break;
                case "webloginpassword":
                    propertyValue = converter.ToString(this.WebLoginPassword);
                    break;
                case "reservedforwebpasswordexpansionpadding":
                    propertyValue = converter.ToString(this.ReservedForWebPasswordExpansionPadding);
                    break;
            }
            // Unknown names reach this line with the empty string, so a caller cannot tell an
            // unknown name apart from a property whose text is empty.
            return propertyValue;
        }

        /// <summary>
        /// Mirror of XPathGetter. It parses text through converter.FromString and assigns the
        /// result through the matching property, so range and length checks and Changed flags apply
        /// here too. An unmatched name does nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "reservedformodemfirmwareupdate":
                    // The current value is passed along with the text, and the returned object is
                    // cast to the property's type. A boxed result of another value type makes the
                    // cast throw InvalidCastException.
                    this.ReservedForModemFirmwareUpdate = (bool)converter.FromString(value, this.ReservedForModemFirmwareUpdate);
                    break;
                case "inboundsms":
                    this.InboundSMS = (bool)converter.FromString(value, this.InboundSMS);
                    break;
                case "reservedforipv6disableslaac":
                    this.ReservedForIPv6DisableSlaac = (bool)converter.FromString(value, this.ReservedForIPv6DisableSlaac);
                    break;
                case "reservedforipv6enabletmpslaac":
                    this.ReservedForIPv6EnableTmpSlaac = (bool)converter.FromString(value, this.ReservedForIPv6EnableTmpSlaac);
                    break;
                case "reservedforipv6disabledhcpv6":
                    this.ReservedForIPv6DisableDHCPv6 = (bool)converter.FromString(value, this.ReservedForIPv6DisableDHCPv6);
                    break;
                case "reservedfordnspreferipv4address":
                    this.ReservedForDNSPreferIPv4Address = (bool)converter.FromString(value, this.ReservedForDNSPreferIPv4Address);
                    break;
                case "reservedforradioresponsetimeout":
                    this.ReservedForRadioResponseTimeout = (int)converter.FromString(value, this.ReservedForRadioResponseTimeout);
                    break;
                case "modemresetperiod":
                    // Assigning through the property means an out-of-range parsed value throws
                    // ValidationException from here, unless IgnoreLoadException is set.
                    this.ModemResetPeriod = (int)converter.FromString(value, this.ModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    this.SessionKeepAlivePeriod = (int)converter.FromString(value, this.SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    this.InactivityTimeout = (int)converter.FromString(value, this.InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    this.ReportingDelayForLowSignalStrength = (int)converter.FromString(value, this.ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    this.ReportingDelayForNoService = (int)converter.FromString(value, this.ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    this.ReportingDelayForOnly1TowerConnection = (int)converter.FromString(value, this.ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    this.OutgoingSMSLength = (int)converter.FromString(value, this.OutgoingSMSLength);
                    break;
                case "moduleuniqueidentifier":
                    this.ModuleUniqueIdentifier = (string)converter.FromString(value, this.ModuleUniqueIdentifier);
                    break;
                case "ipv4testaddress":
                    this.IPv4TestAddress = (string)converter.FromString(value, this.IPv4TestAddress);
                    break;
                case "reservedforipv6testaddress":
                    // Array cases write one element in place through the getter's buffer reference
                    // rather than replacing the array. The same index rules as XPathGetter apply:
                    // out of range throws, and a null buffer throws.
                    this.ReservedForIPv6TestAddress[propertyIndex] = (byte)converter.FromString(value, this.ReservedForIPv6TestAddress[propertyIndex]);
                    break;
                case "dataplanidentifier":
                    this.DataPlanIdentifier = (string)converter.FromString(value, this.DataPlanIdentifier);
                    break;
                case "ipv4dnsserveripaddress":
                    this.IPv4DNSServerIPAddress = (int)converter.FromString(value, this.IPv4DNSServerIPAddress);
                    break;
                case "reservedforipv6dnsserveripaddress":
                    this.ReservedForIPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "networkstackdnsservertimeoutseconds":
                    // The parsed value is cast to byte, which matches the property type. No range
                    // check beyond the byte type applies.
                    this.NetworkStackDNSServerTimeoutSeconds = (byte)converter.FromString(value, this.NetworkStackDNSServerTimeoutSeconds);
                    break;
                case "alternateipv4dnsserveripaddress":
                    this.AlternateIPv4DNSServerIPAddress = (int)converter.FromString(value, this.AlternateIPv4DNSServerIPAddress);
                    break;
                case "reservedforalternateipv6dnsserveripaddress":
                    this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)converter.FromString(value, this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "busdevicecellularenclosuretamperenable":
                    this.BusDeviceCellularEnclosureTamperEnable = (bool)converter.FromString(value, this.BusDeviceCellularEnclosureTamperEnable);
                    break;
                case "webaccessenable":
                    this.WebAccessEnable = (bool)converter.FromString(value, this.WebAccessEnable);
                    break;
                case "firmwareupgradeenable":
                    this.FirmwareUpgradeEnable = (bool)converter.FromString(value, this.FirmwareUpgradeEnable);
                    break;
                case "tlssecurityforautomation":
                    this.TLSSecurityForAutomation = (bool)converter.FromString(value, this.TLSSecurityForAutomation);
                    break;
                case "webaccessportnumber":
                    this.WebAccessPortNumber = (int)converter.FromString(value, this.WebAccessPortNumber);
                    break;
                case "webloginpassword":
                    this.WebLoginPassword = (string)converter.FromString(value, this.WebLoginPassword);
                    break;
                case "reservedforwebpasswordexpansionpadding":
                    this.ReservedForWebPasswordExpansionPadding = (string)converter.FromString(value, this.ReservedForWebPasswordExpansionPadding);
                    break;
            }
        }

        /// <summary>
        /// Releases this class's own state before handing off to the base Dispose. After this runs,
        /// the byte-array getters return null.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // The base class supplies the disposed guard, so repeated calls skip the clearing.
            // Only the three byte-array fields are set to null. The string and value-type fields
            // keep their contents.
            if (!this.disposed)
            {
                this.m_ReservedForIPv6TestAddress = null;
                this.m_ReservedForIPv6DNSServerIPAddress = null;
                this.m_ReservedForAlternateIPv6DNSServerIPAddress = null;
            }
            // The base call runs on every call, whether or not this class cleared its fields, and
            // it receives the same disposing argument.
            base.Dispose(disposing);
        }

    }
}
