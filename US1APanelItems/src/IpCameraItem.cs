/*
 * Holds the settings of one IP camera as properties, each paired with a change flag, and reads or
 * writes them by name as strings. Every setter except LiveViewerUsesHTTPS first checks its input:
 * a 128 or 32 character limit for text, and a numeric range for the ports and the supervision
 * period. On failure it logs, and it throws ValidationException unless IgnoreLoadException is set.
 * It then sets its Changed flag only when LoadingFromPIF is false, and stores the value.
 * XPathGetter and XPathSetter pick a property by its lowercased name, and XPathSetter assigns
 * through the property setters, so string input gets the same checks and flag handling.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using BasePanel.PIF;

namespace US1APanel.Items
{
    /*
    //------------------------------------------------------------------------------------
    Direct URL or IP address type: ASCII 128 max length null terminated. The IP address or URL of the camera 
    if the camera is accessible from the public internet (RPS so named because it would be set directly as the Remote URL in the Platform).
	
    Remote RCP port type: UnSignedInt Valid range 0 to 65535. For Integra, the default port is 7000.

    RCP service password type: ASCII 32 max length null terminated. The shared secret between RPS and the camera, used for RCP communication.
	
    Camera name (primary language) type: ASCII 32 max length null terminated. The name of camera in the panel’s supported primary language.
	
    Camera name (second language) type: ASCII 32 max length null terminated. The name of camera in the panel’s supported second language.
	
    Supervision period (seconds) type: UnSignedInt Valid range 0-255 seconds, reserved for future use

    Live Viewer uses HTTPS type Boolean Chooses HTTP or HTTPS as the protocol for the UI control’s URL
	
    Live Viewer URL or IP address type: ASCII 128 max length null terminated. The IP address or URL of the camera if the camera 
    is accessible by the operator on the local network (so named because it would be set directly as the Local URL in the Platform).

    Live Viewer Port type: UnSignedInt Valid range 0 to 65535. For Integra cameras, the default port is 80.

    Live Viewer password type: ASCII 32 max length null terminated. The shared secret between RPS and the camera, 
    used for Live Viewer (UI control) communication

    Live Viewer Username—reserved for future implementation type: ASCII 32 max length null terminated. 
    Additional security used for Live Viewer (UI control) communication, Integra cameras naming it “ServiceAccount”.
*/
    //------------------------------------------------------------------------------------
    public class IpCameraItem : BaseSubItem
    {
        /// <summary>
        /// Backing field written only by the DirectURLOrIPAddress setter. It stays null until that
        /// setter runs, and the getter then returns null.
        /// </summary>
        string m_DirectURLOrIPAddress;
        /// <summary>
        /// Held as an int, though the setter's check and message limit it to 0-65535. A value
        /// outside that range is stored only when IgnoreLoadException stops the throw.
        /// </summary>
        int m_RCPPort;
        /// <summary>
        /// Limited to 32 characters by its setter. As with every string field here, it is null
        /// until first set.
        /// </summary>
        string m_RCPServicePassword;
        string m_CameraNamePrimaryLanguage;
        string m_CameraNameSecondLanguage;             
        /// <summary>
        /// A byte, so it holds 0-255. The setter's range check uses that same span.
        /// </summary>
        byte m_SupervisionPeriodSeconds;
        /// <summary>
        /// The only field whose setter does no validation. It defaults to false until assigned.
        /// </summary>
        bool m_LiveViewerUsesHTTPS;
        string m_LiveViewerURLOrIPAddress;
        /// <summary>
        /// Same int storage and 0-65535 check as the RCP port field.
        /// </summary>
        int m_LiveViewerPort;
        string m_LiveViewerPassword;
        /// <summary>
        /// Backing field for LiveViewerUsernameReserved, limited to 32 characters by its setter
        /// like the other short strings.
        /// </summary>
        string m_LiveViewerUsernameReserved;

        /// <summary>
        /// One flag per property. Each setter sets its flag to true whenever LoadingFromPIF is
        /// false, even if the new value equals the old one. Values loaded while LoadingFromPIF is
        /// true leave the flag untouched. Nothing in this class clears a flag once it is set.
        /// </summary>
        public bool ChangedDirectURLOrIPAddress { get; set; }
        /// <summary>
        /// Set by the RCPPort setter after the range check passes, or after a failed check when
        /// IgnoreLoadException suppresses the throw.
        /// </summary>
        public bool ChangedRCPPort { get; set; }
        public bool ChangedRCPServicePassword { get; set; }
        public bool ChangedCameraNamePrimaryLanguage { get; set; }
        public bool ChangedCameraNameSecondLanguage { get; set; }               
        public bool ChangedSupervisionPeriodSeconds { get; set; }
        /// <summary>
        /// Because LiveViewerUsesHTTPS has no check, any assignment made outside PIF loading sets
        /// this flag.
        /// </summary>
        public bool ChangedLiveViewerUsesHTTPS { get; set;}
        public bool ChangedLiveViewerURLOrIPAddress { get; set; }
        public bool ChangedLiveViewerPort { get; set; }
        public bool ChangedLiveViewerPassword { get; set; }
        public bool ChangedLiveViewerUsernameReserved { get; set; }

        /// <summary>
        /// Used by every validating setter to log a failure before it decides whether to throw. The
        /// log entry is therefore written even when IgnoreLoadException keeps the exception back.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        //----------------
        //  Constructor
        //----------------
        public IpCameraItem()
        {
            // Every change flag starts false, so a new item reports no edits until a setter runs
            // outside PIF loading.
            ChangedDirectURLOrIPAddress = false;
            ChangedRCPPort = false;
            ChangedRCPServicePassword = false;
            ChangedCameraNamePrimaryLanguage = false;
            ChangedCameraNameSecondLanguage = false;
            ChangedSupervisionPeriodSeconds = false;
            ChangedLiveViewerUsesHTTPS = false;
            ChangedLiveViewerURLOrIPAddress = false;
            ChangedLiveViewerPort = false;
            ChangedLiveViewerPassword = false;
            ChangedLiveViewerUsernameReserved = false;
        }
        //--------------------------
        //  PanelProperty    DirectURLOrIPAddress
        //--------------------------
        [Description("Direct URL or IP address: ")]
        public string DirectURLOrIPAddress
        {
            // The steps run in a fixed order: check the length, log, maybe throw, set the flag,
            // then store. A throw therefore leaves both the field and the flag unchanged.
            set
            {
                // Only non-blank input is measured. For example, 129 characters fails and 128
                // passes. Null, empty and whitespace-only strings skip the check and are stored as
                // given.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 128))
                {
                    // Inside a setter, GetCurrentMethod names the accessor, for example
                    // "set_DirectURLOrIPAddress". Removing the four-character prefix leaves
                    // "DirectURLOrIPAddress" for the message.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    // GetType().Name gives the runtime type, so a subclass instance logs its own
                    // class name, not IpCameraItem.
                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 128 characters : ");
                    // When IgnoreLoadException is true, execution falls through and the oversized
                    // value is stored, with its change flag set as usual.
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 128 characters : ");
                }
                // Keeps loads from PIF from looking like user edits. Only assignments made while
                // LoadingFromPIF is false mark the property changed.
                if (!LoadingFromPIF) { ChangedDirectURLOrIPAddress = true; }
                this.m_DirectURLOrIPAddress = value;
            }
            // Returns the stored string as is, which is null if it was never set.
            get
            {
                return this.m_DirectURLOrIPAddress;
            }
        }
        //--------------------------
        //  PanelProperty    RCPPort
        //--------------------------
        [Description("RCP Port: ")]
        public int RCPPort
        {
            set
            {
                // Validation is delegated to PIFValidator with a range pattern. By the message,
                // 7000 passes and 70000 or -1 fails.
                if (!PIFValidator.Validate("Rg{[0-65535]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    // The message includes the rejected value. For example, setting 70000 logs
                    // "Setting IpCameraItem.RCPPort to 70000".
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-65535.");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-65535.");
                }
                // Reached after a passing check, or after a failing one when IgnoreLoadException
                // is true.
                if (!LoadingFromPIF) { ChangedRCPPort = true; }
                this.m_RCPPort = value;
            }
            get
            {
                return this.m_RCPPort;
            }
        }
        //--------------------------
        //  PanelProperty    RCPServicePassword
        //--------------------------
        [Description("RCP Service password: ")]
        public string RCPServicePassword
        {
            set
            {
                // The limit here is 32 characters. A 33-character value fails, while a blank or
                // null one is stored without a length check.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    // Produces "RCPServicePassword" from the accessor name
                    // "set_RCPServicePassword" for the log and exception text.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                    // The thrown ValidationException carries the same text that was just logged.
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                }
                // This flag is set only after the check passes, or is suppressed, so a thrown
                // exception leaves it false.
                if (!LoadingFromPIF) { ChangedRCPServicePassword = true; }
                this.m_RCPServicePassword = value;
            }
            get
            {
                return this.m_RCPServicePassword;
            }
        }
        //--------------------------
        //  PanelProperty    CameraNamePrimaryLanguage
        //--------------------------
        [Description("Camera Name Primary Language: ")]
        public string CameraNamePrimaryLanguage
        {
            set
            {
                // Uses the same 32-character rule as the other short text properties.
                // Whitespace-only names of any length are accepted.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                }
                // While LoadingFromPIF is true, the name is stored but the item is not marked
                // changed.
                if (!LoadingFromPIF) { ChangedCameraNamePrimaryLanguage = true; }
                this.m_CameraNamePrimaryLanguage = value;
            }
            get
            {
                return this.m_CameraNamePrimaryLanguage;
            }
        }
        //--------------------------
        //  PanelProperty    CameraNameSecondLanguage
        //--------------------------
        [Description("Camera Name Second Language: ")]
        public string CameraNameSecondLanguage
        {
            set
            {
                // Measured the same way as the primary-language name, with 32 characters at most.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                }
                // Set on every assignment outside PIF loading, including one that rewrites the
                // same name.
                if (!LoadingFromPIF) { ChangedCameraNameSecondLanguage = true; }
                this.m_CameraNameSecondLanguage = value;
            }
            get
            {
                return this.m_CameraNameSecondLanguage;
            }
        }
        //--------------------------
        //  PanelProperty    SupervisionPeriodSeconds
        //--------------------------
        [Description("Supervision period seconds: ")]
        public byte SupervisionPeriodSeconds
        {
            set
            {
                // The message gives the valid range as 0-255, which equals every value a byte can
                // hold.
                if (!PIFValidator.Validate("Rg{[0-255]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    // Reports the attempted value through value.ToString(), for example "to 30".
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-255.");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-255.");
                }
                // Follows the pattern shared by the setters: the flag is set only when
                // LoadingFromPIF is false.
                if (!LoadingFromPIF) { ChangedSupervisionPeriodSeconds = true; }
                this.m_SupervisionPeriodSeconds = value;
            }
            get
            {
                return this.m_SupervisionPeriodSeconds;
            }
        }
        //--------------------------
        //  PanelProperty    LiveViewerUsesHTTPS
        //--------------------------
        [Description("Live Viewer uses HTTPS: ")]
        public bool LiveViewerUsesHTTPS
        {
            set
            {
                // No check comes first, so this setter cannot throw. Outside PIF loading, each
                // assignment sets the flag.
                if (!LoadingFromPIF) { ChangedLiveViewerUsesHTTPS = true; }
                this.m_LiveViewerUsesHTTPS = value;
            }
            get
            {
                return this.m_LiveViewerUsesHTTPS;
            }
        }
        //--------------------------
        //  PanelProperty    LiveViewerURLOrIPAddress
        //--------------------------
        [Description("Live Viewer URL or IP address: ")]
        public string LiveViewerURLOrIPAddress
        {
            set
            {
                // Like DirectURLOrIPAddress, this allows up to 128 characters. A 200-character URL
                // is logged and, unless IgnoreLoadException is set, rejected.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 128))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 128 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 128 characters : ");
                }
                // The value below is stored even after a failed check when IgnoreLoadException is
                // true.
                if (!LoadingFromPIF) { ChangedLiveViewerURLOrIPAddress = true; }
                this.m_LiveViewerURLOrIPAddress = value;
            }
            get
            {
                return this.m_LiveViewerURLOrIPAddress;
            }
        }
        //--------------------------
        //  PanelProperty    LiveViewerPort
        //--------------------------
        [Description("Live Viewer Port: ")]
        public int LiveViewerPort
        {
            set
            {
                // The same range check as RCPPort. By the message, 80 passes and 65536 fails.
                if (!PIFValidator.Validate("Rg{[0-65535]}", value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-65535.");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{methodName} to {value.ToString()}: Valid range from 0-65535.");
                }
                // Marks the live viewer port changed only for assignments made outside PIF
                // loading.
                if (!LoadingFromPIF) { ChangedLiveViewerPort = true; }
                this.m_LiveViewerPort = value;
            }
            get
            {
                return this.m_LiveViewerPort;
            }
        }
        //--------------------------
        //  PanelProperty    LiveViewerPassword
        //--------------------------
        [Description("Live Viewer Password: ")]
        public string LiveViewerPassword
        {
            set
            {
                // A 32-character limit. Null or blank passwords skip the measurement and are
                // stored unchanged.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                }
                // Sets the flag before storing. Both steps are skipped only when an exception was
                // thrown above.
                if (!LoadingFromPIF) { ChangedLiveViewerPassword = true; }
                this.m_LiveViewerPassword = value;
            }
            get
            {
                return this.m_LiveViewerPassword;
            }
        }
        //--------------------------
        //  PanelProperty    LiveViewerUsernameReserved
        //--------------------------
        [Description("Live Viewer Username- reserved: ")]
        public string LiveViewerUsernameReserved
        {
            set
            {
                // Even this reserved field is held to the 32-character limit when set.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                    if (!IgnoreLoadException)
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 32 characters : ");
                }
                // Last of the per-property flags. Like the others, this class only ever sets it to
                // true.
                if (!LoadingFromPIF) { ChangedLiveViewerUsernameReserved = true; }
                this.m_LiveViewerUsernameReserved = value;
            }
            get
            {
                return this.m_LiveViewerUsernameReserved;
            }
        }
        //---------------
        //  return    PropertyValueAsString   
        //---------------
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Empty is returned for any name that matches no case below.
            string retStr = string.Empty;
            // Lowercasing makes the match case-insensitive, so "RCPPort" and "rcpport" both reach
            // the same case. propertyName must not be null, because ToLower is called on it.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {

                // propertyIndex is not used by any case here, since every property is a single
                // value.
                case "directurloripaddress":
                    // A null stored string is passed to PIFStringConverter as it is.
                    retStr = PIFStringConverter.ToString(this.DirectURLOrIPAddress);
                    break;
                case "rcpport":
                    // Each case reads through the property getter, not the backing field. The
                    // getters just return the fields.
                    retStr = PIFStringConverter.ToString(this.RCPPort);
                    break;
                case "rcpservicepassword":
                    retStr = PIFStringConverter.ToString(this.RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    retStr = PIFStringConverter.ToString(this.CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondlanguage":
                    retStr = PIFStringConverter.ToString(this.CameraNameSecondLanguage);
                    break;
                case "supervisionperiodseconds":
                    // The byte value is passed to PIFStringConverter.ToString, which picks an
                    // overload for its type.
                    retStr = PIFStringConverter.ToString(this.SupervisionPeriodSeconds);
                    break;
                case "livevieweruseshttps":
                    // The bool is converted the same way. Its string form depends on
                    // PIFStringConverter.
                    retStr = PIFStringConverter.ToString(this.LiveViewerUsesHTTPS);
                    break;
                case "liveviewerurloripaddress":
                    retStr = PIFStringConverter.ToString(this.LiveViewerURLOrIPAddress);
                    break;
                case "liveviewerport":
                    retStr = PIFStringConverter.ToString(this.LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    retStr = PIFStringConverter.ToString(this.LiveViewerPassword);
                    break;
                case "liveviewerusernamereserved":
                    retStr = PIFStringConverter.ToString(this.LiveViewerUsernameReserved);
                    break;
                // An unknown name falls through to here and leaves retStr empty, with no
                // exception.
                default:
                    break;
            }
            return retStr;
        }
        /// <summary>
        /// Writes one property from a string. propertyIndex is accepted but ignored, as in
        /// XPathGetter.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {

            // The same case-insensitive match as XPathGetter, so a name read by one can be written
            // by the other.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "directurloripaddress":
                    // Assigning through the property runs its length check and change-flag logic.
                    // A 129-character value can therefore throw ValidationException from here.
                    this.DirectURLOrIPAddress = (string)PIFStringConverter.FromString(value, this.DirectURLOrIPAddress);
                    break;
                case "rcpport":
                    // The current value is passed in with the string. The result is unboxed with
                    // an int cast, which throws InvalidCastException unless the returned object is
                    // exactly a boxed int.
                    this.RCPPort = (int)PIFStringConverter.FromString(value, this.RCPPort);
                    break;
                case "rcpservicepassword":
                    this.RCPServicePassword = (string)PIFStringConverter.FromString(value, this.RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    this.CameraNamePrimaryLanguage = (string)PIFStringConverter.FromString(value, this.CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondlanguage":
                    this.CameraNameSecondLanguage = (string)PIFStringConverter.FromString(value, this.CameraNameSecondLanguage);
                    break;
                case "supervisionperiodseconds":
                    // The byte cast unboxes, so the converter must return a boxed byte. A boxed
                    // int would fail the cast.
                    this.SupervisionPeriodSeconds = (byte)PIFStringConverter.FromString(value, this.SupervisionPeriodSeconds);
                    break;
                case "livevieweruseshttps":
                    // The result must be a boxed bool for this cast to succeed. The setter does no
                    // further check.
                    this.LiveViewerUsesHTTPS = (bool)PIFStringConverter.FromString(value, this.LiveViewerUsesHTTPS);
                    break;
                case "liveviewerurloripaddress":
                    this.LiveViewerURLOrIPAddress = (string)PIFStringConverter.FromString(value, this.LiveViewerURLOrIPAddress);
                    break;
                case "liveviewerport":
                    // Goes through the LiveViewerPort setter, so an out-of-range number is logged
                    // and may throw.
                    this.LiveViewerPort = (int)PIFStringConverter.FromString(value, this.LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    this.LiveViewerPassword = (string)PIFStringConverter.FromString(value, this.LiveViewerPassword);
                    break;
                case "liveviewerusernamereserved":
                    // The reserved username is written like the other strings, including its
                    // 32-character check.
                    this.LiveViewerUsernameReserved = (string)PIFStringConverter.FromString(value, this.LiveViewerUsernameReserved);
                    break;
                // Unknown names are ignored without error. No property changes and no flag is set.
                default:
                    break;
            }
        }
    }
}
