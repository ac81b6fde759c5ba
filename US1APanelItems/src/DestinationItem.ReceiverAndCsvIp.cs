using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
namespace US1APanel.Items
{
    /// <summary>
    /// A DestinationItem object.
    /// </summary>
    public class DestinationItem : BaseSubItem
    {
        #region Internal

        #region Enums

        /// <summary>
        /// The AESKeySizeInBits Enums.
        /// </summary>
        public enum AESKeySizeInBitsEnum : byte
        {
            /// <summary>
            /// The NoEncryption option.
            /// </summary>
            [System.ComponentModel.Description("NoEncryption")]
            NoEncryption = 0,

            /// <summary>
            /// The Encryption128Bits option.
            /// </summary>
            [System.ComponentModel.Description("Encryption128Bits")]
            Encryption128Bits = 1,

            /// <summary>
            /// The Encryption192Bits option.
            /// </summary>
            [System.ComponentModel.Description("Encryption192Bits")]
            Encryption192Bits = 2,

            /// <summary>
            /// The Encryption256Bits option.
            /// </summary>
            [System.ComponentModel.Description("Encryption256Bits")]
            Encryption256Bits = 3,

            /// <summary>
            /// The ReservedForEncryption512Bits option.
            /// </summary>
            [System.ComponentModel.Description("ReservedForEncryption512Bits")]
            ReservedForEncryption512Bits = 4,
        }

        /// <summary>
        /// The ReportingFormat Enums.
        /// </summary>
        public enum ReportingFormatEnum : byte
        {
            /// <summary>
            /// The Unused_1 option.
            /// </summary>
            [System.ComponentModel.Description("Unused_1")]
            Unused_1 = 0,

            /// <summary>
            /// The ExtendedContactID option.
            /// </summary>
            [System.ComponentModel.Description("ExtendedContactID")]
            ExtendedContactID = 1,

            /// <summary>
            /// The ModemFormat option.
            /// </summary>
            [System.ComponentModel.Description("ModemFormat")]
            ModemFormat = 2,

            /// <summary>
            /// The Unused_2 option.
            /// </summary>
            [System.ComponentModel.Description("Unused_2")]
            Unused_2 = 3,
        }
        #endregion
        private int m_PortNumber;
        private int m_ReceiverSupervisionTime;
        private int m_PollRateHeartbeat;
        private int m_AckWaitTime;
        private byte m_RetryCountHeartbeat;
        private ReportingFormatEnum m_ReportingFormat;
        private AESKeySizeInBitsEnum m_AESKeySizeInBits;
        private byte[] m_AESKeyData;
        private byte m_ReceiverNumber;
        private string m_CSVIPUserName;
        private string m_CSVIPPassword;

        /// <summary>
        /// An indicator used to determine if the PortNumber property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedPortNumber
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the ReceiverSupervisionTime property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedReceiverSupervisionTime
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the PollRateHeartbeat property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedPollRateHeartbeat
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the AckWaitTime property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedAckWaitTime
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the RetryCountHeartbeat property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedRetryCountHeartbeat
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the ReportingFormat property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedReportingFormat
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the AESKeySizeInBits property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedAESKeySizeInBits
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the AESKeyData property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedAESKeyData
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the ReceiverNumber property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedReceiverNumber
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the CSVIPUserName property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedCSVIPUserName
        {
            get;
            set;
        }

        /// <summary>
        /// An indicator used to determine if the CSVIPPassword property has been changed.
        /// </summary>
        /// <value>True if the property has been changed; otherwise, false.</value>
        public bool ChangedCSVIPPassword
        {
            get;
            set;
        }
        #endregion
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Initializes a new instance of the <see cref="DestinationItem"/> class.
        /// </summary>
        public DestinationItem() : base()
        {
            // All change flags start false, so a fresh item reports no changes until a setter runs
            // outside a PIF load.
            ChangedPortNumber = false;
            ChangedReceiverSupervisionTime = false;
            ChangedPollRateHeartbeat = false;
            ChangedAckWaitTime = false;
            ChangedRetryCountHeartbeat = false;
            ChangedReportingFormat = false;
            ChangedAESKeySizeInBits = false;
            ChangedAESKeyData = false;
            ChangedReceiverNumber = false;
            ChangedCSVIPUserName = false;
            ChangedCSVIPPassword = false;
            // The buffer is 32 bytes, which is the size of the largest key this class names (256
            // bits / 8 = 32). XPathSetter writes into it one byte at a time and never resizes it.
            // This sets the field directly, so ChangedAESKeyData stays cleared on a new item.
            m_AESKeyData = new byte[32];
        }

        /// <summary>
        /// Gets or sets the PortNumber.
        /// </summary>
        /// <value>An integer value (Valid values: [0-65535]).</value>
        [System.ComponentModel.Description("Port Number: ")]
        public int PortNumber
        {
            get
            {
                return m_PortNumber;
            }

            set
            {
                // Out-of-range values are logged first. They are rejected only when
                // IgnoreLoadException is false. When it is true, execution falls through and the
                // out-of-range value is stored and may be marked changed.
                if(false == new PIFValidator().Validate(@"Rg{[0-65535]}", value))
                {
                    #region Logging
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The setter's runtime name is "set_PortNumber", so stripping the 4-character
                    // prefix leaves "PortNumber" for the log and exception text.
                    if(String.IsNullOrWhiteSpace(methodName) == false && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{methodName} to {value}: Valid range from 0-65535.");
                    #endregion
                    // With IgnoreLoadException set, a bad value is logged and then kept rather
                    // than dropped.
                    if(IgnoreLoadException == false)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{methodName} to {value}: Valid range from 0-65535.");
                    }
                }
                // Values applied while LoadingFromPIF is true are not treated as user edits. Any
                // other assignment marks the field changed, even when the new value equals the old
                // one.
                if(LoadingFromPIF == false)
                {
                    ChangedPortNumber = true;
                }
                m_PortNumber = value;
            }
        }


        /// <summary>
        /// Gets or sets the ReceiverSupervisionTime.
        /// </summary>
        /// <value>An integer value (Valid values: [0-495]).</value>
        [System.ComponentModel.Description("Receiver Supervision Time: ")]
        public int ReceiverSupervisionTime
        {
            get
            {
                return m_ReceiverSupervisionTime;
            }

            set
            {
                // Allowed range is 0 to 495 inclusive; the same log, throw or keep behaviour as
                // PortNumber applies.
                if(false == new PIFValidator().Validate(@"Rg{[0-495]}", value))
                {
                    #region Logging
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if(String.IsNullOrWhiteSpace(methodName) == false && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{methodName} to {value}: Valid range from 0-495");
                    #endregion
                    if(IgnoreLoadException == false)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{methodName} to {value}: Valid range from 0-495");
                    }
                }
                if(LoadingFromPIF == false)
                {
                    ChangedReceiverSupervisionTime = true;
                }
                m_ReceiverSupervisionTime = value;
            }
        }


        /// <summary>
        /// Gets or sets the PollRateHeartbeat.
        /// </summary>
        /// <value>An integer value (Valid values: [0..]).</value>
        [System.ComponentModel.Description("Poll Rate heartbeat: ")]
        public int PollRateHeartbeat
        {
            get
            {
                return m_PollRateHeartbeat;
            }

            set
            {
                // This setter does no range check, so any int, including negatives, is stored.
                // Only the change flag logic applies.
                if(LoadingFromPIF == false)
                {
                    ChangedPollRateHeartbeat = true;
                }
                m_PollRateHeartbeat = value;
            }
        }


        /// <summary>
        /// Gets or sets the AckWaitTime.
        /// </summary>
        /// <value>An integer value (Valid values: [0..]).</value>
        [System.ComponentModel.Description("Ack Wait Time: ")]
        public int AckWaitTime
        {
            get
            {
                return m_AckWaitTime;
            }

            set
            {
                // No range check; any int is stored.
                if(LoadingFromPIF == false)
                {
                    ChangedAckWaitTime = true;
                }
                m_AckWaitTime = value;
            }
        }


        /// <summary>
        /// Gets or sets the RetryCountHeartbeat.
        /// </summary>
        /// <value>A byte value (Valid values: [0..]).</value>
        [System.ComponentModel.Description("Retry Count heartbeat: ")]
        public byte RetryCountHeartbeat
        {
            get
            {
                return m_RetryCountHeartbeat;
            }

            set
            {
                // The byte type alone limits this value to 0 to 255.
                if(LoadingFromPIF == false)
                {
                    ChangedRetryCountHeartbeat = true;
                }
                m_RetryCountHeartbeat = value;
            }
        }


        /// <summary>
        /// Gets or sets the ReportingFormat.
        /// </summary>
        /// <see cref="ReportingFormatEnum"/>
        [System.ComponentModel.Description("Reporting Format: ")]
        public ReportingFormatEnum ReportingFormat
        {
            get
            {
                return m_ReportingFormat;
            }

            set
            {
                // No check is made that the value is a named member. Any byte cast to the enum is
                // stored as given.
                if(LoadingFromPIF == false)
                {
                    ChangedReportingFormat = true;
                }
                m_ReportingFormat = value;
            }
        }


        /// <summary>
        /// Gets or sets the AESKeySizeInBits.
        /// </summary>
        /// <see cref="AESKeySizeInBitsEnum"/>
        [System.ComponentModel.Description("AES key size in bits: ")]
        public AESKeySizeInBitsEnum AESKeySizeInBits
        {
            get
            {
                return m_AESKeySizeInBits;
            }

            set
            {
                // Any byte cast to the enum is stored; the key size is not compared with the
                // length of AESKeyData.
                if(LoadingFromPIF == false)
                {
                    ChangedAESKeySizeInBits = true;
                }
                m_AESKeySizeInBits = value;
            }
        }


        /// <summary>
        /// Gets or sets the AESKeyData.
        /// </summary>
        /// <value>A byte[] value.</value>
        [System.ComponentModel.Description("AES key data: ")]
        public byte[] AESKeyData
        {
            get
            {
                return m_AESKeyData;
            }

            set
            {
                // Replacing the whole array marks the key changed. Writing a single element
                // through the array, as XPathSetter does, reads this property and never calls the
                // setter, so ChangedAESKeyData is left as it was.
                if(LoadingFromPIF == false)
                {
                    ChangedAESKeyData = true;
                }
                m_AESKeyData = value;
            }
        }


        /// <summary>
        /// Gets or sets the ReceiverNumber.
        /// </summary>
        /// <value>A byte value (Valid values: [0..]).</value>
        [System.ComponentModel.Description("Receiver Number: ")]
        public byte ReceiverNumber
        {
            get
            {
                return m_ReceiverNumber;
            }

            set
            {
                if(LoadingFromPIF == false)
                {
                    ChangedReceiverNumber = true;
                }
                m_ReceiverNumber = value;
            }
        }


        /// <summary>
        /// Gets or sets the CSVIPUserName.
        /// </summary>
        /// <value>A string value.</value>
        [System.ComponentModel.Description("CSV-IP User Name: ")]
        public string CSVIPUserName
        {
            get
            {
                return m_CSVIPUserName;
            }

            set
            {
                var userNameCheck = value;
                // Null, empty and whitespace-only names skip the length check and are stored as
                // given. Otherwise the limit is 30 characters; 31 or more is logged and, unless
                // IgnoreLoadException is set, rejected.
                if(String.IsNullOrWhiteSpace(userNameCheck) == false && userNameCheck.Length > 30)
                {
                    #region Logging
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if(String.IsNullOrWhiteSpace(methodName) == false && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The message carries only the property name, not the rejected text.
                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 30 characters : ");
                    #endregion
                    // When the exception is ignored, the overlong name is still stored below.
                    if(IgnoreLoadException == false)
                    {
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 30 characters : ");
                    }
                }
                if(LoadingFromPIF == false)
                {
                    ChangedCSVIPUserName = true;
                }
                m_CSVIPUserName = value;
            }
        }


        /// <summary>
        /// Gets or sets the CSVIPPassword.
        /// </summary>
        /// <value>A string value.</value>
        [System.ComponentModel.Description("CSV-IP Password: ")]
        public string CSVIPPassword
        {
            get
            {
                return m_CSVIPPassword;
            }

            set
            {
                var passwordCheck = value;
                // Null, empty and whitespace-only passwords skip the check and are stored. The
                // limit is 30 characters, enforced the same way as the user name.
                if(String.IsNullOrWhiteSpace(passwordCheck) == false && passwordCheck.Length > 30)
                {
                    #region Logging
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if(String.IsNullOrWhiteSpace(methodName) == false && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The rejected password text is left out of the log message; only the property
                    // name is written.
                    m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 30 characters : ");
                    #endregion
                    if(IgnoreLoadException == false)
                    {
                        throw new ValidationException($"Input length exception. {this.GetType().Name}.{methodName} length must not exceed 30 characters : ");
                    }
                }
                if(LoadingFromPIF == false)
                {
                    ChangedCSVIPPassword = true;
                }
                m_CSVIPPassword = value;
            }
        }

        /// <summary>
        /// An XPath Getter for this <see cref="T:DestinationItem"/>.
        /// </summary>
        /// <param name="propertyName">The Property Name.</param>
        /// <param name="propertyIndex">The Property Index (-1 if the property has no index).</param>
        /// <returns>string representing the property value.</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            String ret = String.Empty;
            // The name is lower-cased before matching, so lookups ignore case, for example
            // "PortNumber" and "portnumber" match the same case. An unmatched name falls through
            // every case and returns String.Empty.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                #region PortNumber
                case "portnumber":
                    {
                        ret = converter.ToString(PortNumber);
                        break;
                    }
                #endregion
                #region ReceiverSupervisionTime
                case "receiversupervisiontime":
                    {
                        ret = converter.ToString(ReceiverSupervisionTime);
                        break;
                    }
                #endregion
                #region PollRateHeartbeat
                case "pollrateheartbeat":
                    {
                        ret = converter.ToString(PollRateHeartbeat);
                        break;
                    }
                #endregion
                #region AckWaitTime
                case "ackwaittime":
                    {
                        ret = converter.ToString(AckWaitTime);
                        break;
                    }
                #endregion
                #region RetryCountHeartbeat
                case "retrycountheartbeat":
                    {
                        ret = converter.ToString(RetryCountHeartbeat);
                        break;
                    }
                #endregion
                #region ReportingFormat
                case "reportingformat":
                    {
                        ret = converter.ToString(ReportingFormat);
                        break;
                    }
                #endregion
                #region AESKeySizeInBits
                case "aeskeysizeinbits":
                    {
                        ret = converter.ToString(AESKeySizeInBits);
                        break;
                    }
                #endregion
                #region AESKeyData
                case "aeskeydata":
                    {
                        // AESKeyData is read one element at a time, so propertyIndex must be a
                        // valid position in the 32-byte buffer, 0 to 31.
                        ret = converter.ToString(AESKeyData[propertyIndex]);
                        break;
                    }
                #endregion
                #region ReceiverNumber
                case "receivernumber":
                    {
                        ret = converter.ToString(ReceiverNumber);
                        break;
                    }
                #endregion
                #region CSVIPUserName
                case "csvipusername":
                    {
                        ret = converter.ToString(CSVIPUserName);
                        break;
                    }
                #endregion
                #region CSVIPPassword
                case "csvippassword":
                    {
                        ret = converter.ToString(CSVIPPassword);
                        break;
                    }
                    #endregion
            }
            return ret;
        }

        /// <summary>
        /// An XPath Setter for this <see cref="T:DestinationItem"/>.
        /// </summary>
        /// <param name="propertyName">The Property Name.</param>
        /// <param name="propertyIndex">The Property Index (-1 if the property has no index).</param>
        /// <param name="value">The value to use for the property.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The name is lower-cased as in XPathGetter. An unknown name changes nothing and
            // raises nothing.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                #region PortNumber
                case "portnumber":
                    {
                        // Each assignment goes through the public setter, so range and length
                        // checks, logging and change flags all apply to values loaded by name. The
                        // current value is passed to FromString alongside the text, and its result
                        // is cast back to the property type.
                        PortNumber = (System.Int32)converter.FromString(value, PortNumber);
                        break;
                    }
                #endregion
                #region ReceiverSupervisionTime
                case "receiversupervisiontime":
                    {
                        ReceiverSupervisionTime = (System.Int32)converter.FromString(value, ReceiverSupervisionTime);
                        break;
                    }
                #endregion
                #region PollRateHeartbeat
                case "pollrateheartbeat":
                    {
                        PollRateHeartbeat = (System.Int32)converter.FromString(value, PollRateHeartbeat);
                        break;
                    }
                #endregion
                #region AckWaitTime
                case "ackwaittime":
                    {
                        AckWaitTime = (System.Int32)converter.FromString(value, AckWaitTime);
                        break;
                    }
                #endregion
                #region RetryCountHeartbeat
                case "retrycountheartbeat":
                    {
                        RetryCountHeartbeat = (System.Byte)converter.FromString(value, RetryCountHeartbeat);
                        break;
                    }
                #endregion
                #region ReportingFormat
                case "reportingformat":
                    {
                        ReportingFormat = (ReportingFormatEnum)converter.FromString(value, ReportingFormat);
                        break;
                    }
                #endregion
                #region AESKeySizeInBits
                case "aeskeysizeinbits":
                    {
                        AESKeySizeInBits = (AESKeySizeInBitsEnum)converter.FromString(value, AESKeySizeInBits);
                        break;
                    }
                #endregion
                #region AESKeyData
                case "aeskeydata":
                    {
                        // Only the byte at propertyIndex is replaced, 0 to 31 for the default
                        // buffer. The array reference is unchanged, so the AESKeyData setter is not
                        // involved and its change flag is raised here.
                        AESKeyData[propertyIndex] = (System.Byte)converter.FromString(value, AESKeyData[propertyIndex]);
                        if (!LoadingFromPIF)
                            ChangedAESKeyData = true;
                        break;
                    }
                #endregion
                #region ReceiverNumber
                case "receivernumber":
                    {
                        ReceiverNumber = (System.Byte)converter.FromString(value, ReceiverNumber);
                        break;
                    }
                #endregion
                #region CSVIPUserName
                case "csvipusername":
                    {
                        // A string that converts to null or whitespace passes the length check in
                        // the setter.
                        CSVIPUserName = (System.String)converter.FromString(value, CSVIPUserName);
                        break;
                    }
                #endregion
                #region CSVIPPassword
                case "csvippassword":
                    {
                        CSVIPPassword = (System.String)converter.FromString(value, CSVIPPassword);
                        break;
                    }
                    #endregion
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the object.
        /// </summary>
        /// <param name="disposing">Called from Dispose.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public override void Dispose(bool disposing)
        {
            // The disposed guard means the key buffer and log reference are cleared only on the
            // first call. The base class is still called every time.
            if(!disposed)
            {
                // After disposal AESKeyData returns null, and XPath access to "aeskeydata" can no
                // longer index it.
                m_AESKeyData = null;
                m_RPSLog = null;
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
