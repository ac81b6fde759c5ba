/*
 * Holds one cellular plug-in configuration record as typed properties and lets callers read or
 * write each property by name as text. Each property setter raises a matching public Changed flag
 * unless the inherited LoadingFromPIF flag is set. Loading code can therefore fill the object
 * without marking edits, while later assignments are tracked. Several int, byte and string setters
 * first check a stated range or maximum length; a failure is logged through the shared RPSLog and
 * thrown as ValidationException unless IgnoreLoadException is set, in which case the value is
 * stored anyway. XPathGetter and XPathSetter map lowercase names to properties through
 * PIFStringConverter, and for scalar properties XPathSetter assigns through those same setters, so
 * checks and change flags apply to text input too.
 */
using System;
using BasePanel;
using BasePanel.Utils;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.PIF;
using System.Reflection;
using BasePanel.Log;
namespace US1APanel.Items
{
	/// <summary>
	/// Each value pairs a private field with a public Changed flag. LoadingFromPIF and
	/// IgnoreLoadException are not declared in this class; they come from BaseSubItem and steer
	/// every setter below.
	/// </summary>
	public class PlugInCellularItem : BaseSubItem
	{
		#region Constructors
		/// <summary>
		/// Leaves numeric fields at zero and string fields at null. Only the three byte-array
		/// properties get storage: 16 bytes for each IPv6 address slot and 127 bytes for GV4Unused.
		/// </summary>
		public PlugInCellularItem()
		 : base()
		{
			// Resets each of the 33 Changed flags declared at the end of the properties region, so
			// a new object starts reporting no edits before anything else is assigned.
			ChangedReservedForModemFirmwareUpdate = false;
			ChangedInboundSMS = false;
			ChangedReservedForIPv6DisableSlaac = false;
			ChangedReservedForUnusedIPv6EnableTmpSlaac = false;
			ChangedReservedForIPv6DisableDHCPv6 = false;
			ChangedReservedForDNSPreferIPv6Address = false;
			ChangedReservedWasRadioResponseTimeout = false;
			ChangedReservedWasModemResetPeriod = false;
			ChangedSessionKeepAlivePeriod = false;
			ChangedInactivityTimeout = false;
			ChangedReportingDelayForLowSignalStrength = false;
			ChangedReportingDelayForNoService = false;
			ChangedReportingDelayForOnly1TowerConnection = false;
			ChangedOutgoingSMSLength = false;
			ChangedReservedForModuleUniqueIdentifier = false;
			ChangedIPv4TestAddress = false;
			ChangedReservedForIPv6TestAddress = false;
			ChangedDataPlanIdentifier = false;
			ChangedIPv4DNSServerIPAddress = false;
			ChangedReservedForIPv6DNSServerIPAddress = false;
			ChangedAlternateIPv4DNSServerIPAddress = false;
			ChangedReservedForAlternateIPv6DNSServerIPAddress = false;
			ChangedReservedForNetworkStackDNSServerTimeoutSeconds = false;
			ChangedGV4SIMPin = false;
			ChangedGV4PrimaryNetworkAccessPointName = false;
			ChangedGV4PrimaryNetworkUsername = false;
			ChangedGV4PrimaryNetworkPassword = false;
			ChangedGV4ReservedForReportingDelayForSignalJamming = false;
			ChangedGV4ReservedForJammingDetectionThreshold = false;
			ChangedGV4B450EnclosureTamperEnabled = false;
			ChangedGV4USBMenuLoginPassword = false;
			ChangedGV4ReservedForWebPasswordExpansionPadding = false;
			ChangedGV4Unused = false;
			// These arrays are assigned through the public setters after the flags were cleared.
			// Whether their three Changed flags end up true therefore depends on LoadingFromPIF at
			// construction time. The 16-byte sizes also set the valid propertyIndex range, 0-15,
			// for the array cases in XPathGetter and XPathSetter.
			ReservedForIPv6DNSServerIPAddress = new byte[16];
			ReservedForAlternateIPv6DNSServerIPAddress = new byte[16];
			GV4Unused = new byte[127];
		}
		#endregion
		
		#region Class specific constants
		#endregion
		
		#region Class specific attributes
		/// <summary>
		/// Logger taken once from RPSLog.LogSingleton when the object is created. Every range or
		/// length failure goes to it at Info level before any exception is thrown, so rejected
		/// input is recorded even when the exception is suppressed.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		#endregion
		
		#region Indexers
		#endregion
		
		#region Public Methods
		#endregion
		
		#region Private/Protected methods
		#endregion
		
		#region Nested items attributes
		#endregion
		
		#region Nested items properties
		#endregion
		
		#region Properties
		#region PLUGIN_1_CELLULAR_ICS500 Item 1
		/// <summary>
		/// Plain change-tracking setter, the pattern every property here follows. The flag is
		/// raised before the field is written, and only when LoadingFromPIF is false. Assignments
		/// made during a load leave the flag as it was; they do not clear it.
		/// </summary>
		private bool m_ReservedForModemFirmwareUpdate;
		[Description("Reserved for modem firmware update: ")]
		public bool ReservedForModemFirmwareUpdate
		{
			get { return m_ReservedForModemFirmwareUpdate; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForModemFirmwareUpdate = true;
				m_ReservedForModemFirmwareUpdate = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 2
		/// <summary>
		/// No comparison with the old value is made, so assigning the value already held still
		/// raises ChangedInboundSMS.
		/// </summary>
		private bool m_InboundSMS;
		[Description("inbound SMS: ")]
		public bool InboundSMS
		{
			get { return m_InboundSMS; }
			set {
				if(!LoadingFromPIF)
					ChangedInboundSMS = true;
				m_InboundSMS = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 3
		/// <summary>
		/// Boolean with no validation; any assignment outside a load marks it changed.
		/// </summary>
		private bool m_ReservedForIPv6DisableSlaac;
		[Description("Reserved for: IPv6 disable slaac: ")]
		public bool ReservedForIPv6DisableSlaac
		{
			get { return m_ReservedForIPv6DisableSlaac; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForIPv6DisableSlaac = true;
				m_ReservedForIPv6DisableSlaac = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 5
		/// <summary>
		/// This property has a setter and a Changed flag like the others but no case in XPathGetter
		/// or XPathSetter. Only direct property access reaches it.
		/// </summary>
		private bool m_ReservedForUnusedIPv6EnableTmpSlaac;
		[Description("Reserved for: Unused - IPv6 enable tmp slaac: ")]
		public bool ReservedForUnusedIPv6EnableTmpSlaac
		{
			get { return m_ReservedForUnusedIPv6EnableTmpSlaac; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForUnusedIPv6EnableTmpSlaac = true;
				m_ReservedForUnusedIPv6EnableTmpSlaac = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 6
		/// <summary>
		/// Boolean with the same unchecked, flag-raising setter as the properties above.
		/// </summary>
		private bool m_ReservedForIPv6DisableDHCPv6;
		[Description("Reserved for: IPv6 Disable DHCPv6: ")]
		public bool ReservedForIPv6DisableDHCPv6
		{
			get { return m_ReservedForIPv6DisableDHCPv6; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForIPv6DisableDHCPv6 = true;
				m_ReservedForIPv6DisableDHCPv6 = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 7
		private bool m_ReservedForDNSPreferIPv6Address;
		[Description("Reserved for: DNS prefer IPv6 address: ")]
		public bool ReservedForDNSPreferIPv6Address
		{
			get { return m_ReservedForDNSPreferIPv6Address; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForDNSPreferIPv6Address = true;
				m_ReservedForDNSPreferIPv6Address = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 8
		/// <summary>
		/// Accepts any int, negative values included. Unlike the next property, no PIFValidator
		/// check runs here.
		/// </summary>
		private int m_ReservedWasRadioResponseTimeout;
		[Description("Reserved: was radio response timeout: ")]
		public int ReservedWasRadioResponseTimeout
		{
			get { return m_ReservedWasRadioResponseTimeout; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedWasRadioResponseTimeout = true;
				m_ReservedWasRadioResponseTimeout = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 9
		private int m_ReservedWasModemResetPeriod;
		[Description("Reserved: was modem reset period: ")]
		public int ReservedWasModemResetPeriod
		{
			get { return m_ReservedWasModemResetPeriod; }
			set {
				// Validation comes before the flag and the store. The message gives the accepted
				// range as 1-1440, so 0 or 1441 fails. A failure is logged and then either thrown,
				// leaving both field and flag untouched, or, with IgnoreLoadException set, falls
				// through and is stored.
				if(!PIFValidator.Validate("Rg{[1-1440]}", value)) {
					// Inside a setter, reflection reports the accessor method, for example
					// set_ReservedWasModemResetPeriod. Dropping the first four characters leaves
					// ReservedWasModemResetPeriod for the message text.
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.",
						this.GetType().Name,
						methodName, value.ToString()));
					// When IgnoreLoadException is true, no exception is raised and execution
					// continues to the store below. An out-of-range value can then sit in the
					// field, and the flag is raised as usual if not loading.
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedReservedWasModemResetPeriod = true;
				m_ReservedWasModemResetPeriod = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 10
		/// <summary>
		/// Session keep-alive value whose setter applies the 0-3600 range stated in its message.
		/// </summary>
		private int m_SessionKeepAlivePeriod;
		[Description("session keep alive period: ")]
		public int SessionKeepAlivePeriod
		{
			get { return m_SessionKeepAlivePeriod; }
			set {
				// Going by the range in the message, 0 and 3600 pass, while -1 or 3601 is logged
				// and rejected unless IgnoreLoadException is set.
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					// The log text and the exception text are built separately from the same
					// format string, so changing one message means changing both copies.
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedSessionKeepAlivePeriod = true;
				m_SessionKeepAlivePeriod = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 11
		/// <summary>
		/// Same 0-3600 check and failure handling as SessionKeepAlivePeriod.
		/// </summary>
		private int m_InactivityTimeout;
		[Description("inactivity timeout: ")]
		public int InactivityTimeout
		{
			get { return m_InactivityTimeout; }
			set {
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedInactivityTimeout = true;
				m_InactivityTimeout = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 12
		/// <summary>
		/// Delay value under the same 0-3600 range text as the timing properties above.
		/// </summary>
		private int m_ReportingDelayForLowSignalStrength;
		[Description("reporting delay for low signal strength: ")]
		public int ReportingDelayForLowSignalStrength
		{
			get { return m_ReportingDelayForLowSignalStrength; }
			set {
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedReportingDelayForLowSignalStrength = true;
				m_ReportingDelayForLowSignalStrength = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 13
		/// <summary>
		/// Another 0-3600 range check; a failing value reaches the field only when
		/// IgnoreLoadException is set.
		/// </summary>
		private int m_ReportingDelayForNoService;
		[Description("reporting delay for no service: ")]
		public int ReportingDelayForNoService
		{
			get { return m_ReportingDelayForNoService; }
			set {
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedReportingDelayForNoService = true;
				m_ReportingDelayForNoService = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 14
		/// <summary>
		/// Same 0-3600 validation, logging and conditional throw as the other reporting delays.
		/// </summary>
		private int m_ReportingDelayForOnly1TowerConnection;
		[Description("reporting delay for only 1 tower connection: ")]
		public int ReportingDelayForOnly1TowerConnection
		{
			get { return m_ReportingDelayForOnly1TowerConnection; }
			set {
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedReportingDelayForOnly1TowerConnection = true;
				m_ReportingDelayForOnly1TowerConnection = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 15
		/// <summary>
		/// Uses the same 0-3600 range text as the timing properties, although this value is a
		/// length.
		/// </summary>
		private int m_OutgoingSMSLength;
		[Description("outgoing SMS length: ")]
		public int OutgoingSMSLength
		{
			get { return m_OutgoingSMSLength; }
			set {
				if(!PIFValidator.Validate("Rg{[0-3600]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedOutgoingSMSLength = true;
				m_OutgoingSMSLength = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 16
		/// <summary>
		/// String setters check length instead of range. The limit for this one is 20 characters.
		/// </summary>
		private string m_ReservedForModuleUniqueIdentifier;
		[Description("Reserved: for  module unique identifier: ")]
		public string ReservedForModuleUniqueIdentifier
		{
			get { return m_ReservedForModuleUniqueIdentifier; }
			set {
				var stringValue = value;
				// Null, empty or all-whitespace values skip the check whatever their length.
				// Otherwise more than 20 characters fails, so a 21-character value is logged and,
				// unless IgnoreLoadException is set, rejected.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 20) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					// Unlike the range messages, the length messages carry only the class and
					// property names, not the rejected value.
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedReservedForModuleUniqueIdentifier = true;
				m_ReservedForModuleUniqueIdentifier = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 19
		/// <summary>
		/// Address kept as free text, with no format check, only a length cap.
		/// </summary>
		private string m_IPv4TestAddress;
		[Description("IPv4 test address: ")]
		public string IPv4TestAddress
		{
			get { return m_IPv4TestAddress; }
			set {
				var stringValue = value;
				// Limit is 256 characters: a 256-character string passes, and 257 fails and is
				// logged.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 256) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedIPv4TestAddress = true;
				m_IPv4TestAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 20
		/// <summary>
		/// Same 256-character cap and handling as IPv4TestAddress.
		/// </summary>
		private string m_ReservedForIPv6TestAddress;
		[Description("Reserved for: IPv6 test address: ")]
		public string ReservedForIPv6TestAddress
		{
			get { return m_ReservedForIPv6TestAddress; }
			set {
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 256) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedReservedForIPv6TestAddress = true;
				m_ReservedForIPv6TestAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 21
		/// <summary>
		/// Identifier string capped at 20 characters.
		/// </summary>
		private string m_DataPlanIdentifier;
		[Description("data plan identifier: ")]
		public string DataPlanIdentifier
		{
			get { return m_DataPlanIdentifier; }
			set {
				var stringValue = value;
				// A 20-character value passes and a 21-character one fails. Whitespace-only text
				// is not measured.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 20) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedDataPlanIdentifier = true;
				m_DataPlanIdentifier = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 23
		/// <summary>
		/// Stored as a plain int with no range or format check. XPathGetter and XPathSetter convert
		/// it as an int.
		/// </summary>
		private int m_IPv4DNSServerIPAddress;
		[Description("IPv4 DNS server IP address: ")]
		public int IPv4DNSServerIPAddress
		{
			get { return m_IPv4DNSServerIPAddress; }
			set {
				if(!LoadingFromPIF)
					ChangedIPv4DNSServerIPAddress = true;
				m_IPv4DNSServerIPAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 25
		/// <summary>
		/// The setter replaces the whole array reference and flags the change. The array it holds
		/// is the one XPathGetter and XPathSetter index into.
		/// </summary>
		private byte[]  m_ReservedForIPv6DNSServerIPAddress;
		[Description("Reserved for: IPv6 DNS server IP address: ")]
		public byte[] ReservedForIPv6DNSServerIPAddress
		{
			get { return m_ReservedForIPv6DNSServerIPAddress; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForIPv6DNSServerIPAddress = true;
				m_ReservedForIPv6DNSServerIPAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 26
		/// <summary>
		/// Unvalidated int, handled like IPv4DNSServerIPAddress.
		/// </summary>
		private int m_AlternateIPv4DNSServerIPAddress;
		[Description("Alternate IPv4 DNS server IP address: ")]
		public int AlternateIPv4DNSServerIPAddress
		{
			get { return m_AlternateIPv4DNSServerIPAddress; }
			set {
				if(!LoadingFromPIF)
					ChangedAlternateIPv4DNSServerIPAddress = true;
				m_AlternateIPv4DNSServerIPAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 28
		/// <summary>
		/// Whole-array setter like ReservedForIPv6DNSServerIPAddress. The constructor gives it 16
		/// bytes.
		/// </summary>
		private byte[]  m_ReservedForAlternateIPv6DNSServerIPAddress;
		[Description("Reserved for: Alternate IPv6 DNS server IP address: ")]
		public byte[] ReservedForAlternateIPv6DNSServerIPAddress
		{
			get { return m_ReservedForAlternateIPv6DNSServerIPAddress; }
			set {
				if(!LoadingFromPIF)
					ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
				m_ReservedForAlternateIPv6DNSServerIPAddress = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 29
		/// <summary>
		/// Single byte with a lower bound check.
		/// </summary>
		private byte m_ReservedForNetworkStackDNSServerTimeoutSeconds;
		[Description("Reserved for: Network stack DNS server timeout seconds: ")]
		public byte ReservedForNetworkStackDNSServerTimeoutSeconds
		{
			get { return m_ReservedForNetworkStackDNSServerTimeoutSeconds; }
			set {
				// The value is already a byte, 0-255. Against the stated range 1-255, only 0 can
				// fail.
				if(!PIFValidator.Validate("Rg{[1-255]}", value)) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					m_RPSLog.Info(
						String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-255.",
						this.GetType().Name,
						methodName, value.ToString()));
					if (!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-255.",
							this.GetType().Name,
							methodName, value.ToString()));
				}
				if(!LoadingFromPIF)
					ChangedReservedForNetworkStackDNSServerTimeoutSeconds = true;
				m_ReservedForNetworkStackDNSServerTimeoutSeconds = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 37
		/// <summary>
		/// Length-capped string, limited to 10 characters.
		/// </summary>
		private string m_GV4SIMPin;
		[Description("GV4 SIM pin: ")]
		public string GV4SIMPin
		{
			get { return m_GV4SIMPin; }
			set {
				var stringValue = value;
				// An 11-character value fails. As in the other string setters, null or
				// whitespace-only values pass regardless of length.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 10) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4SIMPin = true;
				m_GV4SIMPin = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 38
		/// <summary>
		/// Capped at 100 characters; 101 fails.
		/// </summary>
		private string m_GV4PrimaryNetworkAccessPointName;
		[Description("GV4 Primary Network Access Point Name: ")]
		public string GV4PrimaryNetworkAccessPointName
		{
			get { return m_GV4PrimaryNetworkAccessPointName; }
			set {
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 100) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4PrimaryNetworkAccessPointName = true;
				m_GV4PrimaryNetworkAccessPointName = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 39
		/// <summary>
		/// Capped at 31 characters, the same limit as the password below.
		/// </summary>
		private string m_GV4PrimaryNetworkUsername;
		[Description("GV4 Primary Network Username: ")]
		public string GV4PrimaryNetworkUsername
		{
			get { return m_GV4PrimaryNetworkUsername; }
			set {
				var stringValue = value;
				// A 32-character value is logged and, unless IgnoreLoadException is set, thrown as
				// ValidationException before the field changes.
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 31) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4PrimaryNetworkUsername = true;
				m_GV4PrimaryNetworkUsername = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 40
		/// <summary>
		/// Shares the 31-character cap and whitespace exemption of the username setter.
		/// </summary>
		private string m_GV4PrimaryNetworkPassword;
		[Description("GV4 Primary Network Password: ")]
		public string GV4PrimaryNetworkPassword
		{
			get { return m_GV4PrimaryNetworkPassword; }
			set {
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 31) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4PrimaryNetworkPassword = true;
				m_GV4PrimaryNetworkPassword = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 41
		/// <summary>
		/// Int stored without any range check.
		/// </summary>
		private int m_GV4ReservedForReportingDelayForSignalJamming;
		[Description("GV4 Reserved for: reporting delay for signal jamming: ")]
		public int GV4ReservedForReportingDelayForSignalJamming
		{
			get { return m_GV4ReservedForReportingDelayForSignalJamming; }
			set {
				if(!LoadingFromPIF)
					ChangedGV4ReservedForReportingDelayForSignalJamming = true;
				m_GV4ReservedForReportingDelayForSignalJamming = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 42
		/// <summary>
		/// Int stored without any range check; only the change flag is maintained.
		/// </summary>
		private int m_GV4ReservedForJammingDetectionThreshold;
		[Description("GV4 Reserved for: Jamming detection threshold: ")]
		public int GV4ReservedForJammingDetectionThreshold
		{
			get { return m_GV4ReservedForJammingDetectionThreshold; }
			set {
				if(!LoadingFromPIF)
					ChangedGV4ReservedForJammingDetectionThreshold = true;
				m_GV4ReservedForJammingDetectionThreshold = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 43
		/// <summary>
		/// Boolean with a plain change-tracking setter.
		/// </summary>
		private bool m_GV4B450EnclosureTamperEnabled;
		[Description("GV4 B450 Enclosure Tamper Enabled: ")]
		public bool GV4B450EnclosureTamperEnabled
		{
			get { return m_GV4B450EnclosureTamperEnabled; }
			set {
				if(!LoadingFromPIF)
					ChangedGV4B450EnclosureTamperEnabled = true;
				m_GV4B450EnclosureTamperEnabled = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 44
		/// <summary>
		/// Capped at 10 characters, like GV4SIMPin.
		/// </summary>
		private string m_GV4USBMenuLoginPassword;
		[Description("GV4 USB menu login password: ")]
		public string GV4USBMenuLoginPassword
		{
			get { return m_GV4USBMenuLoginPassword; }
			set {
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 10) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4USBMenuLoginPassword = true;
				m_GV4USBMenuLoginPassword = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 45
		/// <summary>
		/// Capped at 16 characters; 17 fails.
		/// </summary>
		private string m_GV4ReservedForWebPasswordExpansionPadding;
		[Description("GV4 Reserved for: Web password expansion padding: ")]
		public string GV4ReservedForWebPasswordExpansionPadding
		{
			get { return m_GV4ReservedForWebPasswordExpansionPadding; }
			set {
				var stringValue = value;
				if(!string.IsNullOrWhiteSpace(stringValue) && stringValue.Length > 16) {
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
						methodName = methodName.Substring(4);
					
					m_RPSLog.Info(
						String.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ",
						this.GetType().Name,
						methodName));
					if(!IgnoreLoadException)
						throw new ValidationException(
							String.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ",
							this.GetType().Name,
							methodName));
				}
				if(!LoadingFromPIF)
					ChangedGV4ReservedForWebPasswordExpansionPadding = true;
				m_GV4ReservedForWebPasswordExpansionPadding = value;
			}
		}
		#endregion
		#region PLUGIN_1_CELLULAR_ICS500 Item 46
		/// <summary>
		/// Holds the 127-byte array from the constructor. Like ReservedForUnusedIPv6EnableTmpSlaac,
		/// it has no case in XPathGetter or XPathSetter.
		/// </summary>
		private byte[]  m_GV4Unused;
		[Description("GV4 Unused: ")]
		public byte[] GV4Unused
		{
			get { return m_GV4Unused; }
			set {
				if(!LoadingFromPIF)
					ChangedGV4Unused = true;
				m_GV4Unused = value;
			}
		}
		#endregion
		/// <summary>
		/// Change flags are public auto-properties, so outside code can read, clear or set them.
		/// Within this class, only the constructor resets them and only the property setters raise
		/// them.
		/// </summary>
		public bool ChangedReservedForModemFirmwareUpdate { get; set;}
		public bool ChangedInboundSMS { get; set;}
		public bool ChangedReservedForIPv6DisableSlaac { get; set;}
		public bool ChangedReservedForUnusedIPv6EnableTmpSlaac { get; set;}
		public bool ChangedReservedForIPv6DisableDHCPv6 { get; set;}
		public bool ChangedReservedForDNSPreferIPv6Address { get; set;}
		public bool ChangedReservedWasRadioResponseTimeout { get; set;}
		public bool ChangedReservedWasModemResetPeriod { get; set;}
		public bool ChangedSessionKeepAlivePeriod { get; set;}
		public bool ChangedInactivityTimeout { get; set;}
		public bool ChangedReportingDelayForLowSignalStrength { get; set;}
		public bool ChangedReportingDelayForNoService { get; set;}
		public bool ChangedReportingDelayForOnly1TowerConnection { get; set;}
		public bool ChangedOutgoingSMSLength { get; set;}
		public bool ChangedReservedForModuleUniqueIdentifier { get; set;}
		public bool ChangedIPv4TestAddress { get; set;}
		public bool ChangedReservedForIPv6TestAddress { get; set;}
		public bool ChangedDataPlanIdentifier { get; set;}
		public bool ChangedIPv4DNSServerIPAddress { get; set;}
		public bool ChangedReservedForIPv6DNSServerIPAddress { get; set;}
		public bool ChangedAlternateIPv4DNSServerIPAddress { get; set;}
		public bool ChangedReservedForAlternateIPv6DNSServerIPAddress { get; set;}
		public bool ChangedReservedForNetworkStackDNSServerTimeoutSeconds { get; set;}
		public bool ChangedGV4SIMPin { get; set;}
		public bool ChangedGV4PrimaryNetworkAccessPointName { get; set;}
		public bool ChangedGV4PrimaryNetworkUsername { get; set;}
		public bool ChangedGV4PrimaryNetworkPassword { get; set;}
		public bool ChangedGV4ReservedForReportingDelayForSignalJamming { get; set;}
		public bool ChangedGV4ReservedForJammingDetectionThreshold { get; set;}
		public bool ChangedGV4B450EnclosureTamperEnabled { get; set;}
		public bool ChangedGV4USBMenuLoginPassword { get; set;}
		public bool ChangedGV4ReservedForWebPasswordExpansionPadding { get; set;}
		public bool ChangedGV4Unused { get; set;}
		
		#endregion
		
		/// <summary>
		/// Returns the named property as text via PIFStringConverter.ToString. The name is
		/// lowercased first, so InboundSMS and inboundsms reach the same case. An unknown name
		/// returns string.Empty, and a null name throws NullReferenceException at ToLower.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Result for names that match no case.
			string returnValue = string.Empty;
		    propertyName = propertyName.ToLower();
			// propertyIndex matters only for the two IPv6 address arrays; every other case ignores
			// it.
			switch(propertyName)
			{
				
				case "reservedformodemfirmwareupdate":
					returnValue = PIFStringConverter.ToString(ReservedForModemFirmwareUpdate);
					break;
				case "inboundsms":
					returnValue = PIFStringConverter.ToString(InboundSMS);
					break;
				case "reservedforipv6disableslaac":
					returnValue = PIFStringConverter.ToString(ReservedForIPv6DisableSlaac);
					break;
				case "reservedforipv6disabledhcpv6":
					returnValue = PIFStringConverter.ToString(ReservedForIPv6DisableDHCPv6);
					break;
				case "reservedfordnspreferipv6address":
					returnValue = PIFStringConverter.ToString(ReservedForDNSPreferIPv6Address);
					break;
				case "reservedwasradioresponsetimeout":
					returnValue = PIFStringConverter.ToString(ReservedWasRadioResponseTimeout);
					break;
				case "reservedwasmodemresetperiod":
					returnValue = PIFStringConverter.ToString(ReservedWasModemResetPeriod);
					break;
				case "sessionkeepaliveperiod":
					returnValue = PIFStringConverter.ToString(SessionKeepAlivePeriod);
					break;
				case "inactivitytimeout":
					returnValue = PIFStringConverter.ToString(InactivityTimeout);
					break;
				case "reportingdelayforlowsignalstrength":
					returnValue = PIFStringConverter.ToString(ReportingDelayForLowSignalStrength);
					break;
				case "reportingdelayfornoservice":
					returnValue = PIFStringConverter.ToString(ReportingDelayForNoService);
					break;
				case "reportingdelayforonly1towerconnection":
					returnValue = PIFStringConverter.ToString(ReportingDelayForOnly1TowerConnection);
					break;
				case "outgoingsmslength":
					returnValue = PIFStringConverter.ToString(OutgoingSMSLength);
					break;
				case "reservedformoduleuniqueidentifier":
					// String properties may still hold null here, since the constructor never
					// assigns them. Whatever PIFStringConverter.ToString returns for null is what
					// the caller gets.
					returnValue = PIFStringConverter.ToString(ReservedForModuleUniqueIdentifier);
					break;
				case "ipv4testaddress":
					returnValue = PIFStringConverter.ToString(IPv4TestAddress);
					break;
				case "reservedforipv6testaddress":
					returnValue = PIFStringConverter.ToString(ReservedForIPv6TestAddress);
					break;
				case "dataplanidentifier":
					returnValue = PIFStringConverter.ToString(DataPlanIdentifier);
					break;
				case "ipv4dnsserveripaddress":
					// The int is passed to the converter unchanged, with no splitting into address
					// parts in this method.
					returnValue = PIFStringConverter.ToString(IPv4DNSServerIPAddress);
					break;
				case "reservedforipv6dnsserveripaddress":
					// Reads one byte of the array. A propertyIndex of 3 yields the fourth byte as
					// text, and an index outside the array throws IndexOutOfRangeException.
					returnValue = PIFStringConverter.ToString(ReservedForIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "alternateipv4dnsserveripaddress":
					returnValue = PIFStringConverter.ToString(AlternateIPv4DNSServerIPAddress);
					break;
				case "reservedforalternateipv6dnsserveripaddress":
					// Same per-byte read as the primary IPv6 address, with the same index bounds.
					returnValue = PIFStringConverter.ToString(ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "reservedfornetworkstackdnsservertimeoutseconds":
					// Byte value passed to the converter as a byte.
					returnValue = PIFStringConverter.ToString(ReservedForNetworkStackDNSServerTimeoutSeconds);
					break;
				case "gv4simpin":
					returnValue = PIFStringConverter.ToString(GV4SIMPin);
					break;
				case "gv4primarynetworkaccesspointname":
					returnValue = PIFStringConverter.ToString(GV4PrimaryNetworkAccessPointName);
					break;
				case "gv4primarynetworkusername":
					returnValue = PIFStringConverter.ToString(GV4PrimaryNetworkUsername);
					break;
				case "gv4primarynetworkpassword":
					returnValue = PIFStringConverter.ToString(GV4PrimaryNetworkPassword);
					break;
				case "gv4reservedforreportingdelayforsignaljamming":
					returnValue = PIFStringConverter.ToString(GV4ReservedForReportingDelayForSignalJamming);
					break;
				case "gv4reservedforjammingdetectionthreshold":
					returnValue = PIFStringConverter.ToString(GV4ReservedForJammingDetectionThreshold);
					break;
				case "gv4b450enclosuretamperenabled":
					returnValue = PIFStringConverter.ToString(GV4B450EnclosureTamperEnabled);
					break;
				case "gv4usbmenuloginpassword":
					returnValue = PIFStringConverter.ToString(GV4USBMenuLoginPassword);
					break;
				case "gv4reservedforwebpasswordexpansionpadding":
					returnValue = PIFStringConverter.ToString(GV4ReservedForWebPasswordExpansionPadding);
					break;
			}
			// Returned as is; a matched case whose converter yields empty text looks the same to
			// the caller as an unknown name.
			return returnValue;
		}
		
		/// <summary>
		/// Converts value with PIFStringConverter.FromString and assigns it through the property
		/// setter. Range and length checks, logging, ValidationException and change flags therefore
		/// all apply. An unknown name is ignored without error, and a null name throws
		/// NullReferenceException at ToLower.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch(propertyName)
			{
				case "reservedformodemfirmwareupdate":
					// The bool, int and byte casts unbox the converter's object result. Unboxing
					// requires exactly that type, so a mismatch throws InvalidCastException before
					// the setter runs.
					ReservedForModemFirmwareUpdate = (bool) (PIFStringConverter.FromString(value, ReservedForModemFirmwareUpdate));
					break;
				case "inboundsms":
					InboundSMS = (bool) (PIFStringConverter.FromString(value, InboundSMS));
					break;
				case "reservedforipv6disableslaac":
					ReservedForIPv6DisableSlaac = (bool) (PIFStringConverter.FromString(value, ReservedForIPv6DisableSlaac));
					break;
				case "reservedforipv6disabledhcpv6":
					ReservedForIPv6DisableDHCPv6 = (bool) (PIFStringConverter.FromString(value, ReservedForIPv6DisableDHCPv6));
					break;
				case "reservedfordnspreferipv6address":
					ReservedForDNSPreferIPv6Address = (bool) (PIFStringConverter.FromString(value, ReservedForDNSPreferIPv6Address));
					break;
				case "reservedwasradioresponsetimeout":
					ReservedWasRadioResponseTimeout = (int) (PIFStringConverter.FromString(value, ReservedWasRadioResponseTimeout));
					break;
				case "reservedwasmodemresetperiod":
					// Text that converts to 0 or 1441 reaches the validating setter and raises
					// ValidationException here unless IgnoreLoadException is set.
					ReservedWasModemResetPeriod = (int) (PIFStringConverter.FromString(value, ReservedWasModemResetPeriod));
					break;
				case "sessionkeepaliveperiod":
					// Assigned through the 0-3600 checked setter, so out-of-range text fails the
					// same way as a direct assignment.
					SessionKeepAlivePeriod = (int) (PIFStringConverter.FromString(value, SessionKeepAlivePeriod));
					break;
				case "inactivitytimeout":
					InactivityTimeout = (int) (PIFStringConverter.FromString(value, InactivityTimeout));
					break;
				case "reportingdelayforlowsignalstrength":
					ReportingDelayForLowSignalStrength = (int) (PIFStringConverter.FromString(value, ReportingDelayForLowSignalStrength));
					break;
				case "reportingdelayfornoservice":
					ReportingDelayForNoService = (int) (PIFStringConverter.FromString(value, ReportingDelayForNoService));
					break;
				case "reportingdelayforonly1towerconnection":
					ReportingDelayForOnly1TowerConnection = (int) (PIFStringConverter.FromString(value, ReportingDelayForOnly1TowerConnection));
					break;
				case "outgoingsmslength":
					OutgoingSMSLength = (int) (PIFStringConverter.FromString(value, OutgoingSMSLength));
					break;
				case "reservedformoduleuniqueidentifier":
					ReservedForModuleUniqueIdentifier = (string) (PIFStringConverter.FromString(value, ReservedForModuleUniqueIdentifier));
					break;
				case "ipv4testaddress":
					IPv4TestAddress = (string) (PIFStringConverter.FromString(value, IPv4TestAddress));
					break;
				case "reservedforipv6testaddress":
					ReservedForIPv6TestAddress = (string) (PIFStringConverter.FromString(value, ReservedForIPv6TestAddress));
					break;
				case "dataplanidentifier":
					DataPlanIdentifier = (string) (PIFStringConverter.FromString(value, DataPlanIdentifier));
					break;
				case "ipv4dnsserveripaddress":
					// Passed through as an int; no range or format check stands between the text
					// and the field.
					IPv4DNSServerIPAddress = (int) (PIFStringConverter.FromString(value, IPv4DNSServerIPAddress));
					break;
				case "reservedforipv6dnsserveripaddress":
					// Writes one element of the array returned by the getter. The property setter
					// is not called, so ChangedReservedForIPv6DNSServerIPAddress is left as it
					// was. The index must fall inside the array, 0-15 for the constructor's 16
					// bytes.
					ReservedForIPv6DNSServerIPAddress[propertyIndex] = (byte)(PIFStringConverter.FromString(value, ReservedForIPv6DNSServerIPAddress[propertyIndex]));
					break;
				case "alternateipv4dnsserveripaddress":
					AlternateIPv4DNSServerIPAddress = (int) (PIFStringConverter.FromString(value, AlternateIPv4DNSServerIPAddress));
					break;
				case "reservedforalternateipv6dnsserveripaddress":
					// Same per-element write as above: the change flag is not raised, and an index
					// outside the array throws IndexOutOfRangeException.
					ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex] = (byte)(PIFStringConverter.FromString(value, ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]));
					break;
				case "reservedfornetworkstackdnsservertimeoutseconds":
					// Text that converts to 0 passes this cast but then fails the setter's 1-255
					// check.
					ReservedForNetworkStackDNSServerTimeoutSeconds = (byte) (PIFStringConverter.FromString(value, ReservedForNetworkStackDNSServerTimeoutSeconds));
					break;
				case "gv4simpin":
					// String length limits apply here too: text longer than 10 characters is
					// rejected unless IgnoreLoadException is set.
					GV4SIMPin = (string) (PIFStringConverter.FromString(value, GV4SIMPin));
					break;
				case "gv4primarynetworkaccesspointname":
					GV4PrimaryNetworkAccessPointName = (string) (PIFStringConverter.FromString(value, GV4PrimaryNetworkAccessPointName));
					break;
				case "gv4primarynetworkusername":
					GV4PrimaryNetworkUsername = (string) (PIFStringConverter.FromString(value, GV4PrimaryNetworkUsername));
					break;
				case "gv4primarynetworkpassword":
					GV4PrimaryNetworkPassword = (string) (PIFStringConverter.FromString(value, GV4PrimaryNetworkPassword));
					break;
				case "gv4reservedforreportingdelayforsignaljamming":
					GV4ReservedForReportingDelayForSignalJamming = (int) (PIFStringConverter.FromString(value, GV4ReservedForReportingDelayForSignalJamming));
					break;
				case "gv4reservedforjammingdetectionthreshold":
					GV4ReservedForJammingDetectionThreshold = (int) (PIFStringConverter.FromString(value, GV4ReservedForJammingDetectionThreshold));
					break;
				case "gv4b450enclosuretamperenabled":
					// Goes through the plain boolean setter, so outside a load this always raises
					// ChangedGV4B450EnclosureTamperEnabled.
					GV4B450EnclosureTamperEnabled = (bool) (PIFStringConverter.FromString(value, GV4B450EnclosureTamperEnabled));
					break;
				case "gv4usbmenuloginpassword":
					GV4USBMenuLoginPassword = (string) (PIFStringConverter.FromString(value, GV4USBMenuLoginPassword));
					break;
				case "gv4reservedforwebpasswordexpansionpadding":
					// Last mapped name. GV4Unused and ReservedForUnusedIPv6EnableTmpSlaac have no
					// case here, so text aimed at them falls through the switch with no effect.
					GV4ReservedForWebPasswordExpansionPadding = (string) (PIFStringConverter.FromString(value, GV4ReservedForWebPasswordExpansionPadding));
					break;
			}
		}
	}
}
