/*
 * Holds one set of panel-wide settings as typed properties. Each property has a private backing
 * field and a public Changed flag, and its setter raises that flag unless LoadingFromPIF is true.
 * Range-checked setters pass the value and an Rg{[min-max]} pattern to a fresh PIFValidator; on
 * failure they log an Info line through m_RPSLog and throw ValidationException unless
 * IgnoreLoadException is set. String setters check a maximum length instead. XPathGetter and
 * XPathSetter turn a lower-cased property name, plus an element index for the three byte-array
 * passcodes, into reads and writes of these same properties through converter, so text-driven
 * edits pass the same checks. The nested enums list the codes stored by the option-type settings.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;


namespace US1AV4Panel.Items
{
    /// <summary>
    /// Every editable setting is paired with a Changed flag, so after a load a caller can tell
    /// which values were edited and which came from the load. The setters read LoadingFromPIF and
    /// IgnoreLoadException, and the XPath methods use converter; all three are used here without
    /// being declared in this class.
    /// </summary>
    public class PanelItem : BasePanel.BaseSubItem
    {
        #region Properties and Fields
        /// <summary>
        /// byte
        /// </summary>
        private byte m_ACFailDisplay;
        /// <summary>
        /// AC Fail Display
        /// </summary>
        /// <value>AC Fail Display</value>
        [Description("AC Fail Display: ")]
        public byte ACFailDisplay
        {
            // A plain read with no side effect. Reading a setting never touches its Changed flag,
            // so only assignments count as edits.
            get { return m_ACFailDisplay; }
            // This is the simplest setter pattern in the class: no range check, then flag, then
            // store. Byte values 0 through 255 are all accepted for ACFailDisplay.
            set
            {
                // When LoadingFromPIF is true, the value is treated as loaded and the Changed flag
                // keeps whatever it held. Otherwise any assignment, even of the value already
                // stored, sets the flag to true, and no setter in this class ever puts it back to
                // false.
                if (!LoadingFromPIF) ChangedACFailDisplay = true;
                // The store comes after the flag, but nothing between them can throw, so for this
                // unchecked setter the order makes no difference to the outcome.
                m_ACFailDisplay = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_DaylightSavingTimeDST;
        /// <summary>
        /// Daylight Saving Time DST
        /// </summary>
        /// <value>Daylight Saving Time DST</value>
        [Description("Daylight Saving Time DST: ")]
        public bool DaylightSavingTimeDST
        {
            // Returns the stored bool; a new item reads false until something assigns it.
            get { return m_DaylightSavingTimeDST; }
            set
            {
                // A bool has no range to check, so this setter only records the change and stores
                // the value. Assigning false when the field is already false still raises
                // ChangedDaylightSavingTimeDST outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeDST = true;
                m_DaylightSavingTimeDST = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_SDIConnector1Protocol;
        /// <summary>
        /// SDI Connector 1 Protocol
        /// </summary>
        /// <value>SDI Connector 1 Protocol</value>
        [Description("SDI Connector 1 Protocol: ")]
        public byte SDIConnector1Protocol
        {
            // Returns the stored byte. A new item reads 0, which is inside the 0 to 2 range named
            // by the setter's messages.
            get { return m_SDIConnector1Protocol; }
            set
            {
                // The byte and the pattern Rg{[0-2]} go to a newly created PIFValidator on every
                // assignment. The messages below name 0 to 2 as the valid range, which for a byte
                // leaves 3 through 255 as the values they describe as out of range.
                if (!new PIFValidator().Validate("Rg{[0-2]}", value))
                {
                    // GetCurrentMethod returns the running accessor, whose name is
                    // set_SDIConnector1Protocol. This lets the message name the property without a
                    // hard-coded string, so the text stays correct if the block is copied to
                    // another property.
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    // Removing the four-character set_ prefix turns set_SDIConnector1Protocol into
                    // SDIConnector1Protocol. A name without that prefix is left as it is. The
                    // whitespace test only guards the Substring call.
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The Info line is written whether or not the exception follows, so a rejected
                    // value leaves a trace even when a load suppresses the throw. For 7 the text
                    // reads: Range exception. Setting PanelItem.SDIConnector1Protocol to 7: Valid
                    // range from 0-2.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
            		
                    // If IgnoreLoadException is true, nothing is thrown and execution falls
                    // through to the lines below. The out-of-range value is then stored anyway,
                    // and outside a load it is also flagged as changed.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
                }
                // This line runs only when the value passed the check or the throw was suppressed.
                // A thrown ValidationException leaves both ChangedSDIConnector1Protocol and the
                // field as they were before the call.
                if (!LoadingFromPIF) ChangedSDIConnector1Protocol = true;
                m_SDIConnector1Protocol = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_ReservedForSDIConnector2Protocol;
        /// <summary>
        /// Reserved for SDI Connector 2 Protocol
        /// </summary>
        /// <value>Reserved for SDI Connector 2 Protocol</value>
        [Description("Reserved for SDI Connector 2 Protocol: ")]
        public byte ReservedForSDIConnector2Protocol
        {
            // Returns the reserved connector 2 protocol byte, which starts at 0.
            get { return m_ReservedForSDIConnector2Protocol; }
            set
            {
                // Applies the same 0 to 2 pattern as connector 1. This slot is range-checked even
                // though its name marks it reserved, and the default 0 lies inside the range.
                if (!new PIFValidator().Validate("Rg{[0-2]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The log text carries the rejected value and the runtime type name, so the
                    // same message from a subclass names the subclass rather than PanelItem.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
            		
                    // For a value such as 3 with IgnoreLoadException false, the caller receives
                    // ValidationException, and m_ReservedForSDIConnector2Protocol keeps its
                    // earlier value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
                }
                // Raised only after the check is passed or excused, and only when the assignment
                // is not part of a load.
                if (!LoadingFromPIF) ChangedReservedForSDIConnector2Protocol = true;
                m_ReservedForSDIConnector2Protocol = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_ReservedForSDIConnector3Protocol;
        /// <summary>
        /// Reserved for SDI Connector 3 Protocol
        /// </summary>
        /// <value>Reserved for SDI Connector 3 Protocol</value>
        [Description("Reserved for SDI Connector 3 Protocol: ")]
        public byte ReservedForSDIConnector3Protocol
        {
            // Returns the reserved connector 3 protocol byte.
            get { return m_ReservedForSDIConnector3Protocol; }
            set
            {
                // This is the third copy of the 0 to 2 check. The accepted range is written three
                // times in each setter: in the pattern and in both message strings, which are
                // separate literals. Changing the range means editing all three.
                if (!new PIFValidator().Validate("Rg{[0-2]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The logged name is built from the runtime type and the accessor name, so it
                    // reads PanelItem.ReservedForSDIConnector3Protocol unless a subclass is in
                    // use.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
            		
                    // A suppressed throw still lets the value reach the field on the next lines.
                    // During a load, an out-of-range byte therefore ends up stored with only the
                    // log line to show for it.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", GetType().Name, propertyName, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedReservedForSDIConnector3Protocol = true;
                m_ReservedForSDIConnector3Protocol = value;
            }
        }
        /// <summary>
        /// WirelessModuleTypeEnum
        /// </summary>
        private WirelessModuleTypeEnum m_WirelessModuleType;
        /// <summary>
        /// Wireless Module Type
        /// </summary>
        /// <value>Wireless Module Type</value>
        [Description("Wireless Module Type: ")]
        public WirelessModuleTypeEnum WirelessModuleType
        {
            // Returns the enum value. A new item holds 0, which is NotAssigned.
            get { return m_WirelessModuleType; }
            set
            {
                // Enum setters accept any value of the underlying int, including ones with no
                // named member such as (WirelessModuleTypeEnum)5, because nothing here checks them
                // against the declared members.
                if (!LoadingFromPIF) ChangedWirelessModuleType = true;
                m_WirelessModuleType = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_CancelReports;
        /// <summary>
        /// Cancel Reports
        /// </summary>
        /// <value>Cancel Reports</value>
        [Description("Cancel Reports: ")]
        public bool CancelReports
        {
            // Returns whether cancel reports is on; false by default.
            get { return m_CancelReports; }
            set
            {
                // Like the other bool settings, this one has no check. The only side effect is the
                // Changed flag outside a load.
                if (!LoadingFromPIF) ChangedCancelReports = true;
                m_CancelReports = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_WirelessKeyfobFunctionACustomFunctionNumber;
        /// <summary>
        /// Wireless Keyfob Function A Custom Function Number
        /// </summary>
        /// <value>Wireless Keyfob Function A Custom Function Number</value>
        [Description("Wireless Keyfob Function A Custom Function Number: ")]
        public byte WirelessKeyfobFunctionACustomFunctionNumber
        {
            // Returns the custom function number for keyfob function A, 0 by default.
            get { return m_WirelessKeyfobFunctionACustomFunctionNumber; }
            set
            {
                // The keyfob and key custom function numbers share the pattern Rg{[0-32]}. Its
                // messages give 0 to 32 as the valid range, which is 33 distinct values, so a byte
                // from 33 upward falls outside it.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // For 40 the logged text reads: Range exception. Setting
                    // PanelItem.WirelessKeyfobFunctionACustomFunctionNumber to 40: Valid range
                    // from 0-32.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    // With IgnoreLoadException false, the exception carries the same wording as
                    // the log line, so the caller sees the property, the value and the range in
                    // one message.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // Flagging after the check means a rejected number never marks function A as
                // changed unless the throw was suppressed.
                if (!LoadingFromPIF) ChangedWirelessKeyfobFunctionACustomFunctionNumber = true;
                m_WirelessKeyfobFunctionACustomFunctionNumber = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_WirelessKeyfobFunctionBCustomFunctionNumber;
        /// <summary>
        /// Wireless Keyfob Function B Custom Function Number
        /// </summary>
        /// <value>Wireless Keyfob Function B Custom Function Number</value>
        [Description("Wireless Keyfob Function B Custom Function Number: ")]
        public byte WirelessKeyfobFunctionBCustomFunctionNumber
        {
            // Returns the custom function number for keyfob function B.
            get { return m_WirelessKeyfobFunctionBCustomFunctionNumber; }
            set
            {
                // Uses the same 0 to 32 rule as function A. The two are checked separately and
                // nothing compares them, so both may hold the same number.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // The flag is raised only outside a load, as in every setter here.
                if (!LoadingFromPIF) ChangedWirelessKeyfobFunctionBCustomFunctionNumber = true;
                m_WirelessKeyfobFunctionBCustomFunctionNumber = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved;
        /// <summary>
        /// Wireless Keyfob Function Arm Custom Function Number reserved
        /// </summary>
        /// <value>Wireless Keyfob Function Arm Custom Function Number reserved</value>
        [Description("Wireless Keyfob Function Arm Custom Function Number reserved: ")]
        public byte WirelessKeyfobFunctionArmCustomFunctionNumberReserved
        {
            // Returns the reserved arm function number.
            get { return m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved; }
            set
            {
                // The reserved arm slot is range-checked like the live keyfob functions, so a
                // loaded value above 32 throws unless IgnoreLoadException is set.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // Reached after a passing or excused check; the field then holds whatever byte was
                // given.
                if (!LoadingFromPIF) ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = true;
                m_WirelessKeyfobFunctionArmCustomFunctionNumberReserved = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved;
        /// <summary>
        /// Wireless Keyfob Function Disarm Custom Function Number reserved
        /// </summary>
        /// <value>Wireless Keyfob Function Disarm Custom Function Number reserved</value>
        [Description("Wireless Keyfob Function Disarm Custom Function Number reserved: ")]
        public byte WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved
        {
            // Returns the reserved disarm function number.
            get { return m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved; }
            set
            {
                // The same 0 to 32 pattern guards the reserved disarm slot, so 32 is accepted and
                // 33 is not.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    // The throw is skipped when IgnoreLoadException is true, and the following
                    // lines then store the out-of-range value.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                if (!LoadingFromPIF) ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = true;
                m_WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = value;
            }
        }
        /// <summary>
        /// KeyfobPanicEnum
        /// </summary>
        private KeyfobPanicEnum m_WirelessKeyfobPanicOptions;
        /// <summary>
        /// Wireless Keyfob Panic Options
        /// </summary>
        /// <value>Wireless Keyfob Panic Options</value>
        [Description("Wireless Keyfob Panic Options: ")]
        public KeyfobPanicEnum WirelessKeyfobPanicOptions
        {
            // Returns the keyfob panic option; 0 (Disabled) by default.
            get { return m_WirelessKeyfobPanicOptions; }
            set
            {
                // Any KeyfobPanicEnum value, named or not, is stored without a check.
                if (!LoadingFromPIF) ChangedWirelessKeyfobPanicOptions = true;
                m_WirelessKeyfobPanicOptions = value;
            }
        }
        /// <summary>
        /// KeyResponseEnum
        /// </summary>
        private KeyResponseEnum m_AKeyResponse;
        /// <summary>
        /// A Key Response
        /// </summary>
        /// <value>A Key Response</value>
        [Description("A Key Response: ")]
        public KeyResponseEnum AKeyResponse
        {
            // Returns the A key response; a new item reads Disabled, the member with value 0.
            get { return m_AKeyResponse; }
            set
            {
                // No check ties AKeyResponse to AKeyCustomFunction. Either may be set first, and
                // the custom number is kept even while the response is Disabled or
                // ManualFireAlarm.
                if (!LoadingFromPIF) ChangedAKeyResponse = true;
                m_AKeyResponse = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_AKeyCustomFunction;
        /// <summary>
        /// A Key Custom Function
        /// </summary>
        /// <value>A Key Custom Function</value>
        [Description("A Key Custom Function: ")]
        public byte AKeyCustomFunction
        {
            // Returns the A key custom function number.
            get { return m_AKeyCustomFunction; }
            set
            {
                // The A key custom function number is held to the same 0 to 32 range as the keyfob
                // function numbers.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // The flag and field are updated together only once the check has passed or been
                // excused.
                if (!LoadingFromPIF) ChangedAKeyCustomFunction = true;
                m_AKeyCustomFunction = value;
            }
        }
        /// <summary>
        /// KeyResponseEnum
        /// </summary>
        private KeyResponseEnum m_BKeyResponse;
        /// <summary>
        /// B Key Response
        /// </summary>
        /// <value>B Key Response</value>
        [Description("B Key Response: ")]
        public KeyResponseEnum BKeyResponse
        {
            // Returns the B key response.
            get { return m_BKeyResponse; }
            set
            {
                // Stored without a check, independently of BKeyCustomFunction.
                if (!LoadingFromPIF) ChangedBKeyResponse = true;
                m_BKeyResponse = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_BKeyCustomFunction;
        /// <summary>
        /// B Key Custom Function
        /// </summary>
        /// <value>B Key Custom Function</value>
        [Description("B Key Custom Function: ")]
        public byte BKeyCustomFunction
        {
            // Returns the B key custom function number.
            get { return m_BKeyCustomFunction; }
            set
            {
                // The 0 to 32 rule again; a byte of 255 here is logged and, unless
                // IgnoreLoadException is set, rejected with ValidationException.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // Both statements are skipped when the exception is thrown, so the object stays as
                // it was.
                if (!LoadingFromPIF) ChangedBKeyCustomFunction = true;
                m_BKeyCustomFunction = value;
            }
        }
        /// <summary>
        /// KeyResponseEnum
        /// </summary>
        private KeyResponseEnum m_CKeyResponse;
        /// <summary>
        /// C Key Response
        /// </summary>
        /// <value>C Key Response</value>
        [Description("C Key Response: ")]
        public KeyResponseEnum CKeyResponse
        {
            // Returns the C key response.
            get { return m_CKeyResponse; }
            set
            {
                // The C key response accepts any enum value, like the A and B keys.
                if (!LoadingFromPIF) ChangedCKeyResponse = true;
                m_CKeyResponse = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_EnclosureTamperEnable;
        /// <summary>
        /// Enclosure Tamper Enable
        /// </summary>
        /// <value>Enclosure Tamper Enable</value>
        [Description("Enclosure Tamper Enable: ")]
        public bool EnclosureTamperEnable
        {
            // Returns whether the enclosure tamper input is enabled.
            get { return m_EnclosureTamperEnable; }
            set
            {
                // Unchecked bool setter; the only side effect is ChangedEnclosureTamperEnable
                // outside a load.
                if (!LoadingFromPIF) ChangedEnclosureTamperEnable = true;
                m_EnclosureTamperEnable = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_CKeyCustomFunction;
        /// <summary>
        /// C Key Custom Function
        /// </summary>
        /// <value>C Key Custom Function</value>
        [Description("C Key Custom Function: ")]
        public byte CKeyCustomFunction
        {
            // Returns the C key custom function number.
            get { return m_CKeyCustomFunction; }
            set
            {
                // Uses the 0 to 32 range shared by all the custom function numbers in this class.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propertyName, value.ToString()));
                }
                // The change is recorded only after the range test, so a failed set never marks C
                // key custom function as edited.
                if (!LoadingFromPIF) ChangedCKeyCustomFunction = true;
                m_CKeyCustomFunction = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_ReservedForSecondLanguage;
        /// <summary>
        /// Reserved for Second Language
        /// </summary>
        /// <value>Reserved for Second Language</value>
        [Description("Reserved for Second Language: ")]
        public byte ReservedForSecondLanguage
        {
            // Returns the reserved second-language byte.
            get { return m_ReservedForSecondLanguage; }
            set
            {
                // Unlike most byte settings here, this one has no range check, so any byte from 0
                // to 255 is stored.
                if (!LoadingFromPIF) ChangedReservedForSecondLanguage = true;
                m_ReservedForSecondLanguage = value;
            }
        }
        /// <summary>
        /// byte[]
        /// </summary>
        private byte[] m_RpsPasscode;
        /// <summary>
        /// Rps Passcode
        /// </summary>
        /// <value>Rps Passcode</value>
        [Description("Rps Passcode: ")]
        public byte[] RpsPasscode
        {
            // Returns the array reference itself. Callers that write into its elements change this
            // item's passcode directly, without the setter running and without ChangedRpsPasscode
            // being raised.
            get { return m_RpsPasscode; }
            set
            {
                // Replacing the whole array raises the flag. Neither its length nor null is
                // checked here, even though XPathGetter and XPathSetter index into it by position
                // and the constructor starts it at 24 bytes.
                if (!LoadingFromPIF) ChangedRpsPasscode = true;
                m_RpsPasscode = value;
            }
        }
        /// <summary>
        /// byte[]
        /// </summary>
        private byte[] m_AutomationPasscode;
        /// <summary>
        /// Automation Passcode
        /// </summary>
        /// <value>Automation Passcode</value>
        [Description("Automation Passcode: ")]
        public byte[] AutomationPasscode
        {
            // Returns the automation passcode array by reference, with the same direct-write
            // behaviour as RpsPasscode.
            get { return m_AutomationPasscode; }
            set
            {
                // Assigning a new array, of any length or null, is flagged outside a load. Writing
                // a single element through the getter is not flagged.
                if (!LoadingFromPIF) ChangedAutomationPasscode = true;
                m_AutomationPasscode = value;
            }
        }
        /// <summary>
        /// string
        /// </summary>
        private string m_ApplicationAkaRSCAppPasscode;
        /// <summary>
        /// Application aka RSC app Passcode
        /// </summary>
        /// <value>Application aka RSC app Passcode</value>
        [Description("Application aka RSC app Passcode: ")]
        public string ApplicationAkaRSCAppPasscode
        {
            // Returns the application passcode string, which is null until assigned since the
            // constructor does not set it.
            get { return m_ApplicationAkaRSCAppPasscode; }
            set
            {
                // The value is copied to a local only so that the length test reads naturally; it
                // is the same string reference.
                string propValue = value;
                // Null, empty and whitespace-only strings skip the length test. Otherwise 24
                // characters pass and 25 fail, counted as UTF-16 code units by String.Length.
                if (!string.IsNullOrWhiteSpace(propValue) && propValue.Length > 24)
                {
                    // The accessor name is recovered the same way as in the range-checked setters,
                    // so the message reads PanelItem.ApplicationAkaRSCAppPasscode.
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Unlike the range messages, the length message leaves out the rejected value
                    // and names only the type, the property and the 24-character limit.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propertyName));
                    // With the throw suppressed, the overlong string is stored as given, not cut
                    // down to 24 characters.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", GetType().Name, propertyName));
                }
                // Reached for any string that passed or was excused, including null.
                if (!LoadingFromPIF) ChangedApplicationAkaRSCAppPasscode = true;
                m_ApplicationAkaRSCAppPasscode = value;
            }
        }
        /// <summary>
        /// string
        /// </summary>
        private string m_CallForServiceTextFirstLanguage;
        /// <summary>
        /// Call for Service Text First Language
        /// </summary>
        /// <value>Call for Service Text First Language</value>
        [Description("Call for Service Text First Language: ")]
        public string CallForServiceTextFirstLanguage
        {
            // Returns the first-language call-for-service text; null until assigned.
            get { return m_CallForServiceTextFirstLanguage; }
            set
            {
                // Takes the same local copy as the other string setters before testing its length.
                string propValue = value;
                // The limit here is 32 characters: a 32-character text passes and a 33-character
                // one fails. A string of 40 spaces counts as whitespace-only and is stored without
                // a length test.
                if (!string.IsNullOrWhiteSpace(propValue) && propValue.Length > 32)
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The message states the 32-character limit but not the text that broke it.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    // When IgnoreLoadException is false, the overlong text is refused and the
                    // previous text stays in place.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                }
                // The flag is raised only after the length test is passed or excused, and only
                // outside a load.
                if (!LoadingFromPIF) ChangedCallForServiceTextFirstLanguage = true;
                m_CallForServiceTextFirstLanguage = value;
            }
        }
        /// <summary>
        /// string
        /// </summary>
        private string m_CallForServiceTextSecondLanguage;
        /// <summary>
        /// Call for Service Text Second Language
        /// </summary>
        /// <value>Call for Service Text Second Language</value>
        [Description("Call for Service Text Second Language: ")]
        public string CallForServiceTextSecondLanguage
        {
            // Returns the second-language call-for-service text.
            get { return m_CallForServiceTextSecondLanguage; }
            set
            {
                string propValue = value;
                // Has the same 32-character ceiling as the first-language text. Null and
                // whitespace-only values pass untested.
                if (!string.IsNullOrWhiteSpace(propValue) && propValue.Length > 32)
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // Logs at Info level before the optional throw, so loads that ignore
                    // exceptions still record the overlong text's property name.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                    // The throw is conditional, so during a load with IgnoreLoadException set, a
                    // 50-character text is kept whole.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propertyName));
                }
                // Marks the second-language text as edited only for assignments outside a load.
                if (!LoadingFromPIF) ChangedCallForServiceTextSecondLanguage = true;
                m_CallForServiceTextSecondLanguage = value;
            }
        }
        /// <summary>
        /// DuressOptionEnum
        /// </summary>
        private DuressOptionEnum m_DuressOption;
        /// <summary>
        /// Duress Option
        /// </summary>
        /// <value>Duress Option</value>
        [Description("Duress Option: ")]
        public DuressOptionEnum DuressOption
        {
            // Returns the duress option; a new item reads DuressNone, the member with value 0.
            get { return m_DuressOption; }
            set
            {
                // Any DuressOptionEnum value is accepted unchecked, including casts of numbers
                // beyond 3.
                if (!LoadingFromPIF) ChangedDuressOption = true;
                m_DuressOption = value;
            }
        }
        /// <summary>
        /// TimeSyncRouteGroupEnum
        /// </summary>
        private TimeSyncRouteGroupEnum m_TimeSynchronizationRouteGroup;
        /// <summary>
        /// Time Synchronization Route Group
        /// </summary>
        /// <value>Time Synchronization Route Group</value>
        [Description("Time Synchronization Route Group: ")]
        public TimeSyncRouteGroupEnum TimeSynchronizationRouteGroup
        {
            // Returns the time synchronization route group; None (0) by default.
            get { return m_TimeSynchronizationRouteGroup; }
            set
            {
                // Stores any TimeSyncRouteGroupEnum value; values beyond RouteGroup4 are not
                // refused here.
                if (!LoadingFromPIF) ChangedTimeSynchronizationRouteGroup = true;
                m_TimeSynchronizationRouteGroup = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_TimeZoneOffsetFromUTCInMinutes;
        /// <summary>
        /// Time Zone Offset from UTC in minutes
        /// </summary>
        /// <value>Time Zone Offset from UTC in minutes</value>
        [Description("Time Zone Offset from UTC in minutes: ")]
        public int TimeZoneOffsetFromUTCInMinutes
        {
            // Returns the time zone offset in minutes; 0 until assigned.
            get { return m_TimeZoneOffsetFromUTCInMinutes; }
            set
            {
                // No range check is applied to the offset, so any int, negative or positive, such
                // as -300 or 330, is stored exactly as given.
                if (!LoadingFromPIF) ChangedTimeZoneOffsetFromUTCInMinutes = true;
                m_TimeZoneOffsetFromUTCInMinutes = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeBeginWeek;
        /// <summary>
        /// Daylight Saving Time Begin Week
        /// </summary>
        /// <value>Daylight Saving Time Begin Week</value>
        [Description("Daylight Saving Time Begin Week: ")]
        public byte DaylightSavingTimeBeginWeek
        {
            // Returns the begin week, which is 0 on a new item even though 0 lies outside the
            // setter's range.
            get { return m_DaylightSavingTimeBeginWeek; }
            set
            {
                // The messages give 1 to 5 as the range, so the byte default of 0 falls outside
                // it. Because the constructor never assigns this property, a new item holds 0
                // without any check having run.
                if (!new PIFValidator().Validate("Rg{[1-5]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // For 6 the log reads: Range exception. Setting
                    // PanelItem.DaylightSavingTimeBeginWeek to 6: Valid range from 1-5.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propertyName, value.ToString()));
                }
                // Only a passing or excused week reaches this point.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeBeginWeek = true;
                m_DaylightSavingTimeBeginWeek = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeBeginMonth;
        /// <summary>
        /// Daylight Saving Time Begin Month
        /// </summary>
        /// <value>Daylight Saving Time Begin Month</value>
        [Description("Daylight Saving Time Begin Month: ")]
        public byte DaylightSavingTimeBeginMonth
        {
            // Returns the begin month, 0 on a new item.
            get { return m_DaylightSavingTimeBeginMonth; }
            set
            {
                // The messages give 1 to 12 as the range. As with the week, the default 0 is never
                // checked because nothing assigns the month during construction.
                if (!new PIFValidator().Validate("Rg{[1-12]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propertyName, value.ToString()));
            		
                    // Setting 13 with IgnoreLoadException false throws, and the previous month is
                    // kept.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the begin month as edited for assignments made outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeBeginMonth = true;
                m_DaylightSavingTimeBeginMonth = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeBeginDayOfWeek;
        /// <summary>
        /// Daylight Saving Time Begin Day Of Week
        /// </summary>
        /// <value>Daylight Saving Time Begin Day Of Week</value>
        [Description("Daylight Saving Time Begin Day Of Week: ")]
        public byte DaylightSavingTimeBeginDayOfWeek
        {
            // Returns the begin day of week.
            get { return m_DaylightSavingTimeBeginDayOfWeek; }
            set
            {
                // This range starts at 0 (0 to 6, seven values), unlike week and month, which
                // start at 1, so the default 0 is already a value the messages accept.
                if (!new PIFValidator().Validate("Rg{[0-6]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propertyName, value.ToString()));
                }
                // A rejected day, such as 7, never reaches this flag unless the throw was
                // suppressed.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeBeginDayOfWeek = true;
                m_DaylightSavingTimeBeginDayOfWeek = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeBeginHour;
        /// <summary>
        /// Daylight Saving Time Begin Hour
        /// </summary>
        /// <value>Daylight Saving Time Begin Hour</value>
        [Description("Daylight Saving Time Begin Hour: ")]
        public byte DaylightSavingTimeBeginHour
        {
            // Returns the begin hour.
            get { return m_DaylightSavingTimeBeginHour; }
            set
            {
                // The messages give 0 to 23, so 24 is refused rather than wrapped round to 0.
                if (!new PIFValidator().Validate("Rg{[0-23]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propertyName, value.ToString()));
            		
                    // The thrown message repeats the logged one word for word, including the 0-23
                    // range.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the begin hour as edited outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeBeginHour = true;
                m_DaylightSavingTimeBeginHour = value;
            }
        }
        /// <summary>
        /// byte[]
        /// </summary>
        private byte[] m_ReservedOldRPSPasscode;
        /// <summary>
        /// Reserved Old RPS passcode
        /// </summary>
        /// <value>Reserved Old RPS passcode</value>
        [Description("Reserved Old RPS passcode: ")]
        public byte[] ReservedOldRPSPasscode
        {
            // Returns the five-byte reserved passcode array by reference; element writes through
            // it bypass the setter.
            get { return m_ReservedOldRPSPasscode; }
            set
            {
                // Replacing the array raises the flag. Its length is not checked, while the XPath
                // methods assume at least as many elements as the index they are given.
                if (!LoadingFromPIF) ChangedReservedOldRPSPasscode = true;
                m_ReservedOldRPSPasscode = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeBeginMinute;
        /// <summary>
        /// Daylight Saving Time Begin Minute
        /// </summary>
        /// <value>Daylight Saving Time Begin Minute</value>
        [Description("Daylight Saving Time Begin Minute: ")]
        public byte DaylightSavingTimeBeginMinute
        {
            // Returns the begin minute.
            get { return m_DaylightSavingTimeBeginMinute; }
            set
            {
                // The messages give 0 to 59; 60 is the first refused value.
                if (!new PIFValidator().Validate("Rg{[0-59]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the begin minute as edited outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeBeginMinute = true;
                m_DaylightSavingTimeBeginMinute = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeEndWeek;
        /// <summary>
        /// Daylight Saving Time End Week
        /// </summary>
        /// <value>Daylight Saving Time End Week</value>
        [Description("Daylight Saving Time End Week: ")]
        public byte DaylightSavingTimeEndWeek
        {
            // Returns the end week, which starts at 0 like the begin week.
            get { return m_DaylightSavingTimeEndWeek; }
            set
            {
                // The end fields repeat the begin ranges one for one: week 1-5, month 1-12, day
                // 0-6, hour 0-23, minute 0-59. No check compares the end against the begin, so an
                // end before the begin is accepted.
                if (!new PIFValidator().Validate("Rg{[1-5]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-5.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the end week as edited for assignments outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeEndWeek = true;
                m_DaylightSavingTimeEndWeek = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeEndMonth;
        /// <summary>
        /// Daylight Saving Time End Month
        /// </summary>
        /// <value>Daylight Saving Time End Month</value>
        [Description("Daylight Saving Time End Month: ")]
        public byte DaylightSavingTimeEndMonth
        {
            // Returns the end month.
            get { return m_DaylightSavingTimeEndMonth; }
            set
            {
                // Uses the same 1 to 12 range as the begin month, with the same unchecked default
                // of 0.
                if (!new PIFValidator().Validate("Rg{[1-12]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-12.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the end month as edited outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeEndMonth = true;
                m_DaylightSavingTimeEndMonth = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeEndDayOfWeek;
        /// <summary>
        /// Daylight Saving Time End Day Of Week
        /// </summary>
        /// <value>Daylight Saving Time End Day Of Week</value>
        [Description("Daylight Saving Time End Day Of Week: ")]
        public byte DaylightSavingTimeEndDayOfWeek
        {
            // Returns the end day of week.
            get { return m_DaylightSavingTimeEndDayOfWeek; }
            set
            {
                // 0 to 6 again; a value of 7 is logged and refused unless IgnoreLoadException is
                // set.
                if (!new PIFValidator().Validate("Rg{[0-6]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-6.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the end day of week as edited outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeEndDayOfWeek = true;
                m_DaylightSavingTimeEndDayOfWeek = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeEndHour;
        /// <summary>
        /// Daylight Saving Time End Hour
        /// </summary>
        /// <value>Daylight Saving Time End Hour</value>
        [Description("Daylight Saving Time End Hour: ")]
        public byte DaylightSavingTimeEndHour
        {
            // Returns the end hour.
            get { return m_DaylightSavingTimeEndHour; }
            set
            {
                // 0 to 23, the same limits as the begin hour.
                if (!new PIFValidator().Validate("Rg{[0-23]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-23.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the end hour as edited outside a load.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeEndHour = true;
                m_DaylightSavingTimeEndHour = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DaylightSavingTimeEndMinute;
        /// <summary>
        /// Daylight Saving Time End Minute
        /// </summary>
        /// <value>Daylight Saving Time End Minute</value>
        [Description("Daylight Saving Time End Minute: ")]
        public byte DaylightSavingTimeEndMinute
        {
            // Returns the end minute.
            get { return m_DaylightSavingTimeEndMinute; }
            set
            {
                // 0 to 59; this is the last of the ten range-checked daylight saving fields.
                if (!new PIFValidator().Validate("Rg{[0-59]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-59.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the end minute as edited once its range test is passed or excused.
                if (!LoadingFromPIF) ChangedDaylightSavingTimeEndMinute = true;
                m_DaylightSavingTimeEndMinute = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_ACFailureOutput;
        /// <summary>
        /// AC Failure Output
        /// </summary>
        /// <value>AC Failure Output</value>
        [Description("AC Failure Output: ")]
        public int ACFailureOutput
        {
            // Returns the AC failure output number; 0 until assigned.
            get { return m_ACFailureOutput; }
            set
            {
                // The output fields are plain ints with no range check, so negative numbers and
                // values of any size are stored as given.
                if (!LoadingFromPIF) ChangedACFailureOutput = true;
                m_ACFailureOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_BatteryTroubleOutput;
        /// <summary>
        /// Battery Trouble Output
        /// </summary>
        /// <value>Battery Trouble Output</value>
        [Description("Battery Trouble Output: ")]
        public int BatteryTroubleOutput
        {
            get { return m_BatteryTroubleOutput; }
            set
            {
                // Like ACFailureOutput, the battery trouble output is stored without any bounds.
                if (!LoadingFromPIF) ChangedBatteryTroubleOutput = true;
                m_BatteryTroubleOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_LogThresholdOutput;
        /// <summary>
        /// Log Threshold Output
        /// </summary>
        /// <value>Log Threshold Output</value>
        [Description("Log Threshold Output: ")]
        public int LogThresholdOutput
        {
            get { return m_LogThresholdOutput; }
            set
            {
                // Unchecked int; the flag is the only side effect outside a load.
                if (!LoadingFromPIF) ChangedLogThresholdOutput = true;
                m_LogThresholdOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryFireOutput;
        /// <summary>
        /// Summary Fire Output
        /// </summary>
        /// <value>Summary Fire Output</value>
        [Description("Summary Fire Output: ")]
        public int SummaryFireOutput
        {
            get { return m_SummaryFireOutput; }
            set
            {
                // The summary outputs below all follow this same unchecked pattern, one int and
                // one flag each.
                if (!LoadingFromPIF) ChangedSummaryFireOutput = true;
                m_SummaryFireOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryAlarmOutput;
        /// <summary>
        /// Summary Alarm Output
        /// </summary>
        /// <value>Summary Alarm Output</value>
        [Description("Summary Alarm Output: ")]
        public int SummaryAlarmOutput
        {
            get { return m_SummaryAlarmOutput; }
            set
            {
                // Stores the summary alarm output without a check.
                if (!LoadingFromPIF) ChangedSummaryAlarmOutput = true;
                m_SummaryAlarmOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryFireTroubleOutput;
        /// <summary>
        /// Summary Fire Trouble Output
        /// </summary>
        /// <value>Summary Fire Trouble Output</value>
        [Description("Summary Fire Trouble Output: ")]
        public int SummaryFireTroubleOutput
        {
            get { return m_SummaryFireTroubleOutput; }
            set
            {
                // Stores the summary fire trouble output without a check.
                if (!LoadingFromPIF) ChangedSummaryFireTroubleOutput = true;
                m_SummaryFireTroubleOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryFireSupervisoryOutput;
        /// <summary>
        /// Summary Fire Supervisory Output
        /// </summary>
        /// <value>Summary Fire Supervisory Output</value>
        [Description("Summary Fire Supervisory Output: ")]
        public int SummaryFireSupervisoryOutput
        {
            get { return m_SummaryFireSupervisoryOutput; }
            set
            {
                // Stores the summary fire supervisory output without a check.
                if (!LoadingFromPIF) ChangedSummaryFireSupervisoryOutput = true;
                m_SummaryFireSupervisoryOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryTroubleOutput;
        /// <summary>
        /// Summary Trouble Output
        /// </summary>
        /// <value>Summary Trouble Output</value>
        [Description("Summary Trouble Output: ")]
        public int SummaryTroubleOutput
        {
            get { return m_SummaryTroubleOutput; }
            set
            {
                // Stores the summary trouble output without a check.
                if (!LoadingFromPIF) ChangedSummaryTroubleOutput = true;
                m_SummaryTroubleOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryBurgSupervisoryOutput;
        /// <summary>
        /// Summary Burg Supervisory Output
        /// </summary>
        /// <value>Summary Burg Supervisory Output</value>
        [Description("Summary Burg Supervisory Output: ")]
        public int SummaryBurgSupervisoryOutput
        {
            get { return m_SummaryBurgSupervisoryOutput; }
            set
            {
                // Stores the summary burglary supervisory output without a check.
                if (!LoadingFromPIF) ChangedSummaryBurgSupervisoryOutput = true;
                m_SummaryBurgSupervisoryOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryGasOutput;
        /// <summary>
        /// Summary Gas Output
        /// </summary>
        /// <value>Summary Gas Output</value>
        [Description("Summary Gas Output: ")]
        public int SummaryGasOutput
        {
            get { return m_SummaryGasOutput; }
            set
            {
                // Stores the summary gas output without a check.
                if (!LoadingFromPIF) ChangedSummaryGasOutput = true;
                m_SummaryGasOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryGasSupervisoryOutput;
        /// <summary>
        /// Summary Gas Supervisory Output
        /// </summary>
        /// <value>Summary Gas Supervisory Output</value>
        [Description("Summary Gas Supervisory Output: ")]
        public int SummaryGasSupervisoryOutput
        {
            get { return m_SummaryGasSupervisoryOutput; }
            set
            {
                // Stores the summary gas supervisory output without a check.
                if (!LoadingFromPIF) ChangedSummaryGasSupervisoryOutput = true;
                m_SummaryGasSupervisoryOutput = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_SummaryGasTroubleOutput;
        /// <summary>
        /// Summary Gas Trouble Output
        /// </summary>
        /// <value>Summary Gas Trouble Output</value>
        [Description("Summary Gas Trouble Output: ")]
        public int SummaryGasTroubleOutput
        {
            get { return m_SummaryGasTroubleOutput; }
            set
            {
                // Last of the summary outputs; it is also unchecked.
                if (!LoadingFromPIF) ChangedSummaryGasTroubleOutput = true;
                m_SummaryGasTroubleOutput = value;
            }
        }
        /// <summary>
        /// CredentialTypeFormatEnum
        /// </summary>
        private CredentialTypeFormatEnum m_SystemWideCredentialType;
        /// <summary>
        /// System Wide Credential Type
        /// </summary>
        /// <value>System Wide Credential Type</value>
        [Description("System Wide Credential Type: ")]
        public CredentialTypeFormatEnum SystemWideCredentialType
        {
            // Returns the credential type. A new item reads 0, which is Wiegand26Bit, not the
            // first member listed in the enum.
            get { return m_SystemWideCredentialType; }
            set
            {
                // Any CredentialTypeFormatEnum value, including SetByUser_Reserved and
                // Former37Bit, is accepted without a check.
                if (!LoadingFromPIF) ChangedSystemWideCredentialType = true;
                m_SystemWideCredentialType = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_FireDrillDuration;
        /// <summary>
        /// Fire Drill Duration
        /// </summary>
        /// <value>Fire Drill Duration</value>
        [Description("Fire Drill Duration: ")]
        public int FireDrillDuration
        {
            // Returns the fire drill duration, 0 on a new item.
            get { return m_FireDrillDuration; }
            set
            {
                // The messages give 5 to 30 as the range on an int, so 0, negative numbers and
                // anything from 31 up fall outside it. The int default of 0 remains until an
                // assignment is made.
                if (!new PIFValidator().Validate("Rg{[5-30]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // This wording differs from the other range messages: it ends with "Valid
                    // range for fire drill duration is 5 - 30", so a log search for "Valid range
                    // from" will not find it.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range for fire drill duration is 5 - 30", GetType().Name, propertyName, value.ToString()));
            
                    // The thrown message uses the same distinct wording as the log line.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range for fire drill duration is 5 - 30", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the fire drill duration as edited outside a load.
                if (!LoadingFromPIF) ChangedFireDrillDuration = true;
                m_FireDrillDuration = value;
            }
        }
        /// <summary>
        /// DateFormatEnum
        /// </summary>
        private DateFormatEnum m_DateFormat;
        /// <summary>
        /// Date Format
        /// </summary>
        /// <value>Date Format</value>
        [Description("Date Format: ")]
        public DateFormatEnum DateFormat
        {
            // Returns the date format; MM_DD_YY (0) by default.
            get { return m_DateFormat; }
            set
            {
                // Any DateFormatEnum value is stored unchecked.
                if (!LoadingFromPIF) ChangedDateFormat = true;
                m_DateFormat = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_PersonalNotificationAttempts;
        /// <summary>
        /// Personal notification attempts
        /// </summary>
        /// <value>Personal notification attempts</value>
        [Description("Personal notification attempts: ")]
        public byte PersonalNotificationAttempts
        {
            // Returns the personal notification attempts count.
            get { return m_PersonalNotificationAttempts; }
            set
            {
                // The messages give 1 to 6, so the byte default of 0 lies outside the range, and 7
                // is the first refused value above it.
                if (!new PIFValidator().Validate("Rg{[1-6]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the attempts count as edited once the check is passed or excused.
                if (!LoadingFromPIF) ChangedPersonalNotificationAttempts = true;
                m_PersonalNotificationAttempts = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_ReservedSecondLanguageCustomText;
        /// <summary>
        /// Reserved - Second Language Custom Text
        /// </summary>
        /// <value>Reserved - Second Language Custom Text</value>
        [Description("Reserved - Second Language Custom Text: ")]
        public bool ReservedSecondLanguageCustomText
        {
            // Returns the reserved second-language custom text switch.
            get { return m_ReservedSecondLanguageCustomText; }
            set
            {
                // Unchecked bool, like the other option switches that follow.
                if (!LoadingFromPIF) ChangedReservedSecondLanguageCustomText = true;
                m_ReservedSecondLanguageCustomText = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_SIACP01Compliant;
        /// <summary>
        /// SIA CP-01 compliant
        /// </summary>
        /// <value>SIA CP-01 compliant</value>
        [Description("SIA CP-01 compliant: ")]
        public bool SIACP01Compliant
        {
            get { return m_SIACP01Compliant; }
            set
            {
                // Stores the compliance switch without a check; no other setting is adjusted when
                // it changes.
                if (!LoadingFromPIF) ChangedSIACP01Compliant = true;
                m_SIACP01Compliant = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_GroundFaultDetection;
        /// <summary>
        /// Ground Fault Detection
        /// </summary>
        /// <value>Ground Fault Detection</value>
        [Description("Ground Fault Detection: ")]
        public bool GroundFaultDetection
        {
            get { return m_GroundFaultDetection; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedGroundFaultDetection = true;
                m_GroundFaultDetection = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_CommTroubleSoundOptions;
        /// <summary>
        /// Comm trouble sound options
        /// </summary>
        /// <value>Comm trouble sound options</value>
        [Description("Comm trouble sound options: ")]
        public bool CommTroubleSoundOptions
        {
            get { return m_CommTroubleSoundOptions; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedCommTroubleSoundOptions = true;
                m_CommTroubleSoundOptions = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_UL864FireCompliant;
        /// <summary>
        /// UL864 Fire compliant
        /// </summary>
        /// <value>UL864 Fire compliant</value>
        [Description("UL864 Fire compliant: ")]
        public bool UL864FireCompliant
        {
            get { return m_UL864FireCompliant; }
            set
            {
                // Stores the compliance switch on its own; nothing here links it to other fields.
                if (!LoadingFromPIF) ChangedUL864FireCompliant = true;
                m_UL864FireCompliant = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_AreaTextField;
        /// <summary>
        /// Area Text Field
        /// </summary>
        /// <value>Area Text Field</value>
        [Description("Area Text Field: ")]
        public bool AreaTextField
        {
            get { return m_AreaTextField; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedAreaTextField = true;
                m_AreaTextField = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_ManualSilentAlarmAudibleOnCommTrouble;
        /// <summary>
        /// Manual Silent Alarm Audible on Comm Trouble
        /// </summary>
        /// <value>Manual Silent Alarm Audible on Comm Trouble</value>
        [Description("Manual Silent Alarm Audible on Comm Trouble: ")]
        public bool ManualSilentAlarmAudibleOnCommTrouble
        {
            get { return m_ManualSilentAlarmAudibleOnCommTrouble; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedManualSilentAlarmAudibleOnCommTrouble = true;
                m_ManualSilentAlarmAudibleOnCommTrouble = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_EnableULCanadaCompliance;
        /// <summary>
        /// Enable UL-Canada compliance
        /// </summary>
        /// <value>Enable UL-Canada compliance</value>
        [Description("Enable UL-Canada compliance: ")]
        public bool EnableULCanadaCompliance
        {
            get { return m_EnableULCanadaCompliance; }
            set
            {
                // Stores the compliance switch on its own without adjusting related settings.
                if (!LoadingFromPIF) ChangedEnableULCanadaCompliance = true;
                m_EnableULCanadaCompliance = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_ExpandedTestReport;
        /// <summary>
        /// Expanded Test Report
        /// </summary>
        /// <value>Expanded Test Report</value>
        [Description("Expanded Test Report: ")]
        public bool ExpandedTestReport
        {
            get { return m_ExpandedTestReport; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedExpandedTestReport = true;
                m_ExpandedTestReport = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_OnSiteAuthorizationForRemoteFirmwareUpdate;
        /// <summary>
        /// On-site authorization for remote firmware update
        /// </summary>
        /// <value>On-site authorization for remote firmware update</value>
        [Description("On-site authorization for remote firmware update: ")]
        public bool OnSiteAuthorizationForRemoteFirmwareUpdate
        {
            get { return m_OnSiteAuthorizationForRemoteFirmwareUpdate; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = true;
                m_OnSiteAuthorizationForRemoteFirmwareUpdate = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_ACFailRestoralOnOccurrence;
        /// <summary>
        /// AC Fail/Restoral On Occurrence
        /// </summary>
        /// <value>AC Fail/Restoral On Occurrence</value>
        [Description("AC Fail/Restoral On Occurrence: ")]
        public bool ACFailRestoralOnOccurrence
        {
            get { return m_ACFailRestoralOnOccurrence; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedACFailRestoralOnOccurrence = true;
                m_ACFailRestoralOnOccurrence = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_ACTagAlong;
        /// <summary>
        /// AC Tag Along
        /// </summary>
        /// <value>AC Tag Along</value>
        [Description("AC Tag Along: ")]
        public bool ACTagAlong
        {
            get { return m_ACTagAlong; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedACTagAlong = true;
                m_ACTagAlong = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_BuzzOnACBatFail;
        /// <summary>
        /// Buzz on AC / Bat Fail
        /// </summary>
        /// <value>Buzz on AC / Bat Fail</value>
        [Description("Buzz on AC / Bat Fail: ")]
        public bool BuzzOnACBatFail
        {
            get { return m_BuzzOnACBatFail; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedBuzzOnACBatFail = true;
                m_BuzzOnACBatFail = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_BatteryFailRestoralReport;
        /// <summary>
        /// Battery Fail/Restoral Report
        /// </summary>
        /// <value>Battery Fail/Restoral Report</value>
        [Description("Battery Fail/Restoral Report: ")]
        public bool BatteryFailRestoralReport
        {
            get { return m_BatteryFailRestoralReport; }
            set
            {
                // Unchecked bool; only the Changed flag is affected outside a load.
                if (!LoadingFromPIF) ChangedBatteryFailRestoralReport = true;
                m_BatteryFailRestoralReport = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_ACFailTime;
        /// <summary>
        /// AC Fail Time
        /// </summary>
        /// <value>AC Fail Time</value>
        [Description("AC Fail Time: ")]
        public int ACFailTime
        {
            // Returns the AC fail time, 0 by default, which is within its range.
            get { return m_ACFailTime; }
            set
            {
                // An int limited to 0 to 5400 by the messages: 5400 is accepted, 5401 is refused,
                // and any negative number is outside the range too.
                if (!new PIFValidator().Validate("Rg{[0-5400]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // For 6000 the log reads: Range exception. Setting PanelItem.ACFailTime to
                    // 6000: Valid range from 0-5400.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5400.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5400.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the AC fail time as edited outside a load.
                if (!LoadingFromPIF) ChangedACFailTime = true;
                m_ACFailTime = value;
            }
        }
        /// <summary>
        /// bool
        /// </summary>
        private bool m_AutoCallIfLogThreshold;
        /// <summary>
        /// Auto Call If Log Threshold
        /// </summary>
        /// <value>Auto Call If Log Threshold</value>
        [Description("Auto Call If Log Threshold: ")]
        public bool AutoCallIfLogThreshold
        {
            get { return m_AutoCallIfLogThreshold; }
            set
            {
                // Stores the switch with no check; LogThresholdCount is not consulted.
                if (!LoadingFromPIF) ChangedAutoCallIfLogThreshold = true;
                m_AutoCallIfLogThreshold = value;
            }
        }
        /// <summary>
        /// int
        /// </summary>
        private int m_LogThresholdCount;
        /// <summary>
        /// Log Threshold Count
        /// </summary>
        /// <value>Log Threshold Count</value>
        [Description("Log Threshold Count: ")]
        public int LogThresholdCount
        {
            // Returns the log threshold count.
            get { return m_LogThresholdCount; }
            set
            {
                // The messages give 0 to 2047, so 2048 is the first refused value; negative ints
                // are outside the range as well.
                if (!new PIFValidator().Validate("Rg{[0-2047]}", value))
                {
                    string propertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if(!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2047.", GetType().Name, propertyName, value.ToString()));
            		
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2047.", GetType().Name, propertyName, value.ToString()));
                }
                // Marks the threshold count as edited once the range test is passed or excused.
                if (!LoadingFromPIF) ChangedLogThresholdCount = true;
                m_LogThresholdCount = value;
            }
        }
        /// <summary>
        /// SixTwelveACFailReportEnum
        /// </summary>
        private SixTwelveACFailReportEnum m_SixHr12HrACFailReport;
        /// <summary>
        /// 6 hr/12 hr AC Fail Report
        /// </summary>
        /// <value>6 hr/12 hr AC Fail Report</value>
        [Description("6 hr/12 hr AC Fail Report: ")]
        public SixTwelveACFailReportEnum SixHr12HrACFailReport
        {
            // Returns the 6 or 12 hour report option; ReportNone (0) by default.
            get { return m_SixHr12HrACFailReport; }
            set
            {
                // Unused (3) is a named member and is stored like the others; numbers above 3 are
                // stored too, since nothing checks them.
                if (!LoadingFromPIF) ChangedSixHr12HrACFailReport = true;
                m_SixHr12HrACFailReport = value;
            }
        }
        /// <summary>
        /// byte
        /// </summary>
        private byte m_DateDelimiter;
        /// <summary>
        /// Date Delimiter
        /// </summary>
        /// <value>Date Delimiter</value>
        [Description("Date Format: ")]
        public byte DateDelimiter
        {
            // Returns the date delimiter as a raw byte.
            get { return m_DateDelimiter; }
            set
            {
                // No range check applies, so any byte 0 to 255 is stored.
                if (!LoadingFromPIF) ChangedDateDelimiter = true;
                m_DateDelimiter = value;
            }
        }
        /// <summary>
        /// TimeFormatEnum
        /// </summary>
        private TimeFormatEnum m_TimeFormat;
        /// <summary>
        /// Time Format
        /// </summary>
        /// <value>Time Format</value>
        [Description("Time Format: ")]
        public TimeFormatEnum TimeFormat
        {
            // Returns the time format; TwelveHourWithAMPM (0) by default.
            get { return m_TimeFormat; }
            set
            {
                // Last of the settings; stores any TimeFormatEnum value unchecked.
                if (!LoadingFromPIF) ChangedTimeFormat = true;
                m_TimeFormat = value;
            }
        }
        #endregion
        #region properties changed flags
        /// <summary>
        /// Changed flag for ACFailDisplay.
        /// </summary>
        public bool ChangedACFailDisplay { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeDST.
        /// </summary>
        public bool ChangedDaylightSavingTimeDST { get; set; }
        /// <summary>
        /// Changed flag for SDIConnector1Protocol.
        /// </summary>
        public bool ChangedSDIConnector1Protocol { get; set; }
        /// <summary>
        /// Changed flag for ReservedForSDIConnector2Protocol.
        /// </summary>
        public bool ChangedReservedForSDIConnector2Protocol { get; set; }
        /// <summary>
        /// Changed flag for ReservedForSDIConnector3Protocol.
        /// </summary>
        public bool ChangedReservedForSDIConnector3Protocol { get; set; }
        /// <summary>
        /// Changed flag for WirelessModuleType.
        /// </summary>
        public bool ChangedWirelessModuleType { get; set; }
        /// <summary>
        /// Changed flag for CancelReports.
        /// </summary>
        public bool ChangedCancelReports { get; set; }
        /// <summary>
        /// Changed flag for WirelessKeyfobFunctionACustomFunctionNumber.
        /// </summary>
        public bool ChangedWirelessKeyfobFunctionACustomFunctionNumber { get; set; }
        /// <summary>
        /// Changed flag for WirelessKeyfobFunctionBCustomFunctionNumber.
        /// </summary>
        public bool ChangedWirelessKeyfobFunctionBCustomFunctionNumber { get; set; }
        /// <summary>
        /// Changed flag for WirelessKeyfobFunctionArmCustomFunctionNumberReserved.
        /// </summary>
        public bool ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved { get; set; }
        /// <summary>
        /// Changed flag for WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved.
        /// </summary>
        public bool ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved { get; set; }
        /// <summary>
        /// Changed flag for WirelessKeyfobPanicOptions.
        /// </summary>
        public bool ChangedWirelessKeyfobPanicOptions { get; set; }
        /// <summary>
        /// Changed flag for AKeyResponse.
        /// </summary>
        public bool ChangedAKeyResponse { get; set; }
        /// <summary>
        /// Changed flag for AKeyCustomFunction.
        /// </summary>
        public bool ChangedAKeyCustomFunction { get; set; }
        /// <summary>
        /// Changed flag for BKeyResponse.
        /// </summary>
        public bool ChangedBKeyResponse { get; set; }
        /// <summary>
        /// Changed flag for BKeyCustomFunction.
        /// </summary>
        public bool ChangedBKeyCustomFunction { get; set; }
        /// <summary>
        /// Changed flag for CKeyResponse.
        /// </summary>
        public bool ChangedCKeyResponse { get; set; }
        /// <summary>
        /// Changed flag for EnclosureTamperEnable.
        /// </summary>
        public bool ChangedEnclosureTamperEnable { get; set; }
        /// <summary>
        /// Changed flag for CKeyCustomFunction.
        /// </summary>
        public bool ChangedCKeyCustomFunction { get; set; }
        /// <summary>
        /// Changed flag for ReservedForSecondLanguage.
        /// </summary>
        public bool ChangedReservedForSecondLanguage { get; set; }
        /// <summary>
        /// Changed flag for RpsPasscode.
        /// </summary>
        public bool ChangedRpsPasscode { get; set; }
        /// <summary>
        /// Changed flag for AutomationPasscode.
        /// </summary>
        public bool ChangedAutomationPasscode { get; set; }
        /// <summary>
        /// Changed flag for ApplicationAkaRSCAppPasscode.
        /// </summary>
        public bool ChangedApplicationAkaRSCAppPasscode { get; set; }
        /// <summary>
        /// Changed flag for CallForServiceTextFirstLanguage.
        /// </summary>
        public bool ChangedCallForServiceTextFirstLanguage { get; set; }
        /// <summary>
        /// Changed flag for CallForServiceTextSecondLanguage.
        /// </summary>
        public bool ChangedCallForServiceTextSecondLanguage { get; set; }
        /// <summary>
        /// Changed flag for DuressOption.
        /// </summary>
        public bool ChangedDuressOption { get; set; }
        /// <summary>
        /// Changed flag for TimeSynchronizationRouteGroup.
        /// </summary>
        public bool ChangedTimeSynchronizationRouteGroup { get; set; }
        /// <summary>
        /// Changed flag for TimeZoneOffsetFromUTCInMinutes.
        /// </summary>
        public bool ChangedTimeZoneOffsetFromUTCInMinutes { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeBeginWeek.
        /// </summary>
        public bool ChangedDaylightSavingTimeBeginWeek { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeBeginMonth.
        /// </summary>
        public bool ChangedDaylightSavingTimeBeginMonth { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeBeginDayOfWeek.
        /// </summary>
        public bool ChangedDaylightSavingTimeBeginDayOfWeek { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeBeginHour.
        /// </summary>
        public bool ChangedDaylightSavingTimeBeginHour { get; set; }
        /// <summary>
        /// Changed flag for ReservedOldRPSPasscode.
        /// </summary>
        public bool ChangedReservedOldRPSPasscode { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeBeginMinute.
        /// </summary>
        public bool ChangedDaylightSavingTimeBeginMinute { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeEndWeek.
        /// </summary>
        public bool ChangedDaylightSavingTimeEndWeek { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeEndMonth.
        /// </summary>
        public bool ChangedDaylightSavingTimeEndMonth { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeEndDayOfWeek.
        /// </summary>
        public bool ChangedDaylightSavingTimeEndDayOfWeek { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeEndHour.
        /// </summary>
        public bool ChangedDaylightSavingTimeEndHour { get; set; }
        /// <summary>
        /// Changed flag for DaylightSavingTimeEndMinute.
        /// </summary>
        public bool ChangedDaylightSavingTimeEndMinute { get; set; }
        /// <summary>
        /// Changed flag for ACFailureOutput.
        /// </summary>
        public bool ChangedACFailureOutput { get; set; }
        /// <summary>
        /// Changed flag for BatteryTroubleOutput.
        /// </summary>
        public bool ChangedBatteryTroubleOutput { get; set; }
        /// <summary>
        /// Changed flag for LogThresholdOutput.
        /// </summary>
        public bool ChangedLogThresholdOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryFireOutput.
        /// </summary>
        public bool ChangedSummaryFireOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryAlarmOutput.
        /// </summary>
        public bool ChangedSummaryAlarmOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryFireTroubleOutput.
        /// </summary>
        public bool ChangedSummaryFireTroubleOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryFireSupervisoryOutput.
        /// </summary>
        public bool ChangedSummaryFireSupervisoryOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryTroubleOutput.
        /// </summary>
        public bool ChangedSummaryTroubleOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryBurgSupervisoryOutput.
        /// </summary>
        public bool ChangedSummaryBurgSupervisoryOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryGasOutput.
        /// </summary>
        public bool ChangedSummaryGasOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryGasSupervisoryOutput.
        /// </summary>
        public bool ChangedSummaryGasSupervisoryOutput { get; set; }
        /// <summary>
        /// Changed flag for SummaryGasTroubleOutput.
        /// </summary>
        public bool ChangedSummaryGasTroubleOutput { get; set; }
        /// <summary>
        /// Changed flag for SystemWideCredentialType.
        /// </summary>
        public bool ChangedSystemWideCredentialType { get; set; }
        /// <summary>
        /// Changed flag for FireDrillDuration.
        /// </summary>
        public bool ChangedFireDrillDuration { get; set; }
        /// <summary>
        /// Changed flag for DateFormat.
        /// </summary>
        public bool ChangedDateFormat { get; set; }
        /// <summary>
        /// Changed flag for PersonalNotificationAttempts.
        /// </summary>
        public bool ChangedPersonalNotificationAttempts { get; set; }
        /// <summary>
        /// Changed flag for ReservedSecondLanguageCustomText.
        /// </summary>
        public bool ChangedReservedSecondLanguageCustomText { get; set; }
        /// <summary>
        /// Changed flag for SIACP01Compliant.
        /// </summary>
        public bool ChangedSIACP01Compliant { get; set; }
        /// <summary>
        /// Changed flag for GroundFaultDetection.
        /// </summary>
        public bool ChangedGroundFaultDetection { get; set; }
        /// <summary>
        /// Changed flag for CommTroubleSoundOptions.
        /// </summary>
        public bool ChangedCommTroubleSoundOptions { get; set; }
        /// <summary>
        /// Changed flag for UL864FireCompliant.
        /// </summary>
        public bool ChangedUL864FireCompliant { get; set; }
        /// <summary>
        /// Changed flag for AreaTextField.
        /// </summary>
        public bool ChangedAreaTextField { get; set; }
        /// <summary>
        /// Changed flag for ManualSilentAlarmAudibleOnCommTrouble.
        /// </summary>
        public bool ChangedManualSilentAlarmAudibleOnCommTrouble { get; set; }
        /// <summary>
        /// Changed flag for EnableULCanadaCompliance.
        /// </summary>
        public bool ChangedEnableULCanadaCompliance { get; set; }
        /// <summary>
        /// Changed flag for ExpandedTestReport.
        /// </summary>
        public bool ChangedExpandedTestReport { get; set; }
        /// <summary>
        /// Changed flag for OnSiteAuthorizationForRemoteFirmwareUpdate.
        /// </summary>
        public bool ChangedOnSiteAuthorizationForRemoteFirmwareUpdate { get; set; }
        /// <summary>
        /// Changed flag for ACFailRestoralOnOccurrence.
        /// </summary>
        public bool ChangedACFailRestoralOnOccurrence { get; set; }
        /// <summary>
        /// Changed flag for ACTagAlong.
        /// </summary>
        public bool ChangedACTagAlong { get; set; }
        /// <summary>
        /// Changed flag for BuzzOnACBatFail.
        /// </summary>
        public bool ChangedBuzzOnACBatFail { get; set; }
        /// <summary>
        /// Changed flag for BatteryFailRestoralReport.
        /// </summary>
        public bool ChangedBatteryFailRestoralReport { get; set; }
        /// <summary>
        /// Changed flag for ACFailTime.
        /// </summary>
        public bool ChangedACFailTime { get; set; }
        /// <summary>
        /// Changed flag for AutoCallIfLogThreshold.
        /// </summary>
        public bool ChangedAutoCallIfLogThreshold { get; set; }
        /// <summary>
        /// Changed flag for LogThresholdCount.
        /// </summary>
        public bool ChangedLogThresholdCount { get; set; }
        /// <summary>
        /// Changed flag for SixHr12HrACFailReport.
        /// </summary>
        public bool ChangedSixHr12HrACFailReport { get; set; }
        /// <summary>
        /// Changed flag for DateDelimiter.
        /// </summary>
        public bool ChangedDateDelimiter { get; set; }
        /// <summary>
        /// Changed flag for TimeFormat.
        /// </summary>
        public bool ChangedTimeFormat { get; set; }
        #endregion
        #region log singleton
        /// <summary>
        /// private variable log singleton
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;


        #endregion log singleton
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public PanelItem()
        {
            // Auto-properties already start false, so these assignments change nothing at run
            // time; they spell out the starting state of every flag. Field initializers such as
            // m_RPSLog have already run by the time this body executes.
            ChangedACFailDisplay = false;
            ChangedDaylightSavingTimeDST = false;
            ChangedSDIConnector1Protocol = false;
            ChangedReservedForSDIConnector2Protocol = false;
            ChangedReservedForSDIConnector3Protocol = false;
            ChangedWirelessModuleType = false;
            ChangedCancelReports = false;
            ChangedWirelessKeyfobFunctionACustomFunctionNumber = false;
            ChangedWirelessKeyfobFunctionBCustomFunctionNumber = false;
            ChangedWirelessKeyfobFunctionArmCustomFunctionNumberReserved = false;
            ChangedWirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = false;
            ChangedWirelessKeyfobPanicOptions = false;
            ChangedAKeyResponse = false;
            ChangedAKeyCustomFunction = false;
            ChangedBKeyResponse = false;
            ChangedBKeyCustomFunction = false;
            ChangedCKeyResponse = false;
            ChangedEnclosureTamperEnable = false;
            ChangedCKeyCustomFunction = false;
            ChangedReservedForSecondLanguage = false;
            ChangedRpsPasscode = false;
            ChangedAutomationPasscode = false;
            ChangedApplicationAkaRSCAppPasscode = false;
            ChangedCallForServiceTextFirstLanguage = false;
            ChangedCallForServiceTextSecondLanguage = false;
            ChangedDuressOption = false;
            ChangedTimeSynchronizationRouteGroup = false;
            ChangedTimeZoneOffsetFromUTCInMinutes = false;
            ChangedDaylightSavingTimeBeginWeek = false;
            ChangedDaylightSavingTimeBeginMonth = false;
            ChangedDaylightSavingTimeBeginDayOfWeek = false;
            ChangedDaylightSavingTimeBeginHour = false;
            ChangedReservedOldRPSPasscode = false;
            ChangedDaylightSavingTimeBeginMinute = false;
            ChangedDaylightSavingTimeEndWeek = false;
            ChangedDaylightSavingTimeEndMonth = false;
            ChangedDaylightSavingTimeEndDayOfWeek = false;
            ChangedDaylightSavingTimeEndHour = false;
            ChangedDaylightSavingTimeEndMinute = false;
            ChangedACFailureOutput = false;
            ChangedBatteryTroubleOutput = false;
            ChangedLogThresholdOutput = false;
            ChangedSummaryFireOutput = false;
            ChangedSummaryAlarmOutput = false;
            ChangedSummaryFireTroubleOutput = false;
            ChangedSummaryFireSupervisoryOutput = false;
            ChangedSummaryTroubleOutput = false;
            ChangedSummaryBurgSupervisoryOutput = false;
            ChangedSummaryGasOutput = false;
            ChangedSummaryGasSupervisoryOutput = false;
            ChangedSummaryGasTroubleOutput = false;
            ChangedSystemWideCredentialType = false;
            ChangedFireDrillDuration = false;
            ChangedDateFormat = false;
            ChangedPersonalNotificationAttempts = false;
            ChangedReservedSecondLanguageCustomText = false;
            ChangedSIACP01Compliant = false;
            ChangedGroundFaultDetection = false;
            ChangedCommTroubleSoundOptions = false;
            ChangedUL864FireCompliant = false;
            ChangedAreaTextField = false;
            ChangedManualSilentAlarmAudibleOnCommTrouble = false;
            ChangedEnableULCanadaCompliance = false;
            ChangedExpandedTestReport = false;
            ChangedOnSiteAuthorizationForRemoteFirmwareUpdate = false;
            ChangedACFailRestoralOnOccurrence = false;
            ChangedACTagAlong = false;
            ChangedBuzzOnACBatFail = false;
            ChangedBatteryFailRestoralReport = false;
            ChangedACFailTime = false;
            ChangedAutoCallIfLogThreshold = false;
            ChangedLogThresholdCount = false;
            ChangedSixHr12HrACFailReport = false;
            ChangedDateDelimiter = false;
            // With every flag cleared, the array assignments below are the only steps that can
            // raise a flag during construction.
            ChangedTimeFormat = false;
            // This goes through the property setter after the flags were cleared, so
            // ChangedRpsPasscode ends up true unless LoadingFromPIF is true at this point. The 24
            // elements give XPath indexes 0 to 23.
            RpsPasscode = new byte[ 24 ];
            // Same for AutomationPasscode: 24 zero bytes, indexes 0 to 23, and
            // ChangedAutomationPasscode raised when LoadingFromPIF is false.
            AutomationPasscode = new byte[ 24 ];
            // Only five elements, so XPath access to ReservedOldRPSPasscode accepts indexes 0 to
            // 4, and index 5 throws IndexOutOfRangeException.
            ReservedOldRPSPasscode = new byte[ 5 ];
        }
        #endregion
        /// <summary>
        /// Maps a property name, matched after ToLower, to the current value rendered by
        /// converter.ToString. propertyIndex is used only by the three passcode arrays and ignored
        /// for every other name. An unmatched name falls out of the switch and returns
        /// string.Empty, so a misspelt name looks the same as an empty value. Because the method is
        /// virtual, a subclass can add names by overriding it and passing other names to this
        /// version.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // string.Empty is the result for any name with no case below.
            string value = string.Empty;
            // Lower-casing lets callers pass ACFailDisplay or acFailDisplay and still reach case
            // "acfaildisplay". A null propertyName throws NullReferenceException here, before the
            // switch.
            propertyName = propertyName.ToLower();
            switch(propertyName)
            {
                    // Example: XPathGetter("ACFailDisplay", 0) becomes "acfaildisplay", lands
                    // here, and returns converter.ToString of the stored byte.
                    case "acfaildisplay":
                        value = converter.ToString(ACFailDisplay);
                        break;
                    case "daylightsavingtimedst":
                        value = converter.ToString(DaylightSavingTimeDST);
                        break;
                    case "sdiconnector1protocol":
                        value = converter.ToString(SDIConnector1Protocol);
                        break;
                    case "reservedforsdiconnector2protocol":
                        value = converter.ToString(ReservedForSDIConnector2Protocol);
                        break;
                    case "reservedforsdiconnector3protocol":
                        value = converter.ToString(ReservedForSDIConnector3Protocol);
                        break;
                    case "wirelessmoduletype":
                        // The enum is passed to converter.ToString as an enum value; the text it
                        // becomes is decided by converter, not by the Description attributes
                        // declared here.
                        value = converter.ToString(WirelessModuleType);
                        break;
                    case "cancelreports":
                        value = converter.ToString(CancelReports);
                        break;
                    case "wirelesskeyfobfunctionacustomfunctionnumber":
                        value = converter.ToString(WirelessKeyfobFunctionACustomFunctionNumber);
                        break;
                    case "wirelesskeyfobfunctionbcustomfunctionnumber":
                        value = converter.ToString(WirelessKeyfobFunctionBCustomFunctionNumber);
                        break;
                    case "wirelesskeyfobfunctionarmcustomfunctionnumberreserved":
                        value = converter.ToString(WirelessKeyfobFunctionArmCustomFunctionNumberReserved);
                        break;
                    case "wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved":
                        value = converter.ToString(WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved);
                        break;
                    case "wirelesskeyfobpanicoptions":
                        value = converter.ToString(WirelessKeyfobPanicOptions);
                        break;
                    case "akeyresponse":
                        value = converter.ToString(AKeyResponse);
                        break;
                    case "akeycustomfunction":
                        value = converter.ToString(AKeyCustomFunction);
                        break;
                    case "bkeyresponse":
                        value = converter.ToString(BKeyResponse);
                        break;
                    case "bkeycustomfunction":
                        value = converter.ToString(BKeyCustomFunction);
                        break;
                    case "ckeyresponse":
                        value = converter.ToString(CKeyResponse);
                        break;
                    case "enclosuretamperenable":
                        value = converter.ToString(EnclosureTamperEnable);
                        break;
                    case "ckeycustomfunction":
                        value = converter.ToString(CKeyCustomFunction);
                        break;
                    case "reservedforsecondlanguage":
                        value = converter.ToString(ReservedForSecondLanguage);
                        break;
                    case "rpspasscode":
                        // The index selects one byte of the 24-element array: propertyIndex 3
                        // returns the fourth byte, and an index below 0 or above 23 throws
                        // IndexOutOfRangeException. A null array throws NullReferenceException.
                        value = converter.ToString(RpsPasscode[propertyIndex]);
                        break;
                    case "automationpasscode":
                        // Indexed the same way as RpsPasscode: 0 to 23 for the array made in the
                        // constructor.
                        value = converter.ToString(AutomationPasscode[propertyIndex]);
                        break;
                    case "applicationakarscapppasscode":
                        // The string may be null if it was never assigned, and converter.ToString
                        // then receives null.
                        value = converter.ToString(ApplicationAkaRSCAppPasscode);
                        break;
                    case "callforservicetextfirstlanguage":
                        // Strings are passed whole; propertyIndex plays no part for them.
                        value = converter.ToString(CallForServiceTextFirstLanguage);
                        break;
                    case "callforservicetextsecondlanguage":
                        value = converter.ToString(CallForServiceTextSecondLanguage);
                        break;
                    case "duressoption":
                        value = converter.ToString(DuressOption);
                        break;
                    case "timesynchronizationroutegroup":
                        value = converter.ToString(TimeSynchronizationRouteGroup);
                        break;
                    case "timezoneoffsetfromutcinminutes":
                        // The int offset, which may be negative, is handed to converter.ToString
                        // unchanged.
                        value = converter.ToString(TimeZoneOffsetFromUTCInMinutes);
                        break;
                    case "daylightsavingtimebeginweek":
                        value = converter.ToString(DaylightSavingTimeBeginWeek);
                        break;
                    case "daylightsavingtimebeginmonth":
                        value = converter.ToString(DaylightSavingTimeBeginMonth);
                        break;
                    case "daylightsavingtimebegindayofweek":
                        value = converter.ToString(DaylightSavingTimeBeginDayOfWeek);
                        break;
                    case "daylightsavingtimebeginhour":
                        value = converter.ToString(DaylightSavingTimeBeginHour);
                        break;
                    case "reservedoldrpspasscode":
                        // Only indexes 0 to 4 reach an element of the five-byte array made in the
                        // constructor.
                        value = converter.ToString(ReservedOldRPSPasscode[propertyIndex]);
                        break;
                    case "daylightsavingtimebeginminute":
                        value = converter.ToString(DaylightSavingTimeBeginMinute);
                        break;
                    case "daylightsavingtimeendweek":
                        value = converter.ToString(DaylightSavingTimeEndWeek);
                        break;
                    case "daylightsavingtimeendmonth":
                        value = converter.ToString(DaylightSavingTimeEndMonth);
                        break;
                    case "daylightsavingtimeenddayofweek":
                        value = converter.ToString(DaylightSavingTimeEndDayOfWeek);
                        break;
                    case "daylightsavingtimeendhour":
                        value = converter.ToString(DaylightSavingTimeEndHour);
                        break;
                    case "daylightsavingtimeendminute":
                        value = converter.ToString(DaylightSavingTimeEndMinute);
                        break;
                    case "acfailureoutput":
                        value = converter.ToString(ACFailureOutput);
                        break;
                    case "batterytroubleoutput":
                        value = converter.ToString(BatteryTroubleOutput);
                        break;
                    case "logthresholdoutput":
                        value = converter.ToString(LogThresholdOutput);
                        break;
                    case "summaryfireoutput":
                        value = converter.ToString(SummaryFireOutput);
                        break;
                    case "summaryalarmoutput":
                        value = converter.ToString(SummaryAlarmOutput);
                        break;
                    case "summaryfiretroubleoutput":
                        value = converter.ToString(SummaryFireTroubleOutput);
                        break;
                    case "summaryfiresupervisoryoutput":
                        value = converter.ToString(SummaryFireSupervisoryOutput);
                        break;
                    case "summarytroubleoutput":
                        value = converter.ToString(SummaryTroubleOutput);
                        break;
                    case "summaryburgsupervisoryoutput":
                        value = converter.ToString(SummaryBurgSupervisoryOutput);
                        break;
                    case "summarygasoutput":
                        value = converter.ToString(SummaryGasOutput);
                        break;
                    case "summarygassupervisoryoutput":
                        value = converter.ToString(SummaryGasSupervisoryOutput);
                        break;
                    case "summarygastroubleoutput":
                        value = converter.ToString(SummaryGasTroubleOutput);
                        break;
                    case "systemwidecredentialtype":
                        value = converter.ToString(SystemWideCredentialType);
                        break;
                    case "firedrillduration":
                        // Returns the duration as stored, even if it is an excused out-of-range
                        // value.
                        value = converter.ToString(FireDrillDuration);
                        break;
                    case "dateformat":
                        value = converter.ToString(DateFormat);
                        break;
                    case "personalnotificationattempts":
                        value = converter.ToString(PersonalNotificationAttempts);
                        break;
                    case "reservedsecondlanguagecustomtext":
                        value = converter.ToString(ReservedSecondLanguageCustomText);
                        break;
                    case "siacp01compliant":
                        value = converter.ToString(SIACP01Compliant);
                        break;
                    case "groundfaultdetection":
                        value = converter.ToString(GroundFaultDetection);
                        break;
                    case "commtroublesoundoptions":
                        value = converter.ToString(CommTroubleSoundOptions);
                        break;
                    case "ul864firecompliant":
                        value = converter.ToString(UL864FireCompliant);
                        break;
                    case "areatextfield":
                        value = converter.ToString(AreaTextField);
                        break;
                    case "manualsilentalarmaudibleoncommtrouble":
                        value = converter.ToString(ManualSilentAlarmAudibleOnCommTrouble);
                        break;
                    case "enableulcanadacompliance":
                        value = converter.ToString(EnableULCanadaCompliance);
                        break;
                    case "expandedtestreport":
                        value = converter.ToString(ExpandedTestReport);
                        break;
                    case "onsiteauthorizationforremotefirmwareupdate":
                        value = converter.ToString(OnSiteAuthorizationForRemoteFirmwareUpdate);
                        break;
                    case "acfailrestoralonoccurrence":
                        value = converter.ToString(ACFailRestoralOnOccurrence);
                        break;
                    case "actagalong":
                        value = converter.ToString(ACTagAlong);
                        break;
                    case "buzzonacbatfail":
                        value = converter.ToString(BuzzOnACBatFail);
                        break;
                    case "batteryfailrestoralreport":
                        value = converter.ToString(BatteryFailRestoralReport);
                        break;
                    case "acfailtime":
                        // Returns the stored AC fail time, which may exceed 5400 if a load was
                        // allowed to ignore the range exception.
                        value = converter.ToString(ACFailTime);
                        break;
                    case "autocalliflogthreshold":
                        value = converter.ToString(AutoCallIfLogThreshold);
                        break;
                    case "logthresholdcount":
                        value = converter.ToString(LogThresholdCount);
                        break;
                    case "sixhr12hracfailreport":
                        // Returns converter's rendering of the report option, including the Unused
                        // member.
                        value = converter.ToString(SixHr12HrACFailReport);
                        break;
                    case "datedelimiter":
                        value = converter.ToString(DateDelimiter);
                        break;
                    case "timeformat":
                        // The last case; any other name leaves value as string.Empty.
                        value = converter.ToString(TimeFormat);
                        break;
        	}
            // Returns either the converted value or string.Empty when no case matched.
            return value;
        }
        /// <summary>
        /// Parses value into the property named by propertyName and assigns it through the property
        /// setter, so range and length checks, logging, ValidationException and the Changed flags
        /// all apply just as with a direct assignment. The current value goes to
        /// converter.FromString alongside the text, and the result is cast to the property's type.
        /// An unknown name does nothing and reports nothing.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The same case folding as XPathGetter, so both methods accept the same set of names.
            propertyName = propertyName.ToLower();
            switch(propertyName)
            {
                    case "acfaildisplay":
                        // FromString returns an object that is unboxed with (Byte). If it returned
                        // a different boxed type, such as an Int32, the cast would throw
                        // InvalidCastException before the setter runs.
                        ACFailDisplay = (Byte)converter.FromString(value, ACFailDisplay);
                        break;
                    case "daylightsavingtimedst":
                        DaylightSavingTimeDST = (Boolean)converter.FromString(value, DaylightSavingTimeDST);
                        break;
                    case "sdiconnector1protocol":
                        // Because the parsed byte goes through the setter, a text that parses to 3
                        // is refused by the 0 to 2 check; parsing errors from converter surface
                        // before that check.
                        SDIConnector1Protocol = (Byte)converter.FromString(value, SDIConnector1Protocol);
                        break;
                    case "reservedforsdiconnector2protocol":
                        ReservedForSDIConnector2Protocol = (Byte)converter.FromString(value, ReservedForSDIConnector2Protocol);
                        break;
                    case "reservedforsdiconnector3protocol":
                        ReservedForSDIConnector3Protocol = (Byte)converter.FromString(value, ReservedForSDIConnector3Protocol);
                        break;
                    case "wirelessmoduletype":
                        // The current enum value is passed to FromString alongside the text, and
                        // the result is unboxed as WirelessModuleTypeEnum.
                        WirelessModuleType = (WirelessModuleTypeEnum)converter.FromString(value, WirelessModuleType);
                        break;
                    case "cancelreports":
                        CancelReports = (Boolean)converter.FromString(value, CancelReports);
                        break;
                    case "wirelesskeyfobfunctionacustomfunctionnumber":
                        // A text parsing to 33 or more reaches the 0 to 32 check in the setter and
                        // is logged, then thrown or stored depending on IgnoreLoadException.
                        WirelessKeyfobFunctionACustomFunctionNumber = (Byte)converter.FromString(value, WirelessKeyfobFunctionACustomFunctionNumber);
                        break;
                    case "wirelesskeyfobfunctionbcustomfunctionnumber":
                        WirelessKeyfobFunctionBCustomFunctionNumber = (Byte)converter.FromString(value, WirelessKeyfobFunctionBCustomFunctionNumber);
                        break;
                    case "wirelesskeyfobfunctionarmcustomfunctionnumberreserved":
                        WirelessKeyfobFunctionArmCustomFunctionNumberReserved = (Byte)converter.FromString(value, WirelessKeyfobFunctionArmCustomFunctionNumberReserved);
                        break;
                    case "wirelesskeyfobfunctiondisarmcustomfunctionnumberreserved":
                        WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved = (Byte)converter.FromString(value, WirelessKeyfobFunctionDisarmCustomFunctionNumberReserved);
                        break;
                    case "wirelesskeyfobpanicoptions":
                        WirelessKeyfobPanicOptions = (KeyfobPanicEnum)converter.FromString(value, WirelessKeyfobPanicOptions);
                        break;
                    case "akeyresponse":
                        AKeyResponse = (KeyResponseEnum)converter.FromString(value, AKeyResponse);
                        break;
                    case "akeycustomfunction":
                        AKeyCustomFunction = (Byte)converter.FromString(value, AKeyCustomFunction);
                        break;
                    case "bkeyresponse":
                        BKeyResponse = (KeyResponseEnum)converter.FromString(value, BKeyResponse);
                        break;
                    case "bkeycustomfunction":
                        BKeyCustomFunction = (Byte)converter.FromString(value, BKeyCustomFunction);
                        break;
                    case "ckeyresponse":
                        CKeyResponse = (KeyResponseEnum)converter.FromString(value, CKeyResponse);
                        break;
                    case "enclosuretamperenable":
                        EnclosureTamperEnable = (Boolean)converter.FromString(value, EnclosureTamperEnable);
                        break;
                    case "ckeycustomfunction":
                        CKeyCustomFunction = (Byte)converter.FromString(value, CKeyCustomFunction);
                        break;
                    case "reservedforsecondlanguage":
                        ReservedForSecondLanguage = (Byte)converter.FromString(value, ReservedForSecondLanguage);
                        break;
                    case "rpspasscode":
                        // This writes one element of the existing array through the getter, so the
                        // RpsPasscode setter does not run and ChangedRpsPasscode is not raised by
                        // this path. propertyIndex must be 0 to 23 for the 24-byte array.
                        RpsPasscode[propertyIndex] = (Byte)converter.FromString(value, RpsPasscode[propertyIndex]);
                        break;
                    case "automationpasscode":
                        // Same element write for AutomationPasscode: no setter call, no flag
                        // change, and IndexOutOfRangeException for an index outside the array.
                        AutomationPasscode[propertyIndex] = (Byte)converter.FromString(value, AutomationPasscode[propertyIndex]);
                        break;
                    case "applicationakarscapppasscode":
                        // Assigned through the setter, so a parsed string longer than 24
                        // characters meets the length test and may be refused.
                        ApplicationAkaRSCAppPasscode = (String)converter.FromString(value, ApplicationAkaRSCAppPasscode);
                        break;
                    case "callforservicetextfirstlanguage":
                        // A parsed text longer than 32 characters meets the length test in the
                        // setter.
                        CallForServiceTextFirstLanguage = (String)converter.FromString(value, CallForServiceTextFirstLanguage);
                        break;
                    case "callforservicetextsecondlanguage":
                        CallForServiceTextSecondLanguage = (String)converter.FromString(value, CallForServiceTextSecondLanguage);
                        break;
                    case "duressoption":
                        DuressOption = (DuressOptionEnum)converter.FromString(value, DuressOption);
                        break;
                    case "timesynchronizationroutegroup":
                        TimeSynchronizationRouteGroup = (TimeSyncRouteGroupEnum)converter.FromString(value, TimeSynchronizationRouteGroup);
                        break;
                    case "timezoneoffsetfromutcinminutes":
                        // Unboxed as Int32, the type of the offset field; no range test follows in
                        // the setter.
                        TimeZoneOffsetFromUTCInMinutes = (Int32)converter.FromString(value, TimeZoneOffsetFromUTCInMinutes);
                        break;
                    case "daylightsavingtimebeginweek":
                        // A parsed week of 0 or 6 is refused by the 1 to 5 range in the setter.
                        DaylightSavingTimeBeginWeek = (Byte)converter.FromString(value, DaylightSavingTimeBeginWeek);
                        break;
                    case "daylightsavingtimebeginmonth":
                        DaylightSavingTimeBeginMonth = (Byte)converter.FromString(value, DaylightSavingTimeBeginMonth);
                        break;
                    case "daylightsavingtimebegindayofweek":
                        DaylightSavingTimeBeginDayOfWeek = (Byte)converter.FromString(value, DaylightSavingTimeBeginDayOfWeek);
                        break;
                    case "daylightsavingtimebeginhour":
                        DaylightSavingTimeBeginHour = (Byte)converter.FromString(value, DaylightSavingTimeBeginHour);
                        break;
                    case "reservedoldrpspasscode":
                        // Element write into the five-byte array; indexes 0 to 4 work, and
                        // ChangedReservedOldRPSPasscode is left untouched.
                        ReservedOldRPSPasscode[propertyIndex] = (Byte)converter.FromString(value, ReservedOldRPSPasscode[propertyIndex]);
                        break;
                    case "daylightsavingtimebeginminute":
                        DaylightSavingTimeBeginMinute = (Byte)converter.FromString(value, DaylightSavingTimeBeginMinute);
                        break;
                    case "daylightsavingtimeendweek":
                        DaylightSavingTimeEndWeek = (Byte)converter.FromString(value, DaylightSavingTimeEndWeek);
                        break;
                    case "daylightsavingtimeendmonth":
                        DaylightSavingTimeEndMonth = (Byte)converter.FromString(value, DaylightSavingTimeEndMonth);
                        break;
                    case "daylightsavingtimeenddayofweek":
                        DaylightSavingTimeEndDayOfWeek = (Byte)converter.FromString(value, DaylightSavingTimeEndDayOfWeek);
                        break;
                    case "daylightsavingtimeendhour":
                        DaylightSavingTimeEndHour = (Byte)converter.FromString(value, DaylightSavingTimeEndHour);
                        break;
                    case "daylightsavingtimeendminute":
                        DaylightSavingTimeEndMinute = (Byte)converter.FromString(value, DaylightSavingTimeEndMinute);
                        break;
                    case "acfailureoutput":
                        ACFailureOutput = (Int32)converter.FromString(value, ACFailureOutput);
                        break;
                    case "batterytroubleoutput":
                        BatteryTroubleOutput = (Int32)converter.FromString(value, BatteryTroubleOutput);
                        break;
                    case "logthresholdoutput":
                        LogThresholdOutput = (Int32)converter.FromString(value, LogThresholdOutput);
                        break;
                    case "summaryfireoutput":
                        SummaryFireOutput = (Int32)converter.FromString(value, SummaryFireOutput);
                        break;
                    case "summaryalarmoutput":
                        SummaryAlarmOutput = (Int32)converter.FromString(value, SummaryAlarmOutput);
                        break;
                    case "summaryfiretroubleoutput":
                        SummaryFireTroubleOutput = (Int32)converter.FromString(value, SummaryFireTroubleOutput);
                        break;
                    case "summaryfiresupervisoryoutput":
                        SummaryFireSupervisoryOutput = (Int32)converter.FromString(value, SummaryFireSupervisoryOutput);
                        break;
                    case "summarytroubleoutput":
                        SummaryTroubleOutput = (Int32)converter.FromString(value, SummaryTroubleOutput);
                        break;
                    case "summaryburgsupervisoryoutput":
                        SummaryBurgSupervisoryOutput = (Int32)converter.FromString(value, SummaryBurgSupervisoryOutput);
                        break;
                    case "summarygasoutput":
                        SummaryGasOutput = (Int32)converter.FromString(value, SummaryGasOutput);
                        break;
                    case "summarygassupervisoryoutput":
                        SummaryGasSupervisoryOutput = (Int32)converter.FromString(value, SummaryGasSupervisoryOutput);
                        break;
                    case "summarygastroubleoutput":
                        SummaryGasTroubleOutput = (Int32)converter.FromString(value, SummaryGasTroubleOutput);
                        break;
                    case "systemwidecredentialtype":
                        // Any parsed credential type reaches the field, since its setter has no
                        // check.
                        SystemWideCredentialType = (CredentialTypeFormatEnum)converter.FromString(value, SystemWideCredentialType);
                        break;
                    case "firedrillduration":
                        // The parsed int meets the 5 to 30 fire drill range in the setter.
                        FireDrillDuration = (Int32)converter.FromString(value, FireDrillDuration);
                        break;
                    case "dateformat":
                        DateFormat = (DateFormatEnum)converter.FromString(value, DateFormat);
                        break;
                    case "personalnotificationattempts":
                        PersonalNotificationAttempts = (Byte)converter.FromString(value, PersonalNotificationAttempts);
                        break;
                    case "reservedsecondlanguagecustomtext":
                        ReservedSecondLanguageCustomText = (Boolean)converter.FromString(value, ReservedSecondLanguageCustomText);
                        break;
                    case "siacp01compliant":
                        SIACP01Compliant = (Boolean)converter.FromString(value, SIACP01Compliant);
                        break;
                    case "groundfaultdetection":
                        GroundFaultDetection = (Boolean)converter.FromString(value, GroundFaultDetection);
                        break;
                    case "commtroublesoundoptions":
                        CommTroubleSoundOptions = (Boolean)converter.FromString(value, CommTroubleSoundOptions);
                        break;
                    case "ul864firecompliant":
                        UL864FireCompliant = (Boolean)converter.FromString(value, UL864FireCompliant);
                        break;
                    case "areatextfield":
                        AreaTextField = (Boolean)converter.FromString(value, AreaTextField);
                        break;
                    case "manualsilentalarmaudibleoncommtrouble":
                        ManualSilentAlarmAudibleOnCommTrouble = (Boolean)converter.FromString(value, ManualSilentAlarmAudibleOnCommTrouble);
                        break;
                    case "enableulcanadacompliance":
                        EnableULCanadaCompliance = (Boolean)converter.FromString(value, EnableULCanadaCompliance);
                        break;
                    case "expandedtestreport":
                        ExpandedTestReport = (Boolean)converter.FromString(value, ExpandedTestReport);
                        break;
                    case "onsiteauthorizationforremotefirmwareupdate":
                        OnSiteAuthorizationForRemoteFirmwareUpdate = (Boolean)converter.FromString(value, OnSiteAuthorizationForRemoteFirmwareUpdate);
                        break;
                    case "acfailrestoralonoccurrence":
                        ACFailRestoralOnOccurrence = (Boolean)converter.FromString(value, ACFailRestoralOnOccurrence);
                        break;
                    case "actagalong":
                        ACTagAlong = (Boolean)converter.FromString(value, ACTagAlong);
                        break;
                    case "buzzonacbatfail":
                        BuzzOnACBatFail = (Boolean)converter.FromString(value, BuzzOnACBatFail);
                        break;
                    case "batteryfailrestoralreport":
                        BatteryFailRestoralReport = (Boolean)converter.FromString(value, BatteryFailRestoralReport);
                        break;
                    case "acfailtime":
                        // The parsed int meets the 0 to 5400 range in the setter.
                        ACFailTime = (Int32)converter.FromString(value, ACFailTime);
                        break;
                    case "autocalliflogthreshold":
                        AutoCallIfLogThreshold = (Boolean)converter.FromString(value, AutoCallIfLogThreshold);
                        break;
                    case "logthresholdcount":
                        // The parsed int meets the 0 to 2047 range in the setter.
                        LogThresholdCount = (Int32)converter.FromString(value, LogThresholdCount);
                        break;
                    case "sixhr12hracfailreport":
                        SixHr12HrACFailReport = (SixTwelveACFailReportEnum)converter.FromString(value, SixHr12HrACFailReport);
                        break;
                    case "datedelimiter":
                        DateDelimiter = (Byte)converter.FromString(value, DateDelimiter);
                        break;
                    case "timeformat":
                        // Last case; a name matching none of the cases leaves the item unchanged.
                        TimeFormat = (TimeFormatEnum)converter.FromString(value, TimeFormat);
                        break;
        	}
        }
        /// <summary>
        /// Codes stored in AKeyResponse, BKeyResponse and CKeyResponse. The Description text of
        /// each member repeats its name.
        /// </summary>
        public enum KeyResponseEnum
        {
            [Description("Disabled")]
            Disabled = 0,
            [Description("ManualFireAlarm")]
            ManualFireAlarm = 1,
            /// <summary>
            /// Value 2 is the code for KeyCustomFunction; the matching custom function number
            /// property is still stored whatever the response is.
            /// </summary>
            [Description("KeyCustomFunction")]
            KeyCustomFunction = 2,
        }
        /// <summary>
        /// Codes 0 to 3 for DuressOption; the field default 0 is DuressNone.
        /// </summary>
        public enum DuressOptionEnum
        {
            [Description("DuressNone")]
            DuressNone = 0,
            [Description("DuressPlusOne")]
            DuressPlusOne = 1,
            [Description("DuressPlus2")]
            DuressPlus2 = 2,
            [Description("DuressSIA_CP01")]
            DuressSIA_CP01 = 3,
        }
        /// <summary>
        /// The members are declared out of numeric order: SetByUser_Reserved is 8 and Former37Bit
        /// is 9 but come first, while the Wiegand members run 0 to 7. Declaration order does not
        /// change the values, so (CredentialTypeFormatEnum)0 and the field default are
        /// Wiegand26Bit.
        /// </summary>
        public enum CredentialTypeFormatEnum
        {
            [Description("SetByUser_Reserved")]
            SetByUser_Reserved = 8,
            [Description("Former37Bit")]
            Former37Bit = 9,
            /// <summary>
            /// Value 0, so this is what SystemWideCredentialType holds on a new item.
            /// </summary>
            [Description("Wiegand26Bit")]
            Wiegand26Bit = 0,
            [Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1 = 1,
            [Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2 = 2,
            [Description("Wiegand37Bit")]
            Wiegand37Bit = 3,
            [Description("Wiegand75Bit")]
            Wiegand75Bit = 4,
            [Description("Wiegand104Bit")]
            Wiegand104Bit = 5,
            [Description("Wiegand128Bit")]
            Wiegand128Bit = 6,
            [Description("Wiegand200Bit")]
            Wiegand200Bit = 7,
        }
        /// <summary>
        /// Four codes, 0 to 3, for SixHr12HrACFailReport; a new item holds ReportNone.
        /// </summary>
        public enum SixTwelveACFailReportEnum
        {
            [Description("ReportNone")]
            ReportNone = 0,
            [Description("Report6Hours")]
            Report6Hours = 1,
            [Description("Report12Hours")]
            Report12Hours = 2,
            /// <summary>
            /// Unused is still a valid, storable member with value 3.
            /// </summary>
            [Description("Unused")]
            Unused = 3,
        }
        /// <summary>
        /// Codes for WirelessModuleType; the default 0 is NotAssigned, which a new PanelItem holds
        /// until the property is assigned.
        /// </summary>
        public enum WirelessModuleTypeEnum
        {
            [Description("NotAssigned")]
            NotAssigned = 0,
            [Description("B810RadionWireless")]
            B810RadionWireless = 1,
            [Description("B820RadioWireless")]
            B820RadioWireless = 2,
        }
        /// <summary>
        /// Codes 0 to 2 for WirelessKeyfobPanicOptions; Disabled is the default.
        /// </summary>
        public enum KeyfobPanicEnum
        {
            [Description("Disabled")]
            Disabled = 0,
            [Description("EnabledAndAudible")]
            EnabledAndAudible = 1,
            [Description("EnabledAndSilent")]
            EnabledAndSilent = 2,
        }
        /// <summary>
        /// Codes 0 to 2 for DateFormat; MM_DD_YY is the default.
        /// </summary>
        public enum DateFormatEnum
        {
            [Description("MM_DD_YY")]
            MM_DD_YY = 0,
            [Description("DD_MM_YY")]
            DD_MM_YY = 1,
            [Description("YY_MM_DD")]
            YY_MM_DD = 2,
        }
        /// <summary>
        /// Codes 0 to 4 for TimeSynchronizationRouteGroup; None is the default.
        /// </summary>
        public enum TimeSyncRouteGroupEnum
        {
            [Description("None")]
            None = 0,
            [Description("RouteGroup1")]
            RouteGroup1 = 1,
            [Description("RouteGroup2")]
            RouteGroup2 = 2,
            [Description("RouteGroup3")]
            RouteGroup3 = 3,
            [Description("RouteGroup4")]
            RouteGroup4 = 4,
        }
        /// <summary>
        /// Codes 0 and 1 for TimeFormat; TwelveHourWithAMPM is the default.
        /// </summary>
        public enum TimeFormatEnum
        {
            [Description("TwelveHourWithAMPM")]
            TwelveHourWithAMPM = 0,
            [Description("TwentyFourHour")]
            TwentyFourHour = 1,
        }
    }
}
