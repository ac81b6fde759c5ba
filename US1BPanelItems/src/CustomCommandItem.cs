/*
 * Holds one editable custom command: two text captions, each capped at 18 characters, and six
 * blocks made of one function code byte plus five parameter bytes. Every public setter marks its
 * own Changed flag unless LoadingFromPIF is set, so values assigned while that flag is true are
 * stored without being counted as edits. The caption setters also handle over-long text: they log
 * it, then throw a ValidationException, unless IgnoreLoadException is set, in which case the text
 * is stored anyway. XPathGetter and XPathSetter map a case-insensitive property name onto these
 * same properties through converter, so values written by name get the same validation and change
 * tracking as direct assignments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
    // CustomCommandItem
    public class CustomCommandItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Backing stores for the two captions. They start as null and can be set back to null,
        /// because the length check only applies to text that is not null, empty or whitespace.
        /// </summary>
        private string m_CustomFunctionTextFirstLanguage;
        private string m_CustomFunctionTextSecondLanguage;
        /// <summary>
        /// First block: a function code followed by its five parameters. The same six-field layout
        /// repeats for blocks 2 to 6, giving 36 byte fields that all hold 0 until assigned.
        /// </summary>
        private byte m_FunctionCode1;
        private byte m_Parameter1_1;
        private byte m_Parameter1_2;
        private byte m_Parameter1_3;
        private byte m_Parameter1_4;
        private byte m_Parameter1_5;
        /// <summary>
        /// Second block. Each byte takes the full 0 to 255 range, because the setters perform no
        /// range check.
        /// </summary>
        private byte m_FunctionCode2;
        private byte m_Parameter2_1;
        private byte m_Parameter2_2;
        private byte m_Parameter2_3;
        private byte m_Parameter2_4;
        private byte m_Parameter2_5;
        /// <summary>
        /// Third block, laid out like the first.
        /// </summary>
        private byte m_FunctionCode3;
        private byte m_Parameter3_1;
        private byte m_Parameter3_2;
        private byte m_Parameter3_3;
        private byte m_Parameter3_4;
        private byte m_Parameter3_5;
        /// <summary>
        /// Fourth block, laid out like the first.
        /// </summary>
        private byte m_FunctionCode4;
        private byte m_Parameter4_1;
        private byte m_Parameter4_2;
        private byte m_Parameter4_3;
        private byte m_Parameter4_4;
        private byte m_Parameter4_5;
        /// <summary>
        /// Fifth block, laid out like the first.
        /// </summary>
        private byte m_FunctionCode5;
        private byte m_Parameter5_1;
        private byte m_Parameter5_2;
        private byte m_Parameter5_3;
        private byte m_Parameter5_4;
        private byte m_Parameter5_5;
        /// <summary>
        /// Sixth and last block. No seventh block exists, so names beyond these are unknown to
        /// XPathGetter and XPathSetter.
        /// </summary>
        private byte m_FunctionCode6;
        private byte m_Parameter6_1;
        private byte m_Parameter6_2;
        private byte m_Parameter6_3;
        private byte m_Parameter6_4;
        private byte m_Parameter6_5;

        /// <summary>
        /// Change flags, one per public value property, 38 in all. A setter turns its flag true
        /// whenever LoadingFromPIF is false, even if the new value equals the old one. Nothing in
        /// this class turns a flag back to false after construction, so any clearing has to go
        /// through these public flag setters.
        /// </summary>
        public bool ChangedCustomFunctionTextFirstLanguage { get; set; }
        public bool ChangedCustomFunctionTextSecondLanguage { get; set; }
        public bool ChangedFunctionCode1 { get; set; }
        public bool ChangedParameter1_1 { get; set; }
        public bool ChangedParameter1_2 { get; set; }
        public bool ChangedParameter1_3 { get; set; }
        public bool ChangedParameter1_4 { get; set; }
        public bool ChangedParameter1_5 { get; set; }
        public bool ChangedFunctionCode2 { get; set; }
        public bool ChangedParameter2_1 { get; set; }
        public bool ChangedParameter2_2 { get; set; }
        public bool ChangedParameter2_3 { get; set; }
        public bool ChangedParameter2_4 { get; set; }
        public bool ChangedParameter2_5 { get; set; }
        public bool ChangedFunctionCode3 { get; set; }
        public bool ChangedParameter3_1 { get; set; }
        public bool ChangedParameter3_2 { get; set; }
        public bool ChangedParameter3_3 { get; set; }
        public bool ChangedParameter3_4 { get; set; }
        public bool ChangedParameter3_5 { get; set; }
        public bool ChangedFunctionCode4 { get; set; }
        public bool ChangedParameter4_1 { get; set; }
        public bool ChangedParameter4_2 { get; set; }
        public bool ChangedParameter4_3 { get; set; }
        public bool ChangedParameter4_4 { get; set; }
        public bool ChangedParameter4_5 { get; set; }
        public bool ChangedFunctionCode5 { get; set; }
        public bool ChangedParameter5_1 { get; set; }
        public bool ChangedParameter5_2 { get; set; }
        public bool ChangedParameter5_3 { get; set; }
        public bool ChangedParameter5_4 { get; set; }
        public bool ChangedParameter5_5 { get; set; }
        public bool ChangedFunctionCode6 { get; set; }
        public bool ChangedParameter6_1 { get; set; }
        public bool ChangedParameter6_2 { get; set; }
        public bool ChangedParameter6_3 { get; set; }
        public bool ChangedParameter6_4 { get; set; }
        public bool ChangedParameter6_5 { get; set; }

        /// <summary>
        /// Log instance taken from LogSingleton when the item is created, so every
        /// CustomCommandItem writes to the same log. Here it only records rejected caption lengths.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        /// <summary>
        /// Starts with every change flag false, so a freshly created item reports no edits. The
        /// value fields are left at null for the captions and 0 for the bytes.
        /// </summary>
        public CustomCommandItem()
        {
            // Auto-properties already default to false, so these assignments state that default
            // explicitly and do not change behaviour.
            ChangedCustomFunctionTextFirstLanguage = false;
            ChangedCustomFunctionTextSecondLanguage = false;
            ChangedFunctionCode1 = false;
            ChangedParameter1_1 = false;
            ChangedParameter1_2 = false;
            ChangedParameter1_3 = false;
            ChangedParameter1_4 = false;
            ChangedParameter1_5 = false;
            ChangedFunctionCode2 = false;
            ChangedParameter2_1 = false;
            ChangedParameter2_2 = false;
            ChangedParameter2_3 = false;
            ChangedParameter2_4 = false;
            ChangedParameter2_5 = false;
            ChangedFunctionCode3 = false;
            ChangedParameter3_1 = false;
            ChangedParameter3_2 = false;
            ChangedParameter3_3 = false;
            ChangedParameter3_4 = false;
            ChangedParameter3_5 = false;
            ChangedFunctionCode4 = false;
            ChangedParameter4_1 = false;
            ChangedParameter4_2 = false;
            ChangedParameter4_3 = false;
            ChangedParameter4_4 = false;
            ChangedParameter4_5 = false;
            ChangedFunctionCode5 = false;
            ChangedParameter5_1 = false;
            ChangedParameter5_2 = false;
            ChangedParameter5_3 = false;
            ChangedParameter5_4 = false;
            ChangedParameter5_5 = false;
            ChangedFunctionCode6 = false;
            ChangedParameter6_1 = false;
            ChangedParameter6_2 = false;
            ChangedParameter6_3 = false;
            ChangedParameter6_4 = false;
            ChangedParameter6_5 = false;
        }

        /// <summary>
        /// Caption in the first language, limited to 18 characters. Null, empty and whitespace-only
        /// strings skip the limit entirely, so a string of 30 spaces is accepted and stored
        /// unchanged.
        /// </summary>
        [Description("Custom Function Text First Language: ")]
        public string CustomFunctionTextFirstLanguage 
        { 
            get { return m_CustomFunctionTextFirstLanguage; } 
            set 
            {
                // Example: a 19-character string fails this test, while an 18-character string
                // passes. Text made only of whitespace passes at any length.
                if (string.IsNullOrWhiteSpace(value) == false && value.Length > 18)
                {
                    // Inside this setter, GetCurrentMethod reports the accessor name
                    // set_CustomFunctionTextFirstLanguage. The next lines turn it into the plain
                    // property name for the message.
                    string strCodeName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    // Removing the four characters of the set_ prefix turns
                    // set_CustomFunctionTextFirstLanguage into CustomFunctionTextFirstLanguage.
                    // GetType().Name gives the runtime type, so a subclass instance reports its
                    // own type name in the message.
                    if (string.IsNullOrWhiteSpace(strCodeName) == false && strCodeName.StartsWith("set_") == true)
                        strCodeName = strCodeName.Substring(4);
                    // The message is logged before the decision to throw, so an over-long caption
                    // is recorded whether or not it is then rejected.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + strCodeName + " length must not exceed 18 characters : ");
                    // With IgnoreLoadException false, the exception leaves both the stored caption
                    // and its Changed flag untouched. With it true, execution falls through and
                    // the over-long text is stored as given, without truncation.
                    if (IgnoreLoadException == false)
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + strCodeName + " length must not exceed 18 characters : ");
                }
                
                // Assignments made while LoadingFromPIF is true store the value but leave the flag
                // as it was, so loaded data is not counted as an edit. The flag is set before the
                // store, but nothing between the two can fail, so both always happen together.
                if(LoadingFromPIF == false)
                    ChangedCustomFunctionTextFirstLanguage = true;
                m_CustomFunctionTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Second-language caption. It follows the same 18-character rule, logging and flag
        /// handling as the first-language caption, with its own Changed flag.
        /// </summary>
        [Description("Custom Function Text Second Language: ")]
        public string CustomFunctionTextSecondLanguage 
        { 
            get { return m_CustomFunctionTextSecondLanguage; } 
            set 
            {
                // Same test as the first caption: a 19-character value triggers the log and a
                // possible exception, while null or whitespace-only text of any length does not.
                if (string.IsNullOrWhiteSpace(value) == false && value.Length > 18)
                {
                    string strCodeName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (string.IsNullOrWhiteSpace(strCodeName) == false && strCodeName.StartsWith("set_") == true)
                        strCodeName = strCodeName.Substring(4);
                    // The reported name here comes out as CustomFunctionTextSecondLanguage, taken
                    // from the accessor name set_CustomFunctionTextSecondLanguage.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + strCodeName + " length must not exceed 18 characters : ");
                    if (IgnoreLoadException == false)
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + strCodeName + " length must not exceed 18 characters : ");
                }
                
                // As with the first caption, a rejected value never reaches this point. A thrown
                // ValidationException therefore leaves ChangedCustomFunctionTextSecondLanguage
                // unchanged.
                if(LoadingFromPIF == false)
                    ChangedCustomFunctionTextSecondLanguage = true;
                m_CustomFunctionTextSecondLanguage = value;
            }
        }
        
        /// <summary>
        /// Function code of block 1. The byte setters do no validation, so any value from 0 to 255
        /// is stored; only the change flag logic applies.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode1 
        { 
            get { return m_FunctionCode1; } 
            set 
            {
                // Writing the same value again still marks the property as changed when not
                // loading, because the setter never compares the old and new values.
                if(LoadingFromPIF == false)
                    ChangedFunctionCode1 = true;
                m_FunctionCode1 = value;
            }
        }
        /// <summary>
        /// Each parameter's Description text names only its position, Parameter 1 to Parameter 5.
        /// The same five texts therefore repeat across all six blocks, and the block number appears
        /// only in the property name.
        /// </summary>
        [Description("Parameter 1: ")]
        public byte Parameter1_1 
        { 
            get { return m_Parameter1_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter1_1 = true;
                m_Parameter1_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter1_2 
        { 
            get { return m_Parameter1_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter1_2 = true;
                m_Parameter1_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter1_3 
        { 
            get { return m_Parameter1_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter1_3 = true;
                m_Parameter1_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter1_4 
        { 
            get { return m_Parameter1_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter1_4 = true;
                m_Parameter1_4 = value;
            }
        }
        [Description("Parameter 5: ")]
        public byte Parameter1_5 
        { 
            get { return m_Parameter1_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter1_5 = true;
                m_Parameter1_5 = value;
            }
        }
        /// <summary>
        /// Block 2 starts here and follows the block 1 pattern property for property, each with its
        /// own backing field and Changed flag.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode2 
        { 
            get { return m_FunctionCode2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedFunctionCode2 = true;
                m_FunctionCode2 = value;
            }
        }
        [Description("Parameter 1: ")]
        public byte Parameter2_1 
        { 
            get { return m_Parameter2_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter2_1 = true;
                m_Parameter2_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter2_2 
        { 
            get { return m_Parameter2_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter2_2 = true;
                m_Parameter2_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter2_3 
        { 
            get { return m_Parameter2_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter2_3 = true;
                m_Parameter2_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter2_4 
        { 
            get { return m_Parameter2_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter2_4 = true;
                m_Parameter2_4 = value;
            }
        }
        [Description("Parameter 5: ")]
        public byte Parameter2_5 
        { 
            get { return m_Parameter2_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter2_5 = true;
                m_Parameter2_5 = value;
            }
        }
        /// <summary>
        /// Block 3 starts here, following the same pattern.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode3 
        { 
            get { return m_FunctionCode3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedFunctionCode3 = true;
                m_FunctionCode3 = value;
            }
        }
        [Description("Parameter 1: ")]
        public byte Parameter3_1 
        { 
            get { return m_Parameter3_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter3_1 = true;
                m_Parameter3_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter3_2 
        { 
            get { return m_Parameter3_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter3_2 = true;
                m_Parameter3_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter3_3 
        { 
            get { return m_Parameter3_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter3_3 = true;
                m_Parameter3_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter3_4 
        { 
            get { return m_Parameter3_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter3_4 = true;
                m_Parameter3_4 = value;
            }
        }
        [Description("Parameter 5: ")]
        public byte Parameter3_5 
        { 
            get { return m_Parameter3_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter3_5 = true;
                m_Parameter3_5 = value;
            }
        }
        /// <summary>
        /// Block 4 starts here, following the same pattern.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode4 
        { 
            get { return m_FunctionCode4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedFunctionCode4 = true;
                m_FunctionCode4 = value;
            }
        }
        [Description("Parameter 1: ")]
        public byte Parameter4_1 
        { 
            get { return m_Parameter4_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter4_1 = true;
                m_Parameter4_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter4_2 
        { 
            get { return m_Parameter4_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter4_2 = true;
                m_Parameter4_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter4_3 
        { 
            get { return m_Parameter4_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter4_3 = true;
                m_Parameter4_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter4_4 
        { 
            get { return m_Parameter4_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter4_4 = true;
                m_Parameter4_4 = value;
            }
        }
        [Description("Parameter 5: ")]
        public byte Parameter4_5 
        { 
            get { return m_Parameter4_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter4_5 = true;
                m_Parameter4_5 = value;
            }
        }
        /// <summary>
        /// Block 5 starts here, following the same pattern.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode5 
        { 
            get { return m_FunctionCode5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedFunctionCode5 = true;
                m_FunctionCode5 = value;
            }
        }
        [Description("Parameter 1: ")]
        public byte Parameter5_1 
        { 
            get { return m_Parameter5_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter5_1 = true;
                m_Parameter5_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter5_2 
        { 
            get { return m_Parameter5_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter5_2 = true;
                m_Parameter5_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter5_3 
        { 
            get { return m_Parameter5_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter5_3 = true;
                m_Parameter5_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter5_4 
        { 
            get { return m_Parameter5_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter5_4 = true;
                m_Parameter5_4 = value;
            }
        }
        [Description("Parameter 5: ")]
        public byte Parameter5_5 
        { 
            get { return m_Parameter5_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter5_5 = true;
                m_Parameter5_5 = value;
            }
        }
        /// <summary>
        /// Block 6 starts here. Its flags are the last six in the constructor's initialisation
        /// list.
        /// </summary>
        [Description("Function Code: ")]
        public byte FunctionCode6 
        { 
            get { return m_FunctionCode6; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedFunctionCode6 = true;
                m_FunctionCode6 = value;
            }
        }
        [Description("Parameter 1: ")]
        public byte Parameter6_1 
        { 
            get { return m_Parameter6_1; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter6_1 = true;
                m_Parameter6_1 = value;
            }
        }
        [Description("Parameter 2: ")]
        public byte Parameter6_2 
        { 
            get { return m_Parameter6_2; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter6_2 = true;
                m_Parameter6_2 = value;
            }
        }
        [Description("Parameter 3: ")]
        public byte Parameter6_3 
        { 
            get { return m_Parameter6_3; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter6_3 = true;
                m_Parameter6_3 = value;
            }
        }
        [Description("Parameter 4: ")]
        public byte Parameter6_4 
        { 
            get { return m_Parameter6_4; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter6_4 = true;
                m_Parameter6_4 = value;
            }
        }
        /// <summary>
        /// Last value property. Its flag, ChangedParameter6_5, is also the last one set in the
        /// constructor.
        /// </summary>
        [Description("Parameter 5: ")]
        public byte Parameter6_5 
        { 
            get { return m_Parameter6_5; } 
            set 
            {
                if(LoadingFromPIF == false)
                    ChangedParameter6_5 = true;
                m_Parameter6_5 = value;
            }
        }

        /// <summary>
        /// Reads one property by name and returns it as text through converter.ToString. The name
        /// is lower-cased first, so FunctionCode1, functioncode1 and FUNCTIONCODE1 all select the
        /// same case. A name that matches no case returns string.Empty, and a null propertyName
        /// throws NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Default result, kept only when no case label matches.
            string stReturn = string.Empty;
            // Lower-casing here is why every case label below is written entirely in lower case; a
            // label containing an upper-case letter could never match.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Captions are passed on as strings, including null when never set. The text
                // produced for null depends on converter.
                case "customfunctiontextfirstlanguage":
                    stReturn = converter.ToString(CustomFunctionTextFirstLanguage);
                    break;
                case "customfunctiontextsecondlanguage":
                    stReturn = converter.ToString(CustomFunctionTextSecondLanguage);
                    break;
                // Byte properties are read through their public getters, which return the backing
                // fields directly. Reading by name therefore never alters the Changed flags.
                case "functioncode1":
                    stReturn = converter.ToString(FunctionCode1);
                    break;
                case "parameter1_1":
                    stReturn = converter.ToString(Parameter1_1);
                    break;
                case "parameter1_2":
                    stReturn = converter.ToString(Parameter1_2);
                    break;
                case "parameter1_3":
                    stReturn = converter.ToString(Parameter1_3);
                    break;
                case "parameter1_4":
                    stReturn = converter.ToString(Parameter1_4);
                    break;
                case "parameter1_5":
                    stReturn = converter.ToString(Parameter1_5);
                    break;
                case "functioncode2":
                    stReturn = converter.ToString(FunctionCode2);
                    break;
                case "parameter2_1":
                    stReturn = converter.ToString(Parameter2_1);
                    break;
                case "parameter2_2":
                    stReturn = converter.ToString(Parameter2_2);
                    break;
                case "parameter2_3":
                    stReturn = converter.ToString(Parameter2_3);
                    break;
                case "parameter2_4":
                    stReturn = converter.ToString(Parameter2_4);
                    break;
                case "parameter2_5":
                    stReturn = converter.ToString(Parameter2_5);
                    break;
                case "functioncode3":
                    stReturn = converter.ToString(FunctionCode3);
                    break;
                case "parameter3_1":
                    stReturn = converter.ToString(Parameter3_1);
                    break;
                case "parameter3_2":
                    stReturn = converter.ToString(Parameter3_2);
                    break;
                case "parameter3_3":
                    stReturn = converter.ToString(Parameter3_3);
                    break;
                case "parameter3_4":
                    stReturn = converter.ToString(Parameter3_4);
                    break;
                case "parameter3_5":
                    stReturn = converter.ToString(Parameter3_5);
                    break;
                case "functioncode4":
                    stReturn = converter.ToString(FunctionCode4);
                    break;
                case "parameter4_1":
                    stReturn = converter.ToString(Parameter4_1);
                    break;
                case "parameter4_2":
                    stReturn = converter.ToString(Parameter4_2);
                    break;
                case "parameter4_3":
                    stReturn = converter.ToString(Parameter4_3);
                    break;
                case "parameter4_4":
                    stReturn = converter.ToString(Parameter4_4);
                    break;
                case "parameter4_5":
                    stReturn = converter.ToString(Parameter4_5);
                    break;
                case "functioncode5":
                    stReturn = converter.ToString(FunctionCode5);
                    break;
                case "parameter5_1":
                    stReturn = converter.ToString(Parameter5_1);
                    break;
                case "parameter5_2":
                    stReturn = converter.ToString(Parameter5_2);
                    break;
                case "parameter5_3":
                    stReturn = converter.ToString(Parameter5_3);
                    break;
                case "parameter5_4":
                    stReturn = converter.ToString(Parameter5_4);
                    break;
                case "parameter5_5":
                    stReturn = converter.ToString(Parameter5_5);
                    break;
                case "functioncode6":
                    stReturn = converter.ToString(FunctionCode6);
                    break;
                case "parameter6_1":
                    stReturn = converter.ToString(Parameter6_1);
                    break;
                case "parameter6_2":
                    stReturn = converter.ToString(Parameter6_2);
                    break;
                case "parameter6_3":
                    stReturn = converter.ToString(Parameter6_3);
                    break;
                case "parameter6_4":
                    stReturn = converter.ToString(Parameter6_4);
                    break;
                // Last case. Names such as parameter7_1 or parameter6_6 fall outside the switch
                // and yield string.Empty.
                case "parameter6_5":
                    stReturn = converter.ToString(Parameter6_5);
                    break;
            }
            return stReturn;
        }
        /// <summary>
        /// Writes one property by name from text. Each case passes converter.FromString the
        /// incoming text and the property's current value, casts the result to the property type
        /// and assigns it through the public setter. Caption length checks, IgnoreLoadException
        /// handling and the LoadingFromPIF-dependent Changed flags therefore apply exactly as for
        /// direct assignment. Unknown names are ignored without any effect.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same case-insensitive matching as XPathGetter, so both methods accept the same 38
            // names; a null propertyName throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // The string cast accepts null as well as a string. A 19-character result then
                // reaches the caption setter and can throw a ValidationException out of this
                // method.
                case "customfunctiontextfirstlanguage":
                    CustomFunctionTextFirstLanguage = (string)converter.FromString(value, CustomFunctionTextFirstLanguage);
                    break;
                case "customfunctiontextsecondlanguage":
                    CustomFunctionTextSecondLanguage = (string)converter.FromString(value, CustomFunctionTextSecondLanguage);
                    break;
                // The (byte) cast is an unboxing conversion, so the object returned by FromString
                // must be a boxed byte. A boxed int or any other type raises InvalidCastException
                // before the setter runs, so no value or flag changes.
                case "functioncode1":
                    FunctionCode1 = (byte)converter.FromString(value, FunctionCode1);
                    break;
                case "parameter1_1":
                    Parameter1_1 = (byte)converter.FromString(value, Parameter1_1);
                    break;
                case "parameter1_2":
                    Parameter1_2 = (byte)converter.FromString(value, Parameter1_2);
                    break;
                case "parameter1_3":
                    Parameter1_3 = (byte)converter.FromString(value, Parameter1_3);
                    break;
                case "parameter1_4":
                    Parameter1_4 = (byte)converter.FromString(value, Parameter1_4);
                    break;
                case "parameter1_5":
                    Parameter1_5 = (byte)converter.FromString(value, Parameter1_5);
                    break;
                case "functioncode2":
                    FunctionCode2 = (byte)converter.FromString(value, FunctionCode2);
                    break;
                case "parameter2_1":
                    Parameter2_1 = (byte)converter.FromString(value, Parameter2_1);
                    break;
                case "parameter2_2":
                    Parameter2_2 = (byte)converter.FromString(value, Parameter2_2);
                    break;
                case "parameter2_3":
                    Parameter2_3 = (byte)converter.FromString(value, Parameter2_3);
                    break;
                case "parameter2_4":
                    Parameter2_4 = (byte)converter.FromString(value, Parameter2_4);
                    break;
                case "parameter2_5":
                    Parameter2_5 = (byte)converter.FromString(value, Parameter2_5);
                    break;
                case "functioncode3":
                    FunctionCode3 = (byte)converter.FromString(value, FunctionCode3);
                    break;
                case "parameter3_1":
                    Parameter3_1 = (byte)converter.FromString(value, Parameter3_1);
                    break;
                case "parameter3_2":
                    Parameter3_2 = (byte)converter.FromString(value, Parameter3_2);
                    break;
                case "parameter3_3":
                    Parameter3_3 = (byte)converter.FromString(value, Parameter3_3);
                    break;
                case "parameter3_4":
                    Parameter3_4 = (byte)converter.FromString(value, Parameter3_4);
                    break;
                case "parameter3_5":
                    Parameter3_5 = (byte)converter.FromString(value, Parameter3_5);
                    break;
                case "functioncode4":
                    FunctionCode4 = (byte)converter.FromString(value, FunctionCode4);
                    break;
                case "parameter4_1":
                    Parameter4_1 = (byte)converter.FromString(value, Parameter4_1);
                    break;
                case "parameter4_2":
                    Parameter4_2 = (byte)converter.FromString(value, Parameter4_2);
                    break;
                case "parameter4_3":
                    Parameter4_3 = (byte)converter.FromString(value, Parameter4_3);
                    break;
                case "parameter4_4":
                    Parameter4_4 = (byte)converter.FromString(value, Parameter4_4);
                    break;
                case "parameter4_5":
                    Parameter4_5 = (byte)converter.FromString(value, Parameter4_5);
                    break;
                case "functioncode5":
                    FunctionCode5 = (byte)converter.FromString(value, FunctionCode5);
                    break;
                case "parameter5_1":
                    Parameter5_1 = (byte)converter.FromString(value, Parameter5_1);
                    break;
                case "parameter5_2":
                    Parameter5_2 = (byte)converter.FromString(value, Parameter5_2);
                    break;
                case "parameter5_3":
                    Parameter5_3 = (byte)converter.FromString(value, Parameter5_3);
                    break;
                case "parameter5_4":
                    Parameter5_4 = (byte)converter.FromString(value, Parameter5_4);
                    break;
                case "parameter5_5":
                    Parameter5_5 = (byte)converter.FromString(value, Parameter5_5);
                    break;
                case "functioncode6":
                    FunctionCode6 = (byte)converter.FromString(value, FunctionCode6);
                    break;
                case "parameter6_1":
                    Parameter6_1 = (byte)converter.FromString(value, Parameter6_1);
                    break;
                case "parameter6_2":
                    Parameter6_2 = (byte)converter.FromString(value, Parameter6_2);
                    break;
                case "parameter6_3":
                    Parameter6_3 = (byte)converter.FromString(value, Parameter6_3);
                    break;
                case "parameter6_4":
                    Parameter6_4 = (byte)converter.FromString(value, Parameter6_4);
                    break;
                // Final case. As with every byte case, the setter marks ChangedParameter6_5 true
                // unless LoadingFromPIF is set, even when the parsed value equals the current one.
                case "parameter6_5":
                    Parameter6_5 = (byte)converter.FromString(value, Parameter6_5);
                    break;
            }
        }
    }
}
