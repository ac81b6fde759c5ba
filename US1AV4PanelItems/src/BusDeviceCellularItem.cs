/*
 * Holds the cellular module settings of one bus device and records which of them a user has
 * edited. Each setting pairs a backing field with a Changed flag. Its setter checks a numeric
 * range or a text length where one applies, logs a failure, and throws unless IgnoreLoadException
 * is true. It then raises the flag only while LoadingFromPIF is false, and stores the value.
 * XPathGetter and XPathSetter reach the same properties by lowercased name through the converter,
 * so text written by name passes the same checks, except the per-byte IPv6 writes. A PIF load must
 * set LoadingFromPIF beforehand, or every loaded value is flagged as a user edit.
 */
using System;
using System.Linq;
using BasePanel;
using System.ComponentModel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Cellular module settings of a bus device. Each setter validates where a rule exists, logs a
    /// rejected value and throws ValidationException unless IgnoreLoadException is set, then marks
    /// the setting as changed unless it is being loaded from a PIF.
    /// </summary>
    public class BusDeviceCellularItem : BaseSubItem
    {
        /// <summary>
        /// Shared log instance; every rejected value is written here at Info level whether or not
        /// it is then thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;


        #region Public Properties

        /// <summary>
        /// Gets or sets whether ReservedForModemFirmwareUpdate was changed.
        /// </summary>
        public bool ChangedReservedForModemFirmwareUpdate{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedWasModemResetPeriod was changed.
        /// </summary>
        public bool ChangedReservedWasModemResetPeriod{ get; set; }

        /// <summary>
        /// Gets or sets whether SessionKeepAlivePeriod was changed.
        /// </summary>
        public bool ChangedSessionKeepAlivePeriod{ get; set; }

        /// <summary>
        /// Gets or sets whether InactivityTimeout was changed.
        /// </summary>
        public bool ChangedInactivityTimeout{ get; set; }

        /// <summary>
        /// Gets or sets whether ReportingDelayForLowSignalStrength was changed.
        /// </summary>
        public bool ChangedReportingDelayForLowSignalStrength{ get; set; }

        /// <summary>
        /// Gets or sets whether ReportingDelayForNoService was changed.
        /// </summary>
        public bool ChangedReportingDelayForNoService{ get; set; }

        /// <summary>
        /// Gets or sets whether ReportingDelayForOnly1TowerConnection was changed.
        /// </summary>
        public bool ChangedReportingDelayForOnly1TowerConnection{ get; set; }

        /// <summary>
        /// Gets or sets whether OutgoingSMSLength was changed.
        /// </summary>
        public bool ChangedOutgoingSMSLength{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForModuleUniqueIdentifier was changed.
        /// </summary>
        public bool ChangedReservedForModuleUniqueIdentifier{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv4TestAddress was changed.
        /// </summary>
        public bool ChangedReservedForIPv4TestAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv6TestAddress was changed.
        /// </summary>
        public bool ChangedReservedForIPv6TestAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether InboundSMS was changed.
        /// </summary>
        public bool ChangedInboundSMS{ get; set; }

        /// <summary>
        /// Gets or sets whether DataPlanIdentifier was changed.
        /// </summary>
        public bool ChangedDataPlanIdentifier{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv4DNSServerIPAddress was changed.
        /// </summary>
        public bool ChangedReservedForIPv4DNSServerIPAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv6DNSServerIPAddress was changed.
        /// </summary>
        public bool ChangedReservedForIPv6DNSServerIPAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForNetworkStackDNSServerTimeoutSeconds was changed.
        /// </summary>
        public bool ChangedReservedForNetworkStackDNSServerTimeoutSeconds{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForAlternateIPv4DNSServerIPAddress was changed.
        /// </summary>
        public bool ChangedReservedForAlternateIPv4DNSServerIPAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForAlternateIPv6DNSServerIPAddress was changed.
        /// </summary>
        public bool ChangedReservedForAlternateIPv6DNSServerIPAddress{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForBusDeviceCellularEnclosureTamperEnable was changed.
        /// </summary>
        public bool ChangedReservedForBusDeviceCellularEnclosureTamperEnable{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv6DisableSlaac was changed.
        /// </summary>
        public bool ChangedReservedForIPv6DisableSlaac{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForWebAccessEnable was changed.
        /// </summary>
        public bool ChangedReservedForWebAccessEnable{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForFirmwareUpgradeEnable was changed.
        /// </summary>
        public bool ChangedReservedForFirmwareUpgradeEnable{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv6EnableTmpSlaac was changed.
        /// </summary>
        public bool ChangedReservedForIPv6EnableTmpSlaac{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForTLSSecurityForAutomation was changed.
        /// </summary>
        public bool ChangedReservedForTLSSecurityForAutomation{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForWebAccessPortNumber was changed.
        /// </summary>
        public bool ChangedReservedForWebAccessPortNumber{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForWebLoginPassword was changed.
        /// </summary>
        public bool ChangedReservedForWebLoginPassword{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForWebPasswordExpansionPadding was changed.
        /// </summary>
        public bool ChangedReservedForWebPasswordExpansionPadding{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForIPv6DisableDHCPv6 was changed.
        /// </summary>
        public bool ChangedReservedForIPv6DisableDHCPv6{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedForDNSPreferIPv4Address was changed.
        /// </summary>
        public bool ChangedReservedForDNSPreferIPv4Address{ get; set; }

        /// <summary>
        /// Gets or sets whether ReservedWasRadioResponseTimeout was changed.
        /// </summary>
        public bool ChangedReservedWasRadioResponseTimeout{ get; set; }
        #endregion//Public Properties

        #region Protected/Private Properties
        /// <summary>
        /// Backing stores for the settings below. Each is written through its property setter,
        /// except the elements of the two IPv6 byte arrays, which XPathSetter writes in place.
        /// Numbers start at 0 and strings at null. A fresh item therefore reports 0 for
        /// ReservedWasModemResetPeriod and ReservedForWebAccessPortNumber, even though both setters
        /// reject 0 when it is assigned.
        /// </summary>
        private bool m_ReservedForModemFirmwareUpdate;
        private int m_ReservedWasModemResetPeriod;
        private int m_SessionKeepAlivePeriod;
        private int m_InactivityTimeout;
        private int m_ReportingDelayForLowSignalStrength;
        private int m_ReportingDelayForNoService;
        private int m_ReportingDelayForOnly1TowerConnection;
        private int m_OutgoingSMSLength;
        /// <summary>
        /// Null until assigned. The setter stores null as given, so code reading this or the other
        /// string fields has to allow for null as well as for blank text.
        /// </summary>
        private string m_ReservedForModuleUniqueIdentifier;
        private string m_ReservedForIPv4TestAddress;
        private string m_ReservedForIPv6TestAddress;
        private bool m_InboundSMS;
        private string m_DataPlanIdentifier;
        /// <summary>
        /// The IPv4 address is kept as one int with no range check. This class applies no byte
        /// order or dotted-text format to it, and XPath access converts the whole int at once.
        /// </summary>
        private int m_ReservedForIPv4DNSServerIPAddress;
        /// <summary>
        /// The getter hands out this same array rather than a copy. A caller writing an element
        /// through ReservedForIPv6DNSServerIPAddress changes this item directly, without running
        /// the setter and without raising ChangedReservedForIPv6DNSServerIPAddress.
        /// </summary>
        private byte[] m_ReservedForIPv6DNSServerIPAddress;
        /// <summary>
        /// A byte, so the type alone confines it to 0 through 255. The setter adds no check of its
        /// own, and XPathSetter casts the converted object to byte before assigning it.
        /// </summary>
        private byte m_ReservedForNetworkStackDNSServerTimeoutSeconds;
        private int m_ReservedForAlternateIPv4DNSServerIPAddress;
        /// <summary>
        /// Behaves like the primary IPv6 array: 16 zero bytes after construction, replaced whole by
        /// the setter, and exposed by reference through the getter. Element writes therefore skip
        /// the Changed flag unless they go through XPathSetter.
        /// </summary>
        private byte[] m_ReservedForAlternateIPv6DNSServerIPAddress;
        private bool m_ReservedForBusDeviceCellularEnclosureTamperEnable;
        private bool m_ReservedForIPv6DisableSlaac;
        private bool m_ReservedForWebAccessEnable;
        private bool m_ReservedForFirmwareUpgradeEnable;
        private bool m_ReservedForIPv6EnableTmpSlaac;
        private bool m_ReservedForTLSSecurityForAutomation;
        /// <summary>
        /// The default 0 lies outside the setter's 1 to 65535 range. Writing the fresh value back
        /// through the property raises a ValidationException unless IgnoreLoadException is true.
        /// </summary>
        private int m_ReservedForWebAccessPortNumber;
        /// <summary>
        /// Kept as the plain string given. The setter limits only its length, to 10 characters, and
        /// XPathGetter returns it as text like any other setting.
        /// </summary>
        private string m_ReservedForWebLoginPassword;
        private string m_ReservedForWebPasswordExpansionPadding;
        private bool m_ReservedForIPv6DisableDHCPv6;
        private bool m_ReservedForDNSPreferIPv4Address;
        /// <summary>
        /// Unlike ReservedWasModemResetPeriod, this int has no range in its setter, so negative
        /// values and values far above 3600 are stored unchanged.
        /// </summary>
        private int m_ReservedWasRadioResponseTimeout;
        #endregion//Protected/Private Properties

        #region Public Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public BusDeviceCellularItem()
            : base()
        {
            // Every Changed flag starts false, so a freshly built item reports no user edits.
            this.ChangedReservedForModemFirmwareUpdate = false;
            // The flags are assigned directly, not through any setting's setter, so building an
            // item runs no validation or logging. Each int field stays at 0 without tripping the
            // 1-to-1440 or 1-to-65535 checks that the setters would apply.
            this.ChangedReservedWasModemResetPeriod = false;
            this.ChangedSessionKeepAlivePeriod = false;
            this.ChangedInactivityTimeout = false;
            this.ChangedReportingDelayForLowSignalStrength = false;
            this.ChangedReportingDelayForNoService = false;
            this.ChangedReportingDelayForOnly1TowerConnection = false;
            this.ChangedOutgoingSMSLength = false;
            this.ChangedReservedForModuleUniqueIdentifier = false;
            this.ChangedReservedForIPv4TestAddress = false;
            this.ChangedReservedForIPv6TestAddress = false;
            this.ChangedInboundSMS = false;
            this.ChangedDataPlanIdentifier = false;
            this.ChangedReservedForIPv4DNSServerIPAddress = false;
            this.ChangedReservedForIPv6DNSServerIPAddress = false;
            this.ChangedReservedForNetworkStackDNSServerTimeoutSeconds = false;
            this.ChangedReservedForAlternateIPv4DNSServerIPAddress = false;
            this.ChangedReservedForAlternateIPv6DNSServerIPAddress = false;
            this.ChangedReservedForBusDeviceCellularEnclosureTamperEnable = false;
            this.ChangedReservedForIPv6DisableSlaac = false;
            this.ChangedReservedForWebAccessEnable = false;
            this.ChangedReservedForFirmwareUpgradeEnable = false;
            this.ChangedReservedForIPv6EnableTmpSlaac = false;
            this.ChangedReservedForTLSSecurityForAutomation = false;
            this.ChangedReservedForWebAccessPortNumber = false;
            this.ChangedReservedForWebLoginPassword = false;
            this.ChangedReservedForWebPasswordExpansionPadding = false;
            this.ChangedReservedForIPv6DisableDHCPv6 = false;
            this.ChangedReservedForDNSPreferIPv4Address = false;
            this.ChangedReservedWasRadioResponseTimeout = false;
            // Both IPv6 addresses start as 16 zero bytes, so the indexed reads and writes by name
            // work before any value is loaded. Assigning a different array through the property
            // replaces this one with whatever length it has.
            this.m_ReservedForIPv6DNSServerIPAddress = new Byte[16];
            // The arrays are written to the fields rather than through the array properties, which
            // keeps both IPv6 Changed flags false. Going through the setters would raise those
            // flags whenever LoadingFromPIF is false at construction time.
            this.m_ReservedForAlternateIPv6DNSServerIPAddress = new Byte[16];
        }
        #endregion//Public Methods

        #region Public Properties

        /// <summary>
        /// The Description text is a readable label only. Lookups by name in XPathGetter and
        /// XPathSetter use the lowercased property name, so editing this text does not affect them.
        /// </summary>
        [Description("Reserved for modem firmware update: ")]
        public bool ReservedForModemFirmwareUpdate
        {
            get
            {
                return this.m_ReservedForModemFirmwareUpdate;
            }
            set
            {
                // No validation for a bool; only PIF loading decides whether the change is
                // flagged.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForModemFirmwareUpdate = true;
                }
                // The flag step comes before the store. A bool setter has no check that can fail,
                // so outside a PIF load the flag and the new value always change together.
                this.m_ReservedForModemFirmwareUpdate = value;
            }
        }

        [Description("Reserved: was modem reset period: ")]
        public int ReservedWasModemResetPeriod
        {
            get
            {
                return this.m_ReservedWasModemResetPeriod;
            }
            set
            {
                // Allowed range is 1 to 1440 inclusive, so 0 is rejected here while the other
                // timing settings accept it.
                if(!new PIFValidator().Validate("Rg{[1-1440]}", value))
                {
                    // Inside a property setter the method name is
                    // "set_ReservedWasModemResetPeriod"; dropping the four-character "set_" prefix
                    // leaves the property name used in the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    // StartsWith confirms the four-character prefix before Substring(4) runs. A
                    // name without the prefix is used exactly as returned, and the Substring call
                    // cannot start past the end of the string.
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // GetType().Name gives the runtime type, so an instance of a subclass logs its
                    // own class name. For value 0 on this class the text reads: Range exception.
                    // Setting BusDeviceCellularItem.ReservedWasModemResetPeriod to 0: Valid range
                    // from 1-1440.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "1", "1440"));
                    // When IgnoreLoadException is true the out-of-range value is only logged and
                    // is still stored below. When it is false the throw happens before the Changed
                    // flag or the field is touched, so both keep their old values.
                    if(!this.IgnoreLoadException)
                    {
                        // The exception carries the same text that was just logged, so the log and
                        // the caller's catch block show identical messages for one failure.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "1", "1440"));
                    }
                }
                // Values coming from a PIF load are not counted as user changes; any other
                // assignment sets the flag, even when the new value equals the old one.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedWasModemResetPeriod = true;
                }
                this.m_ReservedWasModemResetPeriod = value;
            }
        }

        [Description("session keep alive period: ")]
        public int SessionKeepAlivePeriod
        {
            get
            {
                return this.m_SessionKeepAlivePeriod;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive; for example 3600 passes and 3601 is logged
                // and rejected.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The bounds "0" and "3600" here feed only the message text. The check itself
                    // uses the pattern given to Validate, so changing the range means editing the
                    // pattern and both message calls together, or the messages will quote the old
                    // limits.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    // If exceptions are ignored, the out-of-range value is still stored and
                    // flagged as changed.
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                // Trace for an in-range value such as 60 set by a user: the check passes without
                // logging, this test finds LoadingFromPIF false, the flag is raised, and the field
                // becomes 60. The same value assigned during a PIF load is stored without touching
                // the flag.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedSessionKeepAlivePeriod = true;
                }
                this.m_SessionKeepAlivePeriod = value;
            }
        }

        [Description("inactivity timeout: ")]
        public int InactivityTimeout
        {
            get
            {
                return this.m_InactivityTimeout;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    // The message names InactivityTimeout because the name is taken from the
                    // running method, so there is no literal to keep in step. A renamed property
                    // is reported under its new name.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    // With IgnoreLoadException true, a value such as 5000 is logged here, then
                    // stored, and flagged if LoadingFromPIF is false. The getter later returns
                    // 5000 as though it were in range, so readers cannot rely on the bound after
                    // such a load.
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedInactivityTimeout = true;
                }
                this.m_InactivityTimeout = value;
            }
        }

        [Description("reporting delay for low signal strength: ")]
        public int ReportingDelayForLowSignalStrength
        {
            get
            {
                return this.m_ReportingDelayForLowSignalStrength;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                // An assignment during a PIF load leaves the flag as it was. It does not clear a
                // flag raised by an earlier edit, so loading a file after an edit still reports
                // this delay as changed.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReportingDelayForLowSignalStrength = true;
                }
                this.m_ReportingDelayForLowSignalStrength = value;
            }
        }

        [Description("reporting delay for no service: ")]
        public int ReportingDelayForNoService
        {
            get
            {
                return this.m_ReportingDelayForNoService;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // A negative value such as -1 falls below the 0 floor and takes this path, as
                    // does 3601 at the top end.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReportingDelayForNoService = true;
                }
                this.m_ReportingDelayForNoService = value;
            }
        }

        [Description("reporting delay for only 1 tower connection: ")]
        public int ReportingDelayForOnly1TowerConnection
        {
            get
            {
                return this.m_ReportingDelayForOnly1TowerConnection;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The value is formatted with ToString, so for 4000 the message ends:
                    // ReportingDelayForOnly1TowerConnection to 4000: Valid range from 0-3600.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReportingDelayForOnly1TowerConnection = true;
                }
                this.m_ReportingDelayForOnly1TowerConnection = value;
            }
        }

        [Description("outgoing SMS length: ")]
        public int OutgoingSMSLength
        {
            get
            {
                return this.m_OutgoingSMSLength;
            }
            set
            {
                // Allowed range 0 to 3600 inclusive, the same bound as the timing settings.
                if(!new PIFValidator().Validate("Rg{[0-3600]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The message quotes 0-3600 for the SMS length just as it does for the timing
                    // settings. The text alone does not show which kind of value failed; only the
                    // property name in it does.
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "0", "3600"));
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedOutgoingSMSLength = true;
                }
                this.m_OutgoingSMSLength = value;
            }
        }

        [Description("Reserved: for module unique identifier: ")]
        public string ReservedForModuleUniqueIdentifier
        {
            get
            {
                return this.m_ReservedForModuleUniqueIdentifier;
            }
            set
            {
                // inputString refers to the same string as value and is used only for the checks.
                // The field below is still assigned from value.
                string inputString = value;
                // Null, empty or whitespace-only text skips the length check and is stored as
                // given, null included.
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 20 characters; a 21-character value is logged and, unless exceptions
                    // are ignored, rejected with the old value kept.
                    if(inputString.Length > 20)
                    {
                        // This path runs only for text with at least one non-whitespace character.
                        // A 21-character identifier logs and, unless IgnoreLoadException is true,
                        // throws. Twenty-one spaces skip the check entirely and are stored.
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        // Unlike the range messages, the length messages include neither the
                        // rejected text nor its length, only the limit and the property name.
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                // Blank text, null included, reaches here without any check and still raises the
                // flag outside a PIF load. Clearing the identifier therefore counts as an edit.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForModuleUniqueIdentifier = true;
                }
                // When IgnoreLoadException is true, an over-long identifier reaches this line and
                // is stored in full. Nothing truncates it to 20 characters.
                this.m_ReservedForModuleUniqueIdentifier = value;
            }
        }

        [Description("Reserved for: IPv4 test address: ")]
        public string ReservedForIPv4TestAddress
        {
            get
            {
                return this.m_ReservedForIPv4TestAddress;
            }
            set
            {
                string inputString = value;
                // Only the length is checked, and the text is not parsed as an address. Any
                // non-blank string of up to 256 characters is accepted, and 257 characters are
                // rejected.
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 256 characters.
                    if(inputString.Length > 256)
                    {
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv4TestAddress = true;
                }
                this.m_ReservedForIPv4TestAddress = value;
            }
        }

        [Description("Reserved for: IPv6 test address: ")]
        public string ReservedForIPv6TestAddress
        {
            get
            {
                return this.m_ReservedForIPv6TestAddress;
            }
            set
            {
                string inputString = value;
                // Same 256-character limit as the IPv4 test address. Likewise, nothing checks that
                // the text is a well-formed IPv6 address.
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 256 characters.
                    if(inputString.Length > 256)
                    {
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv6TestAddress = true;
                }
                this.m_ReservedForIPv6TestAddress = value;
            }
        }

        [Description("inbound SMS: ")]
        public bool InboundSMS
        {
            get
            {
                return this.m_InboundSMS;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedInboundSMS = true;
                }
                this.m_InboundSMS = value;
            }
        }

        [Description("data plan identifier: ")]
        public string DataPlanIdentifier
        {
            get
            {
                return this.m_DataPlanIdentifier;
            }
            set
            {
                string inputString = value;
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 20 characters; null or whitespace is accepted without a check.
                    if(inputString.Length > 20)
                    {
                        // A 20-character plan identifier passes. At 21 characters with
                        // IgnoreLoadException false, the throw leaves both the stored identifier
                        // and ChangedDataPlanIdentifier as they were.
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedDataPlanIdentifier = true;
                }
                this.m_DataPlanIdentifier = value;
            }
        }

        [Description("Reserved for: IPv4 DNS server IP address: ")]
        public int ReservedForIPv4DNSServerIPAddress
        {
            get
            {
                return this.m_ReservedForIPv4DNSServerIPAddress;
            }
            set
            {
                // No validation: any int is accepted, including negative values.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv4DNSServerIPAddress = true;
                }
                // Stored exactly as given. XPathGetter later returns the converter's text for the
                // full int, whether it is negative or not.
                this.m_ReservedForIPv4DNSServerIPAddress = value;
            }
        }

        [Description("Reserved for: IPv6 DNS server IP address: ")]
        public byte[] ReservedForIPv6DNSServerIPAddress
        {
            get
            {
                return this.m_ReservedForIPv6DNSServerIPAddress;
            }
            // The array reference is stored as given, with no length check and null allowed. Later
            // indexed access by name depends on its length.
            set
            {
                // Assigning a new array raises the flag here. Writing one byte into the array that
                // the getter returns never reaches this setter, which is why XPathSetter raises
                // this flag itself after its per-byte writes.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv6DNSServerIPAddress = true;
                }
                // A null array stored here makes every later per-byte read or write by name throw
                // NullReferenceException. A shorter array makes indexes past its end throw
                // IndexOutOfRangeException.
                this.m_ReservedForIPv6DNSServerIPAddress = value;
            }
        }

        [Description("Reserved for: Network stack DNS server timeout seconds: ")]
        public byte ReservedForNetworkStackDNSServerTimeoutSeconds
        {
            get
            {
                return this.m_ReservedForNetworkStackDNSServerTimeoutSeconds;
            }
            set
            {
                // The byte type already limits the value to 0 through 255. No PIFValidator check
                // runs, so any byte is accepted and, outside a PIF load, flagged.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForNetworkStackDNSServerTimeoutSeconds = true;
                }
                this.m_ReservedForNetworkStackDNSServerTimeoutSeconds = value;
            }
        }

        [Description("Reserved for: Alternate IPv4 DNS server IP address: ")]
        public int ReservedForAlternateIPv4DNSServerIPAddress
        {
            get
            {
                return this.m_ReservedForAlternateIPv4DNSServerIPAddress;
            }
            set
            {
                // Like the primary IPv4 DNS address, any int is stored with no check.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForAlternateIPv4DNSServerIPAddress = true;
                }
                this.m_ReservedForAlternateIPv4DNSServerIPAddress = value;
            }
        }

        [Description("Reserved for: Alternate IPv6 DNS server IP address: ")]
        public byte[] ReservedForAlternateIPv6DNSServerIPAddress
        {
            get
            {
                return this.m_ReservedForAlternateIPv6DNSServerIPAddress;
            }
            // Stored as given, with no length check and null allowed.
            set
            {
                // Replacing the array flags the change. A different length, or null, passes
                // unchecked and changes which indexes XPathGetter and XPathSetter can reach.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
                }
                this.m_ReservedForAlternateIPv6DNSServerIPAddress = value;
            }
        }

        [Description("Reserved for: Bus device cellular enclosure tamper enable: ")]
        public bool ReservedForBusDeviceCellularEnclosureTamperEnable
        {
            get
            {
                return this.m_ReservedForBusDeviceCellularEnclosureTamperEnable;
            }
            set
            {
                // Every bool setting in this class follows this pattern. Outside a PIF load any
                // assignment flags a change, even writing false over false.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForBusDeviceCellularEnclosureTamperEnable = true;
                }
                this.m_ReservedForBusDeviceCellularEnclosureTamperEnable = value;
            }
        }

        [Description("Reserved for: IPv6 disable slaac: ")]
        public bool ReservedForIPv6DisableSlaac
        {
            get
            {
                return this.m_ReservedForIPv6DisableSlaac;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv6DisableSlaac = true;
                }
                this.m_ReservedForIPv6DisableSlaac = value;
            }
        }

        [Description("Reserved for: Web access enable: ")]
        public bool ReservedForWebAccessEnable
        {
            get
            {
                return this.m_ReservedForWebAccessEnable;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForWebAccessEnable = true;
                }
                this.m_ReservedForWebAccessEnable = value;
            }
        }

        [Description("Reserved for: Firmware upgrade enable: ")]
        public bool ReservedForFirmwareUpgradeEnable
        {
            get
            {
                return this.m_ReservedForFirmwareUpgradeEnable;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForFirmwareUpgradeEnable = true;
                }
                this.m_ReservedForFirmwareUpgradeEnable = value;
            }
        }

        [Description("Reserved for: IPv6 enable tmp slaac: ")]
        public bool ReservedForIPv6EnableTmpSlaac
        {
            get
            {
                return this.m_ReservedForIPv6EnableTmpSlaac;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv6EnableTmpSlaac = true;
                }
                this.m_ReservedForIPv6EnableTmpSlaac = value;
            }
        }

        [Description("Reserved for: TLS security for automation: ")]
        public bool ReservedForTLSSecurityForAutomation
        {
            get
            {
                return this.m_ReservedForTLSSecurityForAutomation;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForTLSSecurityForAutomation = true;
                }
                this.m_ReservedForTLSSecurityForAutomation = value;
            }
        }

        [Description("Reserved for: Web access port number: ")]
        public int ReservedForWebAccessPortNumber
        {
            get
            {
                return this.m_ReservedForWebAccessPortNumber;
            }
            set
            {
                // Allowed range 1 to 65535 inclusive, so 0 is rejected.
                if(!new PIFValidator().Validate("Rg{[1-65535]}", value))
                {
                    // Boundary cases: 1 and 65535 pass, while 0 and 65536 both reach this path,
                    // and negative values fail too.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "1", "65535"));
                    if(!this.IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.", this.GetType().Name, propertyName, value.ToString(), "1", "65535"));
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForWebAccessPortNumber = true;
                }
                // After an out-of-range value is accepted because IgnoreLoadException is true, the
                // stored port can lie outside 1 to 65535. Readers cannot assume the range holds.
                this.m_ReservedForWebAccessPortNumber = value;
            }
        }

        [Description("Reserved for: Web login password: ")]
        public string ReservedForWebLoginPassword
        {
            get
            {
                return this.m_ReservedForWebLoginPassword;
            }
            set
            {
                string inputString = value;
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 10 characters; null or whitespace is accepted without a check. The
                    // value itself is never written into the log message.
                    if(inputString.Length > 10)
                    {
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                // A blank password, or one of 10 or fewer characters, reaches this point. An
                // 11-character one does so only when IgnoreLoadException is true.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForWebLoginPassword = true;
                }
                this.m_ReservedForWebLoginPassword = value;
            }
        }

        [Description("Reserved for: Web password expansion padding: ")]
        public string ReservedForWebPasswordExpansionPadding
        {
            get
            {
                return this.m_ReservedForWebPasswordExpansionPadding;
            }
            set
            {
                string inputString = value;
                // The limit here is 16 characters, against 10 for the login password. As in the
                // other string setters, a blank value skips the check.
                if(!string.IsNullOrWhiteSpace(inputString))
                {
                    // At most 16 characters.
                    if(inputString.Length > 16)
                    {
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ", this.GetType().Name, propertyName));
                        if(!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ", this.GetType().Name, propertyName));
                        }
                    }
                }
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForWebPasswordExpansionPadding = true;
                }
                this.m_ReservedForWebPasswordExpansionPadding = value;
            }
        }

        [Description("Reserved for: IPv6 Disable DHCPv6: ")]
        public bool ReservedForIPv6DisableDHCPv6
        {
            get
            {
                return this.m_ReservedForIPv6DisableDHCPv6;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForIPv6DisableDHCPv6 = true;
                }
                this.m_ReservedForIPv6DisableDHCPv6 = value;
            }
        }

        [Description("Reserved for: DNS prefer IPv4 address: ")]
        public bool ReservedForDNSPreferIPv4Address
        {
            get
            {
                return this.m_ReservedForDNSPreferIPv4Address;
            }
            set
            {
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedForDNSPreferIPv4Address = true;
                }
                this.m_ReservedForDNSPreferIPv4Address = value;
            }
        }

        [Description("Reserved: was radio response timeout: ")]
        public int ReservedWasRadioResponseTimeout
        {
            get
            {
                return this.m_ReservedWasRadioResponseTimeout;
            }
            set
            {
                // No range check on this int, unlike the other timing values.
                if(this.LoadingFromPIF == false)
                {
                    this.ChangedReservedWasRadioResponseTimeout = true;
                }
                // With no check in this setter, XPathSetter can store any int the conversion
                // yields for the radio response timeout.
                this.m_ReservedWasRadioResponseTimeout = value;
            }
        }
        #endregion//Public Properties

        #region XPath Handling
        /// <summary>
        /// Returns one setting as text, looked up by name. The name is lowercased first, so
        /// "InboundSMS" and "inboundsms" both match. An unknown name falls through the switch and
        /// returns string.Empty rather than throwing, so callers cannot tell an unknown name from
        /// an empty value.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Both XPath methods are virtual, so a subclass can override them to handle further
            // names.
            string _retString = string.Empty;
            // A null propertyName throws NullReferenceException at ToLower, before any case is
            // tried.
            propertyName = propertyName.ToLower();
            // Each label is a property name in lowercase. A new setting needs a label here and a
            // matching one in XPathSetter, or it cannot be read or written by name.
            switch (propertyName)
            {
                case "reservedformodemfirmwareupdate":
                    // The cases read through the public getters rather than the fields, so any
                    // logic later added to a getter also shapes what is returned here.
                    _retString = this.converter.ToString(this.ReservedForModemFirmwareUpdate);
                    break;
                case "reservedwasmodemresetperiod":
                    _retString = this.converter.ToString(this.ReservedWasModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    _retString = this.converter.ToString(this.SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    _retString = this.converter.ToString(this.InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    _retString = this.converter.ToString(this.ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    _retString = this.converter.ToString(this.ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    _retString = this.converter.ToString(this.ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    _retString = this.converter.ToString(this.OutgoingSMSLength);
                    break;
                case "reservedformoduleuniqueidentifier":
                    // String settings can be null, and a null value is passed to the converter
                    // unchanged.
                    _retString = this.converter.ToString(this.ReservedForModuleUniqueIdentifier);
                    break;
                case "reservedforipv4testaddress":
                    _retString = this.converter.ToString(this.ReservedForIPv4TestAddress);
                    break;
                case "reservedforipv6testaddress":
                    _retString = this.converter.ToString(this.ReservedForIPv6TestAddress);
                    break;
                case "inboundsms":
                    _retString = this.converter.ToString(this.InboundSMS);
                    break;
                case "dataplanidentifier":
                    _retString = this.converter.ToString(this.DataPlanIdentifier);
                    break;
                case "reservedforipv4dnsserveripaddress":
                    // The whole IPv4 int is converted at once; propertyIndex is unused here.
                    _retString = this.converter.ToString(this.ReservedForIPv4DNSServerIPAddress);
                    break;
                case "reservedforipv6dnsserveripaddress":
                    // The IPv6 address is read one byte at a time. propertyIndex picks the byte,
                    // for example 0 to 15 for the 16-byte array made in the constructor, and is
                    // ignored by every non-array case.
                    _retString = this.converter.ToString(this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "reservedfornetworkstackdnsservertimeoutseconds":
                    _retString = this.converter.ToString(this.ReservedForNetworkStackDNSServerTimeoutSeconds);
                    break;
                case "reservedforalternateipv4dnsserveripaddress":
                    _retString = this.converter.ToString(this.ReservedForAlternateIPv4DNSServerIPAddress);
                    break;
                case "reservedforalternateipv6dnsserveripaddress":
                    // Same per-byte read as the primary IPv6 DNS address; an index outside the
                    // array throws.
                    _retString = this.converter.ToString(this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
                    break;
                case "reservedforbusdevicecellularenclosuretamperenable":
                    _retString = this.converter.ToString(this.ReservedForBusDeviceCellularEnclosureTamperEnable);
                    break;
                case "reservedforipv6disableslaac":
                    _retString = this.converter.ToString(this.ReservedForIPv6DisableSlaac);
                    break;
                case "reservedforwebaccessenable":
                    _retString = this.converter.ToString(this.ReservedForWebAccessEnable);
                    break;
                case "reservedforfirmwareupgradeenable":
                    _retString = this.converter.ToString(this.ReservedForFirmwareUpgradeEnable);
                    break;
                case "reservedforipv6enabletmpslaac":
                    _retString = this.converter.ToString(this.ReservedForIPv6EnableTmpSlaac);
                    break;
                case "reservedfortlssecurityforautomation":
                    _retString = this.converter.ToString(this.ReservedForTLSSecurityForAutomation);
                    break;
                case "reservedforwebaccessportnumber":
                    _retString = this.converter.ToString(this.ReservedForWebAccessPortNumber);
                    break;
                case "reservedforwebloginpassword":
                    // The password goes through the same conversion as any other string, with no
                    // masking in this method.
                    _retString = this.converter.ToString(this.ReservedForWebLoginPassword);
                    break;
                case "reservedforwebpasswordexpansionpadding":
                    _retString = this.converter.ToString(this.ReservedForWebPasswordExpansionPadding);
                    break;
                case "reservedforipv6disabledhcpv6":
                    _retString = this.converter.ToString(this.ReservedForIPv6DisableDHCPv6);
                    break;
                case "reservedfordnspreferipv4address":
                    _retString = this.converter.ToString(this.ReservedForDNSPreferIPv4Address);
                    break;
                case "reservedwasradioresponsetimeout":
                    _retString = this.converter.ToString(this.ReservedWasRadioResponseTimeout);
                    break;
            }//switch
            // An unknown name neither logs nor throws. Errors on this path can come from a null
            // name, from indexing an IPv6 array, or from the converter.
            return _retString;
        }
        /// <summary>
        /// Writes one setting from text, looked up by name without regard to case. An unknown name
        /// is ignored silently. Each value goes through the public property, so range and length
        /// checks, logging and the Changed flag all apply here exactly as for a direct assignment.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercasing here mirrors XPathGetter, so the same name reaches the same setting in
            // both directions. A null name throws at this call.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "reservedformodemfirmwareupdate":
                    // The current value is passed along with the text, presumably as the target
                    // type for conversion; the cast must match the property's type or an
                    // InvalidCastException follows.
                    this.ReservedForModemFirmwareUpdate = (bool)this.converter.FromString(value, this.ReservedForModemFirmwareUpdate);
                    break;
                case "reservedwasmodemresetperiod":
                    // The converted int goes through ReservedWasModemResetPeriod's setter. If the
                    // conversion yields 0, the setter's 1-to-1440 check logs it, and the
                    // ValidationException leaves XPathSetter unless IgnoreLoadException is true.
                    this.ReservedWasModemResetPeriod = (int)this.converter.FromString(value, this.ReservedWasModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    // propertyIndex plays no part in this case or in any other scalar case.
                    this.SessionKeepAlivePeriod = (int)this.converter.FromString(value, this.SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    this.InactivityTimeout = (int)this.converter.FromString(value, this.InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    this.ReportingDelayForLowSignalStrength = (int)this.converter.FromString(value, this.ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    this.ReportingDelayForNoService = (int)this.converter.FromString(value, this.ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    this.ReportingDelayForOnly1TowerConnection = (int)this.converter.FromString(value, this.ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    this.OutgoingSMSLength = (int)this.converter.FromString(value, this.OutgoingSMSLength);
                    break;
                case "reservedformoduleuniqueidentifier":
                    // String cases go through their setters too, so the 20, 256, 10 and 16
                    // character limits apply to text written by name.
                    this.ReservedForModuleUniqueIdentifier = (string)this.converter.FromString(value, this.ReservedForModuleUniqueIdentifier);
                    break;
                case "reservedforipv4testaddress":
                    this.ReservedForIPv4TestAddress = (string)this.converter.FromString(value, this.ReservedForIPv4TestAddress);
                    break;
                case "reservedforipv6testaddress":
                    this.ReservedForIPv6TestAddress = (string)this.converter.FromString(value, this.ReservedForIPv6TestAddress);
                    break;
                case "inboundsms":
                    this.InboundSMS = (bool)this.converter.FromString(value, this.InboundSMS);
                    break;
                case "dataplanidentifier":
                    this.DataPlanIdentifier = (string)this.converter.FromString(value, this.DataPlanIdentifier);
                    break;
                case "reservedforipv4dnsserveripaddress":
                    this.ReservedForIPv4DNSServerIPAddress = (int)this.converter.FromString(value, this.ReservedForIPv4DNSServerIPAddress);
                    break;
                case "reservedforipv6dnsserveripaddress":
                    // Only the byte at propertyIndex is replaced, inside the existing array. The
                    // property setter does not run, so ChangedReservedForIPv6DNSServerIPAddress is
                    // set here instead. propertyIndex must lie within the array, which holds
                    // 16 bytes unless replaced; otherwise an IndexOutOfRangeException is thrown.
                    this.ReservedForIPv6DNSServerIPAddress[propertyIndex] = (byte)this.converter.FromString(value, this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
                    // The element is assigned before the flag is considered. If the converter or
                    // the byte cast throws, neither the byte nor the flag changes.
                    if (!this.LoadingFromPIF)
                        this.ChangedReservedForIPv6DNSServerIPAddress = true;
                    break;
                case "reservedfornetworkstackdnsservertimeoutseconds":
                    // This byte setting is written through the property, so unlike the IPv6 arrays
                    // it raises its flag in the setter rather than here.
                    this.ReservedForNetworkStackDNSServerTimeoutSeconds = (byte)this.converter.FromString(value, this.ReservedForNetworkStackDNSServerTimeoutSeconds);
                    break;
                case "reservedforalternateipv4dnsserveripaddress":
                    this.ReservedForAlternateIPv4DNSServerIPAddress = (int)this.converter.FromString(value, this.ReservedForAlternateIPv4DNSServerIPAddress);
                    break;
                case "reservedforalternateipv6dnsserveripaddress":
                    // Same as the primary IPv6 DNS address: the element is written in place, the
                    // Changed flag is raised, and propertyIndex must be a valid index into the
                    // array.
                    this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)this.converter.FromString(value, this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
                    // Outside a PIF load, each per-byte write flags the whole alternate address as
                    // changed, even when the byte keeps its old value.
                    if (!this.LoadingFromPIF)
                        this.ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
                    break;
                case "reservedforbusdevicecellularenclosuretamperenable":
                    this.ReservedForBusDeviceCellularEnclosureTamperEnable = (bool)this.converter.FromString(value, this.ReservedForBusDeviceCellularEnclosureTamperEnable);
                    break;
                case "reservedforipv6disableslaac":
                    this.ReservedForIPv6DisableSlaac = (bool)this.converter.FromString(value, this.ReservedForIPv6DisableSlaac);
                    break;
                case "reservedforwebaccessenable":
                    this.ReservedForWebAccessEnable = (bool)this.converter.FromString(value, this.ReservedForWebAccessEnable);
                    break;
                case "reservedforfirmwareupgradeenable":
                    this.ReservedForFirmwareUpgradeEnable = (bool)this.converter.FromString(value, this.ReservedForFirmwareUpgradeEnable);
                    break;
                case "reservedforipv6enabletmpslaac":
                    this.ReservedForIPv6EnableTmpSlaac = (bool)this.converter.FromString(value, this.ReservedForIPv6EnableTmpSlaac);
                    break;
                case "reservedfortlssecurityforautomation":
                    this.ReservedForTLSSecurityForAutomation = (bool)this.converter.FromString(value, this.ReservedForTLSSecurityForAutomation);
                    break;
                case "reservedforwebaccessportnumber":
                    // The port setter's 1 to 65535 range applies to text written here as well, so
                    // a converted 0 is rejected like a direct assignment of 0.
                    this.ReservedForWebAccessPortNumber = (int)this.converter.FromString(value, this.ReservedForWebAccessPortNumber);
                    break;
                case "reservedforwebloginpassword":
                    // The login password's 10-character limit applies here. A longer converted
                    // string is logged by property name only.
                    this.ReservedForWebLoginPassword = (string)this.converter.FromString(value, this.ReservedForWebLoginPassword);
                    break;
                case "reservedforwebpasswordexpansionpadding":
                    this.ReservedForWebPasswordExpansionPadding = (string)this.converter.FromString(value, this.ReservedForWebPasswordExpansionPadding);
                    break;
                case "reservedforipv6disabledhcpv6":
                    this.ReservedForIPv6DisableDHCPv6 = (bool)this.converter.FromString(value, this.ReservedForIPv6DisableDHCPv6);
                    break;
                case "reservedfordnspreferipv4address":
                    this.ReservedForDNSPreferIPv4Address = (bool)this.converter.FromString(value, this.ReservedForDNSPreferIPv4Address);
                    break;
                case "reservedwasradioresponsetimeout":
                    // This last case has no range behind it. The setter stores whatever int the
                    // conversion yields, and flags it outside a PIF load.
                    this.ReservedWasRadioResponseTimeout = (int)this.converter.FromString(value, this.ReservedWasRadioResponseTimeout);
                    break;
            }//switch
        }
        #endregion//XPath Handling
    }//BusDeviceCellularItem
}//namespace
