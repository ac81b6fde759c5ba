/*
 * Holds eleven cellular GPRS settings as one sub-item and converts each of them to and from text
 * by property name. Each string setter checks the length of non-blank input; an overlong value is
 * logged and, unless IgnoreLoadException is set, rejected with a ValidationException. Each setter
 * then sets its Changed flag when LoadingFromPIF is false, and stores the value. XPathGetter
 * produces text through PIFStringConverter.ToString. XPathSetter parses text with
 * PIFStringConverter.FromString and assigns it through the same setters, so loaded text gets the
 * same checks. The constructor starts every Changed flag at false, and the setters only ever set
 * them to true.
 */
using System;
using System.Xml.XPath;
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using RPSDatabase.BLL;
using System.Reflection;
using BasePanel.Log;

namespace US1APanel.Items
{
    /// <summary>
    /// Eight string properties have length limits: 10 for the SIM pin and the reserved SIM PUK, 100
    /// for both access point names, and 31 for each username and password. The byte property and
    /// the two int properties accept any value of their type.
    /// </summary>
    public class CellularGprsParametersItem : BaseSubItem
    {
        // Properties for each input.
        [Description("SIM pin: ")]
        public string SIMPin
        {
            get { return m_SIMPin; }
            // The setter runs three steps in order: length check, change flag, store. The check
            // can throw before anything else runs, so a rejected value leaves both the field and
            // ChangedSIMPin unchanged.
            set
            {
                var input = value;
                // Null, empty and whitespace-only values skip the limit at any length, so twelve
                // spaces are stored. "12345678901" (11 characters) fails because 11 > 10, while
                // exactly 10 characters passes.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 10)
                {
                    // Inside a setter, GetCurrentMethod reports the accessor name "set_SIMPin";
                    // dropping the first four characters leaves "SIMPin" for the message.
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    // GetType().Name gives the runtime type, so a derived class shows its own
                    // name, e.g. "Input length exception. CellularGprsParametersItem.SIMPin length
                    // must not exceed 10 characters : ". The rejected value itself is not part of
                    // the text.
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 10 characters : ");
                    // When IgnoreLoadException is true nothing is thrown and execution falls
                    // through, so the overlong value is still flagged and stored after being
                    // logged.
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 10 characters : ");
                }
                // Assignments made while LoadingFromPIF is true leave the flag as it was. Any
                // other assignment sets it, even one that writes the value already held.
                if (!LoadingFromPIF)
                    ChangedSIMPin = true;
                m_SIMPin = value;
            }
        }
        [Description("Reserved for SIM PUK: ")]
        public string ReservedForSIMPUK
        {
            get { return m_ReservedForSIMPUK; }
            set
            {
                var input = value;
                // Same pattern and 10-character limit as SIMPin; only the property name in the
                // message, the flag and the field differ.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 10)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 10 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 10 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedReservedForSIMPUK = true;
                m_ReservedForSIMPUK = value;
            }
        }
        [Description("Primary Network Access Point Name: ")]
        public string PrimaryNetworkAccessPointName
        {
            get { return m_PrimaryNetworkAccessPointName; }
            set
            {
                var input = value;
                // Access point names allow up to 100 characters; 101 non-blank characters triggers
                // the log and, unless IgnoreLoadException is set, the throw.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 100)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 100 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 100 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedPrimaryNetworkAccessPointName = true;
                m_PrimaryNetworkAccessPointName = value;
            }
        }
        [Description("Primary Network Username: ")]
        public string PrimaryNetworkUsername
        {
            get { return m_PrimaryNetworkUsername; }
            set
            {
                var input = value;
                // Usernames and passwords share a 31-character limit. Length counts UTF-16 code
                // units, so a character outside the Basic Multilingual Plane counts as two toward
                // the 31.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 31)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 31 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 31 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedPrimaryNetworkUsername = true;
                m_PrimaryNetworkUsername = value;
            }
        }
        [Description("Primary Network Password: ")]
        public string PrimaryNetworkPassword
        {
            get { return m_PrimaryNetworkPassword; }
            set
            {
                var input = value;
                // The message names the property but not its value, so the password text reaches
                // neither the log nor the exception.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 31)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 31 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 31 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedPrimaryNetworkPassword = true;
                m_PrimaryNetworkPassword = value;
            }
        }
        [Description("Reserved for: Second Network Access Point Name: ")]
        public string ReservedForSecondNetworkAccessPointName
        {
            get { return m_ReservedForSecondNetworkAccessPointName; }
            set
            {
                var input = value;
                // Mirrors the primary access point name check with the same 100-character limit.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 100)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 100 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 100 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedReservedForSecondNetworkAccessPointName = true;
                m_ReservedForSecondNetworkAccessPointName = value;
            }
        }
        [Description("Reserved for: Second Network Username: ")]
        public string ReservedForSecondNetworkUsername
        {
            get { return m_ReservedForSecondNetworkUsername; }
            set
            {
                var input = value;
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 31)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 31 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 31 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedReservedForSecondNetworkUsername = true;
                m_ReservedForSecondNetworkUsername = value;
            }
        }
        [Description("Reserved for: Second Network Password: ")]
        public string ReservedForSecondNetworkPassword
        {
            get { return m_ReservedForSecondNetworkPassword; }
            set
            {
                var input = value;
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 31)
                {
                    var methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info($"Input length exception. " +
                        $"{GetType().Name}.{methodName}" +
                        $" length must not exceed 31 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. " +
                            $"{GetType().Name}.{methodName}" +
                            $" length must not exceed 31 characters : ");
                }
                if (!LoadingFromPIF)
                    ChangedReservedForSecondNetworkPassword = true;
                m_ReservedForSecondNetworkPassword = value;
            }
        }
        [Description("Reserved for: Multi-network backup settings: ")]
        public byte ReservedForMultiNetworkBackupSettings
        {
            get { return m_ReservedForMultiNetworkBackupSettings; }
            set
            {
                // Numeric settings have no range check here; any byte from 0 to 255 is accepted,
                // and only the flag and the field are written.
                if (!LoadingFromPIF)
                    ChangedReservedForMultiNetworkBackupSettings = true;
                m_ReservedForMultiNetworkBackupSettings = value;
            }
        }
        [Description("Reserved for: reporting delay for signal jamming: ")]
        public int ReservedForReportingDelayForSignalJamming
        {
            get { return m_ReservedForReportingDelayForSignalJamming; }
            set
            {
                // Any int, negatives included, is stored as given.
                if (!LoadingFromPIF)
                    ChangedReservedForReportingDelayForSignalJamming = true;
                m_ReservedForReportingDelayForSignalJamming = value;
            }
        }
        [Description("Reserved for: Jamming detection threshold: ")]
        public int ReservedForJammingDetectionThreshold
        {
            get { return m_ReservedForJammingDetectionThreshold; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReservedForJammingDetectionThreshold = true;
                m_ReservedForJammingDetectionThreshold = value;
            }
        }
        // Fields for each property above.
        private string m_SIMPin;
        /// <summary>
        /// These fields are written only by the setters above. Every stored string therefore either
        /// passed its length check or was let through because IgnoreLoadException was set.
        /// </summary>
        private string m_ReservedForSIMPUK;
        private string m_PrimaryNetworkAccessPointName;
        private string m_PrimaryNetworkUsername;
        private string m_PrimaryNetworkPassword;
        private string m_ReservedForSecondNetworkAccessPointName;
        private string m_ReservedForSecondNetworkUsername;
        private string m_ReservedForSecondNetworkPassword;
        private byte m_ReservedForMultiNetworkBackupSettings;
        private int m_ReservedForReportingDelayForSignalJamming;
        private int m_ReservedForJammingDetectionThreshold;

        // Other fields, attribute used to check if something's changed.
        public bool ChangedSIMPin { get; set; }
        /// <summary>
        /// The flags are public and writable, so code outside this class can clear them; nothing in
        /// this class resets them after construction.
        /// </summary>
        public bool ChangedReservedForSIMPUK { get; set; }
        public bool ChangedPrimaryNetworkAccessPointName { get; set; }
        public bool ChangedPrimaryNetworkUsername { get; set; }
        public bool ChangedPrimaryNetworkPassword { get; set; }
        public bool ChangedReservedForSecondNetworkAccessPointName { get; set; }
        public bool ChangedReservedForSecondNetworkUsername { get; set; }
        public bool ChangedReservedForSecondNetworkPassword { get; set; }
        public bool ChangedReservedForMultiNetworkBackupSettings { get; set; }
        public bool ChangedReservedForReportingDelayForSignalJamming { get; set; }
        public bool ChangedReservedForJammingDetectionThreshold { get; set; }

        /// <summary>
        /// Read from RPSLog.LogSingleton when the item is created, and used by every string setter
        /// for its length messages.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every change flag at false, so a new item reports no changes until a setter runs
        /// outside LoadingFromPIF.
        /// </summary>
        public CellularGprsParametersItem()
        {
            ChangedSIMPin = false;
            ChangedReservedForSIMPUK = false;
            ChangedPrimaryNetworkAccessPointName = false;
            ChangedPrimaryNetworkUsername = false;
            ChangedPrimaryNetworkPassword = false;
            ChangedReservedForSecondNetworkAccessPointName = false;
            ChangedReservedForSecondNetworkUsername = false;
            ChangedReservedForSecondNetworkPassword = false;
            ChangedReservedForMultiNetworkBackupSettings = false;
            ChangedReservedForReportingDelayForSignalJamming = false;
            ChangedReservedForJammingDetectionThreshold = false;
        }

        /// <summary>
        /// Returns the text form of one property chosen by name, matched without regard to case:
        /// "SIMPin", "simpin" and "SIMPIN" all match. An unknown name returns an empty string
        /// rather than throwing, so a misspelt name looks the same as a property that converts to
        /// empty text.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays the result when no case matches.
            string retVal = string.Empty;
            // Lowering the name first is what makes matching case-insensitive; the case labels
            // must stay all lower-case or they can never match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "simpin":
                    // The property value, null included, is handed to PIFStringConverter.ToString
                    // unchanged.
                    retVal = PIFStringConverter.ToString(SIMPin);
                    break;
                case "reservedforsimpuk":
                    retVal = PIFStringConverter.ToString(ReservedForSIMPUK);
                    break;
                case "primarynetworkaccesspointname":
                    retVal = PIFStringConverter.ToString(PrimaryNetworkAccessPointName);
                    break;
                case "primarynetworkusername":
                    retVal = PIFStringConverter.ToString(PrimaryNetworkUsername);
                    break;
                case "primarynetworkpassword":
                    retVal = PIFStringConverter.ToString(PrimaryNetworkPassword);
                    break;
                case "reservedforsecondnetworkaccesspointname":
                    retVal = PIFStringConverter.ToString(ReservedForSecondNetworkAccessPointName);
                    break;
                case "reservedforsecondnetworkusername":
                    retVal = PIFStringConverter.ToString(ReservedForSecondNetworkUsername);
                    break;
                case "reservedforsecondnetworkpassword":
                    retVal = PIFStringConverter.ToString(ReservedForSecondNetworkPassword);
                    break;
                case "reservedformultinetworkbackupsettings":
                    retVal = PIFStringConverter.ToString(ReservedForMultiNetworkBackupSettings);
                    break;
                case "reservedforreportingdelayforsignaljamming":
                    retVal = PIFStringConverter.ToString(ReservedForReportingDelayForSignalJamming);
                    break;
                case "reservedforjammingdetectionthreshold":
                    retVal = PIFStringConverter.ToString(ReservedForJammingDetectionThreshold);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Parses value for the named property and assigns the result through the public setter.
        /// String inputs therefore pass the length check, and the Changed flag is set unless
        /// LoadingFromPIF is true. Unknown names are ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "simpin":
                    // The current value is passed to FromString together with the text, and the
                    // result is cast back to string. The setter's length check then runs, so an
                    // overlong loaded value throws from here unless IgnoreLoadException is set.
                    SIMPin = (string)PIFStringConverter.FromString(value, SIMPin);
                    break;
                case "reservedforsimpuk":
                    ReservedForSIMPUK = (string)PIFStringConverter.FromString(value, ReservedForSIMPUK);
                    break;
                case "primarynetworkaccesspointname":
                    PrimaryNetworkAccessPointName = (string)PIFStringConverter.FromString(value, PrimaryNetworkAccessPointName);
                    break;
                case "primarynetworkusername":
                    PrimaryNetworkUsername = (string)PIFStringConverter.FromString(value, PrimaryNetworkUsername);
                    break;
                case "primarynetworkpassword":
                    PrimaryNetworkPassword = (string)PIFStringConverter.FromString(value, PrimaryNetworkPassword);
                    break;
                case "reservedforsecondnetworkaccesspointname":
                    ReservedForSecondNetworkAccessPointName = (string)PIFStringConverter.FromString(value, ReservedForSecondNetworkAccessPointName);
                    break;
                case "reservedforsecondnetworkusername":
                    ReservedForSecondNetworkUsername = (string)PIFStringConverter.FromString(value, ReservedForSecondNetworkUsername);
                    break;
                case "reservedforsecondnetworkpassword":
                    ReservedForSecondNetworkPassword = (string)PIFStringConverter.FromString(value, ReservedForSecondNetworkPassword);
                    break;
                case "reservedformultinetworkbackupsettings":
                    // Unboxing to byte succeeds only if FromString returns a boxed byte; a boxed
                    // int would throw InvalidCastException here even for a small number like 5.
                    ReservedForMultiNetworkBackupSettings = (byte)PIFStringConverter.FromString(value, ReservedForMultiNetworkBackupSettings);
                    break;
                case "reservedforreportingdelayforsignaljamming":
                    // The int properties unbox the same way, so FromString's result must be
                    // exactly a boxed int.
                    ReservedForReportingDelayForSignalJamming = (int)PIFStringConverter.FromString(value, ReservedForReportingDelayForSignalJamming);
                    break;
                case "reservedforjammingdetectionthreshold":
                    ReservedForJammingDetectionThreshold = (int)PIFStringConverter.FromString(value, ReservedForJammingDetectionThreshold);
                    break;
            }
        }
    }
}
