using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BPanel.Items
{
    /// <summary>
    /// Holds one IP camera's settings, each with its own changed flag that only user edits set,
    /// never loads.
    /// </summary>
    public class IPCameraItem : BaseSubItem
    {
        //Flag to check if data has been changed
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

        //Instance to store the local values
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

        //RPS Log Utility
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public IPCameraItem()
        {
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

        [Description(@"Direct Url or IP address: ")]
        public string IPAddress
        {
            get { return m_IPAddress; }
            set
            {
                //validate input length
                var varValue = value; 
                // Null, empty or whitespace-only values skip the check, so only text longer than
                // 128 characters is rejected.
                if (!string.IsNullOrWhiteSpace(varValue) && varValue.Length > 128)
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", GetType().Name, propertyName));
                    // With load exceptions ignored the oversized value is still logged, flagged
                    // and stored below, so the item can hold data beyond the limit.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", GetType().Name, propertyName));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedIPAddress = true;
                }
                m_IPAddress = value;
            }
        }

        [Description(@"RCPPort: ")]
        public int RCPPort
        {
            get { return m_RCPPort; }
            set
            {
                PIFValidator pifValidator = new PIFValidator();
                // Valid ports run from 0 to 65535 inclusive; for example 65536 fails and 443
                // passes.
                if (!pifValidator.Validate("Rg{[0-65535]}", value))
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    // When exceptions are ignored, an out-of-range port still reaches the field
                    // after logging.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedRCPPort = true;
                }
                m_RCPPort = value;
            }
        }

        [Description(@"RCPService Password: ")]
        public string RCPServicePassword
        {
            get { return m_RCPServicePassword; }
            set
            {
                //validate input length
                var varValue = value; 
                // The 32-character limit counts UTF-16 characters, not bytes; whitespace-only text
                // of any length passes.
                if (!string.IsNullOrWhiteSpace(varValue) && varValue.Length > 32)
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedRCPServicePassword = true;
                }
                m_RCPServicePassword = value;
            }
        }

        [Description(@"Camera Name Primary Language: ")]
        public string CameraNamePrimaryLanguage
        {
            get { return m_CameraNamePrimaryLanguage; }
            set
            {
                //validate input length
                var varValue = value; 
                // Same 32-character rule as the password; a null name is accepted.
                if (!string.IsNullOrWhiteSpace(varValue) && varValue.Length > 32)
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedCameraNamePrimaryLanguage = true;
                }
                m_CameraNamePrimaryLanguage = value;
            }
        }

        [Description(@"Camera Name Second Language: ")]
        public string CameraNameSecondaryLanguage
        {
            get { return m_CameraNameSecondaryLanguage; }
            set
            {
                // Tracks the character position so the log and exception can report which index
                // failed.
                var count = 0;
                PIFValidator pifValidator = new PIFValidator();
                var varValue = value ?? string.Empty;
                // A null value is treated as empty for the check, so null is stored like the
                // other string setters.
                foreach (var varValueChar in varValue)
                {

                    // Each character's code must lie in 0 to 255; for example 'é' (233) passes
                    // while 'Ā' (256) fails. Length is not limited here.
                    if (!pifValidator.Validate("Rg{[0-255]}", varValueChar))
                    {
                        //Get the variable name of the property
                        var propertyName = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        {
                            propertyName = propertyName.Substring(4);
                        }
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", GetType().Name, propertyName, count, varValueChar.ToString()));
                        // In ignore mode every bad character is logged separately and the whole
                        // string is still stored.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", GetType().Name, propertyName, count, varValueChar.ToString()));
                        }
                    }
                    // Incremented after the check so the first character is reported as index 0.
                    count++;
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedCameraNameSecondaryLanguage = true;
                }
                m_CameraNameSecondaryLanguage = value;
            }
        }

        [Description(@"Supervision periodseconds: ")]
        public int SupervisionPeriod
        {
            get { return m_SupervisionPeriod; }
            set
            {
                PIFValidator pifValidator = new PIFValidator();
                // The period must fit 0 to 255, so zero is accepted.
                if (!pifValidator.Validate("Rg{[0-255]}", value))
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    // When exceptions are ignored the out-of-range period is kept as given.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedSupervisionPeriod = true;
                }
                m_SupervisionPeriod = value;
            }
        }

        [Description(@"Live Viewer Uses HTTPS: ")]
        public bool LiveViewerUseHTTPS
        {
            get { return m_LiveViewerUseHTTPS; }
            set
            {
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    // Any assignment outside a load marks the flag, even if the value did not
                    // change.
                    ChangedLiveViewerUseHTTPS = true;
                }
                m_LiveViewerUseHTTPS = value;
            }
        }

        [Description(@"Live Viewer URL or IP address: ")]
        public string LiveViewerIP
        {
            get { return m_LiveViewerIP; }
            set
            {
                //validate input length
                var varValue = value; 
                // Same 128-character rule as IPAddress; blank or null values are accepted.
                if (!string.IsNullOrWhiteSpace(varValue) && varValue.Length > 128)
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", GetType().Name, propertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 128 characters : ", GetType().Name, propertyName));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedLiveViewerIP = true;
                }
                m_LiveViewerIP = value;
            }
        }

        [Description(@"Live Viewer Port: ")]
        public int LiveViewerPort
        {
            get { return m_LiveViewerPort; }
            set
            {
                PIFValidator pifValidator = new PIFValidator();
                // Same 0 to 65535 range as RCPPort.
                if (!pifValidator.Validate("Rg{[0-65535]}", value))
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: ", GetType().Name, propertyName, value.ToString()));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedLiveViewerPort = true;
                }
                m_LiveViewerPort = value;
            }
        }

        [Description(@"Live Viewer Password: ")]
        public string LiveViewerPassword
        {
            get { return m_LiveViewerPassword; }
            set
            {
                //validate input length
                var varValue = value; 
                // Same 32-character rule as the other passwords and names.
                if (!string.IsNullOrWhiteSpace(varValue) && varValue.Length > 32)
                {
                    //Get the variable name of the property
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    }
                }
                //Set the flag to true each time any value is Set
                //When data is loaded from the XML then the flag shouldn't be set
                if (!LoadingFromPIF)
                {
                    ChangedLiveViewerPassword = true;
                }
                m_LiveViewerPassword = value;
            }
        }

        /// <summary>
        /// Maps a case-insensitive property name to its saved text; unmatched names return an empty
        /// string and the index is not used.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var getValue = string.Empty;
            propertyName = propertyName.ToLower();

            //Case for every property that is to be saved
            switch (propertyName)
            {
                case @"ipaddress":
                    getValue = converter.ToString(IPAddress);
                    break;
                case @"rcpport":
                    getValue = converter.ToString(RCPPort);
                    break;
                case @"rcpservicepassword":
                    getValue = converter.ToString(RCPServicePassword);
                    break;
                case @"cameranameprimarylanguage":
                    getValue = converter.ToString(CameraNamePrimaryLanguage);
                    break;
                case @"cameranamesecondarylanguage":
                    getValue = converter.ToString(CameraNameSecondaryLanguage);
                    break;
                case @"supervisionperiod":
                    getValue = converter.ToString(SupervisionPeriod);
                    break;
                case @"liveviewerusehttps":
                    getValue = converter.ToString(LiveViewerUseHTTPS);
                    break;
                case @"liveviewerip":
                    getValue = converter.ToString(LiveViewerIP);
                    break;
                case @"liveviewerport":
                    getValue = converter.ToString(LiveViewerPort);
                    break;
                case @"liveviewerpassword":
                    getValue = converter.ToString(LiveViewerPassword);
                    break;
            }
            return getValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            //Case for every property that is to be loaded.
            propertyName = propertyName.ToLower();
            // Assigning through the public properties runs each setter's validation on load, so
            // out-of-range file data throws unless load exceptions are ignored.
            switch (propertyName)
            {
                case @"ipaddress":
                    // Each case passes the current value to the converter alongside the text, and
                    // the result is cast to that property's type.
                    IPAddress = (string)converter.FromString(value, IPAddress);
                    break;
                case @"rcpport":
                    RCPPort = (int)converter.FromString(value, RCPPort);
                    break;
                case @"rcpservicepassword":
                    RCPServicePassword = (string)converter.FromString(value, RCPServicePassword);
                    break;
                case @"cameranameprimarylanguage":
                    CameraNamePrimaryLanguage = (string)converter.FromString(value, CameraNamePrimaryLanguage);
                    break;
                case @"cameranamesecondarylanguage":
                    // This setter iterates the string, treating a null result from the converter
                    // as empty.
                    CameraNameSecondaryLanguage = (string)converter.FromString(value, CameraNameSecondaryLanguage);
                    break;
                case @"supervisionperiod":
                    SupervisionPeriod = (int)converter.FromString(value, SupervisionPeriod);
                    break;
                case @"liveviewerusehttps":
                    LiveViewerUseHTTPS = (bool)converter.FromString(value, LiveViewerUseHTTPS);
                    break;
                case @"liveviewerip":
                    LiveViewerIP = (string)converter.FromString(value, LiveViewerIP);
                    break;
                case @"liveviewerport":
                    LiveViewerPort = (int)converter.FromString(value, LiveViewerPort);
                    break;
                case @"liveviewerpassword":
                    LiveViewerPassword = (string)converter.FromString(value, LiveViewerPassword);
                    break;
            }
        }
    }
}
