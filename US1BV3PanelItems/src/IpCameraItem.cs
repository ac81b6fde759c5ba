using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// IP camera settings. Each setter checks length or range first, then sets its Changed flag
    /// unless loading from a PIF, then stores the value.
    /// </summary>
    public class IpCameraItem : BaseSubItem
    {
        private string m_DirectURLOrIPAddress;
        private int m_RCPPort;
        private string m_RCPServicePassword;
        private string m_CameraNamePrimaryLanguage;
        private string m_CameraNameSecondLanguage;
        private byte m_SupervisionPeriodSeconds;
        private bool m_LiveViewerUsesHTTPS;
        private string m_LiveViewerURLOrIPAddress;
        private int m_LiveViewerPort;
        private string m_LiveViewerPassword;
        private string m_LiveViewerUsernameReserved;
        /// <summary>
        /// Each Changed flag is set on any assignment made outside PIF loading, even when the new
        /// value equals the old one. Nothing in this class clears a flag after the constructor.
        /// </summary>
        public bool ChangedDirectURLOrIPAddress { get; set; }
        public bool ChangedRCPPort { get; set; }
        public bool ChangedRCPServicePassword { get; set; }
        public bool ChangedCameraNamePrimaryLanguage { get; set; }
        public bool ChangedCameraNameSecondLanguage { get; set; }
        public bool ChangedSupervisionPeriodSeconds { get; set; }
        public bool ChangedLiveViewerUsesHTTPS { get; set; }
        public bool ChangedLiveViewerURLOrIPAddress { get; set; }
        public bool ChangedLiveViewerPort { get; set; }
        public bool ChangedLiveViewerPassword { get; set; }
        public bool ChangedLiveViewerUsernameReserved { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// All change flags start false. The backing fields keep their defaults: strings are null,
        /// ports and the period are 0, and HTTPS is false.
        /// </summary>
        public IpCameraItem()
            : base()
        {
            this.ChangedDirectURLOrIPAddress = false;
            this.ChangedRCPPort = false;
            this.ChangedRCPServicePassword = false;
            this.ChangedCameraNamePrimaryLanguage = false;
            this.ChangedCameraNameSecondLanguage = false;
            this.ChangedSupervisionPeriodSeconds = false;
            this.ChangedLiveViewerUsesHTTPS = false;
            this.ChangedLiveViewerURLOrIPAddress = false;
            this.ChangedLiveViewerPort = false;
            this.ChangedLiveViewerPassword = false;
            this.ChangedLiveViewerUsernameReserved = false;
        }

        /// <summary>
        /// This option allows you to specify a direct URL to an IP camera.  This URL would be used by an RPS smart phone application to access live video from the camera.  If you leave this option empty, the IP camera address might be derived by other means by the mobile app.  Note that IP camera URL does not include “http://” as part of the URL.
        /// </summary>
        [System.ComponentModel.Description("Direct URL or IP address: ")]
        public string DirectURLOrIPAddress
        {
            get { return m_DirectURLOrIPAddress; }
            set {
                //Validate length of string
                string valueString = value;
                // Null, empty or whitespace-only values skip the length check, so a
                // whitespace-only string of any length is accepted. A string of 129 or more other
                // characters fails.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 128)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, funcName));
                    // When IgnoreLoadException is true, an over-long value is only logged, and
                    // execution falls through so it is still flagged and stored.
                    if (!this.IgnoreLoadException)
                    {
                        // Thrown before the flag and field are touched, so a rejected value leaves
                        // the previous value and Changed state as they were.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedDirectURLOrIPAddress = true;
                }
                m_DirectURLOrIPAddress = value; 
            }
        }

        /// <summary>
        /// This option allows you to set a custom RCP port for the IP camera on the RPS.  This allows you to use multiple IP cameras with non-standard RCP ports with a single RPS.
        /// </summary>
        [System.ComponentModel.Description("RCP Port: ")]
        public int RCPPort
        {
            get { return m_RCPPort; }
            set {
                //Validate that the number falls within the specifed range
                if (new PIFValidator().Validate("Rg{[0-65535]}", value) == false)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, funcName, value.ToString()));
                    // When IgnoreLoadException is true an out-of-range port is only logged and is
                    // still stored.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, funcName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedRCPPort = true;
                }
                m_RCPPort = value; 
            }
        }

        /// <summary>
        /// This option allows you to require a password when the RPS is accessed over the RCP protocol.  Note that a password can be up to 32 characters long.
        /// </summary>
        [System.ComponentModel.Description("RCP Service password: ")]
        public string RCPServicePassword
        {
            get { return m_RCPServicePassword; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 32 characters, so 33 fails. As with the other strings, null and
                // whitespace-only values are never length-checked.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 32)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    // When IgnoreLoadException is true the over-long password is only logged, and
                    // the value is still stored.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedRCPServicePassword = true;
                }
                m_RCPServicePassword = value; 
            }
        }

        /// <summary>
        /// This option is used to specify the name of the associated IP camera in the primary display language.
        /// </summary>
        [System.ComponentModel.Description("Camera Name Primary Language: ")]
        public string CameraNamePrimaryLanguage
        {
            get { return m_CameraNamePrimaryLanguage; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 32 characters. Null or whitespace-only names bypass the check.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 32)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedCameraNamePrimaryLanguage = true;
                }
                m_CameraNamePrimaryLanguage = value; 
            }
        }

        /// <summary>
        /// This option is used to specify the name of the associated IP camera in the second display language.
        /// </summary>
        [System.ComponentModel.Description("Camera Name Second Language: ")]
        public string CameraNameSecondLanguage
        {
            get { return m_CameraNameSecondLanguage; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 32 characters. Null or whitespace-only names bypass the check.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 32)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedCameraNameSecondLanguage = true;
                }
                m_CameraNameSecondLanguage = value; 
            }
        }

        /// <summary>
        /// This option may be used to monitor the health of the RPS and an associated IP camera.  When a supervision timer period is specified, the RPS will regularly attempt to contact the IP camera and to report the operational status of the RPS and IP camera.
        /// </summary>
        [System.ComponentModel.Description("Supervision period seconds: ")]
        public byte SupervisionPeriodSeconds
        {
            get { return m_SupervisionPeriodSeconds; }
            set {
                //Validate that the number falls within the specifed range
                if (new PIFValidator().Validate("Rg{[0-255]}", value) == false)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, funcName, value.ToString()));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, funcName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedSupervisionPeriodSeconds = true;
                }
                m_SupervisionPeriodSeconds = value; 
            }
        }

        /// <summary>
        /// This option allows you to choose to have live video from the associated IP camera sent to a viewer using an encrypted SSL connection (using the https protocol) or an unencrypted connection (using the http protocol).
        /// </summary>
        [System.ComponentModel.Description("Live Viewer uses HTTPS: ")]
        public bool LiveViewerUsesHTTPS
        {
            get { return m_LiveViewerUsesHTTPS; }
            // There is no validation here; any bool is accepted and, outside PIF loading, marks
            // the setting as changed.
            set {                 
                if (!LoadingFromPIF)
                {
                    this.ChangedLiveViewerUsesHTTPS = true;
                }
                m_LiveViewerUsesHTTPS = value; 
            }
        }

        /// <summary>
        /// This option allows you to specify the IP address or URL of the live viewer to use when RPS smart phone apps request video from an IP camera.  Note that this should not have the http:// prefix on URLs, and that you may specify either a URL or an IP address.
        /// </summary>
        [System.ComponentModel.Description("Live Viewer URL or IP address: ")]
        public string LiveViewerURLOrIPAddress
        {
            get { return m_LiveViewerURLOrIPAddress; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 128 characters, the same as the direct address. Null or
                // whitespace-only values bypass the check.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 128)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, funcName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedLiveViewerURLOrIPAddress = true;
                }
                m_LiveViewerURLOrIPAddress = value; 
            }
        }

        /// <summary>
        /// This option allows you to specify the port to use when an RPS smart phone app requests video from an IP camera.
        /// </summary>
        [System.ComponentModel.Description("Live Viewer Port: ")]
        public int LiveViewerPort
        {
            get { return m_LiveViewerPort; }
            set {
                //Validate that the number falls within the specifed range
                if (new PIFValidator().Validate("Rg{[0-65535]}", value) == false)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, funcName, value.ToString()));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", this.GetType().Name, funcName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedLiveViewerPort = true;
                }
                m_LiveViewerPort = value; 
            }
        }

        /// <summary>
        /// This option allows you to specify the password to use when an RPS smart phone app requests video from an IP camera.
        /// </summary>
        [System.ComponentModel.Description("Live Viewer Password: ")]
        public string LiveViewerPassword
        {
            get { return m_LiveViewerPassword; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 32 characters. Null or whitespace-only values bypass the check.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 32)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedLiveViewerPassword = true;
                }
                m_LiveViewerPassword = value; 
            }
        }

        /// <summary>
        /// This language item does not currently have a hardware or software representation in RPS.  It is reserved for future use.
        /// </summary>
        [System.ComponentModel.Description("Live Viewer Username- reserved: ")]
        public string LiveViewerUsernameReserved
        {
            get { return m_LiveViewerUsernameReserved; }
            set {
                //Validate length of string
                string valueString = value;
                // The limit is 32 characters, checked even though the setting is reserved. Any
                // assignment still sets its change flag.
                if (string.IsNullOrWhiteSpace(valueString) == false && valueString.Length > 32)
                {
                    //Trim off the "set_".
                    string funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(funcName) == false && funcName.StartsWith("set_"))
                    {
                        funcName = funcName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, funcName));
                    }
                }
                if (!LoadingFromPIF)
                {
                    this.ChangedLiveViewerUsernameReserved = true;
                }
                m_LiveViewerUsernameReserved = value; 
            }
        }

        /// <summary>
        /// Get the value of the property.
        /// An unknown property returns an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            //By default, set to empty string
            string returnValue = string.Empty;
            // Names match case-insensitively, for example "RCPPort" and "rcpport". A null name
            // throws NullReferenceException.
            propertyName = propertyName.ToLower();

            //Get the property value
            switch (propertyName)
            {
                // propertyIndex is never used by this item, since every setting here is a single
                // value.
                case "directurloripaddress":
                    returnValue = converter.ToString(DirectURLOrIPAddress);
                    break;
                case "rcpport":
                    returnValue = converter.ToString(RCPPort);
                    break;
                case "rcpservicepassword":
                    returnValue = converter.ToString(RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    returnValue = converter.ToString(CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondlanguage":
                    returnValue = converter.ToString(CameraNameSecondLanguage);
                    break;
                case "supervisionperiodseconds":
                    returnValue = converter.ToString(SupervisionPeriodSeconds);
                    break;
                case "livevieweruseshttps":
                    returnValue = converter.ToString(LiveViewerUsesHTTPS);
                    break;
                case "liveviewerurloripaddress":
                    returnValue = converter.ToString(LiveViewerURLOrIPAddress);
                    break;
                case "liveviewerport":
                    returnValue = converter.ToString(LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    returnValue = converter.ToString(LiveViewerPassword);
                    break;
                case "liveviewerusernamereserved":
                    returnValue = converter.ToString(LiveViewerUsernameReserved);
                    break;
            }
  
            //return the value
            return returnValue;
        }

        
        /// <summary>
        /// Set the value of the property.
        /// An unknown property is ignored.
        /// IN: propertyName name of the property to set.
        /// IN: propertyIndex index of the property.  Non-repeating should be 0.
        /// IN: value string value of property being written
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            //Convert the property name to lowercase (for string comparison)
            propertyName = propertyName.ToLower();

            //Set the property value
            switch (propertyName)
            {
                // Every case assigns through the public property, so the length and range checks
                // and the change flags apply to writes by name. A failed check throws out of this
                // method.
                case "directurloripaddress":
                    DirectURLOrIPAddress = (string)converter.FromString(value, DirectURLOrIPAddress);
                    break;
                case "rcpport":
                    // The current value is passed along with the text. The result must unbox to
                    // the exact type of the cast, here int, or InvalidCastException is thrown.
                    RCPPort = (int)converter.FromString(value, RCPPort);
                    break;
                case "rcpservicepassword":
                    RCPServicePassword = (string)converter.FromString(value, RCPServicePassword);
                    break;
                case "cameranameprimarylanguage":
                    CameraNamePrimaryLanguage = (string)converter.FromString(value, CameraNamePrimaryLanguage);
                    break;
                case "cameranamesecondlanguage":
                    CameraNameSecondLanguage = (string)converter.FromString(value, CameraNameSecondLanguage);
                    break;
                case "supervisionperiodseconds":
                    // The result must unbox to byte. Because the byte range check always passes,
                    // any converted byte is stored.
                    SupervisionPeriodSeconds = (byte)converter.FromString(value, SupervisionPeriodSeconds);
                    break;
                case "livevieweruseshttps":
                    LiveViewerUsesHTTPS = (bool)converter.FromString(value, LiveViewerUsesHTTPS);
                    break;
                case "liveviewerurloripaddress":
                    LiveViewerURLOrIPAddress = (string)converter.FromString(value, LiveViewerURLOrIPAddress);
                    break;
                case "liveviewerport":
                    LiveViewerPort = (int)converter.FromString(value, LiveViewerPort);
                    break;
                case "liveviewerpassword":
                    LiveViewerPassword = (string)converter.FromString(value, LiveViewerPassword);
                    break;
                case "liveviewerusernamereserved":
                    LiveViewerUsernameReserved = (string)converter.FromString(value, LiveViewerUsernameReserved);
                    break;
            }
        }
    }
}
