/*
 * Holds the settings of one reporting destination: port, receiver supervision time, heartbeat poll
 * rate and retry count, ack wait time, reporting format, AES key size and AES key bytes. Every
 * setter marks its own Changed flag unless LoadingFromPIF is true, so values written during a PIF
 * load are not flagged while later edits are. PortNumber and ReceiverSupervisionTime are
 * range-checked through PIFValidator and the other properties are stored as given. XPathGetter and
 * XPathSetter convert between strings and these properties by lower-cased name, with AESKeyData
 * read and written one byte at a time by index.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class DestinationItem : BaseSubItem
    {
        /// <summary>
        /// Destination Port Number item.
        /// </summary>
        int m_PortNumber;
        public bool ChangedPortNumber { get; set; }
        /// <summary>
        /// Receiver Supervision Time.
        /// </summary>
        int m_ReceiverSupervisionTime;
        int m_PollRateHeartbeat;
        int m_AckWaitTime;
        byte m_RetryCountHeartbeat;
        ReportingFormatEnum m_ReportingFormat;

        AESKeySizeInBitsEnum m_AESKeySizeInBits;
        /// <summary>
        /// Allocated with 32 bytes in the constructor, enough for a 256-bit key; no code here
        /// resizes it when AESKeySizeInBits changes.
        /// </summary>
        byte[] m_AESKeyData;

        public bool ChangedReceiverSupervisionTime { get; set; }
        public bool ChangedPollRateHeartbeat { get; set; }
        public bool ChangedAckWaitTime { get; set; }
        public bool ChangedRetryCountHeartbeat { get; set; }
        public bool ChangedReportingFormat { get; set; }
        public bool ChangedAESKeySizeInBits { get; set; }
        public bool ChangedAESKeyData { get; set; }

        /// <summary>
        /// The flags start false, so a fresh item reports nothing changed until a setter runs
        /// outside a PIF load.
        /// </summary>
        public DestinationItem()
        {
            ChangedPortNumber = false;
            ChangedReceiverSupervisionTime = false;
            ChangedPollRateHeartbeat = false;
            ChangedAckWaitTime = false;
            ChangedRetryCountHeartbeat = false;
            ChangedReportingFormat = false;
            ChangedAESKeySizeInBits = false;
            ChangedAESKeyData = false;
            m_AESKeyData = new byte[32];
        }

        [Description("Port Number: ")]
        public int PortNumber
        {
            get { return m_PortNumber; }
            set
            {
                // A value outside 0-65535, for example 70000, is logged and then thrown as a
                // ValidationException; when IgnoreLoadException is true no exception is thrown and
                // 70000 is still stored below.
                if (PIFValidator.Validate("Rg{[0-65535]}", value) == false)
                {
                    // Inside the setter the method name is "set_PortNumber", so stripping the
                    // four-character prefix yields "PortNumber" for the message, giving "Setting
                    // DestinationItem.PortNumber to 70000" when the runtime type is
                    // DestinationItem.
                    string fullPropertyName = MethodBase.GetCurrentMethod()?.Name;
                    if (!string.IsNullOrWhiteSpace(fullPropertyName) && fullPropertyName.StartsWith("set_"))
                    {
                        fullPropertyName = fullPropertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535." ,
                         this.GetType().Name, fullPropertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.",
                         this.GetType().Name, fullPropertyName, value.ToString()));
                    }
                }
                // The flag is set on any assignment outside a PIF load, even when the new value
                // equals the old one, and only after validation has passed or been ignored.
                if (!LoadingFromPIF)
                {
                    ChangedPortNumber = true;
                }
                m_PortNumber = value;
            }
        }

        [Description("Receiver Supervision Time: ")]
        public int ReceiverSupervisionTime
        {
            get { return m_ReceiverSupervisionTime; }
            set
            {
                // Same pattern as PortNumber with range 0-495, so 496 is logged and either thrown
                // or, with IgnoreLoadException true, kept.
                if (PIFValidator.Validate("Rg{[0-495]}", value) == false)
                {
                    string fullPropertyName = MethodBase.GetCurrentMethod()?.Name;
                    if (!string.IsNullOrWhiteSpace(fullPropertyName) && fullPropertyName.StartsWith("set_"))
                    {
                        fullPropertyName = fullPropertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495",
                          this.GetType().Name, fullPropertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495",
                          this.GetType().Name, fullPropertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedReceiverSupervisionTime = true;
                }
                m_ReceiverSupervisionTime = value;
            }
        }

        [Description("Poll Rate heartbeat: ")]
        public int PollRateHeartbeat
        {
            get { return m_PollRateHeartbeat; }
            set
            {
                // No range check here or in the AckWaitTime, RetryCountHeartbeat, ReportingFormat
                // and AESKeySizeInBits setters; any value of the property's type is stored and
                // only the Changed flag logic applies.
                if (!LoadingFromPIF)
                {
                    ChangedPollRateHeartbeat = true;
                }
                m_PollRateHeartbeat = value;
            }
        }

        [Description("Ack Wait Time: ")]
        public int AckWaitTime
        {
            get { return m_AckWaitTime; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAckWaitTime = true;
                }
                m_AckWaitTime = value;
            }
        }

        [Description("Retry Count heartbeat: ")]
        public byte RetryCountHeartbeat
        {
            get { return m_RetryCountHeartbeat; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRetryCountHeartbeat = true;
                }
                m_RetryCountHeartbeat = value;
            }
        }

        [Description("Reporting Format: ")]
        public ReportingFormatEnum ReportingFormat
        {
            get { return m_ReportingFormat; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReportingFormat = true;
                }
                // Any byte value can be stored here, including ones with no named
                // ReportingFormatEnum member.
                m_ReportingFormat = value;
            }
        }

        [Description("AES key size in bits: ")]
        public AESKeySizeInBitsEnum AESKeySizeInBits
        {
            get { return m_AESKeySizeInBits; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAESKeySizeInBits = true;
                }
                m_AESKeySizeInBits = value;
            }
        }

        [Description("AES key data: ")]
        public byte[] AESKeyData
        {
            get { return m_AESKeyData; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAESKeyData = true;
                }
                // Stores the given array reference itself, so later writes through the caller's
                // array, or through XPathSetter's indexed write, change this item's key, and its
                // length then decides which indexes are valid.
                m_AESKeyData = value;
            }
        }

        /// <summary>
        /// Logger shared through RPSLog.LogSingleton; the range checks above write their messages
        /// to it before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #region XPath methods

        /// <summary>
        /// Names are lower-cased before matching, so "PortNumber" and "portnumber" both hit the
        /// same case; an unknown name returns an empty string, and a null name throws on the
        /// ToLower call.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    returnValue = PIFStringConverter.ToString(PortNumber);
                    break;
                case "receiversupervisiontime":
                    returnValue = PIFStringConverter.ToString(ReceiverSupervisionTime);
                    break;
                case "pollrateheartbeat":
                    returnValue = PIFStringConverter.ToString(PollRateHeartbeat);
                    break;
                case "ackwaittime":
                    returnValue = PIFStringConverter.ToString(AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    returnValue = PIFStringConverter.ToString(RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    returnValue = PIFStringConverter.ToString(ReportingFormat);
                    break;
                case "aeskeysizeinbits":
                    returnValue = PIFStringConverter.ToString(AESKeySizeInBits);
                    break;
                case "aeskeydata":
                    // propertyIndex is used only here; an index outside the current array, such as
                    // 32 for the default 32-byte array, throws IndexOutOfRangeException.
                    returnValue = PIFStringConverter.ToString(AESKeyData[propertyIndex]);
                    break;
                default:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Assigns through the public properties, so range checks and Changed flags apply exactly
        /// as for direct assignment; unknown names are ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    // FromString receives the current value along with the text, and its result is
                    // cast back to the property type; a port outside 0-65535 then fails in the
                    // PortNumber setter.
                    PortNumber = (int)PIFStringConverter.FromString(value, PortNumber);
                    break;
                case "receiversupervisiontime":
                    ReceiverSupervisionTime = (int)PIFStringConverter.FromString(value, ReceiverSupervisionTime);
                    break;
                 case "pollrateheartbeat":
                    PollRateHeartbeat = (int)PIFStringConverter.FromString(value, PollRateHeartbeat);
                    break;
                case "ackwaittime":
                    AckWaitTime = (int)PIFStringConverter.FromString(value, AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    // The result is cast to byte, matching the byte-typed RetryCountHeartbeat
                    // property.
                    RetryCountHeartbeat = (byte)PIFStringConverter.FromString(value, RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    ReportingFormat = (ReportingFormatEnum)PIFStringConverter.FromString(value, ReportingFormat);
                    break;
                case "aeskeysizeinbits":
                    AESKeySizeInBits = (AESKeySizeInBitsEnum)PIFStringConverter.FromString(value, AESKeySizeInBits);
                    break;
                case "aeskeydata":
                    // This writes one byte into the existing array, so the AESKeyData setter does
                    // not run and ChangedAESKeyData is set here instead.
                    AESKeyData[propertyIndex] = (byte)PIFStringConverter.FromString(value, AESKeyData[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedAESKeyData = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region local types
        /// <summary>
        /// Byte-backed values 0 to 3; XPathGetter and XPathSetter convert these values through
        /// PIFStringConverter, and each Description repeats its member name.
        /// </summary>
        public enum ReportingFormatEnum : byte
        {
            [Description("Unused_1")]
            Unused_1 = 0,

            [Description("ExtendedContactID")]
            ExtendedContactID = 1,

            [Description("ModemFormat")]
            ModemFormat = 2,

            [Description("Unused_2")]
            Unused_2 = 3,
        }

        /// <summary>
        /// Byte-backed values 0 to 4; the selected size does not change the 32-byte AESKeyData
        /// array, and value 4 is named as reserved for 512 bits.
        /// </summary>
        public enum AESKeySizeInBitsEnum : byte
        {
            [Description("NoEncryption")]
            NoEncryption = 0,

            [Description("Encryption128Bits")]
            Encryption128Bits = 1,

            [Description("Encryption192Bits")]
            Encryption192Bits = 2,

            [Description("Encryption256Bits")]
            Encryption256Bits = 3,

            [Description("ReservedForEncryption512Bits")]
            ReservedForEncryption512Bits = 4,
        }
        #endregion
    }
}
