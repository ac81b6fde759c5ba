/*
 * Holds a cellular module's settings as typed properties, each paired with a Changed flag that its
 * setter raises only while the inherited LoadingFromPIF is false, so values loaded in that mode
 * are stored without being marked as edited. The three string properties enforce maximum lengths
 * (20, 256 and 20 characters). When a value is too long the setter logs it, then throws
 * ValidationException unless the inherited IgnoreLoadException is set. XPathGetter and XPathSetter
 * map a lowercased property name onto the matching property and convert through the inherited
 * converter. Text-based writes therefore pass through the same setters, with the same change
 * tracking and length checks.
 */
using System;
using System.ComponentModel;
using System.Xml.XPath;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Log;

namespace US1BPanel.Items
{
    public class CellularModuleItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Backing fields are read and written only through the properties below, so no path sets a
        /// value here without also going through the Changed-flag logic. Until assigned, the bools
        /// are false, the ints are 0 and the strings are null.
        /// </summary>
        private bool m_ReservedForModemFirmwareUpdate;
        private bool m_InboundSMS;
        private int m_ReservedForRadioResponseTimeout;
        private int m_ModemResetPeriod;
        private int m_SessionKeepAlivePeriod;
        private int m_InactivityTimeout;
        private int m_ReportingDelayForLowSignalStrength;
        private int m_ReportingDelayForNoService;
        private int m_ReportingDelayForOnly1TowerConnection;
        private int m_OutgoingSMSLength;
        private string m_ModuleUniqueIdentifier;
        private string m_IPv4TestAddress;
        private string m_DataPlanIdentifier;

        /// <summary>
        /// Shared log instance, used here only to record oversize string input before the optional
        /// throw.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;


        #region //// Constructor  ////

        /// <summary>
        /// Clears all thirteen Changed flags, so a newly built item reports no pending edits until
        /// a setter runs outside PIF loading.
        /// </summary>
        public CellularModuleItem() 
        {
            ChangedReservedForModemFirmwareUpdate = false;
            ChangedInboundSMS = false;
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
            ChangedDataPlanIdentifier = false;
        }

        #endregion ////  Constructor  ////


        #region //// Properties  ////

        /// <summary>
        /// Each flag is set to true by its property setter and is never set back to false by this
        /// class after construction. Any reset must come from a caller through the public setter.
        /// </summary>
        public bool ChangedReservedForModemFirmwareUpdate { get; set; }

        public bool ChangedInboundSMS { get; set; }

        public bool ChangedReservedForRadioResponseTimeout { get; set; }

        public bool ChangedModemResetPeriod { get; set; }

        public bool ChangedSessionKeepAlivePeriod { get; set; }

        public bool ChangedInactivityTimeout { get; set; }

        public bool ChangedReportingDelayForLowSignalStrength { get; set; }

        public bool ChangedReportingDelayForNoService { get; set; }

        public bool ChangedReportingDelayForOnly1TowerConnection { get; set; }

        public bool ChangedOutgoingSMSLength { get; set; }

        public bool ChangedModuleUniqueIdentifier { get; set; }

        public bool ChangedIPv4TestAddress { get; set; }

        public bool ChangedDataPlanIdentifier { get; set; }


        [DescriptionAttribute("Reserved for modem firmware update: ")]
        public bool ReservedForModemFirmwareUpdate
        {
            get { return m_ReservedForModemFirmwareUpdate;}
            set 
            {
                // Assigning a value equal to the current one still marks the property as changed,
                // because no comparison is made. During PIF loading the value is stored but the
                // flag keeps its previous state.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForModemFirmwareUpdate = true;
                }

                m_ReservedForModemFirmwareUpdate = value;
            }		
        }

        [DescriptionAttribute("inbound SMS: ")]
        public bool InboundSMS
        {
            get { return m_InboundSMS;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedInboundSMS = true;
                }

                m_InboundSMS = value;
            }		
        }

        [DescriptionAttribute("Reserved for radio response timeout: ")]
        public int ReservedForRadioResponseTimeout
        {
            get { return m_ReservedForRadioResponseTimeout;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReservedForRadioResponseTimeout = true;
                }

                m_ReservedForRadioResponseTimeout = value;
            }		
        }

        [DescriptionAttribute("modem reset period: ")]
        public int ModemResetPeriod
        {
            get { return m_ModemResetPeriod;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedModemResetPeriod = true;
                }

                m_ModemResetPeriod = value;
            }		
        }

        [DescriptionAttribute("session keep alive period: ")]
        public int SessionKeepAlivePeriod
        {
            get { return m_SessionKeepAlivePeriod;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedSessionKeepAlivePeriod = true;
                }

                m_SessionKeepAlivePeriod = value;
            }		
        }

        [DescriptionAttribute("inactivity timeout: ")]
        public int InactivityTimeout
        {
            get { return m_InactivityTimeout;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedInactivityTimeout = true;
                }

                m_InactivityTimeout = value;
            }		
        }

        [DescriptionAttribute("reporting delay for low signal strength: ")]
        public int ReportingDelayForLowSignalStrength
        {
            get { return m_ReportingDelayForLowSignalStrength;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForLowSignalStrength = true;
                }

                m_ReportingDelayForLowSignalStrength = value;
            }		
        }

        [DescriptionAttribute("reporting delay for no service: ")]
        public int ReportingDelayForNoService
        {
            get { return m_ReportingDelayForNoService;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForNoService = true;
                }

                m_ReportingDelayForNoService = value;
            }		
        }

        [DescriptionAttribute("reporting delay for only 1 tower connection: ")]
        public int ReportingDelayForOnly1TowerConnection
        {
            get { return m_ReportingDelayForOnly1TowerConnection;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedReportingDelayForOnly1TowerConnection = true;
                }

                m_ReportingDelayForOnly1TowerConnection = value;
            }		
        }

        [DescriptionAttribute("outgoing SMS length: ")]
        public int OutgoingSMSLength
        {
            get { return m_OutgoingSMSLength;}
            set 
            {
                if (!LoadingFromPIF)
                {
                    ChangedOutgoingSMSLength = true;
                }

                m_OutgoingSMSLength = value;
            }		
        }

        [DescriptionAttribute("module unique identifier: ")]
        public string ModuleUniqueIdentifier
        {
            get { return m_ModuleUniqueIdentifier;}
            set 
            {
				// The condition holds only for a value that is not null, empty or whitespace-only
				// and is longer than 20 characters. A 21-character identifier fails, a
				// 20-character one passes, and 25 spaces skip the check entirely.
				if (!(false || String.IsNullOrWhiteSpace(value)) && value.Length > 20)
				{
					// Inside a property setter the current method's name is
					// "set_ModuleUniqueIdentifier", so after the prefix is removed the message
					// reads "Input length exception. CellularModuleItem.ModuleUniqueIdentifier
					// length must not exceed 20 characters : ". GetType() gives the runtime type,
					// so a subclass's name would appear instead.
					string methodName = MethodBase.GetCurrentMethod().Name;
					
					//remove "set_"
					if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
					{
						methodName = methodName.Substring(4);
					}

					//log
					m_RPSLog.Info("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 20 characters : ");

					// When IgnoreLoadException is true, execution falls through after logging. The
					// oversize value is then stored and may mark the flag as changed. When it is
					// false, the throw leaves both the field and the flag untouched.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 20 characters : ");
					}
				}

                if (!LoadingFromPIF)
                {
                    ChangedModuleUniqueIdentifier = true;
                }

                m_ModuleUniqueIdentifier = value;
            }		
        }

        [DescriptionAttribute("IPv4 test address: ")]
        public string IPv4TestAddress
        {
            get { return m_IPv4TestAddress;}
            set 
            {
				// The limit here is 256 characters, so a 257-character non-blank string triggers
				// the log and the optional throw. Null, empty and whitespace-only strings are
				// accepted at any length.
				if (!(false || String.IsNullOrWhiteSpace(value)) && value.Length > 256)
				{
					// The same name trimming applies, so the message names IPv4TestAddress after
					// the runtime type name.
					string methodName = MethodBase.GetCurrentMethod().Name;
					
					//remove "set_"
					if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
					{
						methodName = methodName.Substring(4);
					}

					//log
					m_RPSLog.Info("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 256 characters : ");

					if (!this.IgnoreLoadException)
					{
						throw new ValidationException("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 256 characters : ");
					}
				}

                if (!LoadingFromPIF)
                {
                    ChangedIPv4TestAddress = true;
                }

                m_IPv4TestAddress = value;
            }		
        }

        [DescriptionAttribute("data plan identifier: ")]
        public string DataPlanIdentifier
        {
            get { return m_DataPlanIdentifier;}
            set 
            {
				// Same rule as ModuleUniqueIdentifier with a 20-character limit. For example, a
				// 21-character plan identifier is rejected unless IgnoreLoadException is set.
				if (!(false || String.IsNullOrWhiteSpace(value)) && value.Length > 20)
				{
					string methodName = MethodBase.GetCurrentMethod().Name;
					
					//remove "set_"
					if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
					{
						methodName = methodName.Substring(4);
					}

					//log
					m_RPSLog.Info("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 20 characters : ");

					// If this does not throw, the value is kept even though it is longer than 20
					// characters.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 20 characters : ");
					}
				}

                if (!LoadingFromPIF)
                {
                    ChangedDataPlanIdentifier = true;
                }

                m_DataPlanIdentifier = value;
            }		
        }

#endregion //// Properties  ////		


#region //// XPath Setter/Getter   ////

        /// <summary>
        /// Lowercasing the name makes the match case-insensitive, so "InboundSMS", "inboundsms" and
        /// "INBOUNDSMS" all select InboundSMS. propertyIndex is not consulted here. A name that
        /// matches no case returns an empty string rather than throwing.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result for unmatched names, so callers cannot tell an unknown property from
            // one that converts to an empty string.
            var retVal = string.Empty;
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "reservedformodemfirmwareupdate":
                    // All branches format through the inherited converter, so the text produced
                    // for bools, ints and strings depends on that converter rather than on code in
                    // this class.
                    retVal = converter.ToString(ReservedForModemFirmwareUpdate);
                    break;
                case "inboundsms":
                    retVal = converter.ToString(InboundSMS);
                    break;
                case "reservedforradioresponsetimeout":
                    retVal = converter.ToString(ReservedForRadioResponseTimeout);
                    break;
                case "modemresetperiod":
                    retVal = converter.ToString(ModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    retVal = converter.ToString(SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    retVal = converter.ToString(InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    retVal = converter.ToString(ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    retVal = converter.ToString(ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    retVal = converter.ToString(ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    retVal = converter.ToString(OutgoingSMSLength);
                    break;
                case "moduleuniqueidentifier":
                    // A null identifier is passed to the converter as is; the text returned for it
                    // is whatever the converter produces.
                    retVal = converter.ToString(ModuleUniqueIdentifier);
                    break;
                case "ipv4testaddress":
                    retVal = converter.ToString(IPv4TestAddress);
                    break;
                case "dataplanidentifier":
                    retVal = converter.ToString(DataPlanIdentifier);
                    break;

                // Unknown names fall through with no log or exception.
                default:
                    break;
            }

            return retVal;
        }

		/// <summary>
		/// Matches names case-insensitively, as XPathGetter does, and assigns through the public
		/// properties rather than the fields. Text-based loads therefore get the same Changed-flag
		/// handling and length validation as direct assignment. Unknown names are ignored silently,
		/// and propertyIndex is not used.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "reservedformodemfirmwareupdate":
                    // FromString receives the text together with the current value, and its object
                    // result is cast to the property's type. A result of any other type raises
                    // InvalidCastException before the setter runs, leaving the property unchanged.
                    ReservedForModemFirmwareUpdate = (bool)converter.FromString(value, ReservedForModemFirmwareUpdate);
                    break;
                case "inboundsms":
                    InboundSMS = (bool)converter.FromString(value, InboundSMS);
                    break;
                case "reservedforradioresponsetimeout":
                    // The int properties have no range check in their setters, so any integer the
                    // converter returns, including zero or negatives, is stored.
                    ReservedForRadioResponseTimeout = (int)converter.FromString(value, ReservedForRadioResponseTimeout);
                    break;
                case "modemresetperiod":
                    ModemResetPeriod = (int)converter.FromString(value, ModemResetPeriod);
                    break;
                case "sessionkeepaliveperiod":
                    SessionKeepAlivePeriod = (int)converter.FromString(value, SessionKeepAlivePeriod);
                    break;
                case "inactivitytimeout":
                    InactivityTimeout = (int)converter.FromString(value, InactivityTimeout);
                    break;
                case "reportingdelayforlowsignalstrength":
                    ReportingDelayForLowSignalStrength = (int)converter.FromString(value, ReportingDelayForLowSignalStrength);
                    break;
                case "reportingdelayfornoservice":
                    ReportingDelayForNoService = (int)converter.FromString(value, ReportingDelayForNoService);
                    break;
                case "reportingdelayforonly1towerconnection":
                    ReportingDelayForOnly1TowerConnection = (int)converter.FromString(value, ReportingDelayForOnly1TowerConnection);
                    break;
                case "outgoingsmslength":
                    OutgoingSMSLength = (int)converter.FromString(value, OutgoingSMSLength);
                    break;
                case "moduleuniqueidentifier":
                    // Because this goes through the property setter, a converted identifier longer
                    // than 20 non-blank characters can throw ValidationException out of
                    // XPathSetter when IgnoreLoadException is false.
                    ModuleUniqueIdentifier = (string)converter.FromString(value, ModuleUniqueIdentifier);
                    break;
                case "ipv4testaddress":
                    // Subject to the 256-character check in the setter, so a long converted
                    // address can throw here in the same way.
                    IPv4TestAddress = (string)converter.FromString(value, IPv4TestAddress);
                    break;
                case "dataplanidentifier":
                    // Subject to the 20-character check in the setter, as for
                    // ModuleUniqueIdentifier.
                    DataPlanIdentifier = (string)converter.FromString(value, DataPlanIdentifier);
                    break;

                // No property is changed for an unrecognised name, and no Changed flag is raised.
                default:
                    break;
            }
        }

#endregion ////XPath Setter/Getter   ////

    }
}
