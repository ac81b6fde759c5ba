/*
 * Holds the settings of one report destination (port, supervision and heartbeat timing, retry
 * count, reporting format and AES key) and records which of them were changed. Each property
 * setter stores its value and, unless LoadingFromPIF is set, raises the matching Changed flag, so
 * values read from a PIF stay unmarked while later edits are marked. PortNumber and
 * ReceiverSupervisionTime also range-check the value with PIFValidator, log a failure and, unless
 * IgnoreLoadException is set, throw ValidationException. XPathGetter and XPathSetter map
 * lower-cased property names to these properties as strings through converter, and address the key
 * one byte at a time by index.
 */
using System;
using System.Linq;
using System.Reflection;
using BasePanel.Log;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using RPSDatabase;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
    public class DestinationItem : BaseSubItem
    {
        #region Enums

        /// <summary>
        ///  Encryption key bit length
        /// </summary>
        public enum AESKeySizeInBitsEnum
        {
            /// <summary>
            /// NoEncryption is 0, so a new item's m_AESKeySizeInBits defaults to NoEncryption until
            /// a size is assigned.
            /// </summary>
            [Description("Encryption128Bits")]Encryption128Bits = 1,
            [Description("Encryption192Bits")]Encryption192Bits = 2,
            [Description("Encryption256Bits")]Encryption256Bits = 3,
            [Description("NoEncryption")]NoEncryption = 0,
            [Description("ReservedForEncryption512Bits")]ReservedForEncryption512Bits = 4
        }
        #endregion

        #region Change tracking
        /// <summary>
        /// One flag per property. The matching setter sets it to true when LoadingFromPIF is false.
        /// Nothing in this class ever clears a flag after the constructor.
        /// </summary>
        public bool ChangedPortNumber { get; set; }
        public bool ChangedReceiverSupervisionTime { get; set; }
        public bool ChangedPollRateHeartbeat { get; set; }
        public bool ChangedAckWaitTime { get; set; }
        public bool ChangedRetryCountHeartbeat { get; set; }
        public bool ChangedReportingFormat { get; set; }
        public bool ChangedAESKeyData { get; set; }
        public bool ChangedAESKeySizeInBits { get; set; }
        #endregion

        /// <summary>
        /// Used only to record range failures at Info level before the exception, if any, is
        /// thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Clears every change flag, then allocates the key buffer.
        /// </summary>
        public DestinationItem()
            : base()
        {

            ChangedPortNumber = false;
            ChangedReceiverSupervisionTime = false;
            ChangedPollRateHeartbeat = false;
            ChangedAckWaitTime = false;
            ChangedRetryCountHeartbeat = false;
            ChangedReportingFormat = false;
            ChangedAESKeyData = false;
            ChangedAESKeySizeInBits = false;

            //Intialize array size
            AESKeyData = new byte[32];
        }
    

        /// <summary>
        /// The range check follows the same steps in both setters that have one: validate, log,
        /// throw only if IgnoreLoadException is false, then flag and store.
        /// </summary>
        [Description("Port Number: ")]
        public Int32 PortNumber
        {
            get
            {
                return m_PortNumber;
            }

            set
            {
                PIFValidator validator = new PIFValidator();
                // Valid range is 0 to 65535. For example, setting 70000 with IgnoreLoadException
                // true logs the message and still stores 70000, because nothing returns early
                // after the log.
                bool valid = validator.Validate("Rg{[0-65535]}", value);
                if (!valid)
                {
                    // Inside a setter the current method name is the compiler-generated one, e.g.
                    // "set_PortNumber". Dropping the first four characters leaves "PortNumber" for
                    // the message.
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.",
                                  this.GetType().Name, propertyName, value.ToString()));
                    // When IgnoreLoadException is true the bad value is kept, so callers cannot
                    // assume PortNumber is within range.
                    if (!this.IgnoreLoadException) 
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-65535.",
                                  this.GetType().Name, propertyName, value.ToString()));
                }

              

                // The flag is raised before the value is stored and whether or not the value is
                // equal to the old one, so assigning the same number still marks it changed.
                if (!LoadingFromPIF)
                    ChangedPortNumber = true;

                m_PortNumber = value;
            }
        }
        

        [Description("Receiver Supervision Time: ")]
        public Int32 ReceiverSupervisionTime
        {
            get
            {
                return m_ReceiverSupervisionTime;
            }

            set
            {
                PIFValidator validator = new PIFValidator();
                // Valid range is 0 to 495. A value of 496 or a negative one takes the
                // log-and-maybe-throw path, with the same message text in both places.
                bool valid = validator.Validate("Rg{[0-495]}", value);
                if (!valid)
                {
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495",
                                  this.GetType().Name, propertyName, value.ToString()));
                    if (!this.IgnoreLoadException) 
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-495",
                                  this.GetType().Name, propertyName, value.ToString()));
                }

                if (!LoadingFromPIF)
                    ChangedReceiverSupervisionTime = true;

                m_ReceiverSupervisionTime = value;
            }


            
        }

        [Description("Poll Rate heartbeat: ")]
        public Int32 PollRateHeartbeat
        {
            get
            {
                return m_PollRateHeartbeat;
            }

            set
            {
                // Unlike PortNumber, any Int32 is accepted here and stored as given.
                if (!LoadingFromPIF)
                    ChangedPollRateHeartbeat = true;

                m_PollRateHeartbeat = value;
            }
            

        }

        [Description("Ack Wait Time: ")]
        public Int32 AckWaitTime
        {
            get
            {
                return m_AckWaitTime;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAckWaitTime = true;

                m_AckWaitTime = value;
            }
        }

        /// <summary>
        /// Being a byte, this is limited to 0 to 255 by its type alone.
        /// </summary>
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
                    ChangedRetryCountHeartbeat = true;

                m_RetryCountHeartbeat = value;
            }
        }
        [Description("Reporting Format: ")]
        public DestinationItem.ReportingFormatEnum ReportingFormat
        {
            get
            {
                return m_ReportingFormat;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedReportingFormat = true;

                m_ReportingFormat = value;
            }
            
        }

        /// <summary>
        /// The getter hands out the stored array itself, so writes into its elements change this
        /// item's key without calling the setter or raising ChangedAESKeyData.
        /// </summary>
        [Description("AES key data: ")]
        public byte[] AESKeyData
        {
            get
            {
                // Holds the 32-byte buffer from the constructor unless a caller replaces it, since
                // no other code here assigns it.
                return m_AESKeyData;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAESKeyData = true;

                m_AESKeyData = value;
            }
        }

        /// <summary>
        /// The size enum is stored separately from AESKeyData and is not checked against the array
        /// length here.
        /// </summary>
        [Description("AES key size in bits: ")]
        public DestinationItem.AESKeySizeInBitsEnum AESKeySizeInBits
        {
            get
            {
                return m_AESKeySizeInBits;
            }
            set
            {
                
                if (!LoadingFromPIF)
                    ChangedAESKeySizeInBits = true;

                m_AESKeySizeInBits = value;
            }
        }
        /// <summary>
        /// propertyIndex is read only for "aeskeydata", and there it must be within the current
        /// array bounds, e.g. 0 to 31 for the constructor's buffer, or the indexer throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            // Lower-casing makes the match case-insensitive: "PortNumber", "portnumber" and
            // "PORTNUMBER" all reach the same case.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    value = converter.ToString(this.PortNumber);
                    break;
                case "receiversupervisiontime":
                    value = converter.ToString(this.ReceiverSupervisionTime);
                    break;
                case "pollrateheartbeat":
                    value = converter.ToString(this.PollRateHeartbeat);
                    break;
                case "ackwaittime":
                    value = converter.ToString(this.AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    value = converter.ToString(this.RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    value = converter.ToString(this.ReportingFormat);
                    break;
                case "aeskeydata":
                    // Returns a single key byte, not the whole key. Callers read the full key by
                    // calling once per index.
                    value = converter.ToString(this.AESKeyData[propertyIndex]);
                    break;
                case "aeskeysizeinbits":
                    value = converter.ToString(this.AESKeySizeInBits);
                    break;

            }

            // A name matching no case falls through the switch, so the result is string.Empty
            // rather than an error.
            return value;
        }

        /// <summary>
        /// Each case passes the property's current value to converter.FromString along with the
        /// text, and the result is cast to the property's type before it goes through the normal
        /// setter. Validation, logging and change tracking therefore run as for a direct
        /// assignment.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Unknown names match no case and the call does nothing.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "portnumber":
                    // A port outside 0 to 65535 reaches the PortNumber setter here, so this call
                    // can throw ValidationException unless IgnoreLoadException is set.
                    this.PortNumber = (Int32)converter.FromString(value, this.PortNumber);
                    break;
                case "receiversupervisiontime":
                    this.ReceiverSupervisionTime = (Int32)converter.FromString(value, this.ReceiverSupervisionTime);
                    break;
                case "pollrateheartbeat":
                    this.PollRateHeartbeat = (Int32)converter.FromString(value, this.PollRateHeartbeat);
                    break;
                case "ackwaittime":
                   this.AckWaitTime = (Int32)converter.FromString(value, this.AckWaitTime);
                    break;
                case "retrycountheartbeat":
                    this.RetryCountHeartbeat = (byte)converter.FromString(value, this.RetryCountHeartbeat);
                    break;
                case "reportingformat":
                    // Enum results are cast to the property's own enum type, so the object
                    // converter returns must be of that type or the cast throws.
                    this.ReportingFormat = (ReportingFormatEnum)converter.FromString(value, this.ReportingFormat);
                    break;
                case "aeskeydata":
                    // Writes one byte of the key in place. This does not go through the AESKeyData
                    // setter, so ChangedAESKeyData is set here in the same way.
                    this.AESKeyData[propertyIndex] = (byte)converter.FromString(value, this.AESKeyData[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedAESKeyData = true;
                    break;
                case "aeskeysizeinbits":
                    this.AESKeySizeInBits = (AESKeySizeInBitsEnum)converter.FromString(value, this.AESKeySizeInBits);
                    break;

            }
        }

        /// <summary>
        /// Unused_1 is 0, so m_ReportingFormat defaults to Unused_1 on a new item.
        /// </summary>
        public enum ReportingFormatEnum { [Description("Unused_1")]Unused_1 = 0, [Description("ExtendedContactID")]ExtendedContactID = 1, [Description("ModemFormat")]ModemFormat = 2, [Description("Unused_2")]Unused_2 = 3 }; 

        #region Private Member Variables ***

        /// <summary>
        /// port number inwhich CUB will send reports to
        /// </summary>
        private Int32 m_PortNumber;

        /// <summary>
        /// client setting for receiver supervision time
        /// </summary>
        private Int32 m_ReceiverSupervisionTime;

        /// <summary>
        /// Heartbeat Time Min. Poll Rate
        /// </summary>
        private Int32 m_PollRateHeartbeat;

        /// <summary>
        ///  Time the panel to wait for an ACK before going into retry. Unit is second.
        /// </summary>
        private Int32 m_AckWaitTime;

        /// <summary>
        /// The number of retries to add to the message count when sending heartbeats.
        /// </summary>
        private byte m_RetryCountHeartbeat;

        /// <summary>
        /// Format of Receiver Reports
        /// </summary>
        private ReportingFormatEnum m_ReportingFormat;

        /// <summary>
        /// Encryption key data
        /// </summary>
        private byte[] m_AESKeyData;

        /// <summary>
        /// Encryption key data length
        /// </summary>
        private AESKeySizeInBitsEnum m_AESKeySizeInBits;
        #endregion
    }

}
