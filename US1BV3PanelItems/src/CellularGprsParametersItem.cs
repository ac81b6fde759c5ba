/*
 * Holds one block of cellular and GPRS settings as eleven properties, each backed by a private
 * field and paired with a public Changed flag. String setters enforce a per-property maximum
 * length, log an over-long value, and either throw a ValidationException or, when
 * IgnoreLoadException is set, keep the value anyway. Every setter raises its Changed flag unless
 * LoadingFromPIF is set, so values assigned during a load are not counted as edits. XPathGetter
 * and XPathSetter give name-based string access to the same properties, and the setter path runs
 * through the property setters, so the same checks and change tracking apply.
 */
namespace US1BV3Panel.Items
{
    #region Using Directives

    using System;

    // Added for Validation Framework
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;
    #endregion

    /// <summary>
    /// LoadingFromPIF and IgnoreLoadException are not declared here and are inherited through
    /// BaseSubItem; their state at the moment a setter runs decides whether an over-long string
    /// throws and whether a change is recorded.
    /// </summary>
    public class CellularGprsParametersItem : BaseSubItem
    {
        /// <summary>
        /// Initializes a new instance. Create RPS log instance for logging.
        /// </summary>
        public CellularGprsParametersItem()
        {
            // All eleven Changed flags start false, so a fresh instance reports no edits until a
            // setter runs outside a load.
            this.ChangedSIMPin = false;
            this.ChangedReservedForSIMPUK = false;
            this.ChangedPrimaryNetworkAccessPointName = false;
            this.ChangedPrimaryNetworkUsername = false;
            this.ChangedPrimaryNetworkPassword = false;
            this.ChangedReservedForSecondNetworkAccessPointName = false;
            this.ChangedReservedForSecondNetworkUsername = false;
            this.ChangedReservedForSecondNetworkPassword = false;
            this.ChangedReservedForMultiNetworkBackupSettings = false;
            this.ChangedReservedForReportingDelayForSignalJamming = false;
            this.ChangedReservedForJammingDetectionThreshold = false;
        }

        #region Move to a master file

        /// <summary>
        /// SIM pin
        /// </summary>
        private string m_SIMPin;

        /// <summary>
        /// Reserved for SIM PUK
        /// </summary>
        private string m_ReservedForSIMPUK;

        /// <summary>
        /// Primary Network Access Point Name
        /// </summary>
        private string m_PrimaryNetworkAccessPointName;

        /// <summary>
        /// Primary Network Username
        /// </summary>
        private string m_PrimaryNetworkUsername;

        /// <summary>
        /// Primary Network Password
        /// </summary>
        private string m_PrimaryNetworkPassword;

        /// <summary>
        /// Reserved for: Second Network Access Point Name
        /// </summary>
        private string m_ReservedForSecondNetworkAccessPointName;

        /// <summary>
        /// Reserved for: Second Network Username
        /// </summary>
        private string m_ReservedForSecondNetworkUsername;

        /// <summary>
        /// Reserved for: Second Network Password
        /// </summary>
        private string m_ReservedForSecondNetworkPassword;

        /// <summary>
        /// Reserved for: Multi-network backup settings
        /// </summary>
        private byte m_ReservedForMultiNetworkBackupSettings;

        /// <summary>
        /// Reserved for: reporting delay for signal jamming
        /// </summary>
        private int m_ReservedForReportingDelayForSignalJamming;

        /// <summary>
        /// Reserved for: Jamming detection threshold
        /// </summary>
        private int m_ReservedForJammingDetectionThreshold;

        /// <summary>
        /// Each Changed flag is raised by its property's setter whenever LoadingFromPIF is false,
        /// even if the new value equals the old one; nothing in this class clears a flag after
        /// construction, so it stays true until outside code resets it.
        /// </summary>
        public bool ChangedSIMPin { get; set; }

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
        /// Each instance takes its logger from RPSLog.LogSingleton when it is created; the string
        /// setters use it to write an entry for every over-long input, including inputs that are
        /// then kept rather than rejected.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// SIM pin
        /// </summary>
        [DescriptionAttribute("SIM pin: ")]
        public string SIMPin
        {
            get
            {
                return this.m_SIMPin;
            }

            set
            {
                // Maximum accepted length for SIMPin: a 10-character value passes, while an
                // 11-character value triggers the log entry and, unless IgnoreLoadException is
                // set, a ValidationException.
                const int Length = 10;
                string currentValue = value;
                // Null, empty and whitespace-only values skip the length test entirely, so for
                // example a string of 15 spaces is stored even though it is longer than 10
                // characters.
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        // Inside a property setter the running accessor method is named
                        // set_SIMPin, so stripping the four-character prefix leaves SIMPin for the
                        // message; GetType() supplies the runtime type name, which is the subclass
                        // name when the instance is of a derived type.
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        // Logging happens before the throw decision, so the over-long input is
                        // recorded whether or not it is rejected; the text reads, for example,
                        // Input length exception. CellularGprsParametersItem.SIMPin length must
                        // not exceed 10 characters : .
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        // When IgnoreLoadException is true the method falls through and stores the
                        // over-long value; when it is false the throw leaves both the field and
                        // ChangedSIMPin untouched, because those steps come after this check.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                // Placed after validation so a rejected value never marks the property as changed;
                // during a load (LoadingFromPIF true) the value is stored without raising the
                // flag.
                if (!LoadingFromPIF)
                {
                    ChangedSIMPin = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_SIMPin = value;
            }
        }
        /// <summary>
        /// Reserved for SIM PUK
        /// </summary>
        [DescriptionAttribute("Reserved for SIM PUK: ")]
        public string ReservedForSIMPUK
        {
            get
            {
                return this.m_ReservedForSIMPUK;
            }

            set
            {
                // Same 10-character limit and the same log, throw and change-flag sequence as
                // SIMPin; an 11-character PUK is rejected unless IgnoreLoadException is set.
                const int Length = 10;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                // Reached only if no exception was thrown above, so ChangedReservedForSIMPUK is
                // raised just for accepted or tolerated values set outside a load.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForSIMPUK = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_ReservedForSIMPUK = value;
            }
        }
        /// <summary>
        /// Primary Network Access Point Name
        /// </summary>
        [DescriptionAttribute("Primary Network Access Point Name: ")]
        public string PrimaryNetworkAccessPointName
        {
            get
            {
                return this.m_PrimaryNetworkAccessPointName;
            }

            set
            {
                // Access point names allow up to 100 characters: 100 passes, 101 is logged and,
                // unless IgnoreLoadException is set, rejected with a ValidationException naming
                // PrimaryNetworkAccessPointName.
                const int Length = 100;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPrimaryNetworkAccessPointName = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_PrimaryNetworkAccessPointName = value;
            }
        }
        /// <summary>
        /// Primary Network Username
        /// </summary>
        [DescriptionAttribute("Primary Network Username: ")]
        public string PrimaryNetworkUsername
        {
            get
            {
                return this.m_PrimaryNetworkUsername;
            }

            set
            {
                // Username limit is 31 characters, so a 32-character username is the shortest
                // value that triggers the log entry and possible exception.
                const int Length = 31;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPrimaryNetworkUsername = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_PrimaryNetworkUsername = value;
            }
        }
        /// <summary>
        /// Primary Network Password
        /// </summary>
        [DescriptionAttribute("Primary Network Password: ")]
        public string PrimaryNetworkPassword
        {
            get
            {
                return this.m_PrimaryNetworkPassword;
            }

            set
            {
                // Password shares the 31-character limit; as with the other strings, a
                // whitespace-only password of any length bypasses the check.
                const int Length = 31;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPrimaryNetworkPassword = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_PrimaryNetworkPassword = value;
            }
        }
        /// <summary>
        /// Reserved for: Second Network Access Point Name
        /// </summary>
        [DescriptionAttribute("Reserved for: Second Network Access Point Name: ")]
        public string ReservedForSecondNetworkAccessPointName
        {
            get
            {
                return this.m_ReservedForSecondNetworkAccessPointName;
            }

            set
            {
                // Second-network access point name uses the same 100-character limit as the
                // primary one.
                const int Length = 100;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedReservedForSecondNetworkAccessPointName = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_ReservedForSecondNetworkAccessPointName = value;
            }
        }
        /// <summary>
        /// Reserved for: Second Network Username
        /// </summary>
        [DescriptionAttribute("Reserved for: Second Network Username: ")]
        public string ReservedForSecondNetworkUsername
        {
            get
            {
                return this.m_ReservedForSecondNetworkUsername;
            }

            set
            {
                // Second-network username has a 31-character limit, matching
                // PrimaryNetworkUsername.
                const int Length = 31;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedReservedForSecondNetworkUsername = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_ReservedForSecondNetworkUsername = value;
            }
        }
        /// <summary>
        /// Reserved for: Second Network Password
        /// </summary>
        [DescriptionAttribute("Reserved for: Second Network Password: ")]
        public string ReservedForSecondNetworkPassword
        {
            get
            {
                return this.m_ReservedForSecondNetworkPassword;
            }

            set
            {
                // Second-network password has a 31-character limit, matching
                // PrimaryNetworkPassword.
                const int Length = 31;
                string currentValue = value;
                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    if (currentValue.Length > Length)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }
                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed " + Length.ToString() + " characters : ");
                        }
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedReservedForSecondNetworkPassword = true;
                }
                // Must save changes here when throw exception is ignored
                this.m_ReservedForSecondNetworkPassword = value;
            }
        }
        /// <summary>
        /// Reserved for: Multi-network backup settings
        /// </summary>
        [DescriptionAttribute("Reserved for: Multi-network backup settings: ")]
        public byte ReservedForMultiNetworkBackupSettings
        {
            get
            {
                return this.m_ReservedForMultiNetworkBackupSettings;
            }

            set
            {
                // Numeric setters do no range check beyond the type itself: a byte already limits
                // values to 0 through 255, and only the change-flag logic applies.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForMultiNetworkBackupSettings = true;
                }
                this.m_ReservedForMultiNetworkBackupSettings = value;
            }
        }
        /// <summary>
        /// Reserved for: reporting delay for signal jamming
        /// </summary>
        [DescriptionAttribute("Reserved for: reporting delay for signal jamming: ")]
        public int ReservedForReportingDelayForSignalJamming
        {
            get
            {
                return this.m_ReservedForReportingDelayForSignalJamming;
            }

            set
            {
                // Any int value, including zero and negatives, is accepted; the flag is raised
                // outside a load and the value is stored.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForReportingDelayForSignalJamming = true;
                }
                this.m_ReservedForReportingDelayForSignalJamming = value;
            }
        }
        /// <summary>
        /// Reserved for: Jamming detection threshold
        /// </summary>
        [DescriptionAttribute("Reserved for: Jamming detection threshold: ")]
        public int ReservedForJammingDetectionThreshold
        {
            get
            {
                return this.m_ReservedForJammingDetectionThreshold;
            }

            set
            {
                // Same pattern as the other numeric setters: no validation, change flag only
                // outside a load, then store.
                if (!LoadingFromPIF)
                {
                    ChangedReservedForJammingDetectionThreshold = true;
                }
                this.m_ReservedForJammingDetectionThreshold = value;
            }
        }

        /// <summary>
        /// Returns the named property's value as a string through converter.ToString; a null
        /// propertyName makes the ToLower call throw a NullReferenceException before any case is
        /// matched.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = String.Empty;
            // Lower-casing makes the match case-insensitive, so SIMPin and simpin both select the
            // same case below.
            propertyName = propertyName.ToLower();
                switch (propertyName)
                {
                    case "simpin":
                        returnValue = converter.ToString(SIMPin);
                        break;
                    case "reservedforsimpuk":
                        returnValue = converter.ToString(ReservedForSIMPUK);
                        break;
                    case "primarynetworkaccesspointname":
                        returnValue = converter.ToString(PrimaryNetworkAccessPointName);
                        break;
                    case "primarynetworkusername":
                        returnValue = converter.ToString(PrimaryNetworkUsername);
                        break;
                    case "primarynetworkpassword":
                        returnValue = converter.ToString(PrimaryNetworkPassword);
                        break;
                    case "reservedforsecondnetworkaccesspointname":
                        returnValue = converter.ToString(ReservedForSecondNetworkAccessPointName);
                        break;
                    case "reservedforsecondnetworkusername":
                        returnValue = converter.ToString(ReservedForSecondNetworkUsername);
                        break;
                    case "reservedforsecondnetworkpassword":
                        returnValue = converter.ToString(ReservedForSecondNetworkPassword);
                        break;
                    case "reservedformultinetworkbackupsettings":
                        returnValue = converter.ToString(ReservedForMultiNetworkBackupSettings);
                        break;
                    case "reservedforreportingdelayforsignaljamming":
                        returnValue = converter.ToString(ReservedForReportingDelayForSignalJamming);
                        break;
                    case "reservedforjammingdetectionthreshold":
                        returnValue = converter.ToString(ReservedForJammingDetectionThreshold);
                        break;
                }
            // Names matching no case leave returnValue at String.Empty, so an unknown name returns
            // an empty string rather than throwing.
            return returnValue;
        }

        /// <summary>
        /// Parses a string into the named property; assignment goes through the property setter, so
        /// string length limits, logging, ValidationException and Changed flags all apply exactly
        /// as for direct assignment, and an unknown name is silently ignored.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "simpin":
                    // The property's current value is passed to converter.FromString alongside the
                    // new text, and the returned object is cast back to the property's type.
                    this.SIMPin = (string)converter.FromString(value, this.SIMPin);
                    break;
                case "reservedforsimpuk":
                    this.ReservedForSIMPUK = (string)converter.FromString(value, this.ReservedForSIMPUK);
                    break;
                case "primarynetworkaccesspointname":
                    this.PrimaryNetworkAccessPointName = (string)converter.FromString(value, this.PrimaryNetworkAccessPointName);
                    break;
                case "primarynetworkusername":
                    this.PrimaryNetworkUsername = (string)converter.FromString(value, this.PrimaryNetworkUsername);
                    break;
                case "primarynetworkpassword":
                    this.PrimaryNetworkPassword = (string)converter.FromString(value, this.PrimaryNetworkPassword);
                    break;
                case "reservedforsecondnetworkaccesspointname":
                    this.ReservedForSecondNetworkAccessPointName = (string)converter.FromString(value, this.ReservedForSecondNetworkAccessPointName);
                    break;
                case "reservedforsecondnetworkusername":
                    this.ReservedForSecondNetworkUsername = (string)converter.FromString(value, this.ReservedForSecondNetworkUsername);
                    break;
                case "reservedforsecondnetworkpassword":
                    this.ReservedForSecondNetworkPassword = (string)converter.FromString(value, this.ReservedForSecondNetworkPassword);
                    break;
                case "reservedformultinetworkbackupsettings":
                    // The cast unboxes the returned object, so it succeeds only if
                    // converter.FromString returns a boxed byte; any other boxed type, even an
                    // int, throws InvalidCastException.
                    this.ReservedForMultiNetworkBackupSettings = (byte)converter.FromString(value, this.ReservedForMultiNetworkBackupSettings);
                    break;
                case "reservedforreportingdelayforsignaljamming":
                    // Unboxing to int likewise requires the returned object to be exactly a boxed
                    // int.
                    this.ReservedForReportingDelayForSignalJamming = (int)converter.FromString(value, this.ReservedForReportingDelayForSignalJamming);
                    break;
                case "reservedforjammingdetectionthreshold":
                    this.ReservedForJammingDetectionThreshold = (int)converter.FromString(value, this.ReservedForJammingDetectionThreshold);
                    break;
            }
        }

        #endregion
    }
}
