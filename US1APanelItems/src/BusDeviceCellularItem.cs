/*
 * Holds one cellular bus device's settings as typed properties, each with a matching Changed flag,
 * and maps them to and from strings by property name. Every setter sets its Changed flag only when
 * LoadingFromPIF is false, so values loaded from a PIF are not marked as edited and values set
 * later are. Integer setters with a range and string setters with a length limit check the value
 * first. On a bad value they log through the shared RPSLog singleton, then throw a
 * ValidationException unless IgnoreLoadException is set. XPathGetter and XPathSetter take a
 * property name in any letter case and convert through PIFStringConverter. XPathSetter assigns
 * through the same setters, so the same checks and flag rules apply.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;

namespace US1APanel.Items
{
	/// <summary>
	/// Each setting has a private backing field, a public property and a public Changed flag.
	/// XPathGetter and XPathSetter each list every setting in one switch. Adding a setting means
	/// touching all five places, or it cannot be read or written by name.
	/// </summary>
	public class BusDeviceCellularItem : BaseSubItem
    {
        #region Private Fields
        /// <summary>
        /// Backing fields are read and written only through the properties below. Because the
        /// setters are the only place with validation and change tracking, code in this class
        /// should set the property rather than the field when the change must be tracked.
        /// </summary>
        private bool m_ReservedForModemFirmwareUpdate;
        private bool m_InboundSMS;
        private bool m_ReservedForIPv6DisableSlaac;
        private bool m_ReservedForIPv6EnableTmpSlaac;
        private bool m_ReservedForIPv6DisableDHCPv6;
        private bool m_ReservedForDNSPreferIPv4Address;
        /// <summary>
        /// These int fields default to 0. For ReservedWasModemResetPeriod that is below its checked
        /// range of 1-1440, and for ReservedForWebAccessPortNumber it is below 1-65535, but the
        /// defaults never go through a setter, so no error is raised for them.
        /// </summary>
        private int  m_ReservedWasRadioResponseTimeout;
        private int  m_ReservedWasModemResetPeriod;
        private int  m_SessionKeepAlivePeriod;
        private int  m_InactivityTimeout;
        private int  m_ReportingDelayForLowSignalStrength;
        private int  m_ReportingDelayForNoService;
        private int  m_ReportingDelayForOnly1TowerConnection;
        private int  m_OutgoingSMSLength;
        /// <summary>
        /// String fields start as null. The length-checked setters treat null and whitespace-only
        /// text as always acceptable, so these defaults pass any later check. XPathGetter passes
        /// them to PIFStringConverter as they are.
        /// </summary>
        private string  m_ReservedForModuleUniqueIdentifier;
        private string  m_ReservedForIPv4TestAddress;
        private string  m_ReservedForIPv6TestAddress;
        private string  m_DataPlanIdentifier;
        /// <summary>
        /// The IPv4 DNS addresses are kept as a plain int, and their setters do no range or format
        /// check. Any int value, negative ones included, is stored.
        /// </summary>
        private int  m_ReservedForIPv4DNSServerIPAddress;
        /// <summary>
        /// The IPv6 DNS addresses are byte arrays. The constructor gives each 16 elements, and
        /// XPathGetter and XPathSetter index them one byte at a time with propertyIndex.
        /// </summary>
        private byte[]  m_ReservedForIPv6DNSServerIPAddress;
        /// <summary>
        /// A byte field, so the type itself limits it to 0-255. There is no further check in its
        /// setter.
        /// </summary>
        private byte  m_ReservedForNetworkStackDNSServerTimeoutSeconds;
        private int  m_ReservedForAlternateIPv4DNSServerIPAddress;
        private byte[]  m_ReservedForAlternateIPv6DNSServerIPAddress;
        private bool m_ReservedForBusDeviceCellularEnclosureTamperEnable;
        private bool m_ReservedForWebAccessEnable;
        private bool m_ReservedForFirmwareUpgradeEnable;
        private bool m_ReservedForTLSSecurityForAutomation;
        private int  m_ReservedForWebAccessPortNumber;
        private string  m_ReservedForWebLoginPassword;
        private string  m_ReservedForWebPasswordExpansionPadding;
        
		#endregion Private Fields

        #region Properties
        /// <summary>
        /// Shared logger instance. Every range or length failure is written here at Info level
        /// before any exception is thrown, so failures that IgnoreLoadException lets through still
        /// leave a log line.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Each Changed flag becomes true when its property is set while LoadingFromPIF is false.
        /// The code here never resets a flag to false except in the constructor, so a flag stays
        /// true until something outside these members clears it.
        /// </summary>
        public bool ChangedReservedForModemFirmwareUpdate { get; set; }
        public bool ChangedInboundSMS { get; set; }
        public bool ChangedReservedForIPv6DisableSlaac { get; set; }
        public bool ChangedReservedForIPv6EnableTmpSlaac { get; set; }
        public bool ChangedReservedForIPv6DisableDHCPv6 { get; set; }
        public bool ChangedReservedForDNSPreferIPv4Address { get; set; }
        public bool ChangedReservedWasRadioResponseTimeout { get; set; }
        public bool ChangedReservedWasModemResetPeriod { get; set; }
        public bool ChangedSessionKeepAlivePeriod { get; set; }
        public bool ChangedInactivityTimeout { get; set; }
        public bool ChangedReportingDelayForLowSignalStrength { get; set; }
        public bool ChangedReportingDelayForNoService { get; set; }
        public bool ChangedReportingDelayForOnly1TowerConnection { get; set; }
        public bool ChangedOutgoingSMSLength { get; set; }
        public bool ChangedReservedForModuleUniqueIdentifier { get; set; }
        public bool ChangedReservedForIPv4TestAddress { get; set; }
        public bool ChangedReservedForIPv6TestAddress { get; set; }
        public bool ChangedDataPlanIdentifier { get; set; }
        public bool ChangedReservedForIPv4DNSServerIPAddress { get; set; }
        public bool ChangedReservedForIPv6DNSServerIPAddress { get; set; }
        public bool ChangedReservedForNetworkStackDNSServerTimeoutSeconds { get; set; }
        public bool ChangedReservedForAlternateIPv4DNSServerIPAddress { get; set; }
        public bool ChangedReservedForAlternateIPv6DNSServerIPAddress { get; set; }
        public bool ChangedReservedForBusDeviceCellularEnclosureTamperEnable { get; set; }
        public bool ChangedReservedForWebAccessEnable { get; set; }
        public bool ChangedReservedForFirmwareUpgradeEnable { get; set; }
        public bool ChangedReservedForTLSSecurityForAutomation { get; set; }
        public bool ChangedReservedForWebAccessPortNumber { get; set; }
        public bool ChangedReservedForWebLoginPassword { get; set; }
        public bool ChangedReservedForWebPasswordExpansionPadding { get; set; }
        #endregion Properties

        #region Constructor(s)
        /// <summary>
        /// Constructor
        /// </summary>
        public BusDeviceCellularItem() : base()
        {
            // Member variables
            ChangedReservedForModemFirmwareUpdate = false;
            // All flags start false so a fresh item reports nothing as changed. The two array
            // assignments below run after this.
            ChangedInboundSMS = false;
            ChangedReservedForIPv6DisableSlaac = false;
            ChangedReservedForIPv6EnableTmpSlaac = false;
            ChangedReservedForIPv6DisableDHCPv6 = false;
            ChangedReservedForDNSPreferIPv4Address = false;
            ChangedReservedWasRadioResponseTimeout = false;
            ChangedReservedWasModemResetPeriod = false;
            ChangedSessionKeepAlivePeriod = false;
            ChangedInactivityTimeout = false;
            ChangedReportingDelayForLowSignalStrength = false;
            ChangedReportingDelayForNoService = false;
            ChangedReportingDelayForOnly1TowerConnection = false;
            ChangedOutgoingSMSLength = false;
            ChangedReservedForModuleUniqueIdentifier = false;
            ChangedReservedForIPv4TestAddress = false;
            ChangedReservedForIPv6TestAddress = false;
            ChangedDataPlanIdentifier = false;
            ChangedReservedForIPv4DNSServerIPAddress = false;
            ChangedReservedForIPv6DNSServerIPAddress = false;
            ChangedReservedForNetworkStackDNSServerTimeoutSeconds = false;
            ChangedReservedForAlternateIPv4DNSServerIPAddress = false;
            ChangedReservedForAlternateIPv6DNSServerIPAddress = false;
            ChangedReservedForBusDeviceCellularEnclosureTamperEnable = false;
            ChangedReservedForWebAccessEnable = false;
            ChangedReservedForFirmwareUpgradeEnable = false;
            ChangedReservedForTLSSecurityForAutomation = false;
            ChangedReservedForWebAccessPortNumber = false;
            ChangedReservedForWebLoginPassword = false;
            ChangedReservedForWebPasswordExpansionPadding = false;

            // Both arrays are assigned through their property setters after the flags were
            // cleared. Whether ChangedReservedForIPv6DNSServerIPAddress and
            // ChangedReservedForAlternateIPv6DNSServerIPAddress end up true therefore depends on
            // the value LoadingFromPIF has at this point of construction. The 16-element size is
            // what lets propertyIndex 0-15 work in XPathGetter and XPathSetter.
            ReservedForIPv6DNSServerIPAddress = new byte[16];
            ReservedForAlternateIPv6DNSServerIPAddress = new byte[16];

        }
        #endregion Constructor(s)

        /// <summary>
        /// The Description text is attached through System.ComponentModel and can be read by
        /// reflection. The bool setters here have no validation, only change tracking.
        /// </summary>
        [Description("Reserved for modem firmware update: ")]
        public bool ReservedForModemFirmwareUpdate
        {
            get { return m_ReservedForModemFirmwareUpdate; }
            set
            {
                // Change tracking is skipped while LoadingFromPIF is true, so values read from a
                // PIF file do not appear as edits. The value itself is stored either way.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForModemFirmwareUpdate = true;
                }
                // The field is assigned even when the new value equals the old one. Outside a PIF
                // load, setting the same value again still marks the property as changed.
                m_ReservedForModemFirmwareUpdate = value;
            }
        }

        /// <summary>
        /// Same pattern as above: no check, flag only when not loading, value always stored.
        /// </summary>
        [Description("inbound SMS: ")]
        public bool InboundSMS
        {
            get { return m_InboundSMS; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedInboundSMS = true;
                }
                m_InboundSMS = value;
            }
        }

        /// <summary>
        /// The IPv6 and DNS preference flags below all follow the same unchecked bool pattern.
        /// </summary>
        [Description("Reserved for: IPv6 disable slaac: ")]
        public bool ReservedForIPv6DisableSlaac
        {
            get { return m_ReservedForIPv6DisableSlaac; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv6DisableSlaac = true;
                }
                m_ReservedForIPv6DisableSlaac = value;
            }
        }

        [Description("Reserved for: IPv6 enable tmp slaac: ")]
        public bool ReservedForIPv6EnableTmpSlaac
        {
            get { return m_ReservedForIPv6EnableTmpSlaac; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv6EnableTmpSlaac = true;
                }
                m_ReservedForIPv6EnableTmpSlaac = value;
            }
        }

        [Description("Reserved for: IPv6 Disable DHCPv6: ")]
        public bool ReservedForIPv6DisableDHCPv6
        {
            get { return m_ReservedForIPv6DisableDHCPv6; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv6DisableDHCPv6 = true;
                }
                m_ReservedForIPv6DisableDHCPv6 = value;
            }
        }

        [Description("Reserved for: DNS prefer IPv4 address: ")]
        public bool ReservedForDNSPreferIPv4Address
        {
            get { return m_ReservedForDNSPreferIPv4Address; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForDNSPreferIPv4Address = true;
                }
                m_ReservedForDNSPreferIPv4Address = value;
            }
        }

        /// <summary>
        /// Unlike ReservedWasModemResetPeriod, this int setter has no range check, so any int is
        /// accepted and stored.
        /// </summary>
        [Description("Reserved: was radio response timeout: ")]
        public int ReservedWasRadioResponseTimeout
        {
            get { return m_ReservedWasRadioResponseTimeout; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedWasRadioResponseTimeout = true;
                }
                m_ReservedWasRadioResponseTimeout = value;
            }
        }

        /// <summary>
        /// Accepts 1-1440 inclusive, per the log and exception text. Zero, which is the field's
        /// default, is outside this range when set explicitly.
        /// </summary>
        [Description("Reserved: was modem reset period: ")]
        public int ReservedWasModemResetPeriod
        {
            get { return m_ReservedWasModemResetPeriod; }
            set
            {
            // The check runs before any state changes. When it fails and an exception is thrown,
            // both the field and the Changed flag keep their old values. Example: setting 1441
            // fails; setting 1440 passes.
            if (!PIFValidator.Validate("Rg{[1-1440]}", value))
            {
            // GetCurrentMethod inside a property setter returns the accessor name. Here that is
            // "set_ReservedWasModemResetPeriod", and Substring(4) strips the four characters
            // "set_" to leave "ReservedWasModemResetPeriod" for the message.
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            // GetType().Name gives the runtime type, so a derived class's name would appear here.
            // For value 0 the message reads "Range exception. Setting
            // BusDeviceCellularItem.ReservedWasModemResetPeriod to 0: Valid range from 1-1440."
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.", this.GetType().Name, lMethodName, value.ToString()));
            // When IgnoreLoadException is true, no exception is thrown and control falls through.
            // The out-of-range value is then stored below like a valid one, with only the log line
            // recording the problem.
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                // This is reached after the check either passed or was ignored. A value that
                // caused an exception never sets the Changed flag.
                if (!LoadingFromPIF)
                {
                    ChangedReservedWasModemResetPeriod = true;
                }
                m_ReservedWasModemResetPeriod = value;
            }
        }

        /// <summary>
        /// Accepts 0-3600 inclusive. Zero is valid here, unlike the 1-1440 range above, so the
        /// default 0 is also a legal explicit value.
        /// </summary>
        [Description("session keep alive period: ")]
        public int SessionKeepAlivePeriod
        {
            get { return m_SessionKeepAlivePeriod; }
            set
            {
            // A value of 3601 fails and -1 fails. The handling then matches the modem reset period
            // setter: log, then throw unless IgnoreLoadException is set, else store anyway.
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedSessionKeepAlivePeriod = true;
                }
                m_SessionKeepAlivePeriod = value;
            }
        }

        /// <summary>
        /// Same 0-3600 range and same failure handling as SessionKeepAlivePeriod.
        /// </summary>
        [Description("inactivity timeout: ")]
        public int InactivityTimeout
        {
            get { return m_InactivityTimeout; }
            set
            {
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedInactivityTimeout = true;
                }
                m_InactivityTimeout = value;
            }
        }

        /// <summary>
        /// Shares the 0-3600 range. The log and exception messages differ only in the property name
        /// taken from the accessor.
        /// </summary>
        [Description("reporting delay for low signal strength: ")]
        public int ReportingDelayForLowSignalStrength
        {
            get { return m_ReportingDelayForLowSignalStrength; }
            set
            {
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForLowSignalStrength = true;
                }
                m_ReportingDelayForLowSignalStrength = value;
            }
        }

        /// <summary>
        /// Shares the 0-3600 range and the same log-then-throw handling.
        /// </summary>
        [Description("reporting delay for no service: ")]
        public int ReportingDelayForNoService
        {
            get { return m_ReportingDelayForNoService; }
            set
            {
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForNoService = true;
                }
                m_ReportingDelayForNoService = value;
            }
        }

        /// <summary>
        /// Shares the 0-3600 range. A value that is thrown out leaves the stored delay and its
        /// Changed flag untouched.
        /// </summary>
        [Description("reporting delay for only 1 tower connection: ")]
        public int ReportingDelayForOnly1TowerConnection
        {
            get { return m_ReportingDelayForOnly1TowerConnection; }
            set
            {
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForOnly1TowerConnection = true;
                }
                m_ReportingDelayForOnly1TowerConnection = value;
            }
        }

        /// <summary>
        /// This length value is also checked against 0-3600, the same pattern string as the delay
        /// settings above.
        /// </summary>
        [Description("outgoing SMS length: ")]
        public int OutgoingSMSLength
        {
            get { return m_OutgoingSMSLength; }
            set
            {
            if (!PIFValidator.Validate("Rg{[0-3600]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedOutgoingSMSLength = true;
                }
                m_OutgoingSMSLength = value;
            }
        }

        /// <summary>
        /// String setter with a 20-character limit. Null and whitespace-only strings skip the check
        /// entirely, so a 30-space string is stored without error.
        /// </summary>
        [Description("Reserved: for module unique identifier: ")]
        public string ReservedForModuleUniqueIdentifier
        {
            get { return m_ReservedForModuleUniqueIdentifier; }
            set
            {
				string aValue = value;
				// The check uses the raw Length with no trimming. A 21-character value such as
				// "ABCDEFGHIJKLMNOPQRSTU" fails, while exactly 20 characters pass.
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 20)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                // Unlike the range messages, the length messages do not include the rejected
	                // value, only the type name, property name and limit.
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",this.GetType().Name, lMethodName));
	                // If IgnoreLoadException is true, the over-long string is stored unchanged;
	                // nothing truncates it.
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                // As with the range setters, the flag is set only after the length check passes or
                // is ignored.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForModuleUniqueIdentifier = true;
                }
                m_ReservedForModuleUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Limit of 256 characters. The content is not checked as an address; only its length is.
        /// </summary>
        [Description("Reserved for: IPv4 test address: ")]
        public string ReservedForIPv4TestAddress
        {
            get { return m_ReservedForIPv4TestAddress; }
            set
            {
				string aValue = value;
				// A 257-character non-blank string fails. Null or blank text passes whatever its
				// length.
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 256)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",this.GetType().Name, lMethodName));
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv4TestAddress = true;
                }
                m_ReservedForIPv4TestAddress = value;
            }
        }

        /// <summary>
        /// Same 256-character limit and handling as the IPv4 test address.
        /// </summary>
        [Description("Reserved for: IPv6 test address: ")]
        public string ReservedForIPv6TestAddress
        {
            get { return m_ReservedForIPv6TestAddress; }
            set
            {
				string aValue = value;
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 256)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",this.GetType().Name, lMethodName));
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv6TestAddress = true;
                }
                m_ReservedForIPv6TestAddress = value;
            }
        }

        /// <summary>
        /// 20-character limit, the same as the module identifier.
        /// </summary>
        [Description("data plan identifier: ")]
        public string DataPlanIdentifier
        {
            get { return m_DataPlanIdentifier; }
            set
            {
				string aValue = value;
				// With IgnoreLoadException set, a 25-character identifier is logged and then
				// stored in full.
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 20)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",this.GetType().Name, lMethodName));
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                if (!LoadingFromPIF)
                {
                    ChangedDataPlanIdentifier = true;
                }
                m_DataPlanIdentifier = value;
            }
        }

        /// <summary>
        /// No validation: the int is stored as given, and only the Changed flag depends on
        /// LoadingFromPIF.
        /// </summary>
        [Description("Reserved for: IPv4 DNS server IP address: ")]
        public int ReservedForIPv4DNSServerIPAddress
        {
            get { return m_ReservedForIPv4DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv4DNSServerIPAddress = true;
                }
                m_ReservedForIPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// The setter stores the array reference it is given, with no length or null check.
        /// XPathGetter and XPathSetter index this array directly, so a replacement must be non-null
        /// and long enough for every propertyIndex used.
        /// </summary>
        [Description("Reserved for: IPv6 DNS server IP address: ")]
        public byte[] ReservedForIPv6DNSServerIPAddress
        {
            get { return m_ReservedForIPv6DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForIPv6DNSServerIPAddress = true;
                }
                // Assigning a whole array is the only path that sets
                // ChangedReservedForIPv6DNSServerIPAddress. Element writes made through the
                // getter, as XPathSetter does, leave the flag as it was.
                m_ReservedForIPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// The byte type keeps this between 0 and 255, and no other range is enforced.
        /// </summary>
        [Description("Reserved for: Network stack DNS server timeout seconds: ")]
        public byte ReservedForNetworkStackDNSServerTimeoutSeconds
        {
            get { return m_ReservedForNetworkStackDNSServerTimeoutSeconds; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForNetworkStackDNSServerTimeoutSeconds = true;
                }
                m_ReservedForNetworkStackDNSServerTimeoutSeconds = value;
            }
        }

        /// <summary>
        /// Like the primary IPv4 DNS address, this int has no check.
        /// </summary>
        [Description("Reserved for: Alternate IPv4 DNS server IP address: ")]
        public int ReservedForAlternateIPv4DNSServerIPAddress
        {
            get { return m_ReservedForAlternateIPv4DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForAlternateIPv4DNSServerIPAddress = true;
                }
                m_ReservedForAlternateIPv4DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// Same rules as the primary IPv6 array: the reference is stored as given, and only
        /// whole-array assignment sets the Changed flag.
        /// </summary>
        [Description("Reserved for: Alternate IPv6 DNS server IP address: ")]
        public byte[] ReservedForAlternateIPv6DNSServerIPAddress
        {
            get { return m_ReservedForAlternateIPv6DNSServerIPAddress; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
                }
                m_ReservedForAlternateIPv6DNSServerIPAddress = value;
            }
        }

        /// <summary>
        /// The enable and security bools below follow the unchecked bool pattern.
        /// </summary>
        [Description("Reserved for: Bus device cellular enclosure tamper enable: ")]
        public bool ReservedForBusDeviceCellularEnclosureTamperEnable
        {
            get { return m_ReservedForBusDeviceCellularEnclosureTamperEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForBusDeviceCellularEnclosureTamperEnable = true;
                }
                m_ReservedForBusDeviceCellularEnclosureTamperEnable = value;
            }
        }

        [Description("Reserved for: Web access enable: ")]
        public bool ReservedForWebAccessEnable
        {
            get { return m_ReservedForWebAccessEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForWebAccessEnable = true;
                }
                m_ReservedForWebAccessEnable = value;
            }
        }

        [Description("Reserved for: Firmware upgrade enable: ")]
        public bool ReservedForFirmwareUpgradeEnable
        {
            get { return m_ReservedForFirmwareUpgradeEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForFirmwareUpgradeEnable = true;
                }
                m_ReservedForFirmwareUpgradeEnable = value;
            }
        }

        [Description("Reserved for: TLS security for automation: ")]
        public bool ReservedForTLSSecurityForAutomation
        {
            get { return m_ReservedForTLSSecurityForAutomation; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForTLSSecurityForAutomation = true;
                }
                m_ReservedForTLSSecurityForAutomation = value;
            }
        }

        /// <summary>
        /// Accepts 1-65535 inclusive. Port 0 and values above 65535 fail the check.
        /// </summary>
        [Description("Reserved for: Web access port number: ")]
        public int ReservedForWebAccessPortNumber
        {
            get { return m_ReservedForWebAccessPortNumber; }
            set
            {
            // Example: 65536 fails; logged, then a ValidationException unless IgnoreLoadException,
            // in which case 65536 is stored in the int field anyway.
            if (!PIFValidator.Validate("Rg{[1-65535]}", value))
            {
            string lMethodName = MethodBase.GetCurrentMethod().Name;
            // Property methods have the name get_<property> or set_<property>,
            // give a better error message
            if(!string.IsNullOrWhiteSpace(lMethodName) && 
               lMethodName.StartsWith("set_"))
            {
                lMethodName = lMethodName.Substring(4);
            }
            m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, lMethodName, value.ToString()));
            if (!IgnoreLoadException)
            {
                throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name, lMethodName, value.ToString()));
            }
            }
                if (!LoadingFromPIF)
                {
                    ChangedReservedForWebAccessPortNumber = true;
                }
                m_ReservedForWebAccessPortNumber = value;
            }
        }

        /// <summary>
        /// Limit of 10 characters, checked by length only. Null or whitespace-only values are
        /// accepted.
        /// </summary>
        [Description("Reserved for: Web login password: ")]
        public string ReservedForWebLoginPassword
        {
            get { return m_ReservedForWebLoginPassword; }
            set
            {
				string aValue = value;
				// An 11-character value fails; 10 characters pass.
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 10)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                // The message names only the property and limit. The rejected text itself is
	                // not written to the log.
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",this.GetType().Name, lMethodName));
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                if (!LoadingFromPIF)
                {
                    ChangedReservedForWebLoginPassword = true;
                }
                m_ReservedForWebLoginPassword = value;
            }
        }

        /// <summary>
        /// Limit of 16 characters, with the same null and blank exemption as the other strings.
        /// </summary>
        [Description("Reserved for: Web password expansion padding: ")]
        public string ReservedForWebPasswordExpansionPadding
        {
            get { return m_ReservedForWebPasswordExpansionPadding; }
            set
            {
				string aValue = value;
				// A 17-character non-blank string fails; it is logged and then rejected or stored
				// depending on IgnoreLoadException.
				if(!string.IsNullOrWhiteSpace(aValue) && 
				   aValue.Length > 16)
				{
                string lMethodName = MethodBase.GetCurrentMethod().Name;
                // Property methods have the name get_<property> or set_<property>,
                // give a better error message
                if(!string.IsNullOrWhiteSpace(lMethodName) && 
                   lMethodName.StartsWith("set_"))
                {
                    lMethodName = lMethodName.Substring(4);
                }
	                m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ",this.GetType().Name, lMethodName));
	                if (!IgnoreLoadException)
	                {
	                    throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ",this.GetType().Name, lMethodName));
	                }
				}
                if (!LoadingFromPIF)
                {
                    ChangedReservedForWebPasswordExpansionPadding = true;
                }
                m_ReservedForWebPasswordExpansionPadding = value;
            }
        }

        /// <summary>
        /// Returns the named setting as text through PIFStringConverter. propertyIndex is used only
        /// by the two IPv6 byte-array cases; every other case ignores it.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // A name that matches no case falls through the switch, and this empty string is
            // returned.
            string aResult = string.Empty;
            // Lower-casing makes the lookup case-insensitive, which is why every case label below
            // is all lower case. A null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "reservedformodemfirmwareupdate": aResult = PIFStringConverter.ToString(ReservedForModemFirmwareUpdate); break;
                case "inboundsms": aResult = PIFStringConverter.ToString(InboundSMS); break;
                case "reservedforipv6disableslaac": aResult = PIFStringConverter.ToString(ReservedForIPv6DisableSlaac); break;
                case "reservedforipv6enabletmpslaac": aResult = PIFStringConverter.ToString(ReservedForIPv6EnableTmpSlaac); break;
                case "reservedforipv6disabledhcpv6": aResult = PIFStringConverter.ToString(ReservedForIPv6DisableDHCPv6); break;
                case "reservedfordnspreferipv4address": aResult = PIFStringConverter.ToString(ReservedForDNSPreferIPv4Address); break;
                case "reservedwasradioresponsetimeout": aResult = PIFStringConverter.ToString(ReservedWasRadioResponseTimeout); break;
                case "reservedwasmodemresetperiod": aResult = PIFStringConverter.ToString(ReservedWasModemResetPeriod); break;
                case "sessionkeepaliveperiod": aResult = PIFStringConverter.ToString(SessionKeepAlivePeriod); break;
                case "inactivitytimeout": aResult = PIFStringConverter.ToString(InactivityTimeout); break;
                case "reportingdelayforlowsignalstrength": aResult = PIFStringConverter.ToString(ReportingDelayForLowSignalStrength); break;
                case "reportingdelayfornoservice": aResult = PIFStringConverter.ToString(ReportingDelayForNoService); break;
                case "reportingdelayforonly1towerconnection": aResult = PIFStringConverter.ToString(ReportingDelayForOnly1TowerConnection); break;
                case "outgoingsmslength": aResult = PIFStringConverter.ToString(OutgoingSMSLength); break;
                case "reservedformoduleuniqueidentifier": aResult = PIFStringConverter.ToString(ReservedForModuleUniqueIdentifier); break;
                case "reservedforipv4testaddress": aResult = PIFStringConverter.ToString(ReservedForIPv4TestAddress); break;
                case "reservedforipv6testaddress": aResult = PIFStringConverter.ToString(ReservedForIPv6TestAddress); break;
                case "dataplanidentifier": aResult = PIFStringConverter.ToString(DataPlanIdentifier); break;
                case "reservedforipv4dnsserveripaddress": aResult = PIFStringConverter.ToString(ReservedForIPv4DNSServerIPAddress); break;
                // Returns a single byte of the array. propertyIndex must be from 0 up to the array
                // length minus one, which is 0-15 after construction; otherwise an
                // IndexOutOfRangeException is thrown.
                case "reservedforipv6dnsserveripaddress": aResult = PIFStringConverter.ToString(ReservedForIPv6DNSServerIPAddress[propertyIndex]); break;
                case "reservedfornetworkstackdnsservertimeoutseconds": aResult = PIFStringConverter.ToString(ReservedForNetworkStackDNSServerTimeoutSeconds); break;
                case "reservedforalternateipv4dnsserveripaddress": aResult = PIFStringConverter.ToString(ReservedForAlternateIPv4DNSServerIPAddress); break;
                // The alternate IPv6 array has the same index rule as the primary one.
                case "reservedforalternateipv6dnsserveripaddress": aResult = PIFStringConverter.ToString(ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]); break;
                case "reservedforbusdevicecellularenclosuretamperenable": aResult = PIFStringConverter.ToString(ReservedForBusDeviceCellularEnclosureTamperEnable); break;
                case "reservedforwebaccessenable": aResult = PIFStringConverter.ToString(ReservedForWebAccessEnable); break;
                case "reservedforfirmwareupgradeenable": aResult = PIFStringConverter.ToString(ReservedForFirmwareUpgradeEnable); break;
                case "reservedfortlssecurityforautomation": aResult = PIFStringConverter.ToString(ReservedForTLSSecurityForAutomation); break;
                case "reservedforwebaccessportnumber": aResult = PIFStringConverter.ToString(ReservedForWebAccessPortNumber); break;
                case "reservedforwebloginpassword": aResult = PIFStringConverter.ToString(ReservedForWebLoginPassword); break;
                case "reservedforwebpasswordexpansionpadding": aResult = PIFStringConverter.ToString(ReservedForWebPasswordExpansionPadding); break;
            }
            // The result comes from the one matching case, or stays empty for an unknown name.
            return aResult;
        }
        /// <summary>
        /// Parses text into the named setting. The current value is passed to
        /// PIFStringConverter.FromString along with the text, and the result is cast back to the
        /// property's type. An unknown name matches no case and changes nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Case-insensitive like XPathGetter; propertyName must not be null.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Assigns through the public property, so the setter's rules apply here too:
                // change tracking depends on LoadingFromPIF, and range or length checks run.
                case "reservedformodemfirmwareupdate": ReservedForModemFirmwareUpdate = (bool)PIFStringConverter.FromString(value, ReservedForModemFirmwareUpdate); break;
                case "inboundsms": InboundSMS = (bool)PIFStringConverter.FromString(value, InboundSMS); break;
                case "reservedforipv6disableslaac": ReservedForIPv6DisableSlaac = (bool)PIFStringConverter.FromString(value, ReservedForIPv6DisableSlaac); break;
                case "reservedforipv6enabletmpslaac": ReservedForIPv6EnableTmpSlaac = (bool)PIFStringConverter.FromString(value, ReservedForIPv6EnableTmpSlaac); break;
                case "reservedforipv6disabledhcpv6": ReservedForIPv6DisableDHCPv6 = (bool)PIFStringConverter.FromString(value, ReservedForIPv6DisableDHCPv6); break;
                case "reservedfordnspreferipv4address": ReservedForDNSPreferIPv4Address = (bool)PIFStringConverter.FromString(value, ReservedForDNSPreferIPv4Address); break;
                case "reservedwasradioresponsetimeout": ReservedWasRadioResponseTimeout = (int)PIFStringConverter.FromString(value, ReservedWasRadioResponseTimeout); break;
                // A parsed value outside 1-1440 reaches the property setter and is logged, then
                // thrown or stored according to IgnoreLoadException.
                case "reservedwasmodemresetperiod": ReservedWasModemResetPeriod = (int)PIFStringConverter.FromString(value, ReservedWasModemResetPeriod); break;
                case "sessionkeepaliveperiod": SessionKeepAlivePeriod = (int)PIFStringConverter.FromString(value, SessionKeepAlivePeriod); break;
                case "inactivitytimeout": InactivityTimeout = (int)PIFStringConverter.FromString(value, InactivityTimeout); break;
                case "reportingdelayforlowsignalstrength": ReportingDelayForLowSignalStrength = (int)PIFStringConverter.FromString(value, ReportingDelayForLowSignalStrength); break;
                case "reportingdelayfornoservice": ReportingDelayForNoService = (int)PIFStringConverter.FromString(value, ReportingDelayForNoService); break;
                case "reportingdelayforonly1towerconnection": ReportingDelayForOnly1TowerConnection = (int)PIFStringConverter.FromString(value, ReportingDelayForOnly1TowerConnection); break;
                case "outgoingsmslength": OutgoingSMSLength = (int)PIFStringConverter.FromString(value, OutgoingSMSLength); break;
                // The cast to string passes a null result through unchanged, and the setter
                // accepts null without a length check.
                case "reservedformoduleuniqueidentifier": ReservedForModuleUniqueIdentifier = (string)PIFStringConverter.FromString(value, ReservedForModuleUniqueIdentifier); break;
                case "reservedforipv4testaddress": ReservedForIPv4TestAddress = (string)PIFStringConverter.FromString(value, ReservedForIPv4TestAddress); break;
                case "reservedforipv6testaddress": ReservedForIPv6TestAddress = (string)PIFStringConverter.FromString(value, ReservedForIPv6TestAddress); break;
                case "dataplanidentifier": DataPlanIdentifier = (string)PIFStringConverter.FromString(value, DataPlanIdentifier); break;
                case "reservedforipv4dnsserveripaddress": ReservedForIPv4DNSServerIPAddress = (int)PIFStringConverter.FromString(value, ReservedForIPv4DNSServerIPAddress); break;
                // This writes one element of the array returned by the getter, without calling the
                // array property's setter. The byte is changed in place, but
                // ChangedReservedForIPv6DNSServerIPAddress is not set. propertyIndex must be 0-15
                // for the constructor's array.
                case "reservedforipv6dnsserveripaddress": ReservedForIPv6DNSServerIPAddress[propertyIndex] = (byte)PIFStringConverter.FromString(value, ReservedForIPv6DNSServerIPAddress[propertyIndex]); break;
                case "reservedfornetworkstackdnsservertimeoutseconds": ReservedForNetworkStackDNSServerTimeoutSeconds = (byte)PIFStringConverter.FromString(value, ReservedForNetworkStackDNSServerTimeoutSeconds); break;
                case "reservedforalternateipv4dnsserveripaddress": ReservedForAlternateIPv4DNSServerIPAddress = (int)PIFStringConverter.FromString(value, ReservedForAlternateIPv4DNSServerIPAddress); break;
                // Same in-place element write for the alternate IPv6 address. Its Changed flag is
                // likewise left untouched.
                case "reservedforalternateipv6dnsserveripaddress": ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)PIFStringConverter.FromString(value, ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]); break;
                case "reservedforbusdevicecellularenclosuretamperenable": ReservedForBusDeviceCellularEnclosureTamperEnable = (bool)PIFStringConverter.FromString(value, ReservedForBusDeviceCellularEnclosureTamperEnable); break;
                case "reservedforwebaccessenable": ReservedForWebAccessEnable = (bool)PIFStringConverter.FromString(value, ReservedForWebAccessEnable); break;
                case "reservedforfirmwareupgradeenable": ReservedForFirmwareUpgradeEnable = (bool)PIFStringConverter.FromString(value, ReservedForFirmwareUpgradeEnable); break;
                case "reservedfortlssecurityforautomation": ReservedForTLSSecurityForAutomation = (bool)PIFStringConverter.FromString(value, ReservedForTLSSecurityForAutomation); break;
                // Port text is parsed to int and then range-checked by the setter. For example "0"
                // is rejected unless IgnoreLoadException is set.
                case "reservedforwebaccessportnumber": ReservedForWebAccessPortNumber = (int)PIFStringConverter.FromString(value, ReservedForWebAccessPortNumber); break;
                case "reservedforwebloginpassword": ReservedForWebLoginPassword = (string)PIFStringConverter.FromString(value, ReservedForWebLoginPassword); break;
                // This is the last mapped name. A setting added to the class also needs a case
                // here and in XPathGetter to be reachable by name.
                case "reservedforwebpasswordexpansionpadding": ReservedForWebPasswordExpansionPadding = (string)PIFStringConverter.FromString(value, ReservedForWebPasswordExpansionPadding); break;
            }
        }
    }
}
