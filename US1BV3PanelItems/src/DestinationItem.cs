/*
 * Holds the settings of one reporting destination as typed properties, each paired with a Changed
 * flag that its setter raises unless LoadingFromPIF is set. Values can be assigned directly or by
 * name through XPathSetter. XPathSetter parses the text with the inherited converter and then
 * assigns through the same setters, so the range checks, length checks and flag updates apply on
 * both paths. XPathGetter turns the values back into text. A value that is out of range or too
 * long is logged and, unless IgnoreLoadException is set, rejected with a ValidationException; when
 * the exception is ignored, the value is still stored.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Reflection;
using BasePanel.Utils;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, from which it uses LoadingFromPIF, IgnoreLoadException, converter
    /// and disposed; this class reads them but never assigns them.
    /// </summary>
    public class DestinationItem : BaseSubItem
    {
        /// <summary>
        /// Shared log instance from RPSLog.LogSingleton; the setters write range and length
        /// failures to it at Info level before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private int m_PortNumber;
        private int m_ReceiverSupervisionTime;
        private int m_PollRateHeartbeat;
        private int m_AckWaitTime;
        private byte m_RetryCountHeartbeat;
        private ReportingFormatEnum m_ReportingFormat;
        private AESKeySizeInBitsEnum m_AESKeySizeInBits;
        /// <summary>
        /// Backing array for the key bytes; the constructor sizes it to 32, and XPathGetter and
        /// XPathSetter index into it by propertyIndex, so indexes must lie in 0-31 while that array
        /// is in place.
        /// </summary>
        private byte[] m_AESKeyData;
        private byte m_ReceiverNumber;
        private string m_CSV_IP_UserName;
        private string m_CSV_IP_Password;

        #region Constructor

        /// <summary>
        /// Clears every Changed flag, then allocates the key buffer through the AESKeyData setter,
        /// so ChangedAESKeyData ends up true unless LoadingFromPIF is already true at that point.
        /// </summary>
        public DestinationItem()
        {
            this.ChangedPortNumber = false;
            this.ChangedReceiverSupervisionTime = false;
            this.ChangedPollRateHeartbeat = false;
            this.ChangedAckWaitTime = false;
            this.ChangedRetryCountHeartbeat = false;
            this.ChangedReportingFormat = false;
            this.ChangedAESKeySizeInBits = false;
            this.ChangedAESKeyData = false;
            this.ChangedReceiverNumber = false;
            this.ChangedCSV_IP_UserName = false;
            this.ChangedCSV_IP_Password = false;
            // 32 bytes holds a 256-bit key, the largest size AESKeySizeInBitsEnum names apart from
            // its reserved entry.
            AESKeyData = new byte[32];
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Each Changed flag records that its property was assigned while LoadingFromPIF was false.
        /// Within this class only the constructor sets a flag to false, and the setters never reset
        /// one. A setter raises its flag even when the new value equals the old one.
        /// </summary>
        public bool ChangedPortNumber { get; set; }

        public bool ChangedReceiverSupervisionTime { get; set; }

        public bool ChangedPollRateHeartbeat { get; set; }

        public bool ChangedAckWaitTime { get; set; }

        public bool ChangedRetryCountHeartbeat { get; set; }

        public bool ChangedReportingFormat { get; set; }

        public bool ChangedAESKeySizeInBits { get; set; }

        public bool ChangedAESKeyData { get; set; }

        public bool ChangedReceiverNumber { get; set; }

        public bool ChangedCSV_IP_UserName { get; set; }

        public bool ChangedCSV_IP_Password { get; set; }

        [Description("Port Number: ")]
        public int PortNumber
            {
                get
                {
                    return m_PortNumber;
                }
                set
                {
                    int localvalue = value;
                    // PIFValidator checks the value against the pattern "Rg{[0-65535]}", the span
                    // of a TCP/UDP port number. For example, 70000 fails, is logged and throws;
                    // with IgnoreLoadException set, the same 70000 falls through and is stored.
                    if (!new PIFValidator().Validate("Rg{[0-65535]}", localvalue))
                    {
                        // Inside a setter GetCurrentMethod returns the accessor name, e.g.
                        // "set_PortNumber"; removing the four-character "set_" prefix leaves
                        // "PortNumber" for the message.
                        string strmessage = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(strmessage) && strmessage.StartsWith("set_"))
                        {
                            strmessage = strmessage.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", GetType().Name, strmessage, localvalue.ToString()));
                        // With IgnoreLoadException set, the failure is only logged and execution
                        // continues to the assignment below, so the out-of-range value is kept.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.", GetType().Name, strmessage, localvalue.ToString()));
                        }
                    }
                    // The flag is raised only for edits made outside a PIF load, so freshly loaded
                    // values do not read as changed. This check comes after validation, so a value
                    // that throws neither sets the flag nor reaches the field.
                    if (!LoadingFromPIF)
                    {
                        this.ChangedPortNumber = true;
                    }
                    m_PortNumber = value;
                }
            }

        [Description("Receiver Supervision Time: ")]
        public int ReceiverSupervisionTime
            {
                get
                {
                    return m_ReceiverSupervisionTime;
                }
                set
                {
                    int localvalue = value;
                    // Same pattern as PortNumber with the range 0-495: 495 passes, while 496 or -1
                    // is logged and, unless ignored, throws.
                    if (!new PIFValidator().Validate("Rg{[0-495]}", localvalue))
                    {
                        string strmessage = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(strmessage) && strmessage.StartsWith("set_"))
                        {
                            strmessage = strmessage.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495", GetType().Name, strmessage, localvalue.ToString()));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495", GetType().Name, strmessage, localvalue.ToString()));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        this.ChangedReceiverSupervisionTime = true;
                    }
                    m_ReceiverSupervisionTime = value;
                }
            }

        [Description("Poll Rate heartbeat: ")]
        public int PollRateHeartbeat
            {
                get
                {
                    return m_PollRateHeartbeat;
                }
                set
                {
                    // This setter and those of AckWaitTime, RetryCountHeartbeat, ReportingFormat,
                    // AESKeySizeInBits, AESKeyData and ReceiverNumber make no check, so any value
                    // of the property's type is stored.
                    if (!LoadingFromPIF)
                    {
                        this.ChangedPollRateHeartbeat = true;
                    }
                    m_PollRateHeartbeat = value;
                }
            }

        [Description("Ack Wait Time: ")]
        public int AckWaitTime
            {
                get
                {
                    return m_AckWaitTime;
                }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedAckWaitTime = true;
                    }
                    m_AckWaitTime = value;
                }
            }

        [Description("Retry Count heartbeat: ")]
        public byte RetryCountHeartbeat
            {
                get
                {
                    return m_RetryCountHeartbeat;
                }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedRetryCountHeartbeat = true;
                    }
                    m_RetryCountHeartbeat = value;
                }
            }

        [Description("Reporting Format: ")]
        public ReportingFormatEnum ReportingFormat
            {
                get
                {
                    return m_ReportingFormat;
                }
                // Any byte cast to the enum is stored, including values with no named member,
                // because nothing here checks it.
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedReportingFormat = true;
                    }
                    m_ReportingFormat = value;
                }
            }

        [Description("AES key size in bits: ")]
        public AESKeySizeInBitsEnum AESKeySizeInBits
            {
                get
                {
                    return m_AESKeySizeInBits;
                }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedAESKeySizeInBits = true;
                    }
                    m_AESKeySizeInBits = value;
                }
            }

        [Description("AES key data: ")]
        public byte[] AESKeyData
            {
                get
                {
                    return m_AESKeyData;
                }
                // Replacing the array raises the flag and can change its length from 32, and null
                // is accepted; writing single bytes into the existing array does not pass through
                // this setter.
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedAESKeyData = true;
                    }
                    m_AESKeyData = value;
                }
            }

        [Description("Receiver Number: ")]
        public byte ReceiverNumber
            {
                get
                {
                    return m_ReceiverNumber;
                }
                set
                {
                    if (!LoadingFromPIF)
                    {
                        this.ChangedReceiverNumber = true;
                    }
                    m_ReceiverNumber = value;
                }
            }

        [Description("CSV-IP User Name: ")]
        public string CSV_IP_UserName
            {
                get
                {
                    return m_CSV_IP_UserName;
                }
                set
                {
                    string localvalue = value;
                    // The length check runs only for text that is not null, empty or whitespace. A
                    // 31-character name fails, but null, "" or a run of spaces of any length is
                    // accepted.
                    if (!string.IsNullOrWhiteSpace(localvalue) && localvalue.Length > 30)
                    {
                        string strmessage = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(strmessage) && strmessage.StartsWith("set_"))
                        {
                            strmessage = strmessage.Substring(4);
                        }
                        // Unlike the range messages, this text names the property but not the
                        // rejected value.
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 30 characters : ", GetType().Name, strmessage));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 30 characters : ", GetType().Name, strmessage));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        this.ChangedCSV_IP_UserName = true;
                    }
                    m_CSV_IP_UserName = value;
                }
            }

        [Description("CSV-IP Password: ")]
        public string CSV_IP_Password
            {
                get
                {
                    return m_CSV_IP_Password;
                }
                set
                {
                    string localvalue = value;
                    // Same 30-character rule and whitespace exemption as CSV_IP_UserName.
                    if (!string.IsNullOrWhiteSpace(localvalue) && localvalue.Length > 30)
                    {
                        string strmessage = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(strmessage) && strmessage.StartsWith("set_"))
                        {
                            strmessage = strmessage.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 30 characters : ", GetType().Name, strmessage));
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 30 characters : ", GetType().Name, strmessage));
                        }
                    }
                    if (!LoadingFromPIF)
                    {
                        this.ChangedCSV_IP_Password = true;
                    }
                    m_CSV_IP_Password = value;
                }
            }
        #endregion Properties
    
        #region Enums

        /// <summary>
        /// Byte-backed, so each member corresponds to one byte code from 0x00 to 0x04.
        /// </summary>
        public enum AESKeySizeInBitsEnum : byte
        {
            [Description("NoEncryption")]
            NoEncryption = 0x00,
            [Description("Encryption128Bits")]
            Encryption128Bits = 0x01,
            [Description("Encryption192Bits")]
            Encryption192Bits = 0x02,
            [Description("Encryption256Bits")]
            Encryption256Bits = 0x03,
            [Description("ReservedForEncryption512Bits")]
            ReservedForEncryption512Bits = 0x04
        }


        /// <summary>
        /// Values 0-8 carry Description attributes and the members from VisionKeyAES on do not.
        /// ContactID and ContactId both equal ExtendedContactID (1), so Enum.ToString on the value
        /// 1 is not guaranteed to return any particular one of the three names.
        /// </summary>
        public enum ReportingFormatEnum : byte
        {
            [Description("Unused_1")]
            Unused_1 = 0x00,
            [Description("ExtendedContactID")]
            ExtendedContactID = 0x01,
            [Description("ModemFormat")]
            ModemFormat = 0x02,
            [Description("Unused_2")]
            Unused_2 = 0x03,
            [Description("SIA_using_SIA_DC09_TCP")]
            SIA_using_SIA_DC09_TCP = 0x04,
            [Description("ContactID_using_SIA_DC09_TCP")]
            ContactID_using_SIA_DC09_TCP = 0x05,
            [Description("SIA_using_SIA_DC09_UDP")]
            SIA_using_SIA_DC09_UDP = 0x06,
            [Description("ContactID_using_SIA_DC09_UDP")]
            ContactID_using_SIA_DC09_UDP = 0x07,
            [Description("CSV_IP")]
            CSV_IP = 0x08,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            VisionKeyAES = 9,
            VisionKeyDES = 10,
            VisionKeyOptional = 11,
            VisionKeyRequired = 12,
            ContactID = ExtendedContactID,
            SIA = 13,
            SIADCS = 14,
            ContactId = ExtendedContactID,
            SiaIP = 15,
            SiaIPsupp1 = 16,
            SiaIPsupp2 = 17,
            ModemIIIcsv = 18,
            Scip125k = 19,
        }

        #endregion Enums
    
        /// <summary>
        /// Maps a property name, matched case-insensitively by lowering it, to text through the
        /// inherited converter. A name not listed falls through and returns the empty string.
        /// propertyIndex is used only for aeskeydata, and a null propertyName throws at ToLower.
        /// </summary>
        public  virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    value = converter.ToString(PortNumber);
                    break;
                case "receiversupervisiontime":
                    value = converter.ToString(ReceiverSupervisionTime);
                    break;
                case "pollrateheartbeat":
                    value = converter.ToString(PollRateHeartbeat);
                    break;
                case "ackwaittime":
                    value = converter.ToString(AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    value = converter.ToString(RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    value = converter.ToString(ReportingFormat);
                    break;
                case "aeskeysizeinbits":
                    value = converter.ToString(AESKeySizeInBits);
                    break;
        case "aeskeydata":
            // Returns a single key byte. With the 32-byte buffer, propertyIndex 0-31 works and 32
            // throws IndexOutOfRangeException; after Dispose the array is null, so this case
            // throws NullReferenceException.
            value = converter.ToString(AESKeyData[propertyIndex]);
            break;
                case "receivernumber":
                    value = converter.ToString(ReceiverNumber);
                    break;
                case "csv_ip_username":
                    value = converter.ToString(CSV_IP_UserName);
                    break;
                case "csv_ip_password":
                    value = converter.ToString(CSV_IP_Password);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Parses the text with converter.FromString, passing the property's current value as the
        /// second argument, and assigns the cast result through the public setter. The setter's
        /// validation, logging and Changed flag logic therefore all run for every case except
        /// aeskeydata. Unknown names are ignored.
        /// </summary>
        public  virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    // If the converted value is 70000, the PortNumber setter logs it and throws
                    // unless IgnoreLoadException is set, and the exception propagates out of
                    // XPathSetter.
                    PortNumber = (int)converter.FromString(value, (int)PortNumber);
                    break;
                case "receiversupervisiontime":
                    ReceiverSupervisionTime = (int)converter.FromString(value, (int)ReceiverSupervisionTime);
                    break;
                case "pollrateheartbeat":
                    PollRateHeartbeat = (int)converter.FromString(value, (int)PollRateHeartbeat);
                    break;
                case "ackwaittime":
                    AckWaitTime = (int)converter.FromString(value, (int)AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    // The cast assumes FromString returns a boxed byte here; a boxed value of any
                    // other type makes the unboxing cast throw InvalidCastException.
                    RetryCountHeartbeat = (byte)converter.FromString(value, (byte)RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    ReportingFormat = (ReportingFormatEnum)converter.FromString(value, ReportingFormat);
                    break;
                case "aeskeysizeinbits":
                    AESKeySizeInBits = (AESKeySizeInBitsEnum)converter.FromString(value, AESKeySizeInBits);
                    break;
        case "aeskeydata":
            // Writes into the existing array in place instead of going through the AESKeyData
            // setter, so this case leaves ChangedAESKeyData as it was. Index bounds and the null
            // case after Dispose are the same as in XPathGetter.
            AESKeyData[propertyIndex] = (byte)converter.FromString(value, (byte)AESKeyData[propertyIndex]);
            break;
                case "receivernumber":
                    ReceiverNumber = (byte)converter.FromString(value, (byte)ReceiverNumber);
                    break;
                case "csv_ip_username":
                    // The converted string still goes through the 30-character check in the
                    // setter, so overlong text is rejected here as well.
                    CSV_IP_UserName = (string)converter.FromString(value, (string)CSV_IP_UserName);
                    break;
                case "csv_ip_password":
                    CSV_IP_Password = (string)converter.FromString(value, (string)CSV_IP_Password);
                    break;
            }
        }
        #region Dispose

        /// <summary>
        /// Clears the key reference only while the inherited disposed flag is false, then always
        /// calls the base Dispose; this method never sets disposed itself.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Only the field's reference is cleared; the array's contents are left as they
                // are.
                m_AESKeyData = null;
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
