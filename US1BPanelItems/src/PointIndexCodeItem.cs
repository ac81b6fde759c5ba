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
    /// The GV4 Step3 PointIndexCodeItem with the members that the US1B image layout has beyond it (taken from the US1B V3 PointIndexCodeItem).
    /// </summary>
    public class PointIndexCodeItem : GV4Step3Panel.Items.PointIndexCodeItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private byte                       m_CustomFunctionNumber;
        public bool ChangedCustomFunctionNumber { get; set; }
        [Description("Custom Function Number: ")]
        public byte CustomFunctionNumber
        {
            get { return m_CustomFunctionNumber; }
            set
            {
                var pifValidator = new PIFValidator();
                // Valid range is 0 to 31, which is 32 values. The byte type alone would allow up
                // to 255.
                if (!pifValidator.Validate("Rg{[0-31]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        // Thrown only when load errors are not being ignored. Otherwise the value
                        // is kept even though it is out of range.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionNumber = true;
                }

                m_CustomFunctionNumber = value;
            }
        }

        private int                        m_DelayResponseArmed;
        public bool ChangedDelayResponseArmed { get; set; }
        [Description("Delay Response Armed: ")]
        public int DelayResponseArmed
        {
            get { return m_DelayResponseArmed; }
            set
            {
                var pifValidator = new PIFValidator();
                // Values below 0 are rejected as well as values above 3600, since int allows
                // negative numbers.
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    // For example, "set_DelayResponseArmed" becomes "DelayResponseArmed".
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    // When load errors are ignored, an out-of-range delay such as 5000 is logged
                    // and then stored.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayResponseArmed = true;
                }

                m_DelayResponseArmed = value;
            }
        }

        private int                        m_DelayResponseDisarmed;
        public bool ChangedDelayResponseDisarmed { get; set; }
        [Description("Delay Response Disarmed: ")]
        public int DelayResponseDisarmed
        {
            get { return m_DelayResponseDisarmed; }
            set
            {
                var pifValidator = new PIFValidator();
                // Same 0 to 3600 range as the armed delay. The limit also appears in both message
                // texts below and must be kept in step with the pattern.
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    // Throws only when load exceptions are not being ignored. A thrown exception
                    // leaves the field unchanged.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayResponseDisarmed = true;
                }

                m_DelayResponseDisarmed = value;
            }
        }

        private int                        m_MonitorDelay;
        public bool ChangedMonitorDelay { get; set; }
        [Description("Monitor Delay: ")]
        public int MonitorDelay
        {
            get { return m_MonitorDelay; }
            set
            {
                var pifValidator = new PIFValidator();
                // Same 0 to 3600 range as the two response delays.
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    // If IgnoreLoadException is true, execution continues and the out-of-range
                    // value is assigned below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedMonitorDelay = true;
                }

                m_MonitorDelay = value;
            }
        }
    }
}
