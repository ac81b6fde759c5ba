/*
 * Holds one point's relay, debounce, area and point-index codes plus its compressed text, and
 * records which of them were edited outside a PIF load. Each byte setter runs a range check
 * through PIFValidator, logs any failure, and throws unless the base class's IgnoreLoadException
 * is set. It then flags the change unless LoadingFromPIF is true, and stores the value.
 * XPathGetter and XPathSetter map lower-cased property names to these properties, converting to
 * and from strings through the base class's converter.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using AutoMapper;

namespace GV3Step2Panel.Items
{
    public class PointItem : BaseSubItem
    {
        /// <summary>
        /// One shared logger instance; range failures are written here at Info level before any
        /// exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        private byte m_RelayCode;
        private byte m_DebounceCode;
        private byte m_AreaNum;
        private byte m_PointIndexCode;
        private string m_CompressedPointText;

        /// <summary>
        /// Dirty flags, one per property, raised by the matching setter only when the value did not
        /// come from a PIF load. They are never reset by this class.
        /// </summary>
        public bool ChangedRelayCode { get; set; } 
        public bool ChangedDebounceCode { get; set; }
        public bool ChangedAreaNum { get; set; }
        public bool ChangedPointIndexCode { get; set; }
        public bool ChangedCompressedPointText { get; set; }

        /// <summary>
        /// Each flag starts false, so a freshly built item reports no edits until a setter runs
        /// outside a PIF load.
        /// </summary>
        public PointItem()
        {
            ChangedRelayCode = false;
            ChangedDebounceCode = false;
            ChangedAreaNum = false;
            ChangedPointIndexCode = false;
            ChangedCompressedPointText = false;
        }

        [Description("Relay Code: ")]
        public byte RelayCode
        {
            get { return m_RelayCode; }
            set
            {
                // The log and exception messages give the accepted range as 0-15.
                if (!(new PIFValidator()).Validate(@"Rg{[0-15]}", value))
                {
                    // Inside this setter the current method is named "set_RelayCode", so dropping
                    // the first four characters yields "RelayCode" for the message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // PropertyName should drop the "set_";
                    if (!String.IsNullOrWhiteSpace(propertyName) &&
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name,
                        propertyName,
                        value.ToString()));

                    // When IgnoreLoadException is true, the out-of-range value is only logged and
                    // still stored below. For example, 20 is logged and then kept as the relay
                    // code.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                                            this.GetType().Name,
                                            propertyName,
                                            value.ToString()));
                    }
                }
                // The flag is raised even when the value equals the current one, so any assignment
                // outside a PIF load counts as a change.
                if (!LoadingFromPIF)
                {
                    ChangedRelayCode = true;
                }

                m_RelayCode = value;
            }
        }

        [Description("Debounce Code: ")]
        public byte DebounceCode
        {
            get { return m_DebounceCode; }
            set
            {
                // Same check and messages as RelayCode, with the range again given as 0-15.
                if (!(new PIFValidator()).Validate(@"Rg{[0-15]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // PropertyName should drop the "set_";
                    if (!String.IsNullOrWhiteSpace(propertyName) &&
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name,
                        propertyName,
                        value.ToString()));

                    // A rejected value leaves m_DebounceCode and ChangedDebounceCode untouched,
                    // because the throw happens before either is written.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                                            this.GetType().Name,
                                            propertyName,
                                            value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedDebounceCode = true;
                }

                m_DebounceCode = value;
            }
        }

        [Description("Area : ")]
        public byte AreaNum
        {
            get { return m_AreaNum; }
            set
            {
                // Area numbers allow a wider range, reported as 0-31 in both messages.
                if (!(new PIFValidator()).Validate(@"Rg{[0-31]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // PropertyName should drop the "set_";
                    if (!String.IsNullOrWhiteSpace(propertyName) &&
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                        this.GetType().Name,
                        propertyName,
                        value.ToString()));

                    // Example: assigning 40 while IgnoreLoadException is true logs the range error
                    // and stores 40. If LoadingFromPIF is false, ChangedAreaNum also becomes true.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                            this.GetType().Name,
                                            propertyName,
                                            value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedAreaNum = true;
                }

                m_AreaNum = value;
            }
        }


        [Description("Point Index Code: ")]
        public byte PointIndexCode
        {
            get { return m_PointIndexCode; }
            set
            {
                // Checked against the same 0-31 range as AreaNum.
                if (!(new PIFValidator()).Validate(@"Rg{[0-31]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;

                    // PropertyName should drop the "set_";
                    if (!String.IsNullOrWhiteSpace(propertyName) &&
                        propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                        this.GetType().Name,
                        propertyName,
                        value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                            this.GetType().Name,
                                            propertyName,
                                            value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPointIndexCode = true;
                }

                m_PointIndexCode = value;
            }
        }

        [Description("Compressed Point Text: ")]
        public string CompressedPointText
        {
            get { return m_CompressedPointText; }
            // The text gets no range or content check. Null or any string is stored as given, and
            // only the change flag logic applies.
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCompressedPointText = true;
                }

                m_CompressedPointText = value;
            }
        }

        /// <summary>
        /// Returns the named property as a string, matching the name regardless of case. An
        /// unrecognised name returns String.Empty rather than throwing.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string path = String.Empty;

            // Lower-casing lets "RelayCode", "relaycode" and "RELAYCODE" all hit the same case. A
            // null name throws NullReferenceException here.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
            case "relaycode":
                path = converter.ToString(this.RelayCode);
                break;
            case "debouncecode":
                path = converter.ToString(this.DebounceCode);
                break;
            case "areanum":
                path = converter.ToString(this.AreaNum);
                break;
            case "pointindexcode":
                path = converter.ToString(this.PointIndexCode);
                break;
            case "compressedpointtext":
                path = converter.ToString(this.CompressedPointText);
                break;
            default:
                break;
            }

            return path;
        }

        /// <summary>
        /// Parses value into the named property. Assigning through the properties means range
        /// validation, logging and change tracking all apply to every write made here.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
            case "relaycode":
                // The current value is passed along with the text, and the result is cast back to
                // byte. If the parsed value is outside 0-15, the RelayCode setter rejects it just
                // as it would a direct assignment.
                this.RelayCode = (byte)converter.FromString(value, this.RelayCode);
                break;
            case "debouncecode":
                this.DebounceCode = (byte)converter.FromString(value, this.DebounceCode);
                break;
            case "areanum":
                this.AreaNum = (byte)converter.FromString(value, this.AreaNum);
                break;
            case "pointindexcode":
                this.PointIndexCode = (byte)converter.FromString(value, this.PointIndexCode);
                break;
            case "compressedpointtext":
                // The cast is to string because this property holds text, not a byte code.
                this.CompressedPointText = (string)converter.FromString(value, this.CompressedPointText);
                break;
            // An unknown property name is silently ignored and nothing changes.
            default:
                break;
            }
        }

        /// <summary>
        /// Byte-backed point source codes whose Description attributes supply display text. The
        /// values are not contiguous: 0x00 to 0x06, then 0x0C (12) and 0x18 (24). A raw byte cast
        /// to this type may therefore have no named member.
        /// </summary>
        public enum PointSourceEnum : byte
        {
            [Description("Unassigned")]
            Unassigned = 0x00,
            [Description("Zonex")]
            Zonex = 0x01,
            [Description("SDI2OctoInput")]
            SDI2OctoInput = 0x02,
            [Description("SDI2")]
            SDI2 = 0x03,
            [Description("Onboard")]
            Onboard = 0x04,
            [Description("Access")]
            Access = 0x05,
            [Description("Output")]
            Output = 0x06,
            [Description("ZonexBus1Status")]
            ZonexBus1Status = 0x0C,
            [Description("ZonexBus2Status")]
            ZonexBus2Status = 0x18,
        }
    }
}
