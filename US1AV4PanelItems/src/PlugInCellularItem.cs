/*
 * Holds one cellular plug-in's settings as typed properties, each backed by a private field and
 * paired with a public Changed flag. Numeric setters check a range through PIFValidator and some
 * string setters check a maximum length. A failed check is logged through the shared RPSLog and
 * thrown as a ValidationException unless IgnoreLoadException is set; in that case the value is
 * stored anyway. Each setter raises its Changed flag only while LoadingFromPIF is false, so values
 * read from a PIF leave the flags untouched and later edits are recorded. XPathGetter and
 * XPathSetter map a lower-cased property name, plus an element index for the byte-array settings,
 * to and from text through converter; writes go through the same property setters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Linq;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
	/// <summary>
	/// A settings item derived from BaseSubItem. LoadingFromPIF, IgnoreLoadException and converter
	/// are not declared in this class, so they come from the base type, and their state decides how
	/// every setter below behaves. Callers that load stored data are expected to set LoadingFromPIF
	/// first, so the loaded values do not count as user changes.
	/// </summary>
	public class PlugInCellularItem : BasePanel.BaseSubItem
	{
		/// <summary>
		/// Holds the shared log instance taken from RPSLog.LogSingleton; every validation failure
		/// in this class is written to it with Info before any exception is thrown.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		private bool m_ReservedForModemFirmwareUpdate;
		private int m_ReservedWasModemResetPeriod;
		private int m_SessionKeepAlivePeriod;
		private int m_InactivityTimeout;
		private int m_ReportingDelayForLowSignalStrength;
		private int m_ReportingDelayForNoService;
		private int m_ReportingDelayForOnly1TowerConnection;
		private int m_OutgoingSMSLength;
		private string m_ReservedForModuleUniqueIdentifier;
		private string m_IPv4TestAddress;
		private string m_ReservedForIPv6TestAddress;
		private bool m_InboundSMS;
		private string m_DataPlanIdentifier;
		/// <summary>
		/// Stored as a plain int with no range or format check in its setter, so any Int32,
		/// negative values included, is accepted.
		/// </summary>
		private int m_IPv4DNSServerIPAddress;
		/// <summary>
		/// The constructor replaces this with a 16-element array; XPathGetter and XPathSetter index
		/// into it element by element.
		/// </summary>
		private byte[] m_ReservedForIPv6DNSServerIPAddress;
		private int m_AlternateIPv4DNSServerIPAddress;
		private byte[] m_ReservedForAlternateIPv6DNSServerIPAddress;
		private byte m_ReservedForNetworkStackDNSServerTimeoutSeconds;
		/// <summary>
		/// Limited to 10 characters by its setter, counted in UTF-16 chars after a
		/// null-or-whitespace test.
		/// </summary>
		private string m_GV4SIMPin;
		private string m_GV4PrimaryNetworkAccessPointName;
		private string m_GV4PrimaryNetworkUsername;
		private string m_GV4PrimaryNetworkPassword;
		private bool m_ReservedForIPv6DisableSlaac;
		private int m_GV4ReservedForReportingDelayForSignalJamming;
		private int m_GV4ReservedForJammingDetectionThreshold;
		private bool m_GV4B450EnclosureTamperEnabled;
		/// <summary>
		/// The constructor sets this to a 127-element array; neither XPath method has a case for
		/// it, so it is read and written only through the property.
		/// </summary>
		private byte[] m_GV4Unused;
		private bool m_ReservedForUnusedIPv6EnableTmpSlaac;
		private bool m_ReservedForIPv6DisableDHCPv6;
		private bool m_ReservedForDNSPreferIPv6Address;
		private int m_ReservedWasRadioResponseTimeout;
		private string m_GV4USBMenuLoginPassword;
		private string m_GV4ReservedForWebPasswordExpansionPadding;

		/// <summary>
		/// A boolean with no validation: the setter only records the change, unless loading from a
		/// PIF, and stores the value.
		/// </summary>
		[Description("Reserved for modem firmware update: ")]
		public bool ReservedForModemFirmwareUpdate
		{
			get { return m_ReservedForModemFirmwareUpdate; }
			set
			{
				// The Changed flag is raised only for edits made outside a PIF load, so a freshly
				// loaded item still reports no changes. Assigning the same value again still
				// raises the flag, because no old-versus-new comparison is made.
				if (LoadingFromPIF == false)
				{
					ChangedReservedForModemFirmwareUpdate = true;
				}
				m_ReservedForModemFirmwareUpdate = value;
			}
		}

		/// <summary>
		/// Checked against the pattern "Rg{[1-1440]}"; the message text states the range
		/// separately, so a change to the range has to be made in the pattern and in both message
		/// strings. For example, setting 0 or 1441 logs and, unless IgnoreLoadException is true,
		/// throws.
		/// </summary>
		[Description("Reserved: was modem reset period: ")]
		public int ReservedWasModemResetPeriod
		{
			get { return m_ReservedWasModemResetPeriod; }
			set
			{
				// A new validator is built on each assignment; no validator state is kept between
				// calls.
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[1-1440]}", value) == false)
				{
					// Inside a property setter the current method is named "set_" plus the
					// property name, so stripping the first four characters turns
					// "set_ReservedWasModemResetPeriod" into "ReservedWasModemResetPeriod" for the
					// message.
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					// The log is written before the throw decision, so a rejected value is
					// recorded whether or not an exception follows. GetType().Name gives the
					// runtime type, which would be a subclass name if this class is extended.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.", this.GetType().Name, methodName, value.ToString()));
					// When IgnoreLoadException is true, control falls through to the assignment
					// below, so an out-of-range value such as 2000 is stored even though it was
					// logged as invalid.
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-1440.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReservedWasModemResetPeriod = true;
				}
				// The field is written last, so a thrown ValidationException leaves both the old
				// value and the Changed flag as they were.
				m_ReservedWasModemResetPeriod = value;
			}
		}

		/// <summary>
		/// Checked against "Rg{[0-3600]}". Setting 4000 logs "Range exception. Setting
		/// PlugInCellularItem.SessionKeepAlivePeriod to 4000: Valid range from 0-3600." and throws
		/// the same text unless IgnoreLoadException is set.
		/// </summary>
		[Description("session keep alive period: ")]
		public int SessionKeepAlivePeriod
		{
			get { return m_SessionKeepAlivePeriod; }
			set
			{
				PIFValidator validator = new PIFValidator();
				// Unlike ReservedWasModemResetPeriod, which starts at 1, this pattern admits 0 as
				// well.
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedSessionKeepAlivePeriod = true;
				}
				m_SessionKeepAlivePeriod = value;
			}
		}

		/// <summary>
		/// Same 0-3600 pattern, log and throw path as SessionKeepAlivePeriod; a negative value such
		/// as -1 takes the failure branch just like one above 3600.
		/// </summary>
		[Description("inactivity timeout: ")]
		public int InactivityTimeout
		{
			get { return m_InactivityTimeout; }
			set
			{
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedInactivityTimeout = true;
				}
				m_InactivityTimeout = value;
			}
		}

		/// <summary>
		/// Uses the shared 0-3600 check; on failure the message carries the property name
		/// "ReportingDelayForLowSignalStrength" taken from the setter's own method name.
		/// </summary>
		[Description("reporting delay for low signal strength: ")]
		public int ReportingDelayForLowSignalStrength
		{
			get { return m_ReportingDelayForLowSignalStrength; }
			set
			{
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForLowSignalStrength = true;
				}
				m_ReportingDelayForLowSignalStrength = value;
			}
		}

		/// <summary>
		/// Uses the 0-3600 check; with IgnoreLoadException set, an invalid delay is logged and
		/// still stored, and the Changed flag follows LoadingFromPIF as usual.
		/// </summary>
		[Description("reporting delay for no service: ")]
		public int ReportingDelayForNoService
		{
			get { return m_ReportingDelayForNoService; }
			set
			{
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForNoService = true;
				}
				m_ReportingDelayForNoService = value;
			}
		}

		/// <summary>
		/// Uses the 0-3600 check and the same ordering: validate, log, optionally throw, then mark
		/// changed and store.
		/// </summary>
		[Description("reporting delay for only 1 tower connection: ")]
		public int ReportingDelayForOnly1TowerConnection
		{
			get { return m_ReportingDelayForOnly1TowerConnection; }
			set
			{
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReportingDelayForOnly1TowerConnection = true;
				}
				m_ReportingDelayForOnly1TowerConnection = value;
			}
		}

		/// <summary>
		/// Validated with the same 0-3600 pattern as the delay settings; a value of 3601 fails,
		/// 3600 passes by the stated range.
		/// </summary>
		[Description("outgoing SMS length: ")]
		public int OutgoingSMSLength
		{
			get { return m_OutgoingSMSLength; }
			set
			{
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[0-3600]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedOutgoingSMSLength = true;
				}
				m_OutgoingSMSLength = value;
			}
		}

		/// <summary>
		/// Accepts at most 20 characters. A null, empty or whitespace-only string skips the length
		/// test entirely, so a value of thirty spaces is stored without complaint, while a
		/// 21-character identifier fails.
		/// </summary>
		[Description("Reserved: for module unique identifier: ")]
		public string ReservedForModuleUniqueIdentifier
		{
			get { return m_ReservedForModuleUniqueIdentifier; }
			set
			{
				string val = value;
				// string.IsNullOrWhiteSpace also guards the Length access, so null can be assigned
				// without a NullReferenceException here.
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 20)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						// The length messages name the type and property but, unlike the range
						// messages, do not include the rejected value.
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
						// A false IgnoreLoadException makes the overlong string throw before the
						// field or Changed flag is touched; a true one stores the full string
						// untrimmed.
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReservedForModuleUniqueIdentifier = true;
				}
				m_ReservedForModuleUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Only the length is checked, up to 256 characters; nothing here parses the text as an
		/// address.
		/// </summary>
		[Description("IPv4 test address: ")]
		public string IPv4TestAddress
		{
			get { return m_IPv4TestAddress; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 256)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedIPv4TestAddress = true;
				}
				m_IPv4TestAddress = value;
			}
		}

		/// <summary>
		/// Same 256-character limit and whitespace bypass as IPv4TestAddress; the content is stored
		/// as given.
		/// </summary>
		[Description("Reserved for: IPv6 test address: ")]
		public string ReservedForIPv6TestAddress
		{
			get { return m_ReservedForIPv6TestAddress; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 256)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReservedForIPv6TestAddress = true;
				}
				m_ReservedForIPv6TestAddress = value;
			}
		}

		/// <summary>
		/// A boolean with no validation; only change tracking and storage happen.
		/// </summary>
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
		/// Limited to 20 characters, counted after the null-or-whitespace test, with the same
		/// log-then-maybe-throw path as the other string settings.
		/// </summary>
		[Description("data plan identifier: ")]
		public string DataPlanIdentifier
		{
			get { return m_DataPlanIdentifier; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 20)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 20 characters : ", this.GetType().Name, methodName));
						}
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
		/// Stored as an Int32 with no check; XPathGetter and XPathSetter handle it as a single
		/// number, not as dotted text.
		/// </summary>
		[Description("IPv4 DNS server IP address: ")]
		public int IPv4DNSServerIPAddress
		{
			get { return m_IPv4DNSServerIPAddress; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedIPv4DNSServerIPAddress = true;
				}
				m_IPv4DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// The setter stores the array reference it is given with no length check. XPathSetter
		/// writes single elements straight into this array, which bypasses the setter and so does
		/// not raise ChangedReservedForIPv6DNSServerIPAddress.
		/// </summary>
		[Description("Reserved for: IPv6 DNS server IP address: ")]
		public byte[] ReservedForIPv6DNSServerIPAddress
		{
			get { return m_ReservedForIPv6DNSServerIPAddress; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForIPv6DNSServerIPAddress = true;
				}
				m_ReservedForIPv6DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// Like IPv4DNSServerIPAddress, an unchecked Int32 with change tracking only.
		/// </summary>
		[Description("Alternate IPv4 DNS server IP address: ")]
		public int AlternateIPv4DNSServerIPAddress
		{
			get { return m_AlternateIPv4DNSServerIPAddress; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedAlternateIPv4DNSServerIPAddress = true;
				}
				m_AlternateIPv4DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// Stores the given array reference as is; element writes made through XPathSetter do not
		/// pass through here and leave the Changed flag alone.
		/// </summary>
		[Description("Reserved for: Alternate IPv6 DNS server IP address: ")]
		public byte[] ReservedForAlternateIPv6DNSServerIPAddress
		{
			get { return m_ReservedForAlternateIPv6DNSServerIPAddress; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForAlternateIPv6DNSServerIPAddress = true;
				}
				m_ReservedForAlternateIPv6DNSServerIPAddress = value;
			}
		}

		/// <summary>
		/// Checked against "Rg{[1-255]}". Because a byte can only hold 0 through 255, 0 is the only
		/// value that can fail; for example, setting 0 logs "Valid range from 1-255."
		/// </summary>
		[Description("Reserved for: Network stack DNS server timeout seconds: ")]
		public byte ReservedForNetworkStackDNSServerTimeoutSeconds
		{
			get { return m_ReservedForNetworkStackDNSServerTimeoutSeconds; }
			set
			{
				// The byte value is passed to the same Validate call used for the int settings.
				PIFValidator validator = new PIFValidator();
				if (validator.Validate("Rg{[1-255]}", value) == false)
				{
					string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(methodName))
					{
						if (methodName.StartsWith("set_"))
						{
							methodName = methodName.Substring(4);
						}
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-255.", this.GetType().Name, methodName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-255.", this.GetType().Name, methodName, value.ToString()));
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedReservedForNetworkStackDNSServerTimeoutSeconds = true;
				}
				m_ReservedForNetworkStackDNSServerTimeoutSeconds = value;
			}
		}

		/// <summary>
		/// Limited to 10 characters; the length is counted on the raw string, so leading or
		/// trailing spaces count toward the limit.
		/// </summary>
		[Description("GV4 SIM pin: ")]
		public string GV4SIMPin
		{
			get { return m_GV4SIMPin; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 10)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4SIMPin = true;
				}
				m_GV4SIMPin = value;
			}
		}

		/// <summary>
		/// Limited to 100 characters, with the same whitespace bypass and log-then-maybe-throw path
		/// as the other strings.
		/// </summary>
		[Description("GV4 Primary Network Access Point Name: ")]
		public string GV4PrimaryNetworkAccessPointName
		{
			get { return m_GV4PrimaryNetworkAccessPointName; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 100)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4PrimaryNetworkAccessPointName = true;
				}
				m_GV4PrimaryNetworkAccessPointName = value;
			}
		}

		/// <summary>
		/// Limited to 31 characters; a 32-character name fails, while an empty string is accepted
		/// and stored.
		/// </summary>
		[Description("GV4 Primary Network Username: ")]
		public string GV4PrimaryNetworkUsername
		{
			get { return m_GV4PrimaryNetworkUsername; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 31)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4PrimaryNetworkUsername = true;
				}
				m_GV4PrimaryNetworkUsername = value;
			}
		}

		/// <summary>
		/// Limited to 31 characters; the length message omits the value, so the text itself is not
		/// written to the log.
		/// </summary>
		[Description("GV4 Primary Network Password: ")]
		public string GV4PrimaryNetworkPassword
		{
			get { return m_GV4PrimaryNetworkPassword; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 31)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 31 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4PrimaryNetworkPassword = true;
				}
				m_GV4PrimaryNetworkPassword = value;
			}
		}

		/// <summary>
		/// Boolean with change tracking only.
		/// </summary>
		[Description("Reserved for: IPv6 disable slaac: ")]
		public bool ReservedForIPv6DisableSlaac
		{
			get { return m_ReservedForIPv6DisableSlaac; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForIPv6DisableSlaac = true;
				}
				m_ReservedForIPv6DisableSlaac = value;
			}
		}

		/// <summary>
		/// An int stored without any range check, unlike the other delay settings in this class.
		/// </summary>
		[Description("GV4 Reserved for: reporting delay for signal jamming: ")]
		public int GV4ReservedForReportingDelayForSignalJamming
		{
			get { return m_GV4ReservedForReportingDelayForSignalJamming; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedGV4ReservedForReportingDelayForSignalJamming = true;
				}
				m_GV4ReservedForReportingDelayForSignalJamming = value;
			}
		}

		/// <summary>
		/// An int stored without validation; any Int32 is accepted.
		/// </summary>
		[Description("GV4 Reserved for: Jamming detection threshold: ")]
		public int GV4ReservedForJammingDetectionThreshold
		{
			get { return m_GV4ReservedForJammingDetectionThreshold; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedGV4ReservedForJammingDetectionThreshold = true;
				}
				m_GV4ReservedForJammingDetectionThreshold = value;
			}
		}

		/// <summary>
		/// Boolean with change tracking only.
		/// </summary>
		[Description("GV4 B450 Enclosure Tamper Enabled: ")]
		public bool GV4B450EnclosureTamperEnabled
		{
			get { return m_GV4B450EnclosureTamperEnabled; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedGV4B450EnclosureTamperEnabled = true;
				}
				m_GV4B450EnclosureTamperEnabled = value;
			}
		}

		/// <summary>
		/// Accepts any array reference, including one not of 127 bytes or null; no XPath case
		/// reaches it.
		/// </summary>
		[Description("GV4 Unused: ")]
		public byte[] GV4Unused
		{
			get { return m_GV4Unused; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedGV4Unused = true;
				}
				m_GV4Unused = value;
			}
		}

		/// <summary>
		/// Boolean with change tracking only; neither XPath method has a case for it, so it is
		/// reachable only through the property.
		/// </summary>
		[Description("Reserved for: Unused - IPv6 enable tmp slaac: ")]
		public bool ReservedForUnusedIPv6EnableTmpSlaac
		{
			get { return m_ReservedForUnusedIPv6EnableTmpSlaac; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForUnusedIPv6EnableTmpSlaac = true;
				}
				m_ReservedForUnusedIPv6EnableTmpSlaac = value;
			}
		}

		/// <summary>
		/// Boolean with change tracking only.
		/// </summary>
		[Description("Reserved for: IPv6 Disable DHCPv6: ")]
		public bool ReservedForIPv6DisableDHCPv6
		{
			get { return m_ReservedForIPv6DisableDHCPv6; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForIPv6DisableDHCPv6 = true;
				}
				m_ReservedForIPv6DisableDHCPv6 = value;
			}
		}

		/// <summary>
		/// Boolean with change tracking only.
		/// </summary>
		[Description("Reserved for: DNS prefer IPv6 address: ")]
		public bool ReservedForDNSPreferIPv6Address
		{
			get { return m_ReservedForDNSPreferIPv6Address; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedForDNSPreferIPv6Address = true;
				}
				m_ReservedForDNSPreferIPv6Address = value;
			}
		}

		/// <summary>
		/// An int stored without validation, unlike ReservedWasModemResetPeriod.
		/// </summary>
		[Description("Reserved: was radio response timeout: ")]
		public int ReservedWasRadioResponseTimeout
		{
			get { return m_ReservedWasRadioResponseTimeout; }
			set
			{
				if (LoadingFromPIF == false)
				{
					ChangedReservedWasRadioResponseTimeout = true;
				}
				m_ReservedWasRadioResponseTimeout = value;
			}
		}

		/// <summary>
		/// Limited to 10 characters, the same limit as GV4SIMPin; the log message names only the
		/// property, not the value.
		/// </summary>
		[Description("GV4 USB menu login password: ")]
		public string GV4USBMenuLoginPassword
		{
			get { return m_GV4USBMenuLoginPassword; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 10)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4USBMenuLoginPassword = true;
				}
				m_GV4USBMenuLoginPassword = value;
			}
		}

		/// <summary>
		/// Limited to 16 characters, with the null-or-whitespace bypass shared by the other string
		/// settings.
		/// </summary>
		[Description("GV4 Reserved for: Web password expansion padding: ")]
		public string GV4ReservedForWebPasswordExpansionPadding
		{
			get { return m_GV4ReservedForWebPasswordExpansionPadding; }
			set
			{
				string val = value;
				if (!string.IsNullOrWhiteSpace(val))
				{
					if (val.Length > 16)
					{
						string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
						if (!string.IsNullOrWhiteSpace(methodName))
						{
							if (methodName.StartsWith("set_"))
							{
								methodName = methodName.Substring(4);
							}
						}
						m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ", this.GetType().Name, methodName));
						if (IgnoreLoadException == false)
						{
							throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 16 characters : ", this.GetType().Name, methodName));
						}
					}
				}
				if (LoadingFromPIF == false)
				{
					ChangedGV4ReservedForWebPasswordExpansionPadding = true;
				}
				m_GV4ReservedForWebPasswordExpansionPadding = value;
			}
		}

		/// <summary>
		/// Clears every Changed flag, then allocates the byte arrays that XPath indexing depends
		/// on.
		/// </summary>
		public PlugInCellularItem()
		{
			// The flags are cleared before the array assignments below. Those assignments go
			// through the property setters, so the final state of the three array Changed flags
			// depends on LoadingFromPIF at construction time.
			ChangedReservedForModemFirmwareUpdate = false;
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
			ChangedInboundSMS = false;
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
			ChangedReservedForIPv6DisableSlaac = false;
			ChangedGV4ReservedForReportingDelayForSignalJamming = false;
			ChangedGV4ReservedForJammingDetectionThreshold = false;
			ChangedGV4B450EnclosureTamperEnabled = false;
			ChangedGV4Unused = false;
			ChangedReservedForUnusedIPv6EnableTmpSlaac = false;
			ChangedReservedForIPv6DisableDHCPv6 = false;
			ChangedReservedForDNSPreferIPv6Address = false;
			ChangedReservedWasRadioResponseTimeout = false;
			ChangedGV4USBMenuLoginPassword = false;
			ChangedGV4ReservedForWebPasswordExpansionPadding = false;
			// Sixteen bytes per IPv6 address. With these arrays, XPath indexes 0 through 15 are
			// valid and any other index throws IndexOutOfRangeException.
			this.ReservedForIPv6DNSServerIPAddress = new Byte[16];
			this.ReservedForAlternateIPv6DNSServerIPAddress = new Byte[16];
			// The 127-byte array is created here and is otherwise set only through its property.
			this.GV4Unused = new Byte[127];
		}

		/// <summary>
		/// Public change flags, one per setting. The setters raise them only when LoadingFromPIF is
		/// false, and only the constructor in this class clears them, so resetting after a save
		/// falls to callers.
		/// </summary>
		public bool ChangedReservedForModemFirmwareUpdate { get; set; }
		public bool ChangedReservedWasModemResetPeriod { get; set; }
		public bool ChangedSessionKeepAlivePeriod { get; set; }
		public bool ChangedInactivityTimeout { get; set; }
		public bool ChangedReportingDelayForLowSignalStrength { get; set; }
		public bool ChangedReportingDelayForNoService { get; set; }
		public bool ChangedReportingDelayForOnly1TowerConnection { get; set; }
		public bool ChangedOutgoingSMSLength { get; set; }
		public bool ChangedReservedForModuleUniqueIdentifier { get; set; }
		public bool ChangedIPv4TestAddress { get; set; }
		public bool ChangedReservedForIPv6TestAddress { get; set; }
		public bool ChangedInboundSMS { get; set; }
		public bool ChangedDataPlanIdentifier { get; set; }
		public bool ChangedIPv4DNSServerIPAddress { get; set; }
		public bool ChangedReservedForIPv6DNSServerIPAddress { get; set; }
		public bool ChangedAlternateIPv4DNSServerIPAddress { get; set; }
		public bool ChangedReservedForAlternateIPv6DNSServerIPAddress { get; set; }
		public bool ChangedReservedForNetworkStackDNSServerTimeoutSeconds { get; set; }
		public bool ChangedGV4SIMPin { get; set; }
		public bool ChangedGV4PrimaryNetworkAccessPointName { get; set; }
		public bool ChangedGV4PrimaryNetworkUsername { get; set; }
		public bool ChangedGV4PrimaryNetworkPassword { get; set; }
		public bool ChangedReservedForIPv6DisableSlaac { get; set; }
		public bool ChangedGV4ReservedForReportingDelayForSignalJamming { get; set; }
		public bool ChangedGV4ReservedForJammingDetectionThreshold { get; set; }
		public bool ChangedGV4B450EnclosureTamperEnabled { get; set; }
		public bool ChangedGV4Unused { get; set; }
		public bool ChangedReservedForUnusedIPv6EnableTmpSlaac { get; set; }
		public bool ChangedReservedForIPv6DisableDHCPv6 { get; set; }
		public bool ChangedReservedForDNSPreferIPv6Address { get; set; }
		public bool ChangedReservedWasRadioResponseTimeout { get; set; }
		public bool ChangedGV4USBMenuLoginPassword { get; set; }
		public bool ChangedGV4ReservedForWebPasswordExpansionPadding { get; set; }

		/// <summary>
		/// Returns the named setting as text produced by converter.ToString, or string.Empty when
		/// the name matches no case, for example "gv4unused". propertyIndex is used only for the
		/// two IPv6 DNS byte arrays and is ignored for every other name.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			var ret = string.Empty;
			// Lower-casing makes the lookup case-insensitive, so "SessionKeepAlivePeriod" and
			// "sessionkeepaliveperiod" reach the same case; a null name throws
			// NullReferenceException here.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "reservedformodemfirmwareupdate":
					ret = converter.ToString(this.ReservedForModemFirmwareUpdate);
					break;
				case "reservedwasmodemresetperiod":
					ret = converter.ToString(this.ReservedWasModemResetPeriod);
					break;
				case "sessionkeepaliveperiod":
					ret = converter.ToString(this.SessionKeepAlivePeriod);
					break;
				case "inactivitytimeout":
					ret = converter.ToString(this.InactivityTimeout);
					break;
				case "reportingdelayforlowsignalstrength":
					ret = converter.ToString(this.ReportingDelayForLowSignalStrength);
					break;
				case "reportingdelayfornoservice":
					ret = converter.ToString(this.ReportingDelayForNoService);
					break;
				case "reportingdelayforonly1towerconnection":
					ret = converter.ToString(this.ReportingDelayForOnly1TowerConnection);
					break;
				case "outgoingsmslength":
					ret = converter.ToString(this.OutgoingSMSLength);
					break;
				case "reservedformoduleuniqueidentifier":
					ret = converter.ToString(this.ReservedForModuleUniqueIdentifier);
					break;
				case "ipv4testaddress":
					ret = converter.ToString(this.IPv4TestAddress);
					break;
				case "reservedforipv6testaddress":
					ret = converter.ToString(this.ReservedForIPv6TestAddress);
					break;
				case "inboundsms":
					ret = converter.ToString(this.InboundSMS);
					break;
				case "dataplanidentifier":
					ret = converter.ToString(this.DataPlanIdentifier);
					break;
				case "ipv4dnsserveripaddress":
					ret = converter.ToString(this.IPv4DNSServerIPAddress);
					break;
				case "reservedforipv6dnsserveripaddress":
					// Returns one byte of the array, not the whole address; with the 16-byte array
					// from the constructor, propertyIndex 3 returns the fourth byte and 16 throws
					// IndexOutOfRangeException.
					ret = converter.ToString(this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "alternateipv4dnsserveripaddress":
					ret = converter.ToString(this.AlternateIPv4DNSServerIPAddress);
					break;
				case "reservedforalternateipv6dnsserveripaddress":
					// Same per-element read as the primary IPv6 address, bounded by the current
					// array's length.
					ret = converter.ToString(this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "reservedfornetworkstackdnsservertimeoutseconds":
					ret = converter.ToString(this.ReservedForNetworkStackDNSServerTimeoutSeconds);
					break;
				case "gv4simpin":
					ret = converter.ToString(this.GV4SIMPin);
					break;
				case "gv4primarynetworkaccesspointname":
					ret = converter.ToString(this.GV4PrimaryNetworkAccessPointName);
					break;
				case "gv4primarynetworkusername":
					ret = converter.ToString(this.GV4PrimaryNetworkUsername);
					break;
				case "gv4primarynetworkpassword":
					ret = converter.ToString(this.GV4PrimaryNetworkPassword);
					break;
				case "reservedforipv6disableslaac":
					ret = converter.ToString(this.ReservedForIPv6DisableSlaac);
					break;
				case "gv4reservedforreportingdelayforsignaljamming":
					ret = converter.ToString(this.GV4ReservedForReportingDelayForSignalJamming);
					break;
				case "gv4reservedforjammingdetectionthreshold":
					ret = converter.ToString(this.GV4ReservedForJammingDetectionThreshold);
					break;
				case "gv4b450enclosuretamperenabled":
					ret = converter.ToString(this.GV4B450EnclosureTamperEnabled);
					break;
				case "reservedforipv6disabledhcpv6":
					ret = converter.ToString(this.ReservedForIPv6DisableDHCPv6);
					break;
				case "reservedfordnspreferipv6address":
					ret = converter.ToString(this.ReservedForDNSPreferIPv6Address);
					break;
				case "reservedwasradioresponsetimeout":
					ret = converter.ToString(this.ReservedWasRadioResponseTimeout);
					break;
				case "gv4usbmenuloginpassword":
					ret = converter.ToString(this.GV4USBMenuLoginPassword);
					break;
				case "gv4reservedforwebpasswordexpansionpadding":
					ret = converter.ToString(this.GV4ReservedForWebPasswordExpansionPadding);
					break;
			}
			// Reached with the empty string for unmatched names, so callers cannot tell an unknown
			// name from an empty setting.
			return ret;
		}

		/// <summary>
		/// Parses text into the named setting. The current value is passed to converter.FromString
		/// along with the text, and the result is cast to the property's type. Unmatched names are
		/// ignored without error.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// Lower-cased as in XPathGetter, so both methods accept the same names in any casing.
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "reservedformodemfirmwareupdate":
					// Assigning through the property rather than the field runs the setter, so
					// range and length checks, logging, the possible ValidationException and
					// change tracking all apply to text-driven writes.
					this.ReservedForModemFirmwareUpdate = (Boolean)converter.FromString(value, this.ReservedForModemFirmwareUpdate);
					break;
				case "reservedwasmodemresetperiod":
					// A parsed 0 here reaches the 1-1440 check in the setter, so XPath writes face
					// the same validation as direct ones.
					this.ReservedWasModemResetPeriod = (Int32)converter.FromString(value, this.ReservedWasModemResetPeriod);
					break;
				case "sessionkeepaliveperiod":
					this.SessionKeepAlivePeriod = (Int32)converter.FromString(value, this.SessionKeepAlivePeriod);
					break;
				case "inactivitytimeout":
					this.InactivityTimeout = (Int32)converter.FromString(value, this.InactivityTimeout);
					break;
				case "reportingdelayforlowsignalstrength":
					this.ReportingDelayForLowSignalStrength = (Int32)converter.FromString(value, this.ReportingDelayForLowSignalStrength);
					break;
				case "reportingdelayfornoservice":
					this.ReportingDelayForNoService = (Int32)converter.FromString(value, this.ReportingDelayForNoService);
					break;
				case "reportingdelayforonly1towerconnection":
					this.ReportingDelayForOnly1TowerConnection = (Int32)converter.FromString(value, this.ReportingDelayForOnly1TowerConnection);
					break;
				case "outgoingsmslength":
					this.OutgoingSMSLength = (Int32)converter.FromString(value, this.OutgoingSMSLength);
					break;
				case "reservedformoduleuniqueidentifier":
					this.ReservedForModuleUniqueIdentifier = (String)converter.FromString(value, this.ReservedForModuleUniqueIdentifier);
					break;
				case "ipv4testaddress":
					this.IPv4TestAddress = (String)converter.FromString(value, this.IPv4TestAddress);
					break;
				case "reservedforipv6testaddress":
					this.ReservedForIPv6TestAddress = (String)converter.FromString(value, this.ReservedForIPv6TestAddress);
					break;
				case "inboundsms":
					this.InboundSMS = (Boolean)converter.FromString(value, this.InboundSMS);
					break;
				case "dataplanidentifier":
					this.DataPlanIdentifier = (String)converter.FromString(value, this.DataPlanIdentifier);
					break;
				case "ipv4dnsserveripaddress":
					this.IPv4DNSServerIPAddress = (Int32)converter.FromString(value, this.IPv4DNSServerIPAddress);
					break;
				case "reservedforipv6dnsserveripaddress":
					// Writes one element straight into the existing array, so no setter runs:
					// there is no validation and ChangedReservedForIPv6DNSServerIPAddress stays as
					// it was. An index outside the array throws IndexOutOfRangeException before
					// anything is stored.
					this.ReservedForIPv6DNSServerIPAddress[propertyIndex] = (Byte)converter.FromString(value, this.ReservedForIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "alternateipv4dnsserveripaddress":
					this.AlternateIPv4DNSServerIPAddress = (Int32)converter.FromString(value, this.AlternateIPv4DNSServerIPAddress);
					break;
				case "reservedforalternateipv6dnsserveripaddress":
					// Same direct element write as the primary IPv6 address; the alternate array's
					// Changed flag is not raised.
					this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex] = (Byte)converter.FromString(value, this.ReservedForAlternateIPv6DNSServerIPAddress[propertyIndex]);
					break;
				case "reservedfornetworkstackdnsservertimeoutseconds":
					// The parsed byte passes through the 1-255 check, so text that yields 0 is
					// logged and rejected unless IgnoreLoadException is set.
					this.ReservedForNetworkStackDNSServerTimeoutSeconds = (Byte)converter.FromString(value, this.ReservedForNetworkStackDNSServerTimeoutSeconds);
					break;
				case "gv4simpin":
					this.GV4SIMPin = (String)converter.FromString(value, this.GV4SIMPin);
					break;
				case "gv4primarynetworkaccesspointname":
					this.GV4PrimaryNetworkAccessPointName = (String)converter.FromString(value, this.GV4PrimaryNetworkAccessPointName);
					break;
				case "gv4primarynetworkusername":
					this.GV4PrimaryNetworkUsername = (String)converter.FromString(value, this.GV4PrimaryNetworkUsername);
					break;
				case "gv4primarynetworkpassword":
					// Goes through the 31-character length check; an overlong text value throws
					// ValidationException from inside this switch unless IgnoreLoadException is
					// true.
					this.GV4PrimaryNetworkPassword = (String)converter.FromString(value, this.GV4PrimaryNetworkPassword);
					break;
				case "reservedforipv6disableslaac":
					this.ReservedForIPv6DisableSlaac = (Boolean)converter.FromString(value, this.ReservedForIPv6DisableSlaac);
					break;
				case "gv4reservedforreportingdelayforsignaljamming":
					this.GV4ReservedForReportingDelayForSignalJamming = (Int32)converter.FromString(value, this.GV4ReservedForReportingDelayForSignalJamming);
					break;
				case "gv4reservedforjammingdetectionthreshold":
					this.GV4ReservedForJammingDetectionThreshold = (Int32)converter.FromString(value, this.GV4ReservedForJammingDetectionThreshold);
					break;
				case "gv4b450enclosuretamperenabled":
					this.GV4B450EnclosureTamperEnabled = (Boolean)converter.FromString(value, this.GV4B450EnclosureTamperEnabled);
					break;
				case "reservedforipv6disabledhcpv6":
					this.ReservedForIPv6DisableDHCPv6 = (Boolean)converter.FromString(value, this.ReservedForIPv6DisableDHCPv6);
					break;
				case "reservedfordnspreferipv6address":
					this.ReservedForDNSPreferIPv6Address = (Boolean)converter.FromString(value, this.ReservedForDNSPreferIPv6Address);
					break;
				case "reservedwasradioresponsetimeout":
					this.ReservedWasRadioResponseTimeout = (Int32)converter.FromString(value, this.ReservedWasRadioResponseTimeout);
					break;
				case "gv4usbmenuloginpassword":
					this.GV4USBMenuLoginPassword = (String)converter.FromString(value, this.GV4USBMenuLoginPassword);
					break;
				case "gv4reservedforwebpasswordexpansionpadding":
					// The last case; names such as "gv4unused" or
					// "reservedforunusedipv6enabletmpslaac" fall past every case and leave the
					// item unchanged.
					this.GV4ReservedForWebPasswordExpansionPadding = (String)converter.FromString(value, this.GV4ReservedForWebPasswordExpansionPadding);
					break;
			}
		}

	}
}
