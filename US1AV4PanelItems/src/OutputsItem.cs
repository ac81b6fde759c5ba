/*
 * Holds eleven output settings for one item, each with a Changed flag that its setter raises when
 * the item is not loading from a PIF. Four byte settings are checked by PIFValidator against a
 * 0-255 range rule before they are stored: LogicOperatorReserved, OutputSource, ZrfDeviceId and
 * ZrfMultiLevelOutputValue. A failed check is logged and then thrown unless IgnoreLoadException is
 * set. The remaining settings store any value of their type. XPathGetter and XPathSetter map
 * lower-cased property names to these properties through the inherited converter. Writes by name
 * pass through the same setters, so validation and flags apply to them.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace US1AV4Panel.Items
{
    public class OutputsItem : BaseSubItem
    {

        /// <summary>
        /// Backing fields; until they are assigned they hold 0 or false, which is what XPathGetter
        /// converts on a new item.
        /// </summary>
        private byte m_LogicOperatorReserved;
        private int m_LogicConnection1SourceReserved;
        private int m_LogicConnection2SourceReserved;
        private byte m_ZrfOutputIndexReserved;
        private byte m_OutputSource;
        private byte m_ZrfDeviceId;
        private byte m_ZrfMultiLevelOutputValue;
        private bool m_UserControl;
        private bool m_InvertLogic1InputReserved;
        private bool m_InvertLogic2InputReserved;
        private bool m_InvertLogicOutputReserved;


        /// <summary>
        /// One flag per property, raised by its setter only while LoadingFromPIF is false. Values
        /// read during PIF loading leave the flags down, while later edits raise them. A flag goes
        /// up even when the new value equals the old one.
        /// </summary>
        public bool ChangedLogicOperatorReserved { get; set; }
        public bool ChangedLogicConnection1SourceReserved { get; set; }
        public bool ChangedLogicConnection2SourceReserved { get; set; }
        public bool ChangedZrfOutputIndexReserved { get; set; }
        public bool ChangedOutputSource { get; set; }
        public bool ChangedZrfDeviceId { get; set; }
        public bool ChangedZrfMultiLevelOutputValue { get; set; }
        public bool ChangedUserControl { get; set; }
        public bool ChangedInvertLogic1InputReserved { get; set; }
        public bool ChangedInvertLogic2InputReserved { get; set; }
        public bool ChangedInvertLogicOutputReserved { get; set; }

        /// <summary>
        /// Shared log from the RPSLog singleton; every failed range check is recorded here, whether
        /// or not it is then thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;


        /// <summary>
        /// Lowers all eleven flags, which matches the default false of a bool auto-property;
        /// nothing else in this class lowers a flag once it is raised.
        /// </summary>
        public OutputsItem() : base()
        {
            ChangedLogicOperatorReserved = false;
            ChangedLogicConnection1SourceReserved = false;
            ChangedLogicConnection2SourceReserved = false;
            ChangedZrfOutputIndexReserved = false;
            ChangedOutputSource = false;
            ChangedZrfDeviceId = false;
            ChangedZrfMultiLevelOutputValue = false;
            ChangedUserControl = false;
            ChangedInvertLogic1InputReserved = false;
            ChangedInvertLogic2InputReserved = false;
            ChangedInvertLogicOutputReserved = false;
        }


        [Description("Logic Operator reserved: ")]
        public byte LogicOperatorReserved
        {
            get { return m_LogicOperatorReserved; }
            set
            {
                // The byte is checked against the rule text "Rg{[0-255]}". On failure the value is
                // logged and, unless IgnoreLoadException is set, thrown as a ValidationException
                // before anything is stored.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    // GetCurrentMethod inside the setter reports set_LogicOperatorReserved;
                    // stripping "set_" lets the message read, for a plain OutputsItem set to 7,
                    // "Setting OutputsItem.LogicOperatorReserved to 7".
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                    // If IgnoreLoadException is true, execution continues past a failed check, so
                    // the out-of-rule value is still flagged and stored.
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                }
                // Reached after a passed check or an ignored failure; the flag is raised before
                // the field is written.
                if (!LoadingFromPIF) ChangedLogicOperatorReserved = true;
                m_LogicOperatorReserved = value;
            }
        }

        /// <summary> This is an int property. </summary>
        [Description("Logic Connection 1 Source reserved: ")]
        public int LogicConnection1SourceReserved
        {
            get { return m_LogicConnection1SourceReserved; }
            set
            {
                // Unlike the four checked byte properties, the int connection sources accept any
                // value, negatives included, with no validation and no logging.
                if (!LoadingFromPIF) ChangedLogicConnection1SourceReserved = true;
                m_LogicConnection1SourceReserved = value;
            }
        }

        /// <summary> This is an int property. </summary>
        [Description("Logic Connection 2 Source reserved: ")]
        public int LogicConnection2SourceReserved
        {
            get { return m_LogicConnection2SourceReserved; }
            set
            {
                if (!LoadingFromPIF) ChangedLogicConnection2SourceReserved = true;
                m_LogicConnection2SourceReserved = value;
            }
        }

        [Description("Zrf Output Index reserved: ")]
        public byte ZrfOutputIndexReserved
        {
            get { return m_ZrfOutputIndexReserved; }
            set
            {
                // This byte setting has no range rule, so every assignment goes straight to the
                // flag and the field.
                if (!LoadingFromPIF) ChangedZrfOutputIndexReserved = true;
                m_ZrfOutputIndexReserved = value;
            }
        }

        [Description("Output Source: ")]
        public byte OutputSource
        {
            get { return m_OutputSource; }
            set
            {
                // Uses the same rule and message pattern as LogicOperatorReserved, with
                // OutputSource as the name in the message.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedOutputSource = true;
                m_OutputSource = value;
            }
        }

        [Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get { return m_ZrfDeviceId; }
            set
            {
                // Same range rule; a rejected value is reported as OutputsItem.ZrfDeviceId when
                // thrown.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedZrfDeviceId = true;
                m_ZrfDeviceId = value;
            }
        }

        [Description("Zrf Multi Level Output Value: ")]
        public byte ZrfMultiLevelOutputValue
        {
            get { return m_ZrfMultiLevelOutputValue; }
            set
            {
                // Same range rule, which is the last of the four checked byte settings.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", GetType().Name, propName, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedZrfMultiLevelOutputValue = true;
                m_ZrfMultiLevelOutputValue = value;
            }
        }

        [Description("User Control: ")]
        public bool UserControl
        {
            get { return m_UserControl; }
            set
            {
                // Boolean settings have no validation; assigning one only raises its flag, when
                // not loading from a PIF, and stores it.
                if (!LoadingFromPIF) ChangedUserControl = true;
                m_UserControl = value;
            }
        }

        [Description("Invert logic 1 input reserved: ")]
        public bool InvertLogic1InputReserved
        {
            get { return m_InvertLogic1InputReserved; }
            set
            {
                if (!LoadingFromPIF) ChangedInvertLogic1InputReserved = true;
                m_InvertLogic1InputReserved = value;
            }
        }

        [Description("Invert logic 2 input reserved: ")]
        public bool InvertLogic2InputReserved
        {
            get { return m_InvertLogic2InputReserved; }
            set
            {
                if (!LoadingFromPIF) ChangedInvertLogic2InputReserved = true;
                m_InvertLogic2InputReserved = value;
            }
        }

        [Description("Invert logic output reserved: ")]
        public bool InvertLogicOutputReserved
        {
            get { return m_InvertLogicOutputReserved; }
            set
            {
                if (!LoadingFromPIF) ChangedInvertLogicOutputReserved = true;
                m_InvertLogicOutputReserved = value;
            }
        }
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // Remains an empty string if the name matches no case, so callers get "" rather than
            // an exception for unknown names.
            string retVal = string.Empty;
            // Lower-casing makes name matching case-insensitive; every case label is written in
            // lower case to match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "logicoperatorreserved":
                    {
                        // Each case reads the public property rather than its field and hands the
                        // typed value to the converter, so bytes, ints and bools all come back as
                        // text.
                        retVal = converter.ToString(LogicOperatorReserved);
                        break;
                    }
                case "logicconnection1sourcereserved":
                    {
                        retVal = converter.ToString(LogicConnection1SourceReserved);
                        break;
                    }
                case "logicconnection2sourcereserved":
                    {
                        retVal = converter.ToString(LogicConnection2SourceReserved);
                        break;
                    }
                case "zrfoutputindexreserved":
                    {
                        retVal = converter.ToString(ZrfOutputIndexReserved);
                        break;
                    }
                case "outputsource":
                    {
                        retVal = converter.ToString(OutputSource);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        retVal = converter.ToString(ZrfDeviceId);
                        break;
                    }
                case "zrfmultileveloutputvalue":
                    {
                        retVal = converter.ToString(ZrfMultiLevelOutputValue);
                        break;
                    }
                case "usercontrol":
                    {
                        retVal = converter.ToString(UserControl);
                        break;
                    }
                case "invertlogic1inputreserved":
                    {
                        retVal = converter.ToString(InvertLogic1InputReserved);
                        break;
                    }
                case "invertlogic2inputreserved":
                    {
                        retVal = converter.ToString(InvertLogic2InputReserved);
                        break;
                    }
                case "invertlogicoutputreserved":
                    {
                        retVal = converter.ToString(InvertLogicOutputReserved);
                        break;
                    }
            }
            return retVal;
        }
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Names are lower-cased the same way as in XPathGetter; a name with no matching case
            // changes nothing and raises no error.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "logicoperatorreserved":
                    {
                        // The converter gets the incoming text and the current value, and its
                        // result is unboxed to byte. A returned object that is not a boxed byte
                        // makes the cast throw InvalidCastException. The assignment then runs the
                        // property's range check, logging and change flag.
                        LogicOperatorReserved = (byte)converter.FromString(value, LogicOperatorReserved);
                        break;
                    }
                case "logicconnection1sourcereserved":
                    {
                        // Unboxed to int, so the converter must return a boxed int here; the int
                        // setter applies no range rule.
                        LogicConnection1SourceReserved = (int)converter.FromString(value, LogicConnection1SourceReserved);
                        break;
                    }
                case "logicconnection2sourcereserved":
                    {
                        LogicConnection2SourceReserved = (int)converter.FromString(value, LogicConnection2SourceReserved);
                        break;
                    }
                case "zrfoutputindexreserved":
                    {
                        // No range rule applies after conversion; only the flag and the store
                        // follow.
                        ZrfOutputIndexReserved = (byte)converter.FromString(value, ZrfOutputIndexReserved);
                        break;
                    }
                case "outputsource":
                    {
                        OutputSource = (byte)converter.FromString(value, OutputSource);
                        break;
                    }
                case "zrfdeviceid":
                    {
                        ZrfDeviceId = (byte)converter.FromString(value, ZrfDeviceId);
                        break;
                    }
                case "zrfmultileveloutputvalue":
                    {
                        ZrfMultiLevelOutputValue = (byte)converter.FromString(value, ZrfMultiLevelOutputValue);
                        break;
                    }
                case "usercontrol":
                    {
                        // The result must be a boxed bool for the unboxing cast to succeed; the
                        // stored value then raises ChangedUserControl outside PIF loading.
                        UserControl = (bool)converter.FromString(value, UserControl);
                        break;
                    }
                case "invertlogic1inputreserved":
                    {
                        InvertLogic1InputReserved = (bool)converter.FromString(value, InvertLogic1InputReserved);
                        break;
                    }
                case "invertlogic2inputreserved":
                    {
                        InvertLogic2InputReserved = (bool)converter.FromString(value, InvertLogic2InputReserved);
                        break;
                    }
                case "invertlogicoutputreserved":
                    {
                        // Last mapped name. Together the eleven cases mirror those in XPathGetter,
                        // so any name readable there can also be written here.
                        InvertLogicOutputReserved = (bool)converter.FromString(value, InvertLogicOutputReserved);
                        break;
                    }
            }
        }








    }
}
