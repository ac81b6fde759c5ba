/*
 * Holds one output entry's settings as eleven properties, each backed by a private field and
 * paired with a public Changed flag. Every setter stores the new value and, unless LoadingFromPIF
 * is set, raises that property's flag, so values assigned while LoadingFromPIF is true are not
 * marked as edits. Four of the byte setters first run a 0-255 range check through PIFValidator,
 * logging each failure and throwing ValidationException unless IgnoreLoadException is set.
 * XPathGetter and XPathSetter map a lower-cased property name to these properties, converting to
 * and from text through converter, and XPathSetter writes through the setters so the same checks
 * and flag rules apply.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;

namespace US1BV3Panel.Items
{
    #region Sub Item Class 

    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and converter are not declared in this class; they are
    /// used as inherited from BaseSubItem.
    /// </summary>
    public class OutputsItem : BaseSubItem
    {
        #region Private And Change Local Members

        /// <summary>
        /// Each private field below holds the stored value, and the bool property after it records
        /// whether that value was set while LoadingFromPIF was false; within this class only the
        /// constructor sets a flag back to false.
        /// </summary>
        private byte m_OutputSource;
        public bool ChangedOutputSource { get; set; }
        private byte m_ZrfDeviceId;
        public bool ChangedZrfDeviceId { get; set; }
        private byte m_ZrfMultiLevelOutputValue;
        public bool ChangedZrfMultiLevelOutputValue { get; set; }
        private bool m_UserControl;
        public bool ChangedUserControl { get; set; }
        private bool m_InvertLogic1InputReserved;
        public bool ChangedInvertLogic1InputReserved { get; set; }
        private bool m_InvertLogic2InputReserved;
        public bool ChangedInvertLogic2InputReserved { get; set; }
        private bool m_InvertLogicOutputReserved;
        public bool ChangedInvertLogicOutputReserved { get; set; }
        private byte m_LogicOperatorReserved;
        public bool ChangedLogicOperatorReserved { get; set; }
        /// <summary>
        /// The two int fields take any int value, negatives included, because their setters do no
        /// range check.
        /// </summary>
        private int m_LogicConnection1SourceReserved;
        public bool ChangedLogicConnection1SourceReserved { get; set; }
        private int m_LogicConnection2SourceReserved;
        public bool ChangedLogicConnection2SourceReserved { get; set; }
        private byte m_ZrfOutputIndexReserved;
        public bool ChangedZrfOutputIndexReserved { get; set; }
        #endregion
        #region Constructor
        /// <summary>
        /// Shared log instance taken from RPSLog.LogSingleton; the validating setters write range
        /// failures to it before deciding whether to throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Starts with every Changed flag false, so a new item reports no edits until some setter
        /// runs with LoadingFromPIF false.
        /// </summary>
        public OutputsItem()
            : base()
        {
            this.ChangedOutputSource = false;
            this.ChangedZrfDeviceId = false;
            this.ChangedZrfMultiLevelOutputValue = false;
            this.ChangedUserControl = false;
            this.ChangedInvertLogic1InputReserved = false;
            this.ChangedInvertLogic2InputReserved = false;
            this.ChangedInvertLogicOutputReserved = false;
            this.ChangedLogicOperatorReserved = false;
            this.ChangedLogicConnection1SourceReserved = false;
            this.ChangedLogicConnection2SourceReserved = false;
            this.ChangedZrfOutputIndexReserved = false;
        }
        #endregion
        #region Fields 
        [Description("Output Source: ")]
        public byte OutputSource
        {
            get { return this.m_OutputSource; }
            set
            {
                // The rule string allows 0 to 255. On failure the message is always logged, then
                // thrown only when IgnoreLoadException is false; when it is true, execution falls
                // through and the value is still stored and flagged.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    // Inside this accessor GetCurrentMethod reports the accessor's method name,
                    // e.g. set_OutputSource; dropping the first four characters gives OutputSource
                    // for the log and exception text.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                }
                // The flag is raised without comparing against the old value, so assigning the
                // value it already holds still marks the property changed; while LoadingFromPIF is
                // true the flag is left as it was.
                if (!LoadingFromPIF)
                    this.ChangedOutputSource = true;
                this.m_OutputSource = value;
            }
        }
        [Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get { return this.m_ZrfDeviceId; }
            set
            {
                // Same 0-255 check, logging and conditional throw as OutputSource, with the
                // message naming ZrfDeviceId.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                }
                // Outside a PIF load this marks ChangedZrfDeviceId even if the value is unchanged.
                if (!LoadingFromPIF)
                    this.ChangedZrfDeviceId = true;
                this.m_ZrfDeviceId = value;
            }
        }
        [Description("Zrf Multi Level Output Value: ")]
        public byte ZrfMultiLevelOutputValue
        {
            get { return this.m_ZrfMultiLevelOutputValue; }
            set
            {
                // Same 0-255 check, logging and conditional throw as OutputSource.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                }
                if (!LoadingFromPIF)
                    this.ChangedZrfMultiLevelOutputValue = true;
                this.m_ZrfMultiLevelOutputValue = value;
            }
        }
        [Description("User Control: ")]
        public bool UserControl
        {
            get { return this.m_UserControl; }
            set
            {
                // Bool properties have no range check; only whether the change flag is raised
                // depends on LoadingFromPIF.
                if (!LoadingFromPIF)
                    this.ChangedUserControl = true;
                this.m_UserControl = value;
            }
        }
        [Description("Invert logic 1 input reserved: ")]
        public bool InvertLogic1InputReserved
        {
            get { return this.m_InvertLogic1InputReserved; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedInvertLogic1InputReserved = true;
                this.m_InvertLogic1InputReserved = value;
            }
        }
        [Description("Invert logic 2 input reserved: ")]
        public bool InvertLogic2InputReserved
        {
            get { return this.m_InvertLogic2InputReserved; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedInvertLogic2InputReserved = true;
                this.m_InvertLogic2InputReserved = value;
            }
        }
        [Description("Invert logic output reserved: ")]
        public bool InvertLogicOutputReserved
        {
            get { return this.m_InvertLogicOutputReserved; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedInvertLogicOutputReserved = true;
                this.m_InvertLogicOutputReserved = value;
            }
        }
        [Description("Logic Operator reserved: ")]
        public byte LogicOperatorReserved
        {
            get { return this.m_LogicOperatorReserved; }
            set
            {
                // Same 0-255 check and conditional throw as the other validated byte setters.
                if (!new PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                    if (!IgnoreLoadException)
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, methodName, value.ToString()));
                }
                if (!LoadingFromPIF)
                    this.ChangedLogicOperatorReserved = true;
                this.m_LogicOperatorReserved = value;
            }
        }
        [Description("Logic Connection 1 Source reserved: ")]
        public int LogicConnection1SourceReserved
        {
            get { return this.m_LogicConnection1SourceReserved; }
            set
            {
                // Stores any int without validation; only the flag depends on LoadingFromPIF.
                if (!LoadingFromPIF)
                    this.ChangedLogicConnection1SourceReserved = true;
                this.m_LogicConnection1SourceReserved = value;
            }
        }
        [Description("Logic Connection 2 Source reserved: ")]
        public int LogicConnection2SourceReserved
        {
            get { return this.m_LogicConnection2SourceReserved; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedLogicConnection2SourceReserved = true;
                this.m_LogicConnection2SourceReserved = value;
            }
        }
        [Description("Zrf Output Index reserved: ")]
        public byte ZrfOutputIndexReserved
        {
            get { return this.m_ZrfOutputIndexReserved; }
            set
            {
                // Unlike the four validated byte setters, this one stores its value without a
                // PIFValidator check.
                if (!LoadingFromPIF)
                    this.ChangedZrfOutputIndexReserved = true;
                this.m_ZrfOutputIndexReserved = value;
            }
        }
        #endregion
        #region XPath
        /// <summary>
        /// Returns the named property as text via converter.ToString. The name is lower-cased
        /// first, so matching ignores case, e.g. "OutputSource" and "OUTPUTSOURCE" both reach the
        /// first case; a null name throws NullReferenceException at ToLower, and a name that
        /// matches no case returns String.Empty.
        /// </summary>
        public virtual String XPathGetter(string propertyName, int propertyIndex)
        {
            string toReturn = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "outputsource":
                    toReturn = converter.ToString(this.OutputSource);
                    break;
                case "zrfdeviceid":
                    toReturn = converter.ToString(this.ZrfDeviceId);
                    break;
                case "zrfmultileveloutputvalue":
                    toReturn = converter.ToString(this.ZrfMultiLevelOutputValue);
                    break;
                // Bool values go through the same converter.ToString call as the numeric ones, so
                // their text form is whatever converter produces for a bool.
                case "usercontrol":
                    toReturn = converter.ToString(this.UserControl);
                    break;
                case "invertlogic1inputreserved":
                    toReturn = converter.ToString(this.InvertLogic1InputReserved);
                    break;
                case "invertlogic2inputreserved":
                    toReturn = converter.ToString(this.InvertLogic2InputReserved);
                    break;
                case "invertlogicoutputreserved":
                    toReturn = converter.ToString(this.InvertLogicOutputReserved);
                    break;
                case "logicoperatorreserved":
                    toReturn = converter.ToString(this.LogicOperatorReserved);
                    break;
                case "logicconnection1sourcereserved":
                    toReturn = converter.ToString(this.LogicConnection1SourceReserved);
                    break;
                case "logicconnection2sourcereserved":
                    toReturn = converter.ToString(this.LogicConnection2SourceReserved);
                    break;
                case "zrfoutputindexreserved":
                    toReturn = converter.ToString(this.ZrfOutputIndexReserved);
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// Parses text into the named property. Matching ignores case as in XPathGetter, and a name
        /// that matches no case changes nothing. The current value is passed to
        /// converter.FromString alongside the text, and the returned object is unboxed to the
        /// property's exact type. Assignment goes through the property setter, so range checks,
        /// logging and the Changed flag rules all apply to values set this way.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            {
                propertyName = propertyName.ToLower();
                switch (propertyName)
                {
                    case "outputsource":
                        // Unboxing to Byte needs a boxed byte; a returned object of any other type
                        // throws InvalidCastException before the setter runs. Once assigned, the
                        // setter validates the value and, outside a PIF load, marks
                        // ChangedOutputSource.
                        this.OutputSource = (Byte)converter.FromString(value, this.OutputSource);
                        break;
                    case "zrfdeviceid":
                        this.ZrfDeviceId = (Byte)converter.FromString(value, this.ZrfDeviceId);
                        break;
                    case "zrfmultileveloutputvalue":
                        this.ZrfMultiLevelOutputValue = (Byte)converter.FromString(value, this.ZrfMultiLevelOutputValue);
                        break;
                    case "usercontrol":
                        // For bool properties the returned object must be a boxed bool; there is
                        // no range check after assignment.
                        this.UserControl = (Boolean)converter.FromString(value, this.UserControl);
                        break;
                    case "invertlogic1inputreserved":
                        this.InvertLogic1InputReserved = (Boolean)converter.FromString(value, this.InvertLogic1InputReserved);
                        break;
                    case "invertlogic2inputreserved":
                        this.InvertLogic2InputReserved = (Boolean)converter.FromString(value, this.InvertLogic2InputReserved);
                        break;
                    case "invertlogicoutputreserved":
                        this.InvertLogicOutputReserved = (Boolean)converter.FromString(value, this.InvertLogicOutputReserved);
                        break;
                    case "logicoperatorreserved":
                        this.LogicOperatorReserved = (Byte)converter.FromString(value, this.LogicOperatorReserved);
                        break;
                    case "logicconnection1sourcereserved":
                        // The int properties unbox to int, so a boxed byte or long returned here
                        // would throw InvalidCastException.
                        this.LogicConnection1SourceReserved = (int)converter.FromString(value, this.LogicConnection1SourceReserved);
                        break;
                    case "logicconnection2sourcereserved":
                        this.LogicConnection2SourceReserved = (int)converter.FromString(value, this.LogicConnection2SourceReserved);
                        break;
                    case "zrfoutputindexreserved":
                        // This byte property has no range check in its setter, so any byte the
                        // converter returns is stored directly.
                        this.ZrfOutputIndexReserved = (Byte)converter.FromString(value, this.ZrfOutputIndexReserved);
                        break;
                }
            }
        }
        #endregion
    }
    #endregion
}
