using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using BasePanel.Log;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Panel UI showing the Auxiliary Parameters : 
    /// </summary>
    public class AuxParametersItem : BaseSubItem
    {
        /// <summary>
        /// The automation devices that can attach to the panel
        /// </summary>
        public enum AutomationDeviceEnum : byte
        {
            /// <summary>
            /// The numeric values are fixed by the byte underlying type. Renumbering a member would
            /// change what an existing stored value maps to.
            /// </summary>
            None = 0,
            //Home Automation Module.
            SDIAddr80 = 1,
            //Home Automation with SDI2, Address 1.
            SDI2Addr1 = 2,
            //Home Automation with SDI2, Address 2.
            SDI2Addr2 = 3,
        }

        /// <summary>
        /// The values that can be set for the Low Battery resound
        /// </summary>
        public enum LowBatteryResoundEnum : byte
        {
            /// <summary>
            /// The Description text matches the member name exactly. Renaming a member without its
            /// Description would make the two disagree.
            /// </summary>
            [Description("Never")]
            Never = 0,
            [Description("Hours4")]
            Hours4 = 1,
            [Description("Hours24")]
            Hours24 = 2,
            [Description("Unused")]
            Unused = 3,
        }

        /// <summary>
        /// The values that can be set for the Second Ambush code
        /// </summary>
        public enum SecondAmbushCodeEnum : byte
        {
            /// <summary>
            /// Unique is 0 and Any is 1.
            /// </summary>
            [Description("Unique")]
            Unique = 0,
            [Description("Any")]
            Any = 1,
        }

        /// <summary>
        /// The values that can be set for the Fire Supervision restoral type
        /// </summary>
        public enum FireSupervisionRestoralTypeEnum : byte
        {
            /// <summary>
            /// Reserved occupies value 3, so the full 0-3 range of this field has a name.
            /// </summary>
            [Description("FireTroubleRestoral")]
            FireTroubleRestoral = 0,
            [Description("FireAlarmRestoral")]
            FireAlarmRestoral = 1,
            [Description("FireSupervisionRestoral")]
            FireSupervisionRestoral = 2,
            [Description("Reserved")]
            Reserved = 3,
        }

        private bool m_SuperviseSDI80;
        /// <summary>
        /// Supervise SDI 80
        /// </summary>
        [Description("Supervise SDI 80: ")]
        public bool SuperviseSDI80
        {
            get
            {
                return m_SuperviseSDI80;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    // Assignments made while LoadingFromPIF is true leave the flag untouched.
                    // Values read from a PIF or copied in a clone therefore do not count as user
                    // changes.
                    this.ChangedSuperviseSDI80 = true;
                }
                this.m_SuperviseSDI80 = value;
            }
        }

        private AutomationDeviceEnum m_AutomationDevice;
        /// <summary>
        /// The automation device connected
        /// </summary>
        [Description("Automation Device: ")]
        public AutomationDeviceEnum AutomationDevice
        {
            get
            {
                return m_AutomationDevice;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedAutomationDevice = true;
                }
                this.m_AutomationDevice = value;
            }
        }

        private byte m_DefaultStatusPollRateForHomeAutomation;
        /// <summary>
        /// The default POLL rate to use
        /// </summary>
        [Description("Default Status Poll Rate for Home Automation: ")]
        public byte DefaultStatusPollRateForHomeAutomation
        {
            get
            {
                return m_DefaultStatusPollRateForHomeAutomation;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // The setter validates first and assigns last, so a rejected value never reaches
                // the field. When IgnoreLoadException is set, an out-of-range value is only logged
                // and is still stored below.
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    // GetCurrentMethod inside a property setter returns the accessor name, such as
                    // "set_DefaultStatusPollRateForHomeAutomation". Removing the four-character
                    // "set_" prefix leaves the property name for the message.
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // The message is logged before the throw decision, so a rejected value appears
                    // in the log whether or not an exception follows.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    // IgnoreLoadException decides between failing the assignment and accepting the
                    // value with only a log entry.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedDefaultStatusPollRateForHomeAutomation = true;
                }
                this.m_DefaultStatusPollRateForHomeAutomation = value;
            }
        }

        private bool m_RPSOverNetwork;
        /// <summary>
        /// Supports the use of RPS pulling messages from a central station
        /// </summary>
        [Description("RPS Over Network: ")]
        public bool RPSOverNetwork
        {
            get
            {
                return m_RPSOverNetwork;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRPSOverNetwork = true;
                }
                this.m_RPSOverNetwork = value;
            }
        }

        private bool m_RPSAddressVerification;
        /// <summary>
        /// Verifies the RPS IP address from which the download request arrives.
        /// </summary>
        [Description("RPS Address Verification: ")]
        public bool RPSAddressVerification
        {
            get
            {
                return m_RPSAddressVerification;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRPSAddressVerification = true;
                }
                this.m_RPSAddressVerification = value;
            }
        }

        private byte m_EarlyAmbushTime;
        /// <summary>
        /// The early ambush delay for Appendix D.1
        /// </summary>
        [Description("Early Ambush Time: ")]
        public byte EarlyAmbushTime
        {
            get
            {
                return m_EarlyAmbushTime;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // Only 5 through 30 are accepted. For example, 4 and 31 are rejected, while 5 and
                // 30 pass.
                if (!validator.Validate("Rg{[5-30]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 5-30.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEarlyAmbushTime = true;
                }
                this.m_EarlyAmbushTime = value;
            }
        }

        private bool m_EnableEnhancedCommunications;
        /// <summary>
        /// Enhanced communications means that a successful check-in signal via the ATS 
        /// occurs before the receiver indicates the communications path is operational.
        /// </summary>
        [Description("Enable Enhanced Communications: ")]
        public bool EnableEnhancedCommunications
        {
            get
            {
                return m_EnableEnhancedCommunications;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEnableEnhancedCommunications = true;
                }
                this.m_EnableEnhancedCommunications = value;
            }
        }

        private bool m_SecondAmbushCode;
        /// <summary>
        /// The second ambush code
        /// </summary>
        [Description("Second Ambush Code: ")]
        public bool SecondAmbushCode
        {
            get
            {
                return m_SecondAmbushCode;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedSecondAmbushCode = true;
                }
                this.m_SecondAmbushCode = value;
            }
        }

        private LowBatteryResoundEnum m_LowBatteryResound;
        /// <summary>
        /// The low battery occurance to resound
        /// </summary>
        [Description("Low battery resound: ")]
        public LowBatteryResoundEnum LowBatteryResound
        {
            get
            {
                return m_LowBatteryResound;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedLowBatteryResound = true;
                }
                this.m_LowBatteryResound = value;
            }
        }

        private string m_CallForServiceText;
        /// <summary>
        /// The description shows on the Keypad's text display whenever panel service is needed.
        /// </summary>
        [Description("Call for service Text: ")]
        public string CallForServiceText
        {
            get
            {
                return m_CallForServiceText;
            }
            set
            {
                // check to see if value is null or empty because null or empty is allowed to pass through
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 21)
                {
                    // The name is taken from the accessor, with the "set_" prefix removed, so the
                    // message shows "CallForServiceText".
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    // Unlike the range messages, this message leaves out the rejected value and
                    // ends with a trailing colon.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ", GetType().Name, propertyName));
                    // With IgnoreLoadException set, the over-long text is logged and still stored
                    // unchanged below, without being truncated.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 21 characters : ", GetType().Name, propertyName));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    // The flag marks the text as user-changed even if it was rejected by length
                    // and then kept because exceptions were ignored.
                    this.ChangedCallForServiceText = true;
                }
                this.m_CallForServiceText = value;
            }
        }

        /// <summary>
        /// No range check is applied here; any int is stored as given.
        /// </summary>
        private int m_PollRateHeartbeatForPath1;
        /// <summary>
        /// The POLL rate for "heartbeat" messages between the panel and the central station for IP communications.
        /// </summary>
        [Description("Poll Rate heartbeat for path 1: ")]
        public int PollRateHeartbeatForPath1
        {
            get
            {
                return m_PollRateHeartbeatForPath1;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath1 = true;
                }
                this.m_PollRateHeartbeatForPath1 = value;
            }
        }

        private int m_PollRateHeartbeatForPath2;
        /// <summary>
        /// The POLL rate for "heartbeat" messages between the panel and the central station for IP communications.
        /// </summary>
        [Description("Poll Rate heartbeat for path 2: ")]
        public int PollRateHeartbeatForPath2
        {
            get
            {
                return m_PollRateHeartbeatForPath2;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath2 = true;
                }
                this.m_PollRateHeartbeatForPath2 = value;
            }
        }

        private int m_PollRateHeartbeatForPath3;
        /// <summary>
        /// The POLL rate for "heartbeat" messages between the panel and the central station for IP communications.
        /// </summary>
        [Description("Poll Rate heartbeat for path 3: ")]
        public int PollRateHeartbeatForPath3
        {
            get
            {
                return m_PollRateHeartbeatForPath3;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath3 = true;
                }
                this.m_PollRateHeartbeatForPath3 = value;
            }
        }

        private int m_PollRateHeartbeatForPath4;
        /// <summary>
        /// The POLL rate for "heartbeat" messages between the panel and the central station for IP communications.
        /// </summary>
        [Description("Poll Rate heartbeat for path 4: ")]
        public int PollRateHeartbeatForPath4
        {
            get
            {
                return m_PollRateHeartbeatForPath4;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPollRateHeartbeatForPath4 = true;
                }
                this.m_PollRateHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// No range check is applied here; any int is stored as given.
        /// </summary>
        private int m_ACKWaitTimeForPath1;
        /// <summary>
        /// The wait time for the "ACK" accepting a polling message on path 1.
        /// </summary>
        [Description("ACK Wait Time for path 1: ")]
        public int ACKWaitTimeForPath1
        {
            get
            {
                return m_ACKWaitTimeForPath1;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath1 = true;
                }
                this.m_ACKWaitTimeForPath1 = value;
            }
        }

        private int m_ACKWaitTimeForPath2;
        /// <summary>
        /// The wait time for the "ACK" accepting a polling message on path 2.
        /// </summary>
        [Description("ACK Wait Time for path 2: ")]
        public int ACKWaitTimeForPath2
        {
            get
            {
                return m_ACKWaitTimeForPath2;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath2 = true;
                }
                this.m_ACKWaitTimeForPath2 = value;
            }
        }

        private int m_ACKWaitTimeForPath3;
        /// <summary>
        /// The wait time for the "ACK" accepting a polling message on path 3.
        /// </summary>
        [Description("ACK Wait Time for path 3: ")]
        public int ACKWaitTimeForPath3
        {
            get
            {
                return m_ACKWaitTimeForPath3;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath3 = true;
                }
                this.m_ACKWaitTimeForPath3 = value;
            }
        }

        private int m_ACKWaitTimeForPath4;
        /// <summary>
        /// The wait time for the "ACK" accepting a polling message on path 4.
        /// </summary>
        [Description("ACK Wait Time for path 4: ")]
        public int ACKWaitTimeForPath4
        {
            get
            {
                return m_ACKWaitTimeForPath4;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedACKWaitTimeForPath4 = true;
                }
                this.m_ACKWaitTimeForPath4 = value;
            }
        }

        private byte m_RetryCountHeartbeatForPath1;
        /// <summary>
        /// The retry count when the panel needs to send a heartbeat message on path 1.
        /// </summary>
        [Description("Retry Count heartbeat for path 1: ")]
        public byte RetryCountHeartbeatForPath1
        {
            get
            {
                return m_RetryCountHeartbeatForPath1;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath1 = true;
                }
                this.m_RetryCountHeartbeatForPath1 = value;
            }
        }

        private byte m_RetryCountHeartbeatForPath2;
        /// <summary>
        /// The retry count when the panel needs to send a heartbeat message on path 2.
        /// </summary>
        [Description("Retry Count heartbeat for path 2: ")]
        public byte RetryCountHeartbeatForPath2
        {
            get
            {
                return m_RetryCountHeartbeatForPath2;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath2 = true;
                }
                this.m_RetryCountHeartbeatForPath2 = value;
            }
        }

        private byte m_RetryCountHeartbeatForPath3;
        /// <summary>
        /// The retry count when the panel needs to send a heartbeat message on path 3.
        /// </summary>
        [Description("Retry Count heartbeat for path 3: ")]
        public byte RetryCountHeartbeatForPath3
        {
            get
            {
                return m_RetryCountHeartbeatForPath3;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath3 = true;
                }
                this.m_RetryCountHeartbeatForPath3 = value;
            }
        }

        private byte m_RetryCountHeartbeatForPath4;
        /// <summary>
        /// The retry count when the panel needs to send a heartbeat message on path 4.
        /// </summary>
        [Description("Retry Count heartbeat for path 4: ")]
        public byte RetryCountHeartbeatForPath4
        {
            get
            {
                return m_RetryCountHeartbeatForPath4;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRetryCountHeartbeatForPath4 = true;
                }
                this.m_RetryCountHeartbeatForPath4 = value;
            }
        }

        /// <summary>
        /// No range check is applied here, so any int, including 0 or a negative value, is stored
        /// as given.
        /// </summary>
        private int m_RPSPathPortNumber;
        /// <summary>
        /// The port number that the panel uses to contact the RPS using path 'Path 1 '. The value can be between 1 to 65535.
        /// </summary>
        [Description("RPS Path Port Number: ")]
        public int RPSPathPortNumber
        {
            get
            {
                return m_RPSPathPortNumber;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRPSPathPortNumber = true;
                }
                this.m_RPSPathPortNumber = value;
            }
        }

        private byte m_CrossZoneTimer;
        /// <summary>
        /// The cross zone timer
        /// </summary>
        [Description("Cross Zone Timer: ")]
        public byte CrossZoneTimer
        {
            get
            {
                return m_CrossZoneTimer;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                if (!validator.Validate("Rg{[0-255]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedCrossZoneTimer = true;
                }
                this.m_CrossZoneTimer = value;
            }
        }

        private bool m_CrystalTimeAdjust;
        /// <summary>
        /// Panel time compensation when using a crystal clock
        /// </summary>
        [Description("Crystal Time Adjust: ")]
        public bool CrystalTimeAdjust
        {
            get
            {
                return m_CrystalTimeAdjust;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedCrystalTimeAdjust = true;
                }
                this.m_CrystalTimeAdjust = value;
            }
        }

        private bool m_PartOnOutput;
        /// <summary>
        /// Panel picks the Part on output
        /// </summary>
        [Description("Part On Output: ")]
        public bool PartOnOutput
        {
            get
            {
                return m_PartOnOutput;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPartOnOutput = true;
                }
                this.m_PartOnOutput = value;
            }
        }

        private bool m_EarlyAreaArmedOutput;
        /// <summary>
        /// Used to turn ON an output when any partition in the system is armed. This setting is only if the SOP parameter “CrossZone” = 0.
        /// </summary>
        [Description("Early Area Armed Output: ")]
        public bool EarlyAreaArmedOutput
        {
            get
            {
                return m_EarlyAreaArmedOutput;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEarlyAreaArmedOutput = true;
                }
                this.m_EarlyAreaArmedOutput = value;
            }
        }

        private bool m_FireSummaryOutputSustain;
        /// <summary>
        /// Specifies if the output remains on until the panel reset the output via a resound'.
        /// </summary>
        [Description("Fire Summary Output Sustain: ")]
        public bool FireSummaryOutputSustain
        {
            get
            {
                return m_FireSummaryOutputSustain;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedFireSummaryOutputSustain = true;
                }
                this.m_FireSummaryOutputSustain = value;
            }
        }

        private bool m_RG1SameNetwork;
        /// <summary>
        /// RG1 is on the same network as panel
        /// </summary>
        [Description("RG1 Same Network: ")]
        public bool RG1SameNetwork
        {
            get
            {
                return m_RG1SameNetwork;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRG1SameNetwork = true;
                }
                this.m_RG1SameNetwork = value;
            }
        }

        private bool m_RG2SameNetwork;
        /// <summary>
        /// RG2 is on the same network as panel
        /// </summary>
        [Description("RG2 Same Network: ")]
        public bool RG2SameNetwork
        {
            get
            {
                return m_RG2SameNetwork;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRG2SameNetwork = true;
                }
                this.m_RG2SameNetwork = value;
            }
        }

        private bool m_RG3SameNetwork;
        /// <summary>
        /// RG3 is on the same network as panel
        /// </summary>
        [Description("RG3 Same Network: ")]
        public bool RG3SameNetwork
        {
            get
            {
                return m_RG3SameNetwork;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRG3SameNetwork = true;
                }
                this.m_RG3SameNetwork = value;
            }
        }

        private bool m_RG4SameNetwork;
        /// <summary>
        /// RG4 is on the same network as panel
        /// </summary>
        [Description("RG4 Same Network: ")]
        public bool RG4SameNetwork
        {
            get
            {
                return m_RG4SameNetwork;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRG4SameNetwork = true;
                }
                this.m_RG4SameNetwork = value;
            }
        }

        private bool m_EnableAntireplayPath1;
        /// <summary>
        /// Reserved'Ignore this setting'
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 1: ")]
        public bool EnableAntireplayPath1
        {
            get
            {
                return m_EnableAntireplayPath1;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath1 = true;
                }
                this.m_EnableAntireplayPath1 = value;
            }
        }

        private bool m_EnableAntireplayPath2;
        /// <summary>
        /// Reserved'Ignore this setting'
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 2: ")]
        public bool EnableAntireplayPath2
        {
            get
            {
                return m_EnableAntireplayPath2;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath2 = true;
                }
                this.m_EnableAntireplayPath2 = value;
            }
        }
        private bool m_EnableAntireplayPath3;
        /// <summary>
        /// Reserved'Ignore this setting'
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 3: ")]
        public bool EnableAntireplayPath3
        {
            get
            {
                return m_EnableAntireplayPath3;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath3 = true;
                }
                this.m_EnableAntireplayPath3 = value;
            }
        }
        private bool m_EnableAntireplayPath4;

        /// <summary>
        /// Reserved'Ignore this setting'
        /// </summary>
        [Description("Reserved - Enable Antireplay Path 4: ")]
        public bool EnableAntireplayPath4
        {
            get
            {
                return m_EnableAntireplayPath4;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedEnableAntireplayPath4 = true;
                }
                this.m_EnableAntireplayPath4 = value;
            }
        }

        private bool m_RemoteWarning;
        /// <summary>
        /// A remote warning means a message sent to the central station by the panel whenever the panel is operating on battery standby power. 
        /// </summary>
        [Description("Remote Warning: ")]
        public bool RemoteWarning
        {
            get
            {
                return m_RemoteWarning;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedRemoteWarning = true;
                }
                this.m_RemoteWarning = value;
            }
        }

        private FireSupervisionRestoralTypeEnum m_FireSupervisionRestoralType;
        /// <summary>
        /// Specifies the type of 'restoral/resound' of the fire supervision fault beep. This setting is ignored if “FireTroubleBeep” = 0.
        /// </summary>
        [Description("Fire Supervision Restoral Type: ")]
        public FireSupervisionRestoralTypeEnum FireSupervisionRestoralType
        {
            get
            {
                return m_FireSupervisionRestoralType;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedFireSupervisionRestoralType = true;
                }
                this.m_FireSupervisionRestoralType = value;
            }
        }

        private byte m_FireTroubleResound;
        /// <summary>
        /// Used to determine what activity a panel may perform for fire trouble resound
        /// </summary>
        [Description("Fire trouble resound: ")]
        public byte FireTroubleResound
        {
            get
            {
                return m_FireTroubleResound;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // Only 0 through 3 are accepted, although the field is a byte and could hold up to
                // 255.
                if (!validator.Validate("Rg{[0-3]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedFireTroubleResound = true;
                }
                this.m_FireTroubleResound = value;
            }
        }

        /// <summary>
        /// No range check is applied here, so any int is stored as given.
        /// </summary>
        private int m_Path1PortNumber;
        /// <summary>
        /// The port number that the panel uses to contact the central station using path 'Path 1'. The value can be between 1 to 65535.
        /// </summary>
        [Description("Path 1 Port Number: ")]
        public int Path1PortNumber
        {
            get
            {
                return m_Path1PortNumber;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPath1PortNumber = true;
                }
                this.m_Path1PortNumber = value;
            }
        }

        private int m_Path2PortNumber;
        /// <summary>
        /// The port number that the panel uses to contact the central station using path 'Path 2 '. The value can be between 1 to 65535.
        /// </summary>
        [Description("Path 2 Port Number: ")]
        public int Path2PortNumber
        {
            get
            {
                return m_Path2PortNumber;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPath2PortNumber = true;
                }
                this.m_Path2PortNumber = value;
            }
        }

        private int m_Path3PortNumber;
        /// <summary>
        /// The port number that the panel uses to contact the central station using path 'Path 3 '. The value can be between 1 to 65535.
        /// </summary>
        [Description("Path 3 Port Number: ")]
        public int Path3PortNumber
        {
            get
            {
                return m_Path3PortNumber;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPath3PortNumber = true;
                }
                this.m_Path3PortNumber = value;
            }
        }

        private int m_Path4PortNumber;
        /// <summary>
        /// The port number that the panel uses to contact the central station using path 4'. The value can be between 1 to 65535.
        /// </summary>
        [Description("Path 4 Port Number: ")]
        public int Path4PortNumber
        {
            get
            {
                return m_Path4PortNumber;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPath4PortNumber = true;
                }
                this.m_Path4PortNumber = value;
            }
        }

        private byte m_PasscodeLengthSIA;
        /// <summary>
        /// The length of the user code. This setting is ignored if “AccessControl” =0 or 1.
        /// </summary>
        [Description("Passcode Length SIA: ")]
        public byte PasscodeLengthSIA
        {
            get
            {
                return m_PasscodeLengthSIA;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // This accepts either exactly 0 or a value from 3 through 6, which matches the "0,
                // 3-6" message. For example, 0, 3 and 6 pass, while 1, 2 and 7 are rejected.
                if (!validator.Validate("Rg{[0-0]|[3-6]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0, 3-6", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedPasscodeLengthSIA = true;
                }
                this.m_PasscodeLengthSIA = value;
            }
        }

        private byte m_SwingerBypassCountSIA;
        /// <summary>
        /// The number of bypass cycles of an entry/exit zone allowed before the zone is permanently bypassed
        /// </summary>
        [Description("Swinger Bypass Count SIA: ")]
        public byte SwingerBypassCountSIA
        {
            get
            {
                return m_SwingerBypassCountSIA;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // A value of 0 is rejected here. The accepted range starts at 1 and ends at 4.
                if (!validator.Validate("Rg{[1-4]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedSwingerBypassCountSIA = true;
                }
                this.m_SwingerBypassCountSIA = value;
            }
        }

        private byte m_AlarmEventAbortWindowSIA;
        /// <summary>
        /// After an alarm event occurs, this time defines how long that event can be aborted by entering a valid user code.
        /// </summary>
        [Description("Alarm Event Abort Window SIA: ")]
        public byte AlarmEventAbortWindowSIA
        {
            get
            {
                return m_AlarmEventAbortWindowSIA;
            }
            set
            {
                var validator = new PIFValidator(); // APPL-3996 validate the range
                // Only 15 through 45 are accepted. For example, 14 and 46 are rejected.
                if (!validator.Validate("Rg{[15-45]}", value))
                {
                    var propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", GetType().Name, propertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 15-45.", GetType().Name, propertyName, value.ToString()));
                    }
                }
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedAlarmEventAbortWindowSIA = true;
                }
                this.m_AlarmEventAbortWindowSIA = value;
            }
        }

        /// <summary>
        /// No range check is applied here; any byte from 0 to 255 is stored.
        /// </summary>
        private byte m_NetworkAddressFormatRoute1;
        /// <summary>
        /// The network address format of route 1
        /// </summary>
        [Description("Network Address format route 1: ")]
        public byte NetworkAddressFormatRoute1
        {
            get
            {
                return m_NetworkAddressFormatRoute1;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute1 = true;
                }
                this.m_NetworkAddressFormatRoute1 = value;
            }
        }

        private byte m_NetworkAddressFormatRoute2;
        /// <summary>
        /// The network address format of route 2
        /// </summary>
        [Description("Network Address format route 2: ")]
        public byte NetworkAddressFormatRoute2
        {
            get
            {
                return m_NetworkAddressFormatRoute2;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute2 = true;
                }
                this.m_NetworkAddressFormatRoute2 = value;
            }
        }

        private byte m_NetworkAddressFormatRoute3;
        /// <summary>
        /// The network address format of route 3
        /// </summary>
        [Description("Network Address format route 3: ")]
        public byte NetworkAddressFormatRoute3
        {
            get
            {
                return m_NetworkAddressFormatRoute3;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute3 = true;
                }
                this.m_NetworkAddressFormatRoute3 = value;
            }
        }

        private byte m_NetworkAddressFormatRoute4;
        /// <summary>
        /// The network address format of route 4
        /// </summary>
        [Description("Network Address format route 4: ")]
        public byte NetworkAddressFormatRoute4
        {
            get
            {
                return m_NetworkAddressFormatRoute4;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRoute4 = true;
                }
                this.m_NetworkAddressFormatRoute4 = value;
            }
        }

        private byte m_NetworkAddressFormatRPS;
        /// <summary>
        /// The network address format of RPS
        /// </summary>
        [Description("Network Address format rps: ")]
        public byte NetworkAddressFormatRPS
        {
            get
            {
                return m_NetworkAddressFormatRPS;
            }
            set
            {
                /// Only check for changes if the change is not for Clone/PIF loading
                if (!LoadingFromPIF)
                {
                    this.ChangedNetworkAddressFormatRPS = true;
                }
                this.m_NetworkAddressFormatRPS = value;
            }
        }

        #region 'Changed' properties

        /// <summary>
        /// Returns TRUE if the SuperviseSDI80 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedSuperviseSDI80 { get; set; }

        /// <summary>
        /// Returns TRUE if the AutomationDevice setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedAutomationDevice { get; set; }

        /// <summary>
        /// Returns TRUE if the DefaultStatusPollRateForHomeAutomation setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedDefaultStatusPollRateForHomeAutomation { get; set; }

        /// <summary>
        /// Returns TRUE if the RPSOverNetwork setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRPSOverNetwork { get; set; }

        /// <summary>
        /// Returns TRUE if the RPSAddressVerification setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRPSAddressVerification { get; set; }

        /// <summary>
        /// Returns TRUE if the EarlyAmbushTime setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEarlyAmbushTime { get; set; }

        /// <summary>
        /// Returns TRUE if the EnableEnhancedCommunications setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEnableEnhancedCommunications { get; set; }

        /// <summary>
        /// Returns TRUE if the SecondAmbushCode setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedSecondAmbushCode { get; set; }

        /// <summary>
        /// Returns TRUE if the LowBatteryResound setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedLowBatteryResound { get; set; }

        /// <summary>
        /// Returns TRUE if the CallForServiceText setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedCallForServiceText { get; set; }

        /// <summary>
        /// Returns TRUE if the PollRateHeartbeatForPath1 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPollRateHeartbeatForPath1 { get; set; }

        /// <summary>
        /// Returns TRUE if the PollRateHeartbeatForPath2 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPollRateHeartbeatForPath2 { get; set; }

        /// <summary>
        /// Returns TRUE if the PollRateHeartbeatForPath3 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPollRateHeartbeatForPath3 { get; set; }

        /// <summary>
        /// Returns TRUE if the PollRateHeartbeatForPath4 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPollRateHeartbeatForPath4 { get; set; }

        /// <summary>
        /// Returns TRUE if the ACKWaitTimeForPath1 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedACKWaitTimeForPath1 { get; set; }

        /// <summary>
        /// Returns TRUE if the ACKWaitTimeForPath2 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedACKWaitTimeForPath2 { get; set; }

        /// <summary>
        /// Returns TRUE if the ACKWaitTimeForPath3 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedACKWaitTimeForPath3 { get; set; }

        /// <summary>
        /// Returns TRUE if the ACKWaitTimeForPath4 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedACKWaitTimeForPath4 { get; set; }

        /// <summary>
        /// Returns TRUE if the RetryCountHeartbeatForPath1 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRetryCountHeartbeatForPath1 { get; set; }

        /// <summary>
        /// Returns TRUE if the RetryCountHeartbeatForPath2 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRetryCountHeartbeatForPath2 { get; set; }

        /// <summary>
        /// Returns TRUE if the RetryCountHeartbeatForPath3 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRetryCountHeartbeatForPath3 { get; set; }

        /// <summary>
        /// Returns TRUE if the RetryCountHeartbeatForPath4 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRetryCountHeartbeatForPath4 { get; set; }

        /// <summary>
        /// Returns TRUE if the RPSPathPortNumber setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRPSPathPortNumber { get; set; }

        /// <summary>
        /// Returns TRUE if the CrossZoneTimer setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedCrossZoneTimer { get; set; }

        /// <summary>
        /// Returns TRUE if the CrystalTimeAdjust setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedCrystalTimeAdjust { get; set; }

        /// <summary>
        /// Returns TRUE if the PartOnOutput setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPartOnOutput { get; set; }

        /// <summary>
        /// Returns TRUE if the EarlyAreaArmedOutput setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEarlyAreaArmedOutput { get; set; }

        /// <summary>
        /// Returns TRUE if the FireSummaryOutputSustain setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedFireSummaryOutputSustain { get; set; }

        /// <summary>
        /// Returns TRUE if the RG1SameNetwork setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRG1SameNetwork { get; set; }

        /// <summary>
        /// Returns TRUE if the RG2SameNetwork setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRG2SameNetwork { get; set; }

        /// <summary>
        /// Returns TRUE if the RG3SameNetwork setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRG3SameNetwork { get; set; }

        /// <summary>
        /// Returns TRUE if the RG4SameNetwork setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRG4SameNetwork { get; set; }

        /// <summary>
        /// Returns TRUE if the EnableAntireplayPath1 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEnableAntireplayPath1 { get; set; }

        /// <summary>
        /// Returns TRUE if the EnableAntireplayPath2 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEnableAntireplayPath2 { get; set; }

        /// <summary>
        /// Returns TRUE if the EnableAntireplayPath3 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEnableAntireplayPath3 { get; set; }

        /// <summary>
        /// Returns TRUE if the EnableAntireplayPath4 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedEnableAntireplayPath4 { get; set; }

        /// <summary>
        /// Returns TRUE if the RemoteWarning setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedRemoteWarning { get; set; }

        /// <summary>
        /// Returns TRUE if the FireSupervisionRestoralType setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedFireSupervisionRestoralType { get; set; }

        /// <summary>
        /// Returns TRUE if the FireTroubleResound setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedFireTroubleResound { get; set; }

        /// <summary>
        /// Returns TRUE if the Path1PortNumber setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPath1PortNumber { get; set; }

        /// <summary>
        /// Returns TRUE if the Path2PortNumber setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPath2PortNumber { get; set; }

        /// <summary>
        /// Returns TRUE if the Path3PortNumber setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPath3PortNumber { get; set; }

        /// <summary>
        /// Returns TRUE if the Path4PortNumber setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPath4PortNumber { get; set; }

        /// <summary>
        /// Returns TRUE if the PasscodeLengthSIA setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedPasscodeLengthSIA { get; set; }

        /// <summary>
        /// Returns TRUE if the SwingerBypassCountSIA setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedSwingerBypassCountSIA { get; set; }

        /// <summary>
        /// Returns TRUE if the AlarmEventAbortWindowSIA setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedAlarmEventAbortWindowSIA { get; set; }

        /// <summary>
        /// Returns TRUE if the NetworkAddressFormatRoute1 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedNetworkAddressFormatRoute1 { get; set; }

        /// <summary>
        /// Returns TRUE if the NetworkAddressFormatRoute2 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedNetworkAddressFormatRoute2 { get; set; }

        /// <summary>
        /// Returns TRUE if the NetworkAddressFormatRoute3 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedNetworkAddressFormatRoute3 { get; set; }

        /// <summary>
        /// Returns TRUE if the NetworkAddressFormatRoute4 setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedNetworkAddressFormatRoute4 { get; set; }

        /// <summary>
        /// Returns TRUE if the NetworkAddressFormatRPS setting has been changed by the user since 
        /// the GetFromPanelCommand is run from the "AuxParameters.cs" item. 
        /// </summary>
        public Boolean ChangedNetworkAddressFormatRPS { get; set; }
        #endregion 'changed' properties

        /// <summary>
        /// The shared log
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Public constructor
        /// </summary>
        public AuxParametersItem()
        {
            // Reset all the changed values
            this.ChangedSuperviseSDI80 = false;
            // Auto-properties already start false. Setting them here makes the starting state
            // explicit: nothing is marked changed until a setter runs outside PIF loading.
            this.ChangedAutomationDevice = false;
            this.ChangedDefaultStatusPollRateForHomeAutomation = false;
            this.ChangedRPSOverNetwork = false;
            this.ChangedRPSAddressVerification = false;
            this.ChangedEarlyAmbushTime = false;
            this.ChangedEnableEnhancedCommunications = false;
            this.ChangedSecondAmbushCode = false;
            this.ChangedLowBatteryResound = false;
            this.ChangedCallForServiceText = false;
            this.ChangedPollRateHeartbeatForPath1 = false;
            this.ChangedPollRateHeartbeatForPath2 = false;
            this.ChangedPollRateHeartbeatForPath3 = false;
            this.ChangedPollRateHeartbeatForPath4 = false;
            this.ChangedACKWaitTimeForPath1 = false;
            this.ChangedACKWaitTimeForPath2 = false;
            this.ChangedACKWaitTimeForPath3 = false;
            this.ChangedACKWaitTimeForPath4 = false;
            this.ChangedRetryCountHeartbeatForPath1 = false;
            this.ChangedRetryCountHeartbeatForPath2 = false;
            this.ChangedRetryCountHeartbeatForPath3 = false;
            this.ChangedRetryCountHeartbeatForPath4 = false;
            this.ChangedRPSPathPortNumber = false;
            this.ChangedCrossZoneTimer = false;
            this.ChangedCrystalTimeAdjust = false;
            this.ChangedPartOnOutput = false;
            this.ChangedEarlyAreaArmedOutput = false;
            this.ChangedFireSummaryOutputSustain = false;
            this.ChangedRG1SameNetwork = false;
            this.ChangedRG2SameNetwork = false;
            this.ChangedRG3SameNetwork = false;
            this.ChangedRG4SameNetwork = false;
            this.ChangedEnableAntireplayPath1 = false;
            this.ChangedEnableAntireplayPath2 = false;
            this.ChangedEnableAntireplayPath3 = false;
            this.ChangedEnableAntireplayPath4 = false;
            this.ChangedRemoteWarning = false;
            this.ChangedFireSupervisionRestoralType = false;
            this.ChangedFireTroubleResound = false;
            this.ChangedPath1PortNumber = false;
            this.ChangedPath2PortNumber = false;
            this.ChangedPath3PortNumber = false;
            this.ChangedPath4PortNumber = false;
            this.ChangedPasscodeLengthSIA = false;
            this.ChangedSwingerBypassCountSIA = false;
            this.ChangedAlarmEventAbortWindowSIA = false;
            this.ChangedNetworkAddressFormatRoute1 = false;
            this.ChangedNetworkAddressFormatRoute2 = false;
            this.ChangedNetworkAddressFormatRoute3 = false;
            this.ChangedNetworkAddressFormatRoute4 = false;
            this.ChangedNetworkAddressFormatRPS = false;
        }

        #region 'from' and 'to' XML-PIF
        /// <summary>
        /// The method override that retrieves values from "AuxParameters.cs" item.
        /// </summary>
        /// /// <returns>
        /// returns the values of "AuxParameters.cs" item as string for XML PIF.
        /// </returns>
        /// <param name="propertyName">The name of the property to retrieve the string value</param>
        /// <param name="propertyIndex">Unused property here but require for serializer</param>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // return value as string.
            string PifItemValueAsString = string.Empty;

            // switch on the name.  make the name less case dependent.
            switch (propertyName.ToLower())
            {
                // Matching is done on the lowercased name, so "SuperviseSDI80" and
                // "supervisesdi80" both reach this case. Every case label must therefore be
                // written entirely in lowercase, or it can never match.
                case "supervisesdi80":
                    PifItemValueAsString = this.converter.ToString(this.SuperviseSDI80);
                    break;

                case "automationdevice":
                    PifItemValueAsString = this.converter.ToString(this.AutomationDevice);
                    break;

                case "defaultstatuspollrateforhomeautomation":
                    PifItemValueAsString = this.converter.ToString(this.DefaultStatusPollRateForHomeAutomation);
                    break;

                case "rpsovernetwork":
                    PifItemValueAsString = this.converter.ToString(this.RPSOverNetwork);
                    break;

                case "rpsaddressverification":
                    PifItemValueAsString = this.converter.ToString(this.RPSAddressVerification);
                    break;

                case "earlyambushtime":
                    PifItemValueAsString = this.converter.ToString(this.EarlyAmbushTime);
                    break;

                case "enableenhancedcommunications":
                    PifItemValueAsString = this.converter.ToString(this.EnableEnhancedCommunications);
                    break;

                case "secondambushcode":
                    PifItemValueAsString = this.converter.ToString(this.SecondAmbushCode);
                    break;

                case "lowbatteryresound":
                    PifItemValueAsString = this.converter.ToString(this.LowBatteryResound);
                    break;

                // When CallForServiceText is null, the converter receives null. The result depends
                // on how it handles that.
                case "callforservicetext":
                    PifItemValueAsString = this.converter.ToString(this.CallForServiceText);
                    break;

                case "pollrateheartbeatforpath1":
                    PifItemValueAsString = this.converter.ToString(this.PollRateHeartbeatForPath1);
                    break;

                case "pollrateheartbeatforpath2":
                    PifItemValueAsString = this.converter.ToString(this.PollRateHeartbeatForPath2);
                    break;

                case "pollrateheartbeatforpath3":
                    PifItemValueAsString = this.converter.ToString(this.PollRateHeartbeatForPath3);
                    break;

                case "pollrateheartbeatforpath4":
                    PifItemValueAsString = this.converter.ToString(this.PollRateHeartbeatForPath4);
                    break;

                case "ackwaittimeforpath1":
                    PifItemValueAsString = this.converter.ToString(this.ACKWaitTimeForPath1);
                    break;

                case "ackwaittimeforpath2":
                    PifItemValueAsString = this.converter.ToString(this.ACKWaitTimeForPath2);
                    break;

                case "ackwaittimeforpath3":
                    PifItemValueAsString = this.converter.ToString(this.ACKWaitTimeForPath3);
                    break;

                case "ackwaittimeforpath4":
                    PifItemValueAsString = this.converter.ToString(this.ACKWaitTimeForPath4);
                    break;

                case "retrycountheartbeatforpath1":
                    PifItemValueAsString = this.converter.ToString(this.RetryCountHeartbeatForPath1);
                    break;

                case "retrycountheartbeatforpath2":
                    PifItemValueAsString = this.converter.ToString(this.RetryCountHeartbeatForPath2);
                    break;

                case "retrycountheartbeatforpath3":
                    PifItemValueAsString = this.converter.ToString(this.RetryCountHeartbeatForPath3);
                    break;

                case "retrycountheartbeatforpath4":
                    PifItemValueAsString = this.converter.ToString(this.RetryCountHeartbeatForPath4);
                    break;

                case "rpspathportnumber":
                    PifItemValueAsString = this.converter.ToString(this.RPSPathPortNumber);
                    break;

                case "crosszonetimer":
                    PifItemValueAsString = this.converter.ToString(this.CrossZoneTimer);
                    break;

                case "crystaltimeadjust":
                    PifItemValueAsString = this.converter.ToString(this.CrystalTimeAdjust);
                    break;

                case "partonoutput":
                    PifItemValueAsString = this.converter.ToString(this.PartOnOutput);
                    break;

                case "earlyareaarmedoutput":
                    PifItemValueAsString = this.converter.ToString(this.EarlyAreaArmedOutput);
                    break;

                case "firesummaryoutputsustain":
                    PifItemValueAsString = this.converter.ToString(this.FireSummaryOutputSustain);
                    break;

                case "rg1samenetwork":
                    PifItemValueAsString = this.converter.ToString(this.RG1SameNetwork);
                    break;

                case "rg2samenetwork":
                    PifItemValueAsString = this.converter.ToString(this.RG2SameNetwork);
                    break;

                case "rg3samenetwork":
                    PifItemValueAsString = this.converter.ToString(this.RG3SameNetwork);
                    break;

                case "rg4samenetwork":
                    PifItemValueAsString = this.converter.ToString(this.RG4SameNetwork);
                    break;

                case "enableantireplaypath1":
                    PifItemValueAsString = this.converter.ToString(this.EnableAntireplayPath1);
                    break;

                case "enableantireplaypath2":
                    PifItemValueAsString = this.converter.ToString(this.EnableAntireplayPath2);
                    break;

                case "enableantireplaypath3":
                    PifItemValueAsString = this.converter.ToString(this.EnableAntireplayPath3);
                    break;

                case "enableantireplaypath4":
                    PifItemValueAsString = this.converter.ToString(this.EnableAntireplayPath4);
                    break;

                case "remotewarning":
                    PifItemValueAsString = this.converter.ToString(this.RemoteWarning);
                    break;

                case "firesupervisionrestoraltype":
                    PifItemValueAsString = this.converter.ToString(this.FireSupervisionRestoralType);
                    break;

                case "firetroubleresound":
                    PifItemValueAsString = this.converter.ToString(this.FireTroubleResound);
                    break;

                case "path1portnumber":
                    PifItemValueAsString = this.converter.ToString(this.Path1PortNumber);
                    break;

                case "path2portnumber":
                    PifItemValueAsString = this.converter.ToString(this.Path2PortNumber);
                    break;

                case "path3portnumber":
                    PifItemValueAsString = this.converter.ToString(this.Path3PortNumber);
                    break;

                case "path4portnumber":
                    PifItemValueAsString = this.converter.ToString(this.Path4PortNumber);
                    break;

                case "passcodelengthsia":
                    PifItemValueAsString = this.converter.ToString(this.PasscodeLengthSIA);
                    break;

                case "swingerbypasscountsia":
                    PifItemValueAsString = this.converter.ToString(this.SwingerBypassCountSIA);
                    break;

                case "alarmeventabortwindowsia":
                    PifItemValueAsString = this.converter.ToString(this.AlarmEventAbortWindowSIA);
                    break;

                case "networkaddressformatroute1":
                    PifItemValueAsString = this.converter.ToString(this.NetworkAddressFormatRoute1);
                    break;

                case "networkaddressformatroute2":
                    PifItemValueAsString = this.converter.ToString(this.NetworkAddressFormatRoute2);
                    break;

                case "networkaddressformatroute3":
                    PifItemValueAsString = this.converter.ToString(this.NetworkAddressFormatRoute3);
                    break;

                case "networkaddressformatroute4":
                    PifItemValueAsString = this.converter.ToString(this.NetworkAddressFormatRoute4);
                    break;

                case "networkaddressformatrps":
                    PifItemValueAsString = this.converter.ToString(this.NetworkAddressFormatRPS);
                    // An unknown name matches no case and falls through to the empty string set at
                    // the top. A caller cannot tell an unknown name from a value that converts to
                    // an empty string. A null propertyName throws at ToLower before any case is
                    // tried.
                    break;
            }

            // return result
            return PifItemValueAsString;
        }

        /// <summary>
        /// The method overrite that sets values into "AuxParameters.cs" item.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the string value</param>
        /// <param name="propertyIndex">Unused property here but require for serializer</param>
        /// <param name="value">The property value as a string.</param>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // switch on the name.  make the name less case dependent.
            switch (propertyName.ToLower())
            {
                // Each assignment goes through the public setter, not the field. Range and length
                // checks, logging and change tracking therefore all apply to values read from the
                // file.
                case "supervisesdi80":
                    // The current value is passed to FromString alongside the text. The cast must
                    // match the property type exactly, or an InvalidCastException is thrown at run
                    // time.
                    this.SuperviseSDI80 = (bool)this.converter.FromString(value, this.SuperviseSDI80);
                    break;

                case "automationdevice":
                    // The result is cast to the enum type. Whether a number outside the named
                    // members is accepted depends on the converter, because this setter adds no
                    // check of its own.
                    this.AutomationDevice = (AutomationDeviceEnum)this.converter.FromString(value, this.AutomationDevice);
                    break;

                case "defaultstatuspollrateforhomeautomation":
                    // A converted value outside the allowed range reaches the setter's validator.
                    // Depending on IgnoreLoadException, it then throws or is only logged.
                    this.DefaultStatusPollRateForHomeAutomation = (byte)this.converter.FromString(value, this.DefaultStatusPollRateForHomeAutomation);
                    break;

                case "rpsovernetwork":
                    this.RPSOverNetwork = (bool)this.converter.FromString(value, this.RPSOverNetwork);
                    break;

                case "rpsaddressverification":
                    this.RPSAddressVerification = (bool)this.converter.FromString(value, this.RPSAddressVerification);
                    break;

                case "earlyambushtime":
                    this.EarlyAmbushTime = (byte)this.converter.FromString(value, this.EarlyAmbushTime);
                    break;

                case "enableenhancedcommunications":
                    this.EnableEnhancedCommunications = (bool)this.converter.FromString(value, this.EnableEnhancedCommunications);
                    break;

                case "secondambushcode":
                    this.SecondAmbushCode = (bool)this.converter.FromString(value, this.SecondAmbushCode);
                    break;

                case "lowbatteryresound":
                    this.LowBatteryResound = (LowBatteryResoundEnum)this.converter.FromString(value, this.LowBatteryResound);
                    break;

                case "callforservicetext":
                    // A text longer than 21 characters in the file is subject to the same length
                    // rule as user input.
                    this.CallForServiceText = (string)this.converter.FromString(value, this.CallForServiceText);
                    break;

                case "pollrateheartbeatforpath1":
                    this.PollRateHeartbeatForPath1 = (int)this.converter.FromString(value, this.PollRateHeartbeatForPath1);
                    break;

                case "pollrateheartbeatforpath2":
                    this.PollRateHeartbeatForPath2 = (int)this.converter.FromString(value, this.PollRateHeartbeatForPath2);
                    break;

                case "pollrateheartbeatforpath3":
                    this.PollRateHeartbeatForPath3 = (int)this.converter.FromString(value, this.PollRateHeartbeatForPath3);
                    break;

                case "pollrateheartbeatforpath4":
                    this.PollRateHeartbeatForPath4 = (int)this.converter.FromString(value, this.PollRateHeartbeatForPath4);
                    break;

                case "ackwaittimeforpath1":
                    this.ACKWaitTimeForPath1 = (int)this.converter.FromString(value, this.ACKWaitTimeForPath1);
                    break;

                case "ackwaittimeforpath2":
                    this.ACKWaitTimeForPath2 = (int)this.converter.FromString(value, this.ACKWaitTimeForPath2);
                    break;

                case "ackwaittimeforpath3":
                    this.ACKWaitTimeForPath3 = (int)this.converter.FromString(value, this.ACKWaitTimeForPath3);
                    break;

                case "ackwaittimeforpath4":
                    this.ACKWaitTimeForPath4 = (int)this.converter.FromString(value, this.ACKWaitTimeForPath4);
                    break;

                case "retrycountheartbeatforpath1":
                    this.RetryCountHeartbeatForPath1 = (byte)this.converter.FromString(value, this.RetryCountHeartbeatForPath1);
                    break;

                case "retrycountheartbeatforpath2":
                    this.RetryCountHeartbeatForPath2 = (byte)this.converter.FromString(value, this.RetryCountHeartbeatForPath2);
                    break;

                case "retrycountheartbeatforpath3":
                    this.RetryCountHeartbeatForPath3 = (byte)this.converter.FromString(value, this.RetryCountHeartbeatForPath3);
                    break;

                case "retrycountheartbeatforpath4":
                    this.RetryCountHeartbeatForPath4 = (byte)this.converter.FromString(value, this.RetryCountHeartbeatForPath4);
                    break;

                case "rpspathportnumber":
                    this.RPSPathPortNumber = (int)this.converter.FromString(value, this.RPSPathPortNumber);
                    break;

                case "crosszonetimer":
                    this.CrossZoneTimer = (byte)this.converter.FromString(value, this.CrossZoneTimer);
                    break;

                case "crystaltimeadjust":
                    this.CrystalTimeAdjust = (bool)this.converter.FromString(value, this.CrystalTimeAdjust);
                    break;

                case "partonoutput":
                    this.PartOnOutput = (bool)this.converter.FromString(value, this.PartOnOutput);
                    break;

                case "earlyareaarmedoutput":
                    this.EarlyAreaArmedOutput = (bool)this.converter.FromString(value, this.EarlyAreaArmedOutput);
                    break;

                case "firesummaryoutputsustain":
                    this.FireSummaryOutputSustain = (bool)this.converter.FromString(value, this.FireSummaryOutputSustain);
                    break;

                case "rg1samenetwork":
                    this.RG1SameNetwork = (bool)this.converter.FromString(value, this.RG1SameNetwork);
                    break;

                case "rg2samenetwork":
                    this.RG2SameNetwork = (bool)this.converter.FromString(value, this.RG2SameNetwork);
                    break;

                case "rg3samenetwork":
                    this.RG3SameNetwork = (bool)this.converter.FromString(value, this.RG3SameNetwork);
                    break;

                case "rg4samenetwork":
                    this.RG4SameNetwork = (bool)this.converter.FromString(value, this.RG4SameNetwork);
                    break;

                case "enableantireplaypath1":
                    this.EnableAntireplayPath1 = (bool)this.converter.FromString(value, this.EnableAntireplayPath1);
                    break;

                case "enableantireplaypath2":
                    this.EnableAntireplayPath2 = (bool)this.converter.FromString(value, this.EnableAntireplayPath2);
                    break;

                case "enableantireplaypath3":
                    this.EnableAntireplayPath3 = (bool)this.converter.FromString(value, this.EnableAntireplayPath3);
                    break;

                case "enableantireplaypath4":
                    this.EnableAntireplayPath4 = (bool)this.converter.FromString(value, this.EnableAntireplayPath4);
                    break;

                case "remotewarning":
                    this.RemoteWarning = (bool)this.converter.FromString(value, this.RemoteWarning);
                    break;

                case "firesupervisionrestoraltype":
                    this.FireSupervisionRestoralType = (FireSupervisionRestoralTypeEnum)this.converter.FromString(value, this.FireSupervisionRestoralType);
                    break;

                case "firetroubleresound":
                    // Values outside 0-3 are rejected by the setter unless IgnoreLoadException is
                    // set.
                    this.FireTroubleResound = (byte)this.converter.FromString(value, this.FireTroubleResound);
                    break;

                case "path1portnumber":
                    this.Path1PortNumber = (int)this.converter.FromString(value, this.Path1PortNumber);
                    break;

                case "path2portnumber":
                    this.Path2PortNumber = (int)this.converter.FromString(value, this.Path2PortNumber);
                    break;

                case "path3portnumber":
                    this.Path3PortNumber = (int)this.converter.FromString(value, this.Path3PortNumber);
                    break;

                case "path4portnumber":
                    this.Path4PortNumber = (int)this.converter.FromString(value, this.Path4PortNumber);
                    break;

                case "passcodelengthsia":
                    // A stored length of 1, 2 or 7 or above fails the setter's 0, 3-6 check.
                    this.PasscodeLengthSIA = (byte)this.converter.FromString(value, this.PasscodeLengthSIA);
                    break;

                case "swingerbypasscountsia":
                    this.SwingerBypassCountSIA = (byte)this.converter.FromString(value, this.SwingerBypassCountSIA);
                    break;

                case "alarmeventabortwindowsia":
                    this.AlarmEventAbortWindowSIA = (byte)this.converter.FromString(value, this.AlarmEventAbortWindowSIA);
                    break;

                case "networkaddressformatroute1":
                    this.NetworkAddressFormatRoute1 = (byte)this.converter.FromString(value, this.NetworkAddressFormatRoute1);
                    break;

                case "networkaddressformatroute2":
                    this.NetworkAddressFormatRoute2 = (byte)this.converter.FromString(value, this.NetworkAddressFormatRoute2);
                    break;

                case "networkaddressformatroute3":
                    this.NetworkAddressFormatRoute3 = (byte)this.converter.FromString(value, this.NetworkAddressFormatRoute3);
                    break;

                case "networkaddressformatroute4":
                    this.NetworkAddressFormatRoute4 = (byte)this.converter.FromString(value, this.NetworkAddressFormatRoute4);
                    break;

                case "networkaddressformatrps":
                    this.NetworkAddressFormatRPS = (byte)this.converter.FromString(value, this.NetworkAddressFormatRPS);
                    // An unknown name matches no case and is ignored without any error or log
                    // entry, so a misspelt name in the file leaves that setting unchanged. A null
                    // propertyName throws at ToLower.
                    break;
            }
        }
        #endregion 'from' and 'to' XML
    }
}
