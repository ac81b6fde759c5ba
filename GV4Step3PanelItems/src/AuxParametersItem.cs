/*
 * Holds one block of panel settings as typed properties, each backed by a private field, and turns
 * them into strings and back by lower-cased name through XPathGetter and XPathSetter. Both methods
 * convert with BasePanel.PIF.PIFStringConverter. Every property setter raises a matching Changed
 * flag unless the inherited LoadingFromPIF is true, so values read in during a load stay unmarked
 * while later edits are marked. Setters for ranged byte values and for the text value test their
 * input first. A rejected value is logged to the shared RPSLog singleton and then either throws
 * ValidationException or, when the inherited IgnoreLoadException is true, is stored anyway.
 * XPathSetter assigns through the properties, so setting a value by name goes through the same
 * checks and flag rules as direct assignment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// LoadingFromPIF and IgnoreLoadException come from BasePanel.BaseSubItem and are never
    /// assigned in this class. Each setter reads them at the moment of assignment, so they must
    /// already hold the intended values before a property is set. Each property is checked on its
    /// own: no setter here reads or changes another setting.
    /// </summary>
    public class AuxParametersItem : BasePanel.BaseSubItem
    {
		/// <summary>
		/// Byte-backed choice list for AutomationDevice, numbered 0 through 4, with each
		/// Description repeating its member name. The property setter does not test whether an
		/// incoming value is a defined member, and a C# enum variable can hold any value of its
		/// underlying byte, so an undefined number would be stored as it comes.
		/// </summary>
		public enum AutomationDeviceEnum : byte
		{
			[Description("Noautomationdefault")]
			Noautomationdefault = 0,
			[Description("Mode1usingonboardconnectionwithoutTLS")]
			Mode1usingonboardconnectionwithoutTLS = 1,
			[Description("Mode1usingB420moduleatsdi2address1")]
			Mode1usingB420moduleatsdi2address1 = 2,
			[Description("Mode1usingonboardconnectionwithTLS")]
			Mode1usingonboardconnectionwithTLS = 3,
			[Description("Mode2")]
			Mode2 = 4,
		}

		/// <summary>
		/// Byte-backed choice list for LowBatteryResound, numbered 0 to 3. Like the other enums
		/// here, its setter stores whatever value it is handed without a membership check.
		/// </summary>
		public enum LowBatteryResoundEnum : byte
		{
			[Description("Never")]
			Never = 0,
			[Description("Hours4")]
			Hours4 = 1,
			[Description("Hours24")]
			Hours24 = 2,
			[Description("Unused")]
			Unused = 3,
		}

		/// <summary>
		/// Byte-backed two-member enum with Unique = 0 and Any = 1, each tagged with a Description
		/// equal to its name.
		/// </summary>
		public enum SecondAmbushCodeEnum : byte
		{
			[Description("Unique")]
			Unique = 0,
			[Description("Any")]
			Any = 1,
		}

		/// <summary>
		/// Byte-backed choice list for FireSupervisionRestoralType with four members numbered 0 to
		/// 3. The setter accepts the member named Reserved like any other.
		/// </summary>
		public enum FireSupervisionRestoralTypeEnum : byte
		{
			[Description("FireTroubleRestoral")]
			FireTroubleRestoral = 0,
			[Description("FireAlarmRestoral")]
			FireAlarmRestoral = 1,
			[Description("FireSupervisionRestoral")]
			FireSupervisionRestoral = 2,
			[Description("Reserved")]
			Reserved = 3,
		}

		/// <summary>
		/// One Changed flag per setting. That setting's setter sets it to true whenever
		/// LoadingFromPIF is false, even when the new value equals the old one. After construction
		/// nothing in this class sets a flag back to false, so once raised a flag stays true unless
		/// outside code clears it through its public setter.
		/// </summary>
		public bool ChangedSuperviseSDI80 { get; set; }
        public bool ChangedAutomationDevice { get; set; }
        public bool ChangedDefaultStatusPollRateForHomeAutomation { get; set; }
        public bool ChangedRPSOverNetwork { get; set; }
        public bool ChangedRPSAddressVerification { get; set; }
        public bool ChangedEarlyAmbushTime { get; set; }
        public bool ChangedEnableEnhancedCommunications { get; set; }
        public bool ChangedSecondAmbushCode { get; set; }
        public bool ChangedLowBatteryResound { get; set; }
        public bool ChangedCallForServiceText { get; set; }
        /// <summary>
        /// Path-numbered flags come in groups of four, one per path, and each is tied to exactly
        /// one property of the same suffix.
        /// </summary>
        public bool ChangedPollRateHeartbeatForPath1 { get; set; }
        public bool ChangedPollRateHeartbeatForPath2 { get; set; }
        public bool ChangedPollRateHeartbeatForPath3 { get; set; }
        public bool ChangedPollRateHeartbeatForPath4 { get; set; }
        public bool ChangedACKWaitTimeForPath1 { get; set; }
        public bool ChangedACKWaitTimeForPath2 { get; set; }
        public bool ChangedACKWaitTimeForPath3 { get; set; }
        public bool ChangedACKWaitTimeForPath4 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath1 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath2 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath3 { get; set; }
        public bool ChangedRetryCountHeartbeatForPath4 { get; set; }
        public bool ChangedRPSPathPortNumber { get; set; }
        public bool ChangedCrossZoneTimer { get; set; }
        public bool ChangedCrystalTimeAdjust { get; set; }
        public bool ChangedPartOnOutput { get; set; }
        public bool ChangedEarlyAreaArmedOutput { get; set; }
        public bool ChangedFireSummaryOutputSustain { get; set; }
        public bool ChangedRG1SameNetwork { get; set; }
        public bool ChangedRG2SameNetwork { get; set; }
        public bool ChangedRG3SameNetwork { get; set; }
        public bool ChangedRG4SameNetwork { get; set; }
        public bool ChangedEnableAntireplayPath1 { get; set; }
        public bool ChangedEnableAntireplayPath2 { get; set; }
        public bool ChangedEnableAntireplayPath3 { get; set; }
        public bool ChangedEnableAntireplayPath4 { get; set; }
        public bool ChangedRemoteWarning { get; set; }
        public bool ChangedFireSupervisionRestoralType { get; set; }
        public bool ChangedFireTroubleResound { get; set; }
        public bool ChangedPath1PortNumber { get; set; }
        public bool ChangedPath2PortNumber { get; set; }
        public bool ChangedPath3PortNumber { get; set; }
        public bool ChangedPath4PortNumber { get; set; }
        public bool ChangedPasscodeLengthSIA { get; set; }
        public bool ChangedSwingerBypassCountSIA { get; set; }
        public bool ChangedAlarmEventAbortWindowSIA { get; set; }
        /// <summary>
        /// These five flags pair with the four NetworkAddressFormatRoute properties and the RPS
        /// one, whose setters take any byte with no range test.
        /// </summary>
        public bool ChangedNetworkAddressFormatRoute1 { get; set; }
        public bool ChangedNetworkAddressFormatRoute2 { get; set; }
        public bool ChangedNetworkAddressFormatRoute3 { get; set; }
        public bool ChangedNetworkAddressFormatRoute4 { get; set; }
        public bool ChangedNetworkAddressFormatRPS { get; set; }

        /// <summary>
        /// Runs the base constructor first, then writes false into every Changed flag, so a fresh
        /// item reports no pending changes. The backing fields are not set here and keep their type
        /// defaults: false, 0, the zero enum member (Noautomationdefault, Never,
        /// FireTroubleRestoral) and null for CallForServiceText.
        /// </summary>
        public AuxParametersItem() : base()
        {
            // These are plain auto-property assignments. They bypass every validation and
            // LoadingFromPIF check, so no step in this constructor body can throw
            // ValidationException.
            this.ChangedSuperviseSDI80 = false;
            this.ChangedAutomationDevice = false;
            this.ChangedDefaultStatusPollRateForHomeAutomation = false;
            this.ChangedRPSOverNetwork = false;
            this.ChangedRPSAddressVerification = false;
            this.ChangedEarlyAmbushTime = false;
            this.ChangedEnableEnhancedCommunications = false;
            this.ChangedSecondAmbushCode = false;
            this.ChangedLowBatteryResound = false;
            this.ChangedCallForServiceText = false;
            this.ChangedPollRateHeartbeatForPath1 = false;
            this.ChangedPollRateHeartbeatForPath2 = false;
            this.ChangedPollRateHeartbeatForPath3 = false;
            this.ChangedPollRateHeartbeatForPath4 = false;
            this.ChangedACKWaitTimeForPath1 = false;
            this.ChangedACKWaitTimeForPath2 = false;
            this.ChangedACKWaitTimeForPath3 = false;
            this.ChangedACKWaitTimeForPath4 = false;
            this.ChangedRetryCountHeartbeatForPath1 = false;
            this.ChangedRetryCountHeartbeatForPath2 = false;
            this.ChangedRetryCountHeartbeatForPath3 = false;
            this.ChangedRetryCountHeartbeatForPath4 = false;
            this.ChangedRPSPathPortNumber = false;
            this.ChangedCrossZoneTimer = false;
            this.ChangedCrystalTimeAdjust = false;
            this.ChangedPartOnOutput = false;
            this.ChangedEarlyAreaArmedOutput = false;
            this.ChangedFireSummaryOutputSustain = false;
            this.ChangedRG1SameNetwork = false;
            this.ChangedRG2SameNetwork = false;
            this.ChangedRG3SameNetwork = false;
            this.ChangedRG4SameNetwork = false;
            this.ChangedEnableAntireplayPath1 = false;
            this.ChangedEnableAntireplayPath2 = false;
            this.ChangedEnableAntireplayPath3 = false;
            this.ChangedEnableAntireplayPath4 = false;
            this.ChangedRemoteWarning = false;
            this.ChangedFireSupervisionRestoralType = false;
            this.ChangedFireTroubleResound = false;
            this.ChangedPath1PortNumber = false;
            this.ChangedPath2PortNumber = false;
            this.ChangedPath3PortNumber = false;
            this.ChangedPath4PortNumber = false;
            this.ChangedPasscodeLengthSIA = false;
            this.ChangedSwingerBypassCountSIA = false;
            this.ChangedAlarmEventAbortWindowSIA = false;
            this.ChangedNetworkAddressFormatRoute1 = false;
            this.ChangedNetworkAddressFormatRoute2 = false;
            this.ChangedNetworkAddressFormatRoute3 = false;
            this.ChangedNetworkAddressFormatRoute4 = false;
            this.ChangedNetworkAddressFormatRPS = false;
        }

        /// <summary>
        /// Each instance keeps its own reference to the single RPSLog.LogSingleton object, read
        /// once when the instance is created. Every rejected value in the setters below is reported
        /// here at Info level, whether or not an exception follows.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Every setting has the same shape: a private backing field, a Description attribute and a
        /// property whose setter flags the change before storing. This one, like the other bool
        /// settings, has no value check, since true and false are both accepted.
        /// </summary>
        private bool m_SuperviseSDI80;
        /// <summary>
        /// The Description text is a display label ending in a colon and space. Neither the setters
        /// nor the XPath methods read it; they match by the lower-cased property name instead.
        /// </summary>
        [Description("Supervise SDI 80: ")]
        public bool SuperviseSDI80
        {
            get
            {
                return m_SuperviseSDI80;
            }
            set
            {
                // LoadingFromPIF is read on each assignment. While it is true the value is stored
                // without marking it; otherwise the Changed flag is raised, whether the value
                // changes or not.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSuperviseSDI80 = true;
                }
                // The store comes last in every setter. In the validated setters below, a thrown
                // ValidationException therefore leaves both the field and its flag as they were.
                m_SuperviseSDI80 = value;
            }
        }

        /// <summary>
        /// The enum-typed settings (this one, LowBatteryResound and FireSupervisionRestoralType)
        /// have no membership test. Any value reaching the setter is flagged and stored.
        /// </summary>
        private AutomationDeviceEnum m_AutomationDevice;
        [Description("Automation Device: ")]
        public AutomationDeviceEnum AutomationDevice
        {
            get
            {
                return m_AutomationDevice;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAutomationDevice = true;
                }
                m_AutomationDevice = value;
            }
        }

        /// <summary>
        /// First of the byte settings with a range test. The pattern is built by concatenation and
        /// comes out as the text "Rg{[0-255]}", which spans every value a byte can hold.
        /// </summary>
        private byte m_DefaultStatusPollRateForHomeAutomation;
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get
            {
                return m_DefaultStatusPollRateForHomeAutomation;
            }
            set
            {
				// The number 255 is concatenated into the text at run time, so the resulting
				// pattern is the same as if it had been written literally. PIFValidator alone
				// decides whether the value is accepted.
				string pattern = "Rg{[0-" + 255 + "]}";
				// Only a false result from Validate enters the rejection block. A true result goes
				// straight to the flag and store steps.
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					// Inside a property setter, GetCurrentMethod returns the accessor, whose name
					// is set_ followed by the property name, here
					// set_DefaultStatusPollRateForHomeAutomation. Reading it at run time lets this
					// repeated block name the right property in every setter without hard-coding
					// it.
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					// The guard protects the Substring call. The four characters are stripped only
					// when the name really starts with set_; any other name is used unchanged.
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						// Drops the four-character set_ prefix, turning
						// set_DefaultStatusPollRateForHomeAutomation into
						// DefaultStatusPollRateForHomeAutomation.
						propName = propName.Substring(4);
					}
					// GetType returns the runtime type, so an instance of a subclass reports its
					// own class name. The entry is logged before the decision to throw, so every
					// rejection is recorded, even when IgnoreLoadException lets the value through.
					// The 0-255 in the text comes from the same constant used in the pattern.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					// When IgnoreLoadException is true the code falls through. The rejected value
					// is still flagged and stored, and the log entry is the only trace of the
					// rejection.
					if (!IgnoreLoadException)
					{
						// The exception text is the same string as the log entry. Throwing here
						// leaves m_DefaultStatusPollRateForHomeAutomation and its Changed flag
						// untouched. When the call came from XPathSetter, the exception passes on
						// to that method's caller.
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                // Reached both for accepted values and for rejected values kept under
                // IgnoreLoadException.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                // Whatever the validator decides, the byte type already limits the stored value to
                // 0-255.
                m_DefaultStatusPollRateForHomeAutomation = value;
            }
        }

        /// <summary>
        /// Bool setting with no value check; the flag and store follow the common rule.
        /// </summary>
        private bool m_RPSOverNetwork;
        [Description("RPS Over Network: ")]
        public bool RPSOverNetwork
        {
            get
            {
                return m_RPSOverNetwork;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRPSOverNetwork = true;
                }
                m_RPSOverNetwork = value;
            }
        }

        /// <summary>
        /// Bool setting with no value check, handled the same way as RPSOverNetwork.
        /// </summary>
        private bool m_RPSAddressVerification;
        [Description("RPS Address Verification: ")]
        public bool RPSAddressVerification
        {
            get
            {
                return m_RPSAddressVerification;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRPSAddressVerification = true;
                }
                m_RPSAddressVerification = value;
            }
        }

        /// <summary>
        /// Byte setting limited to 5 through 30. Unlike the 0-255 setters, the pattern and both
        /// messages carry the bounds as literal text, so changing the range means editing all three
        /// strings.
        /// </summary>
        private byte m_EarlyAmbushTime;
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get
            {
                return m_EarlyAmbushTime;
            }
            set
            {
				// Worked case: for EarlyAmbushTime = 40, once the validator rejects 40 the call
				// enters the block below. With IgnoreLoadException false the setter throws and
				// m_EarlyAmbushTime keeps its prior value. With it true, 40 is stored and
				// ChangedEarlyAmbushTime is raised unless LoadingFromPIF is set.
				string pattern = "Rg{[5-30]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					// For 40 on an AuxParametersItem the logged text is: Range exception. Setting
					// AuxParametersItem.EarlyAmbushTime to 40: Valid range from 5-30.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", this.GetType().Name, propName, value.ToString()));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEarlyAmbushTime = true;
                }
                // The field starts at 0, outside the 5-30 of the pattern, because construction
                // does not go through this setter.
                m_EarlyAmbushTime = value;
            }
        }

        /// <summary>
        /// Bool setting with no value check.
        /// </summary>
        private bool m_EnableEnhancedCommunications;
        [Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications
        {
            get
            {
                return m_EnableEnhancedCommunications;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEnableEnhancedCommunications = true;
                }
                m_EnableEnhancedCommunications = value;
            }
        }

        /// <summary>
        /// Stored as a bool with no check, so only true and false are possible.
        /// </summary>
        private bool m_SecondAmbushCode;
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get
            {
                return m_SecondAmbushCode;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSecondAmbushCode = true;
                }
                m_SecondAmbushCode = value;
            }
        }

        /// <summary>
        /// Enum setting; values outside Never through Unused are not rejected here.
        /// </summary>
        private LowBatteryResoundEnum m_LowBatteryResound;
        [Description("Low battery resound: ")]
        public LowBatteryResoundEnum LowBatteryResound
        {
            get
            {
                return m_LowBatteryResound;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLowBatteryResound = true;
                }
                m_LowBatteryResound = value;
            }
        }

        /// <summary>
        /// Text setting whose only rule is a maximum length of 21 characters. The field starts as
        /// null, since neither the constructor nor a field initializer gives it a value.
        /// </summary>
        private string m_CallForServiceText;
        [Description("Call for service Text: ")]
        public string CallForServiceText
        {
            get
            {
                return m_CallForServiceText;
            }
            set
            {
				// The local copy is used only for the checks; the original value is what gets
				// stored.
				string val = value;
				// IsNullOrWhiteSpace is tested first, so null, empty and all-whitespace strings
				// skip the length rule entirely, even a whitespace string longer than 21. Length
				// counts UTF-16 code units: 21 characters pass and 22 fail.
				if (!string.IsNullOrWhiteSpace(val) && val.Length > 21)
				{
					// Same set_ stripping as in the range setters, giving CallForServiceText.
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}

					// Unlike the range messages, this text does not include the value. It names
					// only the class and property and ends in a colon and space.
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ",this.GetType().Name, propName));

					// With IgnoreLoadException true, the over-long text is kept whole; nothing
					// here truncates it to 21 characters.
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ", this.GetType().Name, propName));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCallForServiceText = true;
                }
                // Stores the caller's string reference as given, null included.
                m_CallForServiceText = value;
            }
        }

        /// <summary>
        /// Int setting with no range test: any int, negative values included, is flagged and
        /// stored. The same holds for the poll rates of paths 2 to 4 below.
        /// </summary>
        private int m_PollRateHeartbeatForPath1;
        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1
        {
            get
            {
                return m_PollRateHeartbeatForPath1;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath1 = true;
                }
                m_PollRateHeartbeatForPath1 = value;
            }
        }

        /// <summary>
        /// Path 2 version of PollRateHeartbeatForPath1, with the same unchecked int rule.
        /// </summary>
        private int m_PollRateHeartbeatForPath2;
        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2
        {
            get
            {
                return m_PollRateHeartbeatForPath2;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath2 = true;
                }
                m_PollRateHeartbeatForPath2 = value;
            }
        }

        /// <summary>
        /// Path 3 version, unchecked int.
        /// </summary>
        private int m_PollRateHeartbeatForPath3;
        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3
        {
            get
            {
                return m_PollRateHeartbeatForPath3;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath3 = true;
                }
                m_PollRateHeartbeatForPath3 = value;
            }
        }

        /// <summary>
        /// Path 4 version, unchecked int.
        /// </summary>
        private int m_PollRateHeartbeatForPath4;
        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4
        {
            get
            {
                return m_PollRateHeartbeatForPath4;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath4 = true;
                }
                m_PollRateHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// The ACK wait times for paths 1 to 4 are unchecked ints, exactly like the poll rates;
        /// only the field and flag names differ.
        /// </summary>
        private int m_ACKWaitTimeForPath1;
        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1
        {
            get
            {
                return m_ACKWaitTimeForPath1;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath1 = true;
                }
                m_ACKWaitTimeForPath1 = value;
            }
        }

        private int m_ACKWaitTimeForPath2;
        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2
        {
            get
            {
                return m_ACKWaitTimeForPath2;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath2 = true;
                }
                m_ACKWaitTimeForPath2 = value;
            }
        }

        private int m_ACKWaitTimeForPath3;
        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3
        {
            get
            {
                return m_ACKWaitTimeForPath3;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath3 = true;
                }
                m_ACKWaitTimeForPath3 = value;
            }
        }

        private int m_ACKWaitTimeForPath4;
        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4
        {
            get
            {
                return m_ACKWaitTimeForPath4;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath4 = true;
                }
                m_ACKWaitTimeForPath4 = value;
            }
        }

        /// <summary>
        /// The retry counts for paths 1 to 4 are bytes. Unlike the poll rates and ACK wait times,
        /// they pass through the validator with the 0-255 pattern.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath1;
        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1
        {
            get
            {
                return m_RetryCountHeartbeatForPath1;
            }
            set
            {
				// Builds the same "Rg{[0-255]}" text as DefaultStatusPollRateForHomeAutomation.
				// The rejection block that follows is a copy of that setter's, and the property
				// name it reports is resolved at run time.
				string pattern = "Rg{[0-" + 255 + "]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath1 = true;
                }
                m_RetryCountHeartbeatForPath1 = value;
            }
        }

        /// <summary>
        /// Path 2 retry count, with the same 0-255 validation and rejection steps as path 1.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath2;
        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2
        {
            get
            {
                return m_RetryCountHeartbeatForPath2;
            }
            set
            {
				string pattern = "Rg{[0-" + 255 + "]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath2 = true;
                }
                m_RetryCountHeartbeatForPath2 = value;
            }
        }

        /// <summary>
        /// Path 3 retry count, validated like path 1.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath3;
        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3
        {
            get
            {
                return m_RetryCountHeartbeatForPath3;
            }
            set
            {
				string pattern = "Rg{[0-" + 255 + "]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath3 = true;
                }
                m_RetryCountHeartbeatForPath3 = value;
            }
        }

        /// <summary>
        /// Path 4 retry count, validated like path 1.
        /// </summary>
        private byte m_RetryCountHeartbeatForPath4;
        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4
        {
            get
            {
                return m_RetryCountHeartbeatForPath4;
            }
            set
            {
				string pattern = "Rg{[0-" + 255 + "]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath4 = true;
                }
                m_RetryCountHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// Port number kept as an int with no check, like Path1PortNumber through Path4PortNumber
        /// further down.
        /// </summary>
        private int m_RPSPathPortNumber;
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get
            {
                return m_RPSPathPortNumber;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRPSPathPortNumber = true;
                }
                m_RPSPathPortNumber = value;
            }
        }

        /// <summary>
        /// Byte setting validated against the 0-255 pattern, with the same rejection steps as the
        /// other full-range byte setters.
        /// </summary>
        private byte m_CrossZoneTimer;
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get
            {
                return m_CrossZoneTimer;
            }
            set
            {
				// Same concatenated pattern as the retry counts; a rejection is logged and then
				// thrown or, under IgnoreLoadException, kept.
				string pattern = "Rg{[0-" + 255 + "]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-{3}.", this.GetType().Name, propName, value.ToString(), 255));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCrossZoneTimer = true;
                }
                m_CrossZoneTimer = value;
            }
        }

        /// <summary>
        /// The next four bools, CrystalTimeAdjust through FireSummaryOutputSustain, each follow the
        /// unchecked flag-then-store rule.
        /// </summary>
        private bool m_CrystalTimeAdjust;
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get
            {
                return m_CrystalTimeAdjust;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCrystalTimeAdjust = true;
                }
                m_CrystalTimeAdjust = value;
            }
        }

        private bool m_PartOnOutput;
        [Description("Part On Output: ")]
        public bool PartOnOutput
        {
            get
            {
                return m_PartOnOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPartOnOutput = true;
                }
                m_PartOnOutput = value;
            }
        }

        private bool m_EarlyAreaArmedOutput;
        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get
            {
                return m_EarlyAreaArmedOutput;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEarlyAreaArmedOutput = true;
                }
                m_EarlyAreaArmedOutput = value;
            }
        }

        private bool m_FireSummaryOutputSustain;
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get
            {
                return m_FireSummaryOutputSustain;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireSummaryOutputSustain = true;
                }
                m_FireSummaryOutputSustain = value;
            }
        }

        /// <summary>
        /// RG1 to RG4 SameNetwork are four independent bools; setting one leaves the others and
        /// their flags unchanged.
        /// </summary>
        private bool m_RG1SameNetwork;
        [Description("RG1 Same Network: ")]
        public bool RG1SameNetwork
        {
            get
            {
                return m_RG1SameNetwork;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRG1SameNetwork = true;
                }
                m_RG1SameNetwork = value;
            }
        }

        private bool m_RG2SameNetwork;
        [Description("RG2 Same Network: ")]
        public bool RG2SameNetwork
        {
            get
            {
                return m_RG2SameNetwork;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRG2SameNetwork = true;
                }
                m_RG2SameNetwork = value;
            }
        }

        private bool m_RG3SameNetwork;
        [Description("RG3 Same Network: ")]
        public bool RG3SameNetwork
        {
            get
            {
                return m_RG3SameNetwork;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRG3SameNetwork = true;
                }
                m_RG3SameNetwork = value;
            }
        }

        private bool m_RG4SameNetwork;
        [Description("RG4 Same Network: ")]
        public bool RG4SameNetwork
        {
            get
            {
                return m_RG4SameNetwork;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRG4SameNetwork = true;
                }
                m_RG4SameNetwork = value;
            }
        }

        /// <summary>
        /// The Description label begins with Reserved, yet the setter treats the value like any
        /// other bool: it is flagged, stored and reachable by name through XPathGetter and
        /// XPathSetter. The same holds for paths 2 to 4.
        /// </summary>
        private bool m_EnableAntireplayPath1;
        [Description("Reserved - Enable Antireplay Path 1: ")]
        public bool EnableAntireplayPath1
        {
            get
            {
                return m_EnableAntireplayPath1;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath1 = true;
                }
                m_EnableAntireplayPath1 = value;
            }
        }

        private bool m_EnableAntireplayPath2;
        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool EnableAntireplayPath2
        {
            get
            {
                return m_EnableAntireplayPath2;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath2 = true;
                }
                m_EnableAntireplayPath2 = value;
            }
        }

        private bool m_EnableAntireplayPath3;
        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool EnableAntireplayPath3
        {
            get
            {
                return m_EnableAntireplayPath3;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath3 = true;
                }
                m_EnableAntireplayPath3 = value;
            }
        }

        private bool m_EnableAntireplayPath4;
        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool EnableAntireplayPath4
        {
            get
            {
                return m_EnableAntireplayPath4;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath4 = true;
                }
                m_EnableAntireplayPath4 = value;
            }
        }

        /// <summary>
        /// Bool setting with no value check.
        /// </summary>
        private bool m_RemoteWarning;
        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get
            {
                return m_RemoteWarning;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRemoteWarning = true;
                }
                m_RemoteWarning = value;
            }
        }

        /// <summary>
        /// Enum setting. Reserved (3), and any undefined byte value, is stored without complaint.
        /// </summary>
        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get
            {
                return m_FireSupervisionRestoralType;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireSupervisionRestoralType = true;
                }
                m_FireSupervisionRestoralType = value;
            }
        }

        /// <summary>
        /// Stored as a plain byte rather than one of the enums above, and limited by its pattern to
        /// 0 through 3.
        /// </summary>
        private byte m_FireTroubleResound;
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get
            {
                return m_FireTroubleResound;
            }
            set
            {
				// The bounds 0 and 3 are written literally here and in both messages, so a change
				// must touch all three.
				string pattern = "Rg{[0-3]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					// For 5 on an AuxParametersItem, if rejected, the text reads: Range exception.
					// Setting AuxParametersItem.FireTroubleResound to 5: Valid range from 0-3.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", this.GetType().Name, propName, value.ToString()));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireTroubleResound = true;
                }
                m_FireTroubleResound = value;
            }
        }

        /// <summary>
        /// The port numbers for paths 1 to 4 are unchecked ints, so any int value, negative ones
        /// included, is stored as given.
        /// </summary>
        private int m_Path1PortNumber;
        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber
        {
            get
            {
                return m_Path1PortNumber;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPath1PortNumber = true;
                }
                m_Path1PortNumber = value;
            }
        }

        private int m_Path2PortNumber;
        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber
        {
            get
            {
                return m_Path2PortNumber;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPath2PortNumber = true;
                }
                m_Path2PortNumber = value;
            }
        }

        private int m_Path3PortNumber;
        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber
        {
            get
            {
                return m_Path3PortNumber;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPath3PortNumber = true;
                }
                m_Path3PortNumber = value;
            }
        }

        private int m_Path4PortNumber;
        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber
        {
            get
            {
                return m_Path4PortNumber;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPath4PortNumber = true;
                }
                m_Path4PortNumber = value;
            }
        }

        /// <summary>
        /// Byte setting whose allowed set is not contiguous: the pattern lists two ranges.
        /// </summary>
        private byte m_PasscodeLengthSIA;
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get
            {
                return m_PasscodeLengthSIA;
            }
            set
            {
				// Two bracketed ranges joined by a bar: [0-0] covers only 0 and [3-6] covers 3
				// through 6, so by the pattern's text 1, 2 and anything above 6 fall outside. How
				// the bar is interpreted is up to PIFValidator.
				string pattern = "Rg{[0-0]|[3-6]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					// This message states the allowed set as 0, 3-6 and has no trailing period,
					// unlike the other range messages.
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, propName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", this.GetType().Name, propName, value.ToString()));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPasscodeLengthSIA = true;
                }
                m_PasscodeLengthSIA = value;
            }
        }

        /// <summary>
        /// Byte setting with a range of 1-4. A value of 0 falls outside it, yet the field starts at
        /// 0 because construction skips the setter.
        /// </summary>
        private byte m_SwingerBypassCountSIA;
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get
            {
                return m_SwingerBypassCountSIA;
            }
            set
            {
				// Bounds 1 and 4 appear literally in the pattern and in both messages.
				string pattern = "Rg{[1-4]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, propName, value.ToString()));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSwingerBypassCountSIA = true;
                }
                m_SwingerBypassCountSIA = value;
            }
        }

        /// <summary>
        /// Byte setting with a range of 15-45 in its pattern. As with EarlyAmbushTime, the starting
        /// field value of 0 lies outside it.
        /// </summary>
        private byte m_AlarmEventAbortWindowSIA;
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get
            {
                return m_AlarmEventAbortWindowSIA;
            }
            set
            {
				// Worked case: 10 lies below 15 and 50 above 45, so both fall outside the
				// pattern's range, while 15 and 45 sit on its edges.
				string pattern = "Rg{[15-45]}";
				if (!BasePanel.Utils.PIFValidator.Validate(pattern, value))
				{
					string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
					{
						propName = propName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propName, value.ToString()));
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", this.GetType().Name, propName, value.ToString()));
					}
				}
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmEventAbortWindowSIA = true;
                }
                m_AlarmEventAbortWindowSIA = value;
            }
        }

        /// <summary>
        /// The network address formats for routes 1 to 4 and for RPS are bytes taken without a
        /// range test, so all 256 values are stored.
        /// </summary>
        private byte m_NetworkAddressFormatRoute1;
        [Description("Network Address format route 1: ")]
        public byte NetworkAddressFormatRoute1
        {
            get
            {
                return m_NetworkAddressFormatRoute1;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute1 = true;
                }
                m_NetworkAddressFormatRoute1 = value;
            }
        }

        /// <summary>
        /// Route 2 format, unchecked byte.
        /// </summary>
        private byte m_NetworkAddressFormatRoute2;
        [Description("Network Address format route 2: ")]
        public byte NetworkAddressFormatRoute2
        {
            get
            {
                return m_NetworkAddressFormatRoute2;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute2 = true;
                }
                m_NetworkAddressFormatRoute2 = value;
            }
        }

        /// <summary>
        /// Route 3 format, unchecked byte.
        /// </summary>
        private byte m_NetworkAddressFormatRoute3;
        [Description("Network Address format route 3: ")]
        public byte NetworkAddressFormatRoute3
        {
            get
            {
                return m_NetworkAddressFormatRoute3;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute3 = true;
                }
                m_NetworkAddressFormatRoute3 = value;
            }
        }

        /// <summary>
        /// Route 4 format, unchecked byte.
        /// </summary>
        private byte m_NetworkAddressFormatRoute4;
        [Description("Network Address format route 4: ")]
        public byte NetworkAddressFormatRoute4
        {
            get
            {
                return m_NetworkAddressFormatRoute4;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute4 = true;
                }
                m_NetworkAddressFormatRoute4 = value;
            }
        }

        /// <summary>
        /// RPS format, unchecked byte, the last setting covered by the XPath methods.
        /// </summary>
        private byte m_NetworkAddressFormatRPS;
        [Description("Network Address format rps: ")]
        public byte NetworkAddressFormatRPS
        {
            get
            {
                return m_NetworkAddressFormatRPS;
            }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRPS = true;
                }
                m_NetworkAddressFormatRPS = value;
            }
        }
        /// <summary>
        /// Returns the named setting as text from PIFStringConverter.ToString, picking the property
        /// by its lower-cased name. Case labels are the property names in lower case, so any
        /// capitalisation of the name matches. An unknown name returns string.Empty. The method is
        /// virtual, so a subclass can replace or extend the lookup.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays string.Empty when no case matches, so the result alone does not tell an
            // unknown name apart from a setting whose converted text is empty.
            string result = string.Empty;
            // Calling ToLower on a null propertyName throws NullReferenceException before the
            // switch is reached. ToLower follows the current culture's casing rules.
            propertyName = propertyName.ToLower();
            // Every case has the same shape: read the getter, convert, break. A new setting needs
            // a case here and a matching one in XPathSetter, with the label in lower case; without
            // them its name maps to nothing.
            switch (propertyName)
            {
                case "supervisesdi80":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.SuperviseSDI80);
                        break;
                    }
                case "automationdevice":
                    {
                        // The enum value is passed as its enum type; how it is spelled in the
                        // result is up to PIFStringConverter.
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.AutomationDevice);
                        break;
                    }
                case "defaultstatuspollrateforhomeautomation":
                    {
                        // The byte is passed as read, even if it was kept under
                        // IgnoreLoadException after the validator rejected it.
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.DefaultStatusPollRateForHomeAutomation);
                        break;
                    }
                case "rpsovernetwork":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RPSOverNetwork);
                        break;
                    }
                case "rpsaddressverification":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RPSAddressVerification);
                        break;
                    }
                case "earlyambushtime":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EarlyAmbushTime);
                        break;
                    }
                case "enableenhancedcommunications":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EnableEnhancedCommunications);
                        break;
                    }
                case "secondambushcode":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.SecondAmbushCode);
                        break;
                    }
                case "lowbatteryresound":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.LowBatteryResound);
                        break;
                    }
                case "callforservicetext":
                    {
                        // On a fresh item CallForServiceText is null, and that null goes straight
                        // to the converter.
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.CallForServiceText);
                        break;
                    }
                case "pollrateheartbeatforpath1":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PollRateHeartbeatForPath1);
                        break;
                    }
                case "pollrateheartbeatforpath2":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PollRateHeartbeatForPath2);
                        break;
                    }
                case "pollrateheartbeatforpath3":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PollRateHeartbeatForPath3);
                        break;
                    }
                case "pollrateheartbeatforpath4":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PollRateHeartbeatForPath4);
                        break;
                    }
                case "ackwaittimeforpath1":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.ACKWaitTimeForPath1);
                        break;
                    }
                case "ackwaittimeforpath2":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.ACKWaitTimeForPath2);
                        break;
                    }
                case "ackwaittimeforpath3":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.ACKWaitTimeForPath3);
                        break;
                    }
                case "ackwaittimeforpath4":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.ACKWaitTimeForPath4);
                        break;
                    }
                case "retrycountheartbeatforpath1":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RetryCountHeartbeatForPath1);
                        break;
                    }
                case "retrycountheartbeatforpath2":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RetryCountHeartbeatForPath2);
                        break;
                    }
                case "retrycountheartbeatforpath3":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RetryCountHeartbeatForPath3);
                        break;
                    }
                case "retrycountheartbeatforpath4":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RetryCountHeartbeatForPath4);
                        break;
                    }
                case "rpspathportnumber":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RPSPathPortNumber);
                        break;
                    }
                case "crosszonetimer":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.CrossZoneTimer);
                        break;
                    }
                case "crystaltimeadjust":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.CrystalTimeAdjust);
                        break;
                    }
                case "partonoutput":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PartOnOutput);
                        break;
                    }
                case "earlyareaarmedoutput":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EarlyAreaArmedOutput);
                        break;
                    }
                case "firesummaryoutputsustain":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.FireSummaryOutputSustain);
                        break;
                    }
                case "rg1samenetwork":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RG1SameNetwork);
                        break;
                    }
                case "rg2samenetwork":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RG2SameNetwork);
                        break;
                    }
                case "rg3samenetwork":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RG3SameNetwork);
                        break;
                    }
                case "rg4samenetwork":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RG4SameNetwork);
                        break;
                    }
                case "enableantireplaypath1":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EnableAntireplayPath1);
                        break;
                    }
                case "enableantireplaypath2":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EnableAntireplayPath2);
                        break;
                    }
                case "enableantireplaypath3":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EnableAntireplayPath3);
                        break;
                    }
                case "enableantireplaypath4":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.EnableAntireplayPath4);
                        break;
                    }
                case "remotewarning":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.RemoteWarning);
                        break;
                    }
                case "firesupervisionrestoraltype":
                    {
                        // The member named Reserved is converted like any other.
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.FireSupervisionRestoralType);
                        break;
                    }
                case "firetroubleresound":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.FireTroubleResound);
                        break;
                    }
                case "path1portnumber":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.Path1PortNumber);
                        break;
                    }
                case "path2portnumber":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.Path2PortNumber);
                        break;
                    }
                case "path3portnumber":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.Path3PortNumber);
                        break;
                    }
                case "path4portnumber":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.Path4PortNumber);
                        break;
                    }
                case "passcodelengthsia":
                    {
                        // Any stored value is written out, including one outside 0 and 3-6 that
                        // was kept under IgnoreLoadException.
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.PasscodeLengthSIA);
                        break;
                    }
                case "swingerbypasscountsia":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.SwingerBypassCountSIA);
                        break;
                    }
                case "alarmeventabortwindowsia":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.AlarmEventAbortWindowSIA);
                        break;
                    }
                case "networkaddressformatroute1":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.NetworkAddressFormatRoute1);
                        break;
                    }
                case "networkaddressformatroute2":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.NetworkAddressFormatRoute2);
                        break;
                    }
                case "networkaddressformatroute3":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.NetworkAddressFormatRoute3);
                        break;
                    }
                case "networkaddressformatroute4":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.NetworkAddressFormatRoute4);
                        break;
                    }
                case "networkaddressformatrps":
                    {
                        result = BasePanel.PIF.PIFStringConverter.ToString(this.NetworkAddressFormatRPS);
                        break;
                    }
            }
            // At most one case can match, so result holds at most one converted value.
            return result;
        }

        /// <summary>
        /// Parses value and assigns it to the named setting, matching names the same way as
        /// XPathGetter. Assignment goes through each public setter, so range checks, logging,
        /// ValidationException and the LoadingFromPIF rule for Changed flags all apply. An unknown
        /// name leaves the item untouched and raises nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-casing mirrors XPathGetter; a null propertyName throws here before any setting
            // changes.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "supervisesdi80":
                    {
                        // FromString receives the current value as its second argument and returns
                        // an object, which is cast back to the property's type. For a value type
                        // that cast is an unboxing conversion, so an object that is not a boxed
                        // bool throws InvalidCastException, and a null throws
                        // NullReferenceException, before the setter runs.
                        this.SuperviseSDI80 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.SuperviseSDI80);
                        break;
                    }
                case "automationdevice":
                    {
                        // The result is unboxed to AutomationDeviceEnum, and the setter stores it
                        // without checking that it names a defined member.
                        this.AutomationDevice = (AutomationDeviceEnum)BasePanel.PIF.PIFStringConverter.FromString(value, this.AutomationDevice);
                        break;
                    }
                case "defaultstatuspollrateforhomeautomation":
                    {
                        // The cast to byte happens before the setter, so the range test inside
                        // DefaultStatusPollRateForHomeAutomation sees the converted byte. A
                        // ValidationException thrown there passes out of XPathSetter.
                        this.DefaultStatusPollRateForHomeAutomation = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DefaultStatusPollRateForHomeAutomation);
                        break;
                    }
                case "rpsovernetwork":
                    {
                        this.RPSOverNetwork = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RPSOverNetwork);
                        break;
                    }
                case "rpsaddressverification":
                    {
                        this.RPSAddressVerification = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RPSAddressVerification);
                        break;
                    }
                case "earlyambushtime":
                    {
                        // For the text "40", once the converter yields 40 and the validator
                        // rejects it, the EarlyAmbushTime setter logs the range message and,
                        // unless IgnoreLoadException is set, throws before any field changes.
                        this.EarlyAmbushTime = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.EarlyAmbushTime);
                        break;
                    }
                case "enableenhancedcommunications":
                    {
                        this.EnableEnhancedCommunications = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableEnhancedCommunications);
                        break;
                    }
                case "secondambushcode":
                    {
                        this.SecondAmbushCode = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.SecondAmbushCode);
                        break;
                    }
                case "lowbatteryresound":
                    {
                        this.LowBatteryResound = (LowBatteryResoundEnum)BasePanel.PIF.PIFStringConverter.FromString(value, this.LowBatteryResound);
                        break;
                    }
                case "callforservicetext":
                    {
                        // Casting a null object to string succeeds, so a null from the converter
                        // reaches the setter, which skips the length check and stores null.
                        this.CallForServiceText = (string)BasePanel.PIF.PIFStringConverter.FromString(value, this.CallForServiceText);
                        break;
                    }
                case "pollrateheartbeatforpath1":
                    {
                        // The int settings have no checks in their setters, so whatever int the
                        // converter produces is stored.
                        this.PollRateHeartbeatForPath1 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.PollRateHeartbeatForPath1);
                        break;
                    }
                case "pollrateheartbeatforpath2":
                    {
                        this.PollRateHeartbeatForPath2 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.PollRateHeartbeatForPath2);
                        break;
                    }
                case "pollrateheartbeatforpath3":
                    {
                        this.PollRateHeartbeatForPath3 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.PollRateHeartbeatForPath3);
                        break;
                    }
                case "pollrateheartbeatforpath4":
                    {
                        this.PollRateHeartbeatForPath4 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.PollRateHeartbeatForPath4);
                        break;
                    }
                case "ackwaittimeforpath1":
                    {
                        this.ACKWaitTimeForPath1 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.ACKWaitTimeForPath1);
                        break;
                    }
                case "ackwaittimeforpath2":
                    {
                        this.ACKWaitTimeForPath2 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.ACKWaitTimeForPath2);
                        break;
                    }
                case "ackwaittimeforpath3":
                    {
                        this.ACKWaitTimeForPath3 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.ACKWaitTimeForPath3);
                        break;
                    }
                case "ackwaittimeforpath4":
                    {
                        this.ACKWaitTimeForPath4 = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.ACKWaitTimeForPath4);
                        break;
                    }
                case "retrycountheartbeatforpath1":
                    {
                        this.RetryCountHeartbeatForPath1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.RetryCountHeartbeatForPath1);
                        break;
                    }
                case "retrycountheartbeatforpath2":
                    {
                        this.RetryCountHeartbeatForPath2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.RetryCountHeartbeatForPath2);
                        break;
                    }
                case "retrycountheartbeatforpath3":
                    {
                        this.RetryCountHeartbeatForPath3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.RetryCountHeartbeatForPath3);
                        break;
                    }
                case "retrycountheartbeatforpath4":
                    {
                        this.RetryCountHeartbeatForPath4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.RetryCountHeartbeatForPath4);
                        break;
                    }
                case "rpspathportnumber":
                    {
                        this.RPSPathPortNumber = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.RPSPathPortNumber);
                        break;
                    }
                case "crosszonetimer":
                    {
                        this.CrossZoneTimer = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.CrossZoneTimer);
                        break;
                    }
                case "crystaltimeadjust":
                    {
                        this.CrystalTimeAdjust = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.CrystalTimeAdjust);
                        break;
                    }
                case "partonoutput":
                    {
                        this.PartOnOutput = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.PartOnOutput);
                        break;
                    }
                case "earlyareaarmedoutput":
                    {
                        this.EarlyAreaArmedOutput = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EarlyAreaArmedOutput);
                        break;
                    }
                case "firesummaryoutputsustain":
                    {
                        this.FireSummaryOutputSustain = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.FireSummaryOutputSustain);
                        break;
                    }
                case "rg1samenetwork":
                    {
                        this.RG1SameNetwork = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RG1SameNetwork);
                        break;
                    }
                case "rg2samenetwork":
                    {
                        this.RG2SameNetwork = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RG2SameNetwork);
                        break;
                    }
                case "rg3samenetwork":
                    {
                        this.RG3SameNetwork = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RG3SameNetwork);
                        break;
                    }
                case "rg4samenetwork":
                    {
                        this.RG4SameNetwork = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RG4SameNetwork);
                        break;
                    }
                case "enableantireplaypath1":
                    {
                        this.EnableAntireplayPath1 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableAntireplayPath1);
                        break;
                    }
                case "enableantireplaypath2":
                    {
                        this.EnableAntireplayPath2 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableAntireplayPath2);
                        break;
                    }
                case "enableantireplaypath3":
                    {
                        this.EnableAntireplayPath3 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableAntireplayPath3);
                        break;
                    }
                case "enableantireplaypath4":
                    {
                        this.EnableAntireplayPath4 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableAntireplayPath4);
                        break;
                    }
                case "remotewarning":
                    {
                        this.RemoteWarning = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, this.RemoteWarning);
                        break;
                    }
                case "firesupervisionrestoraltype":
                    {
                        this.FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)BasePanel.PIF.PIFStringConverter.FromString(value, this.FireSupervisionRestoralType);
                        break;
                    }
                case "firetroubleresound":
                    {
                        // The parsed byte goes through the 0-3 pattern of FireTroubleResound
                        // before it is stored.
                        this.FireTroubleResound = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.FireTroubleResound);
                        break;
                    }
                case "path1portnumber":
                    {
                        this.Path1PortNumber = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.Path1PortNumber);
                        break;
                    }
                case "path2portnumber":
                    {
                        this.Path2PortNumber = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.Path2PortNumber);
                        break;
                    }
                case "path3portnumber":
                    {
                        this.Path3PortNumber = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.Path3PortNumber);
                        break;
                    }
                case "path4portnumber":
                    {
                        this.Path4PortNumber = (int)BasePanel.PIF.PIFStringConverter.FromString(value, this.Path4PortNumber);
                        break;
                    }
                case "passcodelengthsia":
                    {
                        // A parsed 2 goes through the PasscodeLengthSIA setter's two-range
                        // pattern, which lists only 0 and 3-6.
                        this.PasscodeLengthSIA = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.PasscodeLengthSIA);
                        break;
                    }
                case "swingerbypasscountsia":
                    {
                        this.SwingerBypassCountSIA = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.SwingerBypassCountSIA);
                        break;
                    }
                case "alarmeventabortwindowsia":
                    {
                        // The parsed byte is checked against the 15-45 pattern inside the setter.
                        this.AlarmEventAbortWindowSIA = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.AlarmEventAbortWindowSIA);
                        break;
                    }
                case "networkaddressformatroute1":
                    {
                        this.NetworkAddressFormatRoute1 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.NetworkAddressFormatRoute1);
                        break;
                    }
                case "networkaddressformatroute2":
                    {
                        this.NetworkAddressFormatRoute2 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.NetworkAddressFormatRoute2);
                        break;
                    }
                case "networkaddressformatroute3":
                    {
                        this.NetworkAddressFormatRoute3 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.NetworkAddressFormatRoute3);
                        break;
                    }
                case "networkaddressformatroute4":
                    {
                        this.NetworkAddressFormatRoute4 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.NetworkAddressFormatRoute4);
                        break;
                    }
                // Last case; like the route formats, it stores any parsed byte. Nothing follows
                // the switch, so a name that matches no case returns without effect.
                case "networkaddressformatrps":
                    {
                        this.NetworkAddressFormatRPS = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.NetworkAddressFormatRPS);
                        break;
                    }
            }
        }
    }
}
