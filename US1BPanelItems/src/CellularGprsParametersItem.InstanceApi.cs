/*
 * Holds one item's cellular data settings: two SIM PIN strings, an access point name, username and
 * password for a primary and a second network, a backup-switching mode, a jamming reporting delay
 * and a jamming threshold. Each string setter checks a fixed maximum length. A value that is too
 * long is logged and, unless IgnoreLoadException is set, rejected with a ValidationException. Each
 * setter marks its matching Changed flag unless LoadingFromPIF is set. XPathGetter and XPathSetter
 * look up a property by its lowercased name and pass text through converter, so values set that
 * way get the same length checks and change tracking.
 */
using BasePanel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;
using BasePanel.Log;

namespace US1BPanel.Items
{
    /// <summary>
    /// Uses IgnoreLoadException, LoadingFromPIF and converter without declaring them, so they come
    /// from BaseSubItem. Every Changed flag pairs with one backing field, and only that field's
    /// setter sets it to true.
    /// </summary>
    public class CellularGprsParametersItem : BaseSubItem
    {
        /// <summary>
        /// Backed by a byte, with values 0 to 3. Each Description text is the same as the member's
        /// name.
        /// </summary>
        public enum MultiNetworkBackupEnum:byte
        {
            [Description("DoNotSwitchToBackup")]
            DoNotSwitchToBackup = 0,
            [Description("SwitchToBackupImmediately")]
            SwitchToBackupImmediately = 1,
            [Description("SwitchToBackupAfterDetectingCommTroubleOrFailure")]
            SwitchToBackupAfterDetectingCommTroubleOrFailure = 2,
            [Description("SwitchToBackupAfterDetectingCommFailure")]
            SwitchToBackupAfterDetectingCommFailure = 3,
        }

        //Current SIM pin string
        private string m_CurrentSIMPin;
        //Change SIM pin string
        private string m_ChangeSIMPin;
        // Primary Network Access Point Name string
        private string m_PrimaryNetworkAccessPointName;
        // Primary Network Username string
        private string m_PrimaryNetworkUsername;
        // Primary Network Password string
        private string m_PrimaryNetworkPassword;
        // Second Network Access Point Name string
        private string m_SecondNetworkAccessPointName;
        //Second Network Username string
        private string m_SecondNetworkUsername;
        //Second Network Password string
        private string m_SecondNetworkPassword;
        //Multi-network backup settings enum
        private MultiNetworkBackupEnum m_MultiNetworkBackupSettings;
        // reporting delay for signal jamming int
        private int m_ReportingDelayForSignalJamming;
        //Jamming detection threshold string
        private string m_JammingDetectionThreshold;


        /*Item changed properties. Can be used to track if the item properties were modified because of user interaction
         * globally or individually so can send only the modified item parameters */
        //Current SIM pin changed property
        public bool ChangedCurrentSIMPin { get; set; }
        //Change SIM pin changed property
        public bool ChangedChangeSIMPin { get; set; }
        //Primary Network Access Point Name changed property
        public bool ChangedPrimaryNetworkAccessPointName { get; set; }
        //Primary Network Username changed property
        public bool ChangedPrimaryNetworkUsername { get; set; }
        //Primary Network Password changed property
        public bool ChangedPrimaryNetworkPassword { get; set; }
        //Second Network Access Point Name changed property
        public bool ChangedSecondNetworkAccessPointName { get; set; }
        //Second Network Username changed property
        public bool ChangedSecondNetworkUsername { get; set; }
        //Second Network Password changed property
        public bool ChangedSecondNetworkPassword { get; set; }
        // Multi-network backup settings changed property
        public bool ChangedMultiNetworkBackupSettings { get; set; }
        //reporting delay for signal jamming changed property
        public bool ChangedReportingDelayForSignalJamming { get; set; }
        //Jamming detection threshold changed property
        public bool ChangedJammingDetectionThreshold { get; set; }
        


        /// <summary>
        /// Every instance keeps a reference to the shared RPSLog.LogSingleton. The setters use it
        /// to log length violations before they decide whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Sets every Changed flag to false, so a new item reports no modified parameters. The
        /// backing fields keep their defaults: the strings are null, the delay is 0 and the backup
        /// mode is DoNotSwitchToBackup (0).
        /// </summary>
        public CellularGprsParametersItem()
        {
            //Initializing changed properties
            ChangedCurrentSIMPin = false;
            ChangedChangeSIMPin = false;
            ChangedPrimaryNetworkAccessPointName = false;
            ChangedPrimaryNetworkUsername = false;
            ChangedPrimaryNetworkPassword = false;
            ChangedSecondNetworkAccessPointName = false;
            ChangedSecondNetworkUsername = false;
            ChangedSecondNetworkPassword = false;
            ChangedMultiNetworkBackupSettings = false;
            ChangedReportingDelayForSignalJamming = false;
            ChangedJammingDetectionThreshold = false;
        }


        /// <summary>
        /// Allows at most 10 characters. Null, empty and whitespace-only values skip the length
        /// check and are stored as given.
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
                // Checks the length only for text that has non-whitespace content. For example,
                // "12345678901" (11 characters) fails because 11 > 10, while a string of 20 spaces
                // passes because IsNullOrWhiteSpace returns true.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 10)
                {
                    // Inside a property setter the accessor's name is "set_CurrentSIMPin".
                    // Dropping the 4-character "set_" prefix leaves "CurrentSIMPin" for the
                    // message.
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    // Logs at Info level even when the exception is then suppressed, so a too-long
                    // value accepted during a load still leaves a trace.
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 10 characters : ");

                    // When IgnoreLoadException is true, execution falls through: the too-long
                    // value is stored and, outside a PIF load, the Changed flag is set. When it is
                    // false, the throw happens before either step, so the old value and the flag
                    // stay as they were.
                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 10 characters : ");
                }
                // Assignments made while LoadingFromPIF is true do not mark the property as
                // changed. A flag that is already true is never reset here.
                if (!LoadingFromPIF) ChangedCurrentSIMPin = true;
                m_CurrentSIMPin = value;
            }
        }

        /// <summary>
        /// Uses the same rule as CurrentSIMPin: at most 10 characters, checked only for
        /// non-whitespace input, with the same log-then-throw-or-store handling.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 10 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 10 characters : ");
                }
                if (!LoadingFromPIF) ChangedChangeSIMPin = true;
                m_ChangeSIMPin = value;
            }
        }

        /// <summary>
        /// Allows at most 100 characters. For example, a 101-character name is logged and then
        /// thrown unless IgnoreLoadException is set.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 100 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 100 characters : ");
                }
                if (!LoadingFromPIF) ChangedPrimaryNetworkAccessPointName = true;
                m_PrimaryNetworkAccessPointName = value;
            }
        }

        /// <summary>
        /// Allows at most 64 characters. Null or whitespace-only input is stored without a length
        /// check.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");
                }
                if (!LoadingFromPIF) ChangedPrimaryNetworkUsername = true;
                m_PrimaryNetworkUsername = value;
            }
        }

        /// <summary>
        /// Allows at most 64 characters. The value is kept as plain text in
        /// m_PrimaryNetworkPassword, and XPathGetter returns it through converter like any other
        /// field.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");
                }
                if (!LoadingFromPIF) ChangedPrimaryNetworkPassword = true;
                m_PrimaryNetworkPassword = value;
            }
        }

        /// <summary>
        /// Mirrors PrimaryNetworkAccessPointName with the same 100-character limit, and tracks
        /// changes in its own flag.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 100 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 100 characters : ");
                }
                if (!LoadingFromPIF) ChangedSecondNetworkAccessPointName = true;
                m_SecondNetworkAccessPointName = value;
            }
        }

        /// <summary>
        /// Mirrors PrimaryNetworkUsername with the same 64-character limit.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");
                }
                if (!LoadingFromPIF) ChangedSecondNetworkUsername = true;
                m_SecondNetworkUsername = value;
            }
        }

        /// <summary>
        /// Mirrors PrimaryNetworkPassword with the same 64-character limit.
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
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 64 characters : ");
                }
                if (!LoadingFromPIF) ChangedSecondNetworkPassword = true;
                m_SecondNetworkPassword = value;
            }
        }

        /// <summary>
        /// Has no validation. C# lets any byte be cast to the enum, so a value such as
        /// (MultiNetworkBackupEnum)7 is stored as is.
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
                if (!LoadingFromPIF) ChangedMultiNetworkBackupSettings = true;
                m_MultiNetworkBackupSettings = value;
            }
        }

        /// <summary>
        /// Has no range check. Negative values and zero are stored unchanged, and only the Changed
        /// flag logic applies.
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
                if (!LoadingFromPIF) ChangedReportingDelayForSignalJamming = true;
                m_ReportingDelayForSignalJamming = value;
            }
        }

        /// <summary>
        /// Allows at most two characters, so "99" is accepted and "100" is logged and then rejected
        /// unless IgnoreLoadException is set.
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
                // With a limit of 2, a 3-character value such as "abc" triggers the log and
                // possible throw. A value of "  " is stored because it is whitespace only.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 2)
                {
                    string PropName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(PropName) && PropName.StartsWith("set_"))
                        PropName = PropName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 2 characters : ");

                    if (!IgnoreLoadException)
                        throw new ValidationException("Input length exception. " + GetType().Name + "." + PropName + " length must not exceed 2 characters : ");
                }
                if (!LoadingFromPIF) ChangedJammingDetectionThreshold = true;
                m_JammingDetectionThreshold = value;
            }
        }



        /// <summary>
        /// Returns the named property's value as text produced by converter. A name that matches no
        /// case leaves result as string.Empty, so an unknown name and an empty conversion look the
        /// same to the caller.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            // Lowercases the name so that matching is case-insensitive. For example,
            // "CurrentSIMPin" and "CURRENTSIMPIN" both reach the "currentsimpin" case. A null name
            // throws a NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "currentsimpin": result = converter.ToString(CurrentSIMPin); break;
                case "changesimpin": result = converter.ToString(ChangeSIMPin); break;
                case "primarynetworkaccesspointname": result = converter.ToString(PrimaryNetworkAccessPointName); break;
                case "primarynetworkusername": result = converter.ToString(PrimaryNetworkUsername); break;
                case "primarynetworkpassword": result = converter.ToString(PrimaryNetworkPassword); break;
                case "secondnetworkaccesspointname": result = converter.ToString(SecondNetworkAccessPointName); break;
                case "secondnetworkusername": result = converter.ToString(SecondNetworkUsername); break;
                case "secondnetworkpassword": result = converter.ToString(SecondNetworkPassword); break;
                // The enum and the int go through converter's ToString like the strings, so each
                // property is always returned as text whatever its type.
                case "multinetworkbackupsettings": result = converter.ToString(MultiNetworkBackupSettings); break;
                case "reportingdelayforsignaljamming": result = converter.ToString(ReportingDelayForSignalJamming); break;
                case "jammingdetectionthreshold": result = converter.ToString(JammingDetectionThreshold); break;


            }

            return result;
        }

        /// <summary>
        /// Sets the named property from text by assigning through the public property, not the
        /// backing field. The length checks, logging, possible ValidationException and Changed flag
        /// handling therefore all apply. A name that matches no case changes nothing and raises no
        /// error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Passes the current value to converter.FromString along with the text, then casts
                // the object it returns to the property's type before assigning it.
                case "currentsimpin": CurrentSIMPin = (String)converter.FromString(value, CurrentSIMPin); break;
                case "changesimpin": ChangeSIMPin = (String)converter.FromString(value, ChangeSIMPin); break;
                case "primarynetworkaccesspointname": PrimaryNetworkAccessPointName = (String)converter.FromString(value, PrimaryNetworkAccessPointName); break;
                case "primarynetworkusername": PrimaryNetworkUsername = (String)converter.FromString(value, PrimaryNetworkUsername); break;
                case "primarynetworkpassword": PrimaryNetworkPassword = (String)converter.FromString(value, PrimaryNetworkPassword); break;
                case "secondnetworkaccesspointname": SecondNetworkAccessPointName = (String)converter.FromString(value, SecondNetworkAccessPointName); break;
                case "secondnetworkusername": SecondNetworkUsername = (String)converter.FromString(value, SecondNetworkUsername); break;
                case "secondnetworkpassword": SecondNetworkPassword = (String)converter.FromString(value, SecondNetworkPassword); break;
                // Casts the converted object to MultiNetworkBackupEnum. The setter accepts
                // whatever enum value results, because it does no range check.
                case "multinetworkbackupsettings": MultiNetworkBackupSettings = (MultiNetworkBackupEnum)converter.FromString(value, MultiNetworkBackupSettings); break;
                // Unboxes the converted object to int. The cast succeeds only if converter returns
                // a boxed int, and the assigned value is not checked for range.
                case "reportingdelayforsignaljamming": ReportingDelayForSignalJamming = (int)converter.FromString(value, ReportingDelayForSignalJamming); break;
                case "jammingdetectionthreshold": JammingDetectionThreshold = (String)converter.FromString(value, JammingDetectionThreshold); break;


            }
        }


    }
}
