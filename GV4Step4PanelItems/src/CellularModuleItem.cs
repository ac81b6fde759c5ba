/*
 * Holds the settings of one cellular module as typed fields, with two paths for reading and
 * writing them: typed properties, and a pair of string-keyed methods used for PIF data. Every
 * property setter marks its matching Changed flag unless the base class reports LoadingFromPIF, so
 * values loaded from PIF stay unmarked while later edits are tracked. The four string setters also
 * enforce a maximum length before storing. A length error is logged, and it is thrown as a
 * ValidationException unless IgnoreLoadException is set. XPathSetter parses each value through
 * PIFStringConverter and assigns it through these same setters, so it gets the same change
 * tracking and length checks.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;

namespace GV4Step4Panel.Items
{
	/// <summary>
	/// Each setting has three parts: a private backing field, a public property, and a Changed
	/// flag. A new setting needs all three, plus a matching case in both XPathGetter and
	/// XPathSetter.
	/// </summary>
	public class CellularModuleItem : BasePanel.BaseSubItem
	{
		/// <summary>
		/// Holds the log singleton taken when the item is built. Only the length checks in the
		/// string setters write to it.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// The backing fields start at false, 0 or null, and the constructor does not mark them as
		/// changed. An item that is never assigned therefore keeps these defaults with every
		/// Changed flag false.
		/// </summary>
		private bool m_ReservedForModemFirmwareUpdate = false;
		private bool m_InboundSMS = false;
		private int m_ReservedForRadioResponseTimeout = 0;
		private int m_ModemResetPeriod = 0;
		private int m_SessionKeepAlivePeriod = 0;
		private int m_InactivityTimeout = 0;
		private int m_ReportingDelayForLowSignalStrength = 0;
		private int m_ReportingDelayForNoService = 0;
		private int m_ReportingDelayForOnly1TowerConnection = 0;
		private int m_OutgoingSMSLength = 0;
		private string m_ModuleUniqueIdentifier = null;
		private string m_IPv4TestAddress = null;
		private string m_ReservedForIPv6TestAddress = null;
		private string m_DataPlanIdentifier = null;

		/// <summary>
		/// Clears every Changed flag so that a new item begins with nothing marked as edited.
		/// </summary>
		public CellularModuleItem() : base()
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
			ChangedReservedForIPv6TestAddress = false;
			ChangedDataPlanIdentifier = false;
		}

		/// <summary>
		/// Becomes true on the first assignment made while LoadingFromPIF is false, even if the new
		/// value equals the old one. Nothing in this class sets it back to false after
		/// construction.
		/// </summary>
		public bool ChangedReservedForModemFirmwareUpdate { get; set; }
		[Description("Reserved for modem firmware update: ")]
		public bool ReservedForModemFirmwareUpdate
		{
			get { return m_ReservedForModemFirmwareUpdate; }
			set
			{ 
				// Assignments made while loading from PIF still update the value but leave the
				// flag alone. Loaded data therefore does not count as a user change.
				if (LoadingFromPIF == false)
				{
					ChangedReservedForModemFirmwareUpdate = true;
				}
				m_ReservedForModemFirmwareUpdate = value;
			}
		}

		public bool ChangedInboundSMS { get; set; }
		[Description("inbound SMS: ")]
		public bool InboundSMS
		{
			get { return m_InboundSMS; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedInboundSMS = true;
				}
				m_InboundSMS = value;
			}
		}

		/// <summary>
		/// The integer properties accept any int value, with no range check. An input of -1 or
		/// int.MaxValue is stored as given.
		/// </summary>
		public bool ChangedReservedForRadioResponseTimeout { get; set; }
		[Description("Reserved for radio response timeout: ")]
		public int ReservedForRadioResponseTimeout
		{
			get { return m_ReservedForRadioResponseTimeout; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedReservedForRadioResponseTimeout = true;
				}
				m_ReservedForRadioResponseTimeout = value;
			}
		}

		public bool ChangedModemResetPeriod { get; set; }
		[Description("modem reset period: ")]
		public int ModemResetPeriod
		{
			get { return m_ModemResetPeriod; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedModemResetPeriod = true;
				}
				m_ModemResetPeriod = value;
			}
		}

		public bool ChangedSessionKeepAlivePeriod { get; set; }
		[Description("session keep alive period: ")]
		public int SessionKeepAlivePeriod
		{
			get { return m_SessionKeepAlivePeriod; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedSessionKeepAlivePeriod = true;
				}
				m_SessionKeepAlivePeriod = value;
			}
		}

		public bool ChangedInactivityTimeout { get; set; }
		[Description("inactivity timeout: ")]
		public int InactivityTimeout
		{
			get { return m_InactivityTimeout; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedInactivityTimeout = true;
				}
				m_InactivityTimeout = value;
			}
		}

		public bool ChangedReportingDelayForLowSignalStrength { get; set; }
		[Description("reporting delay for low signal strength: ")]
		public int ReportingDelayForLowSignalStrength
		{
			get { return m_ReportingDelayForLowSignalStrength; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForLowSignalStrength = true;
				}
				m_ReportingDelayForLowSignalStrength = value;
			}
		}

		public bool ChangedReportingDelayForNoService { get; set; }
		[Description("reporting delay for no service: ")]
		public int ReportingDelayForNoService
		{
			get { return m_ReportingDelayForNoService; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForNoService = true;
				}
				m_ReportingDelayForNoService = value;
			}
		}

		public bool ChangedReportingDelayForOnly1TowerConnection { get; set; }
		[Description("reporting delay for only 1 tower connection: ")]
		public int ReportingDelayForOnly1TowerConnection
		{
			get { return m_ReportingDelayForOnly1TowerConnection; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForOnly1TowerConnection = true;
				}
				m_ReportingDelayForOnly1TowerConnection = value;
			}
		}

		public bool ChangedOutgoingSMSLength { get; set; }
		[Description("outgoing SMS length: ")]
		public int OutgoingSMSLength
		{
			get { return m_OutgoingSMSLength; }
			set
			{ 
				if (LoadingFromPIF == false)
				{
					ChangedOutgoingSMSLength = true;
				}
				m_OutgoingSMSLength = value;
			}
		}

		/// <summary>
		/// Limited to 20 characters. DataPlanIdentifier uses the same limit, and both test-address
		/// properties allow 256.
		/// </summary>
		public bool ChangedModuleUniqueIdentifier { get; set; }
		[Description("module unique identifier: ")]
		public string ModuleUniqueIdentifier
		{
			get { return m_ModuleUniqueIdentifier; }
			set
			{ 
			
				// Because the length check skips null, empty and whitespace-only strings, a value
				// of 30 spaces passes and is stored.
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 20)
				{
					// Inside a property setter this name is the accessor's name, such as
					// "set_ModuleUniqueIdentifier". Removing the 4-character "set_" prefix leaves
					// "ModuleUniqueIdentifier" for the message.
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					{
						propertyName = propertyName.Substring(4);
					}
					// GetType gives the runtime type, so a derived class puts its own name into
					// the message. The log entry is written whether or not an exception follows.
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
					// Example: a 21-character value with IgnoreLoadException false throws here,
					// before the flag and the field are touched, so the old value stays. With
					// IgnoreLoadException true, all 21 characters are stored and the flag is set.
					if(IgnoreLoadException == false)
					{
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
					}
				}
			
				// The flag is updated only after validation. A value that is rejected never marks
				// the property as changed.
				if (LoadingFromPIF == false)
				{
					ChangedModuleUniqueIdentifier = true;
				}
				m_ModuleUniqueIdentifier = value;
			}
		}

		public bool ChangedIPv4TestAddress { get; set; }
		[Description("IPv4 test address: ")]
		public string IPv4TestAddress
		{
			get { return m_IPv4TestAddress; }
			set
			{ 
			
				var stringValue = value;
				// The limit here is 256 characters, so a 257-character address is the shortest
				// input that is rejected.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 256)
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					{
						propertyName = propertyName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
					if(IgnoreLoadException == false)
					{
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
					}
				}
			
				if (LoadingFromPIF == false)
				{
					ChangedIPv4TestAddress = true;
				}
				m_IPv4TestAddress = value;
			}
		}

		public bool ChangedReservedForIPv6TestAddress { get; set; }
		[Description("Reserved for: IPv6 test address: ")]
		public string ReservedForIPv6TestAddress
		{
			get { return m_ReservedForIPv6TestAddress; }
			set
			{ 
			
				var stringValue = value;
				// Same rule as IPv4TestAddress: at most 256 characters, and whitespace-only values
				// are not checked.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 256)
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					{
						propertyName = propertyName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
					if(IgnoreLoadException == false)
					{
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, propertyName));
					}
				}
			
				if (LoadingFromPIF == false)
				{
					ChangedReservedForIPv6TestAddress = true;
				}
				m_ReservedForIPv6TestAddress = value;
			}
		}

		public bool ChangedDataPlanIdentifier { get; set; }
		[Description("data plan identifier: ")]
		public string DataPlanIdentifier
		{
			get { return m_DataPlanIdentifier; }
			set
			{ 
			
				var stringValue = value;
				// Same 20-character rule as ModuleUniqueIdentifier. The message shown and the
				// exception thrown both come from this setter.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 20)
				{
					string propertyName = MethodBase.GetCurrentMethod().Name;
					if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
					{
						propertyName = propertyName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
					if(IgnoreLoadException == false)
					{
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, propertyName));
					}
				}
			
				if (LoadingFromPIF == false)
				{
					ChangedDataPlanIdentifier = true;
				}
				m_DataPlanIdentifier = value;
			}
		}

		/// <summary>
		/// Returns the named property converted to its PIF string by PIFStringConverter. It reads
		/// through the getters, so it has no effect on any Changed flag.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string xPathString = string.Empty;
			// Lowercasing the name makes the lookup case-insensitive, so "InboundSMS" and
			// "inboundsms" match the same case. A null name throws here.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "reservedformodemfirmwareupdate":
				{
					xPathString = PIFStringConverter.ToString(ReservedForModemFirmwareUpdate);
					break;
				}
				case "inboundsms":
				{
					xPathString = PIFStringConverter.ToString(InboundSMS);
					break;
				}
				case "reservedforradioresponsetimeout":
				{
					xPathString = PIFStringConverter.ToString(ReservedForRadioResponseTimeout);
					break;
				}
				case "modemresetperiod":
				{
					xPathString = PIFStringConverter.ToString(ModemResetPeriod);
					break;
				}
				case "sessionkeepaliveperiod":
				{
					xPathString = PIFStringConverter.ToString(SessionKeepAlivePeriod);
					break;
				}
				case "inactivitytimeout":
				{
					xPathString = PIFStringConverter.ToString(InactivityTimeout);
					break;
				}
				case "reportingdelayforlowsignalstrength":
				{
					xPathString = PIFStringConverter.ToString(ReportingDelayForLowSignalStrength);
					break;
				}
				case "reportingdelayfornoservice":
				{
					xPathString = PIFStringConverter.ToString(ReportingDelayForNoService);
					break;
				}
				case "reportingdelayforonly1towerconnection":
				{
					xPathString = PIFStringConverter.ToString(ReportingDelayForOnly1TowerConnection);
					break;
				}
				case "outgoingsmslength":
				{
					xPathString = PIFStringConverter.ToString(OutgoingSMSLength);
					break;
				}
				case "moduleuniqueidentifier":
				{
					xPathString = PIFStringConverter.ToString(ModuleUniqueIdentifier);
					break;
				}
				case "ipv4testaddress":
				{
					xPathString = PIFStringConverter.ToString(IPv4TestAddress);
					break;
				}
				case "reservedforipv6testaddress":
				{
					xPathString = PIFStringConverter.ToString(ReservedForIPv6TestAddress);
					break;
				}
				case "dataplanidentifier":
				{
					xPathString = PIFStringConverter.ToString(DataPlanIdentifier);
					break;
				}
			}
			// A name that matches no case falls through the switch and returns string.Empty, with
			// no error.
			return xPathString;
		}

		/// <summary>
		/// Parses a PIF string into the named property. The current value is passed to
		/// PIFStringConverter.FromString alongside the text, and the result is cast back to the
		/// property's type.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Uses the same lowercase matching as XPathGetter. A name that is not recognised
			// leaves every property and flag unchanged.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "reservedformodemfirmwareupdate":
				{
					// The cast to bool is checked at run time: if FromString returns an object of
					// any other type, an InvalidCastException is thrown and nothing is assigned.
					ReservedForModemFirmwareUpdate = (bool)PIFStringConverter.FromString(value, ReservedForModemFirmwareUpdate);
					break;
				}
				case "inboundsms":
				{
					InboundSMS = (bool)PIFStringConverter.FromString(value, InboundSMS);
					break;
				}
				case "reservedforradioresponsetimeout":
				{
					// Assigning through the property rather than the field means the
					// LoadingFromPIF check decides whether this marks the setting as changed.
					ReservedForRadioResponseTimeout = (int)PIFStringConverter.FromString(value, ReservedForRadioResponseTimeout);
					break;
				}
				case "modemresetperiod":
				{
					ModemResetPeriod = (int)PIFStringConverter.FromString(value, ModemResetPeriod);
					break;
				}
				case "sessionkeepaliveperiod":
				{
					SessionKeepAlivePeriod = (int)PIFStringConverter.FromString(value, SessionKeepAlivePeriod);
					break;
				}
				case "inactivitytimeout":
				{
					InactivityTimeout = (int)PIFStringConverter.FromString(value, InactivityTimeout);
					break;
				}
				case "reportingdelayforlowsignalstrength":
				{
					ReportingDelayForLowSignalStrength = (int)PIFStringConverter.FromString(value, ReportingDelayForLowSignalStrength);
					break;
				}
				case "reportingdelayfornoservice":
				{
					ReportingDelayForNoService = (int)PIFStringConverter.FromString(value, ReportingDelayForNoService);
					break;
				}
				case "reportingdelayforonly1towerconnection":
				{
					ReportingDelayForOnly1TowerConnection = (int)PIFStringConverter.FromString(value, ReportingDelayForOnly1TowerConnection);
					break;
				}
				case "outgoingsmslength":
				{
					OutgoingSMSLength = (int)PIFStringConverter.FromString(value, OutgoingSMSLength);
					break;
				}
				case "moduleuniqueidentifier":
				{
					// The parsed string goes through the length-checked setter. A PIF value over
					// 20 characters can therefore throw from here unless IgnoreLoadException is
					// set.
					ModuleUniqueIdentifier = (string)PIFStringConverter.FromString(value, ModuleUniqueIdentifier);
					break;
				}
				case "ipv4testaddress":
				{
					IPv4TestAddress = (string)PIFStringConverter.FromString(value, IPv4TestAddress);
					break;
				}
				case "reservedforipv6testaddress":
				{
					ReservedForIPv6TestAddress = (string)PIFStringConverter.FromString(value, ReservedForIPv6TestAddress);
					break;
				}
				case "dataplanidentifier":
				{
					// Last case. A new setting added to the class needs a case here and in
					// XPathGetter, or it will be silently skipped when PIF data is read or
					// written.
					DataPlanIdentifier = (string)PIFStringConverter.FromString(value, DataPlanIdentifier);
					break;
				}
			}
		}
	}
}
