using System;
using BasePanel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using US1AV4Panel.Items.Overrides;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// User group name item
    /// </summary>
    public class UserGroupNameItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserGroupNameItem()
        {
            ChangedUserGroupNameTextFirstLanguage = false;
            ChangedUserGroupNameTextSecondLanguage = false;
        }
        /// <summary>
        /// User group name text first language
        /// </summary>
        private string m_UserGroupNameTextFirstLanguage;
        /// <summary>
        /// Indicates if user group name text first language is changed
        /// </summary>
        public bool ChangedUserGroupNameTextFirstLanguage { get; set; }

        /// <summary>
        /// User group name text second language
        /// </summary>
        private string m_UserGroupNameTextSecondLanguage;
        /// <summary>
        /// Indicates if user group name text second language is changed
        /// </summary>
        public bool ChangedUserGroupNameTextSecondLanguage { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// User group name text first language
        /// </summary>
        [Description("User Group Name Text First Language : ")]
        public string UserGroupNameTextFirstLanguage
        {
            get
            {
                return m_UserGroupNameTextFirstLanguage;
            }
            set
            {
                // The length rule only applies to non-blank text. Null, empty or whitespace-only
                // values skip the check, even a whitespace-only string longer than 32 characters.
                // A 33-character name fails; a 32-character name passes.
                if (!String.IsNullOrWhiteSpace(value))
                    if (value.Length > 32)
                    {
                        // Log
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                            methodName = methodName.Substring(4);

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        // When IgnoreLoadException is set, the over-long value is only logged. It
                        // then continues below and is stored unchanged, so the 32-character limit
                        // is not enforced in that mode.
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                    }
                // The change flag is only raised for edits made outside a PIF load. It is raised
                // on any assignment, even one that stores the same value, and is never cleared
                // here. If the validation above throws, neither the flag nor the stored value
                // changes.
                if (!LoadingFromPIF)
                    ChangedUserGroupNameTextFirstLanguage = true;

                m_UserGroupNameTextFirstLanguage = value;

            }

        }

        /// <summary>
        /// User group name text second language
        /// </summary>
        [Description("User Group Name Text Second Language: ")]
        public string UserGroupNameTextSecondLanguage
        {
            get
            {
                return m_UserGroupNameTextSecondLanguage;
            }
            set
            {
                // Same 32-character rule as the first-language text. Blank values are not checked,
                // and with IgnoreLoadException set an over-long value is logged and still stored.
                if (!String.IsNullOrWhiteSpace(value))
                    if (value.Length > 32)
                    {
                        // Log
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                            methodName = methodName.Substring(4);

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                    }
                // Loading from the PIF never marks the value as changed; only later assignments
                // do.
                if (!LoadingFromPIF)
                    ChangedUserGroupNameTextSecondLanguage = true;

                m_UserGroupNameTextSecondLanguage = value;

            }

        }
        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            // An unknown property name returns an empty string. propertyIndex is unused for these
            // plain text properties.
            switch (propertyName)
            {
                case "usergroupnametextfirstlanguage":
                    strValue = converter.ToString(UserGroupNameTextFirstLanguage);
                    break;
                case "usergroupnametextsecondlanguage":
                    strValue = converter.ToString(UserGroupNameTextSecondLanguage);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            // An unknown property name is silently ignored and nothing is changed. The current
            // value is passed along with the new text for the conversion.
            switch (propertyName)
            {
                case "usergroupnametextfirstlanguage":
                    UserGroupNameTextFirstLanguage = (string)converter.FromString(value, UserGroupNameTextFirstLanguage);
                    break;
                case "usergroupnametextsecondlanguage":
                    UserGroupNameTextSecondLanguage = (string)converter.FromString(value, UserGroupNameTextSecondLanguage);
                    break;
            }
        }
    }

    /// <summary>
    /// User name item
    /// </summary>
    public class UserNamesItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserNamesItem()
        {
            ChangedUserTextFirstLanguage = false;
        }
        /// <summary>
        /// User text first language
        /// </summary>
        private string m_UserTextFirstLanguage;
        /// <summary>
        /// Indicates if user text first language is changed
        /// </summary>
        public bool ChangedUserTextFirstLanguage { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// User text first language
        /// </summary>
        [Description("User Text First Language: ")]
        public string UserTextFirstLanguage
        {
            get
            {
                return m_UserTextFirstLanguage;
            }
            set
            {
                // Blank text skips the 32-character check; anything longer than 32 non-blank
                // characters is rejected unless IgnoreLoadException is set, in which case it is
                // logged and stored.
                if (!String.IsNullOrWhiteSpace(value))
                    if (value.Length > 32)
                    {
                        // Log
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                            methodName = methodName.Substring(4);

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                    }
                // The change flag is only set by edits outside a PIF load, and stays set once
                // raised.
                if (!LoadingFromPIF)
                    ChangedUserTextFirstLanguage = true;

                m_UserTextFirstLanguage = value;

            }

        }

        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertextfirstlanguage":
                    strValue = converter.ToString(UserTextFirstLanguage);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertextfirstlanguage":
                    UserTextFirstLanguage = (string)converter.FromString(value, UserTextFirstLanguage);
                    break;
            }
        }
    }

    /// <summary>
    /// User RFID deprecated item
    /// </summary>
    public class UserRfidDeprecatedItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserRfidDeprecatedItem()
        {
            ChangedRfidUser = false;
            ChangedRFIDAutoLearnedTrueFalse = false;
            ChangedSuperviseKeyfob = false;
            ChangedReceiver1 = false;
            ChangedReceiver2 = false;
        }
        /// <summary>
        /// RFID user
        /// </summary>
        private int m_RfidUser;
        /// <summary>
        /// Indicates if RFID user is changed
        /// </summary>
        public bool ChangedRfidUser { get; set; }

        /// <summary>
        /// RFID Auto-Learned True/False
        /// - When the REP detects a User key-fob, it asks the panel if it is a legit User key-fob or not. If the Panel does not 
        ///   know about it, the REP tells the panel if it should auto-learn this User key-fob or not.
        /// </summary>
        private bool m_RFIDAutoLearnedTrueFalse;
        /// <summary>
        /// Indicates if RFID auto learning is changed
        /// </summary>
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }

        /// <summary>
        /// Supervise keyfob
        /// </summary>
        private bool m_SuperviseKeyfob;
        /// <summary>
        /// Indicates if supervise keyfob is changed
        /// </summary>
        public bool ChangedSuperviseKeyfob { get; set; }

        /// <summary>
        /// Receiver 1
        /// </summary>
        private bool m_Receiver1;
        /// <summary>
        /// Indicates if receiver 1 is changed
        /// </summary>
        public bool ChangedReceiver1 { get; set; }

        /// <summary>
        /// Receiver 2
        /// </summary>
        private bool m_Receiver2;
        /// <summary>
        /// Indicates if receiver 2 is changed
        /// </summary>
        public bool ChangedReceiver2 { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// RFID user
        /// </summary>
        [Description("Rfid User: ")]
        public int RfidUser
        {
            get
            {
                return m_RfidUser;
            }
            set
            {
                // Integer and boolean properties have no range checks. Every assignment outside a
                // PIF load marks the field as changed, whatever the value.
                if (!LoadingFromPIF)
                    ChangedRfidUser = true;

                m_RfidUser = value;
            }
        }

        /// <summary>
        /// RFID Auto-Learned True/False
        /// - When the REP detects a User key-fob, it asks the panel if it is a legit User key-fob or not. If the Panel does not 
        ///   know about it, the REP tells the panel if it should auto-learn this User key-fob or not.
        /// </summary>
        [Description("RFID Auto-Learned true/false: ")]
        public bool RFIDAutoLearnedTrueFalse
        {
            get
            {
                return m_RFIDAutoLearnedTrueFalse;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRFIDAutoLearnedTrueFalse = true;

                m_RFIDAutoLearnedTrueFalse = value;
            }
        }

        /// <summary>
        /// Supervise keyfob
        /// </summary>
        [Description("Supervise Keyfob: ")]
        public bool SuperviseKeyfob
        {
            get
            {
                return m_SuperviseKeyfob;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedSuperviseKeyfob = true;

                m_SuperviseKeyfob = value;
            }
        }

        /// <summary>
        /// Receiver 1
        /// </summary>
        [Description("Receiver 1: ")]
        public bool Receiver1
        {
            get
            {
                return m_Receiver1;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReceiver1 = true;

                m_Receiver1 = value;
            }
        }

        /// <summary>
        /// Receiver 2
        /// </summary>
        [Description("Receiver 2: ")]
        public bool Receiver2
        {
            get
            {
                return m_Receiver2;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReceiver2 = true;

                m_Receiver2 = value;
            }
        }
        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfiduser":
                    strValue = converter.ToString(RfidUser);
                    break;
                case "rfidautolearnedtruefalse":
                    strValue = converter.ToString(RFIDAutoLearnedTrueFalse);
                    break;
                case "supervisekeyfob":
                    strValue = converter.ToString(SuperviseKeyfob);
                    break;
                case "receiver1":
                    strValue = converter.ToString(Receiver1);
                    break;
                case "receiver2":
                    strValue = converter.ToString(Receiver2);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Each case casts the converted result to the property's own type. A new property must
            // use a matching cast, or the assignment throws InvalidCastException.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfiduser":
                    RfidUser = (int)converter.FromString(value, RfidUser);
                    break;
                case "rfidautolearnedtruefalse":
                    RFIDAutoLearnedTrueFalse = (bool)converter.FromString(value, RFIDAutoLearnedTrueFalse);
                    break;
                case "supervisekeyfob":
                    SuperviseKeyfob = (bool)converter.FromString(value, SuperviseKeyfob);
                    break;
                case "receiver1":
                    Receiver1 = (bool)converter.FromString(value, Receiver1);
                    break;
                case "receiver2":
                    Receiver2 = (bool)converter.FromString(value, Receiver2);
                    break;
            }
        }
    }

    /// <summary>
    /// Windows deprecated item, replaced by 51
    /// </summary>
    public class WindowsDeprecatedReplacedBy51Item : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WindowsDeprecatedReplacedBy51Item()
        {
        }
        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // This item has no properties, so every lookup returns an empty string whatever name
            // or index is given.
            string strValue = string.Empty;

            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        }
    }

    /// <summary>
    /// Windows item
    /// </summary>
    public class WindowsItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WindowsItem()
        {
            ChangedOpenCloseWindow = false;
        }
        /// <summary>
        /// Open/Close window
        /// </summary>
        private int m_OpenCloseWindow;
        /// <summary>
        /// Indicates if open/close window is changed
        /// </summary>
        public bool ChangedOpenCloseWindow { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Open/Close window
        /// </summary>
        [Description("Open/Close Window: ")]
        public int OpenCloseWindow
        {
            get
            {
                return m_OpenCloseWindow;
            }
            set
            {
                // The value is stored as given, with no range check; only the change flag depends
                // on LoadingFromPIF.
                if (!LoadingFromPIF)
                    ChangedOpenCloseWindow = true;

                m_OpenCloseWindow = value;
            }
        }
        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "openclosewindow":
                    strValue = converter.ToString(OpenCloseWindow);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "openclosewindow":
                    OpenCloseWindow = (int)converter.FromString(value, OpenCloseWindow);
                    break;
            }
        }
    }

    /// <summary>
    /// ZRF backup item
    /// </summary>
    public class ZrfBackupItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ZrfBackupItem()
        {
            // The flag is cleared before the array is assigned through the property. That
            // assignment runs the change-tracking rule, so the flag's state after construction
            // depends on LoadingFromPIF at that moment.
            ChangedNetworkMapBackup = false;
            // The backup is a fixed block of 22228 bytes. Valid propertyIndex values for it are 0
            // to 22227.
            NetworkMapBackup = new byte[22228];
        }
        /// <summary>
        /// Network map backup
        /// </summary>
        private byte [] m_NetworkMapBackup;
        /// <summary>
        /// Indicates if network map backup is changed
        /// </summary>
        public bool ChangedNetworkMapBackup { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Network map backup
        /// </summary>
        [Description("Network Map Backup: ")]
        public byte [] NetworkMapBackup
        {
            get
            {
                return m_NetworkMapBackup;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedNetworkMapBackup = true;

                m_NetworkMapBackup = value;
            }
        }
        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkmapbackup":
                    // Byte arrays are read one element at a time by propertyIndex. An index
                    // outside the array throws IndexOutOfRangeException, and a null array throws
                    // NullReferenceException.
                    strValue = converter.ToString(NetworkMapBackup[propertyIndex]);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "networkmapbackup":
                    // Writing one element changes the array in place without going through the
                    // NetworkMapBackup setter. A per-byte write never sets
                    // ChangedNetworkMapBackup; only replacing the whole array does.
                    NetworkMapBackup[propertyIndex] = (byte)converter.FromString(value, NetworkMapBackup[propertyIndex]);
                    break;
            }
        }
    }

    /// <summary>
    /// ZRF module deprecated item
    /// </summary>
    public class ZrfModuleDeprecatedItem : BaseSubItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ZrfModuleDeprecatedItem()
        {
            // The flags are reset before the arrays are assigned through their properties. Those
            // assignments can raise ChangedNetworkId and ChangedDeviceInfo again unless
            // LoadingFromPIF is set.
            ChangedZrfModuleType = false;
            ChangedEnclosureTamperEnable = false;
            ChangedNetworkId = false;
            ChangedDeviceInfo = false;
            // NetworkId holds 8 bytes (indexes 0 to 7) and DeviceInfo holds 4080 bytes (indexes 0
            // to 4079). propertyIndex must stay within these sizes.
            NetworkId = new byte[8];
            DeviceInfo = new byte[4080];
        }
        /// <summary>
        /// ZRF module type
        /// </summary>
        private byte m_ZrfModuleType;
        /// <summary>
        /// Indicates if ZRF module type is changed
        /// </summary>
        public bool ChangedZrfModuleType { get; set; }

        /// <summary>
        /// Enclosure tamper enable
        /// </summary>
        private bool m_EnclosureTamperEnable;
        /// <summary>
        /// Indicates if enclosure tamper enable is changed
        /// </summary>
        public bool ChangedEnclosureTamperEnable { get; set; }

        /// <summary>
        /// Network Id
        /// </summary>
        private byte [] m_NetworkId;
        /// <summary>
        /// Indicates if network id is changed
        /// </summary>
        public bool ChangedNetworkId { get; set; }

        /// <summary>
        /// Device info
        /// </summary>
        private byte [] m_DeviceInfo;
        /// <summary>
        /// Indicates if device info is changed
        /// </summary>
        public bool ChangedDeviceInfo { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// ZRF module type
        /// </summary>
        [Description("Zrf Module Type: ")]
        public byte ZrfModuleType
        {
            get
            {
                return m_ZrfModuleType;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedZrfModuleType = true;

                m_ZrfModuleType = value;
            }
        }

        /// <summary>
        /// Enclosure tamper enable
        /// </summary>
        [Description("Enclosure tamper enable: ")]
        public bool EnclosureTamperEnable
        {
            get
            {
                return m_EnclosureTamperEnable;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedEnclosureTamperEnable = true;

                m_EnclosureTamperEnable = value;
            }
        }

        /// <summary>
        /// Network Id
        /// </summary>
        [Description("Network Id: ")]
        public byte [] NetworkId
        {
            get
            {
                return m_NetworkId;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedNetworkId = true;

                m_NetworkId = value;
            }
        }

        /// <summary>
        /// Device info
        /// </summary>
        [Description("Device Info: ")]
        public byte [] DeviceInfo
        {
            get
            {
                return m_DeviceInfo;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDeviceInfo = true;

                m_DeviceInfo = value;
            }
        }
        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "zrfmoduletype":
                    strValue = converter.ToString(ZrfModuleType);
                    break;
                case "enclosuretamperenable":
                    strValue = converter.ToString(EnclosureTamperEnable);
                    break;
                case "networkid":
                    // propertyIndex selects a single byte of the array; scalar properties ignore
                    // it.
                    strValue = converter.ToString(NetworkId[propertyIndex]);
                    break;
                case "deviceinfo":
                    strValue = converter.ToString(DeviceInfo[propertyIndex]);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "zrfmoduletype":
                    ZrfModuleType = (byte)converter.FromString(value, ZrfModuleType);
                    break;
                case "enclosuretamperenable":
                    EnclosureTamperEnable = (bool)converter.FromString(value, EnclosureTamperEnable);
                    break;
                case "networkid":
                    // Element writes bypass the NetworkId and DeviceInfo setters, so they do not
                    // set the matching change flags.
                    NetworkId[propertyIndex] = (byte)converter.FromString(value, NetworkId[propertyIndex]);
                    break;
                case "deviceinfo":
                    DeviceInfo[propertyIndex] = (byte)converter.FromString(value, DeviceInfo[propertyIndex]);
                    break;
            }
        }
    }
    /// <summary>
    /// Datalock item
    /// </summary>
    public class _DatalockItem : BaseSubItem
    {
        /// <summary>
        /// PIF version number
        /// </summary>
        public enum PIFVersionEnum
        {
            /// <summary>
            /// GV3v80
            /// </summary>
            [Description("Gv3v80")]
            Gv3v80 = 0,
            /// <summary>
            /// GV4v1
            /// </summary>
            [Description("GV4v1")]
            GV4v1  = 0x02,
            /// <summary>
            /// GV4v2 and US1Bv1
            /// </summary>
            [Description("GV4v2andUs1bv1")]
            GV4v2andUs1bv1 = 0x03,
            /// <summary>
            /// GV4v20 and US1Bv1G
            /// </summary>
            [Description("Gv4v20andus1bv1g")]
            Gv4v20andus1bv1g = 0x01,
        }
    /// <summary>
    /// Constructor
    /// </summary>
    public _DatalockItem()
        {
            // PifVersionNumber is not assigned here, so it starts at the enum's zero value,
            // Gv3v80.
            ChangedDataLockCode = false;
            ChangedPifVersionNumber = false;
            // The data lock code is two bytes, so valid propertyIndex values are 0 and 1.
            // Assigning through the property can re-raise ChangedDataLockCode unless
            // LoadingFromPIF is set.
            DataLockCode = new byte[2];
        }
        /// <summary>
        /// data lock code
        /// </summary>
        private byte[] m_DataLockCode;
        /// <summary>
        /// Indicates if data lock code is changed
        /// </summary>
        public bool ChangedDataLockCode { get; set; }
        /// <summary>
        /// Pif version number
        /// This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.
        /// </summary>
        [Description("Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used. ")]
        public PIFVersionEnum PifVersionNumber
        {
            get
            {
                return m_PifVersionNumber;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPifVersionNumber = true;

                m_PifVersionNumber = value;
            }
        }
        /// <summary>
        /// Indicates if PIF version number is changed
        /// </summary>
        public bool ChangedPifVersionNumber { get; set; }

        private readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// data lock code
        /// </summary>
        [Description("data lock code: ")]
        public byte[] DataLockCode
        {
            get
            {
                return m_DataLockCode;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDataLockCode = true;

                m_DataLockCode = value;
            }
        }
        /// <summary>
        /// This field has no initializer, so until it is set it holds 0, which is Gv3v80.
        /// </summary>
        private PIFVersionEnum m_PifVersionNumber;

        /// <summary>
        /// PIF parameter getter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <returns>Parameter value in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "datalockcode":
                    // Only the data lock code uses propertyIndex; the version number ignores it.
                    strValue = converter.ToString(DataLockCode[propertyIndex]);
                    break;
                case "pifversionnumber":
                    strValue = converter.ToString(PifVersionNumber);
                    break;
            }
            return strValue;
        }
    
        /// <summary>
        /// PIF parameter setter.
        /// </summary>
        /// <param name="propertyName">Parameter name</param>
        /// <param name="propertyIndex">Parameter index</param>
        /// <param name="value">Parameter value in string</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "datalockcode":
                    // The byte is written in place, bypassing the DataLockCode setter, so
                    // ChangedDataLockCode is not raised by this path.
                    DataLockCode[propertyIndex] = (byte)converter.FromString(value, DataLockCode[propertyIndex]);
                    break;
                case "pifversionnumber":
                    // The converted result is cast to the enum. A number outside the declared
                    // members would still be cast and stored.
                    PifVersionNumber = (PIFVersionEnum)converter.FromString(value, PifVersionNumber);
                    break;
            }
        }
    }
}
