/*
 * Holds the eleven values of one Outputs block entry and lets the PIF layer read and write them by
 * name. Each property setter marks a matching Changed flag when a value is assigned outside PIF
 * loading. Four of the byte setters first run a range check, which logs a failure and throws
 * unless IgnoreLoadException is set. XPathGetter and XPathSetter map a case-insensitive property
 * name to a property and convert through PIFStringConverter. Because XPathSetter assigns through
 * the same property setters, values read from text get the same validation and change tracking.
 * LoadingFromPIF and IgnoreLoadException are inherited, so LoadingFromPIF must be true while
 * loaded values are fed in, or they are recorded as edits.
 */
using System;
using System.Linq;
using BasePanel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using BasePanel.PIF;

namespace US1APanel.Items
{
    /// <summary>
    /// class OutputsItem.
    /// It defines the elements of the Outputs block.
    /// </summary>
    public class OutputsItem : BaseSubItem
    {

        //Member Variables
        private byte m_OutputSource;
        private byte m_ZrfDeviceId;
        private byte m_ZrfMultiLevelOutputValue;
        private bool m_UserControl;
        private bool m_InvertLogic1InputReserved;
        private bool m_InvertLogic2InputReserved;
        private bool m_InvertLogicOutputReserved;
        private byte m_LogicOperatorReserved;
        /// <summary>
        /// The two int fields have no range check in their setters, so any int, including a
        /// negative one, is stored as given.
        /// </summary>
        private int m_LogicConnection1SourceReserved;
        private int m_LogicConnection2SourceReserved;
        /// <summary>
        /// Although this is a byte, its setter runs no range check, unlike the other byte
        /// properties that call PIFValidator.
        /// </summary>
        private byte m_ZrfOutputIndexReserved;

        #region test variables
        /// <summary>
        /// Each flag pairs with the property whose name follows the Changed prefix. The setter
        /// turns it true whenever a value is assigned while LoadingFromPIF is false, even if the
        /// value is the same. No shown code sets a flag back to false after the constructor.
        /// </summary>
        public bool ChangedOutputSource { get; set; }
        public bool ChangedZrfDeviceId { get; set; }
        public bool ChangedZrfMultiLevelOutputValue { get; set; }
        public bool ChangedUserControl { get; set; }
        public bool ChangedInvertLogic1InputReserved { get; set; }
        public bool ChangedInvertLogic2InputReserved { get; set; }
        public bool ChangedInvertLogicOutputReserved { get; set; }
        public bool ChangedLogicOperatorReserved { get; set; }
        public bool ChangedLogicConnection1SourceReserved { get; set; }
        public bool ChangedLogicConnection2SourceReserved { get; set; }
        public bool ChangedZrfOutputIndexReserved { get; set; }
        #endregion

        //reference to App Logger
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// default constructor.
        /// </summary>
        public OutputsItem()
        {
            #region Initialize member variables of test class
            // Every change flag starts false, so a new item reports no edits until a setter runs
            // outside PIF loading.
            ChangedOutputSource = false;
            ChangedZrfDeviceId = false;
            ChangedZrfMultiLevelOutputValue = false;
            ChangedUserControl = false;
            ChangedInvertLogic1InputReserved = false;
            ChangedInvertLogic2InputReserved = false;
            ChangedInvertLogicOutputReserved = false;
            ChangedLogicOperatorReserved = false;
            ChangedLogicConnection1SourceReserved = false;
            ChangedLogicConnection2SourceReserved = false;
            ChangedZrfOutputIndexReserved = false;
            #endregion
        }

        //Properties
        #region Properties

        [Description("Output Source: ")]
        public byte OutputSource
        {
            get { return m_OutputSource; }
            set
            {
                // The pattern names the range 0-255, which is the full range of a byte; the log
                // and exception messages below repeat that range.
                if (PIFValidator.Validate("Rg{[0-255]}", value) == false)
                {
                    // Inside a property setter the current method is named set_ plus the property,
                    // for example set_OutputSource, so cutting the first four characters leaves
                    // OutputSource for the message.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Remove "set_" part; start at 4th character
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    // The failure is logged at Info level whether or not the exception below is
                    // thrown.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                    // With IgnoreLoadException true no exception is raised and execution falls
                    // through, so the rejected value is still stored and flagged as changed.
                    if (IgnoreLoadException == false) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                }
                // The flag is set only outside PIF loading, so values read from a PIF file are not
                // counted as edits; the store happens after validation has either thrown or been
                // passed.
                if (LoadingFromPIF == false) ChangedOutputSource = true;
                m_OutputSource = value;
            }
        }

        [Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get { return m_ZrfDeviceId; }
            set
            {
                // Same range check and messages as OutputSource; the stripped setter name makes
                // the messages read ZrfDeviceId.
                if (PIFValidator.Validate("Rg{[0-255]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Remove "set_" part; start at 4th character
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                }
                if (LoadingFromPIF == false) ChangedZrfDeviceId = true;
                m_ZrfDeviceId = value;
            }
        }

        [Description("Zrf Multi Level Output Value: ")]
        public byte ZrfMultiLevelOutputValue
        {
            get { return m_ZrfMultiLevelOutputValue; }
            set
            {
                // Same range check and messages as OutputSource, naming ZrfMultiLevelOutputValue.
                if (PIFValidator.Validate("Rg{[0-255]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Remove "set_" part; start at 4th character
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                }
                if (LoadingFromPIF == false) ChangedZrfMultiLevelOutputValue = true;
                m_ZrfMultiLevelOutputValue = value;
            }
        }

        [Description("User Control: ")]
        public bool UserControl
        {
            get { return m_UserControl; }
            set
            {
                // Bool settings have no range check; only the change flag is tracked before the
                // store.
                if (LoadingFromPIF == false) ChangedUserControl = true;
                m_UserControl = value;
            }
        }

        [Description("Invert logic 1 input reserved: ")]
        public bool InvertLogic1InputReserved
        {
            get { return m_InvertLogic1InputReserved; }
            set
            {
                if (LoadingFromPIF == false) ChangedInvertLogic1InputReserved = true;
                m_InvertLogic1InputReserved = value;
            }
        }

        [Description("Invert logic 2 input reserved: ")]
        public bool InvertLogic2InputReserved
        {
            get { return m_InvertLogic2InputReserved; }
            set
            {
                if (LoadingFromPIF == false) ChangedInvertLogic2InputReserved = true;
                m_InvertLogic2InputReserved = value;
            }
        }

        [Description("Invert logic output reserved: ")]
        public bool InvertLogicOutputReserved
        {
            get { return m_InvertLogicOutputReserved; }
            set
            {
                if (LoadingFromPIF == false) ChangedInvertLogicOutputReserved = true;
                m_InvertLogicOutputReserved = value;
            }
        }

        [Description("Logic Operator reserved: ")]
        public byte LogicOperatorReserved
        {
            get { return m_LogicOperatorReserved; }
            set
            {
                // Same range check and messages as OutputSource, naming LogicOperatorReserved.
                if (PIFValidator.Validate("Rg{[0-255]}", value) == false)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Remove "set_" part; start at 4th character
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                    if (IgnoreLoadException == false) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, methodName, value.ToString()));
                }
                if (LoadingFromPIF == false) ChangedLogicOperatorReserved = true;
                m_LogicOperatorReserved = value;
            }
        }

        [Description("Logic Connection 1 Source reserved: ")]
        public int LogicConnection1SourceReserved
        {
            get { return m_LogicConnection1SourceReserved; }
            set
            {
                // No range check here, so any int is accepted and stored.
                if (LoadingFromPIF == false) ChangedLogicConnection1SourceReserved = true;
                m_LogicConnection1SourceReserved = value;
            }
        }

        [Description("Logic Connection 2 Source reserved: ")]
        public int LogicConnection2SourceReserved
        {
            get { return m_LogicConnection2SourceReserved; }
            set
            {
                if (LoadingFromPIF == false) ChangedLogicConnection2SourceReserved = true;
                m_LogicConnection2SourceReserved = value;
            }
        }

        [Description("Zrf Output Index reserved: ")]
        public byte ZrfOutputIndexReserved
        {
            get { return m_ZrfOutputIndexReserved; }
            set
            {
                // This setter skips PIFValidator, so it never logs or throws for any byte value.
                if (LoadingFromPIF == false) ChangedZrfOutputIndexReserved = true;
                m_ZrfOutputIndexReserved = value;
            }
        }
        #endregion Properties

        //Methods
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // An empty string is returned for any name not matched below.
            string returnValue = string.Empty;
            // Lowercasing makes the lookup case-insensitive, so OutputSource and OUTPUTSOURCE both
            // reach the outputsource case; a null name throws here.
            propertyName = propertyName.ToLower();

            // Each case label is the lowercased property name, so renaming a property means
            // changing its label here and in XPathSetter.
            switch (propertyName)
            {
                case "outputsource":
                    returnValue = PIFStringConverter.ToString(OutputSource);
                    break;
                case "zrfdeviceid":
                    returnValue = PIFStringConverter.ToString(ZrfDeviceId);
                    break;
                case "zrfmultileveloutputvalue":
                    returnValue = PIFStringConverter.ToString(ZrfMultiLevelOutputValue);
                    break;
                case "usercontrol":
                    returnValue = PIFStringConverter.ToString(UserControl);
                    break;
                case "invertlogic1inputreserved":
                    returnValue = PIFStringConverter.ToString(InvertLogic1InputReserved);
                    break;
                case "invertlogic2inputreserved":
                    returnValue = PIFStringConverter.ToString(InvertLogic2InputReserved);
                    break;
                case "invertlogicoutputreserved":
                    returnValue = PIFStringConverter.ToString(InvertLogicOutputReserved);
                    break;
                case "logicoperatorreserved":
                    returnValue = PIFStringConverter.ToString(LogicOperatorReserved);
                    break;
                case "logicconnection1sourcereserved":
                    returnValue = PIFStringConverter.ToString(LogicConnection1SourceReserved);
                    break;
                case "logicconnection2sourcereserved":
                    returnValue = PIFStringConverter.ToString(LogicConnection2SourceReserved);
                    break;
                case "zrfoutputindexreserved":
                    returnValue = PIFStringConverter.ToString(ZrfOutputIndexReserved);
                    break;
                default:
                    break;
            }
            // Only one case can match, so the result is the text of at most one property.
            return returnValue;
        }

        /// <summary>
        /// Writes a property from its text form by name. The assignment goes through the property
        /// setter, so range checks, logging, a possible ValidationException and the change flag all
        /// apply. Unknown names are ignored without error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same case-insensitive lookup as XPathGetter; a null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "outputsource":
                    // The current value is passed along with the text, and the result is cast to
                    // the property's own type before assignment. For example,
                    // XPathSetter("OutputSource", 0, text) lowercases the name and ends in the
                    // OutputSource setter.
                    OutputSource = (byte)PIFStringConverter.FromString(value, OutputSource);
                    break;
                case "zrfdeviceid":
                    ZrfDeviceId = (byte)PIFStringConverter.FromString(value, ZrfDeviceId);
                    break;
                case "zrfmultileveloutputvalue":
                    ZrfMultiLevelOutputValue = (byte)PIFStringConverter.FromString(value, ZrfMultiLevelOutputValue);
                    break;
                case "usercontrol":
                    UserControl = (bool)PIFStringConverter.FromString(value, UserControl);
                    break;
                case "invertlogic1inputreserved":
                    InvertLogic1InputReserved = (bool)PIFStringConverter.FromString(value, InvertLogic1InputReserved);
                    break;
                case "invertlogic2inputreserved":
                    InvertLogic2InputReserved = (bool)PIFStringConverter.FromString(value, InvertLogic2InputReserved);
                    break;
                case "invertlogicoutputreserved":
                    InvertLogicOutputReserved = (bool)PIFStringConverter.FromString(value, InvertLogicOutputReserved);
                    break;
                case "logicoperatorreserved":
                    LogicOperatorReserved = (byte)PIFStringConverter.FromString(value, LogicOperatorReserved);
                    break;
                case "logicconnection1sourcereserved":
                    // These int setters have no range check, so whatever int the converter yields
                    // is stored.
                    LogicConnection1SourceReserved = (int)PIFStringConverter.FromString(value, LogicConnection1SourceReserved);
                    break;
                case "logicconnection2sourcereserved":
                    LogicConnection2SourceReserved = (int)PIFStringConverter.FromString(value, LogicConnection2SourceReserved);
                    break;
                case "zrfoutputindexreserved":
                    // This byte setter has no range check, so the converted byte is stored without
                    // logging.
                    ZrfOutputIndexReserved = (byte)PIFStringConverter.FromString(value, ZrfOutputIndexReserved);
                    break;
                // A name outside the list leaves every property and change flag untouched.
                default:
                    break;
            }
        }
    }
}
