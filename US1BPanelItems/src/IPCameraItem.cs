/*
 * Holds the network, credential, naming and live-viewer settings of one camera sub-item, each
 * paired with a change flag. Every setter except LiveViewerUseHTTPS first validates its input by
 * string length, numeric range or per-character range. On failure it logs to the shared RPSLog and
 * throws ValidationException unless IgnoreLoadException is set. It then raises its change flag
 * unless LoadingFromPIF is set, and stores the value. XPathGetter and XPathSetter read and write
 * these properties by name as strings, and the setter route passes through the same validation and
 * tracking.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BPanel.Items
{
    /// <summary>
    /// Two flags read by the setters steer behaviour: LoadingFromPIF suppresses change flags, and
    /// IgnoreLoadException turns validation failures into log-only events.
    /// </summary>
    public class IPCameraItem : BasePanel.BaseSubItem {
        #region Fields
        private string m_IPAddress;
        private int m_RCPPort;
        private string m_RCPServicePassword;
        private string m_CameraNamePrimaryLanguage;
        private string m_CameraNameSecondaryLanguage;
        private int m_SupervisionPeriod;
        private bool m_LiveViewerUseHTTPS;
        private string m_LiveViewerIP;
        private int m_LiveViewerPort;
        private string m_LiveViewerPassword;
        #endregion
        #region Change Tracking Properties
        /// <summary>
        /// One flag per property, set to true by that property's setter when LoadingFromPIF is
        /// false; their public setters let callers clear them.
        /// </summary>
        public bool ChangedIPAddress { get; set; }
        public bool ChangedRCPPort { get; set; }
        public bool ChangedRCPServicePassword { get; set; }
        public bool ChangedCameraNamePrimaryLanguage { get; set; }
        public bool ChangedCameraNameSecondaryLanguage { get; set; }
        public bool ChangedSupervisionPeriod { get; set; }
        public bool ChangedLiveViewerUseHTTPS { get; set; }
        public bool ChangedLiveViewerIP { get; set; }
        public bool ChangedLiveViewerPort { get; set; }
        public bool ChangedLiveViewerPassword { get; set; }
        #endregion
        /// <summary>
        /// Shared log instance taken from RPSLog.LogSingleton; each validation failure is written
        /// here at Info level before any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region Constructors
        /// <summary>
        /// A new item starts with every change flag false, so only later assignments made outside a
        /// PIF load mark fields as changed.
        /// </summary>
        public IPCameraItem() {
            ChangedIPAddress = false;
            ChangedRCPPort = false;
            ChangedRCPServicePassword = false;
            ChangedCameraNamePrimaryLanguage = false;
            ChangedCameraNameSecondaryLanguage = false;
            ChangedSupervisionPeriod = false;
            ChangedLiveViewerUseHTTPS = false;
            ChangedLiveViewerIP = false;
            ChangedLiveViewerPort = false;
            ChangedLiveViewerPassword = false;
        }

        #endregion
        #region Properties
        [Description("Direct Url or IP address: ")]
        public string IPAddress {
            get { return m_IPAddress;}

            set {
                string str = value;
                // Null, empty and whitespace-only values skip the length check entirely; any other
                // value longer than 128 characters fails, so 129 characters is rejected and 128 is
                // accepted.
                if(!String.IsNullOrWhiteSpace(str) && str.Length > 128) {
                    // Inside a property setter GetCurrentMethod reports the accessor name, e.g.
                    // set_IPAddress, and stripping the four-character prefix leaves IPAddress for
                    // the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, propertyName));
                    // With IgnoreLoadException set, the failure is only logged and execution falls
                    // through, so the over-long value is still flagged and stored.
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, propertyName)); }
                }
                // Values arriving during a PIF load are stored without marking the field as
                // changed, so only later edits count.
                if(!LoadingFromPIF) { ChangedIPAddress = true; }
                m_IPAddress = value;
            }
        }

        [Description("RCPPort: ")]
        public int RCPPort {
            get { return m_RCPPort;}

            set {
                // The rule text is handed to PIFValidator; a rejected port such as -1 is logged
                // and reported with its attempted value in the message.
                if(!PIFValidator.Validate("Rg{[0-65535]}", value)) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString())); }
                }
                if(!LoadingFromPIF) { ChangedRCPPort = true; }
                m_RCPPort = value;
            }
        }

        [Description("RCPService Password: ")]
        public string RCPServicePassword {
            get { return m_RCPServicePassword;}

            set {
                string str = value;
                // Same length pattern as IPAddress but with a 32-character ceiling, so a
                // 33-character password fails unless it is whitespace only.
                if(!String.IsNullOrWhiteSpace(str) && str.Length > 32) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName)); }
                }
                if(!LoadingFromPIF) { ChangedRCPServicePassword = true; }
                m_RCPServicePassword = value;
            }
        }

        [Description("Camera Name Primary Language: ")]
        public string CameraNamePrimaryLanguage {
            get { return m_CameraNamePrimaryLanguage;}

            set {
                string str = value;
                // The limit counts characters as String.Length reports them, not bytes in any
                // encoding.
                if(!String.IsNullOrWhiteSpace(str) && str.Length > 32) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName)); }
                }
                if(!LoadingFromPIF) { ChangedCameraNamePrimaryLanguage = true; }
                m_CameraNamePrimaryLanguage = value;
            }
        }

        [Description("Camera Name Second Language: ")]
        public string CameraNameSecondaryLanguage {
            get { return m_CameraNameSecondaryLanguage;}

            set {
                // Position counter used only to name the offending character's index in the log
                // and exception text.
                int i = 0;
                //Iterate over string to test characters.
                foreach(char c in value ?? String.Empty) {  
                    if(!PIFValidator.Validate("Rg{[0-255]}", c)) {
                        string propertyName = MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, propertyName, i, c.ToString()));
                        // When IgnoreLoadException is set the loop keeps going, so every rejected
                        // character gets its own log entry before the whole string is stored.
                        if (!IgnoreLoadException) { throw new ValidationException( String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, propertyName, i, c.ToString())); }
                    }
                    ++i; 
                }
                if(!LoadingFromPIF) { ChangedCameraNameSecondaryLanguage = true; }
                m_CameraNameSecondaryLanguage = value;
            }
        }

        [Description("Supervision periodseconds: ")]
        public int SupervisionPeriod {
            get { return m_SupervisionPeriod;}

            set {
                // Same range handling as RCPPort but with a narrower rule, so a value such as 300
                // is rejected.
                if(!PIFValidator.Validate("Rg{[0-255]}", value)) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString())); }
                }
                if(!LoadingFromPIF) { ChangedSupervisionPeriod = true; }
                m_SupervisionPeriod = value;
            }
        }

        [Description("Live Viewer Uses HTTPS: ")]
        public bool LiveViewerUseHTTPS {
            get { return m_LiveViewerUseHTTPS;}

            set {
                // The only setter with no validation; any bool is accepted and only change
                // tracking applies.
                if(!LoadingFromPIF) { ChangedLiveViewerUseHTTPS = true; }
                m_LiveViewerUseHTTPS = value;
            }
        }

        [Description("Live Viewer URL or IP address: ")]
        public string LiveViewerIP {
            get { return m_LiveViewerIP;}

            set {
                string str = value;
                // Same 128-character check as IPAddress, with null or whitespace-only values
                // stored unchecked.
                if(!String.IsNullOrWhiteSpace(str) && str.Length > 128) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, propertyName));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, propertyName)); }
                }
                if(!LoadingFromPIF) { ChangedLiveViewerIP = true; }
                m_LiveViewerIP = value;
            }
        }

        [Description("Live Viewer Port: ")]
        public int LiveViewerPort {
            get { return m_LiveViewerPort;}

            set {
                // Uses the same port rule as RCPPort; a rejected value is still stored when
                // IgnoreLoadException is set.
                if(!PIFValidator.Validate("Rg{[0-65535]}", value)) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Range exception. Setting {0}.{1} to {2}: ", this.GetType().Name, propertyName, value.ToString())); }
                }
                if(!LoadingFromPIF) { ChangedLiveViewerPort = true; }
                m_LiveViewerPort = value;
            }
        }

        [Description("Live Viewer Password: ")]
        public string LiveViewerPassword {
            get { return m_LiveViewerPassword;}

            set {
                string str = value;
                // Same 32-character limit as RCPServicePassword; the message names the property
                // but does not include the rejected value.
                if(!String.IsNullOrWhiteSpace(str) && str.Length > 32) {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName));
                    if (!IgnoreLoadException) { throw new ValidationException( String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyName)); }
                }
                if(!LoadingFromPIF) { ChangedLiveViewerPassword = true; }
                m_LiveViewerPassword = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Matches the lowercased name against each property and returns its string form from
        /// PIFStringConverter; an unrecognised name yields String.Empty rather than an error.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex) {
            string rtn = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName) {
                case "ipaddress":
                    rtn = PIFStringConverter.ToString(IPAddress);
                    break;
                case "rcpport":
                    rtn = PIFStringConverter.ToString(RCPPort);
                    break;
                case "rcpservicepassword":
                    rtn = PIFStringConverter.ToString(RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    rtn = PIFStringConverter.ToString(CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondarylanguage":
                    rtn = PIFStringConverter.ToString(CameraNameSecondaryLanguage);
                    break;
                case "supervisionperiod":
                    rtn = PIFStringConverter.ToString(SupervisionPeriod);
                    break;
                case "liveviewerusehttps":
                    rtn = PIFStringConverter.ToString(LiveViewerUseHTTPS);
                    break;
                case "liveviewerip":
                    rtn = PIFStringConverter.ToString(LiveViewerIP);
                    break;
                case "liveviewerport":
                    rtn = PIFStringConverter.ToString(LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    rtn = PIFStringConverter.ToString(LiveViewerPassword);
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// Parses the string with PIFStringConverter, passing the current value as the second
        /// argument, and casts the result to the property's type. It assigns through the property,
        /// so the same validation, logging and change tracking run as for a direct assignment. An
        /// unrecognised name changes nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value) {
            propertyName = propertyName.ToLower();
            switch (propertyName) {
                case "ipaddress":
                    IPAddress = (string)PIFStringConverter.FromString(value, IPAddress);
                    break;
                case "rcpport":
                    RCPPort = (int)PIFStringConverter.FromString(value, RCPPort);
                    break;
                case "rcpservicepassword":
                    RCPServicePassword = (string)PIFStringConverter.FromString(value, RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    CameraNamePrimaryLanguage = (string)PIFStringConverter.FromString(value, CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondarylanguage":
                    // The string is converted first and only then checked character by character
                    // inside the setter.
                    CameraNameSecondaryLanguage = (string)PIFStringConverter.FromString(value, CameraNameSecondaryLanguage);
                    break;
                case "supervisionperiod":
                    SupervisionPeriod = (int)PIFStringConverter.FromString(value, SupervisionPeriod);
                    break;
                case "liveviewerusehttps":
                    LiveViewerUseHTTPS = (bool)PIFStringConverter.FromString(value, LiveViewerUseHTTPS);
                    break;
                case "liveviewerip":
                    LiveViewerIP = (string)PIFStringConverter.FromString(value, LiveViewerIP);
                    break;
                case "liveviewerport":
                    LiveViewerPort = (int)PIFStringConverter.FromString(value, LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    LiveViewerPassword = (string)PIFStringConverter.FromString(value, LiveViewerPassword);
                    break;
            }
        }
        #endregion

    }
}
