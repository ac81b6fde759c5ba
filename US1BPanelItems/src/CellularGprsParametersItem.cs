/*
 * Holds one sub-item's cellular settings: two SIM pin strings, the access point name, username and
 * password for a primary and a second network, a multi-network backup mode, a jamming reporting
 * delay and a jamming threshold string. Every property setter sets its matching Changed flag
 * unless LoadingFromPIF is true. The nine string setters also enforce a maximum length by logging
 * and then, unless IgnoreLoadException is true, throwing ValidationException. XPathGetter and
 * XPathSetter map a case-insensitive property name onto these properties through
 * PIFStringConverter, so text written through XPathSetter goes through the same checks and
 * flagging as direct assignment.
 */
using System;
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1BPanel.Items
{
    /// <summary>
    /// Inherits LoadingFromPIF and IgnoreLoadException from BaseSubItem and reads both in every
    /// setter. Their values at the moment of assignment decide whether a Changed flag is raised and
    /// whether an over-long string throws.
    /// </summary>
    public class CellularGprsParametersItem : BaseSubItem
    {

        /// <summary>
        /// Each Changed flag pairs with one setting below and goes true the first time that setting
        /// is assigned while LoadingFromPIF is false. Within this class, only the constructor sets
        /// a flag back to false, so once a flag is raised it stays raised.
        /// </summary>
        public bool ChangedCurrentSIMPin
        {
            get;
            set;
        }

        public bool ChangedChangeSIMPin
        {
            get;
            set;
        }

        public bool ChangedPrimaryNetworkAccessPointName
        {
            get;
            set;
        }

        public bool ChangedPrimaryNetworkUsername
        {
            get;
            set;
        }

        public bool ChangedPrimaryNetworkPassword
        {
            get;
            set;
        }

        public bool ChangedSecondNetworkAccessPointName
        {
            get;
            set;
        }

        public bool ChangedSecondNetworkUsername
        {
            get;
            set;
        }

        public bool ChangedSecondNetworkPassword
        {
            get;
            set;
        }

        public bool ChangedMultiNetworkBackupSettings
        {
            get;
            set;
        }

        public bool ChangedReportingDelayForSignalJamming
        {
            get;
            set;
        }

        public bool ChangedJammingDetectionThreshold
        {
            get;
            set;
        }

        /// <summary>
        /// Shared logger singleton, used by every string setter to record a length violation before
        /// any exception is thrown.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;


        /// <summary>
        /// Clears all eleven Changed flags so a new item starts with nothing marked as changed.
        /// Auto-property bools already default to false, so these lines only make the starting
        /// state explicit.
        /// </summary>
        public CellularGprsParametersItem()
        {
            this.ChangedCurrentSIMPin = false;
            this.ChangedChangeSIMPin = false;
            this.ChangedPrimaryNetworkAccessPointName = false;
            this.ChangedPrimaryNetworkUsername = false;
            this.ChangedPrimaryNetworkPassword = false;
            this.ChangedSecondNetworkAccessPointName = false;
            this.ChangedSecondNetworkUsername = false;
            this.ChangedSecondNetworkPassword = false;
            this.ChangedMultiNetworkBackupSettings = false;
            this.ChangedReportingDelayForSignalJamming = false;
            this.ChangedJammingDetectionThreshold = false;
         }


        #region "A09101 - Current SIM pin"



        /// <summary>
        /// Limited to 10 characters. The get simply returns the stored field, which is null until
        /// first assigned.
        /// </summary>
        [Description("Current SIM pin: ")]
        public string CurrentSIMPin
        {
            get
            {
                return m_CurrentSIMPin;
            }
            set
            {
                // Only non-blank values are measured, so null, an empty string, or a
                // whitespace-only string of any length skip the check. For example, eleven spaces
                // are accepted, while "12345678901" (11 characters) is rejected.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    // Inside a property setter, GetCurrentMethod reports the accessor name
                    // "set_CurrentSIMPin". Stripping the first four characters leaves
                    // "CurrentSIMPin" for the message. The same line is copied into every string
                    // setter, so each message names its own property.
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    // The violation is logged before any throw, so it is recorded even when the
                    // exception is suppressed. GetType().Name gives the runtime type, so a derived
                    // class would report its own name here.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                    // With IgnoreLoadException true, the over-long value is not rejected:
                    // execution falls through and the full string is stored as is. With it false,
                    // the throw happens before the Changed flag or the field is touched, so the
                    // previous value and flag state remain.
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                    }
                }

                // Assignments made while LoadingFromPIF is true keep the flag unchanged, so values
                // read in during a load are not reported as edits.
                if (!LoadingFromPIF)
                {
                    this.ChangedCurrentSIMPin = true;
                }

                // The value is stored unchanged, with no trimming or truncation. A value that
                // passed or skipped the check is kept exactly as given.
                m_CurrentSIMPin = value;
            }
        }


        string m_CurrentSIMPin;

        #endregion

        #region "A09102 - Change SIM pin"



        /// <summary>
        /// Same pattern as CurrentSIMPin, with a 10-character limit on non-blank values.
        /// </summary>
        [Description("Change SIM pin: ")]
        public string ChangeSIMPin
        {
            get
            {
                return m_ChangeSIMPin;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 10 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedChangeSIMPin = true;
                }

                m_ChangeSIMPin = value;
            }
        }


        string m_ChangeSIMPin;

        #endregion

        #region "A10491 - Primary Network Access Point Name"



        /// <summary>
        /// Limited to 100 characters. Blank or null values are stored without a length check.
        /// </summary>
        [Description("Primary Network Access Point Name: ")]
        public string PrimaryNetworkAccessPointName
        {
            get
            {
                return m_PrimaryNetworkAccessPointName;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 100)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedPrimaryNetworkAccessPointName = true;
                }

                m_PrimaryNetworkAccessPointName = value;
            }
        }


        string m_PrimaryNetworkAccessPointName;

        #endregion

        #region "A10611 - Primary Network Username"



        /// <summary>
        /// Limited to 64 characters, validated and flagged the same way as the other string
        /// settings.
        /// </summary>
        [Description("Primary Network Username: ")]
        public string PrimaryNetworkUsername
        {
            get
            {
                return m_PrimaryNetworkUsername;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedPrimaryNetworkUsername = true;
                }

                m_PrimaryNetworkUsername = value;
            }
        }


        string m_PrimaryNetworkUsername;

        #endregion

        #region "A10731 - Primary Network Password"



        /// <summary>
        /// Limited to 64 characters. The value is held and returned as plain text in the field
        /// below.
        /// </summary>
        [Description("Primary Network Password: ")]
        public string PrimaryNetworkPassword
        {
            get
            {

                return m_PrimaryNetworkPassword;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedPrimaryNetworkPassword = true;
                }

                m_PrimaryNetworkPassword = value;
            }
        }


        string m_PrimaryNetworkPassword;

        #endregion

        #region "A10501 - Second Network Access Point Name"



        /// <summary>
        /// Limited to 100 characters, matching the primary network's access point name.
        /// </summary>
        [Description("Second Network Access Point Name: ")]
        public string SecondNetworkAccessPointName
        {
            get
            {
                return m_SecondNetworkAccessPointName;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 100)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 100 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedSecondNetworkAccessPointName = true;
                }

                m_SecondNetworkAccessPointName = value;
            }
        }


        string m_SecondNetworkAccessPointName;

        #endregion

        #region "A10621 - Second Network Username"



        /// <summary>
        /// Limited to 64 characters, matching the primary network's username.
        /// </summary>
        [Description("Second Network Username: ")]
        public string SecondNetworkUsername
        {
            get
            {
                return m_SecondNetworkUsername;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedSecondNetworkUsername = true;
                }

                m_SecondNetworkUsername = value;
            }
        }


        string m_SecondNetworkUsername;

        #endregion

        #region "A10741 - Second Network Password"



        /// <summary>
        /// Limited to 64 characters, matching the primary network's password.
        /// </summary>
        [Description("Second Network Password: ")]
        public string SecondNetworkPassword
        {
            get
            {
                return m_SecondNetworkPassword;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 64)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 64 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedSecondNetworkPassword = true;
                }

                m_SecondNetworkPassword = value;
            }
        }


        string m_SecondNetworkPassword;

        #endregion

        #region "A10751 - Multi-network backup settings"


        /// <summary>
        /// Byte-backed, so the four members take the values 0 to 3 in declaration order. A new
        /// item's setting starts at 0, DoNotSwitchToBackup, until it is assigned. Each Description
        /// repeats its member name.
        /// </summary>
        public enum MultiNetworkBackupEnum : byte
        {
            [Description("DoNotSwitchToBackup")]
            DoNotSwitchToBackup,
            [Description("SwitchToBackupImmediately")]
            SwitchToBackupImmediately,
            [Description("SwitchToBackupAfterDetectingCommTroubleOrFailure")]
            SwitchToBackupAfterDetectingCommTroubleOrFailure,
            [Description("SwitchToBackupAfterDetectingCommFailure")]
            SwitchToBackupAfterDetectingCommFailure
        }


        /// <summary>
        /// Has no validation: any value of the enum type, including a byte cast outside 0 to 3, is
        /// stored. Only the Changed flag logic applies.
        /// </summary>
        [Description("Multi-network backup settings: ")]
        public MultiNetworkBackupEnum MultiNetworkBackupSettings
        {
            get
            {
                return m_MultiNetworkBackupSettings;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedMultiNetworkBackupSettings = true;
                }

                m_MultiNetworkBackupSettings = value;
            }
        }


        MultiNetworkBackupEnum m_MultiNetworkBackupSettings;

        #endregion

        #region "A10191 - reporting delay for signal jamming"




        /// <summary>
        /// Accepts any int, including zero and negatives, with no range check. It starts at 0 until
        /// assigned.
        /// </summary>
        [Description("reporting delay for signal jamming: ")]
        public int ReportingDelayForSignalJamming
        {
            get
            {
                return m_ReportingDelayForSignalJamming;
            }
            set
            {

                if (!LoadingFromPIF)
                {
                    this.ChangedReportingDelayForSignalJamming = true;
                }

                m_ReportingDelayForSignalJamming = value;
            }
        }


        int m_ReportingDelayForSignalJamming;

        #endregion

        #region "A10771 - Jamming detection threshold"



        /// <summary>
        /// Limited to 2 characters even though it is a threshold, so a value such as "99" passes
        /// and "100" is rejected. Because the value is a string, it is not checked for being
        /// numeric.
        /// </summary>
        [Description("Jamming detection threshold: ")]
        public string JammingDetectionThreshold
        {
            get
            {
                return m_JammingDetectionThreshold;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 2)
                {
                    string methodName = 
System.Reflection.MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 2 characters : ", this.GetType().Name, methodName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 2 characters : ", this.GetType().Name, methodName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedJammingDetectionThreshold = true;
                }

                m_JammingDetectionThreshold = value;
            }
        }


        string m_JammingDetectionThreshold;

        #endregion

        #region "XPath Getter/Setter"

        /// <summary>
        /// Returns the named setting converted to text by PIFStringConverter.ToString, using the
        /// overload that matches each property's type. A name that matches no case returns an empty
        /// string rather than throwing.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string tmpRetString = string.Empty;

            // Lowercasing makes matching case-insensitive, so "CurrentSIMPin" and "currentsimpin"
            // both reach the same case. A null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();

            // Each case label is the lowercased property name, so a new setting needs a matching
            // lowercase label here and in XPathSetter.
            switch (propertyName)
            {
                case "currentsimpin":
                    tmpRetString = PIFStringConverter.ToString(this.CurrentSIMPin);
                    break;
                case "changesimpin":
                    tmpRetString = PIFStringConverter.ToString(this.ChangeSIMPin);
                    break;
                case "primarynetworkaccesspointname":
                    tmpRetString = PIFStringConverter.ToString(this.PrimaryNetworkAccessPointName);
                    break;
                case "primarynetworkusername":
                    tmpRetString = PIFStringConverter.ToString(this.PrimaryNetworkUsername);
                    break;
                case "primarynetworkpassword":
                    tmpRetString = PIFStringConverter.ToString(this.PrimaryNetworkPassword);
                    break;
                case "secondnetworkaccesspointname":
                    tmpRetString = PIFStringConverter.ToString(this.SecondNetworkAccessPointName);
                    break;
                case "secondnetworkusername":
                    tmpRetString = PIFStringConverter.ToString(this.SecondNetworkUsername);
                    break;
                case "secondnetworkpassword":
                    tmpRetString = PIFStringConverter.ToString(this.SecondNetworkPassword);
                    break;
                case "multinetworkbackupsettings":
                    tmpRetString = PIFStringConverter.ToString(this.MultiNetworkBackupSettings);
                    break;
                case "reportingdelayforsignaljamming":
                    tmpRetString = PIFStringConverter.ToString(this.ReportingDelayForSignalJamming);
                    break;
                case "jammingdetectionthreshold":
                    tmpRetString = PIFStringConverter.ToString(this.JammingDetectionThreshold);
                    break;
                // Unknown names leave tmpRetString at its initial empty value.
                default:
                    break;
            }

            // Reading has no side effects: the getters only return fields and do not touch any
            // Changed flag.
            return tmpRetString;

        }

        /// <summary>
        /// Parses text into the named setting and assigns it through the public property, so the
        /// length check, logging, possible ValidationException and Changed flag logic all run
        /// exactly as for direct assignment.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowercased for the same case-insensitive match as XPathGetter. A null name throws
            // here before any setting changes.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "currentsimpin":
                    // FromString receives the text together with the property's current value, and
                    // its result is assigned back through the setter. A result longer than 10
                    // characters therefore raises the same ValidationException unless
                    // IgnoreLoadException is true.
                    this.CurrentSIMPin = PIFStringConverter.FromString(value, this.CurrentSIMPin);
                    break;
                case "changesimpin":
                    this.ChangeSIMPin = PIFStringConverter.FromString(value, this.ChangeSIMPin);
                    break;
                case "primarynetworkaccesspointname":
                    this.PrimaryNetworkAccessPointName = PIFStringConverter.FromString(value, this.PrimaryNetworkAccessPointName);
                    break;
                case "primarynetworkusername":
                    this.PrimaryNetworkUsername = PIFStringConverter.FromString(value, this.PrimaryNetworkUsername);
                    break;
                case "primarynetworkpassword":
                    this.PrimaryNetworkPassword = PIFStringConverter.FromString(value, this.PrimaryNetworkPassword);
                    break;
                case "secondnetworkaccesspointname":
                    this.SecondNetworkAccessPointName = PIFStringConverter.FromString(value, this.SecondNetworkAccessPointName);
                    break;
                case "secondnetworkusername":
                    this.SecondNetworkUsername = PIFStringConverter.FromString(value, this.SecondNetworkUsername);
                    break;
                case "secondnetworkpassword":
                    this.SecondNetworkPassword = PIFStringConverter.FromString(value, this.SecondNetworkPassword);
                    break;
                case "multinetworkbackupsettings":
                    // The backup mode is converted with the enum's current value passed alongside
                    // the text. Whatever comes back is stored without a range check, because that
                    // setter has none.
                    this.MultiNetworkBackupSettings = PIFStringConverter.FromString(value, this.MultiNetworkBackupSettings);
                    break;
                case "reportingdelayforsignaljamming":
                    // The int delay follows the same route, and any int result is accepted by its
                    // setter.
                    this.ReportingDelayForSignalJamming = PIFStringConverter.FromString(value, this.ReportingDelayForSignalJamming);
                    break;
                case "jammingdetectionthreshold":
                    this.JammingDetectionThreshold = PIFStringConverter.FromString(value, this.JammingDetectionThreshold);
                    break;
                // Unrecognised names are ignored silently: nothing is assigned and no flag is
                // raised.
                default:
                    break;
            }
        }

        #endregion

    }
}
